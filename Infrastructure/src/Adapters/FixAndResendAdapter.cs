/*
 * Turns a fix-and-resend sub-wizard into an editable correction form and writes edits back to its
 * taxpayer data. MapToStep reads the error code, the error description and the auto-authorization
 * flag from the tile context, and picks which fields to show from MelsarelCheck and
 * RequireFormAuthorization. ApplyInput stores one field per call, chosen by its key. Validate
 * checks the same conditions MapToStep used to decide which fields appear. The key constants tie
 * all three together: a field's key in the step is the case ApplyInput matches and the key
 * Validate reports errors under.
 */
namespace Infrastructure.Adapters;

using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsStepsUpdates;
using Common;
using Common.Forms;
using Common.Wizards;
using Domain.Wizard;
using Infrastructure.Abstraction;
using Infrastructure.Mappers;
using Resources;
using System.Globalization;
using FieldType = ApplicationLogic.Enums.FieldType;

/// <summary>
/// Adapter for FixAndResendSubWizard - handles error correction and resubmission.
/// Responsibility: Convert FixAndResendSubWizard (ISubWizard) to FixAndResendStep and back.
/// Cannot adapt from Form (IForm) or Element (IElement) per design assumption.
/// </summary>
internal class FixAndResendAdapter(ITileContextService tileContextService) : WizardStepAdapterBase<IFixAndResendSubWizard, FixAndResendInput, FixAndResendStep>, IWizardStepValidator<IFixAndResendSubWizard>
{
    /// <summary>
    /// Polish formatting culture for decimal values (uses comma as decimal separator).
    /// </summary>
    private static readonly CultureInfo polishCulture = CultureInfo.GetCultureInfo("pl-PL");

    /// <summary>
    /// Field keys for the fix and resend form fields.
    /// </summary>
    private const string lastNameKey = "LastName";
    /// <summary>
    /// Each key is used three ways: as the WizardField key sent out, as the case in ApplyInput and
    /// as the error key in Validate, so renaming one affects all three.
    /// </summary>
    private const string firstNameKey = "FirstName";
    private const string peselKey = "PESEL";
    private const string dateOfBirthKey = "DataUrodzenia";
    private const string nipKey = "NIP";
    private const string formAuthorizationKey = "FormAuthorization";

    /// <summary>
    /// Used both to format the birth date for display and to parse it back, so 5 March 1990 is
    /// shown as 05-03-1990 and only that exact shape is accepted on input.
    /// </summary>
    private const string dateFormat = "dd-MM-yyyy";

    protected override ElementType? SupportedElementType => null;

    protected override SubWizardType? SupportedSubWizardType => SubWizardType.FixAndResend;

    public override FixAndResendStep MapToStep(IFixAndResendSubWizard element, PitFormDraft draft)
    {
        (string errorCode, string errorDescription, bool isAutoAuthorization) = tileContextService.GetTileContext();

        var fields = new List<WizardField>
        {
            CreateField(lastNameKey, CommonResources.LastNameLabel, FieldType.Text, element.TaxPayer.Nazwisko),
            CreateField(firstNameKey, CommonResources.FirstNameLabel, FieldType.Text, element.TaxPayer.PierwszeImie)
        };

        // Add PESEL and DataUrodzenia only when MelsarelCheck is Pesel
        if (element.MelsarelCheck == MelsarelCheck.Pesel)
        {
            fields.Add(CreateField(peselKey, CommonResources.PeselLabel, FieldType.Pesel, element.TaxPayer.PESEL));
            fields.Add(CreateField(dateOfBirthKey, CommonResources.DateOfBirthLabel, FieldType.Date, FormatDate(element.TaxPayer.DataUrodzenia)));
        }

        // Add NIP only when MelsarelCheck is NIP
        if (element.MelsarelCheck == MelsarelCheck.NIP)
        {
            fields.Add(CreateField(nipKey, CommonResources.NipLabel, FieldType.Nip, element.TaxPayer.NIP));
        }

        if (element.RequireFormAuthorization)
        {
            // The amount is shown with two decimals and a comma, so 1234.5 becomes 1234,50, which
            // is the form ApplyInput parses back with the same culture.
            fields.Add(CreateField(formAuthorizationKey, CommonResources.FormAuthorizationLabel, FieldType.Decimal, FormatIncome(element.FormAuthorization)));
        }

        // PESEL and NIP are passed in whatever MelsarelCheck is, even when their fields are not
        // shown.
        return new FixAndResendStep(
            "FixAndResend",
            "FixAndResend",
            "Poprawa danych autoryzacyjnych",
            errorCode,
            errorDescription,
            fields,
            element.TaxPayer.PESEL,
            element.TaxPayer.NIP,
            isAutoAuthorization);
    }

    public override StepApplyResult ApplyInput(IFixAndResendSubWizard element, FixAndResendInput input)
    {
        // A null value becomes an empty string, so clearing a text field stores an empty value
        // that Validate then reports.
        string value = input.Value ?? string.Empty;

        // An unknown key matches no case and changes nothing; it also produces no field updates
        // below.
        switch (input.FieldKey)
        {
            case lastNameKey:
                element.TaxPayer.Nazwisko = value;
                break;
            case firstNameKey:
                element.TaxPayer.PierwszeImie = value;
                break;
            case peselKey:
                element.TaxPayer.PESEL = value;
                break;
            case nipKey:
                element.TaxPayer.NIP = value;
                break;
            case dateOfBirthKey:
                // Only an exact dd-MM-yyyy date is stored; an unparseable or empty value leaves
                // the previous birth date in place rather than clearing it.
                if (DateTime.TryParseExact(value, dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime dateValue))
                {
                    element.TaxPayer.DataUrodzenia = new NullableDateTime(dateValue);
                }
                break;
            case formAuthorizationKey:
                // Likewise, text that fails to parse as a pl-PL number is ignored and the earlier
                // amount is kept.
                if (decimal.TryParse(value, NumberStyles.Number, polishCulture, out decimal decimalValue))
                {
                    element.FormAuthorization = decimalValue;
                }
                break;
        }

        // Generate field updates for name fields to keep UI in sync after auto-generation
        IReadOnlyList<WizardUpdate> updates = input.FieldKey switch
        {
            lastNameKey => [
                new WizardUpdate(lastNameKey, element.TaxPayer.Nazwisko, [])
            ],
            firstNameKey => [
                new WizardUpdate(firstNameKey, element.TaxPayer.PierwszeImie, [])
            ],
            _ => []
        };

        // Only name edits return an update, carrying the value read back from TaxPayer after
        // assignment; every other key returns an empty update list.
        return StepApplyResult.WithFieldUpdates(updates);
    }

    public IReadOnlyDictionary<string, string> Validate(IFixAndResendSubWizard element)
    {
        // An empty dictionary means the data passes; each entry is keyed by the field key so its
        // message can be shown against that field.
        var errors = new Dictionary<string, string>();

        if (string.IsNullOrWhiteSpace(element.TaxPayer.Nazwisko))
        {
            errors[lastNameKey] = CommonResources.FillLastName;
        }

        if (string.IsNullOrWhiteSpace(element.TaxPayer.PierwszeImie))
        {
            errors[firstNameKey] = CommonResources.FillFirstName;
        }

        // Validate PESEL and DataUrodzenia only for individual taxpayers (Fizyczna)
        if (element.MelsarelCheck == MelsarelCheck.Pesel)
        {
            if (string.IsNullOrWhiteSpace(element.TaxPayer.PESEL))
            {
                errors[peselKey] = CommonResources.FillPesel;
            }

            // The date is checked by hasValue rather than by text, because a failed parse in
            // ApplyInput never sets it.
            if (!element.TaxPayer.DataUrodzenia.hasValue)
            {
                errors[dateOfBirthKey] = CommonResources.FillDateOfBirth;
            }
        }

        // Validate NIP only for business taxpayers (Prawna)
        if (element.MelsarelCheck == MelsarelCheck.NIP && string.IsNullOrWhiteSpace(element.TaxPayer.NIP))
        {
            errors[nipKey] = CommonResources.FillNip;
        }

        // A missing or negative amount is flagged; zero passes.
        if (element.RequireFormAuthorization && (!element.FormAuthorization.hasValue || element.FormAuthorization.value < 0m))
        {
            errors[formAuthorizationKey] = CommonResources.FillFormAuthorization;
        }

        return errors;
    }

    /// <summary>
    /// Every field built here is editable, visible and required, sits in group FixAndResend, and
    /// has the same raw and display value.
    /// </summary>
    private static WizardField CreateField(string key, string label, FieldType type, string value)
    {
        // Name fields are always treated as sensitive
        bool isAutoFilled = key is firstNameKey or lastNameKey;

        return new WizardField(
            Key: key,
            Label: label,
            Group: "FixAndResend",
            DataType: type,
            SubType: FieldSubType.None,
            Value: value,
            DisplayValue: value,
            Editable: true,
            Visible: true,
            Required: true,
            RequireSubwizard: false,
            Help: null,
            SubTitle: null,
            MinInclusive: null,
            MaxInclusive: null,
            Options: null,
            IconType: IconType.None,
            IsSensitive: isAutoFilled || FieldMapper.IsSensitive(key, type));
    }

    private static string? FormatDate(NullableDateTime date)
    {
        // A missing date yields null, so the field starts with no value.
        return date.hasValue ? date.value.ToString(dateFormat) : null;
    }

    private static string? FormatIncome(NullableDecimal income)
    {
        // A missing amount likewise yields null.
        return income.hasValue ? income.value.ToString("F2", polishCulture) : null;
    }
}
