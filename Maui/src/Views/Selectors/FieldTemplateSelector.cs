/*
 * Picks the data template for a wizard question field by testing its kind flags one at a time and
 * returning the template of the first flag that is set. Each template is a settable property, so a
 * template left unset yields null for its kind of field. Items that are not a
 * QuestionFieldViewModel, and fields with none of the flags set, also get null.
 */
using Maui.ViewModels;
using Maui.ViewModels.Wizard;

namespace Maui.Views.Selectors;

public class FieldTemplateSelector : DataTemplateSelector
{
    public DataTemplate? InputTemplate { get; set; }

    public DataTemplate? DecimalInputTemplate { get; set; }

    public DataTemplate? IntInputTemplate { get; set; }

    public DataTemplate? PhoneInputTemplate { get; set; }

    public DataTemplate? PeselInputTemplate { get; set; }

    public DataTemplate? NipInputTemplate { get; set; }

    public DataTemplate? NrbInputTemplate { get; set; }

    public DataTemplate? DateInputTemplate { get; set; }

    public DataTemplate? CheckboxTemplate { get; set; }

    public DataTemplate? CounterTemplate { get; set; }

    public DataTemplate? DropdownTemplate { get; set; }

    public DataTemplate? YearTemplate { get; set; }

    public DataTemplate? PrimaryButtonTemplate { get; set; }

    public DataTemplate? StandardButtonTemplate { get; set; }

    public DataTemplate? SubwizardButtonTemplate { get; set; }

    public DataTemplate? ManualTemplate { get; set; }

    public DataTemplate? ReadOnlyTemplate { get; set; }

    public DataTemplate? EditorTemplate { get; set; }

    /// <summary>
    /// The checks run in a fixed order, so a field with several flags set gets the earliest one.
    /// The three button kinds come before every input kind, and a field that is both IsTextInput
    /// and IsReadOnly gets InputTemplate, not ReadOnlyTemplate. Reordering these checks changes
    /// which template such fields receive.
    /// </summary>
    protected override DataTemplate? OnSelectTemplate(object item, BindableObject container)
    {
        if (item is QuestionFieldViewModel field)
        {
            if (field.IsPrimaryButton)
            {
                return PrimaryButtonTemplate;
            }

            if (field.IsStandardButton)
            {
                return StandardButtonTemplate;
            }

            if (field.RequiresSubwizard)
            {
                return SubwizardButtonTemplate;
            }

            if (field.IsTextInput)
            {
                return InputTemplate;
            }

            if (field.IsDecimalInput)
            {
                return DecimalInputTemplate;
            }

            if (field.IsPhone)
            {
                return PhoneInputTemplate;
            }

            if (field.IsPesel)
            {
                return PeselInputTemplate;
            }

            if (field.IsNip)
            {
                return NipInputTemplate;
            }

            if (field.IsNrb)
            {
                return NrbInputTemplate;
            }

            if (field.IsReadOnly)
            {
                return ReadOnlyTemplate;
            }

            if (field.IsEditor)
            {
                return EditorTemplate;
            }

            if (field.IsDateInput)
            {
                return DateInputTemplate;
            }

            if (field.IsCheckbox)
            {
                return CheckboxTemplate;
            }

            if (field.IsCounterInput)
            {
                return CounterTemplate;
            }

            if (field.IsDropdown)
            {
                return DropdownTemplate;
            }

            if (field.IsYear)
            {
                return YearTemplate;
            }

            if (field.IsManual)
            {
                return ManualTemplate;
            }

            // IsIntInput is tested last, so any other flag set on the same field takes precedence
            // over it.
            if (field.IsIntInput)
            {
                return IntInputTemplate;
            }
        }

        return null;
    }
}
