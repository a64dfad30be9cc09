/*
 * Horizontal alignment choices; Left is zero and so the default.
 */
namespace ApplicationLogic.Models.WizardsObjects;

public enum RenderHAlign
{
    Left,
    Center,
    Right
}
