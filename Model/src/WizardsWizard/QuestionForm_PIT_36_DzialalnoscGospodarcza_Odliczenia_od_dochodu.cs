/*
 * Presents one step of the PIT-36 business-activity wizard that collects income deductions for two
 * groups, melsarel and spouse, with six amounts each. GetQuestionForm reads the current amounts
 * and visibility flags from the owning Wizard_PIT_36_DzialalnoscGospodarcza and builds two
 * questions whose answers are marked as sub-wizard fields. These answers are not typed in by name:
 * SetValue and GetUserValue reject every name. A click on an answer goes to SubWizardClick, which
 * installs a Wizard_SubWizardDzialalnoscOdliczenia bound by lambdas to the matching PIT_36 fields.
 * Navigation, reopening for edit and the clicked state are all delegated to the shared
 * _wizard._wizards object.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;
using AW_PIT36 = Model.Forms.PIT_36;

namespace Model.WizardsWizard
{
	/// <summary>
	/// Holds no answer data of its own: everything except the enabled flag is read from, or written
	/// into, the wizard passed to the constructor.
	/// </summary>
	public class QuestionForm_PIT_36_DzialalnoscGospodarcza_Odliczenia_od_dochodu : Common.Wizards.AQuestionForm
	{
		/// <summary>
		/// Owning wizard. It supplies the displayed amounts, the visibility flags, the _p_PIT_36
		/// model edited by sub-wizards and the _wizards navigator. It is not reassigned in this
		/// class, and because the constructor does not check it, a null here only surfaces at the
		/// first member access.
		/// </summary>
		private Wizard_PIT_36_DzialalnoscGospodarcza _wizard;

		/// <summary>
		/// Raw flag as last set; the Enabled getter still masks it with Visible before anyone sees
		/// it.
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// Form for Odliczenia_od_dochodu class.
		/// </summary>
		/// <param name="wizard">Wizard class this form belongs to.</param>
		public QuestionForm_PIT_36_DzialalnoscGospodarcza_Odliczenia_od_dochodu(Wizard_PIT_36_DzialalnoscGospodarcza wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent
		{
			get
			{
				return _wizard;
			}
		}

		public override bool Visible
		{
			get
			{
				// The step is shown when at least one of its two questions is. For example, with
				// only the spouse flag true the step still appears, and GetQuestionForm then
				// returns the melsarel question with visible false.
				return _wizard.P_OdliczeniaOdDochodu_Visible ||
					_wizard.P_OdliczeniaOdDochoduMalzonek_Visible;
			}
		}

		/// <summary>
		/// List of fields in the question.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Capacity 2 matches the two questions added below. The order of questions and answers
			// here is the order the caller receives.
			var questionForm = new List<QuestionDefinition>(2);
			QuestionDefinition questionDefinition;
			// Each answer name has the form "question:number", and these strings must match the
			// case labels in SubWizardClick exactly, or a click on the answer throws
			// FieldNotFoundException. The melsarel answers use 214, 216, 218, 220, 222 and 226.
			// Each answer takes the wizard value, the _field_p_N help and the visibility flag with
			// the same N.
			questionForm.Add(questionDefinition = new QuestionDefinition(name: "OdliczeniaOdDochodu", displayText: "Podaj kwoty odliczeń od dochodu, objęte zwolnieniem, dotyczące melsarela, z tytułu:", help: "", visible: this._wizard.P_OdliczeniaOdDochodu_Visible, answersCount: 6));
			// The displayed value is the wizard's stored amount formatted with
			// FieldType.GenericNumber. Because the answer is flagged subWizardField, editing it
			// goes through SubWizardClick rather than SetValue.
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochodu:214", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_214.ToString(FieldType.GenericNumber), displayText: "Kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy (PIT/IP):", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_214.Help, visible: this._wizard.P_OdliczeniaOdDochodu_214_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochodu:216", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_216.ToString(FieldType.GenericNumber), displayText: "Kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_216.Help, visible: this._wizard.P_OdliczeniaOdDochodu_216_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochodu:218", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_218.ToString(FieldType.GenericNumber), displayText: "Kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodów ze sprzedaży produktów, na podstawie art. 26gb ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_218.Help, visible: this._wizard.P_OdliczeniaOdDochodu_218_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochodu:220", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_220.ToString(FieldType.GenericNumber), displayText: "Kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższe i naukę, na podstawie art. 26ha ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_220.Help, visible: this._wizard.P_OdliczeniaOdDochodu_220_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochodu:222", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_222.ToString(FieldType.GenericNumber), displayText: "Wydatków na nabycie terminala płatniczego oraz wydatków związanych z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_222.Help, visible: this._wizard.P_OdliczeniaOdDochodu_222_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochodu:226", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochodu_226.ToString(FieldType.GenericNumber), displayText: "Kosztów uzyskania przychodów poniesionych na robotyzację, na podstaie art. 52jb ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_226.Help, visible: this._wizard.P_OdliczeniaOdDochodu_226_Visible, subWizardField: true, editable: true));
			// The spouse question mirrors the first one with 215, 217, 219, 221, 223 and 227, each
			// one above its melsarel counterpart. Its visibility flag is separate, so either
			// question can be hidden alone.
			questionForm.Add(questionDefinition = new QuestionDefinition(name: "OdliczeniaOdDochoduMalzonek", displayText: "Podaj kwoty odliczeń od dochodu, objęte zwolnieniem, dotyczące małżonka, z tytułu:", help: "", visible: this._wizard.P_OdliczeniaOdDochoduMalzonek_Visible, answersCount: 6));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochoduMalzonek:215", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_215.ToString(FieldType.GenericNumber), displayText: "Kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy (PIT/IP):", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_215.Help, visible: this._wizard.P_OdliczeniaOdDochoduMalzonek_215_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochoduMalzonek:217", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_217.ToString(FieldType.GenericNumber), displayText: "Kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_217.Help, visible: this._wizard.P_OdliczeniaOdDochoduMalzonek_217_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochoduMalzonek:219", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_219.ToString(FieldType.GenericNumber), displayText: "Kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodów ze sprzedaży produktów, na podstawie art. 26gb ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_219.Help, visible: this._wizard.P_OdliczeniaOdDochoduMalzonek_219_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochoduMalzonek:221", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_221.ToString(FieldType.GenericNumber), displayText: "Kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższe i naukę, na podstawie art. 26ha ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_221.Help, visible: this._wizard.P_OdliczeniaOdDochoduMalzonek_221_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochoduMalzonek:223", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_223.ToString(FieldType.GenericNumber), displayText: "Wydatków na nabycie terminala płatniczego oraz wydatków związanych z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_223.Help, visible: this._wizard.P_OdliczeniaOdDochoduMalzonek_223_Visible, subWizardField: true, editable: true));
			questionDefinition.AddAnswer(new AnswerDefinition(name: "OdliczeniaOdDochoduMalzonek:227", value: _wizard._p_Odliczenia_od_dochodu_OdliczeniaOdDochoduMalzonek_227.ToString(FieldType.GenericNumber), displayText: "Kosztów uzyskania przychodów poniesionych na robotyzację, na podstaie art. 52jb ustawy:", answerType: AnswerType.Decimal, help: AW_PIT36._field_p_227.Help, visible: this._wizard.P_OdliczeniaOdDochoduMalzonek_227_Visible, subWizardField: true, editable: true));
			// A new list is built on every call, so each call reflects the wizard's values and
			// flags at that moment and nothing is cached between calls.
			return questionForm;
		}

		#region State

		/// <summary>
		/// No field of this step can be set by name: every call ends in FieldNotFoundException,
		/// because the answers are edited only through SubWizardClick.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			throw new FieldNotFoundException(name, this);
		}

		/// <summary>
		/// Likewise rejects every name; the values shown to the user come from GetQuestionForm
		/// instead.
		/// </summary>
		public override string GetUserValue(string name)
		{
			throw new FieldNotFoundException(name, this);
		}

		/// <summary>
		/// Opens the sub-wizard for one deduction line by handing a new
		/// Wizard_SubWizardDzialalnoscOdliczenia to _wizard._wizards.SetCurrentSubWizardModel.
		/// field must be one of the twelve answer names built in GetQuestionForm.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				case "OdliczeniaOdDochodu:214":
					// The read-write wrapper couples P_214_Kwota, its _p_214_Kwota_user
					// counterpart and the P_214_Kwota_Validate callback, and the read-only wrapper
					// exposes P_214 with its help text. The lambdas read _wizard._p_PIT_36 each
					// time they run, not when the sub-wizard is built, so they follow whichever
					// model object the wizard holds at that moment.
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_214_Kwota,
								value => _wizard._p_PIT_36.P_214_Kwota = value,
								() => _wizard._p_PIT_36._p_214_Kwota_user,
								value => _wizard._p_PIT_36._p_214_Kwota_user = value,
								() => _wizard._p_PIT_36.P_214_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_214,
								AW_PIT36._field_p_214.Help
							),
							"kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy",
							Rodzaj.Melsarel,
							_wizard._wizards
						)
					);
					// Each case ends after installing its sub-wizard. Nothing here waits for the
					// sub-wizard to finish; its edits reach PIT_36 through the setter lambdas
					// whenever it calls them.
					break;
				// Same construction as the 214 case, but bound to the 216 fields of PIT_36 and
				// their help text.
				case "OdliczeniaOdDochodu:216":
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_216_Kwota,
								value => _wizard._p_PIT_36.P_216_Kwota = value,
								() => _wizard._p_PIT_36._p_216_Kwota_user,
								value => _wizard._p_PIT_36._p_216_Kwota_user = value,
								() => _wizard._p_PIT_36.P_216_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_216,
								AW_PIT36._field_p_216.Help
							),
							"kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy",
							Rodzaj.Melsarel,
							_wizard._wizards
						)
					);
					break;
				// Same construction, bound to the 218 fields.
				case "OdliczeniaOdDochodu:218":
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_218_Kwota,
								value => _wizard._p_PIT_36.P_218_Kwota = value,
								() => _wizard._p_PIT_36._p_218_Kwota_user,
								value => _wizard._p_PIT_36._p_218_Kwota_user = value,
								() => _wizard._p_PIT_36.P_218_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_218,
								AW_PIT36._field_p_218.Help
							),
							"kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodów ze sprzedaży produktów, na podstawie art. 26gb ustawy",
							Rodzaj.Melsarel,
							_wizard._wizards
						)
					);
					break;
				// Same construction, bound to the 220 fields.
				case "OdliczeniaOdDochodu:220":
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_220_Kwota,
								value => _wizard._p_PIT_36.P_220_Kwota = value,
								() => _wizard._p_PIT_36._p_220_Kwota_user,
								value => _wizard._p_PIT_36._p_220_Kwota_user = value,
								() => _wizard._p_PIT_36.P_220_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_220,
								AW_PIT36._field_p_220.Help
							),
							"kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższę i naukę, na podstawie art. 26ha ustawy",
							Rodzaj.Melsarel,
							_wizard._wizards
						)
					);
					break;
				case "OdliczeniaOdDochodu:222":
					// Unlike the other cases, this one passes a sixth argument to the read-write
					// wrapper: the help of _field_p_222_Kwota. The read-only wrapper still takes
					// the help of _field_p_222.
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_222_Kwota,
								value => _wizard._p_PIT_36.P_222_Kwota = value,
								() => _wizard._p_PIT_36._p_222_Kwota_user,
								value => _wizard._p_PIT_36._p_222_Kwota_user = value,
								() => _wizard._p_PIT_36.P_222_Kwota_Validate(),
								AW_PIT36._field_p_222_Kwota.Help
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_222,
								AW_PIT36._field_p_222.Help
							),
							"wydatków na nabycie terminala płatniczego oraz wydatków związancyh z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy",
							Rodzaj.Melsarel,
							_wizard._wizards
						)
					);
					break;
				// Last melsarel case. The numbering goes from 222 to 226 here, matching the
				// answers built in GetQuestionForm.
				case "OdliczeniaOdDochodu:226":
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_226_Kwota,
								value => _wizard._p_PIT_36.P_226_Kwota = value,
								() => _wizard._p_PIT_36._p_226_Kwota_user,
								value => _wizard._p_PIT_36._p_226_Kwota_user = value,
								() => _wizard._p_PIT_36.P_226_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_226,
								AW_PIT36._field_p_226.Help
							),
							"kosztów uzyskania przychodów poniesionych na robotyzację, na podstawie art. 52jb ustawy",
							Rodzaj.Melsarel,
							_wizard._wizards
						)
					);
					break;
				// From here on, the cases are the spouse's fields, and they use
				// Rodzaj.Malzonek instead of Rodzaj.Melsarel. The rest matches the taxpayer
				// case one number below.
				case "OdliczeniaOdDochoduMalzonek:215":
					// The descriptive text matches the 214 case; only the bound 215 fields and the
					// Rodzaj value distinguish the spouse sub-wizard.
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_215_Kwota,
								value => _wizard._p_PIT_36.P_215_Kwota = value,
								() => _wizard._p_PIT_36._p_215_Kwota_user,
								value => _wizard._p_PIT_36._p_215_Kwota_user = value,
								() => _wizard._p_PIT_36.P_215_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_215,
								AW_PIT36._field_p_215.Help
							),
							"kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy",
							Rodzaj.Malzonek,
							_wizard._wizards
						)
					);
					break;
				case "OdliczeniaOdDochoduMalzonek:217":
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_217_Kwota,
								value => _wizard._p_PIT_36.P_217_Kwota = value,
								() => _wizard._p_PIT_36._p_217_Kwota_user,
								value => _wizard._p_PIT_36._p_217_Kwota_user = value,
								() => _wizard._p_PIT_36.P_217_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_217,
								AW_PIT36._field_p_217.Help
							),
							"kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy",
							Rodzaj.Malzonek,
							_wizard._wizards
						)
					);
					break;
				case "OdliczeniaOdDochoduMalzonek:219":
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_219_Kwota,
								value => _wizard._p_PIT_36.P_219_Kwota = value,
								() => _wizard._p_PIT_36._p_219_Kwota_user,
								value => _wizard._p_PIT_36._p_219_Kwota_user = value,
								() => _wizard._p_PIT_36.P_219_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_219,
								AW_PIT36._field_p_219.Help
							),
							"kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodów ze sprzedaży produktów, na podstawie art. 26gb ustawy",
							Rodzaj.Malzonek,
							_wizard._wizards
						)
					);
					break;
				case "OdliczeniaOdDochoduMalzonek:221":
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_221_Kwota,
								value => _wizard._p_PIT_36.P_221_Kwota = value,
								() => _wizard._p_PIT_36._p_221_Kwota_user,
								value => _wizard._p_PIT_36._p_221_Kwota_user = value,
								() => _wizard._p_PIT_36.P_221_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_221,
								AW_PIT36._field_p_221.Help
							),
							"kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższę i naukę, na podstawie art. 26ha ustawy",
							Rodzaj.Malzonek,
							_wizard._wizards
						)
					);
					break;
				case "OdliczeniaOdDochoduMalzonek:223":
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_223_Kwota,
								value => _wizard._p_PIT_36.P_223_Kwota = value,
								() => _wizard._p_PIT_36._p_223_Kwota_user,
								value => _wizard._p_PIT_36._p_223_Kwota_user = value,
								() => _wizard._p_PIT_36.P_223_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_223,
								AW_PIT36._field_p_223.Help
							),
							"wydatków na nabycie terminala płatniczego oraz wydatków związancyh z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy",
							Rodzaj.Malzonek,
							_wizard._wizards
						)
					);
					break;
				// Final spouse case, paired with melsarel 226 in the same way that 215 is paired
				// with 214.
				case "OdliczeniaOdDochoduMalzonek:227":
					_wizard._wizards.SetCurrentSubWizardModel(
						new Wizard_SubWizardDzialalnoscOdliczenia(
							new NullableDecimalWrapper(
								() => _wizard._p_PIT_36.P_227_Kwota,
								value => _wizard._p_PIT_36.P_227_Kwota = value,
								() => _wizard._p_PIT_36._p_227_Kwota_user,
								value => _wizard._p_PIT_36._p_227_Kwota_user = value,
								() => _wizard._p_PIT_36.P_227_Kwota_Validate()
							),
							new NullableDecimalWrapperRead(
								() => _wizard._p_PIT_36.P_227,
								AW_PIT36._field_p_227.Help
							),
							"kosztów uzyskania przychodów poniesionych na robotyzację, na podstawie art. 52jb ustawy",
							Rodzaj.Malzonek,
							_wizard._wizards
						)
					);
					break;
				default:
					// Reached for any string not listed above, including a name that differs only
					// in letter case or spacing, because a switch on a string compares it exactly.
					throw new FieldNotFoundException(field, this);
			}
		}

		/// <summary>
		/// Fixed label of the step, independent of which questions are currently visible.
		/// </summary>
		public override string Name => "Odliczenia od dochodu";

		public override bool Enabled
		{
			get
			{
				// Both conditions are required. Setting Enabled to true while neither question is
				// visible still reads back false, and it turns true without another set once
				// either visibility flag becomes true.
				return _enabled && Visible;
			}
			set
			{
				// Only the raw flag is stored; visibility is evaluated again on every read of the
				// getter.
				_enabled = value;
			}
		}

		public override bool Clicked
		{
			get
			{
				// A reference comparison: the step counts as clicked only when this exact instance
				// is the current class model.
				return this == _wizard._wizards.GetCurrentClassModel();
			}
		}

		/// <summary>
		/// Move to the next question.
		/// </summary>
		public override Dictionary<string, string>? Next(Customization customization)
		{
			// The navigator decides where to move, using the given customization. This step always
			// returns null and gives the caller no dictionary.
			_wizard._wizards.Next(customization);
			return null;
		}

		/// <summary>
		/// Move to the previous question.
		/// </summary>
		public override void Back()
		{
			// Moving back is decided entirely by the shared navigator; this step keeps no position
			// of its own.
			_wizard._wizards.Back();
		}

		/// <summary>
		/// True, if previous forms can be edited.
		/// </summary>
		public override bool EnableEditAvailable
		{
			get
			{
				// Reports the navigator's setting, so the result does not depend on any state held
				// by this step.
				return _wizard._wizards.EnableEditAvailable;
			}
		}

		/// <summary>
		/// Reopen previous forms for edit.
		/// </summary>
		public override void EnableEdit()
		{
			// Passed straight to the shared navigator, which does the reopening. This step changes
			// none of its own state here.
			_wizard._wizards.EnableEdit();
		}

		#endregion
	}
}
