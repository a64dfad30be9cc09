using System.Xml;
using Common;
using Common.Forms;
using Model;
using Model.Forms;
using SkiaSharp;

namespace Tests.Model;

// Forms mode shows a return page by page through each page's GetPage, over its background
// image, and saves the return to the account as the model's XML. Each main form is loaded
// with every attachment it takes, PIT-37 also with the income documents and the UPO pages.
public class FormPagesTests
{
    public static TheoryData<FormName> MainForms => [FormName.PIT37, FormName.PIT36, FormName.PIT36L, FormName.PIT28, FormName.PIT38, FormName.PIT39];

    static readonly Dictionary<FormName, FormName[]> attachments = new()
    {
        [FormName.PIT37] = [FormName.PITD, FormName.PIT2K, FormName.PITO, FormName.ORDZU],
        [FormName.PIT36] = [FormName.PITD, FormName.PIT2K, FormName.PITO, FormName.PITB, FormName.PITM, FormName.PITDS, FormName.PITZ, FormName.PITZG, FormName.PITWOT, FormName.ORDZU],
        [FormName.PIT36L] = [FormName.PITB, FormName.PITZG, FormName.PITDS, FormName.PITZ, FormName.PITO, FormName.PITWOT, FormName.ORDZU],
        [FormName.PIT28] = [FormName.PITD, FormName.PIT2K, FormName.PITO, FormName.PIT28B, FormName.ORDZU],
        [FormName.PIT38] = [FormName.PITZG, FormName.ORDZU],
        [FormName.PIT39] = [FormName.PITZG, FormName.ORDZU],
    };

    static AFModel Load(FormName main)
    {
        var model = new AFModel(ApplicationMode.ActiveForm);
        model.BindGeography(global::VELDANIA.Factories.Geography.Instance);
        model.forms.LoadPit(main, Rodzaj.Melsarel, true);
        foreach (var attachment in attachments[main])
            model.forms.LoadAttachment(main, attachment, Rodzaj.Melsarel);
        model.forms.GeneratePitList();
        return model;
    }

    static IEnumerable<(string Where, IPage Page)> Pages(AFModel model, FormName main)
    {
        var pits = model.forms.PitList.ToList();
        if (main == FormName.PIT37)
        {
            var form = model.forms;
            pits.AddRange([new PIT_11(form, null, AFModel.CurrentYear), new PIT_40A_11A(form, null, AFModel.CurrentYear), new PIT_8C(form, null, AFModel.CurrentYear),
                new UPO(form, form._PIT_37), new UPOerror(form, form._PIT_37)]);
        }
        return pits.SelectMany(pit => pit.Pages.Select((page, i) => ($"{main} {pit.GetType().Name} {i + 1}", page)));
    }

    // A value of each field type as a user types it in.
    static string? Typed(FieldType type) => type switch
    {
        FieldType.Checkbox or FieldType.Radio => "true",
        FieldType.GenericText or FieldType.TextMultiline => "ABC",
        FieldType.Nip => "5261040828",
        FieldType.Pesel => "44051401359",
        FieldType.Regon => "123456785",
        FieldType.Nrb => "61109010140000071219812874",
        FieldType.Krs => "0000012345",
        FieldType.Email => "a@b.pl",
        FieldType.Postcode => "00-001",
        FieldType.GenericNumber or FieldType.Currency or FieldType.Do10groszy or FieldType.Integer or FieldType.Percent => "12",
        FieldType.Date_dd_mm_yyyy => "14-05-1944",
        FieldType.Date_yyyy => "2025",
        FieldType.SelectKraj => "PL",
        FieldType.SelectKrajNonPL => "DE",
        FieldType.SelectUrządSkarbowy => "1435",
        _ => null,
    };

    // The fields a user types into (UPO pages only show the ministry's answer).
    static IEnumerable<FieldDisplay> Typeable(IPage page) => page.Parent is UPO_dummy ? [] :
        page.GetPage().Select(f => f.FieldDisplay).Where(d => !d.ReadOnly && !d.SubWizardField && Typed(d.FieldType) is not null);

    static List<string> Fill(AFModel model, FormName main)
    {
        var failures = new List<string>();
        foreach (var (where, page) in Pages(model, main))
            foreach (var field in Typeable(page))
                try { page.SetValue(field.Name, Typed(field.FieldType)!); }
                catch (Exception e) { failures.Add($"{where} {field.Name}: {e.Message}"); }
        return failures;
    }

    [Theory]
    [MemberData(nameof(MainForms))]
    public void EveryPageBuildsItsFieldsEmptyAndFilled(FormName main)
    {
        var model = Load(main);
        var failures = new List<string>();
        void Build(string when)
        {
            foreach (var (where, page) in Pages(model, main))
                try { page.GetPage(); }
                catch (Exception e) { failures.Add($"{where} {when}: {e.Message}"); }
        }

        Build("empty");
        failures.AddRange(Fill(model, main));
        Build("filled");

        Assert.Empty(failures);
    }

    // The amount to pay and the refund exclude each other: a return that has neither (a blank one)
    // shows no error for them, one with both typed in shows it on the amount to pay.
    [Theory]
    [InlineData(FormName.PIT36L, "145", "146", null, null, false)]
    [InlineData(FormName.PIT37, "142", "143", "100", "50", true)]
    public void PaymentAndRefundConflictOnlyWhenBothAreFilled(FormName main, string pay, string refund, string? typedPay, string? typedRefund, bool conflict)
    {
        var model = Load(main);
        IPage PageOf(string name) => Pages(model, main).Select(p => p.Page).First(p => p.GetPage().Any(f => f.FieldDisplay.Name == name));
        if (typedPay is not null)
            PageOf(pay).SetValue(pay, typedPay);
        if (typedRefund is not null)
            PageOf(refund).SetValue(refund, typedRefund);

        var errors = PageOf(pay).GetPage().Single(f => f.FieldDisplay.Name == pay).Validators ?? [];
        Assert.Equal(conflict, errors.Any(e => e.StartsWith("Nie można jednocześnie uzupełniać")));
    }

    // Field 49 opens the spouse's maternity-benefit helper: the taxed total it shows is the
    // spouse's (120), not the taxpayer's (83).
    [Fact]
    public void SpouseMaternityHelperShowsTheSpouseTotal()
    {
        var model = Load(FormName.PIT37);
        var pit = model.forms._PIT_37;
        (pit.P_82_zPIT11_mac, pit.P_119_zPIT11_mac) = (new(FieldType.Currency, 100), new(FieldType.Currency, 200));
        pit.ClearCache();

        pit.Pages[1].SubWizardClick("49");

        var helper = Assert.IsType<global::Model.WizardsWizard.Wizard_SubWizardPrzychodyPraca>(model.GetCurrentSubWizardClass());
        Assert.Equal(200m, helper._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany.value);
    }

    // The page preview reads the background as Model.Images.<GetPageBackground()> and takes the
    // page's size from the image.
    [Theory]
    [MemberData(nameof(MainForms))]
    public void EveryPageHasItsBackgroundImage(FormName main)
    {
        foreach (var (where, page) in Pages(Load(main), main))
        {
            using var image = typeof(AFModel).Assembly.GetManifestResourceStream("Model.Images." + page.GetPageBackground());
            Assert.True(image is not null, where);
            using var data = SKData.Create(image);
            Assert.Equal((2480, 3508), (SKBitmap.DecodeBounds(data).Width, SKBitmap.DecodeBounds(data).Height));
        }
    }

    // What a save writes, the open reads back: every typed field, the year and the dates of birth.
    [Theory]
    [MemberData(nameof(MainForms))]
    public void FilledReturnSavedAndOpenedAgainShowsTheSameValues(FormName main)
    {
        var model = Load(main);
        Assert.Empty(Fill(model, main));
        var pit = (APit)model.forms.PitList[0];
        pit.MelsarelDataUrodzenia = new NullableDateTime(1944, 5, 14);
        pit.MalzonekDataUrodzenia = new NullableDateTime(1950, 12, 31);
        var before = Values(model);

        var saved = new StringWriter();
        using (var writer = XmlWriter.Create(saved))
        {
            writer.WriteStartDocument();
            model.Serialize(writer);
        }
        var opened = new AFModel(ApplicationMode.ActiveForm);
        opened.BindGeography(global::VELDANIA.Factories.Geography.Instance);
        using (var reader = XmlReader.Create(new StringReader(saved.ToString()), new XmlReaderSettings { IgnoreWhitespace = true }))
        {
            reader.MoveToContent();
            opened.Desrialize(reader);
        }

        Assert.Equal(before, Values(opened));
        var reopened = (APit)opened.forms.PitList[0];
        Assert.Equal((2025, "14-05-1944"), (reopened.Rok.Year, reopened.MelsarelDataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy)));

        Dictionary<string, string> Values(AFModel m) => m.forms.PitList
            .SelectMany(p => p.Pages.Select((page, i) => (Where: $"{p.GetType().Name} {i + 1}", page)))
            .SelectMany(x => Typeable(x.page).Select(d => ($"{x.Where} {d.Name}", x.page.GetUserValue(d.Name))))
            .ToDictionary(v => v.Item1, v => v.Item2);
    }
}
