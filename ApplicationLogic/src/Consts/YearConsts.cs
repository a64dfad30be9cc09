/*
 * Holds fixed current and last tax years, plus the calendar year, which is read from local time on
 * every access.
 */
namespace ApplicationLogic.Consts;

public static class YearConsts
{
    public const int CurrentTaxYear = 2025;
    public const int LastTaxYear = 2024;

    public static int CurrentYear => DateTime.Now.Year;
}
