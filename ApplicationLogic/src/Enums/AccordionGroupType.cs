/*
 * Names the three accordion groups: wizard, forms and ending.
 */
namespace ApplicationLogic.Enums;

public enum AccordionGroupType
{
    Wizard,
    Forms,
    Ending,
}
