/*
 * Backs one wizard step that collects two sets of loss figures, a Melsarel set and a Malzonek set.
 * Each set has a source text, an entered amount and a read-only sum.
 * Wizard_SubWizardDzialalnoscStraty holds the value wrappers its creator passes in and exposes
 * them as properties. Its single QuestionForm_SubWizardDzialalnoscStraty_Dzialalnosc turns those
 * properties into question definitions, writes user answers back through them and validates them
 * on Next. A hidden Rodzaj value decides which set is shown, and Commit, Rollback and ClearData
 * each clear the shared wizards object's current sub-wizard model, regenerate its PIT list and
 * clear its cache.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Sub-wizard model that owns this step's wrappers and is the parent of its only question form.
    /// Every value access goes through a wrapper, and navigation state lives in the shared
    /// IInternalWizard.
    /// </summary>
    public class Wizard_SubWizardDzialalnoscStraty : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Shared wizards object. It is used for the current sub-wizard and class models, PIT list
        /// regeneration, cache clearing, and Next, Back and EnableEdit.
        /// </summary>
        internal readonly IInternalWizard _wizards;
        /// <summary>
        /// Wrappers are internal so the question form can call GetHelp and Validate on them
        /// directly. Any of them except the Rodzaj wrapper may be null. Accessors use
        /// null-conditional calls, so a null wrapper reads as null or NullableDecimal.Empty, and
        /// writes to it are dropped.
        /// </summary>
        internal readonly StringWrapper _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper;
        internal readonly NullableDecimalWrapper _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper;
        /// <summary>
        /// Read-only sum wrapper: only GetValue, GetHelp and Validate are called on it, and
        /// Rollback and ClearData leave it alone.
        /// </summary>
        internal readonly NullableDecimalWrapperRead _p_Dzialalnosc_KwotaUlgiMelsarel_Suma_Wrapper;
        internal readonly StringWrapper _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper;
        internal readonly NullableDecimalWrapper _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper;
        internal readonly NullableDecimalWrapperRead _p_Dzialalnosc_KwotaUlgiMalzonek_Suma_Wrapper;
        /// <summary>
        /// Hidden Rodzaj selector. It must not be null, because _p_Dzialalnosc_Ukryty_Rodzaj reads
        /// it without a null check and both set visibility flags go through that property.
        /// </summary>
        internal readonly EnumWrapperRead<Rodzaj> _p_Dzialalnosc_Ukryty_Rodzaj_Wrapper;
        /// <summary>
        /// Stores the given wrappers as they are, then builds the single question form with a
        /// back-reference to this model.
        /// </summary>
        public Wizard_SubWizardDzialalnoscStraty(StringWrapper _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo, NullableDecimalWrapper _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota, NullableDecimalWrapperRead _p_Dzialalnosc_KwotaUlgiMelsarel_Suma, StringWrapper _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo, NullableDecimalWrapper _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota, NullableDecimalWrapperRead _p_Dzialalnosc_KwotaUlgiMalzonek_Suma, EnumWrapperRead<Rodzaj> _p_Dzialalnosc_Ukryty_Rodzaj, IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper = _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo;
            _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper = _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota;
            _p_Dzialalnosc_KwotaUlgiMelsarel_Suma_Wrapper = _p_Dzialalnosc_KwotaUlgiMelsarel_Suma;
            _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper = _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo;
            _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper = _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota;
            _p_Dzialalnosc_KwotaUlgiMalzonek_Suma_Wrapper = _p_Dzialalnosc_KwotaUlgiMalzonek_Suma;
            _p_Dzialalnosc_Ukryty_Rodzaj_Wrapper = _p_Dzialalnosc_Ukryty_Rodzaj;

            // Only one question form exists, so GetAcSubElements, Enabled and Clicked all work
            // over this one-element array.
            this.questionForms = new AQuestionForm[]
            {
                new QuestionForm_SubWizardDzialalnoscStraty_Dzialalnosc(this)
            };

            }

        /// <summary>
        /// Reports this step to the navigation as a wizard-type sub-wizard.
        /// </summary>
        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// Keeps the entered values as they are and only leaves the sub-wizard. It clears the
        /// current sub-wizard model, then rebuilds the PIT list and clears the cache.
        /// </summary>
        public override void Commit(Common.Custom.Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Reverts the four editable wrappers, which are the source and amount of both sets; the
        /// sums and Rodzaj are not touched. PIT list regeneration and cache clearing run after the
        /// reverts, so they work from the restored values. Null wrappers are skipped.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper?.Rollback();
            _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper?.Rollback();
            _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper?.Rollback();
            _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Same order as Rollback, but the four editable wrappers are cleared rather than reverted,
        /// before the PIT list is rebuilt and the cache cleared.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper?.ClearData();
            _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper?.ClearData();
            _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper?.ClearData();
            _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// The Melsarel set is shown for every Rodzaj except Malzonek. For example, Rodzaj.Melsarel
        /// shows this set and hides the Malzonek one.
        /// </summary>
        internal bool P_KwotaUlgiMelsarel_Visible
        {
            get
            {
                return _p_Dzialalnosc_Ukryty_Rodzaj != Rodzaj.Malzonek;
             }
         }
        internal string? _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo
        {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper?.GetValue();
            }

            set
            {
                _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper?.SetValue(value);
             }
         }
        /// <summary>
        /// The source answer is shown only when its wrapper was supplied.
        /// </summary>
        internal bool P_KwotaUlgiMelsarel_Zrodlo_Visible
         {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper != null;
             }
         }
        /// <summary>
        /// Raw amount text as it reached SetValue, which has already uppercased and trimmed it. It
        /// is kept beside the parsed amount so GetUserValue can hand it back.
        /// </summary>
        internal string? _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_user
         {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper?.GetValueUser();
             }
            set
            {
                _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper?.SetValueUser(value);
            }
         }
        /// <summary>
        /// Parsed currency amount. Without a wrapper it reads as NullableDecimal.Empty and writes
        /// are ignored.
        /// </summary>
        internal NullableDecimal _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota
        {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }

            set
            {
                _p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper?.SetValue(value);
             }
         }
        /// <summary>
        /// Read-only: there is no setter, and SetValue rejects the Suma answer name.
        /// </summary>
        internal NullableDecimal _p_Dzialalnosc_KwotaUlgiMelsarel_Suma
        {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMelsarel_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }

            }
        /// <summary>
        /// Mirror of the Melsarel flag: the Malzonek set is shown for every Rodzaj except Melsarel.
        /// </summary>
        internal bool P_KwotaUlgiMalzonek_Visible
        {
            get
            {
                return _p_Dzialalnosc_Ukryty_Rodzaj != Rodzaj.Melsarel;
             }
         }
        internal string? _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo
        {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper?.GetValue();
            }

            set
            {
                _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper?.SetValue(value);
             }
         }
        internal bool P_KwotaUlgiMalzonek_Zrodlo_Visible
         {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper != null;
             }
         }
        internal string? _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_user
         {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper?.GetValueUser();
             }
            set
            {
                _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper?.SetValueUser(value);
            }
         }
        internal NullableDecimal _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota
        {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }

            set
            {
                _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper?.SetValue(value);
             }
         }
        /// <summary>
        /// Visibility of the Malzonek amount answer, used both in GetQuestionForm and in the
        /// AnswerUpdate sent after each change.
        /// </summary>
        internal bool P_KwotaUlgiMalzonek_Kwota_Visible
         {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper != null;
             }
         }
        internal NullableDecimal _p_Dzialalnosc_KwotaUlgiMalzonek_Suma
        {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMalzonek_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }

            }
        internal bool P_KwotaUlgiMalzonek_Suma_Visible
        {
            get
            {
                return _p_Dzialalnosc_KwotaUlgiMalzonek_Suma_Wrapper != null;
             }
         }
        /// <summary>
        /// Throws a NullReferenceException if the Rodzaj wrapper is null, and with it both set
        /// visibility flags.
        /// </summary>
        internal Rodzaj _p_Dzialalnosc_Ukryty_Rodzaj
        {
            get
            {
                return _p_Dzialalnosc_Ukryty_Rodzaj_Wrapper.GetValue();
             }
         }
        public override string Name
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Enabled as soon as any question form is enabled. The setter discards its value, so
        /// enabling goes through the forms themselves.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return questionForms.Any(qf => qf.Enabled);
            }

            set
            {
                
            }
        }

        /// <summary>
        /// True when the wizards' current class model is one of this sub-wizard's forms.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Exposes the form array directly as the navigation sub-elements.
        /// </summary>
        public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
    }
}
namespace Model.WizardsWizard
{
    /// <summary>
    /// The only question page of the sub-wizard. It builds question definitions from the parent's
    /// properties, applies answers, reports updates and validates on Next.
    /// </summary>
    public class QuestionForm_SubWizardDzialalnoscStraty_Dzialalnosc : AQuestionForm
    {
        private Wizard_SubWizardDzialalnoscStraty _wizard;
        /// <summary>
        /// Starts disabled. Enabled stays false until it is set, and even after that it is true
        /// only while the form is Visible.
        /// </summary>
        private bool _enabled = false;
        public QuestionForm_SubWizardDzialalnoscStraty_Dzialalnosc(Wizard_SubWizardDzialalnoscStraty wizard)
        {
            _wizard = wizard;
        }
        public override AWizard Parent
        {
            get => _wizard;
        }

        /// <summary>
        /// With Rodzaj.Malzonek only the Malzonek set is visible, with Rodzaj.Melsarel only the
        /// Melsarel set, and any other value shows both. In each of these cases at least one flag
        /// holds.
        /// </summary>
        public override bool Visible
        {
            get
            {
                return _wizard.P_KwotaUlgiMelsarel_Visible ||
                        _wizard.P_KwotaUlgiMalzonek_Visible;
            }
        }
        /// <summary>
        /// Builds two questions, Melsarel then Malzonek, each with source, amount and sum answers
        /// in that order. Question visibility comes from the Rodzaj flags, and amounts and sums are
        /// formatted as currency text. Answer names use the Question:Field form that SetValue,
        /// GetUserValue and Next also switch on.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> lista = new List<QuestionDefinition>(2);
            QuestionDefinition qd;
            qd = new QuestionDefinition("KwotaUlgiMelsarel", "Proszę wymienić źródła straty z lat ubiegłych melsarela:", "",
                    _wizard.P_KwotaUlgiMelsarel_Visible, 3);
             // The source answer is hidden when its wrapper is absent; its help text is null in
             // that case.
             qd.AddAnswer(new AnswerDefinition("KwotaUlgiMelsarel:Zrodlo", _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo, "Źródła strat melsarela:", AnswerType.Text, _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper?.GetHelp(), visible: _wizard.P_KwotaUlgiMelsarel_Zrodlo_Visible, subWizardField: false));
             qd.AddAnswer(new AnswerDefinition("KwotaUlgiMelsarel:Kwota", _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Kwota.ToString(FieldType.Currency), "Kwota strat melsarela:", AnswerType.Decimal, _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper?.GetHelp(), false, true));
             qd.AddAnswer(new AnswerDefinition("KwotaUlgiMelsarel:Suma", _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Suma.ToString(FieldType.Currency), "Kwota melsarela możliwa do odliczenia:", AnswerType.Decimal, _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Suma_Wrapper?.GetHelp(), false, false));
             lista.Add(qd);
            qd = new QuestionDefinition("KwotaUlgiMalzonek", "Proszę wymienić źródła straty z lat ubiegłych małżonka:", "",
                    _wizard.P_KwotaUlgiMalzonek_Visible, 3);
             qd.AddAnswer(new AnswerDefinition("KwotaUlgiMalzonek:Zrodlo", _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo, "Źródła strat małżonka:", AnswerType.Text, _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper?.GetHelp(), visible: _wizard.P_KwotaUlgiMalzonek_Zrodlo_Visible, subWizardField: false));
             qd.AddAnswer(new AnswerDefinition("KwotaUlgiMalzonek:Kwota", _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Kwota.ToString(FieldType.Currency), "Kwota strat małżonka:", AnswerType.Decimal, _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper?.GetHelp(), visible: _wizard.P_KwotaUlgiMalzonek_Kwota_Visible, subWizardField: false));
             qd.AddAnswer(new AnswerDefinition("KwotaUlgiMalzonek:Suma", _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Suma.ToString(FieldType.Currency), "Kwota małżonka możliwa do odliczenia:", AnswerType.Decimal, _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Suma_Wrapper?.GetHelp(), _wizard.P_KwotaUlgiMalzonek_Suma_Visible, false, false));
             lista.Add(qd);
         return lista;
        }
        /// <summary>
        /// Normalises the text first: it is trimmed and uppercased with Polish culture rules, so "
        /// ab " arrives as "AB" for both source and amount answers. Unknown names, including the
        /// read-only Suma answers, throw FieldNotFoundException before any value or the cache
        /// changes.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "KwotaUlgiMelsarel:Zrodlo":
                    _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo = value;
                    break;
                // Stores both the parsed currency value and the raw text; GetUserValue later
                // returns the raw text.
                case "KwotaUlgiMelsarel:Kwota":
                    _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_user = value;
                    break;
                case "KwotaUlgiMalzonek:Zrodlo":
                    _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo = value;
                    break;
                case "KwotaUlgiMalzonek:Kwota":
                    _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Kwota = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_user = value;
                    break;
                default:
                    throw new FieldNotFoundException(name, this);
            }
            // The cache is cleared after the write and before any value is read back for the
            // updates.
            _wizard._wizards.ClearCache();
            // Returns all eight entries every time, the two questions with their visibility and
            // the six answers with their current value and validation result, not only the changed
            // answer. A null wrapper yields a null validation result.
            List<AnswerUpdate> up = new List<AnswerUpdate>(10);
            up.Add(new AnswerUpdate("KwotaUlgiMelsarel", _wizard.P_KwotaUlgiMelsarel_Visible));
            up.Add(new AnswerUpdate("KwotaUlgiMelsarel:Zrodlo", _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo, _wizard.P_KwotaUlgiMelsarel_Zrodlo_Visible, _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper?.Validate()));
            up.Add(new AnswerUpdate("KwotaUlgiMelsarel:Kwota", _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Kwota.ToString(FieldType.Currency), _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper?.Validate()));
            up.Add(new AnswerUpdate("KwotaUlgiMelsarel:Suma", _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Suma.ToString(FieldType.Currency), _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Suma_Wrapper?.Validate()));
            up.Add(new AnswerUpdate("KwotaUlgiMalzonek", _wizard.P_KwotaUlgiMalzonek_Visible));
            up.Add(new AnswerUpdate("KwotaUlgiMalzonek:Zrodlo", _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo, _wizard.P_KwotaUlgiMalzonek_Zrodlo_Visible, _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper?.Validate()));
            up.Add(new AnswerUpdate("KwotaUlgiMalzonek:Kwota", _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Kwota.ToString(FieldType.Currency), _wizard.P_KwotaUlgiMalzonek_Kwota_Visible, _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper?.Validate()));
            up.Add(new AnswerUpdate("KwotaUlgiMalzonek:Suma", _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Suma.ToString(FieldType.Currency), _wizard.P_KwotaUlgiMalzonek_Suma_Visible, _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Suma_Wrapper?.Validate()));
            return up;
        }
        /// <summary>
        /// Only the two amount answers keep raw user text; any other name throws.
        /// </summary>
        public override string? GetUserValue(string name)
        {
            switch (name)
            {
                case "KwotaUlgiMelsarel:Kwota":
                    return _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_user;
                case "KwotaUlgiMalzonek:Kwota":
                    return _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }
        /// <summary>
        /// This form has no sub-wizard fields, so any clicked field name is rejected.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }
        public override string Name
        {
            get
            {
                return "Dzialalnosc";
            }
        }
        /// <summary>
        /// Both the stored flag and Visible are needed, so setting true on a hidden form still
        /// reads false.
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
        /// True only while the wizards' current class model is this form.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Validates only the answers of visible sets, three per set, passing each result to
        /// AddValidateResult under its answer name. If the dictionary holds any entry it is
        /// returned and the wizards are not advanced. Otherwise the wizards move on and null
        /// signals that the step passed.
        /// </summary>
        public override Dictionary<string, string>? Next(Common.Custom.Customization customization)
        {
            Dictionary<string, string> errors = new Dictionary<string, string>();
            if (_wizard.P_KwotaUlgiMelsarel_Visible)
                 AddValidateResult(errors, "KwotaUlgiMelsarel:Zrodlo", _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Zrodlo_Wrapper?.Validate());
            if (_wizard.P_KwotaUlgiMelsarel_Visible)
                 AddValidateResult(errors, "KwotaUlgiMelsarel:Kwota", _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Kwota_Wrapper?.Validate());
            if (_wizard.P_KwotaUlgiMelsarel_Visible)
                 AddValidateResult(errors, "KwotaUlgiMelsarel:Suma", _wizard._p_Dzialalnosc_KwotaUlgiMelsarel_Suma_Wrapper?.Validate());
            if (_wizard.P_KwotaUlgiMalzonek_Visible)
                 AddValidateResult(errors, "KwotaUlgiMalzonek:Zrodlo", _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Zrodlo_Wrapper?.Validate());
            if (_wizard.P_KwotaUlgiMalzonek_Visible)
                 AddValidateResult(errors, "KwotaUlgiMalzonek:Kwota", _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Kwota_Wrapper?.Validate());
            if (_wizard.P_KwotaUlgiMalzonek_Visible)
                 AddValidateResult(errors, "KwotaUlgiMalzonek:Suma", _wizard._p_Dzialalnosc_KwotaUlgiMalzonek_Suma_Wrapper?.Validate());
         if (errors.Count > 0) return errors;
             _wizard._wizards.Next(customization);
         return null;
        }
        /// <summary>
        /// Backward navigation is left entirely to the shared wizards object.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }
        /// <summary>
        /// Reports edit as unavailable for this form, while EnableEdit still forwards to the shared
        /// wizards object.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return false;
            }
        }
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
