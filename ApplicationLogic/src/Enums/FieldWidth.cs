/*
 * Layout widths for fields, with Default as the zero value.
 */
namespace ApplicationLogic.Enums;

public enum FieldWidth
{
    Default,
    Wide,
    Full
}
