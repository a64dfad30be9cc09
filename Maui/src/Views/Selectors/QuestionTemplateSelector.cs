/*
 * Maps a question to one of seven page templates by matching its Layout against six named layouts,
 * with StandardTemplate as the default for everything else.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsSteps;
using Maui.ViewModels;
using Maui.ViewModels.Wizard;

namespace Maui.Views.Selectors;

/// <summary>
/// Chooses the whole question page layout from FormQuestion.Layout.
/// </summary>
public class QuestionTemplateSelector : DataTemplateSelector
{
    /// <summary>
    /// StandardTemplate is the only template returned from more than one branch, so it should be
    /// assigned whenever the others are.
    /// </summary>
    public DataTemplate? StandardTemplate { get; set; }

    public DataTemplate? MonthSelectorTemplate { get; set; }

    public DataTemplate? OptionsTemplate { get; set; }

    public DataTemplate? LoginDataTemplate { get; set; }

    public DataTemplate? MObywatelTemplate { get; set; }

    public DataTemplate? LicenseAgreementTemplate { get; set; }

    public DataTemplate? PdfTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Any layout value not listed, and any item that is not a FormQuestion, falls back to
        // StandardTemplate.
        if (item is FormQuestion form)
        {
            // A layout matched by name returns its own property as it is, so an unassigned
            // property there yields null rather than StandardTemplate.
            return form.Layout switch
            {
                QuestionFormLayout.MonthSelector => MonthSelectorTemplate,
                QuestionFormLayout.Options => OptionsTemplate,
                QuestionFormLayout.LoginData => LoginDataTemplate,
                QuestionFormLayout.MObywatel => MObywatelTemplate,
                QuestionFormLayout.LicenseAgreement => LicenseAgreementTemplate,
                QuestionFormLayout.Pdf => PdfTemplate,
                _ => StandardTemplate
            };
        }

        return StandardTemplate;
    }
}
