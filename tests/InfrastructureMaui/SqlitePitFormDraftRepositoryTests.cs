/*
 * Checks that the SQLite draft repository returns drafts whole: name, step, consumed scrape
 * session, the tax payer with its PITs and fields, and the serialized model saved by UpdateAsync.
 * It also checks that PIT indexes survive a read, that listing is newest first, and that a deleted
 * draft reads back as a pair of nulls. Each test makes its own repository in a Guid-named
 * temporary folder and awaits InitializeAsync before any other call. Dispose deletes the folder.
 */
using ApplicationLogic.Abstraction;
using Domain.Wizard;
using Infrastructure.Maui.Stores;

namespace Tests.InfrastructureMaui;

// A draft saved locally must come back whole when the user resumes it.
public class SqlitePitFormDraftRepositoryTests : IDisposable
{
    private readonly string directory = Path.Combine(Path.GetTempPath(), "pitdrafts-" + Guid.NewGuid());

    public void Dispose()
    {
        if (Directory.Exists(directory))
            Directory.Delete(directory, true);
    }

    [Fact]
    public async Task SavedDraftIsReadBack()
    {
        IPitFormDraftRepository repository = new SqlitePitFormDraftRepository(directory);
        await repository.InitializeAsync();

        var draft = new PitFormDraft("PIT-37 2025", SettlementMode.Wizard);
        var taxPayer = draft.AddTaxPayer("Podatnik");
        draft.AddPit(taxPayer.Id, new Dictionary<string, string> { ["P_29"] = "1000,00" });
        // Two PITs share the field key with different values, so reading "2000,00" at Pits[1]
        // later proves their order was kept.
        draft.AddPit(taxPayer.Id, new Dictionary<string, string> { ["P_29"] = "2000,00" });
        draft.AdvanceStep();
        var session = Guid.NewGuid();
        // The session is marked before AddAsync, so the consumed mark has to be stored with the
        // draft.
        draft.MarkScrapeSessionConsumed(session);

        await repository.AddAsync(draft);
        // The model string is attached by this update, not by AddAsync.
        await repository.UpdateAsync(draft, "<model/>");

        var (read, serializedModel) = await repository.GetAsync(draft.Id);
        Assert.Equal("<model/>", serializedModel);
        Assert.Equal(draft.DisplayName, read.DisplayName);
        Assert.Equal(draft.CurrentStep, read.CurrentStep);
        Assert.True(read.HasConsumedScrapeSession(session));
        Assert.Equal("2000,00", Assert.Single(read.TaxPayers).Pits[1].Fields["P_29"]);
    }

    // A resumed draft finds its PITs by index (AppendToPit, RemovePitByIndex).
    [Fact]
    public async Task PitIndexesSurviveTheRoundTrip()
    {
        IPitFormDraftRepository repository = new SqlitePitFormDraftRepository(directory);
        await repository.InitializeAsync();
        var draft = new PitFormDraft("PIT-37 2025", SettlementMode.Wizard);
        var taxPayer = draft.AddTaxPayer("Podatnik");
        draft.AddPit(taxPayer.Id, new Dictionary<string, string>());
        draft.AddPit(taxPayer.Id, new Dictionary<string, string>());
        await repository.AddAsync(draft);

        var (read, _) = await repository.GetAsync(draft.Id);

        // PITs added in order for one tax payer are expected to read back with indexes 0 and 1.
        Assert.Equal(new[] { 0, 1 }, Assert.Single(read.TaxPayers).Pits.Select(p => p.Index));
    }

    [Fact]
    public async Task DraftsAreListedNewestFirstAndDeleted()
    {
        IPitFormDraftRepository repository = new SqlitePitFormDraftRepository(directory);
        await repository.InitializeAsync();
        // Dated a day back, so the draft made next, at the current time, must be listed ahead of
        // it.
        var older = PitFormDraft.Restore(Guid.NewGuid(), DateTime.UtcNow.AddDays(-1), "starszy", SettlementMode.Wizard, 0, 0, [], false);
        var newer = new PitFormDraft("nowszy", SettlementMode.Wizard);
        await repository.AddAsync(older);
        await repository.AddAsync(newer);

        Assert.Equal(new[] { newer.Id, older.Id }, (await repository.GetAllAsync()).Select(d => d.Item1.Id));

        await repository.DeleteAsync(newer.Id);
        // Reading a deleted Id gives null for both the draft and the model instead of throwing.
        var (missing, model) = await repository.GetAsync(newer.Id);
        Assert.Null(missing);
        Assert.Null(model);
        // Only the older draft remains after the delete.
        Assert.Single(await repository.GetAllAsync());
    }
}
