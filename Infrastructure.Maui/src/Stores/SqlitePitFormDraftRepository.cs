using ApplicationLogic.Abstraction;
using Domain.Wizard;
using Infrastructure.Maui.Entities;
using SQLite;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;

namespace Infrastructure.Maui.Stores;

/// <summary>
/// SQLite-backed implementation of <see cref="IPitFormDraftRepository"/>.
/// Stores one row per wizard form in <c>pitdrafts.db3</c>.
/// </summary>
internal class SqlitePitFormDraftRepository : IPitFormDraftRepository
{
    #region Constructor

    /// <summary>
    /// Initializes a new instance of the <see cref="SqlitePitFormDraftRepository"/> class.
    /// </summary>
    /// <param name="appDirectory">The directory path where the database file should be stored.</param>
    public SqlitePitFormDraftRepository(string appDirectory)
    {
        // Only the path is computed here; no file or connection exists until InitializeAsync runs.
        dbPath = Path.Combine(appDirectory, "pitdrafts.db3");
    }

    #endregion

    #region Fields

    /// <summary>
    /// Null until InitializeAsync completes, so every data method that dereferences it with db!
    /// throws if called before initialization.
    /// </summary>
    private SQLiteAsyncConnection db;
    private readonly string dbPath;
    private bool isInitialized;

    /// <inheritdoc/>
    public bool IsInitialized => isInitialized;

    #endregion

    #region Public Methods

    /// <summary>
    /// Creates a database connection and table.
    /// </summary>
    /// <param name="cancellationToken">Cancels the initialize operation.</param>
    /// <returns>An awaitable task expressing initialize state.</returns>
    public async Task InitializeAsync(CancellationToken cancellationToken = default)
    {
        // Ensure the directory exists
        if (!Directory.Exists(Path.GetDirectoryName(dbPath)))
            Directory.CreateDirectory(Path.GetDirectoryName(dbPath)!);
        // The connection is replaced, not reused, if InitializeAsync is called again;
        // CreateTableAsync leaves an existing table and its rows in place.
        db = new SQLiteAsyncConnection(dbPath);
        await db.CreateTableAsync<PitFormDraftEntity>();
        // Set only after the table exists, so a failed table creation leaves IsInitialized false.
        isInitialized = true;
    }

    /// <summary>
    /// Gets a draft by ID.
    /// </summary>
    /// <param name="id">Draft identifier.</param>
    /// <param name="cancellationToken">Cancels the operation.</param>
    /// <returns>The draft domain object and its serialized model payload, or null both when not found.</returns>
    public async Task<(PitFormDraft?, string?)> GetAsync(Guid id, CancellationToken cancellationToken = default)
    {
        // FindAsync looks up by primary key and yields null for an unknown id, which maps to the
        // (null, null) pair rather than an exception.
        var e = await db!.FindAsync<PitFormDraftEntity>(id);
        return e is null ? (null, null) : (MapToDomain(e), e.SerializedModel);
    }

    /// <summary>
    /// Gets all saved drafts, most recently modified first.
    /// </summary>
    /// <param name="cancellationToken">Cancels the operation.</param>
    /// <returns>Collection of draft domain objects and their serialized model payloads.</returns>
    public async Task<IReadOnlyList<(PitFormDraft, string)>> GetAllAsync(CancellationToken cancellationToken = default)
    {
        // Sorting runs in SQLite before mapping, so the list is newest first; an empty table gives
        // an empty list.
        var items = (await db!.Table<PitFormDraftEntity>().OrderByDescending(d => d.LastModifiedAt).ToListAsync())
            .Select(x => (MapToDomain(x), x.SerializedModel))
            .ToList();
        return items;
    }

    /// <summary>
    /// Saves a new draft.
    /// </summary>
    /// <param name="draft">Draft domain object to save.</param>
    /// <param name="cancellationToken">Cancels the operation.</param>
    public async Task AddAsync(PitFormDraft draft, CancellationToken cancellationToken = default)
    {
        // New rows start with a null SerializedModel; the model payload is only written by
        // UpdateAsync.
        var entity = MapToEntity(draft, null);
        await db!.InsertAsync(entity);
    }

    /// <summary>
    /// Replaces an existing draft.
    /// </summary>
    /// <param name="draft">Draft domain object with updated value.</param>
    /// <param name="serializedModel">Updated opaque model payload.</param>
    /// <param name="cancellationToken">Cancels the operation.</param>
    public async Task UpdateAsync(PitFormDraft draft, string serializedModel, CancellationToken cancellationToken = default)
    {
        var entity = MapToEntity(draft, serializedModel);
        // UpdateAsync matches on the primary key and overwrites every column, including the JSON
        // fields, with the draft's current values.
        await db!.UpdateAsync(entity);
    }

    /// <summary>
    /// Deletes a saved draft by ID.
    /// </summary>
    /// <param name="id">Draft identifier.</param>
    /// <param name="cancellationToken">Cancels the operation.</param>
    public async Task DeleteAsync(Guid id, CancellationToken cancellationToken = default)
    {
        // Deleting an id that has no row is not treated as an error here.
        await db!.DeleteAsync<PitFormDraftEntity>(id);
    }

    /// <summary>
    /// Removes all saved drafts.
    /// </summary>
    /// <param name="cancellationToken">Cancels the operation.</param>
    public async Task DeleteAllAsync(CancellationToken cancellationToken = default)
    {
        await db!.DeleteAllAsync<PitFormDraftEntity>();
    }

    #region Private Helpers

    /// <summary>
    /// TaxPayers and ConsumedScrapeSessions are stored as JSON text columns, so these two fields
    /// must round-trip through System.Text.Json in MapToDomain.
    /// </summary>
    private static PitFormDraftEntity MapToEntity(PitFormDraft draft, string? serializedModel)
        => new()
        {
            Id = draft.Id,
            LastModifiedAt = draft.LastModifiedAt,
            DisplayName = draft.DisplayName,
            SettlementMode = draft.SettlementMode,
            CurrentStep = draft.CurrentStep,
            CurrentSubQuestionIndex = draft.CurrentSubQuestionIndex,
            OcrDataJson = JsonSerializer.Serialize(draft.TaxPayers),
            SerializedModel = serializedModel,
            HasBeenSaved = draft.HasBeenSaved,
            ConsumedScrapeSessionsJson = JsonSerializer.Serialize(draft.ConsumedScrapeSessions)
        };

    /// <summary>
    /// A null ConsumedScrapeSessionsJson is read as an empty list, so rows without that column
    /// value still load; a JSON "null" in OcrDataJson also becomes an empty list.
    /// </summary>
    private static PitFormDraft MapToDomain(PitFormDraftEntity entity)
        => PitFormDraft.Restore(
            id: entity.Id,
            lastModifiedAt: entity.LastModifiedAt,
            displayName: entity.DisplayName,
            settlementMode: entity.SettlementMode,
            currentStep: entity.CurrentStep,
            currentSubQuestionIndex: entity.CurrentSubQuestionIndex,
            taxpayers: JsonSerializer.Deserialize<List<TaxPayerOcrData>>(entity.OcrDataJson) ?? [],
            hasBeenSaved: entity.HasBeenSaved,
            consumedScrapeSessions: JsonSerializer.Deserialize<List<Guid>>(entity.ConsumedScrapeSessionsJson ?? "[]")
        );
    
    #endregion

    #endregion
}
