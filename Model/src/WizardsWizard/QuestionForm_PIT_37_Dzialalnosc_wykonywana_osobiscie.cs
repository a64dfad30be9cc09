/*
 * Runs one step of a wizard that collects yearly revenue, deductible costs and tax advances from
 * personally performed activity, in one group for the filer and one for the spouse. Every value
 * lives on the shared Wizard_PIT_37 object and its _p_PIT_37 form, and nothing is copied here:
 * GetQuestionForm reads those fields, SetValue writes them, and validation is taken from the form.
 * The two cost answers are filled in through a sub-wizard that SubWizardClick binds to the form
 * with getter and setter delegates. Next advances the shared wizard only when the visible answers
 * pass validation.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Wizards;
using Model.Forms;
using Model;
using Common.Forms;
namespace Model.WizardsWizard {
	/// <summary>
	/// A question-form step whose state is held entirely by the wizard passed to the constructor.
	/// Only the Enabled flag is kept on the instance.
	/// </summary>
	public class QuestionForm_PIT_37_Dzialalnosc_wykonywana_osobiscie : AQuestionForm {
		/// <summary>
		/// Every read and write in this class goes through this wizard, both its own fields and its
		/// _p_PIT_37 form and _wizards controller.
		/// </summary>
		private Wizard_PIT_37 _wizard;
		/// <summary>
		/// Holds only the value set through Enabled. The getter also masks it with Visible.
		/// </summary>
		private bool _enabled;

		public QuestionForm_PIT_37_Dzialalnosc_wykonywana_osobiscie(Wizard_PIT_37 wizard) {
			this._wizard = wizard;
		}

		public override AWizard Parent { get { return this._wizard; } }

		/// <summary>
		/// The step is shown when either group applies, so a filer-only return still shows it with
		/// the spouse group hidden.
		/// </summary>
		public override bool Visible { get { return this._wizard.P_DzialalnoscOsobista_Visible || this._wizard.P_DzialalnoscOsobistaMalzonek_Visible; } }

		public override IReadOnlyList<QuestionDefinition> GetQuestionForm() {
			// Capacity 2 matches the two question groups added below.
			List<QuestionDefinition> forms = new List<QuestionDefinition>(2);
			QuestionDefinition question;
			question = new QuestionDefinition("DzialalnoscOsobista", @"Podaj kwotę rocznych przychodów z działalności wykonywanej osobiście o której mowa w art. 13 pkt 2, 4-9 ustawy (w tym działalność artystyczna, literacka, naukowa, trenerska, prace społeczne i obywatelskie, przychody biegłych sądowych, wynagrodzenia zarządu, rady nadzorczej) - Melsarel", "", this._wizard.P_DzialalnoscOsobista_Visible, 3);
			// Values are shown with FieldType.Integer formatting even though the answer type is
			// Decimal. Compared with this revenue answer, the cost answer on the next line differs
			// only in its sixth argument, which is true. Its key is also the one that
			// SubWizardClick handles and SetValue rejects.
			question.AddAnswer(new AnswerDefinition("DzialalnoscOsobista:62", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_62.ToString(FieldType.Integer), @"Podaj sumę kwot przychodów: (PIT-11 poz. 54)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_62.Help, false, true));
			question.AddAnswer(new AnswerDefinition("DzialalnoscOsobista:63", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_63.ToString(FieldType.Integer), @"Podaj sumę kosztów uzyskania przychodów:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_63.Help, true, true));
			question.AddAnswer(new AnswerDefinition("DzialalnoscOsobista:66_zPIT11_Osobiscie", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_66_zPIT11_Osobiscie.ToString(FieldType.Integer), @"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 57)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_66_zPIT11_Osobiscie.Help, false, true));
			forms.Add(question);
			// Mirrors the filer group with the spouse's fields 99, 100 and 103. Its visibility
			// comes from the spouse flag alone.
			question = new QuestionDefinition("DzialalnoscOsobistaMalzonek", @"Podaj kwotę rocznych przychodów z działalności wykonywanej osobiście o której mowa w art. 13 pkt 2, 4-9 ustawy (w tym działalność artystyczna, literacka, naukowa, trenerska, prace społeczne i obywatelskie, przychody biegłych sądowych, wynagrodzenia zarządu, rady nadzorczej) - Małżonek", "", this._wizard.P_DzialalnoscOsobistaMalzonek_Visible, 3);
			question.AddAnswer(new AnswerDefinition("DzialalnoscOsobistaMalzonek:99", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_99.ToString(FieldType.Integer), @"Podaj sumę kwot przychodów: (PIT-11 poz. 54)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_99.Help, false, true));
			question.AddAnswer(new AnswerDefinition("DzialalnoscOsobistaMalzonek:100", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_100.ToString(FieldType.Integer), @"Podaj sumę kosztów uzyskania przychodów:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_100.Help, true, true));
			question.AddAnswer(new AnswerDefinition("DzialalnoscOsobistaMalzonek:103_zPIT11_Osobiscie", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_103_zPIT11_Osobiscie.ToString(FieldType.Integer), @"Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 57)", AnswerType.Decimal, Model.Forms.PIT_37._field_p_103_zPIT11_Osobiscie.Help, false, true));
			forms.Add(question);
			return forms;
		}

		/// <summary>
		/// Accepts typed input for the revenue and advance answers and returns the refreshed state
		/// of the whole step.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value) {
			// Input is trimmed and upper-cased with Polish culture before parsing, so " 1500 " is
			// stored as "1500". A null value throws here before any field changes.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			// Only four keys are accepted. The cost keys DzialalnoscOsobista:63 and
			// DzialalnoscOsobistaMalzonek:100 fall to the default and throw, because those totals
			// are set through SubWizardClick.
			switch (name) {
				case "DzialalnoscOsobista:62":
					// Each answer is stored twice: as a parsed NullableDecimal for the form's
					// calculations, and as the normalized text that GetUserValue echoes back.
					this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_62 = new NullableDecimal(FieldType.Integer, value);
					this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_62_user = value;
				break;
				case "DzialalnoscOsobista:66_zPIT11_Osobiscie":
					this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_66_zPIT11_Osobiscie = new NullableDecimal(FieldType.Integer, value);
					this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_66_zPIT11_Osobiscie_user = value;
				break;
				case "DzialalnoscOsobistaMalzonek:99":
					this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_99 = new NullableDecimal(FieldType.Integer, value);
					this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_99_user = value;
				break;
				case "DzialalnoscOsobistaMalzonek:103_zPIT11_Osobiscie":
					this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_103_zPIT11_Osobiscie = new NullableDecimal(FieldType.Integer, value);
					this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_103_zPIT11_Osobiscie_user = value;
				break;
				default: throw new FieldNotFoundException(name, this);
			}
			// Called after the write and before the reads below, so the visibility flags and
			// validations returned are taken from the new value.
			this._wizard._wizards.ClearCache();
			// Capacity 8 covers the two group visibility flags and the six answers.
			List<AnswerUpdate> updates = new List<AnswerUpdate>(8);
			// All eight updates are returned whatever key was set. This lets the caller refresh
			// both groups, including the cost totals and the visibility that a changed value may
			// affect.
			updates.Add(new AnswerUpdate("DzialalnoscOsobista", this._wizard.P_DzialalnoscOsobista_Visible));
			// Each answer update pairs the current formatted value with the form's validation
			// result for that field.
			updates.Add(new AnswerUpdate("DzialalnoscOsobista:62", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_62.ToString(FieldType.Integer), this._wizard._p_PIT_37.P_62_Validate()));
			updates.Add(new AnswerUpdate("DzialalnoscOsobista:63", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_63.ToString(FieldType.Integer), this._wizard._p_PIT_37.P_63_Validate()));
			updates.Add(new AnswerUpdate("DzialalnoscOsobista:66_zPIT11_Osobiscie", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_66_zPIT11_Osobiscie.ToString(FieldType.Integer), this._wizard._p_PIT_37.P_66_zPIT11_Osobiscie_Validate()));
			updates.Add(new AnswerUpdate("DzialalnoscOsobistaMalzonek", this._wizard.P_DzialalnoscOsobistaMalzonek_Visible));
			updates.Add(new AnswerUpdate("DzialalnoscOsobistaMalzonek:99", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_99.ToString(FieldType.Integer), this._wizard._p_PIT_37.P_99_Validate()));
			updates.Add(new AnswerUpdate("DzialalnoscOsobistaMalzonek:100", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_100.ToString(FieldType.Integer), this._wizard._p_PIT_37.P_100_Validate()));
			updates.Add(new AnswerUpdate("DzialalnoscOsobistaMalzonek:103_zPIT11_Osobiscie", this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_103_zPIT11_Osobiscie.ToString(FieldType.Integer), this._wizard._p_PIT_37.P_103_zPIT11_Osobiscie_Validate()));
			return updates;
		}

		/// <summary>
		/// Returns the normalized text last stored by SetValue for the same four keys. Asking for
		/// the cost keys throws, just as SetValue does.
		/// </summary>
		public override string GetUserValue(string name) {
			switch (name) {
				case "DzialalnoscOsobista:62": return this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_62_user;
				case "DzialalnoscOsobista:66_zPIT11_Osobiscie": return this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobista_66_zPIT11_Osobiscie_user;
				case "DzialalnoscOsobistaMalzonek:99": return this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_99_user;
				case "DzialalnoscOsobistaMalzonek:103_zPIT11_Osobiscie": return this._wizard._p_Dzialalnosc_wykonywana_osobiscie_DzialalnoscOsobistaMalzonek_103_zPIT11_Osobiscie_user;
				default: throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// Opens the cost breakdown sub-wizard for the filer's field 63 or the spouse's field 100.
		/// Each wrapper gets lambdas that capture this instance, so the sub-wizard reads and writes
		/// the live PIT_37 fields rather than copies.
		/// </summary>
		public override void SubWizardClick(string field) {
			switch (field) {
				case "DzialalnoscOsobista:63": {
					// The arguments come in a fixed order. First is the PIT-11 costs wrapper,
					// which also gets a label suffix and help text. Then come three amount
					// wrappers (social, boards, contracts), each followed by a BoolWrapper for its
					// limit flag. A null fills the eighth slot. Last come a read-only wrapper for
					// the P_63 total with its validation and help, and the shared wizard
					// controller.
					this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardKUPOsobiscie(
						new NullableDecimalWrapper(() => { return this._wizard._p_PIT_37.P_63_zPIT11; }, value => { this._wizard._p_PIT_37.P_63_zPIT11 = value; }, () => { return this._wizard._p_PIT_37._p_63_zPIT11_user; }, value => { this._wizard._p_PIT_37._p_63_zPIT11_user = value; }, " (PIT-11 poz. 55)", () => { return this._wizard._p_PIT_37.P_63_zPIT11_Validate(); }, Model.Forms.PIT_37._field_p_63_zPIT11.Help),
						new NullableDecimalWrapper(() => { return this._wizard._p_PIT_37.P_63_Spoleczne; }, value => { this._wizard._p_PIT_37.P_63_Spoleczne = value; }, () => { return this._wizard._p_PIT_37._p_63_Spoleczne_user; }, value => { this._wizard._p_PIT_37._p_63_Spoleczne_user = value; }, () => { return this._wizard._p_PIT_37.P_63_Spoleczne_Validate(); }),
						new BoolWrapper(() => { return this._wizard._p_PIT_37.P_63_SpoleczneLimit; }, value => { this._wizard._p_PIT_37.P_63_SpoleczneLimit = value; }),
						new NullableDecimalWrapper(() => { return this._wizard._p_PIT_37.P_63_Zarzady; }, value => { this._wizard._p_PIT_37.P_63_Zarzady = value; }, () => { return this._wizard._p_PIT_37._p_63_Zarzady_user; }, value => { this._wizard._p_PIT_37._p_63_Zarzady_user = value; }, () => { return this._wizard._p_PIT_37.P_63_Zarzady_Validate(); }),
						new BoolWrapper(() => { return this._wizard._p_PIT_37.P_63_ZarzadyLimit; }, value => { this._wizard._p_PIT_37.P_63_ZarzadyLimit = value; }),
						new NullableDecimalWrapper(() => { return this._wizard._p_PIT_37.P_63_Kontrakty; }, value => { this._wizard._p_PIT_37.P_63_Kontrakty = value; }, () => { return this._wizard._p_PIT_37._p_63_Kontrakty_user; }, value => { this._wizard._p_PIT_37._p_63_Kontrakty_user = value; }, () => { return this._wizard._p_PIT_37.P_63_Kontrakty_Validate(); }),
						new BoolWrapper(() => { return this._wizard._p_PIT_37.P_63_KontraktyLimit; }, value => { this._wizard._p_PIT_37.P_63_KontraktyLimit = value; }),
						null,
						new NullableDecimalWrapperRead(() => { return this._wizard._p_PIT_37.P_63; }, () => { return this._wizard._p_PIT_37.P_63_Validate(); }, Model.Forms.PIT_37._field_p_63.Help),
						this._wizard._wizards
					));
				}
				// The break sits after the block braces. Without it control would fall through,
				// which C# rejects.
				break;
				// Same argument order as the filer case, bound to the spouse's field-100
				// components and its P_100 total.
				case "DzialalnoscOsobistaMalzonek:100": {
					this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardKUPOsobiscie(
						new NullableDecimalWrapper(() => { return this._wizard._p_PIT_37.P_100_zPIT11; }, value => { this._wizard._p_PIT_37.P_100_zPIT11 = value; }, () => { return this._wizard._p_PIT_37._p_100_zPIT11_user; }, value => { this._wizard._p_PIT_37._p_100_zPIT11_user = value; }, " (PIT-11 poz. 55)", () => { return this._wizard._p_PIT_37.P_100_zPIT11_Validate(); }, Model.Forms.PIT_37._field_p_100_zPIT11.Help),
						new NullableDecimalWrapper(() => { return this._wizard._p_PIT_37.P_100_Spoleczne; }, value => { this._wizard._p_PIT_37.P_100_Spoleczne = value; }, () => { return this._wizard._p_PIT_37._p_100_Spoleczne_user; }, value => { this._wizard._p_PIT_37._p_100_Spoleczne_user = value; }, () => { return this._wizard._p_PIT_37.P_100_Spoleczne_Validate(); }),
						new BoolWrapper(() => { return this._wizard._p_PIT_37.P_100_SpoleczneLimit; }, value => { this._wizard._p_PIT_37.P_100_SpoleczneLimit = value; }),
						new NullableDecimalWrapper(() => { return this._wizard._p_PIT_37.P_100_Zarzady; }, value => { this._wizard._p_PIT_37.P_100_Zarzady = value; }, () => { return this._wizard._p_PIT_37._p_100_Zarzady_user; }, value => { this._wizard._p_PIT_37._p_100_Zarzady_user = value; }, () => { return this._wizard._p_PIT_37.P_100_Zarzady_Validate(); }),
						new BoolWrapper(() => { return this._wizard._p_PIT_37.P_100_ZarzadyLimit; }, value => { this._wizard._p_PIT_37.P_100_ZarzadyLimit = value; }),
						new NullableDecimalWrapper(() => { return this._wizard._p_PIT_37.P_100_Kontrakty; }, value => { this._wizard._p_PIT_37.P_100_Kontrakty = value; }, () => { return this._wizard._p_PIT_37._p_100_Kontrakty_user; }, value => { this._wizard._p_PIT_37._p_100_Kontrakty_user = value; }, () => { return this._wizard._p_PIT_37.P_100_Kontrakty_Validate(); }),
						new BoolWrapper(() => { return this._wizard._p_PIT_37.P_100_KontraktyLimit; }, value => { this._wizard._p_PIT_37.P_100_KontraktyLimit = value; }),
						null,
						new NullableDecimalWrapperRead(() => { return this._wizard._p_PIT_37.P_100; }, () => { return this._wizard._p_PIT_37.P_100_Validate(); }, Model.Forms.PIT_37._field_p_100.Help),
						this._wizard._wizards
					));
				}
				break;
				// Only the two cost keys open a sub-wizard. Any other field name throws.
				default: throw new FieldNotFoundException(field, this);
			}
		}
		/// <summary>
		/// Display title of the step.
		/// </summary>
		public override string Name { get { return "Działalność wykonywana osobiście"; } }

		/// <summary>
		/// A stored true still reads as false whenever neither group is visible, so a hidden step
		/// cannot report itself as enabled.
		/// </summary>
		public override bool Enabled { get { return this._enabled && this.Visible; } set { this._enabled = value; } }

		/// <summary>
		/// Uses reference identity, so only this exact instance counts as clicked when it is the
		/// controller's current model.
		/// </summary>
		public override bool Clicked {
			get {
				return object.ReferenceEquals(this, this._wizard._wizards.GetCurrentClassModel());
			}
		}

		/// <summary>
		/// Checks the three answers of each visible group, including the cost totals filled in
		/// through the sub-wizard. For example, with the filer visible and the spouse hidden, only
		/// 62, 63 and 66_zPIT11_Osobiscie are checked.
		/// </summary>
		public override Dictionary<string, string> Next(Common.Custom.Customization customization) {
			// Keyed by answer name. An entry here blocks moving to the next step.
			Dictionary<string, string> results = new Dictionary<string, string>();
			if (this._wizard.P_DzialalnoscOsobista_Visible) {
				this.AddValidateResult(results, "DzialalnoscOsobista:62", this._wizard._p_PIT_37.P_62_Validate());
			}
			if (this._wizard.P_DzialalnoscOsobista_Visible) {
				this.AddValidateResult(results, "DzialalnoscOsobista:63", this._wizard._p_PIT_37.P_63_Validate());
			}
			if (this._wizard.P_DzialalnoscOsobista_Visible) {
				this.AddValidateResult(results, "DzialalnoscOsobista:66_zPIT11_Osobiscie", this._wizard._p_PIT_37.P_66_zPIT11_Osobiscie_Validate());
			}
			if (this._wizard.P_DzialalnoscOsobistaMalzonek_Visible) {
				this.AddValidateResult(results, "DzialalnoscOsobistaMalzonek:99", this._wizard._p_PIT_37.P_99_Validate());
			}
			if (this._wizard.P_DzialalnoscOsobistaMalzonek_Visible) {
				this.AddValidateResult(results, "DzialalnoscOsobistaMalzonek:100", this._wizard._p_PIT_37.P_100_Validate());
			}
			if (this._wizard.P_DzialalnoscOsobistaMalzonek_Visible) {
				this.AddValidateResult(results, "DzialalnoscOsobistaMalzonek:103_zPIT11_Osobiscie", this._wizard._p_PIT_37.P_103_zPIT11_Osobiscie_Validate());
			}
			// If any validation added an entry, the errors are returned and the wizard stays on
			// this step. Otherwise the shared controller advances and null is returned.
			if (results.Count > 0) return results;
			this._wizard._wizards.Next(customization);
			return null;
		}

		/// <summary>
		/// Navigation back is left entirely to the shared controller. This step keeps no state that
		/// would need resetting.
		/// </summary>
		public override void Back() {
			this._wizard._wizards.Back();
		}

		/// <summary>
		/// Edit availability is read from the shared controller, so every step reports the same
		/// value.
		/// </summary>
		public override bool EnableEditAvailable { get { return this._wizard._wizards.EnableEditAvailable; } }

		/// <summary>
		/// Delegates to the shared controller. Nothing on this step changes here.
		/// </summary>
		public override void EnableEdit() {
			this._wizard._wizards.EnableEdit();
		}
	}
}
