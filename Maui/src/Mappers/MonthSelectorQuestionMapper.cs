/*
 * Maps a month-selector question into view models on every platform except WinUI. The first field
 * becomes an ordinary question field, and any remaining fields go together to one month selector
 * control. On WinUI, CanHandle declines the question, so another question mapper takes it.
 */
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Models.WizardsObjects;
using Maui.Abstraction;
using Maui.Models;

namespace Maui.Mappers;

using Microsoft.Maui.Devices;
using Models;

public class MonthSelectorQuestionMapper : IFormQuestionMapperStrategy
{
    private readonly IWizardFieldViewModelFactory factory;

    public MonthSelectorQuestionMapper(IWizardFieldViewModelFactory factory)
    {
        this.factory = factory;
    }

    private static bool IsDesktop => DeviceInfo.Platform == DevicePlatform.WinUI;

    public bool CanHandle(FormQuestion question)
    {
        // On desktop, use the standard mapper, on mobile the month selector
        return question.Layout == ApplicationLogic.Enums.QuestionFormLayout.MonthSelector && !IsDesktop;
    }

    public IEnumerable<IWizardFieldViewModel> Map(FormQuestion question, string stepId, WizardFieldMapContext ctx)
    {
        var fields = question.Fields;
        // A question with no fields yields nothing. With exactly one field, only the question
        // field is produced and no month selector.
        if (fields.Count < 1)
            yield break;

        var firstField = fields[0];
        var firstFieldViewModel = factory.CreateQuestionField(
            firstField,
            stepId,
            ctx.IsSubWizard,
            ctx.AnyFieldHasHelp);
        yield return firstFieldViewModel;

        if (fields.Count > 1)
        {
            // Takes every field from index 1 on. For example, 13 fields give one question field
            // plus a selector built from the other 12.
            var monthFields = fields.Skip(1).ToList();
            var monthSelector = factory.CreateMonthSelector(monthFields);
            yield return monthSelector;
        }
    }
}
