/*
 * Builds the desktop wizard side navigation as a tree of groups, elements and sub-elements from
 * the flow service's accordion groups. Attach subscribes to step changes. On each change, Refresh
 * recomputes which nodes are expanded from what is clicked, and Rebuild turns the cached groups
 * into fresh item records. Only expanded nodes get child items. Taps on groups, and on elements
 * that have sub-elements, only toggle local expansion and rebuild. Other taps navigate through the
 * flow page view model, and taps on disabled nodes open an info modal instead.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Models;
using Maui.Services;
using Maui.ViewModels.Steps;

namespace Maui.ViewModels.Desktop;

public partial class WizardSideNavViewModel : ObservableObject
{
    private readonly IWizardFlowService wizardFlowService;
    private readonly WizardFlowPageViewModel wizardFlowPageViewModel;
    private readonly WizardStateNotifier wizardStateNotifier;
    private readonly IDesktopModalNavigationService modalNavigationService;

    /// <summary>
    /// A new list is assigned on every Rebuild, so bindings see a property change rather than edits
    /// to an existing list.
    /// </summary>
    [ObservableProperty]
    public partial IReadOnlyList<SideNavGroupItem> Groups { get; set; } = [];

    private IReadOnlyList<AccordionGroup> groups = [];
    /// <summary>
    /// Expansion is keyed by group type and element name, so elements with the same name in
    /// different groups share one expanded flag.
    /// </summary>
    private HashSet<AccordionGroupType> expandedGroups = [];
    private HashSet<string> expandedElements = [];

    public WizardSideNavViewModel(
        IWizardFlowService wizardFlowService,
        WizardFlowPageViewModel wizardFlowPageViewModel,
        WizardStateNotifier wizardStateNotifier,
        IDesktopModalNavigationService modalNavigationService
        )
    {
        this.wizardFlowService = wizardFlowService;
        this.wizardFlowPageViewModel = wizardFlowPageViewModel;
        this.wizardStateNotifier = wizardStateNotifier;
        this.modalNavigationService = modalNavigationService;
    }

    /// <summary>
    /// Subscribes before the first Refresh; each Attach adds another handler, so Detach must
    /// balance it.
    /// </summary>
    public void Attach()
    {
        wizardStateNotifier.StepChanged += Refresh;
        Refresh();
    }

    public void Detach()
    {
        wizardStateNotifier.StepChanged -= Refresh;
    }

    /// <summary>
    /// Expansion is reset to follow the clicked path, discarding any toggles the user made since
    /// the last step change.
    /// </summary>
    private void Refresh()
    {
        groups = wizardFlowPageViewModel.CurrentStepViewModel != null
            ? wizardFlowService.GetAccordionGroups()
            : [];

        // A group expands if it, any element or any sub-element is clicked, e.g. a clicked
        // sub-element under Forms expands Forms and its parent element.
        expandedGroups = [.. groups
            .Where(g => g.Clicked || g.Elements.Any(e => e.Clicked || e.SubElements.Any(s => s.Clicked)))
            .Select(g => g.Type)];

        expandedElements = [.. groups
            .SelectMany(g => g.Elements)
            .Where(e => e.Clicked || e.SubElements.Any(s => s.Clicked))
            .Select(e => e.Name)];

        Rebuild();
    }

    private void Rebuild()
    {
        Groups = groups.Select(BuildGroup).ToList();
    }

    private SideNavGroupItem BuildGroup(AccordionGroup group)
    {
        // The index is the element's position in the group's full Elements list, which
        // MoveToElementAsync later receives.
        var elements = expandedGroups.Contains(group.Type)
            ? group.Elements.Select((element, index) => BuildElement(group.Type, index, element)).ToList()
            : [];

        return new SideNavGroupItem(
            Title: GroupTitle(group.Type),
            Icon: GroupIcon(group),
            IsBadge: group.Type == AccordionGroupType.Wizard,
            IsActive: group.Clicked,
            IsDisabled: !group.Enabled,
            Elements: elements,
            ToggleCommand: new AsyncRelayCommand(() => ToggleGroupAsync(group))
        );
    }

    private SideNavElementItem BuildElement(AccordionGroupType groupType, int elementIndex, AccordionElement element)
    {
        var isElementExpanded = expandedElements.Contains(element.Name);

        // Elements without sub-elements never show children, even when their name is in
        // expandedElements.
        var subElements = element.SubElements.Count > 0 && isElementExpanded
            ? element.SubElements.Select((sub, index) => BuildSubItem(groupType, elementIndex, index, sub)).ToList()
            : [];

        return new SideNavElementItem(
            Name: element.Name,
            IsActive: element.Clicked,
            IsDisabled: !element.Enabled,
            ShowChevron: element.Enabled && !element.Clicked,
            ShowCheck: element.Enabled && element.Clicked && element.SubElements.Count > 0,
            IsExpanded: isElementExpanded,
            Items: subElements,
            TapCommand: new AsyncRelayCommand(() => OnElementClickAsync(groupType, elementIndex, element))
        );
    }

    private SideNavSubItem BuildSubItem(AccordionGroupType groupType, int elementIndex, int subIndex,
        AccordionSubElement sub)
    {
        return new SideNavSubItem(
            Name: sub.Name,
            IsActive: sub.Clicked,
            IsDisabled: !sub.Enabled,
            ShowPencil: sub.Clicked,
            ShowCheck: !sub.Clicked && sub.GreenTick,
            TapCommand: new AsyncRelayCommand(() => OnSubElementClickAsync(groupType, elementIndex, subIndex, sub))
        );
    }

    private async Task ToggleGroupAsync(AccordionGroup group)
    {
        if (!group.Enabled)
        {
            await ShowDisabledHintAsync();
            return;
        }

        // Remove returns false when the group was collapsed, so one lookup decides between
        // collapsing and expanding.
        if (!expandedGroups.Remove(group.Type))
        {
            expandedGroups.Add(group.Type);
        }
        Rebuild();
    }

    private async Task OnElementClickAsync(AccordionGroupType groupType, int elementIndex, AccordionElement element)
    {
        if (!element.Enabled)
        {
            await ShowDisabledHintAsync();
            return;
        }

        // Elements with sub-elements act only as expanders; navigation happens through their
        // sub-elements.
        if (element.SubElements.Count > 0)
        {
            ToggleElement(element.Name);
            return;
        }

        await wizardFlowPageViewModel.MoveToElementAsync(groupType, elementIndex);
    }

    private void ToggleElement(string name)
    {
        if (!expandedElements.Remove(name))
        {
            expandedElements.Add(name);
        }
        Rebuild();
    }

    private async Task OnSubElementClickAsync(AccordionGroupType groupType, int elementIndex, int subIndex,
        AccordionSubElement sub)
    {
        if (!sub.Enabled)
        {
            await ShowDisabledHintAsync();
            return;
        }

        await wizardFlowPageViewModel.MoveToSubElementAsync(groupType, elementIndex, subIndex);
    }

    private Task ShowDisabledHintAsync()
    {
        return modalNavigationService.OpenInfoModalAsync(
             null,
            SharedInterface.Resources.Translations.Layout.WizardSideNavResources.DisabledStepHint,
            wizardFlowPageViewModel.RequestNextAttention
        );
    }

    /// <summary>
    /// Any type other than Wizard or Forms falls back to the ending title.
    /// </summary>
    private static string GroupTitle(AccordionGroupType type) => type switch
    {
        AccordionGroupType.Wizard => SharedInterface.Resources.Translations.Layout.WizardSideNavResources.GroupWizard.ToUpper(),
        AccordionGroupType.Forms => SharedInterface.Resources.Translations.Layout.WizardSideNavResources.GroupForms,
        _ => SharedInterface.Resources.Translations.Layout.WizardSideNavResources.GroupEnding
    };

    private static IconType GroupIcon(AccordionGroup group) => group.Type switch
    {
        AccordionGroupType.Forms => group.Clicked ? IconType.bank : IconType.FileOutline,
        AccordionGroupType.Ending => group.Clicked ? IconType.Checkmark : IconType.Printer,
        _ => IconType.bank_2_6_04_20
    };
}
