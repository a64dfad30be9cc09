/*
 * Acts as a sub-wizard that ties twenty-four caller-supplied value wrappers to one question form,
 * which it builds in the constructor and hands a reference to itself. Twenty-one wrappers hold
 * NullableDecimal amounts and three hold read-only flags; the form reaches them through internal
 * properties. Each writable amount is exposed twice: once as user text through
 * GetValueUser/SetValueUser and once as a typed value through GetValue/SetValue, while the
 * SpolZdrow and Odliczenie amounts are read-only. The three flags drive the Visible properties
 * that decide which field groups the form shows. Commit, Rollback and ClearData all detach the
 * current sub-wizard model from the shared IInternalWizard, then regenerate its PIT list and clear
 * its cache; Rollback and ClearData also reset every writable wrapper in between.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Forms;
using Common.Wizards;
using Common.Navigation;
using Common.Custom;
using Model;
using Model.Wizard;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Everything the form needs is internal, so the form binds to these members directly.
    /// Implementing IWizardSubWizard lets the outer wizard see this object as a WizardSubWizard.
    /// </summary>
    public class Wizard_SubWizardPITUZSkladki : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Shared outer wizard passed in by the caller. Every lifecycle method below calls it, and
        /// Clicked asks it which class model is current, so it must be non-null for those members
        /// even though the wrappers may be null.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// Writable amounts for the Melsarela group, seven in all down to the zDGN_Zdrowotna field.
        /// Any of them may be null: the matching properties then read as empty or null text and
        /// silently ignore writes, and the DG and DGN Visible checks report the field as hidden.
        /// </summary>
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper;
        /// <summary>
        /// Read-only amount with no Rollback or ClearData call in this class and no setter
        /// property. The form can only display what the wrapper computes or holds.
        /// </summary>
        internal NullableDecimalWrapperRead _p_PITUZ_SkladkiMelsarela_SpolZdrow_Wrapper;
        /// <summary>
        /// Writable amount that sits between the two read-only Melsarela amounts. Unlike them, it
        /// takes part in Rollback and ClearData.
        /// </summary>
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper;
        /// <summary>
        /// Second read-only Melsarela amount. It is treated like SpolZdrow: it is read through
        /// GetValue only and is never reset here.
        /// </summary>
        internal NullableDecimalWrapperRead _p_PITUZ_SkladkiMelsarela_Odliczenie_Wrapper;
        /// <summary>
        /// The Malzonka group mirrors the Melsarela group field for field. Its DG and DGN fields
        /// are gated by CzyDGN_M instead of CzyDGN_P, and the whole group is shown only when
        /// CzyWspolnie is true.
        /// </summary>
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper;
        internal NullableDecimalWrapperRead _p_PITUZ_SkladkiMalzonka_SpolZdrow_Wrapper;
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper;
        internal NullableDecimalWrapperRead _p_PITUZ_SkladkiMalzonka_Odliczenie_Wrapper;
        /// <summary>
        /// Single writable amount shown instead of the Malzonka group when CzyWspolnie is false.
        /// The two visibility rules are exact opposites, so the form shows one of them and never
        /// both.
        /// </summary>
        internal NullableDecimalWrapper _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper;
        /// <summary>
        /// The three flags are read-only here and are never reset by this class. A null flag
        /// wrapper reads as false: that hides every DG and DGN field of its person and, for
        /// CzyWspolnie, hides the Malzonka group and shows the Osobno field.
        /// </summary>
        internal BoolWrapperRead _p_PITUZ_Ukryty_CzyWspolnie_Wrapper;
        internal BoolWrapperRead _p_PITUZ_Ukryty_CzyDGN_P_Wrapper;
        internal BoolWrapperRead _p_PITUZ_Ukryty_CzyDGN_M_Wrapper;
        
        
        /// <summary>
        /// Parameters arrive in the same order as the fields they fill. Any wrapper may be null,
        /// because every member that uses one goes through a null-conditional call or a null check.
        /// </summary>
        public Wizard_SubWizardPITUZSkladki(NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna, NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna, NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna, NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna, NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna, NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna, NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna, NullableDecimalWrapperRead _p_PITUZ_SkladkiMelsarela_SpolZdrow, NullableDecimalWrapper _p_PITUZ_SkladkiMelsarela_SpolZdrowInne, NullableDecimalWrapperRead _p_PITUZ_SkladkiMelsarela_Odliczenie, NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna, NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna, NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna, NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna, NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna, NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna, NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna, NullableDecimalWrapperRead _p_PITUZ_SkladkiMalzonka_SpolZdrow, NullableDecimalWrapper _p_PITUZ_SkladkiMalzonka_SpolZdrowInne, NullableDecimalWrapperRead _p_PITUZ_SkladkiMalzonka_Odliczenie, NullableDecimalWrapper _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM, BoolWrapperRead _p_PITUZ_Ukryty_CzyWspolnie, BoolWrapperRead _p_PITUZ_Ukryty_CzyDGN_P, BoolWrapperRead _p_PITUZ_Ukryty_CzyDGN_M, IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper = _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna;
            _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper = _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna;
            _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper = _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna;
            _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper = _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna;
            _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper = _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna;
            _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper = _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna;
            _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper = _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna;
            _p_PITUZ_SkladkiMelsarela_SpolZdrow_Wrapper = _p_PITUZ_SkladkiMelsarela_SpolZdrow;
            _p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper = _p_PITUZ_SkladkiMelsarela_SpolZdrowInne;
            _p_PITUZ_SkladkiMelsarela_Odliczenie_Wrapper = _p_PITUZ_SkladkiMelsarela_Odliczenie;
            _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper = _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna;
            _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper = _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna;
            _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper = _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna;
            _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper = _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna;
            _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper = _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna;
            _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper = _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna;
            _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper = _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna;
            _p_PITUZ_SkladkiMalzonka_SpolZdrow_Wrapper = _p_PITUZ_SkladkiMalzonka_SpolZdrow;
            _p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper = _p_PITUZ_SkladkiMalzonka_SpolZdrowInne;
            _p_PITUZ_SkladkiMalzonka_Odliczenie_Wrapper = _p_PITUZ_SkladkiMalzonka_Odliczenie;
            _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper = _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM;
            _p_PITUZ_Ukryty_CzyWspolnie_Wrapper = _p_PITUZ_Ukryty_CzyWspolnie;
            _p_PITUZ_Ukryty_CzyDGN_P_Wrapper = _p_PITUZ_Ukryty_CzyDGN_P;
            _p_PITUZ_Ukryty_CzyDGN_M_Wrapper = _p_PITUZ_Ukryty_CzyDGN_M;
            
            // The form is created only after every field is assigned, because it receives this
            // instance and may read the wrappers through it. It is the only entry in
            // questionForms, so Enabled, Clicked and GetAcSubElements all depend on this one form.
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_SubWizardPITUZSkladki_PITUZ(this)
            };
        }


        /// <summary>
        /// Returns a fixed value regardless of state. The outer wizard can use it to tell this
        /// sub-wizard kind apart.
        /// </summary>
        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }


        /// <summary>
        /// Calls nothing on the wrappers. Values the form wrote through the setters stay as they
        /// are, whereas Rollback asks each writable wrapper to undo its changes.
        /// </summary>
        public override void Commit(Customization customization)
        {
            // Detaching the current sub-wizard model comes first in Commit, Rollback and ClearData
            // alike, before the PIT list is rebuilt.
            _wizards.SetCurrentSubWizardModel(null);
            // Rebuilding the list and then clearing the cache is the shared tail of all three
            // lifecycle methods. This keeps the order the same whichever way the sub-wizard is
            // left.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }


        /// <summary>
        /// Undoes edits on the seventeen writable wrappers. The four read-only amounts and the
        /// three flags are left untouched, since their types are read-only here.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // Each call is null-conditional, so a wrapper that was passed in as null is skipped
            // rather than throwing. The same holds for every reset below.
            _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper?.Rollback();
            _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper?.Rollback();
            // Runs after all wrappers have been rolled back, so the regenerated list is built from
            // the restored values rather than the edited ones.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }


        /// <summary>
        /// Follows the same shape and the same set of seventeen wrappers as Rollback, but calls
        /// ClearData on each instead of Rollback. What "cleared" means is decided by the wrapper.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper?.ClearData();
            _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper?.ClearData();
            // As in Rollback, the list is rebuilt only after every wrapper has been cleared.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }


        /// <summary>
        /// Text form of the amount, as the user typed or sees it. With a null wrapper the getter
        /// returns null and the setter does nothing. Every _user property below follows this
        /// pattern.
        /// </summary>
        internal string _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper?.SetValueUser(value);
            }
        }

        /// <summary>
        /// Typed form of the same amount, which shares its storage with the _user property. Writing
        /// one is therefore visible through the other, as far as the wrapper keeps them in step.
        /// </summary>
        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna
        {
            get
            {
                // The writable wrapper is read through its NullableDecimalWrapperRead view. When
                // the wrapper is absent, ?? turns the result into NullableDecimal.Empty rather
                // than null, so callers never get a null here.
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT11_Spoleczna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper?.SetValueUser(value);
            }
        }

        /// <summary>
        /// Same typed pattern as the zPIT11 amount above, backed by the 26E wrapper.
        /// </summary>
        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT11_26E_Spoleczna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper?.SetValueUser(value);
            }
        }

        /// <summary>
        /// Typed value of the nieodliczane amount; like the others, it is Empty when the wrapper is
        /// missing.
        /// </summary>
        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT11_nieodliczane_Spoleczna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Both conditions must hold. For example, if the wrapper exists but the CzyDGN_P wrapper
        /// is null, the flag reads false and the field stays hidden. If the flag is true but this
        /// wrapper is null, the field is hidden as well.
        /// </summary>
        internal bool P_SkladkiMelsarela_zDG_Spoleczna_Visible
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_zDG_Spoleczna_Wrapper != null && _p_PITUZ_Ukryty_CzyDGN_P == true;
            }
        }

        /// <summary>
        /// Pattern from here to zDGN repeats the social amounts for the Zdrowotna fields.
        /// </summary>
        internal string _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT11_Zdrowotna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zPIT40A11A_Zdrowotna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Gated by the same CzyDGN_P flag as the zDG field, so the two DG and DGN fields of this
        /// person appear and disappear together whenever both wrappers exist.
        /// </summary>
        internal bool P_SkladkiMelsarela_zDGN_Zdrowotna_Visible
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_zDGN_Zdrowotna_Wrapper != null && _p_PITUZ_Ukryty_CzyDGN_P == true;
            }
        }

        /// <summary>
        /// Getter only, with no _user twin. The value comes straight from the read-only wrapper, or
        /// is Empty when that wrapper is null.
        /// </summary>
        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_SpolZdrow
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_SpolZdrow_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

        internal string _p_PITUZ_SkladkiMelsarela_SpolZdrowInne_user
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper?.SetValueUser(value);
            }
        }

        /// <summary>
        /// Writable companion to the read-only SpolZdrow amount, exposed in both text and typed
        /// form.
        /// </summary>
        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_SpolZdrowInne
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMelsarela_SpolZdrowInne_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Read-only like SpolZdrow. The form can show this amount but nothing in this class can
        /// change it.
        /// </summary>
        internal NullableDecimal _p_PITUZ_SkladkiMelsarela_Odliczenie
        {
            get
            {
                return _p_PITUZ_SkladkiMelsarela_Odliczenie_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

        /// <summary>
        /// Unlike the DG and DGN checks, this ignores whether any Malzonka wrapper is null. The
        /// group is shown purely from the flag, and fields with a null wrapper inside it read as
        /// empty.
        /// </summary>
        internal bool P_SkladkiMalzonka_Visible
        {
            get
            {
                return _p_PITUZ_Ukryty_CzyWspolnie == true;
            }
        }

        /// <summary>
        /// Malzonka text and typed pairs from here on follow exactly the Melsarela pattern above.
        /// </summary>
        internal string _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT11_Spoleczna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT11_26E_Spoleczna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT11_nieodliczane_Spoleczna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Uses the Malzonka flag CzyDGN_M, not CzyDGN_P. Each person's DG and DGN fields are
        /// therefore switched independently.
        /// </summary>
        internal bool P_SkladkiMalzonka_zDG_Spoleczna_Visible
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_zDG_Spoleczna_Wrapper != null && _p_PITUZ_Ukryty_CzyDGN_M == true;
            }
        }

        internal string _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT11_Zdrowotna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zPIT40A11A_Zdrowotna_Wrapper?.SetValue(value);
            }
        }

        internal string _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_user
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Mirrors the Melsarela zDGN rule, again keyed to CzyDGN_M.
        /// </summary>
        internal bool P_SkladkiMalzonka_zDGN_Zdrowotna_Visible
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_zDGN_Zdrowotna_Wrapper != null && _p_PITUZ_Ukryty_CzyDGN_M == true;
            }
        }

        /// <summary>
        /// Read-only Malzonka total with no _user twin; it is Empty when its wrapper is null.
        /// </summary>
        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_SpolZdrow
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_SpolZdrow_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

        internal string _p_PITUZ_SkladkiMalzonka_SpolZdrowInne_user
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_SpolZdrowInne
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMalzonka_SpolZdrowInne_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Read-only Malzonka amount, the counterpart of the Melsarela Odliczenie amount.
        /// </summary>
        internal NullableDecimal _p_PITUZ_SkladkiMalzonka_Odliczenie
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonka_Odliczenie_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

        /// <summary>
        /// Exact complement of P_SkladkiMalzonka_Visible. If CzyWspolnie is true, the Malzonka
        /// group shows and this field hides. If it is false, or its wrapper is null, this field
        /// shows instead.
        /// </summary>
        internal bool P_SkladkiMalzonkaOsobno_Visible
        {
            get
            {
                return _p_PITUZ_Ukryty_CzyWspolnie == false;
            }
        }

        internal string _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_user
        {
            get
            {
                return _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper?.SetValueUser(value);
            }
        }

        /// <summary>
        /// Typed value of the single Osobno amount, read through the read-only view like the other
        /// writable wrappers.
        /// </summary>
        internal NullableDecimal _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM
        {
            get
            {
                return ((NullableDecimalWrapperRead)_p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PITUZ_SkladkiMalzonkaOsobno_skladkiM_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Null wrapper maps to false here, which is what makes the visibility rules above default
        /// to hiding the Malzonka group and showing the Osobno field.
        /// </summary>
        internal bool _p_PITUZ_Ukryty_CzyWspolnie
        {
            get
            {
                return _p_PITUZ_Ukryty_CzyWspolnie_Wrapper?.GetValue() ?? false;
            }
        }

        /// <summary>
        /// Flag behind both Melsarela DG and DGN visibility checks; it is false when its wrapper is
        /// missing.
        /// </summary>
        internal bool _p_PITUZ_Ukryty_CzyDGN_P
        {
            get
            {
                return _p_PITUZ_Ukryty_CzyDGN_P_Wrapper?.GetValue() ?? false;
            }
        }

        /// <summary>
        /// Flag behind both Malzonka DG and DGN visibility checks; it is false when its wrapper is
        /// missing.
        /// </summary>
        internal bool _p_PITUZ_Ukryty_CzyDGN_M
        {
            get
            {
                return _p_PITUZ_Ukryty_CzyDGN_M_Wrapper?.GetValue() ?? false;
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
        /// Derived from the question forms rather than stored. With the single form built in the
        /// constructor, this simply mirrors that form's Enabled state.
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
        /// True when the outer wizard's current class model is one of this wizard's forms. In
        /// practice that means the one question form created in the constructor.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Hands back the questionForms array itself, not a copy. Any element replaced through it
        /// changes what Enabled and Clicked inspect.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
    }
}
