/*
 * Gives 30 April of the year after taxYear as a Polish long date, moved forward to Monday when it
 * falls on a weekend.
 */
using System.Globalization;

namespace ApplicationLogic.Helpers
{
    public static class TaxPaymentDeadline
    {
        private static readonly CultureInfo polishCulture = CultureInfo.GetCultureInfo("pl-PL");

        public static string Format(int taxYear)
        {
            var deadline = new DateTime(taxYear + 1, 4, 30);

            // A Saturday 30 April moves two days to Monday 2 May, and a Sunday moves one day.
            deadline = deadline.DayOfWeek switch
            {
                DayOfWeek.Sunday => deadline.AddDays(1),
                DayOfWeek.Saturday => deadline.AddDays(2),
                _ => deadline
            };

            return deadline.ToString("d MMMM yyyy", polishCulture);
        }
    }
}
