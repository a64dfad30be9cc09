/*
 * Declares form-field configuration lookups keyed by FormType. FindOverriddenFieldType and
 * GetFormType return nullable values, so callers must handle the case where nothing matches.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models;

namespace ApplicationLogic.Abstraction;

public interface IConfigurationFieldsMapper
{
    FieldType? FindOverriddenFieldType(string key, string value, FormType formType);
    IReadOnlyCollection<FieldConfiguration> GetFieldsConfiguration(FormType formType);
    FormType? GetFormType(string formName);
    string FindTaxOfficeField(FormType formType);
}
