/*
 * Holds the state of the bank-account sub-wizard. Eight wrappers supplied by the caller carry the
 * answers, typed properties read and write through them, and the derived P_*_Visible flags decide
 * which fields the single question form shows. The form built in the constructor calls back into
 * these members for values, visibility and validation. Commit, Rollback and ClearData each detach
 * the sub-wizard with SetCurrentSubWizardModel(null), then call GeneratePitList and ClearCache;
 * Rollback and ClearData first roll back or wipe the six editable wrappers.
 */
#pragma warning disable 1591

namespace Model.WizardsWizard
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using Common;
	using Common.Custom;
	using Common.Forms;
	using Common.Navigation;
	using Common.Wizards;

	using Model.Wizard;

	public partial class Wizard_SubWizardKontoBankowe: AWizard, IWizardSubWizard
	{
		/// <summary>
		/// Shared navigator used for page movement, tracking the current model, regenerating the
		/// list and clearing the cache.
		/// </summary>
		internal IInternalWizard _wizards;

		/// <summary>
		/// Any wrapper may be null: reads below then fall back to false or null, and writes are
		/// dropped by the null-conditional operator.
		/// </summary>
		internal BoolWrapper				_p_KontoBankowe_KtoPodaje_melsarel_Wrapper;
		internal BoolWrapper				_p_KontoBankowe_KtoPodaje_malzonek_Wrapper;
		internal StringWrapper				_p_KontoBankowe_Numer_IBAN_Wrapper;
		internal StringWrapper				_p_KontoBankowe_Numer_SWIFT_Wrapper;
		/// <summary>
		/// Kraj and Ukryty_CzyZmalzonkiem are read-only wrappers, with no setter property, and they
		/// are left out of Rollback and ClearData.
		/// </summary>
		internal SelectWrapperRead<SelectKraj>	_p_KontoBankowe_Numer_Kraj_Wrapper;
		internal BoolWrapper				_p_KontoBankowe_Numer_WalutaPLN_Wrapper;
		internal StringWrapper				_p_KontoBankowe_Numer_Waluta_Wrapper;
		internal BoolWrapperRead			_p_KontoBankowe_Ukryty_CzyZmalzonkiem_Wrapper;

		public Wizard_SubWizardKontoBankowe(
			BoolWrapper				_p_KontoBankowe_KtoPodaje_melsarel,
			BoolWrapper				_p_KontoBankowe_KtoPodaje_malzonek,
			StringWrapper				_p_KontoBankowe_Numer_IBAN,
			StringWrapper				_p_KontoBankowe_Numer_SWIFT,
			SelectWrapperRead<SelectKraj>	_p_KontoBankowe_Numer_Kraj,
			BoolWrapper				_p_KontoBankowe_Numer_WalutaPLN,
			StringWrapper				_p_KontoBankowe_Numer_Waluta,
			BoolWrapperRead			_p_KontoBankowe_Ukryty_CzyZmalzonkiem,
			IInternalWizard wizards
		) {
			_wizards = wizards;
			this._p_KontoBankowe_KtoPodaje_melsarel_Wrapper = _p_KontoBankowe_KtoPodaje_melsarel ;
			this._p_KontoBankowe_KtoPodaje_malzonek_Wrapper = _p_KontoBankowe_KtoPodaje_malzonek ;
			this._p_KontoBankowe_Numer_IBAN_Wrapper = _p_KontoBankowe_Numer_IBAN ;
			this._p_KontoBankowe_Numer_SWIFT_Wrapper = _p_KontoBankowe_Numer_SWIFT ;
			this._p_KontoBankowe_Numer_Kraj_Wrapper = _p_KontoBankowe_Numer_Kraj ;
			this._p_KontoBankowe_Numer_WalutaPLN_Wrapper = _p_KontoBankowe_Numer_WalutaPLN ;
			this._p_KontoBankowe_Numer_Waluta_Wrapper = _p_KontoBankowe_Numer_Waluta ;
			this._p_KontoBankowe_Ukryty_CzyZmalzonkiem_Wrapper = _p_KontoBankowe_Ukryty_CzyZmalzonkiem ;
			// Built after the wrappers are assigned; the form keeps a reference to this wizard and
			// reads everything through it.
			this.questionForms = new AQuestionForm[] {
				new QuestionForm_SubWizardKontoBankowe_KontoBankowe(this),
			};
		}

		public SubWizardType GetSubWizardType()
		{
			// Returns the enum's default value.
			return default(SubWizardType);
		}

		public override void Commit(Customization customization)
		{
			// Answers already reach the wrappers through SetValue, so committing only detaches
			// this sub-wizard and refreshes derived data.
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			// Only the six editable wrappers are rolled back; the two read-only ones keep their
			// values.
			_p_KontoBankowe_KtoPodaje_melsarel_Wrapper?.Rollback();
			_p_KontoBankowe_KtoPodaje_malzonek_Wrapper?.Rollback();
			_p_KontoBankowe_Numer_IBAN_Wrapper?.Rollback();
			_p_KontoBankowe_Numer_SWIFT_Wrapper?.Rollback();
			_p_KontoBankowe_Numer_WalutaPLN_Wrapper?.Rollback();
			_p_KontoBankowe_Numer_Waluta_Wrapper?.Rollback();

			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			_p_KontoBankowe_KtoPodaje_melsarel_Wrapper?.ClearData();
			_p_KontoBankowe_KtoPodaje_malzonek_Wrapper?.ClearData();
			_p_KontoBankowe_Numer_IBAN_Wrapper?.ClearData();
			_p_KontoBankowe_Numer_SWIFT_Wrapper?.ClearData();
			_p_KontoBankowe_Numer_WalutaPLN_Wrapper?.ClearData();
			_p_KontoBankowe_Numer_Waluta_Wrapper?.ClearData();

			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		internal Boolean _p_KontoBankowe_KtoPodaje_melsarel { get { return _p_KontoBankowe_KtoPodaje_melsarel_Wrapper?.GetValue() ?? default ; } set { _p_KontoBankowe_KtoPodaje_melsarel_Wrapper?.SetValue(value); } }
		internal Boolean _p_KontoBankowe_KtoPodaje_malzonek { get { return _p_KontoBankowe_KtoPodaje_malzonek_Wrapper?.GetValue() ?? default ; } set { _p_KontoBankowe_KtoPodaje_malzonek_Wrapper?.SetValue(value); } }
		/// <summary>
		/// The spouse option is shown exactly when the hidden spouse flag is true.
		/// </summary>
		internal Boolean P_KtoPodaje_malzonek_Visible { get { return _p_KontoBankowe_Ukryty_CzyZmalzonkiem; } }
		/// <summary>
		/// True when melsarel is ticked, or when both the hidden spouse flag and the spouse
		/// checkbox are true; otherwise shown only if an IBAN is already entered. Example: melsarel
		/// false, spouse flag true, spouse unticked, IBAN empty gives false.
		/// </summary>
		internal Boolean P_Numer_Visible { get { if(!_p_KontoBankowe_KtoPodaje_melsarel) {if(!_p_KontoBankowe_Ukryty_CzyZmalzonkiem || !_p_KontoBankowe_KtoPodaje_malzonek) {return !String.IsNullOrEmpty(_p_KontoBankowe_Numer_IBAN) ;}}return true; } }
		internal String _p_KontoBankowe_Numer_IBAN { get { return _p_KontoBankowe_Numer_IBAN_Wrapper?.GetValue(); } set { _p_KontoBankowe_Numer_IBAN_Wrapper?.SetValue(value); } }
		internal String _p_KontoBankowe_Numer_SWIFT { get { return _p_KontoBankowe_Numer_SWIFT_Wrapper?.GetValue(); } set { _p_KontoBankowe_Numer_SWIFT_Wrapper?.SetValue(value); } }
		/// <summary>
		/// Requires a non-empty IBAN that matches ^[A-Z]{2} but not ^PL: "DE..." gives true,
		/// "PL..." gives false, and one starting with digits gives false.
		/// </summary>
		internal Boolean P_Numer_SWIFT_Visible { get { return !EMPTY(_p_KontoBankowe_Numer_IBAN) && REGEX_MATCH(_p_KontoBankowe_Numer_IBAN,"^[A-Z]{2}") && !REGEX_MATCH(_p_KontoBankowe_Numer_IBAN,"^PL"); } }
		internal String _p_KontoBankowe_Numer_Kraj { get { return _p_KontoBankowe_Numer_Kraj_Wrapper?.GetValue(); } }
		/// <summary>
		/// Same condition as SWIFT, so country and SWIFT always appear together.
		/// </summary>
		internal Boolean P_Numer_Kraj_Visible { get { return !EMPTY(_p_KontoBankowe_Numer_IBAN) && REGEX_MATCH(_p_KontoBankowe_Numer_IBAN,"^[A-Z]{2}") && !REGEX_MATCH(_p_KontoBankowe_Numer_IBAN,"^PL"); } }
		internal Boolean _p_KontoBankowe_Numer_WalutaPLN { get { return _p_KontoBankowe_Numer_WalutaPLN_Wrapper?.GetValue() ?? default ; } set { _p_KontoBankowe_Numer_WalutaPLN_Wrapper?.SetValue(value); } }
		/// <summary>
		/// Only a PL-prefixed IBAN shows the PLN checkbox; the two-letter check is already implied
		/// by ^PL.
		/// </summary>
		internal Boolean P_Numer_WalutaPLN_Visible { get { return !EMPTY(_p_KontoBankowe_Numer_IBAN) && REGEX_MATCH(_p_KontoBankowe_Numer_IBAN,"^[A-Z]{2}") && REGEX_MATCH(_p_KontoBankowe_Numer_IBAN,"^PL"); } }
		internal String _p_KontoBankowe_Numer_Waluta { get { return _p_KontoBankowe_Numer_Waluta_Wrapper?.GetValue(); } set { _p_KontoBankowe_Numer_Waluta_Wrapper?.SetValue(value); } }
		/// <summary>
		/// A PL IBAN with the PLN box ticked hides the currency code. The code is shown when that
		/// box is unticked, and for any other letter prefix such as DE; an IBAN starting with
		/// digits hides it.
		/// </summary>
		internal Boolean P_Numer_Waluta_Visible { get { return !EMPTY(_p_KontoBankowe_Numer_IBAN) && REGEX_MATCH(_p_KontoBankowe_Numer_IBAN,"^[A-Z]{2}") && (!_p_KontoBankowe_Numer_WalutaPLN || !REGEX_MATCH(_p_KontoBankowe_Numer_IBAN,"^PL")); } }

        /// <summary>
        /// Read-only flag that controls both the spouse option's visibility and the spouse branch
        /// of P_Numer_Visible.
        /// </summary>
        internal Boolean _p_KontoBankowe_Ukryty_CzyZmalzonkiem { get { return _p_KontoBankowe_Ukryty_CzyZmalzonkiem_Wrapper?.GetValue() ?? default ; } }

		public override String Name { get { return ""; } }
		public override Boolean Enabled
		{
			// Derived from the forms, and the setter ignores assignments.
			get { return questionForms.Any(qf => qf.Enabled); }
			set {}
		}

		/// <summary>
		/// True while any of this wizard's forms is the navigator's current class model.
		/// </summary>
		public override Boolean Clicked { get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); } }

		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			// Exposes the one-element form array as the sub-elements.
			return questionForms;
		}

	}
}
#pragma warning restore 1591
