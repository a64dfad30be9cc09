/*
 * Presents one wizard page that collects yearly amounts taken from PIT-11 positions for two
 * parties labelled Melsarel and Małżonek, each with a base group and a Zwolnione group, and writes
 * them into the shared Wizard_PIT_37. GetQuestionForm builds the four questions from the wizard's
 * current values. SetValue parses an edited answer back into the wizard and reports the refreshed
 * state of every answer, and GetUserValue returns the stored text. Next validates only the groups
 * the wizard marks visible and advances only when nothing was collected. All answer data lives in
 * the wizard; the form itself keeps just its enabled flag.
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
    /// Answer keys have the form "Group:field", and the same literal strings appear in
    /// GetQuestionForm, SetValue, GetUserValue and Next, so renaming or adding a key means changing
    /// all four places consistently.
    /// </summary>
    public class QuestionForm_PIT_37_Praktyki_staze : AQuestionForm
    {
        /// <summary>
        /// Shared wizard that owns every answer value, its _user text twin, the visibility flags
        /// and the validators; this form reads and writes its fields directly.
        /// </summary>
        Wizard_PIT_37 _wizard;
        /// <summary>
        /// Read only through Enabled, which also requires Visible; it is false until the setter
        /// runs.
        /// </summary>
        bool _enabled;

        public QuestionForm_PIT_37_Praktyki_staze(Wizard_PIT_37 wizard)
        {
            _wizard = wizard;
        }

        // ------- wspólne cechy ------
        public override AWizard Parent { get { return _wizard; } }
        /// <summary>
        /// True when at least one of the four question groups is visible, so the page stays
        /// available while any group applies; for example, only P_PraktykiStazeMalzonek_Visible
        /// being true still makes the page visible.
        /// </summary>
        public override bool Visible { get { return _wizard.P_PraktykiStaze_Visible || 
                                                    _wizard.P_PraktykiStazeZwolnione_Visible ||
                                                    _wizard.P_PraktykiStazeMalzonek_Visible ||
                                                    _wizard.P_PraktykiStazeMalzonekZwolnione_Visible; } }
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> rtn = new List<QuestionDefinition>();
            QuestionDefinition q;
            // Each question carries its group's visibility flag, so hidden groups are still built
            // and the flag decides whether they show; the final argument matches the number of
            // answers added to that question, 2 here and 3 for the Zwolnione groups.
            q = new QuestionDefinition("PraktykiStaze", "Podaj kwotę rocznych przychodów z tytułu praktyk absolwenckich lub staży uczniowskich (Melsarel)", "", _wizard.P_PraktykiStaze_Visible, 2);
            // The answer value is the wizard's current decimal formatted as currency, and the help
            // text comes from the matching PIT_37 field; field numbers differ per party, 81 and 80
            // for Melsarel, 118 and 117 for Małżonek.
            q.AddAnswer(new AnswerDefinition($"PraktykiStaze:81_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStaze_81_zPIT11_prakt.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 75)", AnswerType.Decimal, PIT_37._field_p_81_zPIT11_prakt.Help, false, true));
            q.AddAnswer(new AnswerDefinition($"PraktykiStaze:80_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStaze_80_zPIT11_prakt.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 77)", AnswerType.Decimal, PIT_37._field_p_80_zPIT11_prakt.Help, false, true));
            rtn.Add(q);
            q = new QuestionDefinition("PraktykiStazeZwolnione", "Przychody melsarela z tytułu praktyk absolwenckich lub staży uczniowskich do ukończenia 26. roku życia (Melsarel)", "", _wizard.P_PraktykiStazeZwolnione_Visible, 3);
            q.AddAnswer(new AnswerDefinition($"PraktykiStazeZwolnione:81_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_81_zPIT11_prakt_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 78)", AnswerType.Decimal, PIT_37._field_p_81_zPIT11_prakt_26.Help, false, true));
            q.AddAnswer(new AnswerDefinition($"PraktykiStazeZwolnione:80_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_80_zPIT11_prakt_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 80)", AnswerType.Decimal, PIT_37._field_p_80_zPIT11_prakt_26.Help, false, true));
            // Only the Zwolnione groups carry this third answer; the Małżonek counterpart uses
            // field 47 instead of 46.
            q.AddAnswer(new AnswerDefinition($"PraktykiStazeZwolnione:46_zPIT11", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_46_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 112)", AnswerType.Decimal, PIT_37._field_p_46_zPIT11.Help, false, true));
            rtn.Add(q);
            q = new QuestionDefinition("PraktykiStazeMalzonek", "Podaj kwotę rocznych przychodów z tytułu praktyk absolwenckich lub staży uczniowskich (Małżonek)", "", _wizard.P_PraktykiStazeMalzonek_Visible, 2);
            q.AddAnswer(new AnswerDefinition($"PraktykiStazeMalzonek:118_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_118_zPIT11_prakt.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 75)", AnswerType.Decimal, PIT_37._field_p_118_zPIT11_prakt.Help, false, true));
            q.AddAnswer(new AnswerDefinition($"PraktykiStazeMalzonek:117_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_117_zPIT11_prakt.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 77)", AnswerType.Decimal, PIT_37._field_p_117_zPIT11_prakt.Help, false, true));
            rtn.Add(q);
            q = new QuestionDefinition("PraktykiStazeMalzonekZwolnione", "Przychody małżonka z tytułu praktyk absolwenckich lub staży uczniowskich do ukończenia 26. roku życia (Małżonek)", "", _wizard.P_PraktykiStazeMalzonekZwolnione_Visible, 3);
            q.AddAnswer(new AnswerDefinition($"PraktykiStazeMalzonekZwolnione:118_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_118_zPIT11_prakt_26.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 78)", AnswerType.Decimal, PIT_37._field_p_118_zPIT11_prakt_26.Help, false, true));
            q.AddAnswer(new AnswerDefinition($"PraktykiStazeMalzonekZwolnione:117_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_117_zPIT11_prakt_26.ToString(FieldType.Currency), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 80)", AnswerType.Decimal, PIT_37._field_p_117_zPIT11_prakt_26.Help, false, true));
            q.AddAnswer(new AnswerDefinition($"PraktykiStazeMalzonekZwolnione:47_zPIT11", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_47_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 112)", AnswerType.Decimal, PIT_37._field_p_47_zPIT11.Help, false, true));
            rtn.Add(q);
            return rtn;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is uppercased with the pl-PL culture and trimmed before parsing, and this
            // normalized text, not the raw input, is what GetUserValue later returns; for example
            // " 12,50 " is stored as "12,50". A null value throws here, before the name is
            // checked.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Each case writes both the parsed NullableDecimal and its text twin ending in _user;
            // keep the two assignments together so GetUserValue and the numeric field describe the
            // same input.
            switch (name)
            {
                case "PraktykiStaze:81_zPIT11_prakt":
                    _wizard._p_Praktyki_staze_PraktykiStaze_81_zPIT11_prakt = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStaze_81_zPIT11_prakt_user = value;
                    break;
                case "PraktykiStaze:80_zPIT11_prakt":
                    _wizard._p_Praktyki_staze_PraktykiStaze_80_zPIT11_prakt = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStaze_80_zPIT11_prakt_user = value;
                    break;
                case "PraktykiStazeZwolnione:81_zPIT11_prakt_26":
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_81_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_81_zPIT11_prakt_26_user = value;
                    break;
                case "PraktykiStazeZwolnione:80_zPIT11_prakt_26":
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_80_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_80_zPIT11_prakt_26_user = value;
                    break;
                case "PraktykiStazeZwolnione:46_zPIT11":
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_46_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_46_zPIT11_user = value;
                    break;
                case "PraktykiStazeMalzonek:118_zPIT11_prakt":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_118_zPIT11_prakt = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_118_zPIT11_prakt_user = value;
                    break;
                case "PraktykiStazeMalzonek:117_zPIT11_prakt":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_117_zPIT11_prakt = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_117_zPIT11_prakt_user = value;
                    break;
                case "PraktykiStazeMalzonekZwolnione:118_zPIT11_prakt_26":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_118_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_118_zPIT11_prakt_26_user = value;
                    break;
                case "PraktykiStazeMalzonekZwolnione:117_zPIT11_prakt_26":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_117_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_117_zPIT11_prakt_26_user = value;
                    break;
                case "PraktykiStazeMalzonekZwolnione:47_zPIT11":
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_47_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_47_zPIT11_user = value;
                    break;
                // An unknown key throws before ClearCache runs, so no wizard state is changed for
                // it.
                default: throw new FieldNotFoundException(name, this);
            }
            // Clearing happens after the assignment and before the updates are built, so anything
            // cached by the wizard collection is dropped once the new value is in place.
            _wizard._wizards.ClearCache();
            // Updates cover all four groups and all ten answers, not just the edited one, so a
            // change that alters another group's visibility or validation result also reaches the
            // caller; group entries carry only visibility, answer entries carry the formatted
            // value and the validator result.
            List<AnswerUpdate> rtn = new List<AnswerUpdate>();
            rtn.Add(new AnswerUpdate("PraktykiStaze", _wizard.P_PraktykiStaze_Visible));
            // Validation goes through _wizard._p_PIT_37, whose P_<number>_..._Validate method
            // pairs with the wizard field carrying the same number and suffix.
            rtn.Add(new AnswerUpdate("PraktykiStaze:81_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStaze_81_zPIT11_prakt.ToString(FieldType.Currency), _wizard._p_PIT_37.P_81_zPIT11_prakt_Validate()));
            rtn.Add(new AnswerUpdate("PraktykiStaze:80_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStaze_80_zPIT11_prakt.ToString(FieldType.Currency), _wizard._p_PIT_37.P_80_zPIT11_prakt_Validate()));
            rtn.Add(new AnswerUpdate("PraktykiStazeZwolnione", _wizard.P_PraktykiStazeZwolnione_Visible)); 
            rtn.Add(new AnswerUpdate("PraktykiStazeZwolnione:81_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_81_zPIT11_prakt_26.ToString(FieldType.Currency), _wizard._p_PIT_37.P_81_zPIT11_prakt_26_Validate()));
            rtn.Add(new AnswerUpdate("PraktykiStazeZwolnione:80_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_80_zPIT11_prakt_26.ToString(FieldType.Currency), _wizard._p_PIT_37.P_80_zPIT11_prakt_26_Validate()));
            rtn.Add(new AnswerUpdate("PraktykiStazeZwolnione:46_zPIT11", _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_46_zPIT11.ToString(FieldType.Currency), _wizard._p_PIT_37.P_46_zPIT11_Validate()));
            rtn.Add(new AnswerUpdate("PraktykiStazeMalzonek", _wizard.P_PraktykiStazeMalzonek_Visible));
            rtn.Add(new AnswerUpdate("PraktykiStazeMalzonek:118_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_118_zPIT11_prakt.ToString(FieldType.Currency), _wizard._p_PIT_37.P_118_zPIT11_prakt_Validate()));
            rtn.Add(new AnswerUpdate("PraktykiStazeMalzonek:117_zPIT11_prakt", _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_117_zPIT11_prakt.ToString(FieldType.Currency), _wizard._p_PIT_37.P_117_zPIT11_prakt_Validate()));
            rtn.Add(new AnswerUpdate("PraktykiStazeMalzonekZwolnione", _wizard.P_PraktykiStazeMalzonekZwolnione_Visible));
            rtn.Add(new AnswerUpdate("PraktykiStazeMalzonekZwolnione:118_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_118_zPIT11_prakt_26.ToString(FieldType.Currency), _wizard._p_PIT_37.P_118_zPIT11_prakt_26_Validate()));
            rtn.Add(new AnswerUpdate("PraktykiStazeMalzonekZwolnione:117_zPIT11_prakt_26", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_117_zPIT11_prakt_26.ToString(FieldType.Currency), _wizard._p_PIT_37.P_117_zPIT11_prakt_26_Validate()));
            rtn.Add(new AnswerUpdate("PraktykiStazeMalzonekZwolnione:47_zPIT11", _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_47_zPIT11.ToString(FieldType.Currency), _wizard._p_PIT_37.P_47_zPIT11_Validate()));
            return rtn;
        }

        /// <summary>
        /// Returns the normalized text stored by SetValue for the key, which can differ from the
        /// currency-formatted value shown by GetQuestionForm; a field never set returns whatever
        /// the wizard holds initially, and an unknown key throws FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "PraktykiStaze:81_zPIT11_prakt": return _wizard._p_Praktyki_staze_PraktykiStaze_81_zPIT11_prakt_user;
                case "PraktykiStaze:80_zPIT11_prakt": return _wizard._p_Praktyki_staze_PraktykiStaze_80_zPIT11_prakt_user;
                case "PraktykiStazeZwolnione:81_zPIT11_prakt_26": return _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_81_zPIT11_prakt_26_user;
                case "PraktykiStazeZwolnione:80_zPIT11_prakt_26": return _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_80_zPIT11_prakt_26_user;
                case "PraktykiStazeZwolnione:46_zPIT11": return _wizard._p_Praktyki_staze_PraktykiStazeZwolnione_46_zPIT11_user;
                case "PraktykiStazeMalzonek:118_zPIT11_prakt": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_118_zPIT11_prakt_user;
                case "PraktykiStazeMalzonek:117_zPIT11_prakt": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonek_117_zPIT11_prakt_user;
                case "PraktykiStazeMalzonekZwolnione:118_zPIT11_prakt_26": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_118_zPIT11_prakt_26_user;
                case "PraktykiStazeMalzonekZwolnione:117_zPIT11_prakt_26": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_117_zPIT11_prakt_26_user;
                case "PraktykiStazeMalzonekZwolnione:47_zPIT11": return _wizard._p_Praktyki_staze_PraktykiStazeMalzonekZwolnione_47_zPIT11_user;
                default: throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// The page defines no sub-wizards, so every field name is rejected.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
            get { return "Praktyki staże"; }
        }

        public override bool Enabled
        {
            // The page is enabled only when its flag is set and at least one group is visible; for
            // example, _enabled true with all four visibility flags false gives false.
            get { return _enabled && Visible; }
            set { _enabled = value; }
        }

        public override bool Clicked
        {
            get
            {
                // Reference comparison with the wizard collection's current model, so it is true
                // only for this exact instance.
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Gathers validation results keyed by answer name, checking only answers whose group is
        /// visible, so values left in hidden groups never block progress. If anything was added,
        /// the map is returned and the wizard stays on this page; otherwise the wizard collection
        /// advances and null is returned.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            Dictionary<string, string> rtn = new Dictionary<string, string>();

            // Checks run in the same order as the questions are listed, and each visibility flag
            // is read again for every answer it guards.
            if (_wizard.P_PraktykiStaze_Visible)
                AddValidateResult(rtn, "PraktykiStaze:81_zPIT11_prakt", _wizard._p_PIT_37.P_81_zPIT11_prakt_Validate());
            if (_wizard.P_PraktykiStaze_Visible)
                AddValidateResult(rtn, "PraktykiStaze:80_zPIT11_prakt", _wizard._p_PIT_37.P_80_zPIT11_prakt_Validate());
            if (_wizard.P_PraktykiStazeZwolnione_Visible)
                AddValidateResult(rtn, "PraktykiStazeZwolnione:81_zPIT11_prakt_26", _wizard._p_PIT_37.P_81_zPIT11_prakt_26_Validate());
            if (_wizard.P_PraktykiStazeZwolnione_Visible)
                AddValidateResult(rtn, "PraktykiStazeZwolnione:80_zPIT11_prakt_26", _wizard._p_PIT_37.P_80_zPIT11_prakt_26_Validate());
            if (_wizard.P_PraktykiStazeZwolnione_Visible)
                AddValidateResult(rtn, "PraktykiStazeZwolnione:46_zPIT11", _wizard._p_PIT_37.P_46_zPIT11_Validate());

            if (_wizard.P_PraktykiStazeMalzonek_Visible)
                AddValidateResult(rtn, "PraktykiStazeMalzonek:118_zPIT11_prakt", _wizard._p_PIT_37.P_118_zPIT11_prakt_Validate());
            if (_wizard.P_PraktykiStazeMalzonek_Visible)
                AddValidateResult(rtn, "PraktykiStazeMalzonek:117_zPIT11_prakt", _wizard._p_PIT_37.P_117_zPIT11_prakt_Validate());
            if (_wizard.P_PraktykiStazeMalzonekZwolnione_Visible)
                AddValidateResult(rtn, "PraktykiStazeMalzonekZwolnione:118_zPIT11_prakt_26", _wizard._p_PIT_37.P_118_zPIT11_prakt_26_Validate());
            if (_wizard.P_PraktykiStazeMalzonekZwolnione_Visible)
                AddValidateResult(rtn, "PraktykiStazeMalzonekZwolnione:117_zPIT11_prakt_26", _wizard._p_PIT_37.P_117_zPIT11_prakt_26_Validate());
            if (_wizard.P_PraktykiStazeMalzonekZwolnione_Visible)
                AddValidateResult(rtn, "PraktykiStazeMalzonekZwolnione:47_zPIT11", _wizard._p_PIT_37.P_47_zPIT11_Validate());

            // Any entry stops navigation here; the caller receives the map instead of a page
            // change.
            if (rtn.Count > 0)
                return rtn;

            // Reached only when no visible answer produced a result, so advancing never skips
            // pending messages.
            _wizard._wizards.Next(customization);

            return null;
        }

        /// <summary>
        /// Navigation and edit mode are delegated to the shared wizard collection; this page keeps
        /// no state of its own for them.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        public override bool EnableEditAvailable
        {
            get { return _wizard._wizards.EnableEditAvailable; }
        }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }

    }
}
