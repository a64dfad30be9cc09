/*
 * Names tax payer roles; Taxpayer is zero, Spouse one and Obligated two.
 */
namespace ApplicationLogic.Enums
{
    public enum TaxPayerType
    {
        Taxpayer,
        Spouse,
        Obligated
    }
}
