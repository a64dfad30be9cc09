/*
 * Holds the state of one tax-return wizard draft. It keeps the wizard position (step, sub-question
 * and an optional sub-wizard index), the taxpayers with their PIT field maps, and flags for which
 * info screens and reports have already happened. Callers add a taxpayer, then add PITs to it by
 * taxpayer Id, then merge more fields into a PIT by its Index, because PitOcrData and
 * TaxPayerOcrData can be created only through internal constructors. Most mutating methods call
 * Touch, so LastModifiedAt follows the last change; the ePIT, report, conversion and info-screen
 * setters do not. Restore rebuilds a persisted draft, and the private JSON constructors let the
 * serializer rebuild the nested types.
 */
using System.Text.Json.Serialization;

namespace Domain.Wizard;

public class PitFormDraft
{
    public Guid Id { get; private init; }
    public string DisplayName { get; private set; }
    public DateTime LastModifiedAt { get; private set; }

    public int CurrentStep { get; private set; }
    public int CurrentSubQuestionIndex { get; private set; }

    public int CurrentTaxPayerIndex { get; private set; }
    public int CurrentPitIndex { get; private set; }
    public int? CurrentSubWizardIndex { get; private set; }

    public bool EPitAccepted { get; private set; }
    public bool HasBeenSaved { get; private set; }

    public Guid ConversionId { get; private set; }

    public bool SendReported { get; private set; }
    public bool VerifyReported { get; private set; }

    public bool GeneratedFormsInfoShown { get; private set; }

    public IReadOnlyList<string> IncomeFormInfoShown => incomeFormInfoShown;

    public SettlementMode SettlementMode { get; }

    private readonly List<TaxPayerOcrData> taxPayers = new();
    public IReadOnlyList<TaxPayerOcrData> TaxPayers => taxPayers;

    private readonly List<Guid> consumedScrapeSessions = new();
    public IReadOnlyList<Guid> ConsumedScrapeSessions => consumedScrapeSessions;

    private readonly List<string> incomeFormInfoShown = new();

    // --- Constructor ---

    public PitFormDraft(string displayName, SettlementMode settlementMode)
    {
        Id = Guid.NewGuid();
        // ConversionId starts equal to Id; StartNewConversion replaces it with a fresh Guid and
        // clears both reported flags.
        ConversionId = Id;
        DisplayName = displayName;
        SettlementMode = settlementMode;
        LastModifiedAt = DateTime.UtcNow;
    }

    public static PitFormDraft Restore(
                Guid id,
                DateTime lastModifiedAt,
                string displayName,
                SettlementMode settlementMode,
                int currentStep,
                int currentSubQuestionIndex,
                IEnumerable<TaxPayerOcrData> taxpayers,
                bool hasBeenSaved,
                Guid? conversionId = null,
                bool sendReported = false,
                bool verifyReported = false,
                bool generatedFormsInfoShown = false,
                IEnumerable<Guid>? consumedScrapeSessions = null,
                IEnumerable<string>? incomeFormInfoShown = null)
    {
        // The object initializer runs after the constructor, so the generated Id and UtcNow
        // timestamp are overwritten by the stored values; the current taxpayer, PIT and sub-wizard
        // indexes and EPitAccepted are not restored and start at 0, 0, null and false.
        var draft = new PitFormDraft(displayName, settlementMode)
        {
            Id = id,
            LastModifiedAt = lastModifiedAt,
            CurrentStep = currentStep,
            CurrentSubQuestionIndex = currentSubQuestionIndex,
            HasBeenSaved = hasBeenSaved,
            ConversionId = conversionId ?? id, // legacy drafts fall back to the old behaviour
            SendReported = sendReported,
            VerifyReported = verifyReported,
            GeneratedFormsInfoShown = generatedFormsInfoShown
        };
        // The collections are readonly fields, so restored items are appended to the constructor's
        // empty lists instead of being assigned.
        draft.taxPayers.AddRange(taxpayers);
        draft.consumedScrapeSessions.AddRange(consumedScrapeSessions ?? Array.Empty<Guid>());
        draft.incomeFormInfoShown.AddRange(incomeFormInfoShown ?? Array.Empty<string>());
        return draft;
    }

    // --- Scrape Session Tracking ---

    public bool HasConsumedScrapeSession(Guid correlationId) =>
        consumedScrapeSessions.Contains(correlationId);

    public void MarkScrapeSessionConsumed(Guid correlationId)
    {
        // The duplicate check keeps each session Guid at most once, and a repeated call leaves
        // LastModifiedAt unchanged.
        if (!consumedScrapeSessions.Contains(correlationId))
        {
            consumedScrapeSessions.Add(correlationId);
            Touch();
        }
    }

    // --- TaxPayer & PIT management ---

    public TaxPayerOcrData AddTaxPayer(string role)
    {
        var taxpayer = new TaxPayerOcrData(Guid.NewGuid(), role);
        taxPayers.Add(taxpayer);
        // The new taxpayer becomes the current one; for example, the third one added gives index
        // 2. CurrentPitIndex is left as it was.
        CurrentTaxPayerIndex = taxPayers.Count - 1;
        Touch();
        return taxpayer;
    }

    public PitOcrData AddPit(Guid taxPayerId, IReadOnlyDictionary<string, string> initialFields)
    {
        var taxPayer = taxPayers.FirstOrDefault(tp => tp.Id == taxPayerId)
            ?? throw new InvalidOperationException($"Taxpayer {taxPayerId} not found.");

        // The new PIT's Index equals the taxpayer's PIT count, so the first is 0 and the third is
        // 2; RemovePit renumbers the PITs so Index keeps matching the list position.
        var pit = new PitOcrData(taxPayer.Pits.Count);
        // A blank or whitespace key throws ArgumentException, and any fields merged before it stay
        // in the PIT.
        pit.MergeFields(new Dictionary<string, string>(initialFields));
        taxPayer.AddPit(pit);

        CurrentPitIndex = taxPayer.Pits.Count - 1;
        Touch();
        return pit;
    }

    public void AppendToPit(Guid taxPayerId, int pitIndex, IReadOnlyDictionary<string, string> fields)
    {
        var taxPayer = taxPayers.FirstOrDefault(tp => tp.Id == taxPayerId)
            ?? throw new InvalidOperationException($"Taxpayer {taxPayerId} not found.");

        // The lookup uses the stored Index rather than the list position; the two match because
        // RemovePit renumbers.
        var pit = taxPayer.Pits.FirstOrDefault(p => p.Index == pitIndex)
            ?? throw new InvalidOperationException($"PIT {pitIndex} not found for taxpayer {taxPayerId}.");

        pit.MergeFields(new Dictionary<string, string>(fields));
        Touch();
    }

    public void SetCurrentTaxPayer(int index)
    {
        if (index < 0 || index >= taxPayers.Count)
            throw new ArgumentOutOfRangeException(nameof(index));
        CurrentTaxPayerIndex = index;
        // CurrentPitIndex becomes the PIT count, one past the last PIT: with 2 PITs it is 2, the
        // Index the next AddPit would give.
        CurrentPitIndex = taxPayers[index].Pits.Count;
        Touch();
    }

    public void SetCurrentPit(int index)
    {
        // ElementAtOrDefault returns null when CurrentTaxPayerIndex is past the end, for example
        // when there are no taxpayers, and that null becomes InvalidOperationException.
        var tp = taxPayers.ElementAtOrDefault(CurrentTaxPayerIndex)
            ?? throw new InvalidOperationException("No taxpayer selected.");
        if (index < 0 || index >= tp.Pits.Count)
            throw new ArgumentOutOfRangeException(nameof(index));
        CurrentPitIndex = index;
        Touch();
    }

    public void RemovePitByIndex(int pitIndex)
    {
        var tp = taxPayers.ElementAtOrDefault(CurrentTaxPayerIndex)
            ?? throw new InvalidOperationException("No taxpayer selected.");
        // An unknown index is ignored by RemovePit, but Touch still runs; CurrentPitIndex is not
        // adjusted.
        tp.RemovePit(pitIndex);
        Touch();
    }

    // --- Wizard navigation ---

    public void AdvanceStep()
    {
        // No upper bound is checked here; advancing also resets the sub-question to the first one.
        CurrentStep += 1;
        CurrentSubQuestionIndex = 0;
        Touch();
    }

    public void BackStep()
    {
        // At step 0 this does nothing and does not touch the timestamp.
        if (CurrentStep > 0)
        {
            CurrentStep -= 1;
            CurrentSubQuestionIndex = 0;
            Touch();
        }
    }

    public void SetSubQuestionIndex(int index)
    {
        CurrentSubQuestionIndex = index;
        Touch();
    }

    /// <summary>
    /// For example, index 2 with total 3 gives 3 &lt; 3, which is false.
    /// </summary>
    public bool CanMoveToNextSubQuestion(int total) =>
        CurrentSubQuestionIndex + 1 < total;

    public void MoveToNextSubQuestion()
    {
        // There is no bounds check; CanMoveToNextSubQuestion is the guard.
        CurrentSubQuestionIndex += 1;
        Touch();
    }

    public bool CanMoveToPreviousSubQuestion() =>
        CurrentSubQuestionIndex > 0;

    public void MoveToPreviousSubQuestion()
    {
        CurrentSubQuestionIndex -= 1;
        Touch();
    }

    public void MoveToFirstSubQuestion()
    {
        CurrentSubQuestionIndex = 0;
        Touch();
    }

    public void MoveToLastSubQuestion(int total)
    {
        // A total of 0 or less gives 0 instead of -1.
        CurrentSubQuestionIndex = total > 0 ? total - 1 : 0;
        Touch();
    }

    public bool CanMoveToNextSubWizardQuestion(int total) =>
        CurrentSubWizardIndex == null || CurrentSubWizardIndex + 1 < total;

    public void MoveToNextSubWizardQuestion()
    {
        CurrentSubWizardIndex = CurrentSubWizardIndex + 1;
        Touch();
    }

    public bool CanMoveToPreviousSubWizardQuestion() =>
        CurrentSubWizardIndex != null && CurrentSubWizardIndex > 0;

    public void MoveToPreviousSubWizardQuestion()
    {
        CurrentSubWizardIndex = CurrentSubWizardIndex - 1;
        Touch();
    }

    public void StartSubwizard()
    {
        CurrentSubWizardIndex = 0;
        Touch();
    }

    public void ResetSubWizardIndex()
    {
        CurrentSubWizardIndex = null;
        Touch();
    }

    public void SetDisplayName(string displayName)
    {
        DisplayName = displayName;
        // Renaming is what sets HasBeenSaved.
        HasBeenSaved = true;
        Touch();
    }

    public void Touch() => LastModifiedAt = DateTime.UtcNow;

    public void AcceptEpit() => EPitAccepted = true;

    public void StartNewConversion()
    {
        ConversionId = Guid.NewGuid();
        SendReported = false;
        VerifyReported = false;
    }

    public void MarkSendReported() => SendReported = true;

    public void MarkVerifyReported() => VerifyReported = true;

    public void MarkGeneratedFormsInfoShown() => GeneratedFormsInfoShown = true;

    public bool IsIncomeFormInfoShown(string formType) => incomeFormInfoShown.Contains(formType);

    public void MarkIncomeFormInfoShown(string formType)
    {
        // Keeps each form type at most once; unlike most setters, this does not call Touch.
        if (!incomeFormInfoShown.Contains(formType))
            incomeFormInfoShown.Add(formType);
    }
}

/// <summary>
/// One PIT's fields keyed by name, with Index giving its position among its taxpayer's PITs.
/// </summary>
public class PitOcrData
{
    /// <summary>
    /// JsonInclude lets the serializer set Index despite the private setter.
    /// </summary>
    [JsonInclude]
    public int Index { get; private set; }

    private readonly Dictionary<string, string> fields = new();

    public IReadOnlyDictionary<string, string> Fields
    {
        get => fields;
        // The init accessor copies the given map into a new Dictionary and turns null into an
        // empty one, so later AddOrUpdateField calls never write into the caller's map.
        init => fields = value?.ToDictionary(kv => kv.Key, kv => kv.Value)
                         ?? new Dictionary<string, string>();
    }

    [JsonConstructor]
    private PitOcrData()
    {
    }

    internal PitOcrData(int index)
    {
        Index = index;
    }

    internal void AddOrUpdateField(string key, string value)
    {
        if (string.IsNullOrWhiteSpace(key))
            throw new ArgumentException("Field key cannot be null or empty.", nameof(key));
        fields[key] = value;
    }

    internal void MergeFields(IDictionary<string, string> newFields)
    {
        // Null input is treated as no fields rather than an error.
        if (newFields is null)
            return;
        foreach (var kv in newFields)
            AddOrUpdateField(kv.Key, kv.Value);
    }

    internal void SetIndex(int index)
    {
        Index = index;
    }
}

/// <summary>
/// A taxpayer with a role and an ordered list of PITs that is changed only through AddPit and
/// RemovePit.
/// </summary>
public class TaxPayerOcrData
{
    public Guid Id { get; init; }

    private readonly List<PitOcrData> pits = new();

    public IReadOnlyList<PitOcrData> Pits
    {
        get => pits;
        // Copies the given PITs into a new list, so null becomes empty and later AddPit or
        // RemovePit calls do not change the source.
        init => pits = value?.ToList() ?? new List<PitOcrData>();
    }

    /// <summary>
    ///     The role of this taxpayer in the return.
    /// </summary>
    public string Role { get; init; } = string.Empty;

    [JsonConstructor]
    private TaxPayerOcrData()
    {
    }

    internal TaxPayerOcrData(Guid id, string role)
    {
        Id = id;
        Role = role;
    }

    internal void AddPit(PitOcrData pit)
    {
        pits.Add(pit);
    }


    internal void RemovePit(int index)
    {
        var pit = pits.FirstOrDefault(p => p.Index == index);
        if (pit is not null)
        {
            pits.Remove(pit);

            // Renumbering keeps Index equal to list position: with PITs 0, 1, 2 and 1 removed, the
            // remaining two become 0 and 1.
            for (var i = 0; i < pits.Count; i++)
            {
                pits[i].SetIndex(i);
            }
        }
    }
}
