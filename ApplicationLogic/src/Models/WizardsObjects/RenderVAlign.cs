/*
 * Vertical alignment choices; Top is zero and so the default.
 */
namespace ApplicationLogic.Models.WizardsObjects;

public enum RenderVAlign
{
    Top,
    Center,
    Bottom
}
