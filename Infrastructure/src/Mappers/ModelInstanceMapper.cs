/*
 * Converts in both directions between two pairs of enums: the application mode and the settlement
 * mode, and the tax-year library and the library name. Each method mirrors its partner, so a value
 * mapped out and back comes back unchanged. A member added to one enum must get an arm in both
 * switches of its pair, or those calls throw.
 */
using ApplicationLogic.Enums;
using Common;
using Domain.Wizard;

namespace Infrastructure.Mappers;

/// <summary>
/// Translates between the wizard's settlement mode and tax year and the model's application mode
/// and library.
/// </summary>
internal static class ModelInstanceMapper
{
    /// <summary>
    /// A value with no arm, such as an undefined integer cast to the enum, throws
    /// ArgumentOutOfRangeException carrying that value.
    /// </summary>
    public static SettlementMode MapSettlementMode(ApplicationMode applicationMode) => applicationMode switch
    {
        ApplicationMode.ActiveForm => SettlementMode.ActiveForm,
        ApplicationMode.Wizard => SettlementMode.Wizard,
        ApplicationMode.WizardForm => SettlementMode.WizardForm,
        ApplicationMode.WizardMobile => SettlementMode.WizardMobile,
        _ => throw new ArgumentOutOfRangeException(nameof(applicationMode), applicationMode, null)
    };

    public static ApplicationMode MapApplicationMode(SettlementMode settlementMode) => settlementMode switch
    {
        SettlementMode.ActiveForm => ApplicationMode.ActiveForm,
        SettlementMode.Wizard => ApplicationMode.Wizard,
        SettlementMode.WizardForm => ApplicationMode.WizardForm,
        SettlementMode.WizardMobile => ApplicationMode.WizardMobile,
        _ => throw new ArgumentOutOfRangeException(nameof(settlementMode), settlementMode, null)
    };

    /// <summary>
    /// Each tax year maps to the library of the same year, e.g. Pit2023 to Pity2023. A later year
    /// throws until it gets an arm here and in MapTaxYearLibrary.
    /// </summary>
    public static LibraryName MapLibraryName(TaxYearLibrary library) => library switch
    {
        TaxYearLibrary.Pit2020 => LibraryName.Pity2020,
        TaxYearLibrary.Pit2021 => LibraryName.Pity2021,
        TaxYearLibrary.Pit2022 => LibraryName.Pity2022,
        TaxYearLibrary.Pit2023 => LibraryName.Pity2023,
        TaxYearLibrary.Pit2024 => LibraryName.Pity2024,
        TaxYearLibrary.Pit2025 => LibraryName.Pity2025,
        _ => throw new ArgumentOutOfRangeException(nameof(library), library, null)
    };

    public static TaxYearLibrary MapTaxYearLibrary(LibraryName libraryName) => libraryName switch
    {
        LibraryName.Pity2020 => TaxYearLibrary.Pit2020,
        LibraryName.Pity2021 => TaxYearLibrary.Pit2021,
        LibraryName.Pity2022 => TaxYearLibrary.Pit2022,
        LibraryName.Pity2023 => TaxYearLibrary.Pit2023,
        LibraryName.Pity2024 => TaxYearLibrary.Pit2024,
        LibraryName.Pity2025 => TaxYearLibrary.Pit2025,
        _ => throw new ArgumentOutOfRangeException(nameof(libraryName), libraryName, null)
    };
}
