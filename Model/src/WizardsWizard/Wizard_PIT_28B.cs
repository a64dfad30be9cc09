/*
 * Wraps one PIT_28B form for a sub-wizard made of five question forms, which are created in the
 * constructor and driven through the owning wizard collection held in _wizards. The question forms
 * read and write the form through pass-through adapter properties, and they get page visibility
 * from three answers kept only in this class: the company count and two Art17 flags. Commit,
 * Rollback and ClearData each release the current sub-wizard model and, once this wizard has been
 * committed, have the collection rebuild its PIT list and clear its cache. Serialize and
 * Deserialize save and restore those answers, the committed flag and each question form's Enabled
 * state as XML.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard
{
    public class Wizard_PIT_28B: AWizard
    {
        #region fields
        /// <summary>
        /// Owning wizard collection. Commit, Rollback and ClearData call it to release the current
        /// sub-wizard model and rebuild its list, Clicked asks it for the current model, and
        /// Serialize looks up this form's position in its PitList.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// Backing field for the WizardWizard property, filled lazily on first read.
        /// </summary>
        private WizardWizard _wizardWizard;
        /// <summary>
        /// Becomes true in Commit and is restored from attribute "C" in Deserialize. Rollback and
        /// ClearData read it to decide whether the PIT list and cache must be rebuilt.
        /// </summary>
        private bool _committed;
        internal PIT_28B _p_PIT_28B;
        /// <summary>
        /// Company count answer. Only the value 2 makes the second-company pages visible, so 0, 1
        /// or any other number hides them. A value of 0 is taken as unanswered and is not written
        /// by Serialize.
        /// </summary>
        internal int _p_Liczba_spolek_Liczba_spolek_Liczba_spolek;
        /// <summary>
        /// When true, the restructuring fields C_1_20 to C_1_28 of the first company are shown,
        /// through P_Przychody_spolki_sanacyjne_Visible.
        /// </summary>
        internal bool _p_Przychody_spolki_Przychody_spolki_Art17;
        /// <summary>
        /// Art17 answer for the second company. It shows C_2_20 to C_2_28 only when the company
        /// count is also 2.
        /// </summary>
        internal bool _p_Przychody_drugiej_spolki_Przychody_spolki_2_Art17;

        /// <summary>
        /// Casts _wizards with "as" on first access and keeps the result. If _wizards is not a
        /// WizardWizard the field stays null, so the cast is tried again on every read and null is
        /// returned each time.
        /// </summary>
        internal WizardWizard WizardWizard { get { return _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard); } }
        #endregion

        #region constructors

        /// <summary>
        /// The parameter has the dummy type so that callers can pass a placeholder object. The
        /// guard rejects a null or non-existing object before it is cast to the real PIT_28B and
        /// stored.
        /// </summary>
        public Wizard_PIT_28B(PIT_28B_dummy _p_PIT_28B, IInternalWizard wizards)
        {
            // _wizards is assigned before the guard, so it is already set when the
            // ArgumentException is thrown.
            _wizards = wizards;

            if (_p_PIT_28B == null || !_p_PIT_28B.Exists)
                throw new ArgumentException("_p_PIT_28B is null or dummy");

            this._p_PIT_28B = _p_PIT_28B as PIT_28B;

            // The position of each question form in this array is its QF index in the "E" element
            // written by Serialize. Inserting or reordering forms shifts which saved Enabled flag
            // each form gets back in Deserialize.
            questionForms = [
                new QuestionForm_PIT_28B_Liczba_spolek(this),
                new QuestionForm_PIT_28B_Dane_spolki(this),
                new QuestionForm_PIT_28B_Przychody_spolki(this),
                new QuestionForm_PIT_28B_Dane_drugiej_spolki(this),
                new QuestionForm_PIT_28B_Przychody_drugiej_spolki(this)
            ];
        }
        #endregion

        #region overrides
        public override IPit FormReference { get { return _p_PIT_28B; } }
        /// <summary>
        /// Marks the wizard committed, then releases the current sub-wizard model and has the
        /// collection regenerate its PIT list and clear its cache, in that order.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _committed = true;
            
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Always releases the current sub-wizard model. The PIT list and cache are rebuilt only if
        /// Commit has run earlier. A wizard that was never committed returns right after the
        /// release.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);

            if (!_committed) return;

            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Same sequence as Rollback: release the current model, then rebuild the list and cache
        /// only for a committed wizard.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);

            if (!_committed) return;

            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        #endregion

        #region Adapters
        #region page Dane_spolki
        #region C_1_7
        /// <summary>
        /// Each adapter reads and writes the matching member of the wrapped PIT_28B directly, with
        /// no copy held here. A question form that sets one therefore changes the form at once.
        /// </summary>
        internal string _p_Dane_spolki_Dane_spolki_C_1_7 { get { return _p_PIT_28B.P_C_1_7; } set { _p_PIT_28B.P_C_1_7 = value; } }
        #endregion
        #region C_1_8
        internal string _p_Dane_spolki_Dane_spolki_C_1_8 { get { return _p_PIT_28B.P_C_1_8; } set { _p_PIT_28B.P_C_1_8 = value; } }
        #endregion
        #region C_1_9
        /// <summary>
        /// Most numeric fields have two adapters: a string "_user" property and a NullableDecimal
        /// property. Each forwards to its own member of PIT_28B.
        /// </summary>
        internal string _p_Dane_spolki_Dane_spolki_C_1_9_user { get { return _p_PIT_28B._p_C_1_9_user; } set { _p_PIT_28B._p_C_1_9_user = value; } }
        internal NullableDecimal _p_Dane_spolki_Dane_spolki_C_1_9 { get { return _p_PIT_28B.P_C_1_9; } set { _p_PIT_28B.P_C_1_9 = value; } }
        #endregion
        #endregion
        #region page Przychody_spolki
        #region C_1_11
        /// <summary>
        /// Adapters for the first company's income fields C_1_11 to C_1_19. They have no visibility
        /// property of their own here.
        /// </summary>
        internal string _p_Przychody_spolki_Przychody_spolki_C_1_11_user { get { return _p_PIT_28B._p_C_1_11_user; } set { _p_PIT_28B._p_C_1_11_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_C_1_11 { get { return _p_PIT_28B.P_C_1_11; } set { _p_PIT_28B.P_C_1_11 = value; } }
        #endregion
        #region C_1_12
        internal string _p_Przychody_spolki_Przychody_spolki_C_1_12_user { get { return _p_PIT_28B._p_C_1_12_user; } set { _p_PIT_28B._p_C_1_12_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_C_1_12 { get { return _p_PIT_28B.P_C_1_12; } set { _p_PIT_28B.P_C_1_12 = value; } }
        #endregion
        #region C_1_13
        internal string _p_Przychody_spolki_Przychody_spolki_C_1_13_user { get { return _p_PIT_28B._p_C_1_13_user; } set { _p_PIT_28B._p_C_1_13_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_C_1_13 { get { return _p_PIT_28B.P_C_1_13; } set { _p_PIT_28B.P_C_1_13 = value; } }
        #endregion
        #region C_1_14
        internal string _p_Przychody_spolki_Przychody_spolki_C_1_14_user { get { return _p_PIT_28B._p_C_1_14_user; } set { _p_PIT_28B._p_C_1_14_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_C_1_14 { get { return _p_PIT_28B.P_C_1_14; } set { _p_PIT_28B.P_C_1_14 = value; } }
        #endregion
        #region C_1_15
        internal string _p_Przychody_spolki_Przychody_spolki_C_1_15_user { get { return _p_PIT_28B._p_C_1_15_user; } set { _p_PIT_28B._p_C_1_15_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_C_1_15 { get { return _p_PIT_28B.P_C_1_15; } set { _p_PIT_28B.P_C_1_15 = value; } }
        #endregion
        #region C_1_16
        internal string _p_Przychody_spolki_Przychody_spolki_C_1_16_user { get { return _p_PIT_28B._p_C_1_16_user; } set { _p_PIT_28B._p_C_1_16_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_C_1_16 { get { return _p_PIT_28B.P_C_1_16; } set { _p_PIT_28B.P_C_1_16 = value; } }
        #endregion
        #region C_1_17
        internal string _p_Przychody_spolki_Przychody_spolki_C_1_17_user { get { return _p_PIT_28B._p_C_1_17_user; } set { _p_PIT_28B._p_C_1_17_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_C_1_17 { get { return _p_PIT_28B.P_C_1_17; } set { _p_PIT_28B.P_C_1_17 = value; } }
        #endregion
        #region C_1_18
        internal string _p_Przychody_spolki_Przychody_spolki_C_1_18_user { get { return _p_PIT_28B._p_C_1_18_user; } set { _p_PIT_28B._p_C_1_18_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_C_1_18 { get { return _p_PIT_28B.P_C_1_18; } set { _p_PIT_28B.P_C_1_18 = value; } }
        #endregion
        #region C_1_19
        internal string _p_Przychody_spolki_Przychody_spolki_C_1_19_user { get { return _p_PIT_28B._p_C_1_19_user; } set { _p_PIT_28B._p_C_1_19_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_C_1_19 { get { return _p_PIT_28B.P_C_1_19; } set { _p_PIT_28B.P_C_1_19 = value; } }
        #endregion
        #region C_1_20
        /// <summary>
        /// Depends only on the first company's Art17 answer and not on the company count, because
        /// the first-company pages are used for any count.
        /// </summary>
        internal bool P_Przychody_spolki_sanacyjne_Visible { get { return _p_Przychody_spolki_Przychody_spolki_Art17; } }
        internal string _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_20_user { get { return _p_PIT_28B._p_C_1_20_user; } set { _p_PIT_28B._p_C_1_20_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_20 { get { return _p_PIT_28B.P_C_1_20; } set { _p_PIT_28B.P_C_1_20 = value; } }
        #endregion
        #region C_1_21
        internal string _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_21_user { get { return _p_PIT_28B._p_C_1_21_user; } set { _p_PIT_28B._p_C_1_21_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_21 { get { return _p_PIT_28B.P_C_1_21; } set { _p_PIT_28B.P_C_1_21 = value; } }
        #endregion
        #region C_1_22
        internal string _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_22_user { get { return _p_PIT_28B._p_C_1_22_user; } set { _p_PIT_28B._p_C_1_22_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_22 { get { return _p_PIT_28B.P_C_1_22; } set { _p_PIT_28B.P_C_1_22 = value; } }
        #endregion
        #region C_1_23
        internal string _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_23_user { get { return _p_PIT_28B._p_C_1_23_user; } set { _p_PIT_28B._p_C_1_23_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_23 { get { return _p_PIT_28B.P_C_1_23; } set { _p_PIT_28B.P_C_1_23 = value; } }
        #endregion
        #region C_1_24
        internal string _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_24_user { get { return _p_PIT_28B._p_C_1_24_user; } set { _p_PIT_28B._p_C_1_24_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_24 { get { return _p_PIT_28B.P_C_1_24; } set { _p_PIT_28B.P_C_1_24 = value; } }
        #endregion
        #region C_1_25
        internal string _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_25_user { get { return _p_PIT_28B._p_C_1_25_user; } set { _p_PIT_28B._p_C_1_25_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_25 { get { return _p_PIT_28B.P_C_1_25; } set { _p_PIT_28B.P_C_1_25 = value; } }
        #endregion
        #region C_1_26
        internal string _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_26_user { get { return _p_PIT_28B._p_C_1_26_user; } set { _p_PIT_28B._p_C_1_26_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_26 { get { return _p_PIT_28B.P_C_1_26; } set { _p_PIT_28B.P_C_1_26 = value; } }
        #endregion
        #region C_1_27
        internal string _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_27_user { get { return _p_PIT_28B._p_C_1_27_user; } set { _p_PIT_28B._p_C_1_27_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_27 { get { return _p_PIT_28B.P_C_1_27; } set { _p_PIT_28B.P_C_1_27 = value; } }
        #endregion
        #region C_1_28
        internal string _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_28_user { get { return _p_PIT_28B._p_C_1_28_user; } set { _p_PIT_28B._p_C_1_28_user = value; } }
        internal NullableDecimal _p_Przychody_spolki_Przychody_spolki_sanacyjne_C_1_28 { get { return _p_PIT_28B.P_C_1_28; } set { _p_PIT_28B.P_C_1_28 = value; } }
        #endregion
        #endregion
        #region page Dane_drugiej_spolki
        #region C_2_7
        /// <summary>
        /// Visible only for a count of exactly 2. With a count of 1, or the default 0 when nothing
        /// has been answered or loaded, the second company's data page stays hidden.
        /// </summary>
        internal bool P_Dane_spolki_2_Visible { get { return _p_Liczba_spolek_Liczba_spolek_Liczba_spolek == 2; } }
        internal string _p_Dane_drugiej_spolki_Dane_spolki_2_C_2_7 { get { return _p_PIT_28B.P_C_2_7; } set { _p_PIT_28B.P_C_2_7 = value; } }
        #endregion
        #region C_2_8
        internal string _p_Dane_drugiej_spolki_Dane_spolki_2_C_2_8 { get { return _p_PIT_28B.P_C_2_8; } set { _p_PIT_28B.P_C_2_8 = value; } }
        #endregion
        #region C_2_9
        internal string _p_Dane_drugiej_spolki_Dane_spolki_2_C_2_9_user { get { return _p_PIT_28B._p_C_2_9_user; } set { _p_PIT_28B._p_C_2_9_user = value; } }
        internal NullableDecimal _p_Dane_drugiej_spolki_Dane_spolki_2_C_2_9 { get { return _p_PIT_28B.P_C_2_9; } set { _p_PIT_28B.P_C_2_9 = value; } }
        #endregion
        #endregion
        #region page Przychody_drugiej_spolki
        #region C_2_11
        /// <summary>
        /// Same rule as P_Dane_spolki_2_Visible, applied to the second company's income page.
        /// </summary>
        internal bool P_Przychody_spolki_2_Visible { get { return _p_Liczba_spolek_Liczba_spolek_Liczba_spolek == 2; } }
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_11_user { get { return _p_PIT_28B._p_C_2_11_user; } set { _p_PIT_28B._p_C_2_11_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_11 { get { return _p_PIT_28B.P_C_2_11; } set { _p_PIT_28B.P_C_2_11 = value; } }
        #endregion
        #region C_2_12
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_12_user { get { return _p_PIT_28B._p_C_2_12_user; } set { _p_PIT_28B._p_C_2_12_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_12 { get { return _p_PIT_28B.P_C_2_12; } set { _p_PIT_28B.P_C_2_12 = value; } }
        #endregion
        #region C_2_13
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_13_user { get { return _p_PIT_28B._p_C_2_13_user; } set { _p_PIT_28B._p_C_2_13_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_13 { get { return _p_PIT_28B.P_C_2_13; } set { _p_PIT_28B.P_C_2_13 = value; } }
        #endregion
        #region C_2_14
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_14_user { get { return _p_PIT_28B._p_C_2_14_user; } set { _p_PIT_28B._p_C_2_14_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_14 { get { return _p_PIT_28B.P_C_2_14; } set { _p_PIT_28B.P_C_2_14 = value; } }
        #endregion
        #region C_2_15
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_15_user { get { return _p_PIT_28B._p_C_2_15_user; } set { _p_PIT_28B._p_C_2_15_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_15 { get { return _p_PIT_28B.P_C_2_15; } set { _p_PIT_28B.P_C_2_15 = value; } }
        #endregion
        #region C_2_16
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_16_user { get { return _p_PIT_28B._p_C_2_16_user; } set { _p_PIT_28B._p_C_2_16_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_16 { get { return _p_PIT_28B.P_C_2_16; } set { _p_PIT_28B.P_C_2_16 = value; } }
        #endregion
        #region C_2_17
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_17_user { get { return _p_PIT_28B._p_C_2_17_user; } set { _p_PIT_28B._p_C_2_17_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_17 { get { return _p_PIT_28B.P_C_2_17; } set { _p_PIT_28B.P_C_2_17 = value; } }
        #endregion
        #region C_2_18
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_18_user { get { return _p_PIT_28B._p_C_2_18_user; } set { _p_PIT_28B._p_C_2_18_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_18 { get { return _p_PIT_28B.P_C_2_18; } set { _p_PIT_28B.P_C_2_18 = value; } }
        #endregion
        #region C_2_19
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_19_user { get { return _p_PIT_28B._p_C_2_19_user; } set { _p_PIT_28B._p_C_2_19_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_2_C_2_19 { get { return _p_PIT_28B.P_C_2_19; } set { _p_PIT_28B.P_C_2_19 = value; } }
        #endregion
        #region C_2_20
        /// <summary>
        /// Both conditions must hold. For example, an Art17 answer of true with a count of 1 still
        /// hides C_2_20 to C_2_28, and so does a count of 2 with the flag false.
        /// </summary>
        internal bool P_Przychody_spolki_sanacyjne_2_Visible { get { return _p_Przychody_drugiej_spolki_Przychody_spolki_2_Art17 && _p_Liczba_spolek_Liczba_spolek_Liczba_spolek == 2; } }
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_20_user { get { return _p_PIT_28B._p_C_2_20_user; } set { _p_PIT_28B._p_C_2_20_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_20 { get { return _p_PIT_28B.P_C_2_20; } set { _p_PIT_28B.P_C_2_20 = value; } }
        #endregion
        #region C_2_21
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_21_user { get { return _p_PIT_28B._p_C_2_21_user; } set { _p_PIT_28B._p_C_2_21_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_21 { get { return _p_PIT_28B.P_C_2_21; } set { _p_PIT_28B.P_C_2_21 = value; } }
        #endregion
        #region C_2_22
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_22_user { get { return _p_PIT_28B._p_C_2_22_user; } set { _p_PIT_28B._p_C_2_22_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_22 { get { return _p_PIT_28B.P_C_2_22; } set { _p_PIT_28B.P_C_2_22 = value; } }
        #endregion
        #region C_2_23
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_23_user { get { return _p_PIT_28B._p_C_2_23_user; } set { _p_PIT_28B._p_C_2_23_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_23 { get { return _p_PIT_28B.P_C_2_23; } set { _p_PIT_28B.P_C_2_23 = value; } }
        #endregion
        #region C_2_24
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_24_user { get { return _p_PIT_28B._p_C_2_24_user; } set { _p_PIT_28B._p_C_2_24_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_24 { get { return _p_PIT_28B.P_C_2_24; } set { _p_PIT_28B.P_C_2_24 = value; } }
        #endregion
        #region C_2_25
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_25_user { get { return _p_PIT_28B._p_C_2_25_user; } set { _p_PIT_28B._p_C_2_25_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_25 { get { return _p_PIT_28B.P_C_2_25; } set { _p_PIT_28B.P_C_2_25 = value; } }
        #endregion
        #region C_2_26
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_26_user { get { return _p_PIT_28B._p_C_2_26_user; } set { _p_PIT_28B._p_C_2_26_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_26 { get { return _p_PIT_28B.P_C_2_26; } set { _p_PIT_28B.P_C_2_26 = value; } }
        #endregion
        #region C_2_27
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_27_user { get { return _p_PIT_28B._p_C_2_27_user; } set { _p_PIT_28B._p_C_2_27_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_27 { get { return _p_PIT_28B.P_C_2_27; } set { _p_PIT_28B.P_C_2_27 = value; } }
        #endregion
        #region C_2_28
        internal string _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_28_user { get { return _p_PIT_28B._p_C_2_28_user; } set { _p_PIT_28B._p_C_2_28_user = value; } }
        internal NullableDecimal _p_Przychody_drugiej_spolki_Przychody_spolki_sanacyjne_2_C_2_28 { get { return _p_PIT_28B.P_C_2_28; } set { _p_PIT_28B.P_C_2_28 = value; } }
        #endregion
        #endregion
        #endregion

        #region AWizard innerclasses
        /// <summary>
        /// Builds the title from the Rodzaj value of the parent PIT_28 form, passed through KtoCo,
        /// after a fixed label.
        /// </summary>
        public override string Name => $"Działalność gospodarcza w formie spółki - {_p_PIT_28B.ParentAs<PIT_28>().Rodzaj.KtoCo()}";
        /// <summary>
        /// True when at least one question form is enabled. The setter ignores its value, so the
        /// wizard is enabled or disabled only through its question forms.
        /// </summary>
        public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }
        /// <summary>
        /// True when the collection's current class model is one of this wizard's five question
        /// forms, compared with ==.
        /// </summary>
        public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
        /// <summary>
        /// Exposes the question forms in constructor order as this wizard's sub-elements.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
        #endregion

        #region Serialization
        /// <summary>
        /// Writes one Wizard_PIT_28B element. "Form" holds this form's index in PitList after UPO
        /// and UPOerror entries are left out, and "C" holds the committed flag. Optional answer
        /// elements and one "E" element follow, and Deserialize reads them back.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // UPO and UPOerror entries are skipped before IndexOf, so the index counts only the
            // other forms in the list. For example, a list of [PIT_28, UPO, PIT_28B] gives 1.
            var _p_PIT_28Bnum = _wizards.PitList.Where(p => !(p is UPO || p is UPOerror)).IndexOf(_p_PIT_28B);
            writer.WriteStartElement("Wizard_PIT_28B");
            writer.WriteAttributeString("Form", _p_PIT_28Bnum.ToString());
            writer.WriteAttributeString("C", _committed.ToString());
            // The count is written only when positive. When it is absent, Deserialize leaves the
            // field at 0, which hides the second-company pages.
            if (_p_Liczba_spolek_Liczba_spolek_Liczba_spolek > 0)
                writer.WriteElementString("P_Liczba_spolek_Liczba_spolek", _p_Liczba_spolek_Liczba_spolek_Liczba_spolek.ToString());
            // Each Art17 flag is saved as an empty marker element, written only when true.
            // Deserialize sets the flag when it meets the element and never clears it, so absence
            // means false only on an object whose flag is still false.
            if (_p_Przychody_spolki_Przychody_spolki_Art17)
            { writer.WriteStartElement("P_Przychody_spolki_Art17"); writer.WriteEndElement(); }
            if (_p_Przychody_drugiej_spolki_Przychody_spolki_2_Art17)
            { writer.WriteStartElement("P_Przychody_spolki_2_Art17"); writer.WriteEndElement(); }
            // One attribute per question form, QF0 to QF4, named by array index and holding its
            // Enabled value as "True" or "False".
            writer.WriteStartElement("E"); 
            for (int _qf = 0; _qf < questionForms.Length; _qf++) 
                writer.WriteAttributeString("QF" + _qf, questionForms[_qf].Enabled.ToString()); 
            writer.WriteEndElement();
            writer.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on the Wizard_PIT_28B start element. It reads "C" from that element,
        /// then walks the following nodes, applying each known child by name, until it meets the
        /// node named Wizard_PIT_28B, the closing tag.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // Boolean.Parse throws if "C" is missing or is not "True" or "False". Files written by
            // Serialize always carry it.
            _committed = Boolean.Parse(reader.GetAttribute("C"));
            // A self-closing element has no closing tag. Without this return the loop would read
            // past the element into whatever follows.
            if (reader.IsEmptyElement) return;
            while (reader.Read())
            {
                // Comment nodes are skipped. Any other node whose name is not listed below reaches
                // the default case and throws.
                if (reader.NodeType != XmlNodeType.Comment) switch (reader.Name)
                {
                    case "P_Liczba_spolek_Liczba_spolek":
                        // ReadString takes the element's text. int.Parse throws if the text is not
                        // a valid integer.
                        _p_Liczba_spolek_Liczba_spolek_Liczba_spolek = int.Parse(reader.ReadString());
                        break;
                    case "P_Przychody_spolki_Art17":
                        _p_Przychody_spolki_Przychody_spolki_Art17 = true;
                        break;
                    case "P_Przychody_spolki_2_Art17":
                        _p_Przychody_drugiej_spolki_Przychody_spolki_2_Art17 = true;
                        break;
                    case "E":
                        // A missing QF attribute is read as "false", so a saved "E" element with
                        // fewer attributes than question forms disables the extra forms.
                        for (int _qf = 0; _qf < questionForms.Length; _qf++) 
                            questionForms[_qf].Enabled = Boolean.Parse(reader.GetAttribute("QF" + _qf) ?? "false"); 
                        break;
                    // The start tag was consumed before the loop, so the first Wizard_PIT_28B node
                    // met here is the closing tag, and reading stops there.
                    case "Wizard_PIT_28B": return;
                    // Any unexpected element name stops loading with FieldNotFoundException, which
                    // gets the reader and this wizard.
                    default: throw new FieldNotFoundException(reader, this);
                }
            }
        }
        #endregion
    }
}
