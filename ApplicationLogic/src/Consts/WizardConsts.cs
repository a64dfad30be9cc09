/*
 * Holds the default settlement mode and tax year library, and pairs each supported tax year with
 * its library. The table is ordered newest first, and the default library matches its first entry.
 */
using ApplicationLogic.Enums;
using Domain.Wizard;

namespace ApplicationLogic.Consts;

public static class WizardConsts
{
    public const SettlementMode DefaultSettlementMode = SettlementMode.Wizard;
    public const TaxYearLibrary DefaultTaxYearLibrary = TaxYearLibrary.Pit2025;

    public static readonly (int Year, TaxYearLibrary Library)[] Years =
    [
        (2025, TaxYearLibrary.Pit2025),
        (2024, TaxYearLibrary.Pit2024),
        (2023, TaxYearLibrary.Pit2023),
        (2022, TaxYearLibrary.Pit2022),
        (2021, TaxYearLibrary.Pit2021),
    ];
}
