using System.Text.Json.Serialization;

using ApplicationLogic.Enums;


namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Reprezentuje krok formularza dla melsarela
/// </summary>
public record TaxPayerFormStep(
    string StepId,
    string UniqueId,
    string Title,
    string FormName,
    IReadOnlyList<FormQuestion> Questions,
    TaxPayerType TaxPayerType
) : QuestionFormStep(StepId, UniqueId, Title, FormName, Questions);
