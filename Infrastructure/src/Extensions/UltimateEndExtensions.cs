/*
 * Translates domain ending icons into the application layer's send-icon enum through one
 * switch-based extension method that pairs each listed Icon member with its like-named
 * TaxSendIcons member.
 */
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
        /// Any Icon value without a case, such as an undefined cast, falls through to
        /// TaxSendIcons.None instead of throwing, so callers see None for unmapped icons.
        /// </summary>
        public static TaxSendIcons ToTaxSendIcon(this Icon icon) => icon switch
        {
            Icon.SaveCloud => TaxSendIcons.SaveCloud,
            Icon.CheckAccount => TaxSendIcons.CheckAccount,
            Icon.PrintZAP3 => TaxSendIcons.PrintZAP3,
            Icon.Failed => TaxSendIcons.Failed,
            Icon.Heart => TaxSendIcons.Heart,
            Icon.Wait => TaxSendIcons.Wait,
            Icon.None => TaxSendIcons.None,
            Icon.Running => TaxSendIcons.Running,
            Icon.Succeeded => TaxSendIcons.Succeeded,
            Icon.SendMF => TaxSendIcons.SendMF,
            Icon.Warning => TaxSendIcons.Warning,
            Icon.Transfer => TaxSendIcons.Transfer,
            _ => TaxSendIcons.None,
        };
    }
}
