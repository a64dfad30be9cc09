/*
 * Holds the state of a PIT/O child-relief sub-wizard as a set of wrapper objects passed in by the
 * caller, and works out which questions are visible from the read-only hidden fields Strona,
 * Parent, Rodzaj and CzyZMalzonkiem. Each property reads through its wrapper and falls back to a
 * default when the wrapper is null, except Rodzaj, which has no fallback. The constructor creates
 * the single QuestionForm_SubWizardPITOUlgaDzieci_PITO, which reads and writes these properties.
 * Commit, Rollback and ClearData each clear the current sub-wizard model, regenerate the PIT list
 * and clear the cache. Rollback and ClearData first reset only the two editable wrappers.
 */
#nullable enable
using System.Linq;
using Common.Forms;

namespace Model.WizardsWizard
{
    #region Wizard class partial
     public partial class Wizard_SubWizardPITOUlgaDzieci
    {
        internal bool P_UlgaDzieci_Visible
        {
            get
            {
                // The relief question applies only when Strona is 1 and the parent is PIT36 or
                // PIT37; for Rodzaj Melsarel IIF receives true, otherwise the spouse flag.
                if (_p_PITO_Ukryty_Strona == 1)
                {
                    if (_p_PITO_Ukryty_Parent == "PIT36" || _p_PITO_Ukryty_Parent == "PIT37")
                    {
                        return IIF(_p_PITO_Ukryty_Rodzaj == Common.Forms.Rodzaj.Melsarel, true, _p_PITO_Ukryty_CzyZMalzonkiem);
                    }
                }
                return false;
            }
        }

        internal string P_UlgaDzieci_DisplayText
        {
            get
            {
                return "Ulga na dzieci (" + Common.Forms.RodzajExtension.KtoCo(_p_PITO_Ukryty_Rodzaj) + ")";
            }
        }

        /// <summary>
        /// With no wrapper the choice reads as NIE, so the manual amount is the visible field by
        /// default; setting is then ignored.
        /// </summary>
        internal Common.Forms.CzyAutomatycznie _p_PITO_UlgaDzieci_Automatycznie { get { return _p_PITO_UlgaDzieci_Automatycznie_Wrapper?.GetValue() ?? Common.Forms.CzyAutomatycznie.NIE; } set { _p_PITO_UlgaDzieci_Automatycznie_Wrapper?.SetValue(value); } }

        internal Common.Forms.NullableDecimal _p_PITO_UlgaDzieci_UlgaAutomatyczna { get { return _p_PITO_UlgaDzieci_UlgaAutomatyczna_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; } }

        internal bool P_UlgaDzieci_UlgaAutomatyczna_Visible
        {
            get
            {
                return _p_PITO_UlgaDzieci_Automatycznie == Common.Forms.CzyAutomatycznie.TAK;
            }
        }

        /// <summary>
        /// Keeps the text the user entered next to the parsed amount, so the entry can be returned
        /// exactly as stored.
        /// </summary>
        internal string? _p_PITO_UlgaDzieci_UlgaReczna_user { get { return _p_PITO_UlgaDzieci_UlgaReczna_Wrapper?.GetValueUser(); } set { _p_PITO_UlgaDzieci_UlgaReczna_Wrapper?.SetValueUser(value); } }

        internal Common.Forms.NullableDecimal _p_PITO_UlgaDzieci_UlgaReczna { get { return _p_PITO_UlgaDzieci_UlgaReczna_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; } set { _p_PITO_UlgaDzieci_UlgaReczna_Wrapper?.SetValue(value); } }

        internal bool P_UlgaDzieci_UlgaReczna_Visible
        {
            get
            {
                return _p_PITO_UlgaDzieci_Automatycznie == Common.Forms.CzyAutomatycznie.NIE;
            }
        }

        internal Common.Forms.NullableDecimal _p_PITO_UlgaDzieci_DoOdliczenia { get { return _p_PITO_UlgaDzieci_DoOdliczenia_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; } }

        internal bool P_BlokadaDodatkowychPITO_Visible
        {
            get
            {
                // Same parent and Rodzaj test as P_UlgaDzieci_Visible, but for Strona above 1.
                // Because Strona cannot be both 1 and above 1, this message and the relief
                // question never both pass the Strona check.
                if (_p_PITO_Ukryty_Strona > 1)
                {
                    if (_p_PITO_Ukryty_Parent == "PIT36" || _p_PITO_Ukryty_Parent == "PIT37")
                    {
                        return IIF(_p_PITO_Ukryty_Rodzaj == Common.Forms.Rodzaj.Melsarel, true, _p_PITO_Ukryty_CzyZMalzonkiem);
                    }
                }
                return false;
            }
        }

        internal bool P_BlokadaPIT28PIT36L_Visible
        {
            get
            {
                // Exact string match, so "PIT36L" never matches the "PIT36" checks above, and this
                // message cannot appear alongside the relief question or the other blocks.
                return _p_PITO_Ukryty_Parent == "PIT28" || _p_PITO_Ukryty_Parent == "PIT36L";
            }
        }

        internal bool P_BlokadaMalzonek_Visible
        {
            get
            {
                // Reverses the third IIF argument of P_UlgaDzieci_Visible: for Melsarel it passes
                // false instead of true, otherwise the negated spouse flag. For PIT36/PIT37 with
                // CzyZMalzonkiem false and another Rodzaj, this message shows in place of the
                // question.
                return (_p_PITO_Ukryty_Parent == "PIT36" || _p_PITO_Ukryty_Parent == "PIT37") &&
                    IIF(_p_PITO_Ukryty_Rodzaj == Common.Forms.Rodzaj.Melsarel, false, !_p_PITO_Ukryty_CzyZMalzonkiem);
            }
        }

        /// <summary>
        /// Unlike the other getters, this one has no null check, so the Rodzaj wrapper must be
        /// supplied.
        /// </summary>
        internal Common.Forms.Rodzaj _p_PITO_Ukryty_Rodzaj { get { return _p_PITO_Ukryty_Rodzaj_Wrapper.GetValue(); } }

        /// <summary>
        /// A null wrapper yields Empty, which the Strona comparisons above evaluate against 1.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_PITO_Ukryty_Strona { get { return _p_PITO_Ukryty_Strona_Wrapper?.GetValue() ?? Common.Forms.NullableDecimal.Empty; } }

        internal string? _p_PITO_Ukryty_Parent { get { return _p_PITO_Ukryty_Parent_Wrapper?.GetValue(); } }

        internal bool _p_PITO_Ukryty_CzyZMalzonkiem { get { return _p_PITO_Ukryty_CzyZMalzonkiem_Wrapper?.GetValue() ?? false; } }
    }
    #endregion Wizard class partial

    public partial class Wizard_SubWizardPITOUlgaDzieci : Common.Wizards.AWizard, Common.Wizards.IWizardSubWizard, Common.Wizards.ISubWizard
    {
        internal Model.Wizard.IInternalWizard _wizards = default!;
        internal Common.Forms.EnumWrapper<Common.Forms.CzyAutomatycznie> _p_PITO_UlgaDzieci_Automatycznie_Wrapper = default!;
        internal Common.Forms.NullableDecimalWrapperRead _p_PITO_UlgaDzieci_UlgaAutomatyczna_Wrapper = default!;
        internal Common.Forms.NullableDecimalWrapper _p_PITO_UlgaDzieci_UlgaReczna_Wrapper = default!;
        internal Common.Forms.NullableDecimalWrapperRead _p_PITO_UlgaDzieci_DoOdliczenia_Wrapper = default!;
        internal Common.Forms.EnumWrapperRead<Common.Forms.Rodzaj> _p_PITO_Ukryty_Rodzaj_Wrapper = default!;
        internal Common.Forms.NullableDecimalWrapperRead _p_PITO_Ukryty_Strona_Wrapper = default!;
        internal Common.Forms.StringWrapperRead _p_PITO_Ukryty_Parent_Wrapper = default!;
        internal Common.Forms.BoolWrapperRead _p_PITO_Ukryty_CzyZMalzonkiem_Wrapper = default!;

        /// <summary>
        /// The wrappers are stored as given, with no null checks; the getters above decide what a
        /// null wrapper means.
        /// </summary>
        public Wizard_SubWizardPITOUlgaDzieci(
            Common.Forms.EnumWrapper<Common.Forms.CzyAutomatycznie> _p_PITO_UlgaDzieci_Automatycznie,
            Common.Forms.NullableDecimalWrapperRead _p_PITO_UlgaDzieci_UlgaAutomatyczna,
            Common.Forms.NullableDecimalWrapper _p_PITO_UlgaDzieci_UlgaReczna,
            Common.Forms.NullableDecimalWrapperRead _p_PITO_UlgaDzieci_DoOdliczenia,
            Common.Forms.EnumWrapperRead<Common.Forms.Rodzaj> _p_PITO_Ukryty_Rodzaj,
            Common.Forms.NullableDecimalWrapperRead _p_PITO_Ukryty_Strona,
            Common.Forms.StringWrapperRead _p_PITO_Ukryty_Parent,
            Common.Forms.BoolWrapperRead _p_PITO_Ukryty_CzyZMalzonkiem,
            Model.Wizard.IInternalWizard wizards)
        {
            _wizards = wizards;
            this._p_PITO_UlgaDzieci_Automatycznie_Wrapper = _p_PITO_UlgaDzieci_Automatycznie;
            this._p_PITO_UlgaDzieci_UlgaAutomatyczna_Wrapper = _p_PITO_UlgaDzieci_UlgaAutomatyczna;
            this._p_PITO_UlgaDzieci_UlgaReczna_Wrapper = _p_PITO_UlgaDzieci_UlgaReczna;
            this._p_PITO_UlgaDzieci_DoOdliczenia_Wrapper = _p_PITO_UlgaDzieci_DoOdliczenia;
            this._p_PITO_Ukryty_Rodzaj_Wrapper = _p_PITO_Ukryty_Rodzaj;
            this._p_PITO_Ukryty_Strona_Wrapper = _p_PITO_Ukryty_Strona;
            this._p_PITO_Ukryty_Parent_Wrapper = _p_PITO_Ukryty_Parent;
            this._p_PITO_Ukryty_CzyZMalzonkiem_Wrapper = _p_PITO_Ukryty_CzyZMalzonkiem;
            // The sub-wizard always has exactly one form, and Enabled, Clicked and
            // GetAcSubElements all read this array.
            questionForms = new Common.Wizards.AQuestionForm[] { new QuestionForm_SubWizardPITOUlgaDzieci_PITO(this) };
        }

        public Common.Wizards.SubWizardType GetSubWizardType()
        {
            return Common.Wizards.SubWizardType.WizardSubWizard;
        }

        public override void Commit(Common.Custom.Customization customization)
        {
            // Commit does not touch the wrappers, so the values already written through SetValue
            // are kept; the steps below only detach and refresh the shared wizard.
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // Only the two editable wrappers are reset; the other wrappers are read-only and have
            // no Rollback call here.
            _p_PITO_UlgaDzieci_Automatycznie_Wrapper?.Rollback();
            _p_PITO_UlgaDzieci_UlgaReczna_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PITO_UlgaDzieci_Automatycznie_Wrapper?.ClearData();
            _p_PITO_UlgaDzieci_UlgaReczna_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override string Name
        {
            get
            {
                return "";
            }
        }

        public override bool Enabled
        {
            get => questionForms.Any(qf => qf.Enabled);
            // Writes are ignored; enablement is taken from the form, which also requires its own
            // visibility.
            set { }
        }

        public override bool Clicked
        {
            get
            {
                // True while the wizard's current model is this sub-wizard's form, compared by
                // reference.
                return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
            }
        }

        public override System.Collections.Generic.IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
        {
            // The form array is returned directly as the navigation sub-elements.
            return questionForms;
        }
    }
}
