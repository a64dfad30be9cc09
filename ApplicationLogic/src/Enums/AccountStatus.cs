/*
 * Account lookup states with explicit values, where zero, the default, means NotFound.
 */
namespace ApplicationLogic.Enums;

public enum AccountStatus
{
    NotFound = 0,
    Active = 1,
    Inactive = 2,
    Google = 3
}
