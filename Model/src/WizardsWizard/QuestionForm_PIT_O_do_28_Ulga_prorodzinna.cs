/*
 * Runs one wizard page that lists up to eight child slots and opens a child-editing sub-wizard for
 * whichever slot's button is pressed. GetQuestionForm describes the slots as questions.
 * SubWizardClick turns a pressed answer name into a Wizard_SubWizardPITODzieci bound to that
 * slot's properties in _wizard._p_PIT_O and hands it to the shared navigator _wizard._wizards.
 * Next validates each visible slot through the same model and asks the navigator to advance only
 * when no error was collected, while Back and the edit members forward straight to the navigator.
 * The page, the sub-wizard and the navigator work on the model and navigator objects held by the
 * owning wizard, and the answer names link a question, its click case and its validation error to
 * one another.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
/// <summary>
/// Wizard page for the family relief. It has one question per child slot, up to eight, and each
/// question holds a single sub-wizard answer. The page keeps no child data of its own: every value
/// is read from and written to _wizard._p_PIT_O, and which slots appear is decided by the wizard's
/// P_DzieckoN_Visible flags.
/// </summary>
public class QuestionForm_PIT_O_do_28_Ulga_prorodzinna : AQuestionForm
{
    /// <summary>
    /// The owning wizard is assigned once, in the constructor, and nothing in this class reassigns
    /// it. Members go through it on every access instead of caching its flags or model, so the page
    /// reflects the wizard's state at the moment each member runs.
    /// </summary>
    private Wizard_PIT_O_do_28 _wizard;

    /// <summary>
    /// Keeps the owning wizard. Question visibility, the form model and navigation are all reached
    /// through it.
    /// </summary>
    public QuestionForm_PIT_O_do_28_Ulga_prorodzinna(Wizard_PIT_O_do_28 wizard)
    {
       // No null check is made here. A null wizard is stored as it is and only surfaces when a
       // member such as Visible, Next or Back dereferences it.
       _wizard = wizard;
    }

    /// <summary>
    /// Reports the owning wizard as the parent, so the wizard framework can navigate from this page
    /// back to it.
    /// </summary>
    public override AWizard Parent
    {
       // The property is typed as the base AWizard, so callers see the owner only through that
       // abstraction, even though the field holds the concrete Wizard_PIT_O_do_28.
       get { return _wizard; }
    }

    /// <summary>
    /// The page counts as shown when at least one of the eight child slots is visible. With no
    /// child slot visible it is hidden, and Enabled then reads false as well.
    /// </summary>
    public override bool Visible
    {
        // The flags are read left to right and the || operator stops at the first true one. With
        // only slot 3 visible, slots 1 and 2 read false, slot 3 reads true, and slots 4 to 8 are
        // not read at all. The result is recomputed on every read, so it follows a flag change
        // without the page being told.
        get {return _wizard.P_Dziecko1_Visible || _wizard.P_Dziecko2_Visible || _wizard.P_Dziecko3_Visible || _wizard.P_Dziecko4_Visible || _wizard.P_Dziecko5_Visible || _wizard.P_Dziecko6_Visible || _wizard.P_Dziecko7_Visible || _wizard.P_Dziecko8_Visible; }
    }

    /// <summary>
    /// Starts false, so the page stays disabled until something sets Enabled.
    /// </summary>
    private bool _enabled;

    /// <summary>
    /// Always builds all eight questions in slot order, hidden ones included. Each question carries
    /// its slot's visibility flag as it stands at the time of the call, so the list must be rebuilt
    /// after a flag changes. The answer name "DzieckoN:E_N_daneDziecka" is also used as a case
    /// label in SubWizardClick and as an error key in Next. All three places must spell it the same
    /// way, or the click ends in FieldNotFoundException, or the error cannot be matched to its
    /// question.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        // The capacity of eight matches the fixed number of child slots added below.
        var question_list = new List<QuestionDefinition>(8);

        // The question name "Dziecko1" is exactly the part of the answer name before the colon.
        // Its visibility argument is the same P_Dziecko1_Visible flag that Visible and Next read,
        // so a slot is shown, counted toward page visibility and validated together. The answer's
        // value is whatever _p_Ulga_prorodzinna_Dziecko1_E_1_daneDziecka holds when this line
        // runs.
        var q = new QuestionDefinition("Dziecko1", @"Podaj dane dziecka wykazanego w uldze (pierwsze dziecko)", @"", _wizard.P_Dziecko1_Visible, 1);
        // The answer is of type SubWizard, so its value is edited through SubWizardClick and never
        // through SetValue.
        q.AddAnswer(new AnswerDefinition(@"Dziecko1:E_1_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko1_E_1_daneDziecka, @"Dane dziecka:", AnswerType.Button, @"", true, true));
        // Adding in slot order keeps list position N-1 paired with slot N, so the first entry is
        // the first child and the eighth entry is the eighth child.
        question_list.Add(q);

        // q is reassigned only after the previous question has been added to the list, so the
        // first question object stays in the list. Moving an Add below the next assignment would
        // leave one slot out and add another twice.
        q = new QuestionDefinition("Dziecko2", @"Podaj dane dziecka wykazanego w uldze (drugie dziecko)", @"", _wizard.P_Dziecko2_Visible, 1);
        // The slot number appears four times in this answer: in the prefix, after E_, in the
        // wizard field name and in the question above. All four must agree, or the button of one
        // child would show another child's value.
        q.AddAnswer(new AnswerDefinition(@"Dziecko2:E_2_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko2_E_2_daneDziecka, @"Dane dziecka:", AnswerType.Button, @"", true, true));
        question_list.Add(q);

        q = new QuestionDefinition("Dziecko3", @"Podaj dane dziecka wykazanego w uldze (trzecie dziecko)", @"", _wizard.P_Dziecko3_Visible, 1);
        q.AddAnswer(new AnswerDefinition(@"Dziecko3:E_3_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko3_E_3_daneDziecka, @"Dane dziecka:", AnswerType.Button, @"", true, true));
        question_list.Add(q);

        q = new QuestionDefinition("Dziecko4", @"Podaj dane dziecka wykazanego w uldze (czwarte dziecko)", @"", _wizard.P_Dziecko4_Visible, 1);
        q.AddAnswer(new AnswerDefinition(@"Dziecko4:E_4_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko4_E_4_daneDziecka, @"Dane dziecka:", AnswerType.Button, @"", true, true));
        question_list.Add(q);

        q = new QuestionDefinition("Dziecko5", @"Podaj dane dziecka wykazanego w uldze (piąte dziecko)", @"", _wizard.P_Dziecko5_Visible, 1);
        q.AddAnswer(new AnswerDefinition(@"Dziecko5:E_5_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko5_E_5_daneDziecka, @"Dane dziecka:", AnswerType.Button, @"", true, true));
        question_list.Add(q);

        q = new QuestionDefinition("Dziecko6", @"Podaj dane dziecka wykazanego w uldze (szóste dziecko)", @"", _wizard.P_Dziecko6_Visible, 1);
        q.AddAnswer(new AnswerDefinition(@"Dziecko6:E_6_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko6_E_6_daneDziecka, @"Dane dziecka:", AnswerType.Button, @"", true, true));
        question_list.Add(q);

        q = new QuestionDefinition("Dziecko7", @"Podaj dane dziecka wykazanego w uldze (siódme dziecko)", @"", _wizard.P_Dziecko7_Visible, 1);
        q.AddAnswer(new AnswerDefinition(@"Dziecko7:E_7_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko7_E_7_daneDziecka, @"Dane dziecka:", AnswerType.Button, @"", true, true));
        question_list.Add(q);

        // Slot 8 is the last slot this page builds. There is no ninth question, no ninth click
        // case and no ninth check, so any further child would need all three added together.
        q = new QuestionDefinition("Dziecko8", @"Podaj dane dziecka wykazanego w uldze (ósme dziecko)", @"", _wizard.P_Dziecko8_Visible, 1);
        q.AddAnswer(new AnswerDefinition(@"Dziecko8:E_8_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko8_E_8_daneDziecka, @"Dane dziecka:", AnswerType.Button, @"", true, true));
        question_list.Add(q);

        // The list is created anew on each call and returned as IReadOnlyList. A caller that keeps
        // an older list keeps the visibility flags and answer values that were read when that list
        // was built.
        return question_list;
    }

    /// <summary>
    /// No question on this page takes a typed value, because every answer is a sub-wizard. Each
    /// call therefore ends in FieldNotFoundException, whatever the name is.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // The value is upper-cased with the Polish culture and then trimmed before the name is
        // checked, so Polish letters follow Polish casing rules rather than the current culture. A
        // null value fails at ToUpper before the name is ever looked at.
        value = value.ToUpper(CultureInfo.GetCultureInfo(@"pl-PL")).Trim();
        switch (name)
        {
        default:
            throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// There are no plain values to show on this page, so every name throws FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string name)
    {
        // A null name also lands in the default branch, because a switch on a string matches null
        // against no case label. Unlike SetValue, nothing is done to the argument before the
        // exception is thrown.
        switch (name)
        {
        default:
            throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// Opens the child editor for the clicked slot. The field string must be one of the answer
    /// names built in GetQuestionForm, and any other string throws FieldNotFoundException. All
    /// eight cases pass the same kinds of wrapper in the same order and differ only in the slot
    /// number, so a change to one case has to be repeated in the other seven. A new sub-wizard
    /// instance is created on every click, so nothing survives between two openings except what the
    /// wrappers have already written into the form.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // The cases compare the whole answer name, prefix included, with ordinal string equality.
        // "dziecko1:E_1_daneDziecka" or a name with extra spaces therefore falls through to
        // default rather than opening the first child.
        switch (field)
        {
        // In the first child's list, P_49 is a single form-level flag rather than a per-child one,
        // so ticking it while editing any child changes it for all children. The E_1_4 value is
        // passed read-only in two positions, and both point at the same property. Dropping either
        // one would shift every later argument by one place. MelsarelMiesiace and MalzonekMiesiace
        // are passed read-only, so the sub-wizard shows these month counts but cannot set them,
        // while the whole-year flags and the twelve monthly flags next to them stay editable.
        // NaukaMiesiac gets two getter and setter pairs, one for NaukaMiesiac and one for
        // NaukaMiesiac_user. BrakPesel has no validator, while Pesel has one. The name fields take
        // their maximum length from the PIT_O field metadata, so a limit changed there applies
        // here without further edits. The last five form values, from P_3_Rok to
        // P_E_CzyLimit1DzieckoSpelniony, are shared by all children and are passed read-only.
        case "Dziecko1:E_1_daneDziecka":
            {
                // The sub-wizard constructor takes its wrappers by position, so this argument list
                // must keep the same order in all eight cases. Two BoolWrapper arguments swapped
                // would still compile and would bind a checkbox to the wrong field without any
                // error. Each wrapper reads and writes through lambdas that look up
                // _wizard._p_PIT_O on every call, not when the sub-wizard is built. Edits made in
                // the sub-wizard therefore land directly in the form model, and they follow a
                // replaced _p_PIT_O instance.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                new StringWrapper(() => _wizard._p_PIT_O.P_E_1_Pesel, value => _wizard._p_PIT_O.P_E_1_Pesel = value, () => _wizard._p_PIT_O.P_E_1_Pesel_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1_BrakPesel, value => _wizard._p_PIT_O.P_E_1_BrakPesel = value),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_1_Imie, value => _wizard._p_PIT_O.P_E_1_Imie = value, () => _wizard._p_PIT_O.P_E_1_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_1_Imie.MaxLength),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_1_Nazwisko, value => _wizard._p_PIT_O.P_E_1_Nazwisko = value, () => _wizard._p_PIT_O.P_E_1_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_1_Nazwisko.MaxLength),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_1_4, () => _wizard._p_PIT_O.P_E_1_4_Validate()),
                new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_1_DataUrodzenia, value => _wizard._p_PIT_O.P_E_1_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_1_DataUrodzenia_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1_9, value => _wizard._p_PIT_O.P_E_1_9 = value, PIT_O._field_p_E_1_9.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1_10, value => _wizard._p_PIT_O.P_E_1_10 = value, PIT_O._field_p_E_1_10.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.PominProrodzinna, value => _wizard._p_PIT_O.P_E_1.PominProrodzinna = value, _wizard._p_PIT_O.P_E_1.PominProrodzinna_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Recznie, value => _wizard._p_PIT_O.P_E_1.Recznie = value, _wizard._p_PIT_O.P_E_1.Recznie_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_1.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_1.Niepelnosprawne_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Nauka, value => _wizard._p_PIT_O.P_E_1.Nauka = value, _wizard._p_PIT_O.P_E_1.Nauka_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.NaukaKoniec, value => _wizard._p_PIT_O.P_E_1.NaukaKoniec = value, _wizard._p_PIT_O.P_E_1.NaukaKoniec_Help),
                new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_1.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_1.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_1.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_1.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_1.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_1.NaukaMiesiac_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_1.MelsarelMiesiace, _wizard._p_PIT_O.P_E_1.MelsarelMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_1.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_1.MelsarelCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_I, value => _wizard._p_PIT_O.P_E_1.Melsarel_I = value, _wizard._p_PIT_O.P_E_1.Melsarel_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_II, value => _wizard._p_PIT_O.P_E_1.Melsarel_II = value, _wizard._p_PIT_O.P_E_1.Melsarel_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_III, value => _wizard._p_PIT_O.P_E_1.Melsarel_III = value, _wizard._p_PIT_O.P_E_1.Melsarel_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_IV, value => _wizard._p_PIT_O.P_E_1.Melsarel_IV = value, _wizard._p_PIT_O.P_E_1.Melsarel_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_V, value => _wizard._p_PIT_O.P_E_1.Melsarel_V = value, _wizard._p_PIT_O.P_E_1.Melsarel_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_VI, value => _wizard._p_PIT_O.P_E_1.Melsarel_VI = value, _wizard._p_PIT_O.P_E_1.Melsarel_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_VII, value => _wizard._p_PIT_O.P_E_1.Melsarel_VII = value, _wizard._p_PIT_O.P_E_1.Melsarel_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_1.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_1.Melsarel_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_IX, value => _wizard._p_PIT_O.P_E_1.Melsarel_IX = value, _wizard._p_PIT_O.P_E_1.Melsarel_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_X, value => _wizard._p_PIT_O.P_E_1.Melsarel_X = value, _wizard._p_PIT_O.P_E_1.Melsarel_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_XI, value => _wizard._p_PIT_O.P_E_1.Melsarel_XI = value, _wizard._p_PIT_O.P_E_1.Melsarel_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_XII, value => _wizard._p_PIT_O.P_E_1.Melsarel_XII = value, _wizard._p_PIT_O.P_E_1.Melsarel_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_1.MalzonekMiesiace, _wizard._p_PIT_O.P_E_1.MalzonekMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_1.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_1.MalzonekCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_I, value => _wizard._p_PIT_O.P_E_1.Malzonek_I = value, _wizard._p_PIT_O.P_E_1.Malzonek_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_II, value => _wizard._p_PIT_O.P_E_1.Malzonek_II = value, _wizard._p_PIT_O.P_E_1.Malzonek_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_III, value => _wizard._p_PIT_O.P_E_1.Malzonek_III = value, _wizard._p_PIT_O.P_E_1.Malzonek_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_IV, value => _wizard._p_PIT_O.P_E_1.Malzonek_IV = value, _wizard._p_PIT_O.P_E_1.Malzonek_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_V, value => _wizard._p_PIT_O.P_E_1.Malzonek_V = value, _wizard._p_PIT_O.P_E_1.Malzonek_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_VI, value => _wizard._p_PIT_O.P_E_1.Malzonek_VI = value, _wizard._p_PIT_O.P_E_1.Malzonek_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_VII, value => _wizard._p_PIT_O.P_E_1.Malzonek_VII = value, _wizard._p_PIT_O.P_E_1.Malzonek_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_1.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_1.Malzonek_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_IX, value => _wizard._p_PIT_O.P_E_1.Malzonek_IX = value, _wizard._p_PIT_O.P_E_1.Malzonek_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_X, value => _wizard._p_PIT_O.P_E_1.Malzonek_X = value, _wizard._p_PIT_O.P_E_1.Malzonek_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_XI, value => _wizard._p_PIT_O.P_E_1.Malzonek_XI = value, _wizard._p_PIT_O.P_E_1.Malzonek_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_XII, value => _wizard._p_PIT_O.P_E_1.Malzonek_XII = value, _wizard._p_PIT_O.P_E_1.Malzonek_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_1_numer),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_1_4, () => _wizard._p_PIT_O.P_E_1_4_Validate()),

                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                _wizard._wizards
                ));
                // Nothing is read back after the sub-wizard is handed over. Any change the user
                // makes reaches the model only through the setters of the wrappers built above.
                break;
            }

        // Same wrapper list and order as the first child, bound to the second slot's fields. The
        // form-level values P_49, P_3_Rok, P_2_CzyZmalzonkiem, P_48_Parent and the two P_E_ limit
        // values are the same objects for every child.
        case "Dziecko2:E_2_daneDziecka":
            {
                // Because P_49 is read through a lambda each time it is shown, a tick made while
                // editing the first child already appears when this second child is opened, and
                // the reverse holds as well.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                new StringWrapper(() => _wizard._p_PIT_O.P_E_2_Pesel, value => _wizard._p_PIT_O.P_E_2_Pesel = value, () => _wizard._p_PIT_O.P_E_2_Pesel_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2_BrakPesel, value => _wizard._p_PIT_O.P_E_2_BrakPesel = value),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_2_Imie, value => _wizard._p_PIT_O.P_E_2_Imie = value, () => _wizard._p_PIT_O.P_E_2_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_2_Imie.MaxLength),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_2_Nazwisko, value => _wizard._p_PIT_O.P_E_2_Nazwisko = value, () => _wizard._p_PIT_O.P_E_2_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_2_Nazwisko.MaxLength),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_2_4, () => _wizard._p_PIT_O.P_E_2_4_Validate()),
                new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_2_DataUrodzenia, value => _wizard._p_PIT_O.P_E_2_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_2_DataUrodzenia_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2_9, value => _wizard._p_PIT_O.P_E_2_9 = value, PIT_O._field_p_E_2_9.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2_10, value => _wizard._p_PIT_O.P_E_2_10 = value, PIT_O._field_p_E_2_10.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.PominProrodzinna, value => _wizard._p_PIT_O.P_E_2.PominProrodzinna = value, _wizard._p_PIT_O.P_E_2.PominProrodzinna_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Recznie, value => _wizard._p_PIT_O.P_E_2.Recznie = value, _wizard._p_PIT_O.P_E_2.Recznie_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_2.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_2.Niepelnosprawne_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Nauka, value => _wizard._p_PIT_O.P_E_2.Nauka = value, _wizard._p_PIT_O.P_E_2.Nauka_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.NaukaKoniec, value => _wizard._p_PIT_O.P_E_2.NaukaKoniec = value, _wizard._p_PIT_O.P_E_2.NaukaKoniec_Help),
                new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_2.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_2.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_2.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_2.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_2.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_2.NaukaMiesiac_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_2.MelsarelMiesiace, _wizard._p_PIT_O.P_E_2.MelsarelMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_2.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_2.MelsarelCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_I, value => _wizard._p_PIT_O.P_E_2.Melsarel_I = value, _wizard._p_PIT_O.P_E_2.Melsarel_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_II, value => _wizard._p_PIT_O.P_E_2.Melsarel_II = value, _wizard._p_PIT_O.P_E_2.Melsarel_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_III, value => _wizard._p_PIT_O.P_E_2.Melsarel_III = value, _wizard._p_PIT_O.P_E_2.Melsarel_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_IV, value => _wizard._p_PIT_O.P_E_2.Melsarel_IV = value, _wizard._p_PIT_O.P_E_2.Melsarel_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_V, value => _wizard._p_PIT_O.P_E_2.Melsarel_V = value, _wizard._p_PIT_O.P_E_2.Melsarel_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_VI, value => _wizard._p_PIT_O.P_E_2.Melsarel_VI = value, _wizard._p_PIT_O.P_E_2.Melsarel_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_VII, value => _wizard._p_PIT_O.P_E_2.Melsarel_VII = value, _wizard._p_PIT_O.P_E_2.Melsarel_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_2.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_2.Melsarel_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_IX, value => _wizard._p_PIT_O.P_E_2.Melsarel_IX = value, _wizard._p_PIT_O.P_E_2.Melsarel_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_X, value => _wizard._p_PIT_O.P_E_2.Melsarel_X = value, _wizard._p_PIT_O.P_E_2.Melsarel_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_XI, value => _wizard._p_PIT_O.P_E_2.Melsarel_XI = value, _wizard._p_PIT_O.P_E_2.Melsarel_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_XII, value => _wizard._p_PIT_O.P_E_2.Melsarel_XII = value, _wizard._p_PIT_O.P_E_2.Melsarel_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_2.MalzonekMiesiace, _wizard._p_PIT_O.P_E_2.MalzonekMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_2.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_2.MalzonekCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_I, value => _wizard._p_PIT_O.P_E_2.Malzonek_I = value, _wizard._p_PIT_O.P_E_2.Malzonek_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_II, value => _wizard._p_PIT_O.P_E_2.Malzonek_II = value, _wizard._p_PIT_O.P_E_2.Malzonek_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_III, value => _wizard._p_PIT_O.P_E_2.Malzonek_III = value, _wizard._p_PIT_O.P_E_2.Malzonek_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_IV, value => _wizard._p_PIT_O.P_E_2.Malzonek_IV = value, _wizard._p_PIT_O.P_E_2.Malzonek_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_V, value => _wizard._p_PIT_O.P_E_2.Malzonek_V = value, _wizard._p_PIT_O.P_E_2.Malzonek_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_VI, value => _wizard._p_PIT_O.P_E_2.Malzonek_VI = value, _wizard._p_PIT_O.P_E_2.Malzonek_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_VII, value => _wizard._p_PIT_O.P_E_2.Malzonek_VII = value, _wizard._p_PIT_O.P_E_2.Malzonek_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_2.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_2.Malzonek_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_IX, value => _wizard._p_PIT_O.P_E_2.Malzonek_IX = value, _wizard._p_PIT_O.P_E_2.Malzonek_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_X, value => _wizard._p_PIT_O.P_E_2.Malzonek_X = value, _wizard._p_PIT_O.P_E_2.Malzonek_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_XI, value => _wizard._p_PIT_O.P_E_2.Malzonek_XI = value, _wizard._p_PIT_O.P_E_2.Malzonek_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_XII, value => _wizard._p_PIT_O.P_E_2.Malzonek_XII = value, _wizard._p_PIT_O.P_E_2.Malzonek_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_2_numer),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_2_4, () => _wizard._p_PIT_O.P_E_2_4_Validate()),

                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                _wizard._wizards
                ));
                // C# does not let one non-empty case run on into the next, so each case must end
                // with break. Because no code follows the switch, the break also ends the method.
                break;
            }

        // Same wrapper list and order as the first child, bound to the third slot's fields.
        case "Dziecko3:E_3_daneDziecka":
            {
                // A property name here that still carried another slot's number, such as
                // P_E_2_Imie, would compile without complaint. It would then show and change the
                // second child's data from the third child's button.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                new StringWrapper(() => _wizard._p_PIT_O.P_E_3_Pesel, value => _wizard._p_PIT_O.P_E_3_Pesel = value, () => _wizard._p_PIT_O.P_E_3_Pesel_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3_BrakPesel, value => _wizard._p_PIT_O.P_E_3_BrakPesel = value),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_3_Imie, value => _wizard._p_PIT_O.P_E_3_Imie = value, () => _wizard._p_PIT_O.P_E_3_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_3_Imie.MaxLength),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_3_Nazwisko, value => _wizard._p_PIT_O.P_E_3_Nazwisko = value, () => _wizard._p_PIT_O.P_E_3_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_3_Nazwisko.MaxLength),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_3_4, () => _wizard._p_PIT_O.P_E_3_4_Validate()),
                new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_3_DataUrodzenia, value => _wizard._p_PIT_O.P_E_3_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_3_DataUrodzenia_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3_9, value => _wizard._p_PIT_O.P_E_3_9 = value, PIT_O._field_p_E_3_9.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3_10, value => _wizard._p_PIT_O.P_E_3_10 = value, PIT_O._field_p_E_3_10.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.PominProrodzinna, value => _wizard._p_PIT_O.P_E_3.PominProrodzinna = value, _wizard._p_PIT_O.P_E_3.PominProrodzinna_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Recznie, value => _wizard._p_PIT_O.P_E_3.Recznie = value, _wizard._p_PIT_O.P_E_3.Recznie_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_3.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_3.Niepelnosprawne_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Nauka, value => _wizard._p_PIT_O.P_E_3.Nauka = value, _wizard._p_PIT_O.P_E_3.Nauka_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.NaukaKoniec, value => _wizard._p_PIT_O.P_E_3.NaukaKoniec = value, _wizard._p_PIT_O.P_E_3.NaukaKoniec_Help),
                new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_3.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_3.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_3.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_3.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_3.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_3.NaukaMiesiac_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_3.MelsarelMiesiace, _wizard._p_PIT_O.P_E_3.MelsarelMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_3.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_3.MelsarelCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_I, value => _wizard._p_PIT_O.P_E_3.Melsarel_I = value, _wizard._p_PIT_O.P_E_3.Melsarel_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_II, value => _wizard._p_PIT_O.P_E_3.Melsarel_II = value, _wizard._p_PIT_O.P_E_3.Melsarel_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_III, value => _wizard._p_PIT_O.P_E_3.Melsarel_III = value, _wizard._p_PIT_O.P_E_3.Melsarel_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_IV, value => _wizard._p_PIT_O.P_E_3.Melsarel_IV = value, _wizard._p_PIT_O.P_E_3.Melsarel_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_V, value => _wizard._p_PIT_O.P_E_3.Melsarel_V = value, _wizard._p_PIT_O.P_E_3.Melsarel_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_VI, value => _wizard._p_PIT_O.P_E_3.Melsarel_VI = value, _wizard._p_PIT_O.P_E_3.Melsarel_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_VII, value => _wizard._p_PIT_O.P_E_3.Melsarel_VII = value, _wizard._p_PIT_O.P_E_3.Melsarel_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_3.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_3.Melsarel_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_IX, value => _wizard._p_PIT_O.P_E_3.Melsarel_IX = value, _wizard._p_PIT_O.P_E_3.Melsarel_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_X, value => _wizard._p_PIT_O.P_E_3.Melsarel_X = value, _wizard._p_PIT_O.P_E_3.Melsarel_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_XI, value => _wizard._p_PIT_O.P_E_3.Melsarel_XI = value, _wizard._p_PIT_O.P_E_3.Melsarel_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_XII, value => _wizard._p_PIT_O.P_E_3.Melsarel_XII = value, _wizard._p_PIT_O.P_E_3.Melsarel_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_3.MalzonekMiesiace, _wizard._p_PIT_O.P_E_3.MalzonekMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_3.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_3.MalzonekCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_I, value => _wizard._p_PIT_O.P_E_3.Malzonek_I = value, _wizard._p_PIT_O.P_E_3.Malzonek_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_II, value => _wizard._p_PIT_O.P_E_3.Malzonek_II = value, _wizard._p_PIT_O.P_E_3.Malzonek_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_III, value => _wizard._p_PIT_O.P_E_3.Malzonek_III = value, _wizard._p_PIT_O.P_E_3.Malzonek_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_IV, value => _wizard._p_PIT_O.P_E_3.Malzonek_IV = value, _wizard._p_PIT_O.P_E_3.Malzonek_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_V, value => _wizard._p_PIT_O.P_E_3.Malzonek_V = value, _wizard._p_PIT_O.P_E_3.Malzonek_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_VI, value => _wizard._p_PIT_O.P_E_3.Malzonek_VI = value, _wizard._p_PIT_O.P_E_3.Malzonek_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_VII, value => _wizard._p_PIT_O.P_E_3.Malzonek_VII = value, _wizard._p_PIT_O.P_E_3.Malzonek_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_3.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_3.Malzonek_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_IX, value => _wizard._p_PIT_O.P_E_3.Malzonek_IX = value, _wizard._p_PIT_O.P_E_3.Malzonek_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_X, value => _wizard._p_PIT_O.P_E_3.Malzonek_X = value, _wizard._p_PIT_O.P_E_3.Malzonek_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_XI, value => _wizard._p_PIT_O.P_E_3.Malzonek_XI = value, _wizard._p_PIT_O.P_E_3.Malzonek_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_XII, value => _wizard._p_PIT_O.P_E_3.Malzonek_XII = value, _wizard._p_PIT_O.P_E_3.Malzonek_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_3_numer),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_3_4, () => _wizard._p_PIT_O.P_E_3_4_Validate()),

                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                _wizard._wizards
                ));
                break;
            }

        // Same wrapper list and order as the first child, bound to the fourth slot's fields.
        case "Dziecko4:E_4_daneDziecka":
            {
                // The child's fields are reached in two ways: flat properties with the P_E_4_
                // prefix, and members of the nested P_E_4 object. Both forms must carry the same
                // number for the sub-wizard to show a single child's data.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                new StringWrapper(() => _wizard._p_PIT_O.P_E_4_Pesel, value => _wizard._p_PIT_O.P_E_4_Pesel = value, () => _wizard._p_PIT_O.P_E_4_Pesel_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4_BrakPesel, value => _wizard._p_PIT_O.P_E_4_BrakPesel = value),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_4_Imie, value => _wizard._p_PIT_O.P_E_4_Imie = value, () => _wizard._p_PIT_O.P_E_4_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_4_Imie.MaxLength),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_4_Nazwisko, value => _wizard._p_PIT_O.P_E_4_Nazwisko = value, () => _wizard._p_PIT_O.P_E_4_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_4_Nazwisko.MaxLength),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_4_4, () => _wizard._p_PIT_O.P_E_4_4_Validate()),
                new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_4_DataUrodzenia, value => _wizard._p_PIT_O.P_E_4_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_4_DataUrodzenia_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4_9, value => _wizard._p_PIT_O.P_E_4_9 = value, PIT_O._field_p_E_4_9.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4_10, value => _wizard._p_PIT_O.P_E_4_10 = value, PIT_O._field_p_E_4_10.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.PominProrodzinna, value => _wizard._p_PIT_O.P_E_4.PominProrodzinna = value, _wizard._p_PIT_O.P_E_4.PominProrodzinna_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Recznie, value => _wizard._p_PIT_O.P_E_4.Recznie = value, _wizard._p_PIT_O.P_E_4.Recznie_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_4.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_4.Niepelnosprawne_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Nauka, value => _wizard._p_PIT_O.P_E_4.Nauka = value, _wizard._p_PIT_O.P_E_4.Nauka_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.NaukaKoniec, value => _wizard._p_PIT_O.P_E_4.NaukaKoniec = value, _wizard._p_PIT_O.P_E_4.NaukaKoniec_Help),
                new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_4.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_4.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_4.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_4.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_4.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_4.NaukaMiesiac_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_4.MelsarelMiesiace, _wizard._p_PIT_O.P_E_4.MelsarelMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_4.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_4.MelsarelCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_I, value => _wizard._p_PIT_O.P_E_4.Melsarel_I = value, _wizard._p_PIT_O.P_E_4.Melsarel_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_II, value => _wizard._p_PIT_O.P_E_4.Melsarel_II = value, _wizard._p_PIT_O.P_E_4.Melsarel_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_III, value => _wizard._p_PIT_O.P_E_4.Melsarel_III = value, _wizard._p_PIT_O.P_E_4.Melsarel_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_IV, value => _wizard._p_PIT_O.P_E_4.Melsarel_IV = value, _wizard._p_PIT_O.P_E_4.Melsarel_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_V, value => _wizard._p_PIT_O.P_E_4.Melsarel_V = value, _wizard._p_PIT_O.P_E_4.Melsarel_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_VI, value => _wizard._p_PIT_O.P_E_4.Melsarel_VI = value, _wizard._p_PIT_O.P_E_4.Melsarel_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_VII, value => _wizard._p_PIT_O.P_E_4.Melsarel_VII = value, _wizard._p_PIT_O.P_E_4.Melsarel_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_4.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_4.Melsarel_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_IX, value => _wizard._p_PIT_O.P_E_4.Melsarel_IX = value, _wizard._p_PIT_O.P_E_4.Melsarel_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_X, value => _wizard._p_PIT_O.P_E_4.Melsarel_X = value, _wizard._p_PIT_O.P_E_4.Melsarel_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_XI, value => _wizard._p_PIT_O.P_E_4.Melsarel_XI = value, _wizard._p_PIT_O.P_E_4.Melsarel_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_XII, value => _wizard._p_PIT_O.P_E_4.Melsarel_XII = value, _wizard._p_PIT_O.P_E_4.Melsarel_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_4.MalzonekMiesiace, _wizard._p_PIT_O.P_E_4.MalzonekMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_4.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_4.MalzonekCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_I, value => _wizard._p_PIT_O.P_E_4.Malzonek_I = value, _wizard._p_PIT_O.P_E_4.Malzonek_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_II, value => _wizard._p_PIT_O.P_E_4.Malzonek_II = value, _wizard._p_PIT_O.P_E_4.Malzonek_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_III, value => _wizard._p_PIT_O.P_E_4.Malzonek_III = value, _wizard._p_PIT_O.P_E_4.Malzonek_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_IV, value => _wizard._p_PIT_O.P_E_4.Malzonek_IV = value, _wizard._p_PIT_O.P_E_4.Malzonek_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_V, value => _wizard._p_PIT_O.P_E_4.Malzonek_V = value, _wizard._p_PIT_O.P_E_4.Malzonek_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_VI, value => _wizard._p_PIT_O.P_E_4.Malzonek_VI = value, _wizard._p_PIT_O.P_E_4.Malzonek_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_VII, value => _wizard._p_PIT_O.P_E_4.Malzonek_VII = value, _wizard._p_PIT_O.P_E_4.Malzonek_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_4.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_4.Malzonek_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_IX, value => _wizard._p_PIT_O.P_E_4.Malzonek_IX = value, _wizard._p_PIT_O.P_E_4.Malzonek_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_X, value => _wizard._p_PIT_O.P_E_4.Malzonek_X = value, _wizard._p_PIT_O.P_E_4.Malzonek_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_XI, value => _wizard._p_PIT_O.P_E_4.Malzonek_XI = value, _wizard._p_PIT_O.P_E_4.Malzonek_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_XII, value => _wizard._p_PIT_O.P_E_4.Malzonek_XII = value, _wizard._p_PIT_O.P_E_4.Malzonek_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_4_numer),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_4_4, () => _wizard._p_PIT_O.P_E_4_4_Validate()),

                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                _wizard._wizards
                ));
                break;
            }

        // Same wrapper list and order as the first child, bound to the fifth slot's fields.
        case "Dziecko5:E_5_daneDziecka":
            {
                // The last argument is the only one not wrapped in a lambda. It passes the
                // navigator object itself, the same one this page calls in Next and Back.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                new StringWrapper(() => _wizard._p_PIT_O.P_E_5_Pesel, value => _wizard._p_PIT_O.P_E_5_Pesel = value, () => _wizard._p_PIT_O.P_E_5_Pesel_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5_BrakPesel, value => _wizard._p_PIT_O.P_E_5_BrakPesel = value),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_5_Imie, value => _wizard._p_PIT_O.P_E_5_Imie = value, () => _wizard._p_PIT_O.P_E_5_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_5_Imie.MaxLength),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_5_Nazwisko, value => _wizard._p_PIT_O.P_E_5_Nazwisko = value, () => _wizard._p_PIT_O.P_E_5_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_5_Nazwisko.MaxLength),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_5_4, () => _wizard._p_PIT_O.P_E_5_4_Validate()),
                new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_5_DataUrodzenia, value => _wizard._p_PIT_O.P_E_5_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_5_DataUrodzenia_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5_9, value => _wizard._p_PIT_O.P_E_5_9 = value, PIT_O._field_p_E_5_9.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5_10, value => _wizard._p_PIT_O.P_E_5_10 = value, PIT_O._field_p_E_5_10.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.PominProrodzinna, value => _wizard._p_PIT_O.P_E_5.PominProrodzinna = value, _wizard._p_PIT_O.P_E_5.PominProrodzinna_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Recznie, value => _wizard._p_PIT_O.P_E_5.Recznie = value, _wizard._p_PIT_O.P_E_5.Recznie_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_5.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_5.Niepelnosprawne_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Nauka, value => _wizard._p_PIT_O.P_E_5.Nauka = value, _wizard._p_PIT_O.P_E_5.Nauka_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.NaukaKoniec, value => _wizard._p_PIT_O.P_E_5.NaukaKoniec = value, _wizard._p_PIT_O.P_E_5.NaukaKoniec_Help),
                new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_5.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_5.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_5.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_5.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_5.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_5.NaukaMiesiac_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_5.MelsarelMiesiace, _wizard._p_PIT_O.P_E_5.MelsarelMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_5.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_5.MelsarelCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_I, value => _wizard._p_PIT_O.P_E_5.Melsarel_I = value, _wizard._p_PIT_O.P_E_5.Melsarel_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_II, value => _wizard._p_PIT_O.P_E_5.Melsarel_II = value, _wizard._p_PIT_O.P_E_5.Melsarel_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_III, value => _wizard._p_PIT_O.P_E_5.Melsarel_III = value, _wizard._p_PIT_O.P_E_5.Melsarel_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_IV, value => _wizard._p_PIT_O.P_E_5.Melsarel_IV = value, _wizard._p_PIT_O.P_E_5.Melsarel_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_V, value => _wizard._p_PIT_O.P_E_5.Melsarel_V = value, _wizard._p_PIT_O.P_E_5.Melsarel_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_VI, value => _wizard._p_PIT_O.P_E_5.Melsarel_VI = value, _wizard._p_PIT_O.P_E_5.Melsarel_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_VII, value => _wizard._p_PIT_O.P_E_5.Melsarel_VII = value, _wizard._p_PIT_O.P_E_5.Melsarel_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_5.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_5.Melsarel_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_IX, value => _wizard._p_PIT_O.P_E_5.Melsarel_IX = value, _wizard._p_PIT_O.P_E_5.Melsarel_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_X, value => _wizard._p_PIT_O.P_E_5.Melsarel_X = value, _wizard._p_PIT_O.P_E_5.Melsarel_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_XI, value => _wizard._p_PIT_O.P_E_5.Melsarel_XI = value, _wizard._p_PIT_O.P_E_5.Melsarel_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_XII, value => _wizard._p_PIT_O.P_E_5.Melsarel_XII = value, _wizard._p_PIT_O.P_E_5.Melsarel_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_5.MalzonekMiesiace, _wizard._p_PIT_O.P_E_5.MalzonekMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_5.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_5.MalzonekCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_I, value => _wizard._p_PIT_O.P_E_5.Malzonek_I = value, _wizard._p_PIT_O.P_E_5.Malzonek_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_II, value => _wizard._p_PIT_O.P_E_5.Malzonek_II = value, _wizard._p_PIT_O.P_E_5.Malzonek_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_III, value => _wizard._p_PIT_O.P_E_5.Malzonek_III = value, _wizard._p_PIT_O.P_E_5.Malzonek_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_IV, value => _wizard._p_PIT_O.P_E_5.Malzonek_IV = value, _wizard._p_PIT_O.P_E_5.Malzonek_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_V, value => _wizard._p_PIT_O.P_E_5.Malzonek_V = value, _wizard._p_PIT_O.P_E_5.Malzonek_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_VI, value => _wizard._p_PIT_O.P_E_5.Malzonek_VI = value, _wizard._p_PIT_O.P_E_5.Malzonek_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_VII, value => _wizard._p_PIT_O.P_E_5.Malzonek_VII = value, _wizard._p_PIT_O.P_E_5.Malzonek_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_5.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_5.Malzonek_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_IX, value => _wizard._p_PIT_O.P_E_5.Malzonek_IX = value, _wizard._p_PIT_O.P_E_5.Malzonek_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_X, value => _wizard._p_PIT_O.P_E_5.Malzonek_X = value, _wizard._p_PIT_O.P_E_5.Malzonek_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_XI, value => _wizard._p_PIT_O.P_E_5.Malzonek_XI = value, _wizard._p_PIT_O.P_E_5.Malzonek_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_XII, value => _wizard._p_PIT_O.P_E_5.Malzonek_XII = value, _wizard._p_PIT_O.P_E_5.Malzonek_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_5_numer),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_5_4, () => _wizard._p_PIT_O.P_E_5_4_Validate()),

                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                _wizard._wizards
                ));
                break;
            }

        // Same wrapper list and order as the first child, bound to the sixth slot's fields.
        case "Dziecko6:E_6_daneDziecka":
            {
                // Help texts such as P_E_6.Nauka_Help and PIT_O._field_p_E_6_9.Help are evaluated
                // once, when this constructor call is built. The values behind them, by contrast,
                // are read through lambdas every time the sub-wizard asks.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                new StringWrapper(() => _wizard._p_PIT_O.P_E_6_Pesel, value => _wizard._p_PIT_O.P_E_6_Pesel = value, () => _wizard._p_PIT_O.P_E_6_Pesel_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6_BrakPesel, value => _wizard._p_PIT_O.P_E_6_BrakPesel = value),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_6_Imie, value => _wizard._p_PIT_O.P_E_6_Imie = value, () => _wizard._p_PIT_O.P_E_6_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_6_Imie.MaxLength),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_6_Nazwisko, value => _wizard._p_PIT_O.P_E_6_Nazwisko = value, () => _wizard._p_PIT_O.P_E_6_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_6_Nazwisko.MaxLength),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_6_4, () => _wizard._p_PIT_O.P_E_6_4_Validate()),
                new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_6_DataUrodzenia, value => _wizard._p_PIT_O.P_E_6_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_6_DataUrodzenia_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6_9, value => _wizard._p_PIT_O.P_E_6_9 = value, PIT_O._field_p_E_6_9.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6_10, value => _wizard._p_PIT_O.P_E_6_10 = value, PIT_O._field_p_E_6_10.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.PominProrodzinna, value => _wizard._p_PIT_O.P_E_6.PominProrodzinna = value, _wizard._p_PIT_O.P_E_6.PominProrodzinna_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Recznie, value => _wizard._p_PIT_O.P_E_6.Recznie = value, _wizard._p_PIT_O.P_E_6.Recznie_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_6.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_6.Niepelnosprawne_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Nauka, value => _wizard._p_PIT_O.P_E_6.Nauka = value, _wizard._p_PIT_O.P_E_6.Nauka_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.NaukaKoniec, value => _wizard._p_PIT_O.P_E_6.NaukaKoniec = value, _wizard._p_PIT_O.P_E_6.NaukaKoniec_Help),
                new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_6.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_6.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_6.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_6.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_6.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_6.NaukaMiesiac_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_6.MelsarelMiesiace, _wizard._p_PIT_O.P_E_6.MelsarelMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_6.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_6.MelsarelCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_I, value => _wizard._p_PIT_O.P_E_6.Melsarel_I = value, _wizard._p_PIT_O.P_E_6.Melsarel_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_II, value => _wizard._p_PIT_O.P_E_6.Melsarel_II = value, _wizard._p_PIT_O.P_E_6.Melsarel_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_III, value => _wizard._p_PIT_O.P_E_6.Melsarel_III = value, _wizard._p_PIT_O.P_E_6.Melsarel_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_IV, value => _wizard._p_PIT_O.P_E_6.Melsarel_IV = value, _wizard._p_PIT_O.P_E_6.Melsarel_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_V, value => _wizard._p_PIT_O.P_E_6.Melsarel_V = value, _wizard._p_PIT_O.P_E_6.Melsarel_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_VI, value => _wizard._p_PIT_O.P_E_6.Melsarel_VI = value, _wizard._p_PIT_O.P_E_6.Melsarel_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_VII, value => _wizard._p_PIT_O.P_E_6.Melsarel_VII = value, _wizard._p_PIT_O.P_E_6.Melsarel_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_6.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_6.Melsarel_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_IX, value => _wizard._p_PIT_O.P_E_6.Melsarel_IX = value, _wizard._p_PIT_O.P_E_6.Melsarel_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_X, value => _wizard._p_PIT_O.P_E_6.Melsarel_X = value, _wizard._p_PIT_O.P_E_6.Melsarel_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_XI, value => _wizard._p_PIT_O.P_E_6.Melsarel_XI = value, _wizard._p_PIT_O.P_E_6.Melsarel_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_XII, value => _wizard._p_PIT_O.P_E_6.Melsarel_XII = value, _wizard._p_PIT_O.P_E_6.Melsarel_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_6.MalzonekMiesiace, _wizard._p_PIT_O.P_E_6.MalzonekMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_6.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_6.MalzonekCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_I, value => _wizard._p_PIT_O.P_E_6.Malzonek_I = value, _wizard._p_PIT_O.P_E_6.Malzonek_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_II, value => _wizard._p_PIT_O.P_E_6.Malzonek_II = value, _wizard._p_PIT_O.P_E_6.Malzonek_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_III, value => _wizard._p_PIT_O.P_E_6.Malzonek_III = value, _wizard._p_PIT_O.P_E_6.Malzonek_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_IV, value => _wizard._p_PIT_O.P_E_6.Malzonek_IV = value, _wizard._p_PIT_O.P_E_6.Malzonek_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_V, value => _wizard._p_PIT_O.P_E_6.Malzonek_V = value, _wizard._p_PIT_O.P_E_6.Malzonek_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_VI, value => _wizard._p_PIT_O.P_E_6.Malzonek_VI = value, _wizard._p_PIT_O.P_E_6.Malzonek_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_VII, value => _wizard._p_PIT_O.P_E_6.Malzonek_VII = value, _wizard._p_PIT_O.P_E_6.Malzonek_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_6.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_6.Malzonek_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_IX, value => _wizard._p_PIT_O.P_E_6.Malzonek_IX = value, _wizard._p_PIT_O.P_E_6.Malzonek_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_X, value => _wizard._p_PIT_O.P_E_6.Malzonek_X = value, _wizard._p_PIT_O.P_E_6.Malzonek_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_XI, value => _wizard._p_PIT_O.P_E_6.Malzonek_XI = value, _wizard._p_PIT_O.P_E_6.Malzonek_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_XII, value => _wizard._p_PIT_O.P_E_6.Malzonek_XII = value, _wizard._p_PIT_O.P_E_6.Malzonek_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_6_numer),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_6_4, () => _wizard._p_PIT_O.P_E_6_4_Validate()),

                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                _wizard._wizards
                ));
                break;
            }

        // Same wrapper list and order as the first child, bound to the seventh slot's fields.
        case "Dziecko7:E_7_daneDziecka":
            {
                // As in every case, the child's own fields come first, then P_E_7_numer and
                // P_E_7_4, then the five values shared by all children, and finally the navigator.
                // Keeping these groups in this order lets one sub-wizard class serve all eight
                // slots.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                new StringWrapper(() => _wizard._p_PIT_O.P_E_7_Pesel, value => _wizard._p_PIT_O.P_E_7_Pesel = value, () => _wizard._p_PIT_O.P_E_7_Pesel_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7_BrakPesel, value => _wizard._p_PIT_O.P_E_7_BrakPesel = value),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_7_Imie, value => _wizard._p_PIT_O.P_E_7_Imie = value, () => _wizard._p_PIT_O.P_E_7_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_7_Imie.MaxLength),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_7_Nazwisko, value => _wizard._p_PIT_O.P_E_7_Nazwisko = value, () => _wizard._p_PIT_O.P_E_7_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_7_Nazwisko.MaxLength),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_7_4, () => _wizard._p_PIT_O.P_E_7_4_Validate()),
                new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_7_DataUrodzenia, value => _wizard._p_PIT_O.P_E_7_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_7_DataUrodzenia_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7_9, value => _wizard._p_PIT_O.P_E_7_9 = value, PIT_O._field_p_E_7_9.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7_10, value => _wizard._p_PIT_O.P_E_7_10 = value, PIT_O._field_p_E_7_10.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.PominProrodzinna, value => _wizard._p_PIT_O.P_E_7.PominProrodzinna = value, _wizard._p_PIT_O.P_E_7.PominProrodzinna_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Recznie, value => _wizard._p_PIT_O.P_E_7.Recznie = value, _wizard._p_PIT_O.P_E_7.Recznie_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_7.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_7.Niepelnosprawne_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Nauka, value => _wizard._p_PIT_O.P_E_7.Nauka = value, _wizard._p_PIT_O.P_E_7.Nauka_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.NaukaKoniec, value => _wizard._p_PIT_O.P_E_7.NaukaKoniec = value, _wizard._p_PIT_O.P_E_7.NaukaKoniec_Help),
                new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_7.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_7.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_7.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_7.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_7.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_7.NaukaMiesiac_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_7.MelsarelMiesiace, _wizard._p_PIT_O.P_E_7.MelsarelMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_7.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_7.MelsarelCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_I, value => _wizard._p_PIT_O.P_E_7.Melsarel_I = value, _wizard._p_PIT_O.P_E_7.Melsarel_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_II, value => _wizard._p_PIT_O.P_E_7.Melsarel_II = value, _wizard._p_PIT_O.P_E_7.Melsarel_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_III, value => _wizard._p_PIT_O.P_E_7.Melsarel_III = value, _wizard._p_PIT_O.P_E_7.Melsarel_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_IV, value => _wizard._p_PIT_O.P_E_7.Melsarel_IV = value, _wizard._p_PIT_O.P_E_7.Melsarel_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_V, value => _wizard._p_PIT_O.P_E_7.Melsarel_V = value, _wizard._p_PIT_O.P_E_7.Melsarel_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_VI, value => _wizard._p_PIT_O.P_E_7.Melsarel_VI = value, _wizard._p_PIT_O.P_E_7.Melsarel_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_VII, value => _wizard._p_PIT_O.P_E_7.Melsarel_VII = value, _wizard._p_PIT_O.P_E_7.Melsarel_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_7.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_7.Melsarel_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_IX, value => _wizard._p_PIT_O.P_E_7.Melsarel_IX = value, _wizard._p_PIT_O.P_E_7.Melsarel_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_X, value => _wizard._p_PIT_O.P_E_7.Melsarel_X = value, _wizard._p_PIT_O.P_E_7.Melsarel_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_XI, value => _wizard._p_PIT_O.P_E_7.Melsarel_XI = value, _wizard._p_PIT_O.P_E_7.Melsarel_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_XII, value => _wizard._p_PIT_O.P_E_7.Melsarel_XII = value, _wizard._p_PIT_O.P_E_7.Melsarel_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_7.MalzonekMiesiace, _wizard._p_PIT_O.P_E_7.MalzonekMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_7.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_7.MalzonekCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_I, value => _wizard._p_PIT_O.P_E_7.Malzonek_I = value, _wizard._p_PIT_O.P_E_7.Malzonek_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_II, value => _wizard._p_PIT_O.P_E_7.Malzonek_II = value, _wizard._p_PIT_O.P_E_7.Malzonek_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_III, value => _wizard._p_PIT_O.P_E_7.Malzonek_III = value, _wizard._p_PIT_O.P_E_7.Malzonek_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_IV, value => _wizard._p_PIT_O.P_E_7.Malzonek_IV = value, _wizard._p_PIT_O.P_E_7.Malzonek_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_V, value => _wizard._p_PIT_O.P_E_7.Malzonek_V = value, _wizard._p_PIT_O.P_E_7.Malzonek_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_VI, value => _wizard._p_PIT_O.P_E_7.Malzonek_VI = value, _wizard._p_PIT_O.P_E_7.Malzonek_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_VII, value => _wizard._p_PIT_O.P_E_7.Malzonek_VII = value, _wizard._p_PIT_O.P_E_7.Malzonek_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_7.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_7.Malzonek_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_IX, value => _wizard._p_PIT_O.P_E_7.Malzonek_IX = value, _wizard._p_PIT_O.P_E_7.Malzonek_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_X, value => _wizard._p_PIT_O.P_E_7.Malzonek_X = value, _wizard._p_PIT_O.P_E_7.Malzonek_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_XI, value => _wizard._p_PIT_O.P_E_7.Malzonek_XI = value, _wizard._p_PIT_O.P_E_7.Malzonek_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_XII, value => _wizard._p_PIT_O.P_E_7.Malzonek_XII = value, _wizard._p_PIT_O.P_E_7.Malzonek_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_7_numer),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_7_4, () => _wizard._p_PIT_O.P_E_7_4_Validate()),

                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                _wizard._wizards
                ));
                break;
            }

        // Same wrapper list and order as the first child, bound to the eighth and last slot's
        // fields.
        case "Dziecko8:E_8_daneDziecka":
            {
                // This is the highest slot the page edits. A name for any further child finds no
                // case here and ends in the default branch.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                new StringWrapper(() => _wizard._p_PIT_O.P_E_8_Pesel, value => _wizard._p_PIT_O.P_E_8_Pesel = value, () => _wizard._p_PIT_O.P_E_8_Pesel_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8_BrakPesel, value => _wizard._p_PIT_O.P_E_8_BrakPesel = value),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_8_Imie, value => _wizard._p_PIT_O.P_E_8_Imie = value, () => _wizard._p_PIT_O.P_E_8_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_8_Imie.MaxLength),
                new StringWrapper(() => _wizard._p_PIT_O.P_E_8_Nazwisko, value => _wizard._p_PIT_O.P_E_8_Nazwisko = value, () => _wizard._p_PIT_O.P_E_8_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_8_Nazwisko.MaxLength),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_8_4, () => _wizard._p_PIT_O.P_E_8_4_Validate()),
                new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_8_DataUrodzenia, value => _wizard._p_PIT_O.P_E_8_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_8_DataUrodzenia_Validate()),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8_9, value => _wizard._p_PIT_O.P_E_8_9 = value, PIT_O._field_p_E_8_9.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8_10, value => _wizard._p_PIT_O.P_E_8_10 = value, PIT_O._field_p_E_8_10.Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.PominProrodzinna, value => _wizard._p_PIT_O.P_E_8.PominProrodzinna = value, _wizard._p_PIT_O.P_E_8.PominProrodzinna_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Recznie, value => _wizard._p_PIT_O.P_E_8.Recznie = value, _wizard._p_PIT_O.P_E_8.Recznie_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_8.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_8.Niepelnosprawne_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Nauka, value => _wizard._p_PIT_O.P_E_8.Nauka = value, _wizard._p_PIT_O.P_E_8.Nauka_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.NaukaKoniec, value => _wizard._p_PIT_O.P_E_8.NaukaKoniec = value, _wizard._p_PIT_O.P_E_8.NaukaKoniec_Help),
                new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_8.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_8.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_8.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_8.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_8.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_8.NaukaMiesiac_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_8.MelsarelMiesiace, _wizard._p_PIT_O.P_E_8.MelsarelMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_8.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_8.MelsarelCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_I, value => _wizard._p_PIT_O.P_E_8.Melsarel_I = value, _wizard._p_PIT_O.P_E_8.Melsarel_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_II, value => _wizard._p_PIT_O.P_E_8.Melsarel_II = value, _wizard._p_PIT_O.P_E_8.Melsarel_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_III, value => _wizard._p_PIT_O.P_E_8.Melsarel_III = value, _wizard._p_PIT_O.P_E_8.Melsarel_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_IV, value => _wizard._p_PIT_O.P_E_8.Melsarel_IV = value, _wizard._p_PIT_O.P_E_8.Melsarel_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_V, value => _wizard._p_PIT_O.P_E_8.Melsarel_V = value, _wizard._p_PIT_O.P_E_8.Melsarel_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_VI, value => _wizard._p_PIT_O.P_E_8.Melsarel_VI = value, _wizard._p_PIT_O.P_E_8.Melsarel_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_VII, value => _wizard._p_PIT_O.P_E_8.Melsarel_VII = value, _wizard._p_PIT_O.P_E_8.Melsarel_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_8.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_8.Melsarel_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_IX, value => _wizard._p_PIT_O.P_E_8.Melsarel_IX = value, _wizard._p_PIT_O.P_E_8.Melsarel_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_X, value => _wizard._p_PIT_O.P_E_8.Melsarel_X = value, _wizard._p_PIT_O.P_E_8.Melsarel_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_XI, value => _wizard._p_PIT_O.P_E_8.Melsarel_XI = value, _wizard._p_PIT_O.P_E_8.Melsarel_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_XII, value => _wizard._p_PIT_O.P_E_8.Melsarel_XII = value, _wizard._p_PIT_O.P_E_8.Melsarel_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_8.MalzonekMiesiace, _wizard._p_PIT_O.P_E_8.MalzonekMiesiace_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_8.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_8.MalzonekCalyRok_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_I, value => _wizard._p_PIT_O.P_E_8.Malzonek_I = value, _wizard._p_PIT_O.P_E_8.Malzonek_I_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_II, value => _wizard._p_PIT_O.P_E_8.Malzonek_II = value, _wizard._p_PIT_O.P_E_8.Malzonek_II_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_III, value => _wizard._p_PIT_O.P_E_8.Malzonek_III = value, _wizard._p_PIT_O.P_E_8.Malzonek_III_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_IV, value => _wizard._p_PIT_O.P_E_8.Malzonek_IV = value, _wizard._p_PIT_O.P_E_8.Malzonek_IV_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_V, value => _wizard._p_PIT_O.P_E_8.Malzonek_V = value, _wizard._p_PIT_O.P_E_8.Malzonek_V_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_VI, value => _wizard._p_PIT_O.P_E_8.Malzonek_VI = value, _wizard._p_PIT_O.P_E_8.Malzonek_VI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_VII, value => _wizard._p_PIT_O.P_E_8.Malzonek_VII = value, _wizard._p_PIT_O.P_E_8.Malzonek_VII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_8.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_8.Malzonek_VIII_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_IX, value => _wizard._p_PIT_O.P_E_8.Malzonek_IX = value, _wizard._p_PIT_O.P_E_8.Malzonek_IX_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_X, value => _wizard._p_PIT_O.P_E_8.Malzonek_X = value, _wizard._p_PIT_O.P_E_8.Malzonek_X_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_XI, value => _wizard._p_PIT_O.P_E_8.Malzonek_XI = value, _wizard._p_PIT_O.P_E_8.Malzonek_XI_Help),
                new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_XII, value => _wizard._p_PIT_O.P_E_8.Malzonek_XII = value, _wizard._p_PIT_O.P_E_8.Malzonek_XII_Help),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_8_numer),
                new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_8_4, () => _wizard._p_PIT_O.P_E_8_4_Validate()),

                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                _wizard._wizards
                ));
                break;
            }

        default:
            // Reached for any field string other than the eight answer names, including the name
            // of a hidden slot spelled differently.
            throw new FieldNotFoundException(field, this);
        }
    }

    /// <summary>
    /// Title of the page as it is shown to the user.
    /// </summary>
    public override string Name
    {
        // The title is a constant and stays the same however many child slots are visible.
        get { return @"Ulga prorodzinna"; }
    }

    /// <summary>
    /// Reads true only when the stored flag is set and the page is visible. Setting true while no
    /// child slot is visible still reads false. The setter stores the flag without checking
    /// visibility, so the page becomes enabled by itself once a slot turns visible.
    /// </summary>
    public override bool Enabled
    {
        // Visible is evaluated again on every read, so this getter may read all eight slot flags.
        // With the stored flag true and only slot 5 visible it reads true. With the stored flag
        // true and no slot visible it reads false.
        get { return _enabled && Visible; }
        // Within this class only this setter writes _enabled, so the stored flag changes only when
        // a caller assigns Enabled.
        set { _enabled = value; }
    }

    /// <summary>
    /// Compares by reference: the page counts as clicked only while this exact instance is the
    /// wizard's current class model.
    /// </summary>
    public override bool Clicked
    {
        // The navigator is asked again on every read, so Clicked follows whatever the navigator
        // currently reports, without this page keeping a flag of its own.
        get { return this == _wizard._wizards.GetCurrentClassModel(); }
    }

    /// <summary>
    /// Validates only the children whose slot is visible, using the same P_DzieckoN_Visible flags
    /// that drive Visible and the question list. Data left in a hidden slot therefore never blocks
    /// the step. Each error key reuses the answer name from GetQuestionForm, so a message is tied
    /// to the question of the child it concerns. Renaming an answer without changing its key here
    /// would detach the message from its question.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
        // A fresh dictionary is made on each call, so entries from an earlier press of Next never
        // carry over into this one.
        var errors = new Dictionary<string, string>();

        // One check per slot, in slot order. A slot that is not visible adds no entry, even when
        // its stored data would not pass validation.
        if (_wizard.P_Dziecko1_Visible)
        {
            // The check runs P_E_1_daneDziecka_Validate on the model for the child as a whole, not
            // the separate validators the sub-wizard's wrappers carry. Any entry AddValidateResult
            // adds for this child goes under the answer name given here.
            AddValidateResult(errors, @"Dziecko1:E_1_daneDziecka", _wizard._p_PIT_O.P_E_1_daneDziecka_Validate());
        }
        // With only slots 1 and 3 visible, just two validators run. The checks for slots 2 and 4
        // to 8 are skipped, even though they follow in the code.
        if (_wizard.P_Dziecko2_Visible)
        {
            AddValidateResult(errors, @"Dziecko2:E_2_daneDziecka", _wizard._p_PIT_O.P_E_2_daneDziecka_Validate());
        }
        if (_wizard.P_Dziecko3_Visible)
        {
            AddValidateResult(errors, @"Dziecko3:E_3_daneDziecka", _wizard._p_PIT_O.P_E_3_daneDziecka_Validate());
        }
        if (_wizard.P_Dziecko4_Visible)
        {
            AddValidateResult(errors, @"Dziecko4:E_4_daneDziecka", _wizard._p_PIT_O.P_E_4_daneDziecka_Validate());
        }
        if (_wizard.P_Dziecko5_Visible)
        {
            AddValidateResult(errors, @"Dziecko5:E_5_daneDziecka", _wizard._p_PIT_O.P_E_5_daneDziecka_Validate());
        }
        if (_wizard.P_Dziecko6_Visible)
        {
            AddValidateResult(errors, @"Dziecko6:E_6_daneDziecka", _wizard._p_PIT_O.P_E_6_daneDziecka_Validate());
        }
        if (_wizard.P_Dziecko7_Visible)
        {
            AddValidateResult(errors, @"Dziecko7:E_7_daneDziecka", _wizard._p_PIT_O.P_E_7_daneDziecka_Validate());
        }
        if (_wizard.P_Dziecko8_Visible)
        {
            // Slot 8 is checked last, so once this block is passed the dictionary holds every
            // entry this call can return.
            AddValidateResult(errors, @"Dziecko8:E_8_daneDziecka", _wizard._p_PIT_O.P_E_8_daneDziecka_Validate());
        }

        // A single failing child is enough to return the collected errors and stay on this page.
        // The errors of all visible children are gathered first, so several children can be
        // reported at once.
        if (errors.Count > 0)
        {
            return errors;
        }

        // The step advances only here, after every visible child has passed. On success the method
        // returns null rather than an empty dictionary, so callers must treat null as meaning no
        // errors.
        _wizard._wizards.Next(customization);
        // The navigator's Next receives the same customization object that was passed in. This
        // page does not read or change it.
        return null;
     }

    /// <summary>
    /// Moving back skips validation, so a child with invalid data does not stop the user from
    /// leaving backwards.
    /// </summary>
    public override void Back()
    {
        // Unlike Next, Back takes no customization and returns nothing, so a step backwards cannot
        // report an error through this page.
        _wizard._wizards.Back();
    }

    /// <summary>
    /// The page has no edit state of its own and reports whatever the shared wizard navigator
    /// reports.
    /// </summary>
    public override bool EnableEditAvailable
    {
        get
        {
            // The value is read from the navigator on every access, so it follows the navigator's
            // current state instead of a value captured earlier.
            return _wizard._wizards.EnableEditAvailable;
        }
    }

    /// <summary>
    /// Passes the request on to the shared wizard navigator. The page itself keeps nothing that
    /// would need to change.
    /// </summary>
    public override void EnableEdit()
    {
        // EnableEditAvailable is not checked first. The request is forwarded whatever that
        // property reports at the time.
        _wizard._wizards.EnableEdit();
    }
}
}
