using System.Xml;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.WizardsWizard;

namespace Tests.Model;

// A new return in Wizard mode starts on the tax-way step and moves the way 002's
// WizardFlowService moves it: a customizable element goes on through Next(customization), and
// returned errors keep it where it is. A wizard saved and opened again keeps the steps reached.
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

    // A wizard saved and opened again keeps the PIT/ZG questions the user had reached: the step
    // writes their flags into its element and reads them back from it.
    [Fact]
    public void PitZgStepOpensAgainWithTheQuestionsReached()
    {
        var model = new global::Model.AFModel(ApplicationMode.Wizard);
        var pit = Assert.IsType<PIT_38>(model.forms.LoadPit(FormName.PIT38, Rodzaj.Melsarel, true));
        model.forms.LoadAttachment(FormName.PIT38, FormName.PITZG, Rodzaj.Melsarel);
        var saved = new Wizard_PIT_ZG(pit._PIT_ZG[0], model.wizard);
        ((AQuestionForm)saved.GetAcSubElements()[0]).Enabled = true;
        var xml = new StringWriter();
        using (var writer = XmlWriter.Create(xml))
            saved.Serialize(writer);

        var opened = new Wizard_PIT_ZG(pit._PIT_ZG[0], model.wizard);
        using (var reader = XmlReader.Create(new StringReader(xml.ToString())))
        {
            reader.MoveToContent();
            opened.Deserialize(reader);
        }

        Assert.Equal([true, false], opened.GetAcSubElements().Select(form => form.Enabled));
    }
}
