/*
 * Payment tile states; through this interface the tile's State can only be set, never read back.
 */
namespace Common.Ending
{
    public enum TaxPaymentState
    {
        WaitForSend,
        DeclarationRejected,
        TaxReturnOnAccount,
        TaxReturn,
        TaxPaymentRequired
    }

    /// <summary>
    /// Payment interface
    /// </summary>
    public interface ITaxPayment : ITile
    {
        TaxPaymentState State { set; }
    }
}
