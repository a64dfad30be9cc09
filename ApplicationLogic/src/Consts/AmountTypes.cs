/*
 * String constants for amount kinds, each equal to its own name through nameof.
 */
namespace ApplicationLogic.Consts;

public static class AmountTypes
{
    public const string Surcharge = nameof(Surcharge);
    public const string Refund = nameof(Refund);
}
