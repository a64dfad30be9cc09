using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;

namespace Tests.Model;

// A new return in Wizard mode starts on the tax-way step and moves the way 002's
// WizardFlowService moves it: a customizable element goes on through Next(customization), and
// returned errors keep it where it is.
public class AFModelWizardTests
{
    [Fact]
    public void Wizard_starts_on_the_tax_way_and_Next_moves_on_with_the_filing_method_it_shows()
    {
        var model = new global::Model.AFModel(ApplicationMode.Wizard);
        var taxWay = Assert.IsAssignableFrom<ITaxWay>(model.GetCurrentModelClass());
        var step = Assert.IsAssignableFrom<ICustomizableElement>(taxWay);

        // The step shows Indywidualnie ticked at start, and that is the way it holds.
        Assert.Equal(SposobZlozenia.Indywidualnie, taxWay.TaxMethod);
        var errors = step.Next(default(Customization));

        Assert.True(errors is null || errors.Count == 0);
        Assert.NotSame(taxWay, model.GetCurrentModelClass());
    }
}
