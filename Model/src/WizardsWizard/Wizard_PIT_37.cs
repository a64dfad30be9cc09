/*
 * Connects one PIT_37 form object to the wizard framework. The constructor checks the form it is
 * given, keeps it, and builds the question forms, each holding this wizard. Those forms read and
 * write the declaration through the forwarding properties below, which go straight to _p_PIT_37.
 * They ask the *_Visible getters whether a group or field shows; the getters combine the
 * application mode from _wizards, an income flag read from another wizard through WizardWizard,
 * and the bool fields P_34 to P_41 of the form. Commit, Rollback and ClearData act on the shared
 * coordinator in _wizards, and _committed decides whether the PIT list is rebuilt.
 */
using System;

using Common;
using Common.Forms;
using Common.Wizards;


using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard
{
    public partial class Wizard_PIT_37 : AWizard
    {
        /// <summary>
        /// The cast runs once and is cached. If _wizards is not a WizardWizard, the cached value
        /// stays null, the cast is retried on each access, and every visibility getter that reads
        /// Wizard_SMelsarel or Wizard_SMalzonek throws.
        /// </summary>
        internal WizardWizard WizardWizard { get { return _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard); } }
        /// <summary>
        /// Shared coordinator. It supplies ApplicationMode to the visibility getters and receives
        /// the reset, rebuild and cache calls from Commit, Rollback and ClearData.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// Cache behind the WizardWizard property; it is only written by that getter.
        /// </summary>
        private WizardWizard _wizardWizard;

        /// <summary>
        /// Set only by Commit and never cleared in this class, so after one Commit every later
        /// Rollback or ClearData also rebuilds the PIT list.
        /// </summary>
        bool _committed;

        /// <summary>
        /// Plain flags held by this wizard itself; unlike the properties below, they do not forward
        /// to _p_PIT_37.
        /// </summary>
        internal bool _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_69_Autorskie;
        internal bool _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_104_Autorskie;

        /// <summary>
        /// Returns the same PIT_37 instance that every forwarding property reads and writes, typed
        /// as IPit.
        /// </summary>
        public override Common.Forms.IPit FormReference
        {
            get
            {
                return _p_PIT_37;
            }
        }

        /// <summary>
        /// Target of all forwarding setters. Writes land on this object at once, and Rollback does
        /// not restore them, because it never touches this field.
        /// </summary>
        internal PIT_37 _p_PIT_37;

        /// <summary>
        /// _wizards is assigned before the argument check, so it is already set when the
        /// constructor throws.
        /// </summary>
        public Wizard_PIT_37(PIT_37_dummy _p_PIT_37, IInternalWizard wizards)
        {
            this._wizards = wizards;

            // Rejects a null form and any form whose Exists is false, with an ArgumentException.
            if (_p_PIT_37 == null || !_p_PIT_37.Exists)
                throw new ArgumentException("_p_PIT_37 is null or dummy");

            this._p_PIT_37 = _p_PIT_37 as PIT_37;
            // Twelve question forms. Each is built with this wizard, so each of them reads state
            // through the properties of this class.
            questionForms = new AQuestionForm[]
            {
												new QuestionForm_PIT_37_Praca(this),
												new QuestionForm_PIT_37_Renty__emerytury__zasilki_macierzynskie(this),
												new QuestionForm_PIT_37_Umowy_zlecenia_i_o_dzielo(this),
												new QuestionForm_PIT_37_Dzialalnosc_wykonywana_osobiscie(this),
												new QuestionForm_PIT_37_Prawa_autorskie_i_inne_prawa(this),
												new QuestionForm_PIT_37_Praktyki_staze(this),
												new QuestionForm_PIT_37_Zasilki_macierzynskie(this),
												new QuestionForm_PIT_37_Pozostale_dochody(this),
												new QuestionForm_PIT_37_Skladki_na_ubezpieczenie_spoleczne(this),
												new QuestionForm_PIT_37_Skladki_na_ubezpieczenie_zdrowotne(this),
												new QuestionForm_PIT_37_Dodatkowe_informacje(this),
												new QuestionForm_PIT_37_Rachunek_bankowy(this),
            };
        }
        /// <summary>
        /// The sub-wizard model is reset first, so the list rebuild and the cache clear both run
        /// with no current sub-wizard set. Unlike Rollback, Commit always rebuilds.
        /// </summary>
        public override void Commit(Common.Custom.Customization customization)
        {
            _committed = true;
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            // The current sub-wizard is always reset, even when nothing was committed. Only the
            // costly list rebuild depends on _committed.
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed) return;

            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Takes the same steps as Rollback. No field of _p_PIT_37 is cleared here; only the shared
        /// wizard state is reset.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed) return;

            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Hidden whenever the application is in wizard-form mode. Otherwise it follows the Praca
        /// income flag held by Wizard_SMelsarel.
        /// </summary>
        internal bool P_Praca_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca); } }
        /// <summary>
        /// Each numeric field comes with a string property of the same number; both forward to
        /// separate fields of _p_PIT_37.
        /// </summary>
        internal string _p_Praca_Praca_52_zPIT11_user { get { return _p_PIT_37._p_52_zPIT11_user; } set { _p_PIT_37._p_52_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_Praca_52_zPIT11 { get { return _p_PIT_37.P_52_zPIT11; } set { _p_PIT_37.P_52_zPIT11 = value; } }
        /// <summary>
        /// Read-only: P_53 is only read here and is never set through this wizard.
        /// </summary>
        internal NullableDecimal _p_Praca_Praca_53 { get { return _p_PIT_37.P_53; } }
        /// <summary>
        /// This getter and P_Praca_53_zPIT11_Visible are exact complements, so exactly one of the
        /// two shows. For example, P_34 true hides 53 and shows 53_zPIT11; all four flags false
        /// shows 53 only.
        /// </summary>
        internal bool P_Praca_53_Visible { get { return !_p_PIT_37.P_34 && !_p_PIT_37.P_36 && !_p_PIT_37.P_38 && !_p_PIT_37.P_40; } }
        internal string _p_Praca_Praca_53_zPIT11_user { get { return _p_PIT_37._p_53_zPIT11_user; } set { _p_PIT_37._p_53_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_Praca_53_zPIT11 { get { return _p_PIT_37.P_53_zPIT11; } set { _p_PIT_37.P_53_zPIT11 = value; } }
        internal bool P_Praca_53_zPIT11_Visible { get { return _p_PIT_37.P_34 || _p_PIT_37.P_36 || _p_PIT_37.P_38 || _p_PIT_37.P_40; } }
        internal string _p_Praca_Praca_56_zPIT11_user { get { return _p_PIT_37._p_56_zPIT11_user; } set { _p_PIT_37._p_56_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_Praca_56_zPIT11 { get { return _p_PIT_37.P_56_zPIT11; } set { _p_PIT_37.P_56_zPIT11 = value; } }
        internal bool _p_Praca_Praca_58_Autorskie { get { return _p_PIT_37.P_58_Autorskie; } set { _p_PIT_37.P_58_Autorskie = value; } }
        /// <summary>
        /// Same condition as P_Praca_Visible, with P_34 added as a further requirement.
        /// </summary>
        internal bool P_PracaMlody_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) && _p_PIT_37.P_34; } }
        internal string _p_Praca_PracaMlody_52_zPIT11_26_user { get { return _p_PIT_37._p_52_zPIT11_26_user; } set { _p_PIT_37._p_52_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMlody_52_zPIT11_26 { get { return _p_PIT_37.P_52_zPIT11_26; } set { _p_PIT_37.P_52_zPIT11_26 = value; } }
        internal string _p_Praca_PracaMlody_53_zPIT11_26_user { get { return _p_PIT_37._p_53_zPIT11_26_user; } set { _p_PIT_37._p_53_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMlody_53_zPIT11_26 { get { return _p_PIT_37.P_53_zPIT11_26; } set { _p_PIT_37.P_53_zPIT11_26 = value; } }
        /// <summary>
        /// Same flag test as P_Praca_53_zPIT11_Visible; it does not depend on the income flag or
        /// the mode.
        /// </summary>
        internal bool P_PracaMlody_53_zPIT11_26_Visible { get { return _p_PIT_37.P_34 || _p_PIT_37.P_36 || _p_PIT_37.P_38 || _p_PIT_37.P_40; } }
        internal string _p_Praca_PracaMlody_56_zPIT11_26_user { get { return _p_PIT_37._p_56_zPIT11_26_user; } set { _p_PIT_37._p_56_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMlody_56_zPIT11_26 { get { return _p_PIT_37.P_56_zPIT11_26; } set { _p_PIT_37.P_56_zPIT11_26 = value; } }
        internal string _p_Praca_PracaMlody_42_zPIT11_user { get { return _p_PIT_37._p_42_zPIT11_user; } set { _p_PIT_37._p_42_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaMlody_42_zPIT11 { get { return _p_PIT_37.P_42_zPIT11; } set { _p_PIT_37.P_42_zPIT11 = value; } }
        /// <summary>
        /// This getter does not check the application mode, so an amount already present can show
        /// the group even in wizard-form mode. Example: income flag false, P_52_zPIT11_E = 1000,
        /// P_40 true gives true; with P_40 false the result is false whatever the amount.
        /// </summary>
        internal bool P_PracaSenior_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) || _p_PIT_37.P_52_zPIT11_E > 0) && _p_PIT_37.P_40; } }
        internal string _p_Praca_PracaSenior_52_zPIT11_E_user { get { return _p_PIT_37._p_52_zPIT11_E_user; } set { _p_PIT_37._p_52_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaSenior_52_zPIT11_E { get { return _p_PIT_37.P_52_zPIT11_E; } set { _p_PIT_37.P_52_zPIT11_E = value; } }
        /// <summary>
        /// Same as the first half of P_PracaSenior_Visible, without the P_40 requirement.
        /// </summary>
        internal bool P_PracaSenior_52_zPIT11_E_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) || _p_PIT_37.P_52_zPIT11_E > 0; } }
        internal string _p_Praca_PracaSenior_52_zPIT11_Ez_user { get { return _p_PIT_37._p_52_zPIT11_Ez_user; } set { _p_PIT_37._p_52_zPIT11_Ez_user = value; } }
        internal NullableDecimal _p_Praca_PracaSenior_52_zPIT11_Ez { get { return _p_PIT_37.P_52_zPIT11_Ez; } set { _p_PIT_37.P_52_zPIT11_Ez = value; } }
        internal bool P_PracaSenior_52_zPIT11_Ez_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) || _p_PIT_37.P_52_zPIT11_E > 0; } }
        internal string _p_Praca_PracaSenior_53_zPIT11_E_user { get { return _p_PIT_37._p_53_zPIT11_E_user; } set { _p_PIT_37._p_53_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaSenior_53_zPIT11_E { get { return _p_PIT_37.P_53_zPIT11_E; } set { _p_PIT_37.P_53_zPIT11_E = value; } }
        /// <summary>
        /// Identical condition to P_PracaKUP_Visible.
        /// </summary>
        internal bool P_PracaSenior_53_zPIT11_E_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) && (_p_PIT_37.P_34 || _p_PIT_37.P_36 || _p_PIT_37.P_38 || _p_PIT_37.P_40); } }
        internal string _p_Praca_PracaSenior_56_zPIT11_E_user { get { return _p_PIT_37._p_56_zPIT11_E_user; } set { _p_PIT_37._p_56_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaSenior_56_zPIT11_E { get { return _p_PIT_37.P_56_zPIT11_E; } set { _p_PIT_37.P_56_zPIT11_E = value; } }
        /// <summary>
        /// Same condition as P_Praca_Visible; the same holds for P_PracaSenior_42_zPIT11_2_Visible.
        /// </summary>
        internal bool P_PracaSenior_56_zPIT11_E_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca); } }
        internal string _p_Praca_PracaSenior_42_zPIT11_2_user { get { return _p_PIT_37._p_42_zPIT11_2_user; } set { _p_PIT_37._p_42_zPIT11_2_user = value; } }
        internal NullableDecimal _p_Praca_PracaSenior_42_zPIT11_2 { get { return _p_PIT_37.P_42_zPIT11_2; } set { _p_PIT_37.P_42_zPIT11_2 = value; } }
        internal bool P_PracaSenior_42_zPIT11_2_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca); } }
        /// <summary>
        /// This getter requires P_40 false, and P_PracaSenior_Visible requires P_40 true, so the
        /// two groups never show together.
        /// </summary>
        internal bool P_PracaZwolnione_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) && (_p_PIT_37.P_36 || _p_PIT_37.P_38) && !_p_PIT_37.P_40; } }
        /// <summary>
        /// Forwards to the same two fields as the PracaSenior 42_zPIT11_2 pair, so an edit in
        /// either group shows in the other.
        /// </summary>
        internal string _p_Praca_PracaZwolnione_42_zPIT11_2_user { get { return _p_PIT_37._p_42_zPIT11_2_user; } set { _p_PIT_37._p_42_zPIT11_2_user = value; } }
        internal NullableDecimal _p_Praca_PracaZwolnione_42_zPIT11_2 { get { return _p_PIT_37.P_42_zPIT11_2; } set { _p_PIT_37.P_42_zPIT11_2 = value; } }
        internal bool P_PracaKUP_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) && (_p_PIT_37.P_34 || _p_PIT_37.P_36 || _p_PIT_37.P_38 || _p_PIT_37.P_40); } }
        /// <summary>
        /// Reads P_53, the same value as _p_Praca_Praca_53.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaKUP_53 { get { return _p_PIT_37.P_53; } }
        /// <summary>
        /// The whole result is gated by P_58_Autorskie. Example: income flag false, wizard-form
        /// mode, P_57_zPIT11_E = 500, P_40 true and P_58_Autorskie true gives true; the same values
        /// with P_58_Autorskie false give false.
        /// </summary>
        internal bool P_PracaAutorskie_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) || (_wizards.ApplicationMode.IsWizardForm() && _p_PIT_37.P_57_zPIT11_E > 0 && _p_PIT_37.P_40)) && _p_PIT_37.P_58_Autorskie; } }
        internal string _p_Praca_PracaAutorskie_57_zPIT11_user { get { return _p_PIT_37._p_57_zPIT11_user; } set { _p_PIT_37._p_57_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_57_zPIT11 { get { return _p_PIT_37.P_57_zPIT11; } set { _p_PIT_37.P_57_zPIT11 = value; } }
        /// <summary>
        /// Depends only on the income flag; neither mode nor form flags are checked.
        /// </summary>
        internal bool P_PracaAutorskie_57_zPIT11_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca); } }
        internal string _p_Praca_PracaAutorskie_58_zPIT11_user { get { return _p_PIT_37._p_58_zPIT11_user; } set { _p_PIT_37._p_58_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_58_zPIT11 { get { return _p_PIT_37.P_58_zPIT11; } set { _p_PIT_37.P_58_zPIT11 = value; } }
        internal bool P_PracaAutorskie_58_zPIT11_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca); } }
        internal string _p_Praca_PracaAutorskie_57_zPIT11_26_user { get { return _p_PIT_37._p_57_zPIT11_26_user; } set { _p_PIT_37._p_57_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_57_zPIT11_26 { get { return _p_PIT_37.P_57_zPIT11_26; } set { _p_PIT_37.P_57_zPIT11_26 = value; } }
        /// <summary>
        /// Same condition as P_PracaAutorskie_58_zPIT11_26_Visible: income flag and P_34.
        /// </summary>
        internal bool P_PracaAutorskie_57_zPIT11_26_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) && _p_PIT_37.P_34; } }
        internal string _p_Praca_PracaAutorskie_58_zPIT11_26_user { get { return _p_PIT_37._p_58_zPIT11_26_user; } set { _p_PIT_37._p_58_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_58_zPIT11_26 { get { return _p_PIT_37.P_58_zPIT11_26; } set { _p_PIT_37.P_58_zPIT11_26 = value; } }
        internal bool P_PracaAutorskie_58_zPIT11_26_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) && _p_PIT_37.P_34; } }
        internal string _p_Praca_PracaAutorskie_57_zPIT11_E_user { get { return _p_PIT_37._p_57_zPIT11_E_user; } set { _p_PIT_37._p_57_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_57_zPIT11_E { get { return _p_PIT_37.P_57_zPIT11_E; } set { _p_PIT_37.P_57_zPIT11_E = value; } }
        /// <summary>
        /// Same condition as P_PracaAutorskie_57_zPIT11_Ez_Visible. The amount test reads
        /// P_57_zPIT11_E for both getters.
        /// </summary>
        internal bool P_PracaAutorskie_57_zPIT11_E_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) || (_wizards.ApplicationMode.IsWizardForm() && _p_PIT_37.P_57_zPIT11_E > 0)) && _p_PIT_37.P_40; } }
        internal string _p_Praca_PracaAutorskie_57_zPIT11_Ez_user { get { return _p_PIT_37._p_57_zPIT11_Ez_user; } set { _p_PIT_37._p_57_zPIT11_Ez_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_57_zPIT11_Ez { get { return _p_PIT_37.P_57_zPIT11_Ez; } set { _p_PIT_37.P_57_zPIT11_Ez = value; } }
        internal bool P_PracaAutorskie_57_zPIT11_Ez_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) || (_wizards.ApplicationMode.IsWizardForm() && _p_PIT_37.P_57_zPIT11_E > 0)) && _p_PIT_37.P_40; } }
        internal string _p_Praca_PracaAutorskie_58_zPIT11_E_user { get { return _p_PIT_37._p_58_zPIT11_E_user; } set { _p_PIT_37._p_58_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_58_zPIT11_E { get { return _p_PIT_37.P_58_zPIT11_E; } set { _p_PIT_37.P_58_zPIT11_E = value; } }
        /// <summary>
        /// Unlike the 57_zPIT11_E getter, this one has no wizard-form amount exception and needs
        /// the income flag and P_40.
        /// </summary>
        internal bool P_PracaAutorskie_58_zPIT11_E_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca) && _p_PIT_37.P_40; } }
        /// <summary>
        /// The spouse's section reads the income flag from Wizard_SMalzonek, not Wizard_SMelsarel.
        /// All Malzonek visibility below follows that rule.
        /// </summary>
        internal bool P_PracaMalzonek_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca); } }
        /// <summary>
        /// The spouse group forwards to its own field numbers and uses P_35, P_37, P_39 and P_41
        /// where the taxpayer group uses P_34, P_36, P_38 and P_40.
        /// </summary>
        internal string _p_Praca_PracaMalzonek_89_zPIT11_user { get { return _p_PIT_37._p_89_zPIT11_user; } set { _p_PIT_37._p_89_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonek_89_zPIT11 { get { return _p_PIT_37.P_89_zPIT11; } set { _p_PIT_37.P_89_zPIT11 = value; } }
        /// <summary>
        /// Read-only, like _p_Praca_Praca_53.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonek_90 { get { return _p_PIT_37.P_90; } }
        /// <summary>
        /// Exact complement of P_PracaMalzonek_90_zPIT11_Visible: for example, P_37 true shows only
        /// 90_zPIT11.
        /// </summary>
        internal bool P_PracaMalzonek_90_Visible { get { return !_p_PIT_37.P_35 && !_p_PIT_37.P_37 && !_p_PIT_37.P_39 && !_p_PIT_37.P_41; } }
        internal string _p_Praca_PracaMalzonek_90_zPIT11_user { get { return _p_PIT_37._p_90_zPIT11_user; } set { _p_PIT_37._p_90_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonek_90_zPIT11 { get { return _p_PIT_37.P_90_zPIT11; } set { _p_PIT_37.P_90_zPIT11 = value; } }
        internal bool P_PracaMalzonek_90_zPIT11_Visible { get { return _p_PIT_37.P_35 || _p_PIT_37.P_37 || _p_PIT_37.P_39 || _p_PIT_37.P_41; } }
        internal string _p_Praca_PracaMalzonek_93_zPIT11_user { get { return _p_PIT_37._p_93_zPIT11_user; } set { _p_PIT_37._p_93_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonek_93_zPIT11 { get { return _p_PIT_37.P_93_zPIT11; } set { _p_PIT_37.P_93_zPIT11 = value; } }
        internal bool _p_Praca_PracaMalzonek_95_Autorskie { get { return _p_PIT_37.P_95_Autorskie; } set { _p_PIT_37.P_95_Autorskie = value; } }
        /// <summary>
        /// Requires non-wizard-form mode, the spouse income flag and P_35.
        /// </summary>
        internal bool P_PracaMalzonekMlody_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) && _p_PIT_37.P_35; } }
        internal string _p_Praca_PracaMalzonekMlody_89_zPIT11_26_user { get { return _p_PIT_37._p_89_zPIT11_26_user; } set { _p_PIT_37._p_89_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekMlody_89_zPIT11_26 { get { return _p_PIT_37.P_89_zPIT11_26; } set { _p_PIT_37.P_89_zPIT11_26 = value; } }
        internal string _p_Praca_PracaMalzonekMlody_90_zPIT11_26_user { get { return _p_PIT_37._p_90_zPIT11_26_user; } set { _p_PIT_37._p_90_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekMlody_90_zPIT11_26 { get { return _p_PIT_37.P_90_zPIT11_26; } set { _p_PIT_37.P_90_zPIT11_26 = value; } }
        internal bool P_PracaMalzonekMlody_90_zPIT11_26_Visible { get { return _p_PIT_37.P_35 || _p_PIT_37.P_37 || _p_PIT_37.P_39 || _p_PIT_37.P_41; } }
        internal string _p_Praca_PracaMalzonekMlody_93_zPIT11_26_user { get { return _p_PIT_37._p_93_zPIT11_26_user; } set { _p_PIT_37._p_93_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekMlody_93_zPIT11_26 { get { return _p_PIT_37.P_93_zPIT11_26; } set { _p_PIT_37.P_93_zPIT11_26 = value; } }
        /// <summary>
        /// Forwards P_43_zPIT11, which sits alongside the taxpayer's P_42_zPIT11 in the PracaMlody
        /// group.
        /// </summary>
        internal string _p_Praca_PracaMalzonekMlody_43_zPIT11_user { get { return _p_PIT_37._p_43_zPIT11_user; } set { _p_PIT_37._p_43_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekMlody_43_zPIT11 { get { return _p_PIT_37.P_43_zPIT11; } set { _p_PIT_37.P_43_zPIT11 = value; } }
        /// <summary>
        /// Shows with P_41 and either the spouse income flag or a P_89_zPIT11_E above zero. For
        /// example, flag false, amount 200 and P_41 true gives true. As on the taxpayer side, the
        /// mode is not checked.
        /// </summary>
        internal bool P_PracaMalzonekSenior_Visible { get { return (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) || _p_PIT_37.P_89_zPIT11_E > 0) && _p_PIT_37.P_41; } }
        internal string _p_Praca_PracaMalzonekSenior_89_zPIT11_E_user { get { return _p_PIT_37._p_89_zPIT11_E_user; } set { _p_PIT_37._p_89_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_89_zPIT11_E { get { return _p_PIT_37.P_89_zPIT11_E; } set { _p_PIT_37.P_89_zPIT11_E = value; } }
        /// <summary>
        /// Same condition as P_PracaMalzonekSenior_89_zPIT11_Ez_Visible.
        /// </summary>
        internal bool P_PracaMalzonekSenior_89_zPIT11_E_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) || _p_PIT_37.P_89_zPIT11_E > 0; } }
        internal string _p_Praca_PracaMalzonekSenior_89_zPIT11_Ez_user { get { return _p_PIT_37._p_89_zPIT11_Ez_user; } set { _p_PIT_37._p_89_zPIT11_Ez_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_89_zPIT11_Ez { get { return _p_PIT_37.P_89_zPIT11_Ez; } set { _p_PIT_37.P_89_zPIT11_Ez = value; } }
        internal bool P_PracaMalzonekSenior_89_zPIT11_Ez_Visible { get { return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) || _p_PIT_37.P_89_zPIT11_E > 0; } }
        internal string _p_Praca_PracaMalzonekSenior_90_zPIT11_E_user { get { return _p_PIT_37._p_90_zPIT11_E_user; } set { _p_PIT_37._p_90_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_90_zPIT11_E { get { return _p_PIT_37.P_90_zPIT11_E; } set { _p_PIT_37.P_90_zPIT11_E = value; } }
        /// <summary>
        /// Mirrors P_PracaSenior_53_zPIT11_E_Visible, using the spouse flag and the spouse's four
        /// form flags.
        /// </summary>
        internal bool P_PracaMalzonekSenior_90_zPIT11_E_Visible { get { return !_wizards.ApplicationMode.IsWizardForm() && WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca) && (_p_PIT_37.P_35 || _p_PIT_37.P_37 || _p_PIT_37.P_39 || _p_PIT_37.P_41); } }
        /// <summary>
        /// String companion to field 93_zPIT11_E; it forwards directly to _p_PIT_37 like the other
        /// _user properties.
        /// </summary>
        internal string _p_Praca_PracaMalzonekSenior_93_zPIT11_E_user { get { return _p_PIT_37._p_93_zPIT11_E_user; } set { _p_PIT_37._p_93_zPIT11_E_user = value; } }
    }
}
