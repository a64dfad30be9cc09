/*
 * Gives a step-by-step wizard that edits one foreign-income attachment (a PIT_ZG) to a parent tax
 * form and decides which of its fields the user is shown. The constructor stores the form and
 * builds two question forms, and those forms read and write the form through the many internal
 * pass-through properties below. Each `_Visible` flag combines the parent form's type, the section
 * number held in `P_6_UstepKraje`, and flags read through `WizardWizard.GetValueFrom` from the
 * `Wizard_SMelsarel` and `Wizard_SMalzonek` wizards. Commit, Rollback and ClearData share the
 * `_committed` flag to decide whether the parent wizard's PIT list must be rebuilt. Serialize and
 * Deserialize save and restore that flag and each question form's enabled state as XML.
 */
using Common;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Common.Custom;
using Model.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Model.WizardsWizard
{
	/// <summary>
	/// A sub-wizard for one PIT_ZG attachment; the shared parent wizard is passed in as `wizards`,
	/// and the attachment itself stays owned by the parent form.
	/// </summary>
	public class Wizard_PIT_ZG : AWizard
    {
        /// <summary>
        /// The parent wizard; every lifecycle method below reports back to it through this
        /// reference.
        /// </summary>
        internal Wizard.IInternalWizard _wizards;
        WizardWizard _wizardWizard;
        /// <summary>
        /// Casts the parent wizard once and caches the result. If the cast yields null, the `??`
        /// runs the cast again on each later access. Every `_Visible` property that calls
        /// `GetValueFrom` goes through this property.
        /// </summary>
        internal WizardWizard WizardWizard { get { return _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard); } }

        /// <summary>
        /// Set by Commit and restored by Deserialize. Rollback and ClearData rebuild the PIT list
        /// only when it is true, and no method here sets it back to false.
        /// </summary>
        bool _committed = false;

        /// <summary>
        /// The attachment being edited; nearly every property below reads or writes through it.
        /// </summary>
        internal PIT_ZG _p_PIT_ZG;
        public override IPit FormReference { get { return _p_PIT_ZG; } }

        /// <summary>
        /// Rejects a null argument or one whose `Exists` is false, before anything is stored. The
        /// argument must also be a PIT_ZG, because all the properties read through the cast field.
        /// </summary>
        public Wizard_PIT_ZG(Model.Forms.PIT_ZG_dummy _p_PIT_ZG, Wizard.IInternalWizard wizards)
        {
            _wizards = wizards;
            if (_p_PIT_ZG == null || !_p_PIT_ZG.Exists)
                throw new System.ArgumentException("_p_PIT_ZG is null or dummy");
            this._p_PIT_ZG = _p_PIT_ZG as PIT_ZG;
            // The array order is fixed: Serialize and Deserialize store each form's enabled state
            // under `QF0` and `QF1` by its index, so reordering or inserting forms shifts saved
            // state onto the wrong form.
            this.questionForms = new AQuestionForm[]
            {
                new QuestionForm_PIT_ZG_Wybierz_kraj(this),
                new QuestionForm_PIT_ZG_Dochody_i_zaliczki(this),
            };
        }

        /// <summary>
        /// The sequence is: mark committed, detach this wizard as the current sub-wizard model,
        /// rebuild the PIT list, then clear the cache. The cache is cleared after the rebuild so
        /// that nothing built before the rebuild stays cached.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _committed = true;
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Always detaches this wizard as the current model. The list rebuild only runs if an
        /// earlier Commit (or a restored `C="True"`) put this attachment into the list state.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed)
                return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Follows the same steps as Rollback: detach, then rebuild and clear the cache only once
        /// the wizard has been committed.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            if (!_committed)
                return;
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }
        /// <summary>
        /// Country field: a direct read and write of `P_6` on the attachment, with no conversion.
        /// </summary>
        internal string _p_Wybierz_kraj_Kraj_6 { get { return _p_PIT_ZG.P_6; } set { _p_PIT_ZG.P_6 = value; } }
        /// <summary>
        /// The section-8 block applies only when the parent is a PIT_36 and `P_6_UstepKraje` is 8.
        /// The section-9 block below needs 9, so at most one of the two blocks is visible at a
        /// time.
        /// </summary>
        internal bool P_PIT36ustep8_Visible
        {
            get
            {
                return _p_PIT_ZG.ParentIs<PIT_36>() && _p_PIT_ZG.P_6_UstepKraje == 8;
            }
        }
        /// <summary>
        /// The prompt ends with `P_rodzaj.KtoCo()` in parentheses. The section-9 text and the
        /// PIT_36L, PIT_38, PIT_39 and relief prompts do the same, so each prompt names whose
        /// income it asks about.
        /// </summary>
        internal string P_PIT36ustep8_DisplayText { get { return $"Podaj przychody z pracy, pozarolniczej działalności gospodarczej, działalności wykonywanej osobiście (m. in. umowy zlecenia i o dzieło), najmu lub dzierżawy, praw majątkowych (w tym autorskich), oraz pozostałych (w tym emerytur, rent, stypendiów) osiągnięte poza granicami Polski ({_p_PIT_ZG.P_rodzaj.KtoCo()})"; } }
        /// <summary>
        /// Each editable amount comes as a pair: a `_user` string holding the raw text and a
        /// NullableDecimal holding the value. Both pass straight through to the attachment's
        /// matching members, here `_p_8_user` and `P_8`.
        /// </summary>
        internal string _p_Dochody_i_zaliczki_PIT36ustep8_8_user { get { return _p_PIT_ZG._p_8_user; } set { _p_PIT_ZG._p_8_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep8_8 { get { return _p_PIT_ZG.P_8; } set { _p_PIT_ZG.P_8 = value; } }
        /// <summary>
        /// A field is shown if either the `Wizard_SMelsarel` or the `Wizard_SMalzonek` wizard has
        /// the matching income-type flag set. Fields 11 and 12 share one flag, as do 15, 18 and 21
        /// with theirs.
        /// </summary>
        internal bool P_PIT36ustep8_8_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_Praca) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_Praca); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep8_11_user { get { return _p_PIT_ZG._p_11_user; } set { _p_PIT_ZG._p_11_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep8_11 { get { return _p_PIT_ZG.P_11; } set { _p_PIT_ZG.P_11 = value; } }
        internal bool P_PIT36ustep8_11_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep8_12_user { get { return _p_PIT_ZG._p_12_user; } set { _p_PIT_ZG._p_12_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep8_12 { get { return _p_PIT_ZG.P_12; } set { _p_PIT_ZG.P_12 = value; } }
        internal bool P_PIT36ustep8_12_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep8_15_user { get { return _p_PIT_ZG._p_15_user; } set { _p_PIT_ZG._p_15_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep8_15 { get { return _p_PIT_ZG.P_15; } set { _p_PIT_ZG.P_15 = value; } }
        internal bool P_PIT36ustep8_15_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep8_18_user { get { return _p_PIT_ZG._p_18_user; } set { _p_PIT_ZG._p_18_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep8_18 { get { return _p_PIT_ZG.P_18; } set { _p_PIT_ZG.P_18 = value; } }
        internal bool P_PIT36ustep8_18_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep8_21_user { get { return _p_PIT_ZG._p_21_user; } set { _p_PIT_ZG._p_21_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep8_21 { get { return _p_PIT_ZG.P_21; } set { _p_PIT_ZG.P_21 = value; } }
        /// <summary>
        /// Field 21 is shown for either of two income types, "Inne" or "RentyEmerytury", checked in
        /// both wizards, so four lookups are OR-ed together.
        /// </summary>
        internal bool P_PIT36ustep8_21_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_Inne) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_Inne) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury); } }
        /// <summary>
        /// The visibility of each field in this section follows the same flag pattern as section 8,
        /// but the section itself needs `P_6_UstepKraje == 9`.
        /// </summary>
        internal bool P_PIT36ustep9_Visible
        {
            get
            {
                return _p_PIT_ZG.ParentIs<PIT_36>() && _p_PIT_ZG.P_6_UstepKraje == 9;
            }
        }
        internal string P_PIT36ustep9_DisplayText { get { return $"Podaj przychody z pracy, pozarolniczej działalności gospodarczej, działalności wykonywanej osobiście (m. in. umowy zlecenia i o dzieło), najmu lub dzierżawy, praw majątkowych (w tym autorskich), oraz pozostałych (w tym emerytur, rent, stypendiów) osiągnięte poza granicami Polski ({_p_PIT_ZG.P_rodzaj.KtoCo()})"; } }
        /// <summary>
        /// Getter only: the wizard shows `P_9` but cannot assign it. Fields 13, 16, 19 and 22 are
        /// read-only in the same way and appear next to an editable partner (10, 14, 17, 20, 23)
        /// that is governed by the same flag.
        /// </summary>
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_9 { get { return _p_PIT_ZG.P_9; } }
        internal bool P_PIT36ustep9_9_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_Praca) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_Praca); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep9_10_user { get { return _p_PIT_ZG._p_10_user; } set { _p_PIT_ZG._p_10_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_10 { get { return _p_PIT_ZG.P_10; } set { _p_PIT_ZG.P_10 = value; } }
        internal bool P_PIT36ustep9_10_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_Praca) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_Praca); } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_13 { get { return _p_PIT_ZG.P_13; } }
        internal bool P_PIT36ustep9_13_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep9_14_user { get { return _p_PIT_ZG._p_14_user; } set { _p_PIT_ZG._p_14_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_14 { get { return _p_PIT_ZG.P_14; } set { _p_PIT_ZG.P_14 = value; } }
        internal bool P_PIT36ustep9_14_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala); } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_16 { get { return _p_PIT_ZG.P_16; } }
        internal bool P_PIT36ustep9_16_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep9_17_user { get { return _p_PIT_ZG._p_17_user; } set { _p_PIT_ZG._p_17_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_17 { get { return _p_PIT_ZG.P_17; } set { _p_PIT_ZG.P_17 = value; } }
        internal bool P_PIT36ustep9_17_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo); } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_19 { get { return _p_PIT_ZG.P_19; } }
        internal bool P_PIT36ustep9_19_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep9_20_user { get { return _p_PIT_ZG._p_20_user; } set { _p_PIT_ZG._p_20_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_20 { get { return _p_PIT_ZG.P_20; } set { _p_PIT_ZG.P_20 = value; } }
        internal bool P_PIT36ustep9_20_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie); } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_22 { get { return _p_PIT_ZG.P_22; } }
        /// <summary>
        /// Like field 21, fields 22 and 23 are shown for either the "Inne" or the "RentyEmerytury"
        /// income type, from either wizard.
        /// </summary>
        internal bool P_PIT36ustep9_22_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_Inne) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_Inne) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury); } }
        internal string _p_Dochody_i_zaliczki_PIT36ustep9_23_user { get { return _p_PIT_ZG._p_23_user; } set { _p_PIT_ZG._p_23_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36ustep9_23 { get { return _p_PIT_ZG.P_23; } set { _p_PIT_ZG.P_23 = value; } }
        internal bool P_PIT36ustep9_23_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_Inne) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_Inne) || WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury); } }
        /// <summary>
        /// The PIT_36L block depends only on the parent type. It has no section-number check and no
        /// per-field income flags, so all of its fields show together.
        /// </summary>
        internal bool P_PIT36L_Visible
        {
            get
            {
                return _p_PIT_ZG.ParentIs<PIT_36L>();
            }
        }
        internal string P_PIT36L_DisplayText { get { return $"Podaj kwotę dochodu nie zwolnionionego od opodatkowania na podstawie umowy o unikaniu podwójnego opodatkowania lub gdy z państwem tym Polska nie zawarła umowy o unikaniu podwójnego opodatkowania ({_p_PIT_ZG.P_rodzaj.KtoCo()})"; } }
        /// <summary>
        /// Field 27 is entered as an income and a cost (`_27_przychod` and `_27_koszt`), each with
        /// its own raw-text and value pair.
        /// </summary>
        internal string _p_Dochody_i_zaliczki_PIT36L_27_przychod_user { get { return _p_PIT_ZG._p_27_przychod_user; } set { _p_PIT_ZG._p_27_przychod_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36L_27_przychod { get { return _p_PIT_ZG.P_27_przychod; } set { _p_PIT_ZG.P_27_przychod = value; } }
        internal string _p_Dochody_i_zaliczki_PIT36L_27_koszt_user { get { return _p_PIT_ZG._p_27_koszt_user; } set { _p_PIT_ZG._p_27_koszt_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36L_27_koszt { get { return _p_PIT_ZG.P_27_koszt; } set { _p_PIT_ZG.P_27_koszt = value; } }
        /// <summary>
        /// Field 27 has a getter only; the value is read from the attachment's `P_27`, which this
        /// wizard never writes.
        /// </summary>
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36L_27 { get { return _p_PIT_ZG.P_27; } }
        internal string _p_Dochody_i_zaliczki_PIT36L_28_user { get { return _p_PIT_ZG._p_28_user; } set { _p_PIT_ZG._p_28_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT36L_28 { get { return _p_PIT_ZG.P_28; } set { _p_PIT_ZG.P_28 = value; } }
        /// <summary>
        /// The PIT_38 block, like PIT_36L, is shown whenever the parent is a PIT_38.
        /// </summary>
        internal bool P_PIT38_Visible
        {
            get
            {
                return _p_PIT_ZG.ParentIs<PIT_38>();
            }
        }
        internal string P_PIT38_DisplayText { get { return $"Podaj kwotę dochodu ze zbycia papierów wartościowych, walut wirtualnych lub innych podobnych instrumentów finansowych ({_p_PIT_ZG.P_rodzaj.KtoCo()})"; } }
        /// <summary>
        /// Fields 29 and 31 each follow the income, cost and read-only result pattern. Fields 30
        /// and 32 are single editable amounts.
        /// </summary>
        internal string _p_Dochody_i_zaliczki_PIT38_29_przychod_user { get { return _p_PIT_ZG._p_29_przychod_user; } set { _p_PIT_ZG._p_29_przychod_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT38_29_przychod { get { return _p_PIT_ZG.P_29_przychod; } set { _p_PIT_ZG.P_29_przychod = value; } }
        internal string _p_Dochody_i_zaliczki_PIT38_29_koszt_user { get { return _p_PIT_ZG._p_29_koszt_user; } set { _p_PIT_ZG._p_29_koszt_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT38_29_koszt { get { return _p_PIT_ZG.P_29_koszt; } set { _p_PIT_ZG.P_29_koszt = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT38_29 { get { return _p_PIT_ZG.P_29; } }
        internal string _p_Dochody_i_zaliczki_PIT38_30_user { get { return _p_PIT_ZG._p_30_user; } set { _p_PIT_ZG._p_30_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT38_30 { get { return _p_PIT_ZG.P_30; } set { _p_PIT_ZG.P_30 = value; } }
        internal string _p_Dochody_i_zaliczki_PIT38_31_przychod_user { get { return _p_PIT_ZG._p_31_przychod_user; } set { _p_PIT_ZG._p_31_przychod_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT38_31_przychod { get { return _p_PIT_ZG.P_31_przychod; } set { _p_PIT_ZG.P_31_przychod = value; } }
        internal string _p_Dochody_i_zaliczki_PIT38_31_koszt_user { get { return _p_PIT_ZG._p_31_koszt_user; } set { _p_PIT_ZG._p_31_koszt_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT38_31_koszt { get { return _p_PIT_ZG.P_31_koszt; } set { _p_PIT_ZG.P_31_koszt = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT38_31 { get { return _p_PIT_ZG.P_31; } }
        internal string _p_Dochody_i_zaliczki_PIT38_32_user { get { return _p_PIT_ZG._p_32_user; } set { _p_PIT_ZG._p_32_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT38_32 { get { return _p_PIT_ZG.P_32; } set { _p_PIT_ZG.P_32 = value; } }
        /// <summary>
        /// The PIT_39 block is shown whenever the parent is a PIT_39.
        /// </summary>
        internal bool P_PIT39_Visible
        {
            get
            {
                return _p_PIT_ZG.ParentIs<PIT_39>();
            }
        }
        internal string P_PIT39_DisplayText { get { return $"Podaj kwotę dochodu z odpłatnego zbycia nieruchomości ({_p_PIT_ZG.P_rodzaj.KtoCo()})"; } }
        internal string _p_Dochody_i_zaliczki_PIT39_33_przychod_user { get { return _p_PIT_ZG._p_33_przychod_user; } set { _p_PIT_ZG._p_33_przychod_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT39_33_przychod { get { return _p_PIT_ZG.P_33_przychod; } set { _p_PIT_ZG.P_33_przychod = value; } }
        internal string _p_Dochody_i_zaliczki_PIT39_33_koszt_user { get { return _p_PIT_ZG._p_33_koszt_user; } set { _p_PIT_ZG._p_33_koszt_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT39_33_koszt { get { return _p_PIT_ZG.P_33_koszt; } set { _p_PIT_ZG.P_33_koszt = value; } }
        /// <summary>
        /// Field 33 has a third input besides income and cost, `_33_amortyzacja`, edited as its own
        /// raw-text and value pair.
        /// </summary>
        internal string _p_Dochody_i_zaliczki_PIT39_33_amortyzacja_user { get { return _p_PIT_ZG._p_33_amortyzacja_user; } set { _p_PIT_ZG._p_33_amortyzacja_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT39_33_amortyzacja { get { return _p_PIT_ZG.P_33_amortyzacja; } set { _p_PIT_ZG.P_33_amortyzacja = value; } }
        /// <summary>
        /// Read-only result of field 33, taken from the attachment's `P_33`.
        /// </summary>
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT39_33 { get { return _p_PIT_ZG.P_33; } }
        internal string _p_Dochody_i_zaliczki_PIT39_34_user { get { return _p_PIT_ZG._p_34_user; } set { _p_PIT_ZG._p_34_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_PIT39_34 { get { return _p_PIT_ZG.P_34; } set { _p_PIT_ZG.P_34 = value; } }
        /// <summary>
        /// The relief flag is checked in both wizards. This variant is tied to section 8, while
        /// `P_Abolicja_Visible` on the next line is tied to section 9, so the two are never shown
        /// together.
        /// </summary>
        internal bool P_AbolicjaNiemozliwa_Visible { get { return (WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Ulga_Abolicyjna) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Ulga_Abolicyjna)) && _p_PIT_ZG.P_6_UstepKraje == 8; } }
        internal bool P_Abolicja_Visible { get { return (WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Ulga_Abolicyjna) || WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Ulga_Abolicyjna)) && _p_PIT_ZG.P_6_UstepKraje == 9; } }
        internal string P_Abolicja_DisplayText { get { return $"Podaj łączną kwotę podlegającą uldze abolicyjnej, o której mowa w art. 27g ustawy ({_p_PIT_ZG.P_rodzaj.KtoCo()})"; } }
        /// <summary>
        /// Reaches past the attachment into the first PIT_O form of a PIT_36 parent, where it reads
        /// and writes `_p_52_Odliczenie_user`. If the parent is not a PIT_36, or `AsForm()` gives
        /// null, the getter returns an empty string and the setter drops the value without error.
        /// </summary>
        internal string _p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49_user { get { return _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?._p_52_Odliczenie_user ?? string.Empty; } set { var form = _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm(); if (form != null) form._p_52_Odliczenie_user = value; } }
        /// <summary>
        /// The value half of the pair above, backed by `P_52_Odliczenie`. It falls back to
        /// `NullableDecimal.Empty` on the same null paths, and a set is ignored when no PIT_O form
        /// is found.
        /// </summary>
        internal NullableDecimal _p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49 { get { return _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_52_Odliczenie ?? NullableDecimal.Empty; } set { var form = _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm(); if (form != null) form.P_52_Odliczenie = value; } }
        /// <summary>
        /// Shown only for a PIT_36 parent whose attachment's `Rodzaj` is `Melsarel`, and only when
        /// the relief flag is set in the `Wizard_SMelsarel` wizard; the spouse's flag does not
        /// count here.
        /// </summary>
        internal bool P_Abolicja_PIT36_PITO_49_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Ulga_Abolicyjna) && _p_PIT_ZG.ParentIs<PIT_36>() && _p_PIT_ZG.Rodzaj == Rodzaj.Melsarel; } }
        /// <summary>
        /// Read-only companion value, `P_52` of the same PIT_O form, with `NullableDecimal.Empty`
        /// when the chain breaks.
        /// </summary>
        internal NullableDecimal _p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_49_odliczenie { get { return _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_52 ?? NullableDecimal.Empty; } }
        internal bool P_Abolicja_PIT36_PITO_49_odliczenie_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_zagraniczne_Ulga_Abolicyjna) && _p_PIT_ZG.ParentIs<PIT_36>() && _p_PIT_ZG.Rodzaj == Rodzaj.Melsarel; } }
        /// <summary>
        /// The spouse counterpart of the pair above, backed by the `_p_53_Odliczenie_user` and
        /// `P_53_Odliczenie` members of that same first PIT_O, with the same silent fallbacks.
        /// </summary>
        internal string _p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50_user { get { return _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?._p_53_Odliczenie_user ?? string.Empty; } set { var form = _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm(); if (form != null) form._p_53_Odliczenie_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50 { get { return _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_53_Odliczenie ?? NullableDecimal.Empty; } set { var form = _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm(); if (form != null) form.P_53_Odliczenie = value; } }
        /// <summary>
        /// The mirror of the `Melsarel` rule: this is shown only when `Rodzaj` is `Malzonek` and
        /// the `Wizard_SMalzonek` wizard has the relief flag set.
        /// </summary>
        internal bool P_Abolicja_PIT36_PITO_50_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Ulga_Abolicyjna) && _p_PIT_ZG.ParentIs<PIT_36>() && _p_PIT_ZG.Rodzaj == Rodzaj.Malzonek; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_Abolicja_PIT36_PITO_50_odliczenie { get { return _p_PIT_ZG.ParentAs<PIT_36>()?._PIT_O[0]?.AsForm()?.P_53 ?? NullableDecimal.Empty; } }
        internal bool P_Abolicja_PIT36_PITO_50_odliczenie_Visible { get { return WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_zagraniczne_Ulga_Abolicyjna) && _p_PIT_ZG.ParentIs<PIT_36>() && _p_PIT_ZG.Rodzaj == Rodzaj.Malzonek; } }
        /// <summary>
        /// For a PIT_36L parent, `_PIT_O` is used directly, without the `[0]` index used for
        /// PIT_36, and only the field-52 members are exposed.
        /// </summary>
        internal string _p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49_user { get { return _p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm()?._p_52_Odliczenie_user ?? string.Empty; } set { var form = _p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm(); if (form != null) form._p_52_Odliczenie_user = value; } }
        internal NullableDecimal _p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49 { get { return _p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm()?.P_52_Odliczenie ?? NullableDecimal.Empty; } set { var form = _p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm(); if (form != null) form.P_52_Odliczenie = value; } }
        /// <summary>
        /// These PIT_36L relief fields depend only on the parent type; no relief flag or `Rodzaj`
        /// check applies, unlike the PIT_36 variants.
        /// </summary>
        internal bool P_Abolicja_PIT36L_PITO_49_Visible { get { return _p_PIT_ZG.ParentIs<PIT_36L>(); } }
        internal NullableDecimal _p_Dochody_i_zaliczki_Abolicja_PIT36L_PITO_49_odliczenie { get { return _p_PIT_ZG.ParentAs<PIT_36L>()?._PIT_O?.AsForm()?.P_52 ?? NullableDecimal.Empty; } }
        internal bool P_Abolicja_PIT36L_PITO_49_odliczenie_Visible { get { return _p_PIT_ZG.ParentIs<PIT_36L>(); } }


        /// <summary>
        /// The shown title is a fixed Polish prefix followed by `KtoCo()` for the attachment's
        /// `P_rodzaj`.
        /// </summary>
        public override string Name { get { return "Dochody zagraniczne - " + _p_PIT_ZG.P_rodzaj.KtoCo(); } }
        /// <summary>
        /// Derived state: the wizard counts as enabled when at least one of its question forms is
        /// enabled.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return questionForms.Any(qf => qf.Enabled);
            }
            // The setter does nothing; enabling or disabling happens through the individual
            // question forms, which Deserialize sets directly.
            set
            {
            }
        }
        /// <summary>
        /// True when the parent wizard's current class model matches one of this wizard's two
        /// question forms.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Returns the question-form array itself, which implements IReadOnlyList, so callers see
        /// the same objects in constructor order.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }

        /// <summary>
        /// Writes an element of this shape: `&lt;Wizard_PIT_ZG Form="n" C="True"&gt;&lt;E
        /// QF0="True" QF1="False"/&gt;&lt;/Wizard_PIT_ZG&gt;`. Because `E` gets no content,
        /// WriteEndElement closes it as an empty element.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // The position of the attachment is counted after the UPO and UPOerror entries are
            // filtered out. For example, in the list [PIT_36, UPO, PIT_ZG] the attachment gets
            // index 1, not 2.
            var index = _wizards.PitList.Where(p => !(p is UPO || p is UPOerror)).IndexOf(_p_PIT_ZG);
            writer.WriteStartElement("Wizard_PIT_ZG");
            writer.WriteAttributeString("Form", index.ToString());
            // `bool.ToString()` gives `True` or `False`. `bool.Parse` in Deserialize accepts
            // either case, so the value reads back the same.
            writer.WriteAttributeString("C", _committed.ToString());
            writer.WriteStartElement("E");
            for (int i = 0; i < questionForms.Length; i++)
                writer.WriteAttributeString("QF" + i, questionForms[i].Enabled.ToString());
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on the `Wizard_PIT_ZG` start element. It reads `C` from that
        /// element, then walks forward node by node until that element's end tag.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // `C` is read before anything else and must be present and hold a valid boolean, since
            // `bool.Parse` accepts nothing else.
            _committed = bool.Parse(reader.GetAttribute("C"));
            // A self-closing `<Wizard_PIT_ZG .../>` has no children and no separate end tag, so
            // the loop would never meet an end element to stop on; returning here avoids that.
            if (reader.IsEmptyElement)
                return;
            // A do-while is used so that the first pass handles the current node, the start
            // element itself, which the `Wizard_PIT_ZG` case skips. Each `continue` jumps to
            // `reader.Read()` for the next node.
            do
            {
                // Comment nodes are skipped, so hand-edited saves that contain XML comments still
                // load.
                if (reader.NodeType == XmlNodeType.Comment)
                    continue;
                switch (reader.Name)
                {
                    // Restores each question form's enabled state by index. A missing `QFi`
                    // attribute counts as false. For example, an `E` element with only
                    // `QF0="True"` leaves form 1 disabled.
                    case "E":
                        for (int i = 0; i < questionForms.Length; i++)
                            questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i) ?? "false");
                        continue;
                    // The start tag and the end tag share this name, so NodeType tells them apart.
                    // Returning on the end tag leaves the reader positioned on it.
                    case "Wizard_PIT_ZG":
                        if (reader.NodeType == XmlNodeType.EndElement)
                            return;
                        continue;
                    // Any other node name stops loading with FieldNotFoundException.
                    default:
                        throw new FieldNotFoundException(reader, this);
                }
            } while (reader.Read());
        }
    }
}
