/*
 * Immutable record holding one wizard draft's state: identity, timestamps, current step position,
 * taxpayer data and flags.
 */
using Domain.Wizard;

namespace ApplicationLogic.Models;

/// <summary>
/// Trailing parameters default to null or false, so callers may omit them, and the two nullable
/// lists then stay null rather than empty.
/// </summary>
public sealed record WizardStateEnvelope(
    Guid DraftId,
    DateTime LastModifiedAt,
    string DisplayName,
    SettlementMode SettlementMode,
    int CurrentStep,
    int CurrentSubQuestionIndex,
    List<TaxPayerOcrData> TaxPayers,
    bool HasBeenSaved,
    string? SerializedModel,
    Guid ResumeToken,
    DateTimeOffset? SettlementStartedAt,
    Guid? ConversionId = null,
    bool SendReported = false,
    bool VerifyReported = false,
    bool GeneratedFormsInfoShown = false,
    List<Guid>? ConsumedScrapeSessions = null,
    List<string>? IncomeFormInfoShown = null);
