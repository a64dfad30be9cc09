/*
 * Declares draft storage with an explicit InitializeAsync and an IsInitialized flag. Beyond that
 * it offers get and delete by id, listing, adding, updating and clearing. Reads return each draft
 * paired with its serialized model string, and updates take that string alongside the draft.
 */
using Domain.Wizard;

namespace ApplicationLogic.Abstraction;

public interface IPitFormDraftRepository
{
    bool IsInitialized { get; }

    Task InitializeAsync(CancellationToken cancellationToken = default);
    Task<(PitFormDraft Draft, string SerializedModel)> GetAsync(Guid id, CancellationToken cancellationToken = default);
    Task<IReadOnlyList<(PitFormDraft Draft, string SerializedModel)>> GetAllAsync(CancellationToken cancellationToken = default);
    Task AddAsync(PitFormDraft draft, CancellationToken cancellationToken = default);
    Task UpdateAsync(PitFormDraft draft, string serializedModel, CancellationToken cancellationToken = default);
    Task DeleteAsync(Guid id, CancellationToken cancellationToken = default);
    Task DeleteAllAsync(CancellationToken cancellationToken = default);
}
