/*
 * Checks an eleven-digit PESEL with a weighted mod-10 check digit and extracts a birth date from
 * its first six digits. Both public methods catch exceptions and return false or an empty date
 * instead of throwing.
 */
using Common.Forms;
using System;
using System.Linq;

namespace Common.Helpers
{
    public static class PeselHelper
    {
        private static readonly int[] wagi = new int[] { 9, 7, 3, 1, 9, 7, 3, 1, 9, 7 };

        /// <summary>
        /// A non-digit character makes the digit parse throw, and the catch reports that as
        /// invalid.
        /// </summary>
        public static bool IsValid(string pesel)
        {
            try
            {
                if(pesel == null || pesel.Length != 11)
                {
                    return false;
                }

                int[] pint = pesel.ToIntArray();
                int cyfraKontrolna = CyfraKontrolna(pint);
                if(cyfraKontrolna >= 10)
                {
                    return false;
                }
                return (cyfraKontrolna == pint.Last());
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        private static int[] ToIntArray(this string pesel)
        {
            return pesel.ToCharArray().Select(n => int.Parse(n.ToString())).ToArray();
        }

        /// <summary>
        /// Weights the first ten digits and returns the sum mod 10, which IsValid compares directly
        /// with the eleventh digit.
        /// </summary>
        private static int CyfraKontrolna(int[] pesel)
        {
            int suma = 0;
            for (int i = 0; i < wagi.Length; i++)
            {
                suma += wagi[i] * pesel[i];
            }
            suma %= 10;
            return suma;
        }

        public static NullableDateTime FromPeselToDate(string pesel)
        {
            try
            {
                if(pesel == null)
                {
                    pesel = string.Empty;
                }

                //sanity check to remove any garbage from pesel
                pesel = new string(pesel.Where(c => char.IsDigit(c)).ToArray());

                if(pesel.Length != 11)
                {
                    return NullableDateTime.Empty;
                }

                // The digits are read as year, month and day, so the prefix 840512 yields
                // 1984-05-12.
                int year = 1900 + int.Parse(pesel.Substring(0, 2));
                int month = int.Parse(pesel.Substring(2, 2));
                int day = int.Parse(pesel.Substring(4, 2));

                // A day above 31 is clamped to 31 rather than rejected.
                day = Math.Min(day, 31);

                // A month above 20 moves the date to the next century: the prefix 022707 gives
                // month 27 → 7 and year 1902 → 2002.
                if (month > 20)
                {
                    month -= 20;
                    year += 100;
                }
                // A month still above 12 after that is clamped to 12.
                month = Math.Min(month, 12);

                // A zero day or month cannot form a date, so the result is empty.
                if (day == 0 || month == 0)
                {
                    return NullableDateTime.Empty;
                }

                return new NullableDateTime(year, month, day);
            }
            catch (Exception)
            {
                return NullableDateTime.Empty;
            }
        }
    }
}
