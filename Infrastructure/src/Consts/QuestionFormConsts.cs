using ApplicationLogic.Enums;

namespace Infrastructure.Consts;

/// <summary>
/// Field name sentinels and presentation hints for formPatch questions.
/// Used in formPatch response builders (MakeNext, GetView) instead of bare string literals.
/// </summary>
internal static class QuestionFormConsts
{
    // AllowedQuestion field names (sentinels / question identifiers)
    public const string Options = "Opcje";
    /// <summary>
    /// Field names are compared as exact strings, so changing a value breaks matching against the
    /// names the form sends.
    /// </summary>
    public const string LoginData = "DaneLogowania";
    /// <summary>
    /// Also forms both halves of LicenseAgreementField; keep them in step.
    /// </summary>
    public const string LicenseAgreement = "ZgodaLicencyjna";
    /// <summary>Combined field used in the formMakeAnswer response by QuestionLicenseAgreementBuilder.</summary>
    public const string LicenseAgreementField = "ZgodaLicencyjna:ZgodaLicencyjna";
    /// <summary>
    /// Sentinel field name for the inline PDF file upload question.
    /// </summary>
    public const string PdfFile = "DodajPlikPdf";

    /// <summary>
    /// Order is kept as declared; consumers that iterate this array see fields in this order.
    /// </summary>
    public static readonly string[] AddressDetailFields =
    {
        "Wojewodztwo", "Powiat", "Gmina", "Miejscowosc",
        "Ulica", "NrDomu", "NrLokalu", "UrzadSkarbowy"
    };

    /// <summary>
    /// These arrays are readonly references only, so their elements can still be overwritten at
    /// runtime by any caller.
    /// </summary>
    public static readonly string[] TaxpayerIdentifierFields = { "PESEL", "NIP" };
    public static readonly string[] TaxpayerNameFields = { "PierwszeImie", "Nazwisko" };
    public static readonly string[] SensitiveFields = { "Email" };

    // Additional AllowedQuestion field names
    public const string mObywatelQrCode = "LogowanieQR";
    /// <summary>
    /// The ":Perform" suffix marks the button field of the QR login question, as
    /// LicenseAgreementField does for its question.
    /// </summary>
    public const string mObywatelQrButtonField = "LogowanieQR:Perform";
    public const string Country = "Kraj";
    public const string PostalCode = "KodPocztowy";
    public const string TaxOffice = "UrzadSkarbowy";
    public const string TaxpayerCheck = "MelsarelCheck";
    public const string MonthsTaxpayer = "MiesiaceMelsarel";
    public const string MonthsSpouse = "MiesiaceMalzonek";
    /// <summary>
    /// Colon-separated names combine a field and a qualifier; the whole string is the identifier.
    /// </summary>
    public const string NumberOfChildren = "Liczba:Dzieci";
    public const string NumberOfDonatedInstitutions = "LiczbaObdarowanych:Instytucji";
    public const string OptionsImage = "OpcjeDodawania:IMG";
    public const string OptionsPdf = "OpcjeDodawania:PDF";
    public const string OptionsEPit = "OpcjeDodawania:ePit";
    public const string OptionsManual = "OpcjeDodawania:Recznie";
    public const string OptionsOtherIncome = "Opcje:InnePrzychody";
    /// <summary>
    /// Ends with a colon, so it is a prefix to which a list entry is appended, not a complete field
    /// name.
    /// </summary>
    public const string OptionsList = "OpcjeDodawania:Lista:";
    public const string OptionsAddManualPit11 = "OpcjeDodawania:Recznie:PIT11";
    public const string OptionsAddManualPit40A11A = "OpcjeDodawania:Recznie:PIT40A11A";
    public const string OptionsAddManualPit8C = "OpcjeDodawania:Recznie:PIT8C";

    // Presentation hints for formPatch questions

    /// <summary>
    /// Field names excluded from the formPatch questions.
    /// </summary>
    public static readonly string[] ExcludedFieldNames =
    [
        OptionsPdf,
    ];

    /// <summary>
    /// Display widths of taxpayer-context fields.
    /// </summary>
    public static readonly System.Collections.Generic.IReadOnlyDictionary<string, FieldWidth> TaxpayerFieldWidths =
        new System.Collections.Generic.Dictionary<string, FieldWidth>
        {
            [TaxpayerCheck]    = FieldWidth.Wide,
            ["DataUrodzenia"]  = FieldWidth.Wide,
            ["AdresMelsarela"] = FieldWidth.Full,
            ["Gmina"]          = FieldWidth.Wide,
            [TaxOffice]        = FieldWidth.Wide,
        };

    // ---------------------------------------------------------------------
    // Other income questions (OI-flow)
    // ---------------------------------------------------------------------

    /// <summary>No/none-of-these option in the other income categories question.</summary>
    public const string OptionsOtherIncomeNo = "CzyInnePrzychody:Nie";
    /// <summary>Yes/no question in the other income categories question.</summary>
    public const string OptionsPitsQuestion = "CzySaPity";
    /// <summary>
    /// Answer names are the question name plus ":Tak" or ":Nie".
    /// </summary>
    public const string OptionsPitsQuestionYes = "CzySaPity:Tak";
    public const string OptionsPitsQuestionNo = "CzySaPity:Nie";
}
