/*
 * The supported PIT form kinds, which key the field configuration lookups.
 */
namespace ApplicationLogic.Enums;

public enum FormType
{
    PIT11,
    PIT8C,
    PIT40A11A,
    PIT28,
    PIT36,
    PIT36L,
    PIT37,
    PIT38,
    PIT39
}
