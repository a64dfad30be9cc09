/*
 * Validates a ten-digit NIP by its format rules and a weighted mod-11 check digit. Any bad input,
 * including null, returns false instead of throwing.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace Common.Helpers
{
    public static class NipHelper
    {
        private static readonly int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };

        /// <summary>
        /// Requires a first digit of 1–9, a second and third digit that are not both zero, then
        /// seven more digits; any non-digit fails the match.
        /// </summary>
        private static readonly Regex nipRegex = new Regex(@"^[1-9]((\d[1-9])|([1-9]\d))\d{7}$", RegexOptions.Compiled);

        public static bool IsValid(string nip)
        {
            try
            {
                // Hyphens are removed first, so "123-456-32-18" is checked as "1234563218".
                nip = nip?.Replace("-", "");

                if (nip == null || nip.Length != 10)
                {
                    return false;
                }

                if (nip == "0000000000" || nip == "1111111111" || nip == "9999999999")
                {
                    return false;
                }

                if (!nipRegex.IsMatch(nip))
                {
                    return false;
                }

                int[] nipIntTable = nip.ToCharArray().Select(n => int.Parse(n.ToString())).ToArray();

                var suma = 0;

                for (int i = 0; i < wagi.Length; i++)
                {
                    suma += wagi[i] * nipIntTable[i];
                }

                // Example: 1234563218 gives 6+10+21+8+15+24+15+12+7 = 118, and 118 mod 11 = 8,
                // which matches the last digit.
                suma %= 11;

                // A remainder of 10 can never equal a single digit, so it is rejected outright.
                if (suma >= 10)
                {
                    return false;
                }

                return suma == nipIntTable.Last();
            }
            catch (System.Exception)
            {
                return false;
            }
        }
    }
}
