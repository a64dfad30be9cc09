/*
 * Names field render types; Text is zero and therefore the default.
 */
namespace ApplicationLogic.Models.WizardsObjects
{
    public enum FieldRenderType
    {
        Text,
        Radio
    }
}
