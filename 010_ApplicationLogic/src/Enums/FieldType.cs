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
    CheckField,
    SectionTitle,
    NoCheck,
    GridMultiSelect,
    MultiSelect,
    Switch,
    OcrLoad,
    TextWithSelect,
    MfRadioGroup,
    AllowedOrString,
    AdressCode,
    AdvancePayment,
    TaxesCheck,
    OgPlus,
    OgMinus,
    StrictOgs,
    Month,
    OtherIncome,
    TwojEPitUserId,
    TwojEPitKsiegowaUserId
}
