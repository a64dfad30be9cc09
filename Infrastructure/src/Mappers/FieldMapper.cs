using ApplicationLogic.Enums;
using Common.Forms;
using Common.Geography;
using Common.Wizards;
using Domain;
using VELDANIA.Factories;
using AnswerType = Common.Wizards.AnswerType;
using FieldType = ApplicationLogic.Enums.FieldType;
using System.Text;
using Infrastructure.Consts;
using Infrastructure.Resources;
using System.Runtime.InteropServices;

namespace Infrastructure.Mappers;

/// <summary>
/// Maps onboarding field types and question metadata into the wire-format <see cref="FieldType"/>, <see cref="FieldSubType"/>,
/// and related UI hints (icons, dictionaries). Values reference country and tax-office reference data loaded once per process.
/// </summary>
internal static class FieldMapper
{
    /// <summary>
    /// Built once per process from the shared reference data; keys compare case-insensitively, so
    /// codes that differ only in case fall into one entry.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, string> countries = BuildCountriesDictionary();
    /// <summary>
    /// Keeps the case-insensitive key comparison of the full list and drops every entry whose
    /// combined label is "Polska" or starts with "Polska (", so a code whose first name is Poland
    /// is left out together with its aliases.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, string> countriesNonPl =
        countries
            .Where(kv => !IsPoland(kv.Value))
            .ToDictionary(kv => kv.Key, kv => kv.Value, StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// ToDictionary throws on a repeated ID, so two tax offices sharing an ID would make the type
    /// initializer fail; keys here compare by ordinal, case-sensitively.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, string> taxOffices = VELDANIA.Factories.TaxOffice.TaxOfficesList.ToDictionary(us => us.ID, us => us.Name);

    /// <summary>
    /// Maps a question answer type and UI field type to backend <see cref="FieldType"/>, <see cref="FieldSubType"/>, and related presentation fields.
    /// </summary>
    public static FieldMapping MapQuestionField(string fieldName, AnswerType answerType, Common.Forms.FieldType fieldType, IEnumerable<Option> answerOptions, string displayText)
    {
        (FieldType dataType, FieldSubType subType, IReadOnlyDictionary<string, string> options) = QuestionsMap(answerType, fieldType, answerOptions);

        // These two names get a numeric input whatever answer type they carry.
        if (fieldName is "Liczba:Dzieci" or "LiczbaObdarowanych:Instytucji")
        {
            dataType = FieldType.Int;
        }

        // Fields under this prefix become multi-selects while keeping the subtype and options from
        // QuestionsMap.
        if (fieldName.StartsWith("OpcjeDodawania:Lista:", StringComparison.Ordinal))
        {
            dataType = FieldType.List;
        }

        // The subtype overrides below run in order, so a later match replaces an earlier one; the
        // Button and Unknown branches last decide the subtype for those data types.
        if (fieldName == QuestionFieldNames.KodPocztowy)
        {
            subType = FieldSubType.PostalCode;
        }

        if (QuestionFormConsts.TaxpayerNameFields.Contains(fieldName))
        {
            subType = FieldSubType.Name;
        }

        // Only fields that end up as Button reach this; any name other than the two listed falls
        // back to PrintBeforePrint.
        if (dataType == FieldType.Button)
        {
            subType = fieldName switch
            {
                QuestionFieldNames.PrintIMG => FieldSubType.BarcodeBeforePrint,
                QuestionFieldNames.PrintRecznie => FieldSubType.ManualBeforePrint,
                _ => FieldSubType.PrintBeforePrint
            };
        }

        // Unknown fields always lose any earlier subtype unless they are the virtual other-income
        // field.
        if (dataType == FieldType.Unknown)
        {
            subType = fieldName == QuestionFieldNames.VirtualOtherIncome
                ? FieldSubType.PrintBeforePrint
                : FieldSubType.None;
        }

        // The icon depends only on the field name, never on the data type.
        IconType icon = fieldName switch
        {
            QuestionFieldNames.PrintIMG => IconType.Plus,
            QuestionFieldNames.PrintPDF => IconType.Pdf,
            QuestionFieldNames.ePIT => IconType.Printer,
            QuestionFieldNames.MobywatelFetchData => IconType.Pdf,
            _ => IconType.None
        };

        // A subtitle is sent only for the children count field; every other field gets null.
        string? displayOptionalText = fieldName == QuestionFieldNames.DzieciChildren ? MappedOption.ChildrenFieldName : null;
        string? displayHeader = fieldName == QuestionFieldNames.ZgodaLicencyjna ? CommonResources.LicenseAgreementLabel : displayText;
        // This override runs after the license label check, so the fetch field always shows its
        // own label instead of the incoming display text.
        if (fieldName == QuestionFieldNames.MobywatelFetchData)
        {
            displayHeader = CommonResources.MObywatelFetchDataLabel;
        }
        return new FieldMapping(dataType, subType, options, icon, displayOptionalText, displayHeader);
    }

    /// <summary>
    /// Returns <see langword="true"/> if the field name or type should be treated as sensitive (e.g. PESEL, NIP, bank account) and redacted in responses.
    /// </summary>
    public static bool IsSensitive(string fieldName, FieldType dataType) =>
        dataType is FieldType.Pesel or FieldType.Nip or FieldType.Nrb
        || QuestionFormConsts.SensitiveFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase);

    /// <summary>Maps onboarding <see cref="Domain.PageStructure"/> field kinds to <see cref="FieldType"/> for page toggles and sections.</summary>
    public static TypeMapping PageMap(Common.Forms.FieldType fieldType) =>
        fieldType switch
        {
            Common.Forms.FieldType.Checkbox or Common.Forms.FieldType.Radio => Plain(FieldType.Checkbox, FieldSubType.Radio),
            Common.Forms.FieldType.GenericText => Plain(FieldType.Text, FieldSubType.None),
            Common.Forms.FieldType.ButtonField => Plain(FieldType.Button, FieldSubType.Button),
            Common.Forms.FieldType.QuestionSectionField => Plain(FieldType.Text, FieldSubType.None),
            Common.Forms.FieldType.SelectSectionField => Plain(FieldType.Text, FieldSubType.None),
            Common.Forms.FieldType.Currency => Plain(FieldType.Decimal, FieldSubType.Currency),
            Common.Forms.FieldType.Do10groszy or Common.Forms.FieldType.GenericNumber or Common.Forms.FieldType.Percent => Plain(FieldType.Decimal),
            Common.Forms.FieldType.Integer => Plain(FieldType.Int),
            Common.Forms.FieldType.SelectKraj or Common.Forms.FieldType.SelectKrajNonPL or Common.Forms.FieldType.SelectUrządSkarbowy => Select(FieldType.Dropdown, fieldType),
            _ => Plain(FieldType.Text, FieldSubType.None)
        };

    /// <summary>
    /// Maps <see cref="Common.Wizards.AnswerType"/> and onboarding <see cref="Common.Forms.FieldType"/> to field data type, sub-type, and optional dictionary options.
    /// </summary>
    public static TypeMapping QuestionsMap(AnswerType answerType, Common.Forms.FieldType fieldType, IEnumerable<Option>? answerOptions = null) =>
        answerType switch
        {
            AnswerType.Text => Plain(FieldType.Text),
            AnswerType.Label => Plain(FieldType.Text),
            AnswerType.DateTime => Plain(FieldType.Date),
            AnswerType.DateYear => Plain(FieldType.Year),
            AnswerType.Decimal => MapDecimal(fieldType),
            AnswerType.Unknown => Plain(FieldType.Unknown),
            AnswerType.Pesel => Plain(FieldType.Pesel),
            AnswerType.Nip => Plain(FieldType.Nip),
            AnswerType.Nrb => Plain(FieldType.Nrb),
            AnswerType.TextMultiline => Plain(FieldType.Editor),
            AnswerType.Checkbox => Plain(FieldType.Checkbox),
            AnswerType.DropDown => Choice(FieldType.Dropdown, answerOptions),
            AnswerType.Button => Choice(FieldType.Button, answerOptions),
            AnswerType.Integer => Plain(FieldType.Int),
            AnswerType.Radio => Choice(FieldType.Radio, answerOptions, fieldType),
            AnswerType.Select => answerOptions is null ? Select(FieldType.Dropdown, fieldType) : Choice(FieldType.Dropdown, answerOptions, fieldType),
            AnswerType.FileDialog => Plain(FieldType.FileDialog),
            AnswerType.ComboBox => Select(FieldType.Dropdown, fieldType),
            AnswerType.TextBox => Choice(FieldType.TextWithSelect, answerOptions),
            _ => Plain(FieldType.Unknown)
        };
    
    /// <summary>Immutable result of mapping onboarding or page field metadata to <see cref="FieldType"/> and <see cref="FieldSubType"/>, with optional dictionary options.</summary>
    internal readonly record struct TypeMapping(FieldType DataType, FieldSubType SubType, IReadOnlyDictionary<string, string>? Options);
    
    /// <summary>
    /// Immutable composite mapping result containing the resolved backend <see cref="FieldType"/>,
    /// <see cref="FieldSubType"/>, optional <see cref="Options"/> dictionary, and UI hints such as
    /// <see cref="IconType"/>, <see cref="SubTitle"/>, and <see cref="Label"/>.
    /// </summary>
    /// <param name="DataType">The resolved backend field data type.</param>
    /// <param name="SubType">The resolved backend field sub-type.</param>
    /// <param name="Options">Optional key-value options for select, picklist, or dictionary fields, or <see langword="null"/> when none apply.</param>
    /// <param name="IconType">The icon to show in the UI for this field (for example add, print, or PDF).</param>
    /// <param name="SubTitle">Optional subtitle shown under the field label, or <see langword="null"/> when not used.</param>
    /// <param name="Label">Resolved display label, which may have been overridden for backend-driven fields such as the MObywatel fetch flow.</param>
    internal readonly record struct FieldMapping(FieldType DataType, FieldSubType SubType, IReadOnlyDictionary<string, string>? Options, IconType IconType, string? SubTitle, string? Label);

    /// <summary>Maps <see cref="Common.Wizards.AnswerType.Decimal"/> using the onboarding field type to decide amount subtype and decimal-check data type.</summary>
    private static TypeMapping MapDecimal(Common.Forms.FieldType fieldType) =>
        fieldType switch
        {
            Common.Forms.FieldType.Checkbox => Plain(FieldType.Checkbox, FieldSubType.Radio),
            Common.Forms.FieldType.GenericText => Plain(FieldType.Decimal, FieldSubType.Currency),
            Common.Forms.FieldType.ButtonField => Plain(FieldType.Button, FieldSubType.Button),
            _ => Plain(FieldType.Decimal)
        };

    /// <summary>Maps a <see cref="Common.Forms.FieldType"/> for select fields to <see cref="FieldSubType"/>.</summary>
    private static FieldSubType SubTypeFor(Common.Forms.FieldType fieldType) =>
        fieldType switch
        {
            Common.Forms.FieldType.SelectKraj => FieldSubType.Country,
            Common.Forms.FieldType.SelectKrajNonPL => FieldSubType.CountryNonPL,
            Common.Forms.FieldType.SelectUrządSkarbowy => FieldSubType.TaxOffice,
            _ => FieldSubType.None
        };

    /// <summary>Returns the country or tax-office dictionary for select fields, or <see langword="null"/> for plain text fields.</summary>
    private static IReadOnlyDictionary<string, string>? OptionsFor(Common.Forms.FieldType fieldType) =>
        fieldType switch
        {
            Common.Forms.FieldType.SelectKraj => countries,
            Common.Forms.FieldType.SelectKrajNonPL => countriesNonPl,
            Common.Forms.FieldType.SelectUrządSkarbowy => taxOffices,
            _ => null
        };

    /// <summary>Builds <see cref="TypeMapping"/> with no options (text, dates, plain selects, etc.).</summary>
    private static TypeMapping Plain(FieldType dataType, FieldSubType subType = FieldSubType.None) =>
        new(dataType, subType, null);

    /// <summary>Builds <see cref="TypeMapping"/> for choice presentations with options taken from the answer options, or <see langword="null"/> when none are given.</summary>
    private static TypeMapping Choice(FieldType dataType, IEnumerable<Option>? answerOptions) =>
        new(dataType, FieldSubType.None, ToOptions(answerOptions));

    /// <summary>Builds <see cref="TypeMapping"/> with select subtype and options derived from <paramref name="fieldType"/>.</summary>
    private static TypeMapping Choice(FieldType dataType, IEnumerable<Option>? answerOptions, Common.Forms.FieldType fieldType) =>
        new(dataType, SubTypeFor(fieldType), ToOptions(answerOptions) ?? new Dictionary<string, string>());

    /// <summary>Builds select-field <see cref="TypeMapping"/> using only <paramref name="fieldType"/>-driven options.</summary>
    private static TypeMapping Select(FieldType dataType, Common.Forms.FieldType fieldType) =>
        new(dataType, SubTypeFor(fieldType), OptionsFor(fieldType));

    /// <summary>Converts wizard <see cref="Option"/> rows to a distinct key to value dictionary.</summary>
    private static Dictionary<string, string>? ToOptions(IEnumerable<Common.Wizards.Option>? answerOptions) =>
        answerOptions?
            .DistinctBy(option => option.Key)
            .ToDictionary(option => option.Key, option => option.Value);

    /// <summary>Returns <see langword="true"/> when the country display label refers to Poland (e.g. "Polska", optional district suffix).</summary>
    private static bool IsPoland(string countryName) =>
        countryName.Equals("Polska", StringComparison.OrdinalIgnoreCase) ||
        countryName.StartsWith("Polska (", StringComparison.OrdinalIgnoreCase);

    /// <summary>
    /// Builds a country-code to display-name dictionary from reference data. Names that share the same code
    /// are combined by listing the further names in parentheses after the first one.
    /// Codes with a single name keep that name unchanged.
    /// </summary>
    internal static Dictionary<string, string> BuildCountriesDictionary()
    {
        // Holds the first name seen for each code plus any further names, in reference-data order;
        // the list stays null until a code repeats.
        var codeToNames = new Dictionary<string, (string Primary, List<string>? Aliases)>(
            Geography.Instance.Kraje.Count, StringComparer.OrdinalIgnoreCase);

        foreach (Common.Geography.Kraj k in Geography.Instance.Kraje)
        {
            // Returns a reference into the dictionary slot, so assigning to entry or its Aliases
            // writes straight into the stored tuple with no second lookup.
            ref var entry = ref CollectionsMarshal.GetValueRefOrAddDefault(codeToNames, k.Code, out bool exists);
            if (!exists)
            {
                // The first name for a code becomes the primary label and keeps that place even
                // when more names follow.
                entry = (k.Name, null);
                continue;
            }

            // The list is created only when a second name appears, so codes with one name allocate
            // nothing.
            entry.Aliases ??= [];
            // Skips case-insensitive repeats of an alias; a repeat of the primary name is not
            // checked and still gets added.
            if (!entry.Aliases.Contains(k.Name, StringComparer.OrdinalIgnoreCase))
            {
                entry.Aliases.Add(k.Name);
            }
        }

        // One builder is reused for every code, so it must be cleared before each label.
        var result = new Dictionary<string, string>(codeToNames.Count, StringComparer.OrdinalIgnoreCase);
        var sb = new StringBuilder(64);
        // Example: code "XX" with names A, B and C gives "A (B, C)", while a code with only A
        // gives "A".
        foreach ((string code, (string primary, List<string>? aliases)) in codeToNames)
        {
            // Aliases is null for single-name codes; the count check covers an empty list as well.
            if (aliases is null || aliases.Count == 0)
            {
                result[code] = primary;
                continue;
            }

            sb.Clear();
            sb.Append(primary).Append(" (");
            for (int i = 0; i < aliases.Count; i++)
            {
                if (i > 0)
                {
                    sb.Append(", ");
                }

                sb.Append(aliases[i]);
            }

            sb.Append(')');
            result[code] = sb.ToString();
        }

        return result;
    }
}

/// <summary>
/// File-scoped, so these names are visible only inside this file.
/// </summary>
file static class QuestionFieldNames
{
    public const string KodPocztowy = "KodPocztowy";
    public const string DzieciChildren = "Liczba:Dzieci";
    public const string PrintIMG = "OpcjeDodawania:IMG";
    public const string PrintPDF = "OpcjeDodawania:PDF";
    public const string PrintRecznie = "OpcjeDodawania:Recznie";
    public const string ePIT = "OpcjeDodawania:ePit";
    public const string VirtualOtherIncome = "Opcje:InnePrzychody";
    public const string ZgodaLicencyjna = "ZgodaLicencyjna:ZgodaLicencyjna";
    public const string MobywatelFetchData = "LogowanieQR:Perform";
}

file static class MappedOption
{
    public const string ChildrenFieldName = "ChildrenTaxReliefInfo";
}
