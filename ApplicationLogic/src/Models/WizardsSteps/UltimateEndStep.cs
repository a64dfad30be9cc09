using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// Финальный шаг визарда: плитки, состояние сохранения и дерево деклараций.
/// </summary>
public record UltimateEndStep(
    string StepId,
    string UniqueId,
    string Title,
    bool SendMode,
    IReadOnlyCollection<UltimateEndTile> Tiles,
    SendingSaveState SaveState,
    IReadOnlyList<UltimateEndDeclaration> Declarations,
    bool IsRestored,
    bool IsSendReported) : IWizardUiStep, ILogoutVisibilityStep, INextVisibilityStep
{
    /// <summary>
    /// В этом визарде кнопка &quot;Выйти&quot; не используется.
    /// </summary>
    public bool IsLogoutButtonVisible => false;

    /// <summary>
    /// Always false, so this step never shows a Next button; leaving the wizard here goes through
    /// the tiles or the send flow instead.
    /// </summary>
    public bool IsNextButtonVisible => false;

    /// <summary>
    /// Партнерская ли авторизация (по данным дерева деклараций).
    /// </summary>
    public bool IsPartnerAuthorization(string resultHeaderName)
    {
        // Only the first declaration whose ResultHeaderName matches is checked; later duplicates
        // are ignored.
        var info = Declarations.FirstOrDefault(d => d.ResultHeaderName == resultHeaderName)?.Authorization;
        // No match, no Authorization or a null IsPartner all give false.
        return info?.IsPartner == true;
    }
}
