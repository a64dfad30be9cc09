/*
 * Backs the PITD page of an attachment sub-wizard. It builds three question groups from state held
 * on the owning Wizard_SubWizardDaneOsoboweZalacznikDodanie and writes edits back into that
 * wizard's fields. SetValue normalizes the input, stores it, clears the shared cache and returns
 * every group and answer with its validation result, so the caller can redraw groups whose
 * visibility changed. Next validates the visible personal-data fields and moves the shared wizard
 * forward only when none of them reports an error. Back and EnableEdit forward to the same shared
 * wizard.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
	public class QuestionForm_SubWizardDaneOsoboweZalacznikDodanie_PITD : AQuestionForm
	{
		/// <summary>
		/// Owning sub-wizard: all reads and writes on this form go through its fields, and its
		/// _wizards member supplies the shared cache and navigation.
		/// </summary>
		private Wizard_SubWizardDaneOsoboweZalacznikDodanie _wizard;

		/// <summary>
		/// Backing store for Enabled; it is set from outside and not changed anywhere else in this
		/// class.
		/// </summary>
		private bool _enabled;

		public QuestionForm_SubWizardDaneOsoboweZalacznikDodanie_PITD(
			Wizard_SubWizardDaneOsoboweZalacznikDodanie wizard)
		{
			this._wizard = wizard;
		}

		public override AWizard Parent
		{
			get
			{
				return this._wizard;
			}
		}

		/// <summary>
		/// Builds three groups in a fixed order: the checkbox group, the NIP/PESEL radio pair, then
		/// the six-field personal-data group. The visibility of the last two comes from the
		/// wizard's P_..._Visible properties, so the layout follows the checkbox and radio state
		/// already stored.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> list = new List<QuestionDefinition>(3);
			QuestionDefinition questionDefinition = new QuestionDefinition("DaneOsobowe", "Dane osobowe należy wprowadzać w formularzu głównym. Zostaną one automatycznie wpisane do załączników.", "", 1);
			// Help text comes from the field's wrapper when one exists and is null otherwise; the
			// same wrapper-or-null pattern is used for help and validation throughout this class.
			questionDefinition.AddAnswer(new AnswerDefinition("DaneOsobowe:2_MałżonekDodany", this._wizard._p_PITD_DaneOsobowe_2_MalzonekDodany.ToString(), "chcę uzupełnić dane osobowe małżonka", AnswerType.Checkbox, (this._wizard._p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper.GetHelp(), false, true));
			list.Add(questionDefinition);
			questionDefinition = new QuestionDefinition("DaneOsoboweNIPPESEL", "", "", this._wizard.P_DaneOsoboweNIPPESEL_Visible, 1);
			// Both radio answers are derived from the one enum field, so at most one of them shows
			// "true" at a time.
			questionDefinition.AddAnswer(new AnswerDefinition("2_MałżonekCheck:NIP", (this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck == MalzonekDodany.NIP) ? "true" : "false", "NIP", AnswerType.Radio, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("2_MałżonekCheck:Pesel", (this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck == MalzonekDodany.Pesel) ? "true" : "false", "PESEL", AnswerType.Radio, "", false, true));
			list.Add(questionDefinition);
			questionDefinition = new QuestionDefinition("DaneOsoboweWprowadzenie", "Uzupełnij dane osobowe małżonka", "", this._wizard.P_DaneOsoboweWprowadzenie_Visible, 6);
			questionDefinition.AddAnswer(new AnswerDefinition("DaneOsoboweWprowadzenie:2_NIP", this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_NIP, "NIP:", AnswerType.Text, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("DaneOsoboweWprowadzenie:2_Pesel", this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_Pesel, "PESEL:", AnswerType.Text, "", false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("DaneOsoboweWprowadzenie:7_NAZWISKO", this._wizard._p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO, "Nazwisko:", AnswerType.Text, (this._wizard._p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper.GetHelp(), false, true));
			questionDefinition.AddAnswer(new AnswerDefinition("DaneOsoboweWprowadzenie:8_IMIE", this._wizard._p_PITD_DaneOsoboweWprowadzenie_8_IMIE, "Imię:", AnswerType.Text, (this._wizard._p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper.GetHelp(), false, true));
			// The PESEL-derived birth date is displayed but has no branch in SetValue, so writing
			// it throws FieldNotFoundException. Dates are rendered with the dd-mm-yyyy field
			// format.
			questionDefinition.AddAnswer(new AnswerDefinition("DaneOsoboweWprowadzenie:9_DATAPESEL", this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL.ToString(FieldType.Date_dd_mm_yyyy), "Data urodzenia z numeru Pesel:", AnswerType.DateTime, "", false, false));
			questionDefinition.AddAnswer(new AnswerDefinition("DaneOsoboweWprowadzenie:9_DATA", this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATA.ToString(FieldType.Date_dd_mm_yyyy), "Data urodzenia:", AnswerType.DateTime, "", false, true));
			list.Add(questionDefinition);
			return list;
		}

		/// <summary>
		/// Routes one edited answer, by its full name, to the matching wizard field. An unknown
		/// name throws FieldNotFoundException before the cache is cleared or anything is returned.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Every value is upper-cased with Polish culture and then trimmed, so names and IDs
			// are stored in capitals. This also turns "true"/"false" into "TRUE"/"FALSE", which is
			// what the radio branches compare against. A null value throws here.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			string a = name;
			bool flag = a == "DaneOsobowe:2_MałżonekDodany";
			if (flag)
			{
				// bool.Parse accepts TRUE or FALSE in any case; empty or other text throws
				// FormatException and leaves the field unchanged.
				this._wizard._p_PITD_DaneOsobowe_2_MalzonekDodany = bool.Parse(value);
			}
			else
			{
				bool flag2 = a == "2_MałżonekCheck:NIP";
				if (flag2)
				{
					// NIP radio: empty or "TRUE" selects NIP, and anything else (for example
					// "FALSE") selects Pesel, so unticking NIP flips the choice to PESEL.
					int num = (value == "") ? 0 : ((value == "TRUE") ? 0 : 1);
					switch (num)
					{
						default:
							this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck = MalzonekDodany.NIP;
							break;
						case 1:
							this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck = MalzonekDodany.Pesel;
							break;
					}
				}
				else
				{
					bool flag3 = a == "2_MałżonekCheck:Pesel";
					if (flag3)
					{
						// The Pesel radio mirrors the NIP one: only "TRUE" selects Pesel, while
						// "FALSE" or empty falls to the default branch and selects NIP.
						int num = (value == "") ? 0 : ((value == "TRUE") ? 1 : 0);
						switch (num)
						{
							default:
								this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck = MalzonekDodany.NIP;
								break;
							case 1:
								this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck = MalzonekDodany.Pesel;
								break;
						}
					}
					else
					{
						bool flag4 = a == "DaneOsoboweWprowadzenie:2_NIP";
						if (flag4)
						{
							this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_NIP = value;
						}
						else
						{
							bool flag5 = a == "DaneOsoboweWprowadzenie:2_Pesel";
							if (flag5)
							{
								this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_Pesel = value;
							}
							else
							{
								bool flag6 = a == "DaneOsoboweWprowadzenie:7_NAZWISKO";
								if (flag6)
								{
									this._wizard._p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO = value;
								}
								else
								{
									bool flag7 = a == "DaneOsoboweWprowadzenie:8_IMIE";
									if (flag7)
									{
										this._wizard._p_PITD_DaneOsoboweWprowadzenie_8_IMIE = value;
									}
									else
									{
										bool flag8 = a == "DaneOsoboweWprowadzenie:9_DATA";
										if (!flag8)
										{
											throw new FieldNotFoundException(name, this);
										}
										// Only reached for 9_DATA, because every unmatched name
										// has already thrown above; the text is parsed with the
										// dd-mm-yyyy field format.
										this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATA = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy);
									}
								}
							}
						}
					}
				}
			}
			// Runs only after a known name was stored. The shared cache is cleared before the
			// update list is read back from the wizard.
			this._wizard._wizards.ClearCache();
			// Every group flag and answer is returned, whichever one changed, because the checkbox
			// and radio edits can change which groups are visible. Each answer entry carries the
			// stored value and its wrapper's Validate result, or null when there is no wrapper.
			return new List<AnswerUpdate>(11)
			{
				new AnswerUpdate("DaneOsobowe"),
				new AnswerUpdate("DaneOsobowe:2_MałżonekDodany", this._wizard._p_PITD_DaneOsobowe_2_MalzonekDodany.ToString(), (this._wizard._p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsobowe_2_MalzonekDodany_Wrapper.Validate()),
				new AnswerUpdate("DaneOsoboweNIPPESEL", this._wizard.P_DaneOsoboweNIPPESEL_Visible),
				new AnswerUpdate("2_MałżonekCheck:NIP", (this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck == MalzonekDodany.NIP) ? "true" : "false", (this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper.Validate()),
				new AnswerUpdate("2_MałżonekCheck:Pesel", (this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck == MalzonekDodany.Pesel) ? "true" : "false", (this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweNIPPESEL_2_MalzonekCheck_Wrapper.Validate()),
				new AnswerUpdate("DaneOsoboweWprowadzenie", this._wizard.P_DaneOsoboweWprowadzenie_Visible),
				new AnswerUpdate("DaneOsoboweWprowadzenie:2_NIP", this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_NIP, (this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper.Validate()),
				new AnswerUpdate("DaneOsoboweWprowadzenie:2_Pesel", this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_Pesel, (this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper.Validate()),
				new AnswerUpdate("DaneOsoboweWprowadzenie:7_NAZWISKO", this._wizard._p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO, (this._wizard._p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper.Validate()),
				new AnswerUpdate("DaneOsoboweWprowadzenie:8_IMIE", this._wizard._p_PITD_DaneOsoboweWprowadzenie_8_IMIE, (this._wizard._p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper.Validate()),
				new AnswerUpdate("DaneOsoboweWprowadzenie:9_DATAPESEL", this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL.ToString(FieldType.Date_dd_mm_yyyy), (this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATAPESEL_Wrapper.Validate()),
				new AnswerUpdate("DaneOsoboweWprowadzenie:9_DATA", this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATA.ToString(FieldType.Date_dd_mm_yyyy), (this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper.Validate())
			};
		}

		/// <summary>
		/// This form serves no user values, so any name throws.
		/// </summary>
		public override string GetUserValue(string name)
		{
			throw new FieldNotFoundException(name, this);
		}

		/// <summary>
		/// This form has no sub-wizard buttons, so any field name throws.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		public override string Name
		{
			get
			{
				return "PITD";
			}
		}

		public override bool Enabled
		{
			get
			{
				return this._enabled;
			}
			set
			{
				this._enabled = value;
			}
		}

		public override bool Clicked
		{
			get
			{
				// True only when this instance is the shared wizard's current class model,
				// compared with ==.
				return this == this._wizard._wizards.GetCurrentClassModel();
			}
		}

		/// <summary>
		/// Returns a map from field name to errors when a visible field fails, and then does not
		/// navigate. When everything passes, it advances the shared wizard and returns null.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> dictionary = new Dictionary<string, string>();
			// Each of the five checks re-reads the same visibility flag, so when the personal-data
			// group is hidden none of its fields are validated and Next advances straight away.
			// The checkbox, the radio choice and 9_DATAPESEL are not validated here.
			bool p_DaneOsoboweWprowadzenie_Visible = this._wizard.P_DaneOsoboweWprowadzenie_Visible;
			if (p_DaneOsoboweWprowadzenie_Visible)
			{
				// AddValidateResult receives null when the field has no wrapper; what it records
				// for null or for an empty array is decided in the base class.
				base.AddValidateResult(dictionary, "DaneOsoboweWprowadzenie:2_NIP", (this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_NIP_Wrapper.Validate());
			}
			bool p_DaneOsoboweWprowadzenie_Visible2 = this._wizard.P_DaneOsoboweWprowadzenie_Visible;
			if (p_DaneOsoboweWprowadzenie_Visible2)
			{
				base.AddValidateResult(dictionary, "DaneOsoboweWprowadzenie:2_Pesel", (this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_2_Pesel_Wrapper.Validate());
			}
			bool p_DaneOsoboweWprowadzenie_Visible3 = this._wizard.P_DaneOsoboweWprowadzenie_Visible;
			if (p_DaneOsoboweWprowadzenie_Visible3)
			{
				base.AddValidateResult(dictionary, "DaneOsoboweWprowadzenie:7_NAZWISKO", (this._wizard._p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_7_NAZWISKO_Wrapper.Validate());
			}
			bool p_DaneOsoboweWprowadzenie_Visible4 = this._wizard.P_DaneOsoboweWprowadzenie_Visible;
			if (p_DaneOsoboweWprowadzenie_Visible4)
			{
				base.AddValidateResult(dictionary, "DaneOsoboweWprowadzenie:8_IMIE", (this._wizard._p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_8_IMIE_Wrapper.Validate());
			}
			bool p_DaneOsoboweWprowadzenie_Visible5 = this._wizard.P_DaneOsoboweWprowadzenie_Visible;
			if (p_DaneOsoboweWprowadzenie_Visible5)
			{
				base.AddValidateResult(dictionary, "DaneOsoboweWprowadzenie:9_DATA", (this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper == null) ? null : this._wizard._p_PITD_DaneOsoboweWprowadzenie_9_DATA_Wrapper.Validate());
			}
			bool flag = dictionary.Count > 0;
			Dictionary<string, string> result;
			if (flag)
			{
				result = dictionary;
			}
			else
			{
				// Advances only on a clean pass, passing the customization through unchanged.
				this._wizard._wizards.Next(customization);
				result = null;
			}
			return result;
		}

		public override void Back()
		{
			// Runs no validation and hands straight to the shared wizard.
			this._wizard._wizards.Back();
		}

		public override bool EnableEditAvailable
		{
			get
			{
				// Reported as unavailable, while EnableEdit below still forwards to the shared
				// wizard when it is called.
				return false;
			}
		}

		public override void EnableEdit()
		{
			this._wizard._wizards.EnableEdit();
		}
	}
}
