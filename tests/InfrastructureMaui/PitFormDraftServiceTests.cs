/*
 * Tests the draft service on top of a real SQLite repository kept in a fresh temporary folder,
 * which Dispose deletes. Each test builds the repository and awaits InitializeAsync before
 * wrapping it in the service. One test checks a save-and-read round trip; the other checks that
 * the oldest draft is evicted once a fourth is added.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Services;
using Domain.Wizard;
using Infrastructure.Maui.Stores;
using Microsoft.Extensions.Logging.Abstractions;

namespace Tests.InfrastructureMaui;

// Drafts go through the draft service into the local SQLite file and come back from it.
public class PitFormDraftServiceTests : IDisposable
{
    private readonly string directory = Path.Combine(Path.GetTempPath(), "pitdrafts-" + Guid.NewGuid());

    public void Dispose()
    {
        if (Directory.Exists(directory))
            Directory.Delete(directory, true);
    }

    [Fact]
    public async Task DraftIsSavedAndReadBack()
    {
        var repository = new SqlitePitFormDraftRepository(directory);
        // Awaited before the service is built, so the repository is ready before its first use.
        await repository.InitializeAsync();
        IPitFormDraftService service = new PitFormDraftService(repository, NullLogger<PitFormDraftService>.Instance);

        var draft = new PitFormDraft("PIT-37 2025", SettlementMode.Wizard);
        // Moves the draft from step 0 to step 1, the value checked after reading it back.
        draft.AdvanceStep();
        await service.AddDraftAsync(draft);
        // The serialized model is handed over with the update and must come back as the second
        // item of GetDraftAsync.
        await service.UpdateDraftAsync(draft, "<model/>");

        var (read, serializedModel) = await service.GetDraftAsync(draft.Id);
        Assert.Equal("<model/>", serializedModel);
        Assert.Equal(draft.DisplayName, read.DisplayName);
        Assert.Equal(1, read.CurrentStep);
    }

    // At most three drafts are kept; a fourth evicts the least recently modified one.
    [Fact]
    public async Task FourthDraftEvictsTheOldest()
    {
        var repository = new SqlitePitFormDraftRepository(directory);
        await repository.InitializeAsync();
        IPitFormDraftService service = new PitFormDraftService(repository, NullLogger<PitFormDraftService>.Instance);
        // Modification dates are four, three, two and one days ago, so draft 0 is the least
        // recently modified and draft 3 the newest.
        var drafts = Enumerable.Range(0, 4)
            .Select(i => PitFormDraft.Restore(Guid.NewGuid(), DateTime.UtcNow.AddDays(i - 4), $"draft {i}", SettlementMode.Wizard, 0, 0, [], false))
            .ToList();

        foreach (var draft in drafts)
            await service.AddDraftAsync(draft);

        var kept = (await service.GetAllDraftsAsync()).Select(d => d.Item1.Id).ToList();
        // Trace: after four adds, draft 0 is evicted; drafts 1, 2 and 3 remain and are listed
        // newest first as 3, 2, 1, hence Skip(1) then Reverse.
        Assert.Equal(drafts.Skip(1).Select(d => d.Id).Reverse(), kept);
    }
}
