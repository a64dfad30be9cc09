/*
 * Shows a single page where the user enters a deduction amount next to the amount that can be
 * deducted, both labelled with text built by the owning Wizard_SubWizardDzialalnoscOdliczenia.
 * Values are read and written through the wizard's properties, which forward to wrapper objects
 * supplied from outside. SetValue accepts only the amount and stores both its parsed and raw
 * forms. It then clears the shared cache and returns updated values and validation for the
 * question and both answers.
 */
using Common;
using Common.Custom;
using Common.Forms;
using System;
using Common.Wizards;
using System.Collections.Generic;
using System.Globalization;
using System.ComponentModel.Design;
using Common.WebService.Model.Ocr;

namespace Model.WizardsWizard
{
	public class QuestionForm_SubWizardDzialalnoscOdliczenia_Dzialalnosc : AQuestionForm
	{
	    #region Wizardy
        private Wizard_SubWizardDzialalnoscOdliczenia _wizard;
        #endregion

		#region Enabled
		private bool _enabled;
		#endregion

		#region constructors
		public QuestionForm_SubWizardDzialalnoscOdliczenia_Dzialalnosc(Wizard_SubWizardDzialalnoscOdliczenia wizard)
		{
			_wizard = wizard;
		}
		#endregion

		#region AQuestionForm
		public override AWizard Parent => _wizard;

		/// <summary>
		/// Builds one question of type Normal with two decimal answers: the editable amount and the
		/// deductible total. Each takes its help text from its wrapper, and the help is null when
		/// the wrapper is absent.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			var result = new List<QuestionDefinition>(1);
			var qd_0 = new QuestionDefinition(
				@"Odliczenie",
				_wizard.P_Odliczenie_DisplayText,
				@"",
				(int)QuestionDefinitionType.Normal
			);
			qd_0.AddAnswer(new AnswerDefinition(
				@"Odliczenie:Kwota",
				_wizard._p_Dzialalnosc_Odliczenie_Kwota.ToString(FieldType.GenericNumber),
				_wizard.P_Odliczenie_Kwota_DisplayText,
				AnswerType.Decimal,
				_wizard._p_Dzialalnosc_Odliczenie_Kwota_Wrapper?.GetHelp(),
				false,
				true
			));
			qd_0.AddAnswer(new AnswerDefinition(
				@"Odliczenie:Suma",
				_wizard._p_Dzialalnosc_Odliczenie_Suma.ToString(FieldType.GenericNumber),
				_wizard.P_Odliczenie_Suma_DisplayText,
				AnswerType.Decimal,
				_wizard._p_Dzialalnosc_Odliczenie_Suma_Wrapper?.GetHelp(),
				false,
				false
			));
			result.Add(qd_0);

			return result;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
            // Every incoming value is uppercased with Polish culture rules and trimmed before the
            // name is checked, so a null value throws here; for example " 12,50 " is stored as
            // "12,50".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case "Odliczenie:Kwota":
                    // The parsed number and the cleaned text are kept separately; GetUserValue
                    // returns the text.
                    _wizard._p_Dzialalnosc_Odliczenie_Kwota = new NullableDecimal(FieldType.GenericNumber, value);
                    _wizard._p_Dzialalnosc_Odliczenie_Kwota_user = value;
					break;
				default:
					throw new FieldNotFoundException(name, this);
			}
            _wizard._wizards.ClearCache();
			var ret_0 = new List<AnswerUpdate>(6);
			ret_0.Add(new AnswerUpdate(@"Odliczenie"));
			// The read-only total is sent back with every change, alongside the amount.
			ret_0.Add(new AnswerUpdate(@"Odliczenie:Kwota", _wizard._p_Dzialalnosc_Odliczenie_Kwota.ToString(FieldType.GenericNumber), _wizard._p_Dzialalnosc_Odliczenie_Kwota_Wrapper?.Validate()));
			ret_0.Add(new AnswerUpdate(@"Odliczenie:Suma", _wizard._p_Dzialalnosc_Odliczenie_Suma.ToString(FieldType.GenericNumber), _wizard._p_Dzialalnosc_Odliczenie_Suma_Wrapper?.Validate()));

            return ret_0;
		}

		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case "Odliczenie:Kwota":
					return _wizard._p_Dzialalnosc_Odliczenie_Kwota_user;
				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// The page has no buttons, so every field throws.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				default:
					throw new FieldNotFoundException(field, this);
			}
		}
		public override string Name => @"Dzialalnosc";
		public override bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}
		public override bool Clicked => _wizard._wizards.GetCurrentClassModel() == this;

		/// <summary>
		/// Only the amount is validated, so the read-only total never blocks moving on. If the
		/// amount's wrapper is null, Validate is skipped and null is passed to AddValidateResult.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> cValueDict = new Dictionary<string, string>();
			AddValidateResult(cValueDict, @"Odliczenie:Kwota", _wizard._p_Dzialalnosc_Odliczenie_Kwota_Wrapper?.Validate());
			if (cValueDict.Count > 0)
			{
				return cValueDict;
			}
			else
			{
				_wizard._wizards.Next(customization);
			}
			return null;
		}
		public override void Back()
		{
			_wizard._wizards.Back();
		}
		public override bool EnableEditAvailable => false;
		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
		#endregion
	}
}
