/*
 * Enumerates the input kinds a field configuration can hold; members are numbered implicitly from
 * zero in declaration order.
 */
namespace ApplicationLogic.Enums;

/// <summary>
/// Input kinds; Unknown is the default value.
/// </summary>
public enum FieldType
{
    Unknown,
    Text,
    Date,
    Year,
    Decimal,
    Checkbox,
    Radio,
    Dropdown,
    Pesel,
    Nip,
    Krs,
    Regon,
    Nrb,
    Counter,
    ComboBox,
    Button,
    List,
    Editor,
    Phone,
    Int,
    FileDialog,
    TextWithSelect,
    AllowedOrString,
    AdressCode,
    AdvancePayment,
    TaxesCheck,
    StrictOgs,
    Month,
    OtherIncome,
    TwojEPitUserId,
    /// <summary>
    /// Adding new kinds after this member keeps the numbers of all earlier ones; inserting one
    /// anywhere above shifts every later value.
    /// </summary>
    TwojEPitKsiegowaUserId
}
