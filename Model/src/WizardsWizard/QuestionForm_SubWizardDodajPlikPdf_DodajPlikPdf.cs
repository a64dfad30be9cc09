/*
 * Presents the single page of a sub-wizard for loading a PDF tax document: a file picker, a
 * password box and a button that starts reading the file. Field values live on the owning
 * Wizard_SubWizardDodajPlikPdf. Each SetValue stores its value there, clears the shared cache and
 * returns fresh values, visibility and validation for every answer. A button press is forwarded to
 * the wizard's FormInput. The recognised result comes back through SetOcrResponse, which adds a
 * form page for it and then resets the sub-wizard model.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using Common.WebService.Model.Ocr;

namespace Model.WizardsWizard
{
	public class QuestionForm_SubWizardDodajPlikPdf_DodajPlikPdf : AQuestionForm, IOcrQuestionForm
	{
	    #region Wizardy
        private Wizard_SubWizardDodajPlikPdf _wizard;
        #endregion

		#region Enabled
		private bool _enabled;
		#endregion
		#region Rodzaj
		/// <summary>
		/// The kind depends on whether the owning wizard is Wizard_SMelsarel, which decides where
		/// the recognised form is attached.
		/// </summary>
		public Rodzaj Rodzaj => _wizard.BaseWizard is Wizard_SMelsarel ? Rodzaj.Melsarel : Rodzaj.Malzonek;
		#endregion
		#region SetOcrResponse

		/// <summary>
		/// Reads the current class model before the sub-wizard model is reset to null, and passes
		/// it on as an AQuestionForm; if the model is of another type, the cast yields null. The
		/// page is added with OCR as the data source, together with the response's form name,
		/// result and document reference.
		/// </summary>
		public void SetOcrResponse(OcrResponse response)
		{
			AQuestionForm answer = _wizard.WizardWizard.GetCurrentClassModel() as AQuestionForm;
			_wizard.WizardWizard.FormInput.AddWizardFormPageAndEdit(Rodzaj, answer, response.FormName, response.Result, ZrodloDanych.OCR, response.DocumentReference);
			_wizard.WizardWizard.SetCurrentSubWizardModel(null);
		}

		#endregion
		#region GetAddedForms

		public IEnumerable<AddedForms> GetAddedForms() => null;

		#endregion
		#region constructors
		public QuestionForm_SubWizardDodajPlikPdf_DodajPlikPdf(Wizard_SubWizardDodajPlikPdf wizard)
		{
			_wizard = wizard;
		}
		#endregion

		#region AQuestionForm
		public override AWizard Parent => _wizard;

		/// <summary>
		/// Builds one question of type SubWizardWithoutNext. The password and button answers take
		/// their visibility from the wizard at the moment of the call, so the password box appears
		/// only for a selected file that is detected as password-protected.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			var result = new List<QuestionDefinition>(1);
			var qd_0 = new QuestionDefinition(
				@"DodajPlikPdf",
				@"Dodaj plik PDF do rozliczenia podatkowego:",
				@"",
				(int)QuestionDefinitionType.SubWizardWithoutNext
			);
			qd_0.AddAnswer(new AnswerDefinition(
				@"DodajPlikPdf:SourceFile",
				_wizard._p_DodajPlikPdf_DodajPlikPdf_SourceFile,
				@"Otwórz plik PDF",
				AnswerType.FileDialog,
				@"",
				false,
				true
			).SetFileFilter(@"Pliki z deklaracją podatkową PIT-11, PIT-8C lub PIT-40A/11A w formacie PDF|*.pdf;*.ps;*.eps;*.epsf"));
			qd_0.AddAnswer(new AnswerDefinition(
				@"DodajPlikPdf:Password",
				_wizard._p_DodajPlikPdf_DodajPlikPdf_Password,
				@"Podaj hasło do otwarcia pliku PDF:",
				AnswerType.Text,
				@"",
				_wizard.P_DodajPlikPdf_Password_Visible,
				false,
				true
			));
			qd_0.AddAnswer(new AnswerDefinition(
				@"DodajPlikPdf:Perform",
				string.Empty,
				@"Wczytaj zawartość pliku",
				AnswerType.Button,
				@"",
				_wizard.P_DodajPlikPdf_Perform_Visible,
				true,
				true
			));
			result.Add(qd_0);

			return result;
		}

		/// <summary>
		/// The file and password cases store their value and then jump to the button case, so every
		/// change produces the same four updates; the button case itself stores nothing. Validating
		/// the button reads and clears the wizard's pending message, so a stored error is reported
		/// in this response only. Any other name throws FieldNotFoundException.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			switch (name)
			{
				#region _p_DodajPlikPdf_DodajPlikPdf
				case "DodajPlikPdf:SourceFile": 
					_wizard._p_DodajPlikPdf_DodajPlikPdf_SourceFile = value;
					goto case "DodajPlikPdf:Perform";
				case "DodajPlikPdf:Password": 
					_wizard._p_DodajPlikPdf_DodajPlikPdf_Password = value;
					goto case "DodajPlikPdf:Perform";
				case "DodajPlikPdf:Perform":
                    _wizard._wizards.ClearCache();
					var ret_0 = new List<AnswerUpdate>(4);
					ret_0.Add(new AnswerUpdate(@"DodajPlikPdf"));
					ret_0.Add(new AnswerUpdate(@"DodajPlikPdf:SourceFile",	_wizard._p_DodajPlikPdf_DodajPlikPdf_SourceFile,	_wizard._p_DodajPlikPdf_DodajPlikPdf_SourceFile_Validate()));
					ret_0.Add(new AnswerUpdate(@"DodajPlikPdf:Password",	_wizard._p_DodajPlikPdf_DodajPlikPdf_Password,	            _wizard.P_DodajPlikPdf_Password_Visible,	    _wizard._p_DodajPlikPdf_DodajPlikPdf_Password_Validate()));
					ret_0.Add(new AnswerUpdate(@"DodajPlikPdf:Perform",	string.Empty,	_wizard.P_DodajPlikPdf_Perform_Visible,	_wizard._p_DodajPlikPdf_DodajPlikPdf_Perform_Validate()));
                    return ret_0;
				#endregion
				default:
					throw new FieldNotFoundException(name, this);
			}
		}

		/// <summary>
		/// This form keeps no raw user text, so every name throws.
		/// </summary>
		public override string GetUserValue(string name)
		{
			throw new FieldNotFoundException(name, this);
		}

		/// <summary>
		/// Only the button is a click target; it is handed to FormInput.ButtonClick together with
		/// this form.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				case "DodajPlikPdf:Perform":
					_wizard.WizardWizard.FormInput.ButtonClick(this, field);
					break;
				default:
					throw new FieldNotFoundException(field, this);
			}
		}
		public override string Name => @"DodajPlikPdf";
		public override bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}
		/// <summary>
		/// True while this form is the wizard's current class model.
		/// </summary>
		public override bool Clicked => _wizard._wizards.GetCurrentClassModel() == this;

		/// <summary>
		/// Collects errors for the file, and for the password only while the password box is
		/// visible. With any error recorded, the dictionary is returned and the wizard stays put;
		/// otherwise the wizard advances and null is returned.
		/// </summary>
		public override Dictionary<string, string> Next(Customization customization)
		{
			Dictionary<string, string> cValueDict = new Dictionary<string, string>();
			AddValidateResult(cValueDict, @"DodajPlikPdf:SourceFile", _wizard._p_DodajPlikPdf_DodajPlikPdf_SourceFile_Validate());
			if (_wizard.P_DodajPlikPdf_Password_Visible)
			{
				AddValidateResult(cValueDict, @"DodajPlikPdf:Password", _wizard._p_DodajPlikPdf_DodajPlikPdf_Password_Validate());
			}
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
