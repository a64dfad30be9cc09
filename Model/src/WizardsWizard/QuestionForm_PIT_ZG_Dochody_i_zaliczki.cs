/*
 * Shows one wizard page of income and tax amounts as seven question groups, each shown or hidden
 * by a flag on the owning Wizard_PIT_ZG. GetQuestionForm builds the groups from the wizard's
 * stored amounts. SetValue stores one typed amount, clears the shared cache and re-sends every row
 * with fresh visibility and validators, and GetUserValue returns the text that SetValue last
 * stored. Rows that cannot be typed are edited through SubWizardClick, which opens a sub-wizard
 * bound by lambdas to the PIT_ZG form or to the PIT/O attachment of its parent return. Next
 * validates only visible rows and advances the wizard collection only when none fail, while Back
 * and the edit members simply delegate to that collection.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;

namespace Model.WizardsWizard;

/// <summary>
/// The page holds no amounts of its own. Every value it shows or stores lives on the Wizard_PIT_ZG
/// passed in, or on the PIT_ZG form that wizard holds, so two instances over the same wizard see
/// and change the same data.
/// </summary>
public class QuestionForm_PIT_ZG_Dochody_i_zaliczki : AQuestionForm
{
    /// <summary>
    /// Every getter, setter, visibility flag and validator on this page is reached through this
    /// reference, so it must be non-null before any member is used. Being readonly, it stays the
    /// same object for the page's lifetime.
    /// </summary>
    private readonly Wizard_PIT_ZG _wizard;

    /// <summary>
    /// The argument is stored without a null check. A null wizard fails only later, on the first
    /// member that dereferences _wizard, such as Visible or Parent's consumers.
    /// </summary>
    public QuestionForm_PIT_ZG_Dochody_i_zaliczki(Wizard_PIT_ZG wizard)
    {
        _wizard = wizard;
    }

    /// <summary>
    /// Exposes the constructor's wizard as the parent. Because _wizard is readonly, this never
    /// changes after construction.
    /// </summary>
    public override AWizard Parent => _wizard;

    /// <summary>
    /// The page is shown when any one of its groups is visible. With every group hidden it is
    /// skipped entirely.
    /// </summary>
    public override bool Visible =>
        _wizard.P_PIT36ustep8_Visible || _wizard.P_PIT36ustep9_Visible || _wizard.P_PIT36L_Visible ||
        _wizard.P_PIT38_Visible || _wizard.P_PIT39_Visible || _wizard.P_AbolicjaNiemozliwa_Visible ||
        _wizard.P_Abolicja_Visible;

    /// <summary>
    /// Builds the page description afresh on each call from the wizard's current state. Groups are
    /// added even when hidden, with their visibility carried in the definition, so the returned
    /// list always has seven entries in a fixed order.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        // The capacity matches the seven groups added below.
        List<QuestionDefinition> form = new(7);

        // The answersCount here and in each later group equals the number of AddAnswer calls that
        // follow: 6 here, then 10, 4, 8, 5, 0 and 6.
        var question = new QuestionDefinition(name: "PIT36ustep8", displayText: _wizard.P_PIT36ustep8_DisplayText,
            help: "", visible: _wizard.P_PIT36ustep8_Visible, answersCount: 6);

        // Each answer name is the group name, a colon and a suffix. SetValue, GetUserValue,
        // SubWizardClick and Next all switch on exactly these strings, so renaming one here means
        // renaming it in all four places.
        question.AddAnswer(new AnswerDefinition("PIT36ustep8:8",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_8.ToString(FieldType.Currency),
            "Podaj sumę dochodów ze stosunku pracy po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep8_8_Visible, false, true));
        // Rows in this group pass an empty help string and false as the first of the two trailing
        // flags. That flag is true exactly on the rows SubWizardClick can open, and none of these
        // six are among them.
        question.AddAnswer(new AnswerDefinition("PIT36ustep8:11",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_11.ToString(FieldType.Currency),
            "Podaj sumę przychodów z pozarolniczej działalności gospodarczej po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep8_11_Visible, false, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep8:12",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_12.ToString(FieldType.Currency),
            "Podaj sumę dochodów z pozarolniczej działalności gospodarczej po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep8_12_Visible, false, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep8:15",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_15.ToString(FieldType.Currency),
            "Podaj sumę dochodów z działalności wykonywanej osobiście (m.in. umowy zlecenie i o dzieło) po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep8_15_Visible, false, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep8:18",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_18.ToString(FieldType.Currency),
            "Podaj sumę dochodów z praw autorskich i innych praw majątkowych po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep8_18_Visible, false, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep8:21",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_21.ToString(FieldType.Currency),
            "Podaj sumę innych dochodów (w tym emerytury, renty, stypendia) po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep8_21_Visible, false, true));

        // The list keeps a reference to this object. Reassigning the question variable for the
        // next group therefore leaves the added group untouched.
        form.Add(question);

        // The ten rows form five pairs of income and tax paid: 9 with 10, 13 with 14, 16 with 17,
        // 19 with 20, and 22 with 23. Both rows of a pair open the same sub-wizard in
        // SubWizardClick.
        question = new QuestionDefinition(name: "PIT36ustep9", displayText: _wizard.P_PIT36ustep9_DisplayText,
            help: "", visible: _wizard.P_PIT36ustep9_Visible, answersCount: 10);

        // Income rows in this group take their help text from the static PIT_ZG field descriptors,
        // while the matching tax rows pass an empty help string. This income row has no SetValue
        // case, so its value changes only through the sub-wizard.
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:9",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_9.ToString(FieldType.Currency),
            "Podaj sumę kwot dochodów ze stosunku pracy po przeliczeniu na złote:",
            AnswerType.Decimal, PIT_ZG._field_p_9.Help, _wizard.P_PIT36ustep9_9_Visible, true, true));
        // The tax row of the pair has SetValue and GetUserValue cases. It can therefore be typed
        // directly as well as edited in the sub-wizard.
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:10",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_10.ToString(FieldType.Currency),
            "Podaj sumę kwot podatku zapłaconego za granicą ze stosunku pracy po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep9_10_Visible, true, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:13",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_13.ToString(FieldType.Currency),
            "Podaj sumę kwot dochodów z pozarolniczej działalności gospodarczej po przeliczeniu na złote:",
            AnswerType.Decimal, PIT_ZG._field_p_13.Help, _wizard.P_PIT36ustep9_13_Visible, true, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:14",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_14.ToString(FieldType.Currency),
            "Podaj sumę kwot podatku zapłaconego za granicą z pozarolniczej działalności gospodarczej po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep9_14_Visible, true, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:16",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_16.ToString(FieldType.Currency),
            "Podaj sumę kwot dochodów z działalności wykonywanej osobiście (m.in. umowy zlecenie i o dzieło) po przeliczeniu na złote:",
            AnswerType.Decimal, PIT_ZG._field_p_16.Help, _wizard.P_PIT36ustep9_16_Visible, true, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:17",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_17.ToString(FieldType.Currency),
            "Podaj sumę kwot podatku zapłaconego za granicą z działalności wykonywanej osobiście po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep9_17_Visible, true, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:19",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_19.ToString(FieldType.Currency),
            "Podaj sumę kwot dochodów z praw autorskich oraz innych praw majątkowych po przeliczeniu na złote:",
            AnswerType.Decimal, PIT_ZG._field_p_19.Help, _wizard.P_PIT36ustep9_19_Visible, true, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:20",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_20.ToString(FieldType.Currency),
            "Podaj sumę kwot podatku zapłaconego za granicą z praw autorskich oraz innych praw majątkowych po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep9_20_Visible, true, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:22",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_22.ToString(FieldType.Currency),
            "Podaj sumę kwot innych dochodów po przeliczeniu na złote (w tym emerytury, renty, stypendia):",
            AnswerType.Decimal, PIT_ZG._field_p_22.Help, _wizard.P_PIT36ustep9_22_Visible, true, true));
        question.AddAnswer(new AnswerDefinition("PIT36ustep9:23",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_23.ToString(FieldType.Currency),
            "Podaj sumę kwot podatku zapłaconego za granicą z innych przychodów po przeliczeniu na złote:",
            AnswerType.Decimal, "", _wizard.P_PIT36ustep9_23_Visible, true, true));

        form.Add(question);

        // The PIT36L, PIT38 and PIT39 rows call the AddAnswer overload without a per-row
        // visibility argument. Their display depends only on the group's visible flag set here.
        question = new QuestionDefinition(name: "PIT36L", displayText: _wizard.P_PIT36L_DisplayText, help: "",
            visible: _wizard.P_PIT36L_Visible, answersCount: 4);

        // The revenue and cost rows are editable, while the income row below is read-only. Income
        // is entered only through the PIT36L sub-wizard.
        question.AddAnswer(new AnswerDefinition("PIT36L:27_przychod",
            _wizard._p_Dochody_i_zaliczki_PIT36L_27_przychod.ToString(FieldType.Currency),
            "Podaj sumę kwot przychodu po przeliczeniu na złote:",
            AnswerType.Decimal, "", false, true));
        question.AddAnswer(new AnswerDefinition("PIT36L:27_koszt",
            _wizard._p_Dochody_i_zaliczki_PIT36L_27_koszt.ToString(FieldType.Currency),
            "Podaj sumę kwot kosztów uzyskania przychodu po przeliczeniu na złote:",
            AnswerType.Decimal, "", false, true));
        // The income row 27 and the tax row 28 carry true as the first trailing flag. These are
        // the two names SubWizardClick maps to the PIT36L sub-wizard.
        question.AddAnswer(new AnswerDefinition("PIT36L:27",
            _wizard._p_Dochody_i_zaliczki_PIT36L_27.ToString(FieldType.Currency),
            "Dochód po przeliczeniu na złote:", AnswerType.Decimal, "", true, false));
        // Row 28 can be typed through SetValue. Its sub-wizard wrapper writes _p_PIT_ZG.P_28 and
        // _p_28_user.
        question.AddAnswer(new AnswerDefinition("PIT36L:28",
            _wizard._p_Dochody_i_zaliczki_PIT36L_28.ToString(FieldType.Currency),
            "Podaj sumę kwot podatku po przeliczeniu na złote:", AnswerType.Decimal, "", true, true));

        form.Add(question);

        // PIT38 holds two independent triples, 29 and 31. Each has revenue, costs and an income
        // row, followed by its own tax row, and the two triples open separate sub-wizard models of
        // the same type.
        question = new QuestionDefinition(name: "PIT38", displayText: _wizard.P_PIT38_DisplayText, help: "",
            visible: _wizard.P_PIT38_Visible, answersCount: 8);

        // Revenue and cost rows take false as the first trailing flag, so SubWizardClick does not
        // handle them. Each has its own SetValue case and is typed directly.
        question.AddAnswer(new AnswerDefinition("PIT38:29_przychod",
            _wizard._p_Dochody_i_zaliczki_PIT38_29_przychod.ToString(FieldType.Currency),
            "Podaj sumę kwot przychodu ze zbycia papierów wartościowych po przeliczeniu na złote:",
            AnswerType.Decimal, "", false, true));
        question.AddAnswer(new AnswerDefinition("PIT38:29_koszt",
            _wizard._p_Dochody_i_zaliczki_PIT38_29_koszt.ToString(FieldType.Currency),
            "Podaj sumę kwot kosztów uzyskania przychodu ze zbycia papierów wartościowych po przeliczeniu na złote:",
            AnswerType.Decimal, "", false, true));
        // Clicking this income row or the tax row 30 opens the same PIT38 sub-wizard, bound to the
        // 29 and 30 fields of the PIT_ZG form.
        question.AddAnswer(new AnswerDefinition("PIT38:29",
            _wizard._p_Dochody_i_zaliczki_PIT38_29.ToString(FieldType.Currency),
            "Dochód ze zbycia papierów wartościowych po przeliczeniu na złote:",
            AnswerType.Decimal, "", true, false));
        // The tax row of the first triple is the only one of its four rows that is both typed
        // through SetValue and handled by SubWizardClick.
        question.AddAnswer(new AnswerDefinition("PIT38:30",
            _wizard._p_Dochody_i_zaliczki_PIT38_30.ToString(FieldType.Currency),
            "Podaj sumę kwot podatku ze zbycia papierów wartościowych po przeliczeniu na złote:",
            AnswerType.Decimal, "", true, true));
        // The second triple repeats the layout of the first with suffix 31 and its tax row 32.
        question.AddAnswer(new AnswerDefinition("PIT38:31_przychod",
            _wizard._p_Dochody_i_zaliczki_PIT38_31_przychod.ToString(FieldType.Currency),
            "Podaj sumę kwot przychodu z walut wirtualnych po przeliczeniu na złote:",
            AnswerType.Decimal, "", false, true));
        question.AddAnswer(new AnswerDefinition("PIT38:31_koszt",
            _wizard._p_Dochody_i_zaliczki_PIT38_31_koszt.ToString(FieldType.Currency),
            "Podaj sumę kwot kosztów uzyskania przychodu z walut wirtualnych po przeliczeniu na złote:",
            AnswerType.Decimal, "", false, true));
        question.AddAnswer(new AnswerDefinition("PIT38:31",
            _wizard._p_Dochody_i_zaliczki_PIT38_31.ToString(FieldType.Currency),
            "Dochód z walut wirtualnych po przeliczeniu na złote:", AnswerType.Decimal, "", true, false));
        question.AddAnswer(new AnswerDefinition("PIT38:32",
            _wizard._p_Dochody_i_zaliczki_PIT38_32.ToString(FieldType.Currency),
            "Podaj sumę kwot podatku z walut wirtualnych po przeliczeniu na złote:",
            AnswerType.Decimal, "", true, true));

        form.Add(question);

        // PIT39 is the only group with a depreciation row. That is why its answersCount is 5
        // rather than the 4 of PIT36L.
        question = new QuestionDefinition(name: "PIT39", displayText: _wizard.P_PIT39_DisplayText, help: "",
            visible: _wizard.P_PIT39_Visible, answersCount: 5);

        // The revenue, cost and depreciation rows are typed through SetValue. Only rows 33 and 34
        // open the sub-wizard.
        question.AddAnswer(new AnswerDefinition("PIT39:33_przychod",
            _wizard._p_Dochody_i_zaliczki_PIT39_33_przychod.ToString(FieldType.Currency),
            "Podaj sumę kwot przychodu po przeliczeniu na złote:",
            AnswerType.Decimal, "", false, true));
        question.AddAnswer(new AnswerDefinition("PIT39:33_koszt",
            _wizard._p_Dochody_i_zaliczki_PIT39_33_koszt.ToString(FieldType.Currency),
            "Podaj sumę kwot kosztów uzyskania przychodu po przeliczeniu na złote:",
            AnswerType.Decimal, "", false, true));
        // Depreciation is stored and validated in the same way as revenue and costs, through its
        // own SetValue case and P_33_amortyzacja_Validate.
        question.AddAnswer(new AnswerDefinition("PIT39:33_amortyzacja",
            _wizard._p_Dochody_i_zaliczki_PIT39_33_amortyzacja.ToString(FieldType.Currency),
            "Podaj kwotę odpisów amortyzacyjnych po przeliczeniu na polskie złote:",
            AnswerType.Decimal, "", false, true));
        question.AddAnswer(new AnswerDefinition("PIT39:33",
            _wizard._p_Dochody_i_zaliczki_PIT39_33.ToString(FieldType.Currency),
            "Dochód po przeliczeniu na złote:", AnswerType.Decimal, "", true, false));
        // Rows 33 and 34 both open the PIT39 sub-wizard, which binds this tax row together with
        // the three typed amounts.
        question.AddAnswer(new AnswerDefinition("PIT39:34",
            _wizard._p_Dochody_i_zaliczki_PIT39_34.ToString(FieldType.Currency),
            "Podaj sumę kwot podatku po przeliczeniu na złote:", AnswerType.Decimal, "", true, true));

        form.Add(question);

        // This is an information-only group with no answers and no sub-wizard. It is shown instead
        // of the relief rows when relief cannot apply.
        question = new QuestionDefinition(name: "AbolicjaNiemozliwa",
            displayText:
            "Wybrany kraj stosuje metodę unikania podwójnego opodatkowania od której nie nalicza się ulgi abolicyjnej",
            help: "", visible: _wizard.P_AbolicjaNiemozliwa_Visible, answersCount: 0);

        // The group is added with zero answers. SetValue still sends its group visibility, so it
        // can appear or disappear after any typed amount.
        form.Add(question);

        // The six relief rows form three pairs: PIT36 row 49, PIT36 row 50 and PIT36L row 49, each
        // as an amount row and an _odliczenie row. Which pairs show depends on the per-row flags
        // as well as this group's flag.
        question = new QuestionDefinition(name: "Abolicja", displayText: _wizard.P_Abolicja_DisplayText,
            help: "", visible: _wizard.P_Abolicja_Visible, answersCount: 6);

        // Relief rows read their help text through a null-conditional chain. When the parent is
        // not a PIT_36, or PIT_36L below, the help is null.
        question.AddAnswer(new AnswerDefinition("Abolicja:PIT36_PITO_49",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49.ToString(FieldType.Currency),
            "Kwota (melsarel):", AnswerType.Decimal, "",
            _wizard.P_Abolicja_PIT36_PITO_49_Visible, false, true));
        // The _odliczenie rows carry true as the first trailing flag and are the three names that
        // SubWizardClick opens with Wizard_SubWizardPITOOdliczenia. The help chain is evaluated
        // once, when the form is built, so a later change of parent shows only after
        // GetQuestionForm runs again.
        question.AddAnswer(new AnswerDefinition("Abolicja:PIT36_PITO_49_odliczenie",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49_odliczenie.ToString(FieldType.Currency),
            "Kwota możliwa do odliczenia (melsarel):", AnswerType.Decimal,
            _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?._field_p_52_Help,
            _wizard.P_Abolicja_PIT36_PITO_49_odliczenie_Visible, true, false));
        // The spouse amount row, suffix 50, has a SetValue case but no sub-wizard, the same as
        // amount row 49.
        question.AddAnswer(new AnswerDefinition("Abolicja:PIT36_PITO_50",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50.ToString(FieldType.Currency),
            "Kwota (małżonek):", AnswerType.Decimal, "",
            _wizard.P_Abolicja_PIT36_PITO_50_Visible, false, true));
        question.AddAnswer(new AnswerDefinition("Abolicja:PIT36_PITO_50_odliczenie",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50_odliczenie.ToString(FieldType.Currency),
            "Kwota możliwa do odliczenia (małżonek):", AnswerType.Decimal,
            _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?._field_p_53_Help,
            _wizard.P_Abolicja_PIT36_PITO_50_odliczenie_Visible, true, false));
        // The PIT36L pair refers to the same P_52 fields on its PIT/O as the PIT36 row 49 pair.
        // The difference is that it reaches a single attachment rather than index 0 of a list.
        question.AddAnswer(new AnswerDefinition("Abolicja:PIT36L_PITO_49",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49.ToString(FieldType.Currency),
            "Kwota (melsarel):", AnswerType.Decimal, "",
            _wizard.P_Abolicja_PIT36L_PITO_49_Visible, false, true));
        // This row's help uses the PIT_36L chain, unlike the two PIT_36 _odliczenie rows above it.
        question.AddAnswer(new AnswerDefinition("Abolicja:PIT36L_PITO_49_odliczenie",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49_odliczenie.ToString(FieldType.Currency),
            "Kwota możliwa do odliczenia (melsarel):", AnswerType.Decimal,
            _wizard._p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm()?._field_p_52_Help,
            _wizard.P_Abolicja_PIT36L_PITO_49_odliczenie_Visible, true, false));

        // The relief group is last, so the list order is always ustep8, ustep9, PIT36L, PIT38,
        // PIT39, AbolicjaNiemozliwa, Abolicja.
        form.Add(question);
        // A new list is created on every call, so callers never share one. It is handed out as
        // IReadOnlyList.
        return form;
    }

    /// <summary>
    /// Accepts one typed amount by answer name and returns a full refresh of the page. The order is
    /// normalise, store, clear the cache, then read back, so the returned values and validators
    /// reflect the new input. A null value throws at the ToUpper call before the name is checked,
    /// and an unknown name throws before anything is stored.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Input is upper-cased with Polish culture rules and trimmed before anything is stored.
        // Both the parsed amount and the raw "_user" string receive this normalised text, so
        // GetUserValue returns it rather than the exact keystrokes.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

        // Only fields the user types into have a case here. Derived rows such as "PIT36ustep9:9",
        // "PIT36L:27", "PIT38:29" and the "_odliczenie" rows have no case, so setting them throws
        // FieldNotFoundException. They change only through their sub-wizards or the form itself.
        switch (name)
        {
            // Each case writes the NullableDecimal and the normalised text as a pair. GetUserValue
            // returns the text, while the form and the updates read the decimal, so the two must
            // be set together. For example, " 1 200,50 " arrives here as "1 200,50", with only the
            // outer spaces removed.
            case "PIT36ustep8:8":
                // The constructor receives the text after normalisation. How text that is not a
                // number is treated is decided inside NullableDecimal; no check is made here
                // first.
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_8 = new NullableDecimal(fieldType: FieldType.Currency, value);
                // Both writes use the same local string. Both must be complete before ClearCache
                // runs below.
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_8_user = value;
                break;
            case "PIT36ustep8:11":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_11 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_11_user = value;
                break;
            case "PIT36ustep8:12":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_12 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_12_user = value;
                break;
            case "PIT36ustep8:15":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_15 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_15_user = value;
                break;
            case "PIT36ustep8:18":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_18 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_18_user = value;
                break;
            case "PIT36ustep8:21":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_21 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep8_21_user = value;
                break;
            // The ustep9 cases cover only the tax rows 10, 14, 17, 20 and 23. Their paired income
            // rows are reached only through SubWizardClick.
            case "PIT36ustep9:10":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_10 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_10_user = value;
                break;
            case "PIT36ustep9:14":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_14 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_14_user = value;
                break;
            case "PIT36ustep9:17":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_17 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_17_user = value;
                break;
            case "PIT36ustep9:20":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_20 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_20_user = value;
                break;
            case "PIT36ustep9:23":
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_23 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36ustep9_23_user = value;
                break;
            // For PIT36L, PIT38 and PIT39, the revenue, cost, depreciation and tax rows have
            // cases, but the 27, 29, 31 and 33 income rows do not.
            case "PIT36L:27_przychod":
                _wizard._p_Dochody_i_zaliczki_PIT36L_27_przychod = new NullableDecimal(fieldType: FieldType.Currency,
                    value);
                _wizard._p_Dochody_i_zaliczki_PIT36L_27_przychod_user = value;
                break;
            case "PIT36L:27_koszt":
                _wizard._p_Dochody_i_zaliczki_PIT36L_27_koszt = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36L_27_koszt_user = value;
                break;
            // Row 28 is typed here into the page field. It is also reachable through the
            // sub-wizard, whose wrapper works on _p_PIT_ZG.P_28 instead.
            case "PIT36L:28":
                _wizard._p_Dochody_i_zaliczki_PIT36L_28 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT36L_28_user = value;
                break;
            case "PIT38:29_przychod":
                _wizard._p_Dochody_i_zaliczki_PIT38_29_przychod = new NullableDecimal(fieldType: FieldType.Currency,
                    value);
                _wizard._p_Dochody_i_zaliczki_PIT38_29_przychod_user = value;
                break;
            case "PIT38:29_koszt":
                _wizard._p_Dochody_i_zaliczki_PIT38_29_koszt = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT38_29_koszt_user = value;
                break;
            case "PIT38:30":
                _wizard._p_Dochody_i_zaliczki_PIT38_30 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT38_30_user = value;
                break;
            case "PIT38:31_przychod":
                _wizard._p_Dochody_i_zaliczki_PIT38_31_przychod = new NullableDecimal(fieldType: FieldType.Currency,
                    value);
                _wizard._p_Dochody_i_zaliczki_PIT38_31_przychod_user = value;
                break;
            case "PIT38:31_koszt":
                _wizard._p_Dochody_i_zaliczki_PIT38_31_koszt = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT38_31_koszt_user = value;
                break;
            case "PIT38:32":
                _wizard._p_Dochody_i_zaliczki_PIT38_32 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT38_32_user = value;
                break;
            case "PIT39:33_przychod":
                _wizard._p_Dochody_i_zaliczki_PIT39_33_przychod = new NullableDecimal(fieldType: FieldType.Currency,
                    value);
                _wizard._p_Dochody_i_zaliczki_PIT39_33_przychod_user = value;
                break;
            case "PIT39:33_koszt":
                _wizard._p_Dochody_i_zaliczki_PIT39_33_koszt = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT39_33_koszt_user = value;
                break;
            case "PIT39:33_amortyzacja":
                _wizard._p_Dochody_i_zaliczki_PIT39_33_amortyzacja = new NullableDecimal(fieldType: FieldType.Currency,
                    value);
                _wizard._p_Dochody_i_zaliczki_PIT39_33_amortyzacja_user = value;
                break;
            case "PIT39:34":
                _wizard._p_Dochody_i_zaliczki_PIT39_34 = new NullableDecimal(fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_PIT39_34_user = value;
                break;
            // The relief cases write only the page's own fields. The validators sent back for
            // these rows come from the parent's PIT/O attachment.
            case "Abolicja:PIT36_PITO_49":
                _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49 = new NullableDecimal(fieldType: FieldType.Currency,
                    value);
                _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49_user = value;
                break;
            case "Abolicja:PIT36_PITO_50":
                _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50 = new NullableDecimal(fieldType: FieldType.Currency,
                    value);
                _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50_user = value;
                break;
            case "Abolicja:PIT36L_PITO_49":
                _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49 = new NullableDecimal(
                    fieldType: FieldType.Currency, value);
                _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49_user = value;
                break;
            // An unknown field name is an error rather than being ignored. A name added to
            // GetQuestionForm as editable must also get a case here and in GetUserValue.
            default:
                // This throws before ClearCache runs, so a bad name leaves every stored value and
                // cached result as it was.
                throw new FieldNotFoundException(name, this);
        }

        // The cache must be cleared after the new value is stored and before the update list is
        // built. Otherwise the visibility flags and validators below would report results computed
        // from the previous value.
        _wizard._wizards.ClearCache();

        // Every question and answer on the page is re-sent, not just the changed one. One stored
        // amount can change the visibility or validation of other rows and groups. The capacity is
        // only an initial size and does not limit the list.
        List<AnswerUpdate> updates = new(46);
        // Group entries carry only a visibility flag and no value, so the page can show or hide
        // whole groups after any edit.
        updates.Add(new AnswerUpdate("PIT36ustep8", visible: _wizard.P_PIT36ustep8_Visible));
        // Each answer entry carries the stored value formatted by ToString(FieldType.Currency), so
        // a typed amount comes back in that formatting. The _user text keeps the normalised input
        // for GetUserValue.
        updates.Add(new AnswerUpdate("PIT36ustep8:8",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_8.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep8_8_Visible, validators: _wizard._p_PIT_ZG.P_8_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep8:11",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_11.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep8_11_Visible, validators: _wizard._p_PIT_ZG.P_11_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep8:12",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_12.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep8_12_Visible, validators: _wizard._p_PIT_ZG.P_12_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep8:15",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_15.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep8_15_Visible, validators: _wizard._p_PIT_ZG.P_15_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep8:18",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_18.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep8_18_Visible, validators: _wizard._p_PIT_ZG.P_18_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep8:21",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep8_21.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep8_21_Visible, validators: _wizard._p_PIT_ZG.P_21_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9", visible: _wizard.P_PIT36ustep9_Visible));
        // Rows 9, 13, 16, 19 and 22 have no SetValue case. They are still refreshed here, with
        // their own visibility and validators, like every other row on the page.
        updates.Add(new AnswerUpdate("PIT36ustep9:9",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_9.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_9_Visible, validators: _wizard._p_PIT_ZG.P_9_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9:10",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_10.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_10_Visible, validators: _wizard._p_PIT_ZG.P_10_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9:13",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_13.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_13_Visible, validators: _wizard._p_PIT_ZG.P_13_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9:14",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_14.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_14_Visible, validators: _wizard._p_PIT_ZG.P_14_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9:16",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_16.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_16_Visible, validators: _wizard._p_PIT_ZG.P_16_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9:17",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_17.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_17_Visible, validators: _wizard._p_PIT_ZG.P_17_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9:19",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_19.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_19_Visible, validators: _wizard._p_PIT_ZG.P_19_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9:20",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_20.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_20_Visible, validators: _wizard._p_PIT_ZG.P_20_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9:22",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_22.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_22_Visible, validators: _wizard._p_PIT_ZG.P_22_Validate()));
        updates.Add(new AnswerUpdate("PIT36ustep9:23",
            _wizard._p_Dochody_i_zaliczki_PIT36ustep9_23.ToString(FieldType.Currency),
            visible: _wizard.P_PIT36ustep9_23_Visible, validators: _wizard._p_PIT_ZG.P_23_Validate()));
        // From this group on, answer entries carry no visibility argument, which matches the
        // group-only gating in Next.
        updates.Add(new AnswerUpdate("PIT36L", visible: _wizard.P_PIT36L_Visible));
        updates.Add(new AnswerUpdate("PIT36L:27_przychod",
            _wizard._p_Dochody_i_zaliczki_PIT36L_27_przychod.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_27_przychod_Validate()));
        updates.Add(new AnswerUpdate("PIT36L:27_koszt",
            _wizard._p_Dochody_i_zaliczki_PIT36L_27_koszt.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_27_koszt_Validate()));
        // The income row is re-sent on every call even though SetValue never writes it, so its
        // value and validators always reflect the state after ClearCache.
        updates.Add(new AnswerUpdate("PIT36L:27", _wizard._p_Dochody_i_zaliczki_PIT36L_27.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_27_Validate()));
        updates.Add(new AnswerUpdate("PIT36L:28", _wizard._p_Dochody_i_zaliczki_PIT36L_28.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_28_Validate()));
        updates.Add(new AnswerUpdate("PIT38", visible: _wizard.P_PIT38_Visible));
        updates.Add(new AnswerUpdate("PIT38:29_przychod",
            _wizard._p_Dochody_i_zaliczki_PIT38_29_przychod.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_29_przychod_Validate()));
        updates.Add(new AnswerUpdate("PIT38:29_koszt",
            _wizard._p_Dochody_i_zaliczki_PIT38_29_koszt.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_29_koszt_Validate()));
        updates.Add(new AnswerUpdate("PIT38:29", _wizard._p_Dochody_i_zaliczki_PIT38_29.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_29_Validate()));
        updates.Add(new AnswerUpdate("PIT38:30", _wizard._p_Dochody_i_zaliczki_PIT38_30.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_30_Validate()));
        updates.Add(new AnswerUpdate("PIT38:31_przychod",
            _wizard._p_Dochody_i_zaliczki_PIT38_31_przychod.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_31_przychod_Validate()));
        updates.Add(new AnswerUpdate("PIT38:31_koszt",
            _wizard._p_Dochody_i_zaliczki_PIT38_31_koszt.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_31_koszt_Validate()));
        updates.Add(new AnswerUpdate("PIT38:31", _wizard._p_Dochody_i_zaliczki_PIT38_31.ToString(FieldType.Currency)));
        updates.Add(new AnswerUpdate("PIT38:32", _wizard._p_Dochody_i_zaliczki_PIT38_32.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_32_Validate()));
        updates.Add(new AnswerUpdate("PIT39", visible: _wizard.P_PIT39_Visible));
        updates.Add(new AnswerUpdate("PIT39:33_przychod",
            _wizard._p_Dochody_i_zaliczki_PIT39_33_przychod.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_33_przychod_Validate()));
        updates.Add(new AnswerUpdate("PIT39:33_koszt",
            _wizard._p_Dochody_i_zaliczki_PIT39_33_koszt.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_33_koszt_Validate()));
        updates.Add(new AnswerUpdate("PIT39:33_amortyzacja",
            _wizard._p_Dochody_i_zaliczki_PIT39_33_amortyzacja.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_33_amortyzacja_Validate()));
        updates.Add(new AnswerUpdate("PIT39:33", _wizard._p_Dochody_i_zaliczki_PIT39_33.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_33_Validate()));
        updates.Add(new AnswerUpdate("PIT39:34", _wizard._p_Dochody_i_zaliczki_PIT39_34.ToString(FieldType.Currency),
            validators: _wizard._p_PIT_ZG.P_34_Validate()));
        // The information group and the relief group are sent as two separate entries, each read
        // from its own wizard flag.
        updates.Add(new AnswerUpdate("AbolicjaNiemozliwa", visible: _wizard.P_AbolicjaNiemozliwa_Visible));
        updates.Add(new AnswerUpdate("Abolicja", visible: _wizard.P_Abolicja_Visible));
        // The abolition rows read their notifications from the first PIT/O attachment of a PIT_36
        // parent. The null-conditional chain yields null notifications when the parent is a
        // different form type.
        updates.Add(new AnswerUpdate("Abolicja:PIT36_PITO_49",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49.ToString(FieldType.Currency),
            visible: _wizard.P_Abolicja_PIT36_PITO_49_Visible,
            validators: _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()
                ?.P_52_Odliczenie_Validate()));
        // Each relief amount row is paired with the _Odliczenie validator, and each _odliczenie
        // row with the plain P_52 or P_53 validator, of the same PIT/O.
        updates.Add(new AnswerUpdate("Abolicja:PIT36_PITO_49_odliczenie",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49_odliczenie.ToString(FieldType.Currency),
            visible: _wizard.P_Abolicja_PIT36_PITO_49_odliczenie_Visible,
            validators: _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_52_Validate()));
        updates.Add(new AnswerUpdate("Abolicja:PIT36_PITO_50",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50.ToString(FieldType.Currency),
            visible: _wizard.P_Abolicja_PIT36_PITO_50_Visible,
            validators: _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()
                ?.P_53_Odliczenie_Validate()));
        updates.Add(new AnswerUpdate("Abolicja:PIT36_PITO_50_odliczenie",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50_odliczenie.ToString(FieldType.Currency),
            visible: _wizard.P_Abolicja_PIT36_PITO_50_odliczenie_Visible,
            validators: _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_53_Validate()));
        // The PIT_36L variant has a single PIT/O attachment rather than a list, hence no index
        // here.
        updates.Add(new AnswerUpdate("Abolicja:PIT36L_PITO_49",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49.ToString(FieldType.Currency),
            visible: _wizard.P_Abolicja_PIT36L_PITO_49_Visible,
            validators: _wizard._p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm()
                ?.P_52_Odliczenie_Validate()));
        updates.Add(new AnswerUpdate("Abolicja:PIT36L_PITO_49_odliczenie",
            _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49_odliczenie.ToString(FieldType.Currency),
            visible: _wizard.P_Abolicja_PIT36L_PITO_49_odliczenie_Visible,
            validators: _wizard._p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm()?.P_52_Validate()));

        // The list now holds 46 entries: 7 for ustep8, 11 for ustep9, 5 for PIT36L, 9 for PIT38, 6
        // for PIT39, 1 for AbolicjaNiemozliwa and 7 for Abolicja. A new row added to the page must
        // also get an entry here.
        return updates;
    }

    /// <summary>
    /// Returns the normalised text last stored by SetValue for one typed answer. The names handled
    /// are exactly SetValue's 27 cases, so an income row, a group name or any other string throws
    /// FieldNotFoundException. For a row never set, it returns whatever the wizard's _user field
    /// held initially.
    /// </summary>
    public override string GetUserValue(string name)
    {
        // This is a plain lookup with no normalisation, cache clearing or validation, so calling
        // it has no side effects.
        switch (name)
        {
            case "PIT36ustep8:8":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep8_8_user;
            case "PIT36ustep8:11":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep8_11_user;
            case "PIT36ustep8:12":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep8_12_user;
            case "PIT36ustep8:15":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep8_15_user;
            case "PIT36ustep8:18":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep8_18_user;
            case "PIT36ustep8:21":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep8_21_user;
            // Only the ustep9 tax rows are listed, the same as in SetValue.
            case "PIT36ustep9:10":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep9_10_user;
            case "PIT36ustep9:14":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep9_14_user;
            case "PIT36ustep9:17":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep9_17_user;
            case "PIT36ustep9:20":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep9_20_user;
            case "PIT36ustep9:23":
                return _wizard._p_Dochody_i_zaliczki_PIT36ustep9_23_user;
            case "PIT36L:27_przychod":
                return _wizard._p_Dochody_i_zaliczki_PIT36L_27_przychod_user;
            case "PIT36L:27_koszt":
                return _wizard._p_Dochody_i_zaliczki_PIT36L_27_koszt_user;
            case "PIT36L:28":
                return _wizard._p_Dochody_i_zaliczki_PIT36L_28_user;
            case "PIT38:29_przychod":
                return _wizard._p_Dochody_i_zaliczki_PIT38_29_przychod_user;
            case "PIT38:29_koszt":
                return _wizard._p_Dochody_i_zaliczki_PIT38_29_koszt_user;
            case "PIT38:30":
                return _wizard._p_Dochody_i_zaliczki_PIT38_30_user;
            case "PIT38:31_przychod":
                return _wizard._p_Dochody_i_zaliczki_PIT38_31_przychod_user;
            case "PIT38:31_koszt":
                return _wizard._p_Dochody_i_zaliczki_PIT38_31_koszt_user;
            case "PIT38:32":
                return _wizard._p_Dochody_i_zaliczki_PIT38_32_user;
            case "PIT39:33_przychod":
                return _wizard._p_Dochody_i_zaliczki_PIT39_33_przychod_user;
            case "PIT39:33_koszt":
                return _wizard._p_Dochody_i_zaliczki_PIT39_33_koszt_user;
            case "PIT39:33_amortyzacja":
                return _wizard._p_Dochody_i_zaliczki_PIT39_33_amortyzacja_user;
            case "PIT39:34":
                return _wizard._p_Dochody_i_zaliczki_PIT39_34_user;
            case "Abolicja:PIT36_PITO_49":
                return _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49_user;
            case "Abolicja:PIT36_PITO_50":
                return _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50_user;
            case "Abolicja:PIT36L_PITO_49":
                return _wizard._p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49_user;
            default:
                // This is the same exception SetValue uses, so asking for the text of an income
                // row fails at once rather than returning an empty string.
                throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// Both the income row and the tax row of a pair open the same sub-wizard for that pair. The
    /// wrappers bind to the PIT_ZG form through lambdas, so edits made in the sub-wizard are
    /// written straight into the form's fields and "_user" strings, not into this page's copies.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // Each case builds a new sub-wizard model and passes it to the wizard collection; nothing
        // is stored on this page. Every wrapper lambda reads _wizard._p_PIT_ZG each time it runs,
        // so it acts on whichever form the wizard holds when it is used, not the one held at click
        // time.
        switch (field)
        {
            // Either row of the pair selects this case, so clicking the income row or the tax row
            // opens identical wrappers for suffixes 9 and 10.
            case "PIT36ustep9:9":
            case "PIT36ustep9:10":
                // Wrapper order is revenue, costs, tax paid, then the derived income as read-only,
                // then the read-only country field capped at the form's own maximum length. The
                // sub-wizard relies on this positional order.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGPIT36(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_9_przychod,
                        value => _wizard._p_PIT_ZG.P_9_przychod = value, () => _wizard._p_PIT_ZG._p_9_przychod_user,
                        value => _wizard._p_PIT_ZG._p_9_przychod_user = value,
                        () => _wizard._p_PIT_ZG.P_9_przychod_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_9_koszt,
                        value => _wizard._p_PIT_ZG.P_9_koszt = value, () => _wizard._p_PIT_ZG._p_9_koszt_user,
                        value => _wizard._p_PIT_ZG._p_9_koszt_user = value,
                        () => _wizard._p_PIT_ZG.P_9_koszt_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_10, value => _wizard._p_PIT_ZG.P_10 = value,
                        () => _wizard._p_PIT_ZG._p_10_user, value => _wizard._p_PIT_ZG._p_10_user = value,
                        () => _wizard._p_PIT_ZG.P_10_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_9,
                        () => _wizard._p_PIT_ZG.P_9_Validate(), PIT_ZG._field_p_9.Help),
                    new StringWrapperRead(() => _wizard._p_PIT_ZG.P_1_Parent,
                        () => _wizard._p_PIT_ZG.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent
                            .MaxLength),
                    _wizard._wizards));
                break;
            // This uses the same five-wrapper layout as the 9 and 10 case, with suffixes 13 and
            // 14. The read-only income wrapper gets PIT_ZG._field_p_13.Help, the same text as the
            // page row.
            case "PIT36ustep9:13":
            case "PIT36ustep9:14":
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGPIT36(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_13_przychod,
                        value => _wizard._p_PIT_ZG.P_13_przychod = value,
                        () => _wizard._p_PIT_ZG._p_13_przychod_user,
                        value => _wizard._p_PIT_ZG._p_13_przychod_user = value,
                        () => _wizard._p_PIT_ZG.P_13_przychod_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_13_koszt,
                        value => _wizard._p_PIT_ZG.P_13_koszt = value, () => _wizard._p_PIT_ZG._p_13_koszt_user,
                        value => _wizard._p_PIT_ZG._p_13_koszt_user = value,
                        () => _wizard._p_PIT_ZG.P_13_koszt_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_14, value => _wizard._p_PIT_ZG.P_14 = value,
                        () => _wizard._p_PIT_ZG._p_14_user, value => _wizard._p_PIT_ZG._p_14_user = value,
                        () => _wizard._p_PIT_ZG.P_14_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_13,
                        () => _wizard._p_PIT_ZG.P_13_Validate(), PIT_ZG._field_p_13.Help),
                    new StringWrapperRead(() => _wizard._p_PIT_ZG.P_1_Parent,
                        () => _wizard._p_PIT_ZG.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent
                            .MaxLength),
                    _wizard._wizards));
                break;
            // Suffixes 16 and 17 follow the same layout, with PIT_ZG._field_p_16.Help on the
            // read-only income wrapper.
            case "PIT36ustep9:16":
            case "PIT36ustep9:17":
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGPIT36(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_16_przychod,
                        value => _wizard._p_PIT_ZG.P_16_przychod = value,
                        () => _wizard._p_PIT_ZG._p_16_przychod_user,
                        value => _wizard._p_PIT_ZG._p_16_przychod_user = value,
                        () => _wizard._p_PIT_ZG.P_16_przychod_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_16_koszt,
                        value => _wizard._p_PIT_ZG.P_16_koszt = value, () => _wizard._p_PIT_ZG._p_16_koszt_user,
                        value => _wizard._p_PIT_ZG._p_16_koszt_user = value,
                        () => _wizard._p_PIT_ZG.P_16_koszt_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_17, value => _wizard._p_PIT_ZG.P_17 = value,
                        () => _wizard._p_PIT_ZG._p_17_user, value => _wizard._p_PIT_ZG._p_17_user = value,
                        () => _wizard._p_PIT_ZG.P_17_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_16,
                        () => _wizard._p_PIT_ZG.P_16_Validate(), PIT_ZG._field_p_16.Help),
                    new StringWrapperRead(() => _wizard._p_PIT_ZG.P_1_Parent,
                        () => _wizard._p_PIT_ZG.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent
                            .MaxLength),
                    _wizard._wizards));
                break;
            // The tax label comes first here and in the next case. Label order inside one switch
            // section has no effect, so 19 and 20 still bind to the 19 income fields and the 20
            // tax fields.
            case "PIT36ustep9:20":
            case "PIT36ustep9:19":
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGPIT36(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_19_przychod,
                        value => _wizard._p_PIT_ZG.P_19_przychod = value,
                        () => _wizard._p_PIT_ZG._p_19_przychod_user,
                        value => _wizard._p_PIT_ZG._p_19_przychod_user = value,
                        () => _wizard._p_PIT_ZG.P_19_przychod_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_19_koszt,
                        value => _wizard._p_PIT_ZG.P_19_koszt = value, () => _wizard._p_PIT_ZG._p_19_koszt_user,
                        value => _wizard._p_PIT_ZG._p_19_koszt_user = value,
                        () => _wizard._p_PIT_ZG.P_19_koszt_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_20, value => _wizard._p_PIT_ZG.P_20 = value,
                        () => _wizard._p_PIT_ZG._p_20_user, value => _wizard._p_PIT_ZG._p_20_user = value,
                        () => _wizard._p_PIT_ZG.P_20_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_19,
                        () => _wizard._p_PIT_ZG.P_19_Validate(), PIT_ZG._field_p_19.Help),
                    new StringWrapperRead(() => _wizard._p_PIT_ZG.P_1_Parent,
                        () => _wizard._p_PIT_ZG.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent
                            .MaxLength),
                    _wizard._wizards));
                break;
            // This is the last ustep9 pair. Every pair passes the same P_1_Parent wrapper, so all
            // these sub-wizards show the one P_1_Parent value of this PIT_ZG.
            case "PIT36ustep9:23":
            case "PIT36ustep9:22":
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGPIT36(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_22_przychod,
                        value => _wizard._p_PIT_ZG.P_22_przychod = value,
                        () => _wizard._p_PIT_ZG._p_22_przychod_user,
                        value => _wizard._p_PIT_ZG._p_22_przychod_user = value,
                        () => _wizard._p_PIT_ZG.P_22_przychod_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_22_koszt,
                        value => _wizard._p_PIT_ZG.P_22_koszt = value, () => _wizard._p_PIT_ZG._p_22_koszt_user,
                        value => _wizard._p_PIT_ZG._p_22_koszt_user = value,
                        () => _wizard._p_PIT_ZG.P_22_koszt_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_23, value => _wizard._p_PIT_ZG.P_23 = value,
                        () => _wizard._p_PIT_ZG._p_23_user, value => _wizard._p_PIT_ZG._p_23_user = value,
                        () => _wizard._p_PIT_ZG.P_23_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_22,
                        () => _wizard._p_PIT_ZG.P_22_Validate(), PIT_ZG._field_p_22.Help),
                    new StringWrapperRead(() => _wizard._p_PIT_ZG.P_1_Parent,
                        () => _wizard._p_PIT_ZG.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent
                            .MaxLength),
                    _wizard._wizards));
                break;
            // Only the income row 27 and the tax row 28 open this model. The revenue and cost rows
            // on the page are typed through SetValue, although the sub-wizard also edits
            // P_27_przychod and P_27_koszt.
            case "PIT36L:27":
            case "PIT36L:28":
                // PIT_36L, PIT_38 and PIT_39 use their own sub-wizard types. Their derived-income
                // wrapper has no help text.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGPIT36L(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_27_przychod,
                        value => _wizard._p_PIT_ZG.P_27_przychod = value,
                        () => _wizard._p_PIT_ZG._p_27_przychod_user,
                        value => _wizard._p_PIT_ZG._p_27_przychod_user = value,
                        () => _wizard._p_PIT_ZG.P_27_przychod_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_27_koszt,
                        value => _wizard._p_PIT_ZG.P_27_koszt = value, () => _wizard._p_PIT_ZG._p_27_koszt_user,
                        value => _wizard._p_PIT_ZG._p_27_koszt_user = value,
                        () => _wizard._p_PIT_ZG.P_27_koszt_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_28, value => _wizard._p_PIT_ZG.P_28 = value,
                        () => _wizard._p_PIT_ZG._p_28_user, value => _wizard._p_PIT_ZG._p_28_user = value,
                        () => _wizard._p_PIT_ZG.P_28_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_27,
                        () => _wizard._p_PIT_ZG.P_27_Validate()),
                    new StringWrapperRead(() => _wizard._p_PIT_ZG.P_1_Parent,
                        () => _wizard._p_PIT_ZG.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent
                            .MaxLength),
                    _wizard._wizards));
                break;
            // The two PIT38 triples share the sub-wizard type but bind to different fields: this
            // case to 29 and 30, the next to 31 and 32.
            case "PIT38:29":
            case "PIT38:30":
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGPIT38(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_29_przychod,
                        value => _wizard._p_PIT_ZG.P_29_przychod = value,
                        () => _wizard._p_PIT_ZG._p_29_przychod_user,
                        value => _wizard._p_PIT_ZG._p_29_przychod_user = value,
                        () => _wizard._p_PIT_ZG.P_29_przychod_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_29_koszt,
                        value => _wizard._p_PIT_ZG.P_29_koszt = value, () => _wizard._p_PIT_ZG._p_29_koszt_user,
                        value => _wizard._p_PIT_ZG._p_29_koszt_user = value,
                        () => _wizard._p_PIT_ZG.P_29_koszt_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_30, value => _wizard._p_PIT_ZG.P_30 = value,
                        () => _wizard._p_PIT_ZG._p_30_user, value => _wizard._p_PIT_ZG._p_30_user = value,
                        () => _wizard._p_PIT_ZG.P_30_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_29,
                        () => _wizard._p_PIT_ZG.P_29_Validate()),
                    new StringWrapperRead(() => _wizard._p_PIT_ZG.P_1_Parent,
                        () => _wizard._p_PIT_ZG.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent
                            .MaxLength),
                    _wizard._wizards));
                break;
            // The read-only income wrapper for virtual currency is built without a validator.
            case "PIT38:31":
            case "PIT38:32":
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGPIT38(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_31_przychod,
                        value => _wizard._p_PIT_ZG.P_31_przychod = value,
                        () => _wizard._p_PIT_ZG._p_31_przychod_user,
                        value => _wizard._p_PIT_ZG._p_31_przychod_user = value,
                        () => _wizard._p_PIT_ZG.P_31_przychod_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_31_koszt,
                        value => _wizard._p_PIT_ZG.P_31_koszt = value, () => _wizard._p_PIT_ZG._p_31_koszt_user,
                        value => _wizard._p_PIT_ZG._p_31_koszt_user = value,
                        () => _wizard._p_PIT_ZG.P_31_koszt_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_32, value => _wizard._p_PIT_ZG.P_32 = value,
                        () => _wizard._p_PIT_ZG._p_32_user, value => _wizard._p_PIT_ZG._p_32_user = value,
                        () => _wizard._p_PIT_ZG.P_32_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_31),
                    new StringWrapperRead(() => _wizard._p_PIT_ZG.P_1_Parent,
                        () => _wizard._p_PIT_ZG.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent
                            .MaxLength),
                    _wizard._wizards));
                break;
            case "PIT39:33":
            case "PIT39:34":
                // PIT_39 adds depreciation as a fourth editable amount between costs and tax. That
                // makes six wrappers instead of five.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGPIT39(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_33_przychod,
                        value => _wizard._p_PIT_ZG.P_33_przychod = value,
                        () => _wizard._p_PIT_ZG._p_33_przychod_user,
                        value => _wizard._p_PIT_ZG._p_33_przychod_user = value,
                        () => _wizard._p_PIT_ZG.P_33_przychod_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_33_koszt,
                        value => _wizard._p_PIT_ZG.P_33_koszt = value, () => _wizard._p_PIT_ZG._p_33_koszt_user,
                        value => _wizard._p_PIT_ZG._p_33_koszt_user = value,
                        () => _wizard._p_PIT_ZG.P_33_koszt_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_33_amortyzacja,
                        value => _wizard._p_PIT_ZG.P_33_amortyzacja = value,
                        () => _wizard._p_PIT_ZG._p_33_amortyzacja_user,
                        value => _wizard._p_PIT_ZG._p_33_amortyzacja_user = value,
                        () => _wizard._p_PIT_ZG.P_33_amortyzacja_Validate()),
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.P_34, value => _wizard._p_PIT_ZG.P_34 = value,
                        () => _wizard._p_PIT_ZG._p_34_user, value => _wizard._p_PIT_ZG._p_34_user = value,
                        () => _wizard._p_PIT_ZG.P_34_Validate()),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_33,
                        () => _wizard._p_PIT_ZG.P_33_Validate()),
                    new StringWrapperRead(() => _wizard._p_PIT_ZG.P_1_Parent,
                        () => _wizard._p_PIT_ZG.P_1_Parent_Validate()).SetMaxLength(PIT_ZG._field_p_1_Parent
                            .MaxLength),
                    _wizard._wizards));
                break;
            // The null-forgiving operators assume the return's parent is a PIT_36 with at least
            // one PIT/O attachment. The help text argument is evaluated immediately, so a
            // different parent throws at click time rather than later.
            case "Abolicja:PIT36_PITO_49_odliczenie":
                // The edited amount is P_52_Odliczenie on the first PIT/O. It is shown next to
                // read-only P_52, P_3_Rok and P_4_Strona, with null passed in the slot between the
                // last two. Each lambda repeats the full ParentAs chain, so the parent and
                // attachment are looked up again on every read and write.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
                    new NullableDecimalWrapper(
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_52_Odliczenie,
                        value => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_52_Odliczenie =
                            value,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!._p_52_Odliczenie_user,
                        value => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!._p_52_Odliczenie_user =
                            value,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!
                            .P_52_Odliczenie_Validate()),
                    new NullableDecimalWrapperRead(() =>
                            _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_52,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_52_Validate(),
                        _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!._field_p_52_Help), Rodzaj.Melsarel,
                    "ART27G",
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_3_Rok,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_3_Rok_Validate()), null,
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_4_Strona,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_4_Strona_Validate()),
                    _wizard._wizards));
                break;
            // The spouse row passes Rodzaj.Malzonek, while the taxpayer rows pass
            // Rodzaj.Melsarel. The string key is the same for both.
            case "Abolicja:PIT36_PITO_50_odliczenie":
                // This is the same as the row 49 case, but bound to P_53 and P_53_Odliczenie of
                // the same first attachment.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
                    new NullableDecimalWrapper(
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_53_Odliczenie,
                        value => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_53_Odliczenie =
                            value,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!._p_53_Odliczenie_user,
                        value => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!._p_53_Odliczenie_user =
                            value,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!
                            .P_53_Odliczenie_Validate()),
                    new NullableDecimalWrapperRead(() =>
                            _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_53,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_53_Validate(),
                        _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!._field_p_53_Help),
                    Rodzaj.Malzonek, "ART27G",
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_3_Rok,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_3_Rok_Validate()), null,
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_4_Strona,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36>()!._PIT_O[0].AsForm()!.P_4_Strona_Validate()),
                    _wizard._wizards));
                break;
            // This case assumes a PIT_36L parent whose single PIT/O attachment exists.
            case "Abolicja:PIT36L_PITO_49_odliczenie":
                // Mirrors the PIT36 row 49 case against a PIT_36L parent. It keeps the same P_52
                // fields, Rodzaj.Melsarel and string key.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(
                    new NullableDecimalWrapper(() => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!
                            .P_52_Odliczenie,
                        value => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!.P_52_Odliczenie = value,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!._p_52_Odliczenie_user,
                        value => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!
                            ._p_52_Odliczenie_user =
                            value,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!.P_52_Odliczenie_Validate()),
                    new NullableDecimalWrapperRead(() =>
                            _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!.P_52,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!.P_52_Validate(),
                        _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!._field_p_52_Help), Rodzaj.Melsarel,
                    "ART27G",
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!.P_3_Rok,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!.P_3_Rok_Validate()), null,
                    new NullableDecimalWrapperRead(
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!.P_4_Strona,
                        () => _wizard._p_PIT_ZG.ParentAs<PIT_36L>()!._PIT_O.AsForm()!.P_4_Strona_Validate()),
                    _wizard._wizards));
                break;
            default:
                // Any name outside the handled pairs throws FieldNotFoundException. This includes
                // every ustep8 row, the revenue and cost rows, and the relief amount rows.
                throw new FieldNotFoundException(field, this);
        }
    }

    /// <summary>
    /// The page title is fixed and does not depend on which groups are visible.
    /// </summary>
    public override string Name => "Dochody i zaliczki";

    /// <summary>
    /// Holds the value given to the Enabled setter. It defaults to false, so a new page reports
    /// disabled until something sets it.
    /// </summary>
    private bool _enabled;

    /// <summary>
    /// A page that is not visible is never enabled, whatever value was assigned through the setter.
    /// </summary>
    public override bool Enabled
    {
        // Example: after Enabled is set to true with all seven group flags false, this returns
        // false. If one flag later turns true, it returns true again without another assignment,
        // because _enabled kept the value.
        get => _enabled && Visible;
        // The setter stores the value without looking at visibility, so Visible is applied only
        // when the property is read.
        set => _enabled = value;
    }

    /// <summary>
    /// This is reference equality. A new instance of this page never counts as clicked even if it
    /// is equal in content.
    /// </summary>
    public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

    /// <summary>
    /// Only answers whose group and row are both visible are validated, so hidden rows never block
    /// moving on. Any failure returns the field-keyed messages and stays on the page. A null return
    /// means the wizard has already advanced.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
        // Maps each failing field name to its message. It starts empty, so if every group is
        // hidden no check runs and the wizard advances at once.
        Dictionary<string, string> updates = new Dictionary<string, string>();

        // A row is skipped when either its group flag or its own flag is false. Because && stops
        // at the first false, the validator is not even called for a hidden row.
        if (_wizard.P_PIT36ustep8_Visible && _wizard.P_PIT36ustep8_8_Visible)
            AddValidateResult(updates, "PIT36ustep8:8", _wizard._p_PIT_ZG.P_8_Validate());
        if (_wizard.P_PIT36ustep8_Visible && _wizard.P_PIT36ustep8_11_Visible)
            AddValidateResult(updates, "PIT36ustep8:11", _wizard._p_PIT_ZG.P_11_Validate());
        if (_wizard.P_PIT36ustep8_Visible && _wizard.P_PIT36ustep8_12_Visible)
            AddValidateResult(updates, "PIT36ustep8:12", _wizard._p_PIT_ZG.P_12_Validate());
        if (_wizard.P_PIT36ustep8_Visible && _wizard.P_PIT36ustep8_15_Visible)
            AddValidateResult(updates, "PIT36ustep8:15", _wizard._p_PIT_ZG.P_15_Validate());
        if (_wizard.P_PIT36ustep8_Visible && _wizard.P_PIT36ustep8_18_Visible)
            AddValidateResult(updates, "PIT36ustep8:18", _wizard._p_PIT_ZG.P_18_Validate());
        if (_wizard.P_PIT36ustep8_Visible && _wizard.P_PIT36ustep8_21_Visible)
            AddValidateResult(updates, "PIT36ustep8:21", _wizard._p_PIT_ZG.P_21_Validate());
        // Row 9 has no SetValue case but is still checked, through P_9_Validate on the PIT_ZG
        // form, because the sub-wizard can edit it.
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_9_Visible)
            AddValidateResult(updates, "PIT36ustep9:9", _wizard._p_PIT_ZG.P_9_Validate());
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_10_Visible)
            AddValidateResult(updates, "PIT36ustep9:10", _wizard._p_PIT_ZG.P_10_Validate());
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_13_Visible)
            AddValidateResult(updates, "PIT36ustep9:13", _wizard._p_PIT_ZG.P_13_Validate());
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_14_Visible)
            AddValidateResult(updates, "PIT36ustep9:14", _wizard._p_PIT_ZG.P_14_Validate());
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_16_Visible)
            AddValidateResult(updates, "PIT36ustep9:16", _wizard._p_PIT_ZG.P_16_Validate());
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_17_Visible)
            AddValidateResult(updates, "PIT36ustep9:17", _wizard._p_PIT_ZG.P_17_Validate());
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_19_Visible)
            AddValidateResult(updates, "PIT36ustep9:19", _wizard._p_PIT_ZG.P_19_Validate());
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_20_Visible)
            AddValidateResult(updates, "PIT36ustep9:20", _wizard._p_PIT_ZG.P_20_Validate());
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_22_Visible)
            AddValidateResult(updates, "PIT36ustep9:22", _wizard._p_PIT_ZG.P_22_Validate());
        if (_wizard.P_PIT36ustep9_Visible && _wizard.P_PIT36ustep9_23_Visible)
            AddValidateResult(updates, "PIT36ustep9:23", _wizard._p_PIT_ZG.P_23_Validate());
        // PIT_36L, PIT_38 and PIT_39 rows have no per-row visibility flag, so only the group flag
        // gates them.
        if (_wizard.P_PIT36L_Visible)
            AddValidateResult(updates, "PIT36L:27_przychod", _wizard._p_PIT_ZG.P_27_przychod_Validate());
        if (_wizard.P_PIT36L_Visible)
            AddValidateResult(updates, "PIT36L:27_koszt", _wizard._p_PIT_ZG.P_27_koszt_Validate());
        if (_wizard.P_PIT36L_Visible)
            AddValidateResult(updates, "PIT36L:27", _wizard._p_PIT_ZG.P_27_Validate());
        if (_wizard.P_PIT36L_Visible)
            AddValidateResult(updates, "PIT36L:28", _wizard._p_PIT_ZG.P_28_Validate());
        // Example: with only PIT38 visible, the seven PIT38 checks run and nothing else. Any entry
        // they add keeps the user on the page.
        if (_wizard.P_PIT38_Visible)
            AddValidateResult(updates, "PIT38:29_przychod", _wizard._p_PIT_ZG.P_29_przychod_Validate());
        if (_wizard.P_PIT38_Visible)
            AddValidateResult(updates, "PIT38:29_koszt", _wizard._p_PIT_ZG.P_29_koszt_Validate());
        if (_wizard.P_PIT38_Visible)
            AddValidateResult(updates, "PIT38:29", _wizard._p_PIT_ZG.P_29_Validate());
        if (_wizard.P_PIT38_Visible)
            AddValidateResult(updates, "PIT38:30", _wizard._p_PIT_ZG.P_30_Validate());
        if (_wizard.P_PIT38_Visible)
            AddValidateResult(updates, "PIT38:31_przychod", _wizard._p_PIT_ZG.P_31_przychod_Validate());
        if (_wizard.P_PIT38_Visible)
            AddValidateResult(updates, "PIT38:31_koszt", _wizard._p_PIT_ZG.P_31_koszt_Validate());
        if (_wizard.P_PIT38_Visible)
            AddValidateResult(updates, "PIT38:32", _wizard._p_PIT_ZG.P_32_Validate());
        if (_wizard.P_PIT39_Visible)
            AddValidateResult(updates, "PIT39:33_przychod", _wizard._p_PIT_ZG.P_33_przychod_Validate());
        if (_wizard.P_PIT39_Visible)
            AddValidateResult(updates, "PIT39:33_koszt", _wizard._p_PIT_ZG.P_33_koszt_Validate());
        if (_wizard.P_PIT39_Visible)
            AddValidateResult(updates, "PIT39:33_amortyzacja", _wizard._p_PIT_ZG.P_33_amortyzacja_Validate());
        if (_wizard.P_PIT39_Visible)
            AddValidateResult(updates, "PIT39:33", _wizard._p_PIT_ZG.P_33_Validate());
        if (_wizard.P_PIT39_Visible)
            AddValidateResult(updates, "PIT39:34", _wizard._p_PIT_ZG.P_34_Validate());
        // The relief checks use the same PIT/O validators as SetValue. A missing parent form
        // yields a null result for AddValidateResult.
        if (_wizard.P_Abolicja_Visible && _wizard.P_Abolicja_PIT36_PITO_49_Visible)
            AddValidateResult(updates, "Abolicja:PIT36_PITO_49",
                _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_52_Odliczenie_Validate());
        // Each relief row needs both the relief group flag and its own row flag, the same as the
        // ustep rows.
        if (_wizard.P_Abolicja_Visible && _wizard.P_Abolicja_PIT36_PITO_49_odliczenie_Visible)
            AddValidateResult(updates, "Abolicja:PIT36_PITO_49_odliczenie",
                _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_52_Validate());
        if (_wizard.P_Abolicja_Visible && _wizard.P_Abolicja_PIT36_PITO_50_Visible)
            AddValidateResult(updates, "Abolicja:PIT36_PITO_50",
                _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_53_Odliczenie_Validate());
        if (_wizard.P_Abolicja_Visible && _wizard.P_Abolicja_PIT36_PITO_50_odliczenie_Visible)
            AddValidateResult(updates, "Abolicja:PIT36_PITO_50_odliczenie",
                _wizard._p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_53_Validate());
        // The PIT36L relief rows read the single attachment without an index, the same chain that
        // SetValue uses for their validators.
        if (_wizard.P_Abolicja_Visible && _wizard.P_Abolicja_PIT36L_PITO_49_Visible)
            AddValidateResult(updates, "Abolicja:PIT36L_PITO_49",
                _wizard._p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm()?.P_52_Odliczenie_Validate());
        if (_wizard.P_Abolicja_Visible && _wizard.P_Abolicja_PIT36L_PITO_49_odliczenie_Visible)
            AddValidateResult(updates, "Abolicja:PIT36L_PITO_49_odliczenie",
                _wizard._p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm()?.P_52_Validate());

        // Advancing happens only when no row reported a problem.
        if (updates.Count > 0)
            return updates;

        // Advancing is delegated to the wizard collection with the caller's customization. This
        // page does not choose the next page itself.
        _wizard._wizards.Next(customization);
        // Success is signalled by null rather than an empty dictionary, so callers must test for
        // null before reading messages.
        return null;
    }

    /// <summary>
    /// Going back runs no validation, so rows left invalid on this page never block it.
    /// </summary>
    public override void Back()
    {
        _wizard._wizards.Back();
    }

    /// <summary>
    /// Reports the collection's edit availability unchanged; the page adds no condition of its own.
    /// </summary>
    public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

    public override void EnableEdit()
    {
        // Delegates to the collection, since this page keeps no edit state of its own.
        _wizard._wizards.EnableEdit();
    }
}
