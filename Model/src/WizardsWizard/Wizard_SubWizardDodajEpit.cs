/*
 * Holds the state and rules for a sub-wizard that collects login data for an e-PIT scrape request
 * and hands the scraped response back to the main wizard. A single question form renders the
 * fields, and the visibility properties gate each step. The ZgodaLicencyjna flag unlocks the
 * identifier choice, and the chosen identifier string ("PESEL", "NIP" or "mObywatel") picks
 * between the login-data fields and the QR step. GetTaxDataLogin packs the entered values into a
 * ScrapeEPitTaxDataScrapeRequest, and SetScrapeEPitResponse passes the result to
 * FormInput.FillFormsAndCloseSubWizard. Commit, Rollback and ClearData all run the same teardown
 * against the shared internal wizard.
 */
using Common;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Common.WebService.Model.Ocr;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Model.WizardsWizard
{
	public class Wizard_SubWizardDodajEpit : AWizard, IScrapeEPitSubWizard, ISubWizard, IWizardSubWizard
	{
		/// <summary>
		/// Parent wizard that opened this sub-wizard. It is set only by the two-argument
		/// constructor, and SetScrapeEPitResponse checks its type.
		/// </summary>
		internal AWizard BaseWizard { get; }
		/// <summary>
		/// Set to the same object as _wizards by the two-argument constructor; the one-argument
		/// constructor leaves it null.
		/// </summary>
		internal Model.Wizard.IInternalWizard WizardWizard { get; }

		/// <summary>
		/// Chains to the one-argument constructor first, so _wizards and questionForms are ready
		/// before the parent references are stored.
		/// </summary>
		public Wizard_SubWizardDodajEpit(AWizard wizard, Model.Wizard.IInternalWizard wizards) : this(wizards)
		{
			this.BaseWizard = wizard;
			this.WizardWizard = wizards;
		}

		/// <summary>
		/// Identifier fields are sent only for the matching choice: PESEL alone for "PESEL", and
		/// NIP plus birthday for "NIP". For any other value, such as "mObywatel", Pesel, Nip and
		/// Birthday are all null.
		/// </summary>
		public ScrapeEPitTaxDataScrapeRequest GetTaxDataLogin()
		{
			// TaxReturn is cast to int, which drops the fractional part toward zero; for example,
			// 150.75 becomes 150.
			var request = new ScrapeEPitTaxDataScrapeRequest
			{
				Pesel = this.P_DaneLogowania_PESEL_Visible ? this._p_DodajEpit_DaneLogowania_PESEL : null,
				Nip = this.P_DaneLogowania_NIP_Visible ? this._p_DodajEpit_DaneLogowania_NIP : null,
				Birthday = this.P_DaneLogowania_NIP_Visible ? (DateTime?)(DateTime)this._p_DodajEpit_DaneLogowania_Birthday : null,
				IncomePrevYear = this._p_DodajEpit_DaneLogowania_IncomePrevYear.value,
				IncomeThisYear = this._p_DodajEpit_DaneLogowania_IncomeThisYear.value,
				TaxReturn = (int)this._p_DodajEpit_DaneLogowania_TaxReturn.value,
			};

			return request;
		}

		/// <summary>
		/// Hands the scraped data to the shared internal wizard, which fills the forms and closes
		/// this sub-wizard. This relies on the two-argument constructor, because WizardWizard is
		/// set only there.
		/// </summary>
		public void SetScrapeEPitResponse(ScrapeEPitResponse response)
		{
			// A parent of type Wizard_SMelsarel fills the spouse-side forms (SMelsarel); any other
			// parent fills the main taxpayer (Melsarel).
			Rodzaj rodzaj = this.BaseWizard is Wizard_SMelsarel ? Rodzaj.Melsarel : Rodzaj.Melsarel;
			this.WizardWizard.FormInput.FillFormsAndCloseSubWizard(rodzaj, response);
		}

		/// <summary>
		/// The load and QR action validators report no errors, returning null rather than an empty
		/// array.
		/// </summary>
		internal string[] _p_DodajEpit_DaneLogowania_Zaladuj_Validate()
		{
			return null;
		}

		internal string[] _p_DodajEpit_LogowanieQR_Perform_Validate()
		{
			return null;
		}

		/// <summary>
		/// Shared internal wizard, used for sub-wizard tracking, PIT list regeneration, the cache
		/// and FormInput access.
		/// </summary>
		internal Model.Wizard.IInternalWizard _wizards;

		public Wizard_SubWizardDodajEpit(Model.Wizard.IInternalWizard wizards)
		{
			this._wizards = wizards;
			// There is exactly one question form; Enabled, Clicked and GetAcSubElements all work
			// over this array.
			this.questionForms = new AQuestionForm[]
			{
				new QuestionForm_SubWizardDodajEpit_DodajEpit(this)
			};
		}

		public SubWizardType GetSubWizardType()
		{
			return SubWizardType.WizardSubWizard;
		}

		/// <summary>
		/// Commit, Rollback and ClearData do the same thing: detach the current sub-wizard, rebuild
		/// the PIT list, then clear the cache. None of them resets this object's own fields, and
		/// the customization argument is not used.
		/// </summary>
		public override void Commit(Common.Custom.Customization customization)
		{
			this._wizards.SetCurrentSubWizardModel(null);
			this._wizards.GeneratePitList();
			this._wizards.ClearCache();
		}

		public override void Rollback()
		{
			this._wizards.SetCurrentSubWizardModel(null);
			this._wizards.GeneratePitList();
			this._wizards.ClearCache();
		}

		public override void ClearData()
		{
			this._wizards.SetCurrentSubWizardModel(null);
			this._wizards.GeneratePitList();
			this._wizards.ClearCache();
		}

		/// <summary>
		/// This flag gates the whole flow: while it is false, the identifier choice, the login data
		/// and the QR step are all hidden.
		/// </summary>
		internal bool _p_DodajEpit_ZgodaLicencyjna_ZgodaLicencyjna { get; set; }
		internal bool P_WybierzIdentyfikator_Visible
		{
			get
			{
				return this._p_DodajEpit_ZgodaLicencyjna_ZgodaLicencyjna;
			}
		}

		internal string _p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy { get; set; }
		internal bool P_WybierzIdentyfikator_IdentyfikatorPodatkowy_mObywatel_Visible
		{
			get
			{
				// The mObywatel option depends only on FormInput.MObywatelEnabled, not on the
				// ZgodaLicencyjna flag.
				return this._wizards.FormInput.MObywatelEnabled;
			}
		}

		internal bool P_DaneLogowania_Visible
		{
			get
			{
				// Shown only when ZgodaLicencyjna is set and the identifier is exactly "PESEL" or
				// "NIP"; the comparison is case-sensitive.
				return this._p_DodajEpit_ZgodaLicencyjna_ZgodaLicencyjna && (this._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "PESEL" || this._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "NIP");
			}
		}

		internal string _p_DodajEpit_DaneLogowania_PESEL { get; set; }
		internal bool P_DaneLogowania_PESEL_Visible
		{
			get
			{
				return this._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "PESEL";
			}
		}

		internal string _p_DodajEpit_DaneLogowania_NIP { get; set; }
		internal bool P_DaneLogowania_NIP_Visible
		{
			get
			{
				return this._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "NIP";
			}
		}

		internal Common.Forms.NullableDateTime _p_DodajEpit_DaneLogowania_Birthday { get; set; }
		internal bool P_DaneLogowania_Birthday_Visible
		{
			get
			{
				// The birthday shares the NIP condition, matching GetTaxDataLogin, which sends it
				// only with a NIP.
				return this._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "NIP";
			}
		}

		/// <summary>
		/// Each amount keeps a raw _user string next to its parsed NullableDecimal; only the parsed
		/// values are validated and sent.
		/// </summary>
		internal string _p_DodajEpit_DaneLogowania_IncomePrevYear_user { get; set; }
		internal Common.Forms.NullableDecimal _p_DodajEpit_DaneLogowania_IncomePrevYear { get; set; }
		internal string _p_DodajEpit_DaneLogowania_IncomeThisYear_user { get; set; }
		internal Common.Forms.NullableDecimal _p_DodajEpit_DaneLogowania_IncomeThisYear { get; set; }
		internal string _p_DodajEpit_DaneLogowania_TaxReturn_user { get; set; }
		internal Common.Forms.NullableDecimal _p_DodajEpit_DaneLogowania_TaxReturn { get; set; }
		internal bool P_LogowanieQR_Visible
		{
			get
			{
				// This QR step and the login-data step exclude each other, since one identifier
				// string cannot equal both "mObywatel" and "PESEL"/"NIP".
				return this._p_DodajEpit_ZgodaLicencyjna_ZgodaLicencyjna && this._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "mObywatel";
			}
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
			get
			{
				// Enabled is derived from the forms, and the setter discards any assignment.
				return this.questionForms.Any(qf => qf.Enabled);
			}

			set
			{
			}
		}

		public override bool Clicked
		{
			get
			{
				// True when the shared wizard's current class model is this sub-wizard's form.
				return this.questionForms.Any(qf => qf == this._wizards.GetCurrentClassModel());
			}
		}

		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			return this.questionForms;
		}

		internal string[] _p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy_Validate()
		{
			List<string> list = new List<string>();
			// Any value other than the three exact strings fails, including null or the same word
			// in a different case.
			bool flag = this._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy != "PESEL" && this._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy != "NIP" && this._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy != "mObywatel";
			if (flag)
			{
				list.Add("Wybierz identyfikator podatkowy");
			}
			return list.ToArray();
		}

		internal string[] _p_DodajEpit_DaneLogowania_PESEL_Validate()
		{
			List<string> list = new List<string>();
			bool flag = !AWizard.PESEL_VALID(this._p_DodajEpit_DaneLogowania_PESEL);
			if (flag)
			{
				list.Add("Podany numer PESEL jest nieprawidłowy");
			}
			return list.ToArray();
		}

		internal string[] _p_DodajEpit_DaneLogowania_NIP_Validate()
		{
			List<string> list = new List<string>();
			bool flag = !AWizard.NIP_VALID(this._p_DodajEpit_DaneLogowania_NIP);
			if (flag)
			{
				list.Add("Podany numer NIP jest nieprawidłowy");
			}
			return list.ToArray();
		}

		internal string[] _p_DodajEpit_DaneLogowania_Birthday_Validate()
		{
			List<string> list = new List<string>();
			bool flag = AWizard.EMPTY(this._p_DodajEpit_DaneLogowania_Birthday);
			if (flag)
			{
				list.Add("Należy podać datę urodzenia");
			}
			return list.ToArray();
		}

		internal string[] _p_DodajEpit_DaneLogowania_IncomePrevYear_Validate()
		{
			List<string> list = new List<string>();
			// A value of 0 or below fails; the two amounts that follow use the same rule.
			bool flag = !(this._p_DodajEpit_DaneLogowania_IncomePrevYear > 0M);
			if (flag)
			{
				list.Add("Wpisz kwotę większą od 0 (zera)");
			}
			return list.ToArray();
		}

		internal string[] _p_DodajEpit_DaneLogowania_IncomeThisYear_Validate()
		{
			List<string> list = new List<string>();
			bool flag = !(this._p_DodajEpit_DaneLogowania_IncomeThisYear > 0M);
			if (flag)
			{
				list.Add("Wpisz kwotę większą od 0 (zera)");
			}
			return list.ToArray();
		}

		internal string[] _p_DodajEpit_DaneLogowania_TaxReturn_Validate()
		{
			List<string> list = new List<string>();
			bool flag = !(this._p_DodajEpit_DaneLogowania_TaxReturn > 0M);
			if (flag)
			{
				list.Add("Wpisz kwotę większą od 0 (zera)");
			}
			return list.ToArray();
		}
	}
}
