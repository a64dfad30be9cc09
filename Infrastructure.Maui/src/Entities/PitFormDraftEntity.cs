using Domain.Wizard;
using SQLite;

namespace Infrastructure.Maui.Entities;

/// <summary>
/// One row of the drafts table in pitdrafts.db3: the draft's own values, its tax payers' OCR data
/// and consumed scrape sessions as JSON text, and the serialized model.
/// </summary>
[Table("PitFormDrafts")]
internal class PitFormDraftEntity
{
    [PrimaryKey]
    public Guid Id { get; set; }

    [Indexed]
    public DateTime LastModifiedAt { get; set; }

    public string DisplayName { get; set; } = string.Empty;

    public SettlementMode SettlementMode { get; set; }

    public int CurrentStep { get; set; }

    public int CurrentSubQuestionIndex { get; set; }

    public string OcrDataJson { get; set; } = "[]";

    /// <summary>
    /// Null until the first UpdateAsync writes the model.
    /// </summary>
    public string? SerializedModel { get; set; }

    public bool HasBeenSaved { get; set; }

    /// <summary>
    /// Null in rows written before the column existed.
    /// </summary>
    public string? ConsumedScrapeSessionsJson { get; set; }
}
