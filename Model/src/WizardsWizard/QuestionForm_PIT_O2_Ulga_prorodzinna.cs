/*
 * Shows children nine to sixteen of a PIT_O child list as one wizard page and sends each child to
 * a detail sub-wizard. GetQuestionForm turns the owning wizard's eight visibility flags and child
 * summaries into eight label questions. The UI then passes one of those answer keys to
 * SubWizardClick, which builds a Wizard_SubWizardPITODzieci whose wrappers read and write one of
 * the form slots E_1 to E_8 through delegates. Next runs the form's whole-slot validator for each
 * visible child and calls Next on the wizard collection only when its result dictionary is still
 * empty. Back, EnableEdit and EnableEditAvailable forward straight to that collection, and every
 * member reads its data from the owning wizard at call time.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Wizard page for children nine to sixteen of the family relief. Those children live in the
    /// form's E_1 to E_8 slots, so the form slot is the child number minus eight. For example,
    /// child 12 maps to E_4 because 12 - 8 = 4. Each child appears as one read-only entry that
    /// opens a sub-wizard bound to that slot's fields.
    /// </summary>
    public class QuestionForm_PIT_O2_Ulga_prorodzinna : AQuestionForm
    {
        /// <summary>
        /// Owning wizard. It holds the per-child visibility flags, the child data shown on this
        /// page and the PIT_O form whose fields the sub-wizards read and write.
        /// </summary>
        private Wizard_PIT_O2 _wizard;
        /// <summary>
        /// Enabled flag as last set by the caller. The Enabled getter also requires Visible, so
        /// setting this alone cannot make a hidden page enabled.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// The page keeps no state of its own beyond the Enabled flag. Every value is read live
        /// from the wizard, so the page reflects later changes to the form without being rebuilt.
        /// </summary>
        public QuestionForm_PIT_O2_Ulga_prorodzinna(Wizard_PIT_O2 wizard)
        {
            // A null wizard is not rejected here. The first member that reads _wizard throws
            // NullReferenceException instead, so a bad argument shows up later, far from its
            // cause.
            _wizard = wizard;
        }

        /// <summary>
        /// Parent returns the same Wizard_PIT_O2 instance given to the constructor, typed as
        /// AWizard. Code walking up from the page reaches the owning wizard, not the wizard
        /// collection held in its _wizards field.
        /// </summary>
        public override AWizard Parent
        {
            get
            {
                // Only the constructor assigns _wizard, so Parent returns the same object for the
                // whole life of the page.
                return _wizard;
            }
        }

        /// <summary>
        /// The page is shown while at least one of children nine to sixteen is visible. It
        /// disappears when all eight flags are false, so any new child slot must also be added to
        /// this OR chain.
        /// </summary>
        public override bool Visible
        {
            // No value is cached. Every read evaluates the flags again, so the answer follows the
            // wizard as children are shown or hidden.
            get
            {
                // The || chain short-circuits from child 9 upward and stops at the first true
                // flag. For example, if only child 12 is visible, flags 9, 10 and 11 are read as
                // false, child 12 yields true, and flags 13 to 16 are never read. Enabled calls
                // this getter, so it inherits the same rule.
                return _wizard.P_Dziecko9_Visible || _wizard.P_Dziecko10_Visible || _wizard.P_Dziecko11_Visible || _wizard.P_Dziecko12_Visible || _wizard.P_Dziecko13_Visible || _wizard.P_Dziecko14_Visible || _wizard.P_Dziecko15_Visible || _wizard.P_Dziecko16_Visible;
            }
        }

        /// <summary>
        /// Builds one question per child in fixed order, from child 9 to child 16. Every question
        /// is always added, and its visible flag decides whether it is shown. This keeps the list
        /// length at 8 whatever the data, which matches the initial capacity.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity of 8 equals the number of Add calls below, so the list never has to
            // grow while it is filled.
            List<QuestionDefinition> result = new List<QuestionDefinition>(8);
            // One variable is reused for all eight questions. Each assignment creates a new
            // QuestionDefinition only after the previous one has been added, so the list keeps
            // eight distinct objects and none is overwritten.
            QuestionDefinition ctrl;
            // Answer keys take the form "DzieckoN:E_k_daneDziecka" with k = N - 8. The same
            // strings are matched in SubWizardClick and reported in Next, so all three places must
            // change together.
            ctrl = new QuestionDefinition("Dziecko9", "Podaj dane dziecka wykazanego w uldze (dziewiąte dziecko)", "", _wizard.P_Dziecko9_Visible, 1);
            // The answer is a read-only control. The child is edited only through the sub-wizard
            // opened by SubWizardClick, never by typing into this answer directly.
            ctrl.AddAnswer(new AnswerDefinition("Dziecko9:E_1_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko9_E_1_daneDziecka, "Dane dziecka:", AnswerType.Label, "", true, true));
            // Because hidden children are still added, child N always sits at index N - 9. Child 9
            // is at index 0 and child 16 at index 7. The question gets its answer before it is
            // added, so the list never holds a question without its label.
            result.Add(ctrl);
            // Child 10 pairs with slot E_2 because 10 - 8 = 2. The flag P_Dziecko10_Visible is
            // read once, here. The returned question keeps that snapshot until GetQuestionForm is
            // called again.
            ctrl = new QuestionDefinition("Dziecko10", "Podaj dane dziecka wykazanego w uldze (dziesiąte dziecko)", "", _wizard.P_Dziecko10_Visible, 1);
            // The label value is read from the wizard's child 10 field at this moment and passed
            // in. The E_2 in the key must match the SubWizardClick case and the Next line for
            // child 10, or a click or a validation error would miss this entry.
            ctrl.AddAnswer(new AnswerDefinition("Dziecko10:E_2_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko10_E_2_daneDziecka, "Dane dziecka:", AnswerType.Label, "", true, true));
            // Child 10 lands at index 1, straight after child 9.
            result.Add(ctrl);
            // Child 11 takes slot E_3 because 11 - 8 = 3. Across the eight blocks only the
            // question key, the prompt, the visibility flag and the answer change. The empty
            // string and the trailing 1 are the same for every child.
            ctrl = new QuestionDefinition("Dziecko11", "Podaj dane dziecka wykazanego w uldze (jedenaste dziecko)", "", _wizard.P_Dziecko11_Visible, 1);
            // SubWizardClick switches on the whole key "Dziecko11:E_3_daneDziecka". If only the
            // child number or only the slot index were changed here, clicks for child 11 would
            // fall to the default case and throw.
            ctrl.AddAnswer(new AnswerDefinition("Dziecko11:E_3_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko11_E_3_daneDziecka, "Dane dziecka:", AnswerType.Label, "", true, true));
            // Child 11 lands at index 2. The question is complete when it is added, and this
            // method does not touch it again.
            result.Add(ctrl);
            // Child 12 is the fourth child on this page and reads P_Dziecko12_Visible. When that
            // flag is false, the question is still built and added, just marked not visible.
            ctrl = new QuestionDefinition("Dziecko12", "Podaj dane dziecka wykazanego w uldze (dwunaste dziecko)", "", _wizard.P_Dziecko12_Visible, 1);
            // The summary for child 12 comes from the wizard field ending in
            // Dziecko12_E_4_daneDziecka. The field name, the answer key and the SubWizardClick
            // case all carry the same pair of numbers, 12 and 4.
            ctrl.AddAnswer(new AnswerDefinition("Dziecko12:E_4_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko12_E_4_daneDziecka, "Dane dziecka:", AnswerType.Label, "", true, true));
            // Child 12 lands at index 3, the fourth of the eight entries.
            result.Add(ctrl);
            // Child 13 maps to slot E_5 because 13 - 8 = 5. Its question key "Dziecko13" is the
            // part before the colon in the answer key below.
            ctrl = new QuestionDefinition("Dziecko13", "Podaj dane dziecka wykazanego w uldze (trzynaste dziecko)", "", _wizard.P_Dziecko13_Visible, 1);
            // AnswerType.Label makes the E_5 summary display text only. The content is whatever
            // the wizard's child 13 summary field holds at the moment this list is built.
            ctrl.AddAnswer(new AnswerDefinition("Dziecko13:E_5_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko13_E_5_daneDziecka, "Dane dziecka:", AnswerType.Label, "", true, true));
            // Child 13 lands at index 4.
            result.Add(ctrl);
            // Child 14 maps to slot E_6 because 14 - 8 = 6. Its flag P_Dziecko14_Visible is also
            // one of the eight terms in Visible and one of the eight guards in Next, so all three
            // must name the same flag.
            ctrl = new QuestionDefinition("Dziecko14", "Podaj dane dziecka wykazanego w uldze (czternaste dziecko)", "", _wizard.P_Dziecko14_Visible, 1);
            // The answer key "Dziecko14:E_6_daneDziecka" is matched by the E_6 case in
            // SubWizardClick and used as the error key for child 14 in Next.
            ctrl.AddAnswer(new AnswerDefinition("Dziecko14:E_6_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko14_E_6_daneDziecka, "Dane dziecka:", AnswerType.Label, "", true, true));
            // Child 14 lands at index 5.
            result.Add(ctrl);
            // Child 15 maps to slot E_7 because 15 - 8 = 7. As with every question here, the
            // visibility flag only marks the entry and does not decide whether it is added.
            ctrl = new QuestionDefinition("Dziecko15", "Podaj dane dziecka wykazanego w uldze (piętnaste dziecko)", "", _wizard.P_Dziecko15_Visible, 1);
            // The summary for child 15 is read from the wizard's Dziecko15_E_7 field. The key's
            // E_7 ties this entry to the E_7 sub-wizard branch.
            ctrl.AddAnswer(new AnswerDefinition("Dziecko15:E_7_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko15_E_7_daneDziecka, "Dane dziecka:", AnswerType.Label, "", true, true));
            // Child 15 lands at index 6.
            result.Add(ctrl);
            // Child 16 is the last child this page handles and maps to slot E_8 because 16 - 8 =
            // 8. No child above 16 has a question here, a case in SubWizardClick or a line in
            // Next.
            ctrl = new QuestionDefinition("Dziecko16", "Podaj dane dziecka wykazanego w uldze (szesnaste dziecko)", "", _wizard.P_Dziecko16_Visible, 1);
            // The E_8 key is the last one the SubWizardClick switch recognises before its default
            // case.
            ctrl.AddAnswer(new AnswerDefinition("Dziecko16:E_8_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko16_E_8_daneDziecka, "Dane dziecka:", AnswerType.Label, "", true, true));
            // Child 16 lands at index 7, which brings the list to its full count of 8.
            result.Add(ctrl);

            // Each call builds a fresh list, so callers never share one between calls. The list is
            // handed out typed as IReadOnlyList.
            return result;
        }

        /// <summary>
        /// This page has no directly editable answers, so every name ends in
        /// FieldNotFoundException. Callers must route child edits through SubWizardClick instead.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // The name is never checked. Every call throws, even with one of the eight keys
            // GetQuestionForm built. The exception is built from the name and this page.
            throw new Common.FieldNotFoundException(name, this);
        }

        /// <summary>
        /// No answer on this page has a user-entered value of its own, so every name is rejected.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Like SetValue, this throws for every name, including the eight answer keys. The text
            // shown for a child comes from the label value set in GetQuestionForm, not from here.
            throw new Common.FieldNotFoundException(name, this);
        }

        /// <summary>
        /// Opens the sub-wizard for the clicked child by replacing the current sub-wizard model.
        /// Each branch binds getter and setter delegates to one E_k slot, so edits made in the
        /// sub-wizard go straight into the PIT_O form and nothing needs copying back. The
        /// constructor arguments are positional, and all eight branches must keep the same order.
        /// An unknown key throws rather than opening nothing.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // C# compares the case strings ordinally and case-sensitively. A key that differs only
            // in letter case, such as a lower-case d in Dziecko, falls to default. A null field
            // matches no case and also reaches default.
            switch (field)
            {
                // Child 9 is form slot E_1. Every delegate in this branch must use E_1; a single
                // wrong index would read or write another child's data.
                case "Dziecko9:E_1_daneDziecka":
                    // Each wrapper pairs a getter lambda with a setter lambda, often with a
                    // validator, and each lambda goes through _wizard._p_PIT_O every time it runs.
                    // The wrappers therefore follow whatever form object the wizard holds when the
                    // sub-wizard reads or writes, not the one present at click time. Help texts
                    // and MaxLength values are passed as plain arguments, so they are read once,
                    // here, when the sub-wizard is created. The read-only wrappers, such as the
                    // one for P_E_1_4, get a getter but no setter. The final argument hands the
                    // shared wizard collection to the new sub-wizard.
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_1_Pesel, (value) => _wizard._p_PIT_O.P_E_1_Pesel = value, () => _wizard._p_PIT_O.P_E_1_Pesel_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1_BrakPesel, (value) => _wizard._p_PIT_O.P_E_1_BrakPesel = value),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_1_Imie, (value) => _wizard._p_PIT_O.P_E_1_Imie = value, () => _wizard._p_PIT_O.P_E_1_Imie_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_1_Imie.MaxLength),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_1_Nazwisko, (value) => _wizard._p_PIT_O.P_E_1_Nazwisko = value, () => _wizard._p_PIT_O.P_E_1_Nazwisko_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_1_Nazwisko.MaxLength),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_1_4, () => _wizard._p_PIT_O.P_E_1_4_Validate()),
                        new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_1_DataUrodzenia, (value) => _wizard._p_PIT_O.P_E_1_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_1_DataUrodzenia_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1_9, (value) => _wizard._p_PIT_O.P_E_1_9 = value, Model.Forms.PIT_O._field_p_E_1_9.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1_10, (value) => _wizard._p_PIT_O.P_E_1_10 = value, Model.Forms.PIT_O._field_p_E_1_10.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.PominProrodzinna, (value) => _wizard._p_PIT_O.P_E_1.PominProrodzinna = value, _wizard._p_PIT_O.P_E_1.PominProrodzinna_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_49, (value) => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Recznie, (value) => _wizard._p_PIT_O.P_E_1.Recznie = value, _wizard._p_PIT_O.P_E_1.Recznie_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Niepelnosprawne, (value) => _wizard._p_PIT_O.P_E_1.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_1.Niepelnosprawne_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Nauka, (value) => _wizard._p_PIT_O.P_E_1.Nauka = value, _wizard._p_PIT_O.P_E_1.Nauka_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.NaukaKoniec, (value) => _wizard._p_PIT_O.P_E_1.NaukaKoniec = value, _wizard._p_PIT_O.P_E_1.NaukaKoniec_Help),
                        new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_1.NaukaMiesiac, (value) => _wizard._p_PIT_O.P_E_1.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_1.NaukaMiesiac_user, (value) => _wizard._p_PIT_O.P_E_1.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_1.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_1.NaukaMiesiac_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_1.MelsarelMiesiace, _wizard._p_PIT_O.P_E_1.MelsarelMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.MelsarelCalyRok, (value) => _wizard._p_PIT_O.P_E_1.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_1.MelsarelCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_I, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_I = value, _wizard._p_PIT_O.P_E_1.Melsarel_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_II, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_II = value, _wizard._p_PIT_O.P_E_1.Melsarel_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_III, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_III = value, _wizard._p_PIT_O.P_E_1.Melsarel_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_IV, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_IV = value, _wizard._p_PIT_O.P_E_1.Melsarel_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_V, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_V = value, _wizard._p_PIT_O.P_E_1.Melsarel_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_VI, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_VI = value, _wizard._p_PIT_O.P_E_1.Melsarel_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_VII, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_VII = value, _wizard._p_PIT_O.P_E_1.Melsarel_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_VIII, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_1.Melsarel_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_IX, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_IX = value, _wizard._p_PIT_O.P_E_1.Melsarel_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_X, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_X = value, _wizard._p_PIT_O.P_E_1.Melsarel_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_XI, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_XI = value, _wizard._p_PIT_O.P_E_1.Melsarel_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_XII, (value) => _wizard._p_PIT_O.P_E_1.Melsarel_XII = value, _wizard._p_PIT_O.P_E_1.Melsarel_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_1.MalzonekMiesiace, _wizard._p_PIT_O.P_E_1.MalzonekMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.MalzonekCalyRok, (value) => _wizard._p_PIT_O.P_E_1.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_1.MalzonekCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_I, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_I = value, _wizard._p_PIT_O.P_E_1.Malzonek_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_II, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_II = value, _wizard._p_PIT_O.P_E_1.Malzonek_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_III, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_III = value, _wizard._p_PIT_O.P_E_1.Malzonek_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_IV, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_IV = value, _wizard._p_PIT_O.P_E_1.Malzonek_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_V, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_V = value, _wizard._p_PIT_O.P_E_1.Malzonek_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_VI, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_VI = value, _wizard._p_PIT_O.P_E_1.Malzonek_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_VII, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_VII = value, _wizard._p_PIT_O.P_E_1.Malzonek_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_VIII, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_1.Malzonek_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_IX, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_IX = value, _wizard._p_PIT_O.P_E_1.Malzonek_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_X, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_X = value, _wizard._p_PIT_O.P_E_1.Malzonek_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_XI, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_XI = value, _wizard._p_PIT_O.P_E_1.Malzonek_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_XII, (value) => _wizard._p_PIT_O.P_E_1.Malzonek_XII = value, _wizard._p_PIT_O.P_E_1.Malzonek_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_1_numer),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_1_4, () => _wizard._p_PIT_O.P_E_1_4_Validate()),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                        new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_48_Parent.MaxLength),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                        _wizard._wizards));
                    // break ends the E_1 case once the model is set. C# does not allow one case to
                    // fall into the next, so every case here ends with break and the default ends
                    // with throw.
                    break;
                // Child 10 is form slot E_2. The arguments follow the same order as the E_1
                // branch.
                case "Dziecko10:E_2_daneDziecka":
                    // P_49 has no slot index. All eight branches bind the same P_49 getter and
                    // setter, so setting it in one child's sub-wizard changes what every other
                    // child's sub-wizard shows. The same sharing holds for the read-only P_3_Rok,
                    // P_2_CzyZmalzonkiem, P_48_Parent, P_E_LimitPrzychoduUtrzymanka and
                    // P_E_CzyLimit1DzieckoSpelniony wrappers near the end of each branch. Only the
                    // slot-specific wrappers change from E_1 to E_2 here.
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_2_Pesel, (value) => _wizard._p_PIT_O.P_E_2_Pesel = value, () => _wizard._p_PIT_O.P_E_2_Pesel_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2_BrakPesel, (value) => _wizard._p_PIT_O.P_E_2_BrakPesel = value),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_2_Imie, (value) => _wizard._p_PIT_O.P_E_2_Imie = value, () => _wizard._p_PIT_O.P_E_2_Imie_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_2_Imie.MaxLength),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_2_Nazwisko, (value) => _wizard._p_PIT_O.P_E_2_Nazwisko = value, () => _wizard._p_PIT_O.P_E_2_Nazwisko_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_2_Nazwisko.MaxLength),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_2_4, () => _wizard._p_PIT_O.P_E_2_4_Validate()),
                        new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_2_DataUrodzenia, (value) => _wizard._p_PIT_O.P_E_2_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_2_DataUrodzenia_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2_9, (value) => _wizard._p_PIT_O.P_E_2_9 = value, Model.Forms.PIT_O._field_p_E_2_9.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2_10, (value) => _wizard._p_PIT_O.P_E_2_10 = value, Model.Forms.PIT_O._field_p_E_2_10.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.PominProrodzinna, (value) => _wizard._p_PIT_O.P_E_2.PominProrodzinna = value, _wizard._p_PIT_O.P_E_2.PominProrodzinna_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_49, (value) => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Recznie, (value) => _wizard._p_PIT_O.P_E_2.Recznie = value, _wizard._p_PIT_O.P_E_2.Recznie_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Niepelnosprawne, (value) => _wizard._p_PIT_O.P_E_2.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_2.Niepelnosprawne_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Nauka, (value) => _wizard._p_PIT_O.P_E_2.Nauka = value, _wizard._p_PIT_O.P_E_2.Nauka_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.NaukaKoniec, (value) => _wizard._p_PIT_O.P_E_2.NaukaKoniec = value, _wizard._p_PIT_O.P_E_2.NaukaKoniec_Help),
                        new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_2.NaukaMiesiac, (value) => _wizard._p_PIT_O.P_E_2.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_2.NaukaMiesiac_user, (value) => _wizard._p_PIT_O.P_E_2.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_2.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_2.NaukaMiesiac_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_2.MelsarelMiesiace, _wizard._p_PIT_O.P_E_2.MelsarelMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.MelsarelCalyRok, (value) => _wizard._p_PIT_O.P_E_2.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_2.MelsarelCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_I, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_I = value, _wizard._p_PIT_O.P_E_2.Melsarel_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_II, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_II = value, _wizard._p_PIT_O.P_E_2.Melsarel_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_III, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_III = value, _wizard._p_PIT_O.P_E_2.Melsarel_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_IV, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_IV = value, _wizard._p_PIT_O.P_E_2.Melsarel_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_V, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_V = value, _wizard._p_PIT_O.P_E_2.Melsarel_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_VI, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_VI = value, _wizard._p_PIT_O.P_E_2.Melsarel_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_VII, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_VII = value, _wizard._p_PIT_O.P_E_2.Melsarel_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_VIII, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_2.Melsarel_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_IX, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_IX = value, _wizard._p_PIT_O.P_E_2.Melsarel_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_X, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_X = value, _wizard._p_PIT_O.P_E_2.Melsarel_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_XI, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_XI = value, _wizard._p_PIT_O.P_E_2.Melsarel_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_XII, (value) => _wizard._p_PIT_O.P_E_2.Melsarel_XII = value, _wizard._p_PIT_O.P_E_2.Melsarel_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_2.MalzonekMiesiace, _wizard._p_PIT_O.P_E_2.MalzonekMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.MalzonekCalyRok, (value) => _wizard._p_PIT_O.P_E_2.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_2.MalzonekCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_I, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_I = value, _wizard._p_PIT_O.P_E_2.Malzonek_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_II, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_II = value, _wizard._p_PIT_O.P_E_2.Malzonek_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_III, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_III = value, _wizard._p_PIT_O.P_E_2.Malzonek_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_IV, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_IV = value, _wizard._p_PIT_O.P_E_2.Malzonek_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_V, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_V = value, _wizard._p_PIT_O.P_E_2.Malzonek_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_VI, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_VI = value, _wizard._p_PIT_O.P_E_2.Malzonek_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_VII, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_VII = value, _wizard._p_PIT_O.P_E_2.Malzonek_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_VIII, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_2.Malzonek_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_IX, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_IX = value, _wizard._p_PIT_O.P_E_2.Malzonek_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_X, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_X = value, _wizard._p_PIT_O.P_E_2.Malzonek_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_XI, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_XI = value, _wizard._p_PIT_O.P_E_2.Malzonek_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_XII, (value) => _wizard._p_PIT_O.P_E_2.Malzonek_XII = value, _wizard._p_PIT_O.P_E_2.Malzonek_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_2_numer),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_2_4, () => _wizard._p_PIT_O.P_E_2_4_Validate()),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                        new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_48_Parent.MaxLength),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                        _wizard._wizards));
                    // SubWizardClick returns without validating anything. Checking the slot's data
                    // is left to Next, which uses the form's P_E_k_daneDziecka_Validate methods.
                    break;
                // Child 11 is form slot E_3. The arguments follow the same order as the E_1
                // branch.
                case "Dziecko11:E_3_daneDziecka":
                    // Fields are reached in two ways. Some are flat form properties such as
                    // P_E_3_Pesel, P_E_3_Imie and P_E_3_DataUrodzenia. Others are members of the
                    // nested P_E_3 object, such as Recznie, Nauka and the two groups of twelve
                    // roman-numbered flags. Both kinds must be renamed when a branch is copied for
                    // another slot. The nested ones are reached through P_E_3 again on every call,
                    // so if the form replaces that object, the wrappers follow it.
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_3_Pesel, (value) => _wizard._p_PIT_O.P_E_3_Pesel = value, () => _wizard._p_PIT_O.P_E_3_Pesel_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3_BrakPesel, (value) => _wizard._p_PIT_O.P_E_3_BrakPesel = value),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_3_Imie, (value) => _wizard._p_PIT_O.P_E_3_Imie = value, () => _wizard._p_PIT_O.P_E_3_Imie_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_3_Imie.MaxLength),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_3_Nazwisko, (value) => _wizard._p_PIT_O.P_E_3_Nazwisko = value, () => _wizard._p_PIT_O.P_E_3_Nazwisko_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_3_Nazwisko.MaxLength),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_3_4, () => _wizard._p_PIT_O.P_E_3_4_Validate()),
                        new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_3_DataUrodzenia, (value) => _wizard._p_PIT_O.P_E_3_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_3_DataUrodzenia_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3_9, (value) => _wizard._p_PIT_O.P_E_3_9 = value, Model.Forms.PIT_O._field_p_E_3_9.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3_10, (value) => _wizard._p_PIT_O.P_E_3_10 = value, Model.Forms.PIT_O._field_p_E_3_10.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.PominProrodzinna, (value) => _wizard._p_PIT_O.P_E_3.PominProrodzinna = value, _wizard._p_PIT_O.P_E_3.PominProrodzinna_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_49, (value) => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Recznie, (value) => _wizard._p_PIT_O.P_E_3.Recznie = value, _wizard._p_PIT_O.P_E_3.Recznie_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Niepelnosprawne, (value) => _wizard._p_PIT_O.P_E_3.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_3.Niepelnosprawne_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Nauka, (value) => _wizard._p_PIT_O.P_E_3.Nauka = value, _wizard._p_PIT_O.P_E_3.Nauka_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.NaukaKoniec, (value) => _wizard._p_PIT_O.P_E_3.NaukaKoniec = value, _wizard._p_PIT_O.P_E_3.NaukaKoniec_Help),
                        new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_3.NaukaMiesiac, (value) => _wizard._p_PIT_O.P_E_3.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_3.NaukaMiesiac_user, (value) => _wizard._p_PIT_O.P_E_3.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_3.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_3.NaukaMiesiac_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_3.MelsarelMiesiace, _wizard._p_PIT_O.P_E_3.MelsarelMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.MelsarelCalyRok, (value) => _wizard._p_PIT_O.P_E_3.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_3.MelsarelCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_I, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_I = value, _wizard._p_PIT_O.P_E_3.Melsarel_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_II, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_II = value, _wizard._p_PIT_O.P_E_3.Melsarel_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_III, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_III = value, _wizard._p_PIT_O.P_E_3.Melsarel_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_IV, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_IV = value, _wizard._p_PIT_O.P_E_3.Melsarel_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_V, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_V = value, _wizard._p_PIT_O.P_E_3.Melsarel_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_VI, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_VI = value, _wizard._p_PIT_O.P_E_3.Melsarel_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_VII, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_VII = value, _wizard._p_PIT_O.P_E_3.Melsarel_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_VIII, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_3.Melsarel_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_IX, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_IX = value, _wizard._p_PIT_O.P_E_3.Melsarel_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_X, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_X = value, _wizard._p_PIT_O.P_E_3.Melsarel_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_XI, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_XI = value, _wizard._p_PIT_O.P_E_3.Melsarel_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_XII, (value) => _wizard._p_PIT_O.P_E_3.Melsarel_XII = value, _wizard._p_PIT_O.P_E_3.Melsarel_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_3.MalzonekMiesiace, _wizard._p_PIT_O.P_E_3.MalzonekMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.MalzonekCalyRok, (value) => _wizard._p_PIT_O.P_E_3.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_3.MalzonekCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_I, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_I = value, _wizard._p_PIT_O.P_E_3.Malzonek_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_II, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_II = value, _wizard._p_PIT_O.P_E_3.Malzonek_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_III, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_III = value, _wizard._p_PIT_O.P_E_3.Malzonek_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_IV, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_IV = value, _wizard._p_PIT_O.P_E_3.Malzonek_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_V, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_V = value, _wizard._p_PIT_O.P_E_3.Malzonek_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_VI, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_VI = value, _wizard._p_PIT_O.P_E_3.Malzonek_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_VII, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_VII = value, _wizard._p_PIT_O.P_E_3.Malzonek_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_VIII, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_3.Malzonek_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_IX, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_IX = value, _wizard._p_PIT_O.P_E_3.Malzonek_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_X, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_X = value, _wizard._p_PIT_O.P_E_3.Malzonek_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_XI, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_XI = value, _wizard._p_PIT_O.P_E_3.Malzonek_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_XII, (value) => _wizard._p_PIT_O.P_E_3.Malzonek_XII = value, _wizard._p_PIT_O.P_E_3.Malzonek_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_3_numer),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_3_4, () => _wizard._p_PIT_O.P_E_3_4_Validate()),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                        new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_48_Parent.MaxLength),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                        _wizard._wizards));
                    // Each case sets exactly one sub-wizard model. Since cases cannot fall
                    // through, one click never opens two children.
                    break;
                // Child 12 is form slot E_4. The arguments follow the same order as the E_1
                // branch.
                case "Dziecko12:E_4_daneDziecka":
                    // The P_E_4_4 date is wrapped read-only twice: once as the fifth argument, and
                    // again straight after the P_E_4_numer reader, with the same validator each
                    // time. Arguments bind by position, so each occurrence fills its own
                    // constructor parameter. Removing either one would shift every later argument
                    // onto the wrong parameter.
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_4_Pesel, (value) => _wizard._p_PIT_O.P_E_4_Pesel = value, () => _wizard._p_PIT_O.P_E_4_Pesel_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4_BrakPesel, (value) => _wizard._p_PIT_O.P_E_4_BrakPesel = value),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_4_Imie, (value) => _wizard._p_PIT_O.P_E_4_Imie = value, () => _wizard._p_PIT_O.P_E_4_Imie_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_4_Imie.MaxLength),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_4_Nazwisko, (value) => _wizard._p_PIT_O.P_E_4_Nazwisko = value, () => _wizard._p_PIT_O.P_E_4_Nazwisko_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_4_Nazwisko.MaxLength),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_4_4, () => _wizard._p_PIT_O.P_E_4_4_Validate()),
                        new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_4_DataUrodzenia, (value) => _wizard._p_PIT_O.P_E_4_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_4_DataUrodzenia_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4_9, (value) => _wizard._p_PIT_O.P_E_4_9 = value, Model.Forms.PIT_O._field_p_E_4_9.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4_10, (value) => _wizard._p_PIT_O.P_E_4_10 = value, Model.Forms.PIT_O._field_p_E_4_10.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.PominProrodzinna, (value) => _wizard._p_PIT_O.P_E_4.PominProrodzinna = value, _wizard._p_PIT_O.P_E_4.PominProrodzinna_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_49, (value) => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Recznie, (value) => _wizard._p_PIT_O.P_E_4.Recznie = value, _wizard._p_PIT_O.P_E_4.Recznie_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Niepelnosprawne, (value) => _wizard._p_PIT_O.P_E_4.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_4.Niepelnosprawne_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Nauka, (value) => _wizard._p_PIT_O.P_E_4.Nauka = value, _wizard._p_PIT_O.P_E_4.Nauka_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.NaukaKoniec, (value) => _wizard._p_PIT_O.P_E_4.NaukaKoniec = value, _wizard._p_PIT_O.P_E_4.NaukaKoniec_Help),
                        new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_4.NaukaMiesiac, (value) => _wizard._p_PIT_O.P_E_4.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_4.NaukaMiesiac_user, (value) => _wizard._p_PIT_O.P_E_4.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_4.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_4.NaukaMiesiac_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_4.MelsarelMiesiace, _wizard._p_PIT_O.P_E_4.MelsarelMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.MelsarelCalyRok, (value) => _wizard._p_PIT_O.P_E_4.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_4.MelsarelCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_I, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_I = value, _wizard._p_PIT_O.P_E_4.Melsarel_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_II, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_II = value, _wizard._p_PIT_O.P_E_4.Melsarel_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_III, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_III = value, _wizard._p_PIT_O.P_E_4.Melsarel_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_IV, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_IV = value, _wizard._p_PIT_O.P_E_4.Melsarel_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_V, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_V = value, _wizard._p_PIT_O.P_E_4.Melsarel_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_VI, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_VI = value, _wizard._p_PIT_O.P_E_4.Melsarel_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_VII, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_VII = value, _wizard._p_PIT_O.P_E_4.Melsarel_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_VIII, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_4.Melsarel_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_IX, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_IX = value, _wizard._p_PIT_O.P_E_4.Melsarel_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_X, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_X = value, _wizard._p_PIT_O.P_E_4.Melsarel_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_XI, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_XI = value, _wizard._p_PIT_O.P_E_4.Melsarel_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_XII, (value) => _wizard._p_PIT_O.P_E_4.Melsarel_XII = value, _wizard._p_PIT_O.P_E_4.Melsarel_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_4.MalzonekMiesiace, _wizard._p_PIT_O.P_E_4.MalzonekMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.MalzonekCalyRok, (value) => _wizard._p_PIT_O.P_E_4.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_4.MalzonekCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_I, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_I = value, _wizard._p_PIT_O.P_E_4.Malzonek_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_II, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_II = value, _wizard._p_PIT_O.P_E_4.Malzonek_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_III, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_III = value, _wizard._p_PIT_O.P_E_4.Malzonek_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_IV, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_IV = value, _wizard._p_PIT_O.P_E_4.Malzonek_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_V, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_V = value, _wizard._p_PIT_O.P_E_4.Malzonek_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_VI, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_VI = value, _wizard._p_PIT_O.P_E_4.Malzonek_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_VII, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_VII = value, _wizard._p_PIT_O.P_E_4.Malzonek_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_VIII, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_4.Malzonek_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_IX, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_IX = value, _wizard._p_PIT_O.P_E_4.Malzonek_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_X, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_X = value, _wizard._p_PIT_O.P_E_4.Malzonek_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_XI, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_XI = value, _wizard._p_PIT_O.P_E_4.Malzonek_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_XII, (value) => _wizard._p_PIT_O.P_E_4.Malzonek_XII = value, _wizard._p_PIT_O.P_E_4.Malzonek_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_4_numer),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_4_4, () => _wizard._p_PIT_O.P_E_4_4_Validate()),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                        new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_48_Parent.MaxLength),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                        _wizard._wizards));
                    // After this break, the E_4 sub-wizard is the collection's current sub-wizard
                    // model. The page itself keeps no record of which child was opened.
                    break;
                // Child 13 is form slot E_5. The arguments follow the same order as the E_1
                // branch.
                case "Dziecko13:E_5_daneDziecka":
                    // NaukaMiesiac is the only wrapper given two getter and setter pairs: one for
                    // NaukaMiesiac and one for NaukaMiesiac_user, followed by a validator and help
                    // text. Both pairs must point at the same slot, here P_E_5, and stay in this
                    // order. Otherwise the sub-wizard would show one child's value and store
                    // another's.
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_5_Pesel, (value) => _wizard._p_PIT_O.P_E_5_Pesel = value, () => _wizard._p_PIT_O.P_E_5_Pesel_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5_BrakPesel, (value) => _wizard._p_PIT_O.P_E_5_BrakPesel = value),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_5_Imie, (value) => _wizard._p_PIT_O.P_E_5_Imie = value, () => _wizard._p_PIT_O.P_E_5_Imie_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_5_Imie.MaxLength),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_5_Nazwisko, (value) => _wizard._p_PIT_O.P_E_5_Nazwisko = value, () => _wizard._p_PIT_O.P_E_5_Nazwisko_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_5_Nazwisko.MaxLength),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_5_4, () => _wizard._p_PIT_O.P_E_5_4_Validate()),
                        new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_5_DataUrodzenia, (value) => _wizard._p_PIT_O.P_E_5_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_5_DataUrodzenia_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5_9, (value) => _wizard._p_PIT_O.P_E_5_9 = value, Model.Forms.PIT_O._field_p_E_5_9.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5_10, (value) => _wizard._p_PIT_O.P_E_5_10 = value, Model.Forms.PIT_O._field_p_E_5_10.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.PominProrodzinna, (value) => _wizard._p_PIT_O.P_E_5.PominProrodzinna = value, _wizard._p_PIT_O.P_E_5.PominProrodzinna_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_49, (value) => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Recznie, (value) => _wizard._p_PIT_O.P_E_5.Recznie = value, _wizard._p_PIT_O.P_E_5.Recznie_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Niepelnosprawne, (value) => _wizard._p_PIT_O.P_E_5.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_5.Niepelnosprawne_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Nauka, (value) => _wizard._p_PIT_O.P_E_5.Nauka = value, _wizard._p_PIT_O.P_E_5.Nauka_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.NaukaKoniec, (value) => _wizard._p_PIT_O.P_E_5.NaukaKoniec = value, _wizard._p_PIT_O.P_E_5.NaukaKoniec_Help),
                        new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_5.NaukaMiesiac, (value) => _wizard._p_PIT_O.P_E_5.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_5.NaukaMiesiac_user, (value) => _wizard._p_PIT_O.P_E_5.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_5.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_5.NaukaMiesiac_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_5.MelsarelMiesiace, _wizard._p_PIT_O.P_E_5.MelsarelMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.MelsarelCalyRok, (value) => _wizard._p_PIT_O.P_E_5.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_5.MelsarelCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_I, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_I = value, _wizard._p_PIT_O.P_E_5.Melsarel_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_II, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_II = value, _wizard._p_PIT_O.P_E_5.Melsarel_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_III, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_III = value, _wizard._p_PIT_O.P_E_5.Melsarel_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_IV, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_IV = value, _wizard._p_PIT_O.P_E_5.Melsarel_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_V, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_V = value, _wizard._p_PIT_O.P_E_5.Melsarel_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_VI, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_VI = value, _wizard._p_PIT_O.P_E_5.Melsarel_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_VII, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_VII = value, _wizard._p_PIT_O.P_E_5.Melsarel_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_VIII, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_5.Melsarel_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_IX, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_IX = value, _wizard._p_PIT_O.P_E_5.Melsarel_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_X, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_X = value, _wizard._p_PIT_O.P_E_5.Melsarel_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_XI, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_XI = value, _wizard._p_PIT_O.P_E_5.Melsarel_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_XII, (value) => _wizard._p_PIT_O.P_E_5.Melsarel_XII = value, _wizard._p_PIT_O.P_E_5.Melsarel_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_5.MalzonekMiesiace, _wizard._p_PIT_O.P_E_5.MalzonekMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.MalzonekCalyRok, (value) => _wizard._p_PIT_O.P_E_5.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_5.MalzonekCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_I, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_I = value, _wizard._p_PIT_O.P_E_5.Malzonek_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_II, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_II = value, _wizard._p_PIT_O.P_E_5.Malzonek_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_III, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_III = value, _wizard._p_PIT_O.P_E_5.Malzonek_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_IV, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_IV = value, _wizard._p_PIT_O.P_E_5.Malzonek_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_V, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_V = value, _wizard._p_PIT_O.P_E_5.Malzonek_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_VI, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_VI = value, _wizard._p_PIT_O.P_E_5.Malzonek_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_VII, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_VII = value, _wizard._p_PIT_O.P_E_5.Malzonek_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_VIII, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_5.Malzonek_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_IX, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_IX = value, _wizard._p_PIT_O.P_E_5.Malzonek_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_X, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_X = value, _wizard._p_PIT_O.P_E_5.Malzonek_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_XI, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_XI = value, _wizard._p_PIT_O.P_E_5.Malzonek_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_XII, (value) => _wizard._p_PIT_O.P_E_5.Malzonek_XII = value, _wizard._p_PIT_O.P_E_5.Malzonek_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_5_numer),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_5_4, () => _wizard._p_PIT_O.P_E_5_4_Validate()),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                        new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_48_Parent.MaxLength),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                        _wizard._wizards));
                    // Reaching this break means the E_5 model was built and set without an
                    // exception.
                    break;
                // Child 14 is form slot E_6. The arguments follow the same order as the E_1
                // branch.
                case "Dziecko14:E_6_daneDziecka":
                    // The MaxLength limits come from static PIT_O field descriptors such as
                    // _field_p_E_6_Imie and _field_p_E_6_Nazwisko. SetMaxLength is chained onto
                    // the wrapper, and the constructor receives the object that call returns. The
                    // P_48_Parent reader near the end takes its limit from the shared
                    // _field_p_48_Parent, the same in every branch.
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_6_Pesel, (value) => _wizard._p_PIT_O.P_E_6_Pesel = value, () => _wizard._p_PIT_O.P_E_6_Pesel_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6_BrakPesel, (value) => _wizard._p_PIT_O.P_E_6_BrakPesel = value),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_6_Imie, (value) => _wizard._p_PIT_O.P_E_6_Imie = value, () => _wizard._p_PIT_O.P_E_6_Imie_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_6_Imie.MaxLength),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_6_Nazwisko, (value) => _wizard._p_PIT_O.P_E_6_Nazwisko = value, () => _wizard._p_PIT_O.P_E_6_Nazwisko_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_6_Nazwisko.MaxLength),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_6_4, () => _wizard._p_PIT_O.P_E_6_4_Validate()),
                        new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_6_DataUrodzenia, (value) => _wizard._p_PIT_O.P_E_6_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_6_DataUrodzenia_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6_9, (value) => _wizard._p_PIT_O.P_E_6_9 = value, Model.Forms.PIT_O._field_p_E_6_9.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6_10, (value) => _wizard._p_PIT_O.P_E_6_10 = value, Model.Forms.PIT_O._field_p_E_6_10.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.PominProrodzinna, (value) => _wizard._p_PIT_O.P_E_6.PominProrodzinna = value, _wizard._p_PIT_O.P_E_6.PominProrodzinna_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_49, (value) => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Recznie, (value) => _wizard._p_PIT_O.P_E_6.Recznie = value, _wizard._p_PIT_O.P_E_6.Recznie_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Niepelnosprawne, (value) => _wizard._p_PIT_O.P_E_6.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_6.Niepelnosprawne_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Nauka, (value) => _wizard._p_PIT_O.P_E_6.Nauka = value, _wizard._p_PIT_O.P_E_6.Nauka_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.NaukaKoniec, (value) => _wizard._p_PIT_O.P_E_6.NaukaKoniec = value, _wizard._p_PIT_O.P_E_6.NaukaKoniec_Help),
                        new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_6.NaukaMiesiac, (value) => _wizard._p_PIT_O.P_E_6.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_6.NaukaMiesiac_user, (value) => _wizard._p_PIT_O.P_E_6.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_6.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_6.NaukaMiesiac_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_6.MelsarelMiesiace, _wizard._p_PIT_O.P_E_6.MelsarelMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.MelsarelCalyRok, (value) => _wizard._p_PIT_O.P_E_6.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_6.MelsarelCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_I, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_I = value, _wizard._p_PIT_O.P_E_6.Melsarel_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_II, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_II = value, _wizard._p_PIT_O.P_E_6.Melsarel_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_III, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_III = value, _wizard._p_PIT_O.P_E_6.Melsarel_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_IV, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_IV = value, _wizard._p_PIT_O.P_E_6.Melsarel_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_V, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_V = value, _wizard._p_PIT_O.P_E_6.Melsarel_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_VI, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_VI = value, _wizard._p_PIT_O.P_E_6.Melsarel_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_VII, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_VII = value, _wizard._p_PIT_O.P_E_6.Melsarel_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_VIII, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_6.Melsarel_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_IX, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_IX = value, _wizard._p_PIT_O.P_E_6.Melsarel_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_X, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_X = value, _wizard._p_PIT_O.P_E_6.Melsarel_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_XI, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_XI = value, _wizard._p_PIT_O.P_E_6.Melsarel_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_XII, (value) => _wizard._p_PIT_O.P_E_6.Melsarel_XII = value, _wizard._p_PIT_O.P_E_6.Melsarel_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_6.MalzonekMiesiace, _wizard._p_PIT_O.P_E_6.MalzonekMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.MalzonekCalyRok, (value) => _wizard._p_PIT_O.P_E_6.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_6.MalzonekCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_I, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_I = value, _wizard._p_PIT_O.P_E_6.Malzonek_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_II, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_II = value, _wizard._p_PIT_O.P_E_6.Malzonek_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_III, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_III = value, _wizard._p_PIT_O.P_E_6.Malzonek_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_IV, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_IV = value, _wizard._p_PIT_O.P_E_6.Malzonek_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_V, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_V = value, _wizard._p_PIT_O.P_E_6.Malzonek_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_VI, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_VI = value, _wizard._p_PIT_O.P_E_6.Malzonek_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_VII, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_VII = value, _wizard._p_PIT_O.P_E_6.Malzonek_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_VIII, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_6.Malzonek_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_IX, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_IX = value, _wizard._p_PIT_O.P_E_6.Malzonek_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_X, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_X = value, _wizard._p_PIT_O.P_E_6.Malzonek_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_XI, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_XI = value, _wizard._p_PIT_O.P_E_6.Malzonek_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_XII, (value) => _wizard._p_PIT_O.P_E_6.Malzonek_XII = value, _wizard._p_PIT_O.P_E_6.Malzonek_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_6_numer),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_6_4, () => _wizard._p_PIT_O.P_E_6_4_Validate()),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                        new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_48_Parent.MaxLength),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                        _wizard._wizards));
                    // The E_6 case ends here. Control leaves the switch and the method.
                    break;
                // Child 15 is form slot E_7. The arguments follow the same order as the E_1
                // branch.
                case "Dziecko15:E_7_daneDziecka":
                    // In each branch, the BrakPesel wrapper is the only one built from a getter
                    // and a setter alone, with no validator and no help. The help-bearing flag
                    // wrappers read their text either from per-slot members such as
                    // P_E_7.Recznie_Help or from the form's static _field_p_E_7_9 and
                    // _field_p_E_7_10 descriptors.
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_7_Pesel, (value) => _wizard._p_PIT_O.P_E_7_Pesel = value, () => _wizard._p_PIT_O.P_E_7_Pesel_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7_BrakPesel, (value) => _wizard._p_PIT_O.P_E_7_BrakPesel = value),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_7_Imie, (value) => _wizard._p_PIT_O.P_E_7_Imie = value, () => _wizard._p_PIT_O.P_E_7_Imie_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_7_Imie.MaxLength),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_7_Nazwisko, (value) => _wizard._p_PIT_O.P_E_7_Nazwisko = value, () => _wizard._p_PIT_O.P_E_7_Nazwisko_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_7_Nazwisko.MaxLength),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_7_4, () => _wizard._p_PIT_O.P_E_7_4_Validate()),
                        new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_7_DataUrodzenia, (value) => _wizard._p_PIT_O.P_E_7_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_7_DataUrodzenia_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7_9, (value) => _wizard._p_PIT_O.P_E_7_9 = value, Model.Forms.PIT_O._field_p_E_7_9.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7_10, (value) => _wizard._p_PIT_O.P_E_7_10 = value, Model.Forms.PIT_O._field_p_E_7_10.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.PominProrodzinna, (value) => _wizard._p_PIT_O.P_E_7.PominProrodzinna = value, _wizard._p_PIT_O.P_E_7.PominProrodzinna_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_49, (value) => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Recznie, (value) => _wizard._p_PIT_O.P_E_7.Recznie = value, _wizard._p_PIT_O.P_E_7.Recznie_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Niepelnosprawne, (value) => _wizard._p_PIT_O.P_E_7.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_7.Niepelnosprawne_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Nauka, (value) => _wizard._p_PIT_O.P_E_7.Nauka = value, _wizard._p_PIT_O.P_E_7.Nauka_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.NaukaKoniec, (value) => _wizard._p_PIT_O.P_E_7.NaukaKoniec = value, _wizard._p_PIT_O.P_E_7.NaukaKoniec_Help),
                        new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_7.NaukaMiesiac, (value) => _wizard._p_PIT_O.P_E_7.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_7.NaukaMiesiac_user, (value) => _wizard._p_PIT_O.P_E_7.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_7.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_7.NaukaMiesiac_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_7.MelsarelMiesiace, _wizard._p_PIT_O.P_E_7.MelsarelMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.MelsarelCalyRok, (value) => _wizard._p_PIT_O.P_E_7.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_7.MelsarelCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_I, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_I = value, _wizard._p_PIT_O.P_E_7.Melsarel_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_II, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_II = value, _wizard._p_PIT_O.P_E_7.Melsarel_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_III, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_III = value, _wizard._p_PIT_O.P_E_7.Melsarel_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_IV, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_IV = value, _wizard._p_PIT_O.P_E_7.Melsarel_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_V, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_V = value, _wizard._p_PIT_O.P_E_7.Melsarel_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_VI, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_VI = value, _wizard._p_PIT_O.P_E_7.Melsarel_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_VII, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_VII = value, _wizard._p_PIT_O.P_E_7.Melsarel_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_VIII, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_7.Melsarel_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_IX, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_IX = value, _wizard._p_PIT_O.P_E_7.Melsarel_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_X, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_X = value, _wizard._p_PIT_O.P_E_7.Melsarel_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_XI, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_XI = value, _wizard._p_PIT_O.P_E_7.Melsarel_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_XII, (value) => _wizard._p_PIT_O.P_E_7.Melsarel_XII = value, _wizard._p_PIT_O.P_E_7.Melsarel_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_7.MalzonekMiesiace, _wizard._p_PIT_O.P_E_7.MalzonekMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.MalzonekCalyRok, (value) => _wizard._p_PIT_O.P_E_7.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_7.MalzonekCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_I, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_I = value, _wizard._p_PIT_O.P_E_7.Malzonek_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_II, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_II = value, _wizard._p_PIT_O.P_E_7.Malzonek_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_III, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_III = value, _wizard._p_PIT_O.P_E_7.Malzonek_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_IV, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_IV = value, _wizard._p_PIT_O.P_E_7.Malzonek_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_V, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_V = value, _wizard._p_PIT_O.P_E_7.Malzonek_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_VI, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_VI = value, _wizard._p_PIT_O.P_E_7.Malzonek_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_VII, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_VII = value, _wizard._p_PIT_O.P_E_7.Malzonek_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_VIII, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_7.Malzonek_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_IX, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_IX = value, _wizard._p_PIT_O.P_E_7.Malzonek_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_X, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_X = value, _wizard._p_PIT_O.P_E_7.Malzonek_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_XI, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_XI = value, _wizard._p_PIT_O.P_E_7.Malzonek_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_XII, (value) => _wizard._p_PIT_O.P_E_7.Malzonek_XII = value, _wizard._p_PIT_O.P_E_7.Malzonek_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_7_numer),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_7_4, () => _wizard._p_PIT_O.P_E_7_4_Validate()),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                        new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_48_Parent.MaxLength),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                        _wizard._wizards));
                    // The E_7 case ends here, like the others, with no further work after the
                    // model is set.
                    break;
                // Child 16 is form slot E_8. The arguments follow the same order as the E_1
                // branch.
                case "Dziecko16:E_8_daneDziecka":
                    // Child 16 uses slot E_8 because 16 - 8 = 8. This is the highest slot this
                    // page handles. A further child would need its own case here, with its own
                    // question, Visible term and Next line keyed the same way.
                    this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODzieci(
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_8_Pesel, (value) => _wizard._p_PIT_O.P_E_8_Pesel = value, () => _wizard._p_PIT_O.P_E_8_Pesel_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8_BrakPesel, (value) => _wizard._p_PIT_O.P_E_8_BrakPesel = value),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_8_Imie, (value) => _wizard._p_PIT_O.P_E_8_Imie = value, () => _wizard._p_PIT_O.P_E_8_Imie_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_8_Imie.MaxLength),
                        new StringWrapper(() => _wizard._p_PIT_O.P_E_8_Nazwisko, (value) => _wizard._p_PIT_O.P_E_8_Nazwisko = value, () => _wizard._p_PIT_O.P_E_8_Nazwisko_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_E_8_Nazwisko.MaxLength),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_8_4, () => _wizard._p_PIT_O.P_E_8_4_Validate()),
                        new NullableDateTimeWrapper(() => _wizard._p_PIT_O.P_E_8_DataUrodzenia, (value) => _wizard._p_PIT_O.P_E_8_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_8_DataUrodzenia_Validate()),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8_9, (value) => _wizard._p_PIT_O.P_E_8_9 = value, Model.Forms.PIT_O._field_p_E_8_9.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8_10, (value) => _wizard._p_PIT_O.P_E_8_10 = value, Model.Forms.PIT_O._field_p_E_8_10.Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.PominProrodzinna, (value) => _wizard._p_PIT_O.P_E_8.PominProrodzinna = value, _wizard._p_PIT_O.P_E_8.PominProrodzinna_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_49, (value) => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Recznie, (value) => _wizard._p_PIT_O.P_E_8.Recznie = value, _wizard._p_PIT_O.P_E_8.Recznie_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Niepelnosprawne, (value) => _wizard._p_PIT_O.P_E_8.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_8.Niepelnosprawne_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Nauka, (value) => _wizard._p_PIT_O.P_E_8.Nauka = value, _wizard._p_PIT_O.P_E_8.Nauka_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.NaukaKoniec, (value) => _wizard._p_PIT_O.P_E_8.NaukaKoniec = value, _wizard._p_PIT_O.P_E_8.NaukaKoniec_Help),
                        new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_E_8.NaukaMiesiac, (value) => _wizard._p_PIT_O.P_E_8.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_8.NaukaMiesiac_user, (value) => _wizard._p_PIT_O.P_E_8.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_8.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_8.NaukaMiesiac_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_8.MelsarelMiesiace, _wizard._p_PIT_O.P_E_8.MelsarelMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.MelsarelCalyRok, (value) => _wizard._p_PIT_O.P_E_8.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_8.MelsarelCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_I, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_I = value, _wizard._p_PIT_O.P_E_8.Melsarel_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_II, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_II = value, _wizard._p_PIT_O.P_E_8.Melsarel_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_III, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_III = value, _wizard._p_PIT_O.P_E_8.Melsarel_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_IV, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_IV = value, _wizard._p_PIT_O.P_E_8.Melsarel_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_V, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_V = value, _wizard._p_PIT_O.P_E_8.Melsarel_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_VI, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_VI = value, _wizard._p_PIT_O.P_E_8.Melsarel_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_VII, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_VII = value, _wizard._p_PIT_O.P_E_8.Melsarel_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_VIII, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_8.Melsarel_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_IX, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_IX = value, _wizard._p_PIT_O.P_E_8.Melsarel_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_X, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_X = value, _wizard._p_PIT_O.P_E_8.Melsarel_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_XI, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_XI = value, _wizard._p_PIT_O.P_E_8.Melsarel_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_XII, (value) => _wizard._p_PIT_O.P_E_8.Melsarel_XII = value, _wizard._p_PIT_O.P_E_8.Melsarel_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_8.MalzonekMiesiace, _wizard._p_PIT_O.P_E_8.MalzonekMiesiace_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.MalzonekCalyRok, (value) => _wizard._p_PIT_O.P_E_8.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_8.MalzonekCalyRok_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_I, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_I = value, _wizard._p_PIT_O.P_E_8.Malzonek_I_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_II, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_II = value, _wizard._p_PIT_O.P_E_8.Malzonek_II_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_III, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_III = value, _wizard._p_PIT_O.P_E_8.Malzonek_III_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_IV, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_IV = value, _wizard._p_PIT_O.P_E_8.Malzonek_IV_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_V, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_V = value, _wizard._p_PIT_O.P_E_8.Malzonek_V_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_VI, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_VI = value, _wizard._p_PIT_O.P_E_8.Malzonek_VI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_VII, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_VII = value, _wizard._p_PIT_O.P_E_8.Malzonek_VII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_VIII, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_8.Malzonek_VIII_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_IX, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_IX = value, _wizard._p_PIT_O.P_E_8.Malzonek_IX_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_X, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_X = value, _wizard._p_PIT_O.P_E_8.Malzonek_X_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_XI, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_XI = value, _wizard._p_PIT_O.P_E_8.Malzonek_XI_Help),
                        new BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_XII, (value) => _wizard._p_PIT_O.P_E_8.Malzonek_XII = value, _wizard._p_PIT_O.P_E_8.Malzonek_XII_Help),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_8_numer),
                        new NullableDateTimeWrapperRead(() => _wizard._p_PIT_O.P_E_8_4, () => _wizard._p_PIT_O.P_E_8_4_Validate()),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_3_Rok, () => _wizard._p_PIT_O.P_3_Rok_Validate()),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
                        new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Model.Forms.PIT_O._field_p_48_Parent.MaxLength),
                        new NullableDecimalWrapperRead(() => _wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
                        new BoolWrapperRead(() => _wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
                        _wizard._wizards));
                    // The E_8 case ends here. Any other key goes to the default case below.
                    break;
                // Any key not built by GetQuestionForm is rejected, so a misspelt key fails loudly
                // instead of being ignored.
                default:
                    // The exception is built from the unrecognised key and this page, the same way
                    // SetValue and GetUserValue build theirs. Callers therefore meet an unknown
                    // sub-wizard key the same way as an unknown field.
                    throw new FieldNotFoundException(field, this);
            }
        }

        /// <summary>
        /// The name is a fixed Polish caption. It does not depend on which children are visible or
        /// on the question list.
        /// </summary>
        public override string Name
        {
            get
            {
                // The same string instance is returned on every call, with no culture or
                // customization applied.
                return "Ulga prorodzinna";
            }
        }

        /// <summary>
        /// The page counts as enabled only when it was enabled and at least one child is visible. A
        /// hidden page therefore always reports false.
        /// </summary>
        public override bool Enabled
        {
            // The getter combines the stored flag with the live Visible check on every read.
            get
            {
                // For example, with _enabled true but all eight flags false, Visible is false and
                // Enabled returns false. Once any child's flag turns true, the stored true shows
                // through without the setter being called again. Since _enabled starts at the bool
                // default of false, the page reports disabled until the setter receives true.
                return _enabled && Visible;
            }
            // The setter only stores the flag. It does not look at visibility or at the wizard.
            set
            {
                // The value is stored unconditionally, even while the page is hidden. A true set
                // on a hidden page therefore takes effect as soon as any child becomes visible.
                _enabled = value;
            }
        }

        /// <summary>
        /// The page counts as clicked only when the wizard's current model is this exact instance,
        /// so another instance of the same page type does not count.
        /// </summary>
        public override bool Clicked
        {
            // No state is kept for this property. It asks the wizard collection on every read.
            get
            {
                // GetCurrentClassModel is called on every read, so Clicked changes as soon as the
                // collection moves to another model. A null current model is never reference-equal
                // to this page, so it yields false.
                return object.ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Validates only the visible children, keyed by the same answer keys as the questions so
        /// errors land on the right entry. Hidden children are skipped so stale slots cannot block
        /// the user. If any error is found, the dictionary is returned and the wizard stays on this
        /// page. Only an empty result advances, and then null is returned.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            // A new dictionary is created per call, so errors from an earlier Next cannot carry
            // over into this one.
            Dictionary<string, string> result = new Dictionary<string, string>();
            // Each line pairs child N with form slot E_(N-8). For example, child 9 is checked
            // against E_1, matching the key given to its question.
            if (_wizard.P_Dziecko9_Visible) AddValidateResult(result, "Dziecko9:E_1_daneDziecka", _wizard._p_PIT_O.P_E_1_daneDziecka_Validate());
            // Every visible child is checked before the count test below, so all failing children
            // are gathered together instead of stopping at the first. The check uses the
            // whole-slot P_E_2_daneDziecka_Validate, not the per-field validators bound in
            // SubWizardClick.
            if (_wizard.P_Dziecko10_Visible) AddValidateResult(result, "Dziecko10:E_2_daneDziecka", _wizard._p_PIT_O.P_E_2_daneDziecka_Validate());
            // For example, suppose children 9 and 11 are visible and child 11's E_3 slot fails.
            // The lines for children 10 and 12 to 16 are skipped by their flags, and whatever
            // AddValidateResult records under the E_3 key is what keeps the wizard on this page.
            if (_wizard.P_Dziecko11_Visible) AddValidateResult(result, "Dziecko11:E_3_daneDziecka", _wizard._p_PIT_O.P_E_3_daneDziecka_Validate());
            // The visibility test comes first, so a hidden child's validator is never called at
            // all.
            if (_wizard.P_Dziecko12_Visible) AddValidateResult(result, "Dziecko12:E_4_daneDziecka", _wizard._p_PIT_O.P_E_4_daneDziecka_Validate());
            // Each line uses a different key, so no two children compete for the same dictionary
            // entry.
            if (_wizard.P_Dziecko13_Visible) AddValidateResult(result, "Dziecko13:E_5_daneDziecka", _wizard._p_PIT_O.P_E_5_daneDziecka_Validate());
            // Child 14 is checked against slot E_6, matching the E_6 case in SubWizardClick.
            if (_wizard.P_Dziecko14_Visible) AddValidateResult(result, "Dziecko14:E_6_daneDziecka", _wizard._p_PIT_O.P_E_6_daneDziecka_Validate());
            // Child 15 is checked against slot E_7. As with every line here, the error is recorded
            // under the same key its question uses.
            if (_wizard.P_Dziecko15_Visible) AddValidateResult(result, "Dziecko15:E_7_daneDziecka", _wizard._p_PIT_O.P_E_7_daneDziecka_Validate());
            // Child 16 is the last check. After it, result holds everything gathered from all
            // visible children.
            if (_wizard.P_Dziecko16_Visible) AddValidateResult(result, "Dziecko16:E_8_daneDziecka", _wizard._p_PIT_O.P_E_8_daneDziecka_Validate());

            // A non-empty result stops here, so Next on the wizard is never called while any
            // visible child has errors.
            if (result.Count > 0) return result;

            // Advancing goes through the wizard collection, and the customization is passed on
            // unchanged. This page does not pick the next page itself.
            this._wizard._wizards.Next(customization);
            // Callers tell the two outcomes apart by null versus a non-null dictionary. An empty
            // dictionary is never returned, because a zero count falls through to this line.
            return null;
        }

        /// <summary>
        /// Going back does not validate, so the user can leave with unfinished child data.
        /// </summary>
        public override void Back()
        {
            // Nothing on this page is reset. The page does not touch _enabled or any form field
            // before handing control to the collection.
            this._wizard._wizards.Back();
        }

        /// <summary>
        /// Edit state is held by the wizard collection and shared by every page, so this page only
        /// forwards it.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                // The collection is read on every access, so the page always reports its current
                // state.
                return _wizard._wizards.EnableEditAvailable;
            }
        }

        public override void EnableEdit()
        {
            // The call is forwarded to the collection as is. This page keeps no edit flag of its
            // own to update.
            _wizard._wizards.EnableEdit();
        }
    }
}
