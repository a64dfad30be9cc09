using ApplicationLogic.Enums;
using Common.Ending;

namespace Infrastructure.Extensions
{
    /// <summary>
    /// Converts Common.Ending.Icon (domain) to TaxSendIcons (ApplicationLogic).
    /// Placed in Infrastructure because it bridges domain and application layers.
    /// </summary>
    internal static class UltimateEndExtensions
    {
        /// <summary>
        /// Each listed icon maps to the member of the same name; any value without a case,
        /// including one added to Icon later, silently becomes Nothing instead of throwing.
        /// </summary>
        public static TaxSendIcons ToTaxSendIcon(this Icon icon) => icon switch
        {
            Icon.Credit => TaxSendIcons.Credit,
            Icon.Debit => TaxSendIcons.Debit,
            Icon.Documents => TaxSendIcons.Documents,
            Icon.Failed => TaxSendIcons.Failed,
            Icon.Eureka => TaxSendIcons.Eureka,
            Icon.Lock => TaxSendIcons.Lock,
            Icon.None => TaxSendIcons.None,
            Icon.Paper => TaxSendIcons.Paper,
            Icon.Pay => TaxSendIcons.Pay,
            Icon.SendMF => TaxSendIcons.SendMF,
            Icon.Smile => TaxSendIcons.Smile,
            Icon.Text => TaxSendIcons.Text,
            _ => TaxSendIcons.None,
        };
    }
}
