/*
 * Subtypes that refine wizard fields, covering number formats, country and tax office pickers,
 * buttons, selections and before-print choices. None is the default, and Country and CountryNonPL
 * receive popular country options.
 */
namespace ApplicationLogic.Enums;

public enum FieldSubType
{
    None,
    Currency,
    Integer,
    Percent,
    Country,
    CountryNonPL,
    TaxOffice,
    Primary,
    Secondary,
    Manual,
    NextStep,
    PostalCode,
    Name,
    Radio,
    Button,
    Select,
    Year,
    Option,
    EPitImportButton,
    BarcodeBeforePrint,
    ManualBeforePrint,
    PrintBeforePrint,
    MoneyAndDateTime,
    CurrencyCountry,
    ManualMillitary
}
