/*
 * Presents one wizard step of the PIT_36 wizard that collects yearly revenue, costs and tax
 * advances from personally performed activity, in two groups of answers: DzialalnoscOsobista and
 * DzialalnoscOsobistaMalzonek. GetQuestionForm builds the questions from values held on the
 * Wizard_PIT_36 instance. SetValue parses typed text back into those same fields and then returns
 * refreshed visibility, values and validation results. The cost answers (99 and 161) are not typed
 * here: SubWizardClick opens a Wizard_SubWizardKUPOsobiscie sub-wizard bound by delegates to
 * fields of the wizard's PIT_36 object. Navigation, caching and editing state all live in the
 * shared _wizard._wizards object.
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
    /// Every member dereferences _wizard, and the constructor does not check it for null, so a null
    /// wizard fails on first use rather than at construction.
    /// </summary>
    public class QuestionForm_PIT_36_Dzialalnosc_wykonywana_osobiscie : AQuestionForm
    {
        #region Init
        private Wizard_PIT_36 _wizard;
        #endregion
        public QuestionForm_PIT_36_Dzialalnosc_wykonywana_osobiscie(Wizard_PIT_36 wizard)
        {
            this._wizard = wizard;
        }
        #region Enabled
        /// <summary>
        /// Backing flag for Enabled. It only records what was last assigned; the getter also checks
        /// Visible.
        /// </summary>
        private bool _enabled;
        #endregion

        #region IQuestionForm
        public override AWizard Parent
        {
            get { return _wizard; }
        }

        /// <summary>
        /// The step counts as visible when either group is visible, so a return with only the
        /// DzialalnoscOsobistaMalzonek part still shows this step.
        /// </summary>
        public override bool Visible
        {
            get { return _wizard.P_DzialalnoscOsobista_Visible || _wizard.P_DzialalnoscOsobistaMalzonek_Visible; }
        }

        /// <summary>
        /// Builds two questions of three answers each, in a fixed order: group first, then revenue,
        /// costs, advances. Each answer id is "QuestionName:field", and SetValue, GetUserValue,
        /// SubWizardClick and Next switch on exactly these strings. Each question's own visibility
        /// comes from the wizard's matching P_..._Visible flag, so a hidden group is still returned
        /// in the list.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> qf = new List<QuestionDefinition>(2);
            var qd = new QuestionDefinition("DzialalnoscOsobista", "Podaj kwotę rocznych przychodów z działalności wykonywanej osobiście o której mowa w art. 13 pkt 2, 4-9 ustawy (w tym działalność artystyczna, literacka, naukowa, trenerska, prace społeczne i obywatelskie, przychody biegłych sądowych, wynagrodzenia zarządu, rady nadzorczej) - Melsarel", "" , _wizard.P_DzialalnoscOsobista_Visible, 3);
            // Revenue and costs are formatted with FieldType.Currency, while the advance answers
            // use FieldType.Integer. SetValue parses each field with the same type it is displayed
            // with.
            qd.AddAnswer(new AnswerDefinition("DzialalnoscOsobista:98_zPIT11", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_98_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 54)", AnswerType.Decimal, PIT_36._field_p_98_zPIT11.Help, false, true));
            // The cost answer differs from its neighbours in the sixth argument (true instead of
            // false). It is also the one answer that SetValue rejects and SubWizardClick accepts,
            // so its value is entered through the sub-wizard.
            qd.AddAnswer(new AnswerDefinition("DzialalnoscOsobista:99", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_99.ToString(FieldType.Currency), "Podaj sumę kosztów uzyskania przychodów:", AnswerType.Decimal, PIT_36._field_p_99.Help, true, true));
            qd.AddAnswer(new AnswerDefinition("DzialalnoscOsobista:102_zPIT11_Osobiscie", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_102_zPIT11_Osobiscie.ToString(FieldType.Integer), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 57)", AnswerType.Decimal, PIT_36._field_p_102_zPIT11_Osobiscie.Help, false, true));
            qf.Add(qd);
            // Mirrors the first question field for field: 160 matches 98, 161 matches 99 and 164
            // matches 102.
            qd = new QuestionDefinition("DzialalnoscOsobistaMalzonek", "Podaj kwotę rocznych przychodów z działalności wykonywanej osobiście o której mowa w art. 13 pkt 2, 4-9 ustawy (w tym działalność artystyczna, literacka, naukowa, trenerska, prace społeczne i obywatelskie, przychody biegłych sądowych, wynagrodzenia zarządu, rady nadzorczej) - Małżonek", "" , _wizard.P_DzialalnoscOsobistaMalzonek_Visible, 3);
            qd.AddAnswer(new AnswerDefinition("DzialalnoscOsobistaMalzonek:160_zPIT11", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_160_zPIT11.ToString(FieldType.Currency), "Podaj sumę kwot przychodów: (PIT-11 poz. 54)", AnswerType.Decimal, PIT_36._field_p_160_zPIT11.Help, false, true));
            qd.AddAnswer(new AnswerDefinition("DzialalnoscOsobistaMalzonek:161", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_161.ToString(FieldType.Currency), "Podaj sumę kosztów uzyskania przychodów:", AnswerType.Decimal, PIT_36._field_p_161.Help, true, true));
            qd.AddAnswer(new AnswerDefinition("DzialalnoscOsobistaMalzonek:164_zPIT11_Osobiscie", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_164_zPIT11_Osobiscie.ToString(FieldType.Integer), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 57)", AnswerType.Decimal, PIT_36._field_p_164_zPIT11_Osobiscie.Help, false, true));
            qf.Add(qd);
            return qf;

        }

        /// <summary>
        /// Accepts only the four directly typed answers. Any other name, including the 99 and 161
        /// cost answers, throws FieldNotFoundException before any field is changed. Because ToUpper
        /// is called on value, a null value throws NullReferenceException before the name is
        /// checked.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalises the text once, so both the parsed NullableDecimal and the stored raw
            // string get the same upper-cased, trimmed form. For example, " 1 200,50 " is stored
            // as "1 200,50".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "DzialalnoscOsobista:98_zPIT11":
                    // Each case writes two fields: the parsed number used by the form, and the raw
                    // text that GetUserValue returns later.
                    this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_98_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_98_zPIT11_user = value;
                    break;
                case "DzialalnoscOsobista:102_zPIT11_Osobiscie":
                    this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_102_zPIT11_Osobiscie = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_102_zPIT11_Osobiscie_user = value;
                    break;
                case "DzialalnoscOsobistaMalzonek:160_zPIT11":
                    this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_160_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_160_zPIT11_user = value;
                    break;
                case "DzialalnoscOsobistaMalzonek:164_zPIT11_Osobiscie":
                    this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_164_zPIT11_Osobiscie = new NullableDecimal(FieldType.Integer, value);
                    this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_164_zPIT11_Osobiscie_user = value;
                    break;
                default:
                    throw new FieldNotFoundException(name, this);
            }
            // The shared cache is cleared before the updates below are built, so the visibility
            // flags and validation results are re-read only after the new value is stored.
            _wizard._wizards.ClearCache();
            // Returns all eight answers, not just the one changed: both group visibility flags and
            // every value with its validation result. One edit can therefore change visibility or
            // validation anywhere in the step, including the cost answers.
            var updates = new List<AnswerUpdate>(8);
            updates.Add(new AnswerUpdate("DzialalnoscOsobista", _wizard.P_DzialalnoscOsobista_Visible));
            // Values are read from the wizard's own fields, but validation is taken from the
            // wizard's _p_PIT_36 object. Both sources have to agree for the messages to match what
            // is shown.
            updates.Add(new AnswerUpdate("DzialalnoscOsobista:98_zPIT11", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_98_zPIT11.ToString(FieldType.Currency), _wizard._p_PIT_36.P_98_zPIT11_Validate()));
            updates.Add(new AnswerUpdate("DzialalnoscOsobista:99", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_99.ToString(FieldType.Currency), _wizard._p_PIT_36.P_99_Validate()));
            updates.Add(new AnswerUpdate("DzialalnoscOsobista:102_zPIT11_Osobiscie", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_102_zPIT11_Osobiscie.ToString(FieldType.Integer), _wizard._p_PIT_36.P_102_zPIT11_Osobiscie_Validate()));
            updates.Add(new AnswerUpdate("DzialalnoscOsobistaMalzonek", _wizard.P_DzialalnoscOsobistaMalzonek_Visible));
            updates.Add(new AnswerUpdate("DzialalnoscOsobistaMalzonek:160_zPIT11", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_160_zPIT11.ToString(FieldType.Currency), _wizard._p_PIT_36.P_160_zPIT11_Validate()));
            updates.Add(new AnswerUpdate("DzialalnoscOsobistaMalzonek:161", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_161.ToString(FieldType.Currency), _wizard._p_PIT_36.P_161_Validate()));
            updates.Add(new AnswerUpdate("DzialalnoscOsobistaMalzonek:164_zPIT11_Osobiscie", _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_164_zPIT11_Osobiscie.ToString(FieldType.Integer), _wizard._p_PIT_36.P_164_zPIT11_Osobiscie_Validate()));
            return updates;
        }

        /// <summary>
        /// Returns the raw text last stored by SetValue, for the same four names it accepts. The
        /// cost answers and unknown names throw FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "DzialalnoscOsobista:98_zPIT11":
                    return _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_98_zPIT11_user;
                case "DzialalnoscOsobista:102_zPIT11_Osobiscie":
                    return _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_102_zPIT11_Osobiscie_user;
                case "DzialalnoscOsobistaMalzonek:160_zPIT11":
                    return _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_160_zPIT11_user;
                case "DzialalnoscOsobistaMalzonek:164_zPIT11_Osobiscie":
                    return _wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_164_zPIT11_Osobiscie_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Opens the cost breakdown sub-wizard for the taxpayer (99) or the
        /// DzialalnoscOsobistaMalzonek group (161). It does this by setting the current sub-wizard
        /// model on the shared wizards object. The two cases build identical structures over
        /// different PIT_36 field families.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            switch (field)
            {
                case "DzialalnoscOsobista:99":
                    // Each wrapper holds lambdas that capture _wizard, not copies of values. The
                    // sub-wizard therefore reads and writes _p_PIT_36 live, and what it changes is
                    // what P_99_Validate and the totals see afterwards. The three amount wrappers
                    // (Spoleczne, Zarzady, Kontrakty) are each followed by a BoolWrapper over the
                    // matching ...Limit flag. The zPITZG amount and the P_99 total are passed only
                    // as read-only wrappers, so the sub-wizard can display them but not set them.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardKUPOsobiscie(
                        new NullableDecimalWrapper(
                            get: () => { return _wizard._p_PIT_36.P_99_zPIT11; },
                            set: (Common.Forms.NullableDecimal value) => { _wizard._p_PIT_36.P_99_zPIT11 = value; },
                            get_user: () => { return _wizard._p_PIT_36._p_99_zPIT11_user; },
                            set_user: (string value) => { _wizard._p_PIT_36._p_99_zPIT11_user = value; },
                            wizardFormReference: " (PIT-11 poz. 55)",
                            validate: () => _wizard._p_PIT_36.P_99_zPIT11_Validate(),
                            help: PIT_36._field_p_99_zPIT11.Help),
                        new NullableDecimalWrapper(
                            get: () => { return _wizard._p_PIT_36.P_99_Spoleczne; },
                            set: (Common.Forms.NullableDecimal value) => { _wizard._p_PIT_36.P_99_Spoleczne = value; },
                            get_user: () => { return _wizard._p_PIT_36._p_99_Spoleczne_user; },
                            set_user: (string value) => { _wizard._p_PIT_36._p_99_Spoleczne_user = value; },
                            validate: () => _wizard._p_PIT_36.P_99_Spoleczne_Validate()),
                        new BoolWrapper(
                            get: () => { return _wizard._p_PIT_36.P_99_SpoleczneLimit; },
                            set: (bool value) => { _wizard._p_PIT_36.P_99_SpoleczneLimit = value; }),
                        new NullableDecimalWrapper(
                            get: () => { return _wizard._p_PIT_36.P_99_Zarzady; },
                            set: (Common.Forms.NullableDecimal value) => { _wizard._p_PIT_36.P_99_Zarzady = value; },
                            get_user: () => { return _wizard._p_PIT_36._p_99_Zarzady_user; },
                            set_user: (string value) => { _wizard._p_PIT_36._p_99_Zarzady_user = value; },
                            validate: () => _wizard._p_PIT_36.P_99_Zarzady_Validate()),
                        new BoolWrapper(
                            get: () => { return _wizard._p_PIT_36.P_99_ZarzadyLimit; },
                            set: (bool value) => { _wizard._p_PIT_36.P_99_ZarzadyLimit = value; }),
                        new NullableDecimalWrapper(
                            get: () => { return _wizard._p_PIT_36.P_99_Kontrakty; },
                            set: (Common.Forms.NullableDecimal value) => { _wizard._p_PIT_36.P_99_Kontrakty = value; },
                            get_user: () => { return _wizard._p_PIT_36._p_99_Kontrakty_user; },
                            set_user: (string value) => { _wizard._p_PIT_36._p_99_Kontrakty_user = value; },
                            validate: () => _wizard._p_PIT_36.P_99_Kontrakty_Validate()),
                        new BoolWrapper(
                            get: () => { return _wizard._p_PIT_36.P_99_KontraktyLimit; },
                            set: (bool value) => { _wizard._p_PIT_36.P_99_KontraktyLimit = value; }),
                        new NullableDecimalWrapperRead(
                            get: () => { return _wizard._p_PIT_36.P_99_zPITZG; }),
                        new NullableDecimalWrapperRead(
                            get: () => { return _wizard._p_PIT_36.P_99; },
                            validate: () => _wizard._p_PIT_36.P_99_Validate(),
                            help: PIT_36._field_p_99.Help),
                        _wizard._wizards));
                    break;
                // Same construction as the 99 case, bound to the P_161_* fields. A change to one
                // case's wrapper list usually needs the same change in the other.
                case "DzialalnoscOsobistaMalzonek:161":
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardKUPOsobiscie(
                        new NullableDecimalWrapper(
                            get: () => { return _wizard._p_PIT_36.P_161_zPIT11; },
                            set: (Common.Forms.NullableDecimal value) => { _wizard._p_PIT_36.P_161_zPIT11 = value; },
                            get_user: () => { return _wizard._p_PIT_36._p_161_zPIT11_user; },
                            set_user: (string value) => { _wizard._p_PIT_36._p_161_zPIT11_user = value; },
                            wizardFormReference: " (PIT-11 poz. 55)",
                            validate: () => _wizard._p_PIT_36.P_161_zPIT11_Validate(),
                            help: PIT_36._field_p_161_zPIT11.Help),
                        new NullableDecimalWrapper(
                            get: () => { return _wizard._p_PIT_36.P_161_Spoleczne; },
                            set: (Common.Forms.NullableDecimal value) => { _wizard._p_PIT_36.P_161_Spoleczne = value; },
                            get_user: () => { return _wizard._p_PIT_36._p_161_Spoleczne_user; },
                            set_user: (string value) => { _wizard._p_PIT_36._p_161_Spoleczne_user = value; },
                            validate: () => _wizard._p_PIT_36.P_161_Spoleczne_Validate()),
                        new BoolWrapper(
                            get: () => { return _wizard._p_PIT_36.P_161_SpoleczneLimit; },
                            set: (bool value) => { _wizard._p_PIT_36.P_161_SpoleczneLimit = value; }),
                        new NullableDecimalWrapper(
                            get: () => { return _wizard._p_PIT_36.P_161_Zarzady; },
                            set: (Common.Forms.NullableDecimal value) => { _wizard._p_PIT_36.P_161_Zarzady = value; },
                            get_user: () => { return _wizard._p_PIT_36._p_161_Zarzady_user; },
                            set_user: (string value) => { _wizard._p_PIT_36._p_161_Zarzady_user = value; },
                            validate: () => _wizard._p_PIT_36.P_161_Zarzady_Validate()),
                        new BoolWrapper(
                            get: () => { return _wizard._p_PIT_36.P_161_ZarzadyLimit; },
                            set: (bool value) => { _wizard._p_PIT_36.P_161_ZarzadyLimit = value; }),
                        new NullableDecimalWrapper(
                            get: () => { return _wizard._p_PIT_36.P_161_Kontrakty; },
                            set: (Common.Forms.NullableDecimal value) => { _wizard._p_PIT_36.P_161_Kontrakty = value; },
                            get_user: () => { return _wizard._p_PIT_36._p_161_Kontrakty_user; },
                            set_user: (string value) => { _wizard._p_PIT_36._p_161_Kontrakty_user = value; },
                            validate: () => _wizard._p_PIT_36.P_161_Kontrakty_Validate()),
                        new BoolWrapper(
                            get: () => { return _wizard._p_PIT_36.P_161_KontraktyLimit; },
                            set: (bool value) => { _wizard._p_PIT_36.P_161_KontraktyLimit = value; }),
                        new NullableDecimalWrapperRead(
                            get: () => { return _wizard._p_PIT_36.P_161_zPITZG; }),
                        new NullableDecimalWrapperRead(
                            get: () => { return _wizard._p_PIT_36.P_161; },
                            validate: () => _wizard._p_PIT_36.P_161_Validate(),
                            help: PIT_36._field_p_161.Help),
                        _wizard._wizards));
                    break;
                // Only the two cost answers open a sub-wizard; any other field id throws.
                default:
                    throw new FieldNotFoundException(field, this);
            }
        }
        #endregion

        #region Question


        #region Model

        public override string Name 
        {
            get { return "Działalność wykonywana osobiście"; } 
        }

        /// <summary>
        /// Returns false while the step is hidden, even after Enabled was set to true. The stored
        /// flag is kept, so the step becomes enabled again as soon as Visible turns true.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return _enabled && Visible;
            }
            set
            {
                _enabled = value;
            }
        }

        /// <summary>
        /// Uses reference identity against the current class model, so only this exact instance
        /// reports true, not an equal or newly built copy.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return Object.ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());
            }
        }
        #endregion

        #region Action

        /// <summary>
        /// Validates only the answers of the groups that are currently visible. Hidden groups
        /// cannot block navigation. Errors are collected by answer id into a dictionary. The return
        /// contract is asymmetric: a non-empty dictionary means the wizard did not move, and null
        /// means it advanced. Callers must test for null, not for an empty dictionary. For example,
        /// if only the first group is visible and its cost is invalid, the result holds one entry
        /// under "DzialalnoscOsobista:99" and _wizards.Next is not called.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            var errors = new Dictionary<string, string>();
           
            
            if (_wizard.P_DzialalnoscOsobista_Visible)
                AddValidateResult(errors, "DzialalnoscOsobista:98_zPIT11", _wizard._p_PIT_36.P_98_zPIT11_Validate());
            if (_wizard.P_DzialalnoscOsobista_Visible)
                AddValidateResult(errors, "DzialalnoscOsobista:99", _wizard._p_PIT_36.P_99_Validate());
            if (_wizard.P_DzialalnoscOsobista_Visible)
                AddValidateResult(errors, "DzialalnoscOsobista:102_zPIT11_Osobiscie", _wizard._p_PIT_36.P_102_zPIT11_Osobiscie_Validate());
            
            // The second group's checks use the 160, 161 and 164 validators, keyed by the
            // DzialalnoscOsobistaMalzonek answer ids from GetQuestionForm.
            if (_wizard.P_DzialalnoscOsobistaMalzonek_Visible)
                AddValidateResult(errors, "DzialalnoscOsobistaMalzonek:160_zPIT11", _wizard._p_PIT_36.P_160_zPIT11_Validate());
            if (_wizard.P_DzialalnoscOsobistaMalzonek_Visible)
                AddValidateResult(errors, "DzialalnoscOsobistaMalzonek:161", _wizard._p_PIT_36.P_161_Validate());
            if (_wizard.P_DzialalnoscOsobistaMalzonek_Visible)
                AddValidateResult(errors, "DzialalnoscOsobistaMalzonek:164_zPIT11_Osobiscie", _wizard._p_PIT_36.P_164_zPIT11_Osobiscie_Validate());

            if (errors.Count > 0)
                return errors;


            // Reached only when every visible answer passed validation. Advancing is delegated to
            // the shared wizards object along with the given customization.
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Backward navigation runs no validation, so unsaved invalid input does not block leaving
        /// the step.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }


        /// <summary>
        /// Edit availability and EnableEdit are passed through to the shared wizards object; this
        /// step keeps no edit state of its own.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return _wizard._wizards.EnableEditAvailable;
            }
        }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
        #endregion

        #endregion
    }
}
