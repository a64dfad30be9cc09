/*
 * Names tax year libraries numbered from zero, so Pit2020 is the default value.
 */
namespace ApplicationLogic.Enums
{
    public enum TaxYearLibrary
    {
        Pit2020,
        Pit2021,
        Pit2022,
        Pit2023,
        Pit2024,
        Pit2025
    }
}
