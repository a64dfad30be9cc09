/*
 * Wraps one Forms.PIT_36 form for the wizard framework. The constructor rejects a null form or one
 * whose Exists is false, keeps the form, and builds the question forms for this wizard. Most
 * members are internal pass-through properties that read or write one member of that form. Paired
 * *_Visible properties decide from form flags (P_59 to P_66), the application mode, and the
 * _p_Przychody_Przychody_Praca flag, read from the Wizard_SMelsarel or Wizard_SMalzonek wizard
 * through WizardWizard. Commit, Rollback and ClearData report back to the owning IInternalWizard,
 * which rebuilds its PIT list and clears its cache only once a commit has happened.
 */
using System;
using Model.Wizard;
using Model.Forms;
using Common;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
    public partial class Wizard_PIT_36 : AWizard
    {
        /// <summary>
        /// Owning wizard container given to the constructor; the visibility rules ask it for the
        /// application mode, and Commit, Rollback and ClearData report back to it.
        /// </summary>
        internal IInternalWizard _wizards;

        /// <summary>
        /// Cache for the WizardWizard property; it stays null until that property first finds a
        /// WizardWizard behind _wizards.
        /// </summary>
        private WizardWizard _wizardWizard;

        /// <summary>
        /// Typed view of _wizards, used to read values from sibling wizards. The ?? assignment
        /// stores the cast result on first use. If _wizards is not a WizardWizard, the cast gives
        /// null, nothing is cached, and the cast runs again on the next call.
        /// </summary>
        internal WizardWizard WizardWizard
        {
            get
            {
                return _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard);
            }
        }

        /// <summary>
        /// Set only by Commit in the code here; Rollback and ClearData check it to decide whether
        /// the PIT list and cache need refreshing.
        /// </summary>
        private bool _committed;

        /// <summary>
        /// The form this wizard edits. Setters below assign straight to its members rather than to
        /// values held on the wizard, so Commit has no data to copy.
        /// </summary>
        internal Forms.PIT_36 _p_PIT_36;
        /// <summary>
        /// These two flags are stored on the wizard itself, unlike the value properties below,
        /// which delegate to _p_PIT_36.
        /// </summary>
        internal bool _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_121_autorskie;
        internal bool _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_183_autorskie;

        /// <summary>
        /// Exposes the wrapped form through the IPit interface the base wizard works with.
        /// </summary>
        public override IPit FormReference
        {
            get { return _p_PIT_36; }
        }

        /// <summary>
        /// Takes the form typed as Forms.PIT_36_dummy, plus the owning container. A null form, or
        /// one whose Exists is false, throws ArgumentException. Otherwise the form is kept as a
        /// Forms.PIT_36 and the question forms are built.
        /// </summary>
        public Wizard_PIT_36(Forms.PIT_36_dummy _p_PIT_36, IInternalWizard wizards)
        {
            _wizards = wizards;

            #region Dummy check
            if (_p_PIT_36 == null || !_p_PIT_36.Exists)
            {
                throw new ArgumentException("_p_PIT_36 is null or dummy");
            }

            // The downcast runs only after the Exists check has passed, so a form reporting Exists
            // false never gets this far.
            this._p_PIT_36 = _p_PIT_36 as Forms.PIT_36;

            #endregion
            #region Question forms (tree structure)

            // Builds the question forms in a fixed order and hands each one this wizard, giving it
            // access to the internal properties below. Reordering the array changes their order in
            // questionForms.
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_PIT_36_Praca(this), 
                new QuestionForm_PIT_36_Renty__emerytury__zasilki_macierzynskie(this), 
                new QuestionForm_PIT_36_Umowy_zlecenia_i_o_dzielo(this), 
                new QuestionForm_PIT_36_Dzialy_specjalne_produkcji_rolnej(this), 
                new QuestionForm_PIT_36_Dzialalnosc_wykonywana_osobiscie(this), 
                new QuestionForm_PIT_36_Prawa_autorskie_i_inne_prawa(this), 
                new QuestionForm_PIT_36_Praktyki_staze(this), 
                new QuestionForm_PIT_36_Zasilki_macierzynskie(this), 
                new QuestionForm_PIT_36_Pozostale_dochody(this), 
                new QuestionForm_PIT_36_Skladki_na_ubezpieczenie_spoleczne(this), 
                new QuestionForm_PIT_36_Skladki_na_ubezpieczenie_zdrowotne(this), 
                new QuestionForm_PIT_36_Dodatkowe_informacje(this), 
                new QuestionForm_PIT_36_Rachunek_bankowy(this)
            };
            #endregion
        }

        /// <summary>
        /// Marks the wizard committed, then, in this order, clears the container's current
        /// sub-wizard, asks it to regenerate its PIT list, and clears its cache. The customization
        /// argument is not read here.
        /// </summary>
        public override void Commit(Common.Custom.Customization customization)
        {
            _committed = true;
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// The sub-wizard is cleared on every call, but the list and cache refresh only after a
        /// Commit. Example: a Rollback straight after construction makes just the
        /// SetCurrentSubWizardModel(null) call, while after a Commit it makes all three calls.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed) return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Follows the same steps as Rollback: it always clears the sub-wizard and refreshes the
        /// PIT list and cache only if Commit has run on this instance.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed) return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        #region PraceProp

        /// <summary>
        /// Visible only outside wizard-form mode, and then only when the Wizard_SMelsarel wizard
        /// has _p_Przychody_Przychody_Praca set. In wizard-form mode it is false whatever that flag
        /// holds.
        /// </summary>
        internal bool P_Praca_Visible
        {
            get
            {
                if (!_wizards.ApplicationMode.IsWizardForm())
                {
                    return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca);
                }
                return false;
            }
        }

        /// <summary>
        /// _p_Praca_Praca_77_zPIT11_user
        /// </summary>
        internal string _p_Praca_Praca_77_zPIT11_user { get { return _p_PIT_36._p_77_zPIT11_user; } set { _p_PIT_36._p_77_zPIT11_user = value; } }
        /// <summary>
        /// Pass-through to P_77_zPIT11. Its string *_user partner just above maps to a same-named
        /// member on the form, and this value/user pairing repeats for most values below.
        /// </summary>
        internal NullableDecimal _p_Praca_Praca_77_zPIT11 { get { return _p_PIT_36.P_77_zPIT11; } set { _p_PIT_36.P_77_zPIT11 = value; } }
        /// <summary>
        /// Read-only: P_78 can be shown through the wizard but not set through it.
        /// </summary>
        internal NullableDecimal _p_Praca_Praca_78 { get { return _p_PIT_36.P_78; } }

        /// <summary>
        /// True only when P_59, P_61, P_63 and P_65 are all false, which makes it the exact
        /// complement of P_Praca_78_zPIT11_Visible. For any flag values, exactly one of the two
        /// reports visible; for example, P_61 true makes this false and the other true.
        /// </summary>
        internal bool P_Praca_78_Visible
        {
            get
            {
                return
                    !_p_PIT_36.P_59
                    && !_p_PIT_36.P_61
                    && !_p_PIT_36.P_63
                    && !_p_PIT_36.P_65;
            }
        }

        internal string _p_Praca_Praca_78_zPIT11_user { get { return _p_PIT_36._p_78_zPIT11_user; } set { _p_PIT_36._p_78_zPIT11_user = value; } }
        /// <summary>
        /// Editable counterpart of the read-only _p_Praca_Praca_78, offered when any of the four
        /// flags is set.
        /// </summary>
        internal NullableDecimal _p_Praca_Praca_78_zPIT11 { get { return _p_PIT_36.P_78_zPIT11; } set { _p_PIT_36.P_78_zPIT11 = value; } }

        /// <summary>
        /// True as soon as any one of P_59, P_61, P_63 or P_65 is set.
        /// </summary>
        internal bool P_Praca_78_zPIT11_Visible
        {
            get
            {
                return
                _p_PIT_36.P_59
                || _p_PIT_36.P_61
                || _p_PIT_36.P_63
                || _p_PIT_36.P_65;
            }
        }

        /// <summary>
        /// _p_Praca_Praca_81_zPIT11_user
        /// </summary>
        internal string _p_Praca_Praca_81_zPIT11_user { get { return _p_PIT_36._p_81_zPIT11_user; } set { _p_PIT_36._p_81_zPIT11_user = value; } }
        /// <summary>
        /// Pass-through to P_81_zPIT11, with no visibility rule of its own here.
        /// </summary>
        internal NullableDecimal _p_Praca_Praca_81_zPIT11 { get { return _p_PIT_36.P_81_zPIT11; } set { _p_PIT_36.P_81_zPIT11 = value; } }
        /// <summary>
        /// Form flag that P_PracaAutorskie_Visible requires to be true before the Autorskie group
        /// can be visible.
        /// </summary>
        internal bool _p_Praca_Praca_83_Autorskie { get { return _p_PIT_36.P_83_Autorskie; } set { _p_PIT_36.P_83_Autorskie = value; } }

        /// <summary>
        /// Checks three gates in order: not wizard-form mode, the Wizard_SMelsarel flag set, then
        /// P_59, whose value becomes the result. Example: outside wizard-form mode, with the flag
        /// set and P_59 false, it returns false.
        /// </summary>
        internal bool P_PracaMlody_Visible
        {
            get
            {
                if (!_wizards.ApplicationMode.IsWizardForm())
                {
                    if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca))
                    {
                        return _p_PIT_36.P_59;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// _p_Praca_PracaMlody_77_zPIT11_26_user
        /// </summary>
        internal string _p_Praca_PracaMlody_77_zPIT11_26_user { get { return _p_PIT_36._p_77_zPIT11_26_user; } set { _p_PIT_36._p_77_zPIT11_26_user = value; } }
        /// <summary>
        /// Pass-through to P_77_zPIT11_26 on the form.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMlody_77_zPIT11_26 { get { return _p_PIT_36.P_77_zPIT11_26; } set { _p_PIT_36.P_77_zPIT11_26 = value; } }

        /// <summary>
        /// _p_Praca_PracaMlody_78_zPIT11_26_user
        /// </summary>
        internal string _p_Praca_PracaMlody_78_zPIT11_26_user { get { return _p_PIT_36._p_78_zPIT11_26_user; } set { _p_PIT_36._p_78_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMlody_78_zPIT11_26 { get { return _p_PIT_36.P_78_zPIT11_26; } set { _p_PIT_36.P_78_zPIT11_26 = value; } }

        /// <summary>
        /// Uses the same test as P_Praca_78_zPIT11_Visible (any of P_59, P_61, P_63, P_65) and
        /// reads no other visibility property. It can therefore be true while P_PracaMlody_Visible
        /// is false, for example with P_65 set and P_59 clear.
        /// </summary>
        internal bool P_PracaMlody_78_zPIT11_26_Visible
        {
            get
            {
                return
                _p_PIT_36.P_59
                || _p_PIT_36.P_61
                || _p_PIT_36.P_63
                || _p_PIT_36.P_65;
            }
        }

        /// <summary>
        /// _p_Praca_PracaMlody_81_zPIT11_26_user
        /// </summary>
        internal string _p_Praca_PracaMlody_81_zPIT11_26_user { get { return _p_PIT_36._p_81_zPIT11_26_user; } set { _p_PIT_36._p_81_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMlody_81_zPIT11_26 { get { return _p_PIT_36.P_81_zPIT11_26; } set { _p_PIT_36.P_81_zPIT11_26 = value; } }

        /// <summary>
        /// _p_Praca_PracaMlody_67_zPIT11_user
        /// </summary>
        internal string _p_Praca_PracaMlody_67_zPIT11_user { get { return _p_PIT_36._p_67_zPIT11_user; } set { _p_PIT_36._p_67_zPIT11_user = value; } }
        /// <summary>
        /// Plain pass-through to P_67_zPIT11.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMlody_67_zPIT11 { get { return _p_PIT_36.P_67_zPIT11; } set { _p_PIT_36.P_67_zPIT11 = value; } }

        /// <summary>
        /// True when P_65 is set and either the Wizard_SMelsarel flag is set or P_77_zPIT11_E is
        /// above zero; the application mode is not checked. Example: flag false, P_77_zPIT11_E 1500
        /// and P_65 true gives true, but the same values with P_65 false give false.
        /// </summary>
        internal bool P_PracaSenior_Visible
        {
            get
            {
                return
                (
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                || _p_PIT_36.P_77_zPIT11_E > decimal.Zero) &&
                _p_PIT_36.P_65;
            }
        }

        /// <summary>
        /// _p_Praca_PracaSenior_77_zPIT11_E_user
        /// </summary>
        internal string _p_Praca_PracaSenior_77_zPIT11_E_user { get { return _p_PIT_36._p_77_zPIT11_E_user; } set { _p_PIT_36._p_77_zPIT11_E_user = value; } }
        /// <summary>
        /// Its value feeds back into P_PracaSenior_Visible and the two rules that follow, so a
        /// positive amount here can keep those rules true without the Wizard_SMelsarel flag.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaSenior_77_zPIT11_E { get { return _p_PIT_36.P_77_zPIT11_E; } set { _p_PIT_36.P_77_zPIT11_E = value; } }

        /// <summary>
        /// True if the Wizard_SMelsarel flag is set or P_77_zPIT11_E is already positive, so an
        /// amount entered earlier stays editable after the flag is cleared.
        /// </summary>
        internal bool P_PracaSenior_77_zPIT11_E_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                || _p_PIT_36.P_77_zPIT11_E > decimal.Zero;
            }
        }

        /// <summary>
        /// _p_Praca_PracaSenior_77_zPIT11_Ez_user
        /// </summary>
        internal string _p_Praca_PracaSenior_77_zPIT11_Ez_user { get { return _p_PIT_36._p_77_zPIT11_Ez_user; } set { _p_PIT_36._p_77_zPIT11_Ez_user = value; } }
        internal NullableDecimal _p_Praca_PracaSenior_77_zPIT11_Ez { get { return _p_PIT_36.P_77_zPIT11_Ez; } set { _p_PIT_36.P_77_zPIT11_Ez = value; } }

        /// <summary>
        /// Same test as P_PracaSenior_77_zPIT11_E_Visible: it depends on the _E amount, not on the
        /// _Ez value it accompanies.
        /// </summary>
        internal bool P_PracaSenior_77_zPIT11_Ez_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                || _p_PIT_36.P_77_zPIT11_E > decimal.Zero;
            }
        }

        /// <summary>
        /// _p_Praca_PracaSenior_78_zPIT11_E_user
        /// </summary>
        internal string _p_Praca_PracaSenior_78_zPIT11_E_user { get { return _p_PIT_36._p_78_zPIT11_E_user; } set { _p_PIT_36._p_78_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaSenior_78_zPIT11_E { get { return _p_PIT_36.P_78_zPIT11_E; } set { _p_PIT_36.P_78_zPIT11_E = value; } }

        /// <summary>
        /// Needs the Wizard_SMelsarel flag together with at least one of P_59, P_61, P_63, P_65; a
        /// positive P_77_zPIT11_E does not help here.
        /// </summary>
        internal bool P_PracaSenior_78_zPIT11_E_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                && (
                _p_PIT_36.P_59
                || _p_PIT_36.P_61
                || _p_PIT_36.P_63
                || _p_PIT_36.P_65
                );
            }
        }

        /// <summary>
        /// _p_Praca_PracaSenior_81_zPIT11_E_user
        /// </summary>
        internal string _p_Praca_PracaSenior_81_zPIT11_E_user { get { return _p_PIT_36._p_81_zPIT11_E_user; } set { _p_PIT_36._p_81_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaSenior_81_zPIT11_E { get { return _p_PIT_36.P_81_zPIT11_E; } set { _p_PIT_36.P_81_zPIT11_E = value; } }

        /// <summary>
        /// Depends only on the Wizard_SMelsarel flag, with no check of P_65 or of the application
        /// mode.
        /// </summary>
        internal bool P_PracaSenior_81_zPIT11_E_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca);
            }
        }

        /// <summary>
        /// _p_Praca_PracaSenior_67_zPIT11_2_user
        /// </summary>
        internal string _p_Praca_PracaSenior_67_zPIT11_2_user { get { return _p_PIT_36._p_67_zPIT11_2_user; } set { _p_PIT_36._p_67_zPIT11_2_user = value; } }
        /// <summary>
        /// Maps to the same form member P_67_zPIT11_2 as _p_Praca_PracaZwolnione_67_zPIT11_2 below,
        /// so a value set through either property is what the other reads.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaSenior_67_zPIT11_2 { get { return _p_PIT_36.P_67_zPIT11_2; } set { _p_PIT_36.P_67_zPIT11_2 = value; } }

        /// <summary>
        /// Same flag-only rule as P_PracaSenior_81_zPIT11_E_Visible.
        /// </summary>
        internal bool P_PracaSenior_67_zPIT11_2_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca);
            }
        }

        /// <summary>
        /// Nested gates: not wizard-form mode, the Wizard_SMelsarel flag set, P_61 or P_63 set, and
        /// P_65 clear. Example: P_63 true with P_65 false gives true; P_61 true with P_65 also true
        /// gives false.
        /// </summary>
        internal bool P_PracaZwolnione_Visible
        {
            get
            {
                if (!_wizards.ApplicationMode.IsWizardForm())
                {
                    if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca))
                    {
                        if (_p_PIT_36.P_61 || _p_PIT_36.P_63)
                        {
                            if (!_p_PIT_36.P_65)
                            {
                                return true;
                            }
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// _p_Praca_PracaZwolnione_67_zPIT11_2_user
        /// </summary>
        internal string _p_Praca_PracaZwolnione_67_zPIT11_2_user { get { return _p_PIT_36._p_67_zPIT11_2_user; } set { _p_PIT_36._p_67_zPIT11_2_user = value; } }
        /// <summary>
        /// Second path to P_67_zPIT11_2, shared with the PracaSenior property above.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaZwolnione_67_zPIT11_2 { get { return _p_PIT_36.P_67_zPIT11_2; } set { _p_PIT_36.P_67_zPIT11_2 = value; } }

        /// <summary>
        /// Outside wizard-form mode and with the Wizard_SMelsarel flag set, returns whether any of
        /// P_59, P_61, P_63, P_65 is set; in every other case it returns false.
        /// </summary>
        internal bool P_PracaKUP_Visible
        {
            get
            {
                if (!_wizards.ApplicationMode.IsWizardForm())
                {
                    if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca))
                    {
                        return
                        _p_PIT_36.P_59
                        || _p_PIT_36.P_61
                        || _p_PIT_36.P_63
                        || _p_PIT_36.P_65;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Reads the same P_78 as _p_Praca_Praca_78 and is likewise read-only.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaKUP_78 { get { return _p_PIT_36.P_78; } }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this is (flag || (wizard-form mode &amp;&amp;
        /// P_82_zPIT11_E &gt; 0 &amp;&amp; P_65)) &amp;&amp; P_83_Autorskie. Example: flag false,
        /// wizard-form mode, P_82_zPIT11_E 200, P_65 true and P_83_Autorskie true gives true. With
        /// P_83_Autorskie false, the result is false whatever else holds.
        /// </summary>
        internal bool P_PracaAutorskie_Visible
        {
            get
            {
                return
                (
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                || _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_82_zPIT11_E > decimal.Zero && _p_PIT_36.P_65) &&
                _p_PIT_36.P_83_Autorskie;
            }
        }

        /// <summary>
        /// _p_Praca_PracaAutorskie_82_zPIT11_user
        /// </summary>
        internal string _p_Praca_PracaAutorskie_82_zPIT11_user { get { return _p_PIT_36._p_82_zPIT11_user; } set { _p_PIT_36._p_82_zPIT11_user = value; } }
        /// <summary>
        /// Pass-through to P_82_zPIT11 on the form.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaAutorskie_82_zPIT11 { get { return _p_PIT_36.P_82_zPIT11; } set { _p_PIT_36.P_82_zPIT11 = value; } }

        /// <summary>
        /// Flag-only rule, without the P_83_Autorskie check that P_PracaAutorskie_Visible applies.
        /// </summary>
        internal bool P_PracaAutorskie_82_zPIT11_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca);
            }
        }

        /// <summary>
        /// _p_Praca_PracaAutorskie_83_zPIT11_user
        /// </summary>
        internal string _p_Praca_PracaAutorskie_83_zPIT11_user { get { return _p_PIT_36._p_83_zPIT11_user; } set { _p_PIT_36._p_83_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_83_zPIT11 { get { return _p_PIT_36.P_83_zPIT11; } set { _p_PIT_36.P_83_zPIT11 = value; } }

        internal bool P_PracaAutorskie_83_zPIT11_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca);
            }
        }

        /// <summary>
        /// _p_Praca_PracaAutorskie_82_zPIT11_26_user
        /// </summary>
        internal string _p_Praca_PracaAutorskie_82_zPIT11_26_user { get { return _p_PIT_36._p_82_zPIT11_26_user; } set { _p_PIT_36._p_82_zPIT11_26_user = value; } }
        /// <summary>
        /// Pass-through to P_82_zPIT11_26 on the form.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaAutorskie_82_zPIT11_26 { get { return _p_PIT_36.P_82_zPIT11_26; } set { _p_PIT_36.P_82_zPIT11_26 = value; } }

        /// <summary>
        /// Needs both the Wizard_SMelsarel flag and P_59.
        /// </summary>
        internal bool P_PracaAutorskie_82_zPIT11_26_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                && _p_PIT_36.P_59;
            }
        }

        /// <summary>
        /// _p_Praca_PracaAutorskie_83_zPIT11_26_user
        /// </summary>
        internal string _p_Praca_PracaAutorskie_83_zPIT11_26_user { get { return _p_PIT_36._p_83_zPIT11_26_user; } set { _p_PIT_36._p_83_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_83_zPIT11_26 { get { return _p_PIT_36.P_83_zPIT11_26; } set { _p_PIT_36.P_83_zPIT11_26 = value; } }

        /// <summary>
        /// Same rule as P_PracaAutorskie_82_zPIT11_26_Visible, so both rows turn on and off
        /// together.
        /// </summary>
        internal bool P_PracaAutorskie_83_zPIT11_26_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                && _p_PIT_36.P_59;
            }
        }

        /// <summary>
        /// _p_Praca_PracaAutorskie_82_zPIT11_E_user
        /// </summary>
        internal string _p_Praca_PracaAutorskie_82_zPIT11_E_user { get { return _p_PIT_36._p_82_zPIT11_E_user; } set { _p_PIT_36._p_82_zPIT11_E_user = value; } }
        /// <summary>
        /// P_82_zPIT11_E is also tested by P_PracaAutorskie_Visible and by the _E and _Ez rules
        /// below. In wizard-form mode, a positive value here can make those rules true.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaAutorskie_82_zPIT11_E { get { return _p_PIT_36.P_82_zPIT11_E; } set { _p_PIT_36.P_82_zPIT11_E = value; } }

        /// <summary>
        /// Grouped as (flag || (wizard-form mode &amp;&amp; P_82_zPIT11_E &gt; 0)) &amp;&amp; P_65,
        /// so P_65 being clear always gives false.
        /// </summary>
        internal bool P_PracaAutorskie_82_zPIT11_E_Visible
        {
            get
            {
                return
                (
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                || _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_82_zPIT11_E > decimal.Zero)
                && _p_PIT_36.P_65;
            }
        }

        /// <summary>
        /// _p_Praca_PracaAutorskie_82_zPIT11_Ez_user
        /// </summary>
        internal string _p_Praca_PracaAutorskie_82_zPIT11_Ez_user { get { return _p_PIT_36._p_82_zPIT11_Ez_user; } set { _p_PIT_36._p_82_zPIT11_Ez_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_82_zPIT11_Ez { get { return _p_PIT_36.P_82_zPIT11_Ez; } set { _p_PIT_36.P_82_zPIT11_Ez = value; } }

        /// <summary>
        /// P_PracaAutorskie_82_zPIT11_Ez_Visible
        /// </summary>
        internal bool P_PracaAutorskie_82_zPIT11_Ez_Visible
        {
            // Identical to P_PracaAutorskie_82_zPIT11_E_Visible, so the _E and _Ez rows appear and
            // disappear together.
            get
            {
                return
                (
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                || _wizards.ApplicationMode.IsWizardForm() && _p_PIT_36.P_82_zPIT11_E > decimal.Zero)
                && _p_PIT_36.P_65;
            }
        }

        /// <summary>
        /// _p_Praca_PracaAutorskie_83_zPIT11_E_user
        /// </summary>
        internal string _p_Praca_PracaAutorskie_83_zPIT11_E_user { get { return _p_PIT_36._p_83_zPIT11_E_user; } set { _p_PIT_36._p_83_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaAutorskie_83_zPIT11_E { get { return _p_PIT_36.P_83_zPIT11_E; } set { _p_PIT_36.P_83_zPIT11_E = value; } }

        /// <summary>
        /// Needs the Wizard_SMelsarel flag and P_65; unlike the 82 rules, it has no wizard-form
        /// path.
        /// </summary>
        internal bool P_PracaAutorskie_83_zPIT11_E_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
                && _p_PIT_36.P_65;
            }
        }
        #endregion

        #region PracaMalzonkaProp
        /// <summary>
        /// False in wizard-form mode regardless of the flag.
        /// </summary>
        internal bool P_PracaMalzonek_Visible
        {
            get
            {
                // The spouse pages read Wizard_SMalzonek, not Wizard_SMelsarel, but the
                // wizard-form rule is the same.
                if (!_wizards.ApplicationMode.IsWizardForm())
                {
                    return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca);
                }
                return false;
            }
        }

        /// <summary>
        /// _p_Praca_PracaMalzonek_139_zPIT11_user
        /// </summary>
        internal string _p_Praca_PracaMalzonek_139_zPIT11_user { get { return _p_PIT_36._p_139_zPIT11_user; } set { _p_PIT_36._p_139_zPIT11_user = value; } }
        /// <summary>
        /// Pass-through to P_139_zPIT11. The Malzonek values below test P_60, P_62, P_64 and P_66
        /// where the earlier values test P_59, P_61, P_63 and P_65.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonek_139_zPIT11 { get { return _p_PIT_36.P_139_zPIT11; } set { _p_PIT_36.P_139_zPIT11 = value; } }
        /// <summary>
        /// Read-only, like _p_Praca_Praca_78.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonek_140 { get { return _p_PIT_36.P_140; } }

        /// <summary>
        /// True only when P_60, P_62, P_64 and P_66 are all false, which makes it the complement of
        /// P_PracaMalzonek_140_zPIT11_Visible.
        /// </summary>
        internal bool P_PracaMalzonek_140_Visible
        {
            get
            {
                return
                    !_p_PIT_36.P_60
                    && !_p_PIT_36.P_62
                    && !_p_PIT_36.P_64
                    && !_p_PIT_36.P_66;
            }
        }

        internal string _p_Praca_PracaMalzonek_140_zPIT11_user { get { return _p_PIT_36._p_140_zPIT11_user; } set { _p_PIT_36._p_140_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonek_140_zPIT11 { get { return _p_PIT_36.P_140_zPIT11; } set { _p_PIT_36.P_140_zPIT11 = value; } }

        /// <summary>
        /// True once any of the four flags is set, for example P_66 alone.
        /// </summary>
        internal bool P_PracaMalzonek_140_zPIT11_Visible
        {
            get
            {
                return
                _p_PIT_36.P_60
                || _p_PIT_36.P_62
                || _p_PIT_36.P_64
                || _p_PIT_36.P_66;
            }
        }

        /// <summary>
        /// _p_Praca_PracaMalzonek_143_zPIT11_user
        /// </summary>
        internal string _p_Praca_PracaMalzonek_143_zPIT11_user { get { return _p_PIT_36._p_143_zPIT11_user; } set { _p_PIT_36._p_143_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonek_143_zPIT11 { get { return _p_PIT_36.P_143_zPIT11; } set { _p_PIT_36.P_143_zPIT11 = value; } }
        /// <summary>
        /// Pass-through flag to P_145_Autorskie on the form.
        /// </summary>
        internal bool _p_Praca_PracaMalzonek_145_Autorskie { get { return _p_PIT_36.P_145_Autorskie; } set { _p_PIT_36.P_145_Autorskie = value; } }

        /// <summary>
        /// Same gating as P_PracaMlody_Visible, but it reads Wizard_SMalzonek and returns P_60.
        /// </summary>
        internal bool P_PracaMalzonekMlody_Visible
        {
            get
            {
                if (!_wizards.ApplicationMode.IsWizardForm())
                {
                    if (WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca))
                    {
                        return _p_PIT_36.P_60;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// _p_Praca_PracaMalzonekMlody_139_zPIT11_26_user
        /// </summary>
        internal string _p_Praca_PracaMalzonekMlody_139_zPIT11_26_user { get { return _p_PIT_36._p_139_zPIT11_26_user; } set { _p_PIT_36._p_139_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekMlody_139_zPIT11_26 { get { return _p_PIT_36.P_139_zPIT11_26; } set { _p_PIT_36.P_139_zPIT11_26 = value; } }

        /// <summary>
        /// _p_Praca_PracaMalzonekMlody_140_zPIT11_26_user
        /// </summary>
        internal string _p_Praca_PracaMalzonekMlody_140_zPIT11_26_user { get { return _p_PIT_36._p_140_zPIT11_26_user; } set { _p_PIT_36._p_140_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekMlody_140_zPIT11_26 { get { return _p_PIT_36.P_140_zPIT11_26; } set { _p_PIT_36.P_140_zPIT11_26 = value; } }

        /// <summary>
        /// True for any of P_60, P_62, P_64, P_66, with no mode or flag check.
        /// </summary>
        internal bool P_PracaMalzonekMlody_140_zPIT11_26_Visible
        {
            get
            {
                return
                _p_PIT_36.P_60
                || _p_PIT_36.P_62
                || _p_PIT_36.P_64
                || _p_PIT_36.P_66;
            }
        }

        /// <summary>
        /// _p_Praca_PracaMalzonekMlody_143_zPIT11_26_user
        /// </summary>
        internal string _p_Praca_PracaMalzonekMlody_143_zPIT11_26_user { get { return _p_PIT_36._p_143_zPIT11_26_user; } set { _p_PIT_36._p_143_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekMlody_143_zPIT11_26 { get { return _p_PIT_36.P_143_zPIT11_26; } set { _p_PIT_36.P_143_zPIT11_26 = value; } }

        /// <summary>
        /// _p_Praca_PracaMalzonekMlody_68_zPIT11_user
        /// </summary>
        internal string _p_Praca_PracaMalzonekMlody_68_zPIT11_user { get { return _p_PIT_36._p_68_zPIT11_user; } set { _p_PIT_36._p_68_zPIT11_user = value; } }
        /// <summary>
        /// Plain pass-through to P_68_zPIT11, which has no *_26 suffix.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonekMlody_68_zPIT11 { get { return _p_PIT_36.P_68_zPIT11; } set { _p_PIT_36.P_68_zPIT11 = value; } }

        /// <summary>
        /// True when P_66 is set and either the Wizard_SMalzonek flag is set or P_139_zPIT11_E is
        /// above zero. Example: flag false and P_139_zPIT11_E 0 gives false even with P_66 set.
        /// </summary>
        internal bool P_PracaMalzonekSenior_Visible
        {
            get
            {
                return
                (
                WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                || _p_PIT_36.P_139_zPIT11_E > decimal.Zero) &&
                _p_PIT_36.P_66;
            }
        }

        /// <summary>
        /// _p_Praca_PracaMalzonekSenior_139_zPIT11_E_user
        /// </summary>
        internal string _p_Praca_PracaMalzonekSenior_139_zPIT11_E_user { get { return _p_PIT_36._p_139_zPIT11_E_user; } set { _p_PIT_36._p_139_zPIT11_E_user = value; } }
        /// <summary>
        /// A positive amount here satisfies the amount branch of P_PracaMalzonekSenior_Visible and
        /// of the two rules that follow.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_139_zPIT11_E { get { return _p_PIT_36.P_139_zPIT11_E; } set { _p_PIT_36.P_139_zPIT11_E = value; } }

        /// <summary>
        /// True if the Wizard_SMalzonek flag is set or P_139_zPIT11_E is positive, with no P_66
        /// check.
        /// </summary>
        internal bool P_PracaMalzonekSenior_139_zPIT11_E_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                || _p_PIT_36.P_139_zPIT11_E > decimal.Zero;
            }
        }

        /// <summary>
        /// _p_Praca_PracaMalzonekSenior_139_zPIT11_Ez_user
        /// </summary>
        internal string _p_Praca_PracaMalzonekSenior_139_zPIT11_Ez_user { get { return _p_PIT_36._p_139_zPIT11_Ez_user; } set { _p_PIT_36._p_139_zPIT11_Ez_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_139_zPIT11_Ez { get { return _p_PIT_36.P_139_zPIT11_Ez; } set { _p_PIT_36.P_139_zPIT11_Ez = value; } }

        /// <summary>
        /// Same test as the _E rule above; it depends on the _E amount, not on _Ez.
        /// </summary>
        internal bool P_PracaMalzonekSenior_139_zPIT11_Ez_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                || _p_PIT_36.P_139_zPIT11_E > decimal.Zero;
            }
        }

        /// <summary>
        /// _p_Praca_PracaMalzonekSenior_140_zPIT11_E_user
        /// </summary>
        internal string _p_Praca_PracaMalzonekSenior_140_zPIT11_E_user { get { return _p_PIT_36._p_140_zPIT11_E_user; } set { _p_PIT_36._p_140_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_140_zPIT11_E { get { return _p_PIT_36.P_140_zPIT11_E; } set { _p_PIT_36.P_140_zPIT11_E = value; } }

        /// <summary>
        /// Needs the Wizard_SMalzonek flag together with at least one of P_60, P_62, P_64, P_66.
        /// </summary>
        internal bool P_PracaMalzonekSenior_140_zPIT11_E_Visible
        {
            get
            {
                return
                WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_Przychody_Praca)
                && (
                _p_PIT_36.P_60
                || _p_PIT_36.P_62
                || _p_PIT_36.P_64
                || _p_PIT_36.P_66
                );
            }
        }

        /// <summary>
        /// _p_Praca_PracaMalzonekSenior_143_zPIT11_E_user
        /// </summary>
        internal string _p_Praca_PracaMalzonekSenior_143_zPIT11_E_user { get { return _p_PIT_36._p_143_zPIT11_E_user; } set { _p_PIT_36._p_143_zPIT11_E_user = value; } }
        /// <summary>
        /// Pass-through to P_143_zPIT11_E, with no visibility rule of its own here.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_143_zPIT11_E { get { return _p_PIT_36.P_143_zPIT11_E; } set { _p_PIT_36.P_143_zPIT11_E = value; } }

        #endregion

    }
}
