/*
 * Turns a supported form type into the field setup a client form uses. GetFieldsConfiguration
 * reads the form's page field list from the model, drops the fields excluded for that form, and
 * maps each remaining field's type through FieldMapper.PageMap. The other public methods answer
 * per-form lookups: which field keys get a forced type, which key holds the tax office, and which
 * form type a free-text form name refers to. The only state is the static formTypes table.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using Common.Forms;
using global::Infrastructure.Mappers;
using FieldType = ApplicationLogic.Enums.FieldType;

namespace Infrastructure.Services;

public class ConfigurationFieldsMapper : IConfigurationFieldsMapper
{
    public IReadOnlyCollection<FieldConfiguration> GetFieldsConfiguration(FormType formType)
    {
        // GetFormName throws NotSupportedException for any form type other than the three it maps,
        // so this method fails before reading anything for those.
        var fieldsDisplay = Model.AFModel.GetPageFieldsConfiguration(GetFormName(formType));
        var excludedFields = GetConfigurationExcludedFields(formType);

        var fieldConfigurations = new List<FieldConfiguration>();

        fieldConfigurations.AddRange(fieldsDisplay
            .Where(fd => !excludedFields.Contains(fd.Name))
            .Select(cf =>
            {
                // PageMap turns the page's own field type into the client type, an optional
                // subtype and an options set, all three carried into the result.
                var (type, subType, options) = FieldMapper.PageMap(cf.FieldType);

                return new FieldConfiguration
                {
                    Key = cf.Name,
                    Group = cf.WizardMobileGroup,
                    Label = cf.WizardMobileName,
                    FieldType = type,
                    FieldSubType = subType,
                    Options = options
                };
            }));


        return fieldConfigurations;
    }

    public FieldType? FindOverriddenFieldType(string key, string value, FormType formType)
    {
        // && binds tighter than ||, so each line is one form-and-key pair and a key only counts
        // for its own form; for example, key "12" on PIT8C falls through and yields null.
        if (formType == FormType.PIT11 && key == "12" ||
            formType == FormType.PIT8C && key == "10" ||
            formType == FormType.PIT40A11A && key == "20") return FieldType.Checkbox;

        var isBankIdentifierField = formType == FormType.PIT11  &&
                                    (key == "118" || key == "119" || key == "120");

        // null means there is no override for this key on this form.
        return isBankIdentifierField ? FieldType.Nrb : null;
    }


    public FormType? GetFormType(string formName)
    {
        if (string.IsNullOrEmpty(formName)) return null;

        // Keeps only letters and digits, then upper-cases them, so "pit-40a" and "PIT 40A" both
        // become "PIT40A" and resolve to PIT40A11A.
        var normalized = new string(formName.Where(char.IsLetterOrDigit).ToArray())
            .ToUpperInvariant();

        return formTypes.TryGetValue(normalized, out var formType) ? formType : null;
    }

    public string? FindTaxOfficeField(FormType formType) => formType switch
    {
        FormType.PIT11 => "6",
        FormType.PIT8C => "5",
        FormType.PIT40A11A => "5",
        _ => null
    };

    /// <summary>
    /// Keys are already normalized names; PIT40A and PIT11A are aliases for the combined PIT40A11A
    /// type.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, FormType> formTypes = new Dictionary<string, FormType>
    {
        ["PIT11"] = FormType.PIT11,
        ["PIT8C"] = FormType.PIT8C,
        ["PIT40A11A"] = FormType.PIT40A11A,
        ["PIT40A"] = FormType.PIT40A11A,
        ["PIT11A"] = FormType.PIT40A11A
    };

    private static Model.Forms.FormName GetFormName(FormType formType)
    {
        return formType switch
        {
            FormType.PIT11 => Model.Forms.FormName.PIT11,
            FormType.PIT8C => Model.Forms.FormName.PIT8C,
            FormType.PIT40A11A => Model.Forms.FormName.PIT40A11A,
            _ => throw new NotSupportedException($"Unsupported form type: {formType}")
        };
    }

    /// <summary>
    /// Only PIT40A11A has excluded field names; every other form gets an empty collection, so none
    /// of its fields are filtered out.
    /// </summary>
    private static IReadOnlyCollection<string> GetConfigurationExcludedFields(FormType formType)
    {
        if (formType == FormType.PIT40A11A)
        {
            const string typField = "Wybierz_Rodzaj_PIT";
            const string adviceField = "19";
            const string paymentField = "37_Zaliczka";
            const string paymentField2 = "57_Zaliczka";
            return new[] { typField, adviceField, paymentField, paymentField2 };
        }

        return [];
    }
}
