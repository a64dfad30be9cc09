using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Шаг "Результат валидации": предупреждения, ошибки, количество форм и вложения.
/// </summary>
public record ValidationStep(
    string StepId,
    string UniqueId,
    string Title,
    IReadOnlyCollection<ValidationWarningAction> Warnings,
    IReadOnlyCollection<ValidationErrorAction> ErrorsActions,
    IReadOnlyCollection<FormAmountInfo> FormAmounts,
    IReadOnlyCollection<FormAttachmentInfo> Attachments) : IWizardUiStep;
