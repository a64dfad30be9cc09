/*
 * Formats an amount with pl-PL grouping, at most two rounded decimals and a zł suffix.
 */
using System.Globalization;

namespace ApplicationLogic.Helpers
{
    public static class TaxAmount
    {
        private static readonly CultureInfo polishCulture = CultureInfo.GetCultureInfo("pl-PL");

        public static string Format(decimal value)
            => value.ToString("#,0.##", polishCulture) + " zł";
    }
}
