/*
 * Validates a 9- or 14-digit REGON with a weighted mod-11 check digit. Other lengths, null and
 * non-digit input return false.
 */
using System.Linq;

namespace Common.Helpers
{
    public static class RegonHelper
    {
        /// <summary>
        /// Weights for the first eight digits of a 9-digit number.
        /// </summary>
        static int[] wagi9 = new int[] { 8, 9, 2, 3, 4, 5, 6, 7 };

        /// <summary>
        /// Weights for the first thirteen digits of a 14-digit number.
        /// </summary>
        static int[] wagi14 = new int[] { 2, 4, 8, 5, 0, 9, 7, 3, 6, 1, 2, 4, 8 };

        public static bool IsValid(string regon)
        {
            try
            {
                int[] wagi;
                if (regon.Length == 9)
                {
                    wagi = wagi9;
                }
                else
                {
                    if (regon.Length == 14)
                    {
                        wagi = wagi14;
                    }
                    else
                    {
                        return false;
                    }
                }

                int[] pint = regon.ToCharArray().Select(n => int.Parse(n.ToString())).ToArray();

                var suma = 0;
                for (int i = 0; i < wagi.Length; i++)
                {
                    suma += wagi[i] * pint[i];
                }

                // Example: 123456785 gives 8+18+6+12+20+30+42+56 = 192, and 192 mod 11 = 5, which
                // matches the last digit.
                suma %= 11;

                // A remainder of 10 is treated as check digit 0.
                if (suma >= 10)
                {
                    suma = 0;
                }

                return suma == pint.Last();
            }
            catch (System.Exception)
            {
                // A null regon throws when its Length is read and ends up here as false.
                return false;
            }
        }
    }
}
