/*
 * Drives one wizard page that collects a yearly amount. Every value lives on the owning
 * Wizard_SubWizardPIT28RyczaltWplacony rather than in the form. GetQuestionForm builds one
 * question with a checkbox and two currency text answers from the wizard's current values and
 * visibility flags. SetValue parses input for the checkbox or the manual amount, writes it into
 * the wizard, clears the shared cache and returns fresh values, visibility and validation for
 * every answer. Next holds navigation while a visible amount has a validation result, and
 * otherwise hands control to the shared wizard.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
	public class QuestionForm_SubWizardPIT28RyczaltWplacony_Ryczalt_wplacony : AQuestionForm
	{
		/// <summary>
		/// Owning sub-wizard; every answer value, user text and wrapper this page reads or writes
		/// lives on it.
		/// </summary>
		Wizard_SubWizardPIT28RyczaltWplacony _wizard;
		bool _enabled = false;

		public QuestionForm_SubWizardPIT28RyczaltWplacony_Ryczalt_wplacony( Wizard_SubWizardPIT28RyczaltWplacony wizard )
		{
			this._wizard = wizard;
		}
		public override AWizard Parent => _wizard;
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> result = new List<QuestionDefinition>( 1 );
			QuestionDefinition qDef;
			qDef = new QuestionDefinition(
				"KwotaRyczaltu",
				"Kwota wpłaconego ryczałtu",
				"",
				3
				);
			qDef.AddAnswer( new AnswerDefinition(
				"KwotaRyczaltu:SamOblicze",
				this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze.ToString(),
				"Samodzielnie podam kwotę wpłaconego ryczałtu za cały rok",
				AnswerType.Checkbox,
				( _wizard._p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze_Wrapper as BoolWrapperRead )?.GetHelp(),
				false,
				true
				) );
			qDef.AddAnswer( new AnswerDefinition(
				"KwotaRyczaltu:Recznie",
				this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Recznie.ToString(FieldType.Currency),
				"Kwota wpłaconego ryczałtu za cały rok:",
				AnswerType.Text,
				( _wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper as NullableDecimalWrapperRead )?.GetHelp(),
				this._wizard.P_KwotaRyczaltu_Recznie_Visible,
				false,
				true
				) );
			// SetValue has no case for KwotaRyczaltu:Automatycznie, so this answer is only read
			// from the wizard and writing it throws FieldNotFoundException.
			qDef.AddAnswer( new AnswerDefinition(
				"KwotaRyczaltu:Automatycznie",
				this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie.ToString(FieldType.Currency),
				"Kwota wpłaconego ryczałtu za cały rok:",
				AnswerType.Text,
				_wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie_Wrapper?.GetHelp(),
				this._wizard.P_KwotaRyczaltu_Automatycznie_Visible,
				false,
				false
				) );
			result.Add( qDef );
			return result;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue( string name, string value)
		{
			// Input is trimmed and uppercased with Polish casing before parsing, so " true "
			// reaches Boolean.Parse as "TRUE". Any text other than true or false makes
			// Boolean.Parse throw FormatException, and a null value throws here before the switch.
			value = value.ToUpper( CultureInfo.GetCultureInfo( "pl-PL" ) ).Trim();
			switch ( name )
			{
				case "KwotaRyczaltu:SamOblicze":
					this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze = Boolean.Parse(value);
					break;
				case "KwotaRyczaltu:Recznie":
					this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Recznie = new NullableDecimal(FieldType.Currency, value);
					// The stored user value is the normalized text, not the raw input: " 12,50 "
					// is kept as "12,50", and that is what GetUserValue later returns.
					this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_user = value;
					break;
				default:
					throw new FieldNotFoundException(name, this);
			}
			// Cleared after the write and before the updates below read the wizard's values and
			// visibility flags.
			this._wizard._wizards.ClearCache();
			List<AnswerUpdate> result = new List<AnswerUpdate>(4);
			// The header and all three answers are refreshed, not just the edited one, because
			// values and visibility are read anew from the wizard.
			result.Add( new AnswerUpdate( "KwotaRyczaltu" ) );
			result.Add( new AnswerUpdate(
				"KwotaRyczaltu:SamOblicze",
				this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze.ToString(),
				( _wizard._p_Ryczalt_wplacony_KwotaRyczaltu_SamOblicze_Wrapper as BoolWrapperRead )?.Validate()
				) );
			result.Add( new AnswerUpdate(
				"KwotaRyczaltu:Recznie",
				this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Recznie.ToString(FieldType.Currency),
				 this._wizard.P_KwotaRyczaltu_Recznie_Visible,
					( _wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper as NullableDecimalWrapperRead )?.Validate()
				) );
			result.Add( new AnswerUpdate(
				"KwotaRyczaltu:Automatycznie",
				this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie.ToString(FieldType.Currency),
				this._wizard.P_KwotaRyczaltu_Automatycznie_Visible,
				_wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie_Wrapper?.Validate()
				) );
			return result;
		}

		public override string GetUserValue( string name )
		{
			switch ( name )
			{
				// Only the manual amount keeps user text; the checkbox and the automatic amount
				// throw FieldNotFoundException here.
				case "KwotaRyczaltu:Recznie":
					return this._wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_user;
				default:
					throw new FieldNotFoundException( name, this );
			}
		}

		public override void SubWizardClick( string field )
		{
			throw new FieldNotFoundException( field, this );
		}

		public override string Name => "Ryczałt wpłacony";

		public override bool Enabled { get => this._enabled; set => this._enabled = value; }

		public override bool Clicked => this == this._wizard._wizards.GetCurrentClassModel();

		/// <summary>
		/// Only the amount answers that are currently visible are validated; the checkbox never is.
		/// A non-empty result is returned and stops navigation; otherwise the shared wizard
		/// advances and null is returned.
		/// </summary>
		public override Dictionary<string, string>? Next( Customization customization )
		{
			Dictionary<string, string> validated = new Dictionary<string, string>();
			if ( this._wizard.P_KwotaRyczaltu_Recznie_Visible ) this.AddValidateResult( validated, "KwotaRyczaltu:Recznie", ( _wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Recznie_Wrapper as NullableDecimalWrapperRead )?.Validate() ); ;
			if ( this._wizard.P_KwotaRyczaltu_Automatycznie_Visible) this.AddValidateResult( validated, "KwotaRyczaltu:Automatycznie", _wizard._p_Ryczalt_wplacony_KwotaRyczaltu_Automatycznie_Wrapper?.Validate() ); ;
			if ( validated.Count > 0 )
			{
				return validated;
			}
			this._wizard._wizards.Next( customization );
			return null;
		}

		public override void Back()
		{
			this._wizard._wizards.Back();
		}

		public override bool EnableEditAvailable => false;
		public override void EnableEdit()
		{
			this._wizard._wizards.EnableEdit();
		}
	}

}
