using ApplicationLogic.Enums;

namespace ApplicationLogic.Models.WizardsSteps;

/// <summary>
/// A sub-step within an accordion element.
/// </summary>
public sealed record AccordionSubElement(string Name, bool Enabled, bool Clicked, bool GreenTick);

/// <summary>
/// A step in the progress accordion, which may contain sub-elements.
/// </summary>
public sealed record AccordionElement(string Name, bool Enabled, bool Clicked, IReadOnlyList<AccordionSubElement> SubElements);

/// <summary>
/// A top-level group in the progress accordion with a type and list of elements.
/// </summary>
public sealed record AccordionGroup(AccordionGroupType Type, bool Enabled, bool Clicked, IReadOnlyList<AccordionElement> Elements);
