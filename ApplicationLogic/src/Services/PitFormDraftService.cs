/*
 * Wraps a draft repository so that callers never get exceptions back from add, update or read-all,
 * and so that at most three drafts are kept. Adding or updating first writes through the
 * repository and then trims the store down to the three most recently modified drafts. Failures
 * are logged and swallowed, so callers see an empty list, a null draft or a completed task instead
 * of an error. Reading all drafts waits until the repository reports itself initialized.
 */
using ApplicationLogic.Abstraction;
using Domain.Wizard;
using Microsoft.Extensions.Logging;

namespace ApplicationLogic.Services
{
    internal class PitFormDraftService : IPitFormDraftService
    {
        private readonly IPitFormDraftRepository repository;
        private readonly ILogger<PitFormDraftService> logger;
        /// <summary>
        /// Upper bound kept by EnforceLimitAsync; anything over it is deleted, oldest
        /// LastModifiedAt first.
        /// </summary>
        private const int maxDrafts = 3;

        public PitFormDraftService(IPitFormDraftRepository repository, ILogger<PitFormDraftService> logger)
        {
            this.repository = repository;
            this.logger = logger;
        }

        public async Task AddDraftAsync(PitFormDraft draft, CancellationToken cancellationToken = default)
        {
            try
            {
                await repository.AddAsync(draft, cancellationToken);
                // Trimming runs after the write, so the new draft counts toward the limit; if
                // trimming throws, the write has already happened and only the error is logged.
                await EnforceLimitAsync(cancellationToken);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to add draft async");
            }
        }

        public async Task UpdateDraftAsync(PitFormDraft draft, string serializedModel, CancellationToken cancellationToken = default)
        {
            try
            {
                await repository.UpdateAsync(draft, serializedModel, cancellationToken);
                await EnforceLimitAsync(cancellationToken);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to update draft async");
            }
        }

        public async Task<IReadOnlyList<(PitFormDraft Draft, string SerializedModel)>> GetAllDraftsAsync(CancellationToken cancellationToken = default)
        {
            // Polls every 100 ms with no upper bound; a cancelled token makes Task.Delay throw
            // outside the try below, so cancellation reaches the caller rather than being logged.
            while (!repository.IsInitialized)
            {
                await Task.Delay(100, cancellationToken);
            }

            try
            {
                return await repository.GetAllAsync(cancellationToken);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to get all drafts async");
                return [];
            }
        }

        public Task<(PitFormDraft? Draft, string SerializedModel)> GetDraftAsync(Guid id, CancellationToken cancellationToken = default)
        {
            try
            {
                // The repository task is returned without awaiting, so this catch only logs
                // exceptions thrown before the task is handed back; a fault inside the task
                // reaches whoever awaits it. The same holds for both delete methods.
                return repository.GetAsync(id, cancellationToken);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to get draft async");
                string? serializedModel = null;
                // Yields (null, null); the null-forgiving operator lets the null model pass as the
                // non-nullable SerializedModel.
                return Task.FromResult(((PitFormDraft?)null, serializedModel))!;
            }
        }

        public Task DeleteDraftAsync(Guid id, CancellationToken cancellationToken = default)
        {
            try
            {
                return repository.DeleteAsync(id, cancellationToken);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to delete draft async");
                return Task.CompletedTask;
            }
        }

        public Task DeleteAllDraftsAsync(CancellationToken cancellationToken = default)
        {
            try
            {
                return repository.DeleteAllAsync(cancellationToken);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to delete all drafts async");
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Reads every draft and deletes the surplus oldest ones. With five drafts, 5 - 3 = 2
        /// drafts with the earliest LastModifiedAt are removed one by one; with three or fewer
        /// nothing is deleted.
        /// </summary>
        private async Task EnforceLimitAsync(CancellationToken cancellationToken)
        {
            var drafts = await repository.GetAllAsync(cancellationToken);
            if (drafts.Count <= maxDrafts)
            {
                return;
            }

            var toDelete = drafts.Select(d => d.Draft).OrderBy(d => d.LastModifiedAt).Take(drafts.Count - maxDrafts);
            foreach (var draft in toDelete)
            {
                await repository.DeleteAsync(draft.Id, cancellationToken);
            }
        }
    }
}
