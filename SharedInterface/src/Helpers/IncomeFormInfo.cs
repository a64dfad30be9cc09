/*
 * Gives an income form's preview title and text: PIT28 gets a fixed text, and every other form
 * type gets a text naming the form.
 */
using ApplicationLogic.Enums;
using SharedInterface.Resources.Translations.Wizard;

namespace SharedInterface.Helpers;

public static class IncomeFormInfo
{
    public static string Title(string formName) =>
        string.Format(PagePreviewViewResources.IncomeFormTitle, formName);

    public static string Text(FormType formType, string formName) =>
        formType switch
        {
            FormType.PIT28 => PagePreviewViewResources.IncomeFormText,
            _ => string.Format(PagePreviewViewResources.IncomeFormMoreText, formName)
        };
}
