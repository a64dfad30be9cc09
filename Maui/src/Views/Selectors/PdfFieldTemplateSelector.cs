/*
 * Maps PDF step fields to a file-dialog, button or standard template, and returns null for items
 * that are not question fields.
 */
using Maui.ViewModels;
using Maui.ViewModels.Wizard;

namespace Maui.Views.Selectors;

public class PdfFieldTemplateSelector : DataTemplateSelector
{
    public DataTemplate? StandardTemplate { get; set; }

    public DataTemplate? ButtonTemplate { get; set; }

    public DataTemplate? FileDialogTemplate { get; set; }

    protected override DataTemplate? OnSelectTemplate(object item, BindableObject container)
    {
        // IsFileDialog is checked before IsButton, so a field with both flags set gets
        // FileDialogTemplate.
        if (item is QuestionFieldViewModel field)
        {
            if (field.IsFileDialog)
            {
                return FileDialogTemplate;
            }

            if (field.IsButton)
            {
                return ButtonTemplate;
            }
            return StandardTemplate;
        }

        return null;
    }
}
