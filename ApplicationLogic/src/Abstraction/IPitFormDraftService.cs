/*
 * Declares the service-level draft API. It has the same add, get, list, update and delete
 * operations as IPitFormDraftRepository, each with an optional cancellation token, but no
 * initialization member. Drafts travel as pairs of a PitFormDraft and its serialized model string,
 * except AddDraftAsync, which takes the draft alone.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Domain.Wizard;

namespace ApplicationLogic.Abstraction;

public interface IPitFormDraftService
{
    Task AddDraftAsync(PitFormDraft draft, CancellationToken cancellationToken = default);
    Task<(PitFormDraft Draft, string SerializedModel)> GetDraftAsync(Guid id, CancellationToken cancellationToken = default);
    Task<IReadOnlyList<(PitFormDraft Draft, string SerializedModel)>> GetAllDraftsAsync(CancellationToken cancellationToken = default);
    Task UpdateDraftAsync(PitFormDraft draft, string serializedModel, CancellationToken cancellationToken = default);
    Task DeleteDraftAsync(Guid id, CancellationToken cancellationToken = default);
    Task DeleteAllDraftsAsync(CancellationToken cancellationToken = default);
}
