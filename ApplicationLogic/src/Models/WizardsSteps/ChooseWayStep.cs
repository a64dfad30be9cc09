using System.Diagnostics.CodeAnalysis;
using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A <see cref="IWizardUiStep"/> that the user can select different ways to navigate the app itself regardless of the current stage
/// </summary>
[SuppressMessage("csharpsquid", "S4487", Justification = "Not intended to be used")]
public sealed record ChooseWayStep(string StepId, string UniqueId, string Title, IReadOnlyCollection<ChooseWayAction> Actions) : IWizardUiStep;
