/*
 * Defines a sub-wizard for income and costs from działy specjalne, together with its single page
 * of two questions. The caller supplies eight value wrappers and the shared IInternalWizard. The
 * page writes only to the two NullableDecimalWrapper ones, income and costs. The six read-only
 * ones supply the DS and total amounts, the Rodzaj used in the prompts, and the CzyDS value that
 * decides visibility. The page's SetValue writes parsed and raw text through the wizard's
 * properties into the wrappers, then clears the shared cache and returns refreshed values for both
 * questions; Next validates before advancing through the shared wizard.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
	public class Wizard_SubWizardPIT36DzialySpecjalne : AWizard, IWizardSubWizard
	{
		/// <summary>
		/// Shared wizard that both classes use for the cache, navigation, current-model tracking
		/// and PIT list generation.
		/// </summary>
		internal Model.Wizard.IInternalWizard _wizards;

		/// <summary>
		/// This and the Kup wrapper are the only ones the page writes and the only ones Rollback
		/// and ClearData touch; the other six are read-only sources.
		/// </summary>
		internal NullableDecimalWrapper _p_PIT36_DzialySpecjalne_Przychod_Wrapper;
		internal NullableDecimalWrapperRead _p_PIT36_DzialySpecjalne_PrzychodDS_Wrapper;
		internal NullableDecimalWrapperRead _p_PIT36_DzialySpecjalne_PrzychodSuma_Wrapper;
		internal EnumWrapperRead<Rodzaj> _p_PIT36_Ukryty_Rodzaj_Wrapper;
		internal NullableDecimalWrapperRead _p_PIT36_Ukryty_CzyDS_Wrapper;
		internal NullableDecimalWrapper _p_PIT36_DzialySpecjalneKUP_Kup_Wrapper;
		internal NullableDecimalWrapperRead _p_PIT36_DzialySpecjalneKUP_KupDS_Wrapper;
		internal NullableDecimalWrapperRead _p_PIT36_DzialySpecjalneKUP_KupSuma_Wrapper;

		/// <summary>
		/// Every wrapper except the Rodzaj one is read through a null check, so a missing one gives
		/// Empty or a skipped write instead of an exception.
		/// </summary>
		public Wizard_SubWizardPIT36DzialySpecjalne( NullableDecimalWrapper _p_PIT36_DzialySpecjalne_Przychod
		, NullableDecimalWrapperRead _p_PIT36_DzialySpecjalne_PrzychodDS
		, NullableDecimalWrapperRead _p_PIT36_DzialySpecjalne_PrzychodSuma
		, EnumWrapperRead<Rodzaj> _p_PIT36_Ukryty_Rodzaj
		, NullableDecimalWrapperRead _p_PIT36_Ukryty_CzyDS
		, NullableDecimalWrapper _p_PIT36_DzialySpecjalneKUP_Kup
		, NullableDecimalWrapperRead _p_PIT36_DzialySpecjalneKUP_KupDS
		, NullableDecimalWrapperRead _p_PIT36_DzialySpecjalneKUP_KupSuma
		, Model.Wizard.IInternalWizard wizards )
		{
			this._wizards = wizards;
			this._p_PIT36_DzialySpecjalne_Przychod_Wrapper = _p_PIT36_DzialySpecjalne_Przychod;
			this._p_PIT36_DzialySpecjalne_PrzychodDS_Wrapper = _p_PIT36_DzialySpecjalne_PrzychodDS;
			this._p_PIT36_DzialySpecjalne_PrzychodSuma_Wrapper = _p_PIT36_DzialySpecjalne_PrzychodSuma;
			this._p_PIT36_Ukryty_Rodzaj_Wrapper = _p_PIT36_Ukryty_Rodzaj;
			this._p_PIT36_Ukryty_CzyDS_Wrapper = _p_PIT36_Ukryty_CzyDS;
			this._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper = _p_PIT36_DzialySpecjalneKUP_Kup;
			this._p_PIT36_DzialySpecjalneKUP_KupDS_Wrapper = _p_PIT36_DzialySpecjalneKUP_KupDS;
			this._p_PIT36_DzialySpecjalneKUP_KupSuma_Wrapper = _p_PIT36_DzialySpecjalneKUP_KupSuma;
			this.questionForms = new AQuestionForm[] {
				new QuestionForm_SubWizardPIT36DzialySpecjalne_PIT36( this ) }
				;
		}

		public SubWizardType GetSubWizardType()
		{
			return SubWizardType.WizardSubWizard;
		}

		/// <summary>
		/// No wrapper is touched here: SetValue has already written the values into them, so
		/// committing only resets the current sub-wizard model and refreshes the PIT list and
		/// cache.
		/// </summary>
		public override void Commit(Customization customization)
		{
			this._wizards.SetCurrentSubWizardModel( null );
			this._wizards.GeneratePitList();
			this._wizards.ClearCache();
		}

		/// <summary>
		/// The two editable wrappers are rolled back after the current sub-wizard is reset and
		/// before the PIT list is regenerated and the cache cleared.
		/// </summary>
		public override void Rollback()
		{
			this._wizards.SetCurrentSubWizardModel( null );
			this._p_PIT36_DzialySpecjalne_Przychod_Wrapper?.Rollback();
			this._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper?.Rollback();
			this._wizards.GeneratePitList();
			this._wizards.ClearCache();
		}

		/// <summary>
		/// Same sequence as Rollback, except that the two editable wrappers have their data cleared
		/// instead of rolled back; the six read-only ones are left as they are.
		/// </summary>
		public override void ClearData()
		{
			this._wizards.SetCurrentSubWizardModel( null );
			this._p_PIT36_DzialySpecjalne_Przychod_Wrapper?.ClearData();
			this._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper?.ClearData();
			this._wizards.GeneratePitList();
			this._wizards.ClearCache();
		}
		/// <summary>
		/// The prompt is rebuilt on every read around the text KogoCzego returns for the current
		/// Rodzaj, so it follows changes to that value.
		/// </summary>
		internal string P_DzialySpecjalne_DisplayText => "Podaj przychody " + this._p_PIT36_Ukryty_Rodzaj.KogoCzego() + " uzyskane z działów specjalnych produkcji rolnej:";
		/// <summary>
		/// Raw user text for the income entry, kept in the same wrapper as the parsed amount; with
		/// no wrapper, reads give null and writes are dropped.
		/// </summary>
		internal string? _p_PIT36_DzialySpecjalne_Przychod_user
		{
			get => this._p_PIT36_DzialySpecjalne_Przychod_Wrapper?.GetValueUser();

			set { this._p_PIT36_DzialySpecjalne_Przychod_Wrapper?.SetValueUser( value ); }
		}
		/// <summary>
		/// Parsed income amount; reads fall back to NullableDecimal.Empty when the wrapper is
		/// missing, and writes then do nothing.
		/// </summary>
		internal NullableDecimal _p_PIT36_DzialySpecjalne_Przychod {
			get => this._p_PIT36_DzialySpecjalne_Przychod_Wrapper?.GetValue() ?? NullableDecimal.Empty;
			set { this._p_PIT36_DzialySpecjalne_Przychod_Wrapper?.SetValue(value); }
		}
		internal NullableDecimal _p_PIT36_DzialySpecjalne_PrzychodDS => this._p_PIT36_DzialySpecjalne_PrzychodDS_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		/// <summary>
		/// The DS and total answers of both questions all use this same CzyDS &gt; 0 test, so all
		/// four are shown or hidden together.
		/// </summary>
		internal bool P_DzialySpecjalne_PrzychodDS_Visible => this._p_PIT36_Ukryty_CzyDS > 0;
		internal NullableDecimal _p_PIT36_DzialySpecjalne_PrzychodSuma => this._p_PIT36_DzialySpecjalne_PrzychodSuma_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		internal bool P_DzialySpecjalne_PrzychodSuma_Visible => this._p_PIT36_Ukryty_CzyDS > 0;
		/// <summary>
		/// Unlike the other accessors, this one has no null check, so the Rodzaj wrapper must be
		/// supplied; both display texts read it.
		/// </summary>
		internal Rodzaj _p_PIT36_Ukryty_Rodzaj => this._p_PIT36_Ukryty_Rodzaj_Wrapper.GetValue();
		internal NullableDecimal _p_PIT36_Ukryty_CzyDS => this._p_PIT36_Ukryty_CzyDS_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		internal string P_DzialySpecjalneKUP_DisplayText => "Podaj koszty uzyskania przychodów " + this._p_PIT36_Ukryty_Rodzaj.KogoCzego() + " uzyskane z działów specjalnych produkcji rolnej:";
		/// <summary>
		/// Same pattern as the income user text, for the costs entry.
		/// </summary>
		internal string? _p_PIT36_DzialySpecjalneKUP_Kup_user
		{
			get => this._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper?.GetValueUser();

			set { this._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper?.SetValueUser( value ); }
		}
		internal NullableDecimal _p_PIT36_DzialySpecjalneKUP_Kup {
			get => this._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper?.GetValue() ?? NullableDecimal.Empty;
			set { this._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper?.SetValue(value); }
		}
		internal NullableDecimal _p_PIT36_DzialySpecjalneKUP_KupDS => this._p_PIT36_DzialySpecjalneKUP_KupDS_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		internal bool P_DzialySpecjalneKUP_KupDS_Visible => this._p_PIT36_Ukryty_CzyDS > 0;
		internal NullableDecimal _p_PIT36_DzialySpecjalneKUP_KupSuma => this._p_PIT36_DzialySpecjalneKUP_KupSuma_Wrapper?.GetValue() ?? NullableDecimal.Empty;
		internal bool P_DzialySpecjalneKUP_KupSuma_Visible => this._p_PIT36_Ukryty_CzyDS > 0;

		public override string Name => "";
		/// <summary>
		/// Enabled mirrors the page; the setter ignores its value.
		/// </summary>
		public override bool Enabled { get => this.questionForms.Any( qf => qf.Enabled ); set { } }
		public override bool Clicked => this.questionForms.Any( qf => qf == this._wizards.GetCurrentClassModel() );

		public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
		{
			return this.questionForms;
		}
	}

	public class QuestionForm_SubWizardPIT36DzialySpecjalne_PIT36 : AQuestionForm
	{
		Wizard_SubWizardPIT36DzialySpecjalne _wizard;
		bool _enabled = false;

		public QuestionForm_SubWizardPIT36DzialySpecjalne_PIT36( Wizard_SubWizardPIT36DzialySpecjalne wizard )
		{
			this._wizard = wizard;
		}
		public override AWizard Parent => _wizard;
		/// <summary>
		/// Builds two questions, each with one editable amount followed by its DS and total
		/// amounts; the visibility of those last two comes from the CzyDS flags.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> result = new List<QuestionDefinition>( 2 );
			QuestionDefinition qDef;
			qDef = new QuestionDefinition(
				"DzialySpecjalne",
				this._wizard.P_DzialySpecjalne_DisplayText,
				"",
				3
				);
			// Amounts on this page use FieldType.GenericNumber, not Currency. Entry parsing and display
			// therefore both follow that format.
			qDef.AddAnswer( new AnswerDefinition(
				"DzialySpecjalne:Przychod",
				this._wizard._p_PIT36_DzialySpecjalne_Przychod.ToString(FieldType.GenericNumber),
				"Podaj sumę rocznych przychodów obliczoną przy zastosowaniu norm szacunkowych:",
				AnswerType.Text,
				"Podstawę opodatkowania, obliczoną przy zastosowaniu norm szacunkowych, stanowi dochód wynikający z iloczynu właściwej dla danego rodzaju produkcji działu specjalnego normy szacunkowej dochodu i ilości jednostek produkcji, których ta norma dotyczy",
				false,
				true
				) );
			qDef.AddAnswer( new AnswerDefinition(
				"DzialySpecjalne:PrzychodDS",
				this._wizard._p_PIT36_DzialySpecjalne_PrzychodDS.ToString(FieldType.GenericNumber),
				"Suma rocznych przychodów z rozliczenia w załączniku PIT/DS:",
				AnswerType.Text,
				( _wizard._p_PIT36_DzialySpecjalne_PrzychodDS_Wrapper as NullableDecimalWrapperRead )?.GetHelp(),
				this._wizard.P_DzialySpecjalne_PrzychodDS_Visible,
				false,
				false
				) );
			qDef.AddAnswer( new AnswerDefinition(
				"DzialySpecjalne:PrzychodSuma",
				this._wizard._p_PIT36_DzialySpecjalne_PrzychodSuma.ToString(FieldType.GenericNumber),
				"Roczne przychody razem:",
				AnswerType.Text,
				( _wizard._p_PIT36_DzialySpecjalne_PrzychodSuma_Wrapper as NullableDecimalWrapperRead )?.GetHelp(),
				this._wizard.P_DzialySpecjalne_PrzychodSuma_Visible,
				false,
				false
				) );
			result.Add( qDef );
			// qDef is reused for the second question only after the first has been added to
			// result.
			qDef = new QuestionDefinition(
				"DzialySpecjalneKUP",
				this._wizard.P_DzialySpecjalneKUP_DisplayText,
				"",
				3
				);
			qDef.AddAnswer( new AnswerDefinition(
				"DzialySpecjalneKUP:Kup",
				this._wizard._p_PIT36_DzialySpecjalneKUP_Kup.ToString(FieldType.GenericNumber),
				"Podaj sumę rocznych kosztów uzyskania przychodu:",
				AnswerType.Text,
				( _wizard._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper as NullableDecimalWrapperRead )?.GetHelp(),
				false,
				true
				) );
			qDef.AddAnswer( new AnswerDefinition(
				"DzialySpecjalneKUP:KupDS",
				this._wizard._p_PIT36_DzialySpecjalneKUP_KupDS.ToString(FieldType.GenericNumber),
				"Suma rocznych kosztów uzyskania przychodu z rozliczenia w załączniku PIT/DS:",
				AnswerType.Text,
				( _wizard._p_PIT36_DzialySpecjalneKUP_KupDS_Wrapper as NullableDecimalWrapperRead )?.GetHelp(),
				this._wizard.P_DzialySpecjalneKUP_KupDS_Visible,
				false,
				false
				) );
			qDef.AddAnswer( new AnswerDefinition(
				"DzialySpecjalneKUP:KupSuma",
				this._wizard._p_PIT36_DzialySpecjalneKUP_KupSuma.ToString(FieldType.GenericNumber),
				"Roczne koszty razem:",
				AnswerType.Text,
				( _wizard._p_PIT36_DzialySpecjalneKUP_KupSuma_Wrapper as NullableDecimalWrapperRead )?.GetHelp(),
				this._wizard.P_DzialySpecjalneKUP_KupSuma_Visible,
				false,
				false
				) );
			result.Add( qDef );
			return result;
		}

		public override IReadOnlyList<AnswerUpdate> SetValue( string name, string value)
		{
			// Input is trimmed and uppercased with Polish casing before it is parsed and stored,
			// so " 1500 " is parsed and kept as "1500"; a null value throws here.
			value = value.ToUpper( CultureInfo.GetCultureInfo( "pl-PL" ) ).Trim();
			// Only the income and costs entries are writable; the DS and total names fall to
			// default and throw FieldNotFoundException.
			switch ( name )
			{
				case "DzialySpecjalne:Przychod":
					this._wizard._p_PIT36_DzialySpecjalne_Przychod = new NullableDecimal(FieldType.GenericNumber, value);
					this._wizard._p_PIT36_DzialySpecjalne_Przychod_user = value;
					break;
				case "DzialySpecjalneKUP:Kup":
					this._wizard._p_PIT36_DzialySpecjalneKUP_Kup = new NullableDecimal(FieldType.GenericNumber, value);
					this._wizard._p_PIT36_DzialySpecjalneKUP_Kup_user = value;
					break;
				default:
					throw new FieldNotFoundException(name, this);
			}
			// Cleared after the write and before the updates below read the DS, total and
			// visibility values back from the wizard.
			this._wizard._wizards.ClearCache();
			// Eight updates are returned, a header and three answers for each question, so both
			// questions refresh whichever entry was edited.
			List<AnswerUpdate> result = new List<AnswerUpdate>(11);
			result.Add( new AnswerUpdate( "DzialySpecjalne" ) );
			result.Add( new AnswerUpdate(
				"DzialySpecjalne:Przychod",
				this._wizard._p_PIT36_DzialySpecjalne_Przychod.ToString(FieldType.GenericNumber),
				( _wizard._p_PIT36_DzialySpecjalne_Przychod_Wrapper as NullableDecimalWrapperRead )?.Validate()
				) );
			result.Add( new AnswerUpdate(
				"DzialySpecjalne:PrzychodDS",
				this._wizard._p_PIT36_DzialySpecjalne_PrzychodDS.ToString(FieldType.GenericNumber),
				 this._wizard.P_DzialySpecjalne_PrzychodDS_Visible,
					( _wizard._p_PIT36_DzialySpecjalne_PrzychodDS_Wrapper as NullableDecimalWrapperRead )?.Validate()
				) );
			result.Add( new AnswerUpdate(
				"DzialySpecjalne:PrzychodSuma",
				this._wizard._p_PIT36_DzialySpecjalne_PrzychodSuma.ToString(FieldType.GenericNumber),
				 this._wizard.P_DzialySpecjalne_PrzychodSuma_Visible,
					( _wizard._p_PIT36_DzialySpecjalne_PrzychodSuma_Wrapper as NullableDecimalWrapperRead )?.Validate()
				) );
			result.Add( new AnswerUpdate( "DzialySpecjalneKUP" ) );
			result.Add( new AnswerUpdate(
				"DzialySpecjalneKUP:Kup",
				this._wizard._p_PIT36_DzialySpecjalneKUP_Kup.ToString(FieldType.GenericNumber),
				( _wizard._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper as NullableDecimalWrapperRead )?.Validate()
				) );
			result.Add( new AnswerUpdate(
				"DzialySpecjalneKUP:KupDS",
				this._wizard._p_PIT36_DzialySpecjalneKUP_KupDS.ToString(FieldType.GenericNumber),
				 this._wizard.P_DzialySpecjalneKUP_KupDS_Visible,
					( _wizard._p_PIT36_DzialySpecjalneKUP_KupDS_Wrapper as NullableDecimalWrapperRead )?.Validate()
				) );
			result.Add( new AnswerUpdate(
				"DzialySpecjalneKUP:KupSuma",
				this._wizard._p_PIT36_DzialySpecjalneKUP_KupSuma.ToString(FieldType.GenericNumber),
				 this._wizard.P_DzialySpecjalneKUP_KupSuma_Visible,
					( _wizard._p_PIT36_DzialySpecjalneKUP_KupSuma_Wrapper as NullableDecimalWrapperRead )?.Validate()
				) );
			return result;
		}

		public override string GetUserValue( string name )
		{
			// Returns the normalized text stored by SetValue, for the two writable entries only.
			switch ( name )
			{
				case "DzialySpecjalne:Przychod":
					return this._wizard._p_PIT36_DzialySpecjalne_Przychod_user;
				case "DzialySpecjalneKUP:Kup":
					return this._wizard._p_PIT36_DzialySpecjalneKUP_Kup_user;
				default:
					throw new FieldNotFoundException( name, this );
			}
		}

		public override void SubWizardClick( string field )
		{
			throw new FieldNotFoundException( field, this );
		}

		public override string Name => "PIT36";

		public override bool Enabled { get => this._enabled; set => this._enabled = value; }

		public override bool Clicked => this == this._wizard._wizards.GetCurrentClassModel();

		/// <summary>
		/// Income and costs are always validated, and the DS and total answers only while visible.
		/// Any collected result is returned and holds navigation; otherwise the shared wizard
		/// advances and null is returned.
		/// </summary>
		public override Dictionary<string, string>? Next( Customization customization )
		{
			Dictionary<string, string> validated = new Dictionary<string, string>();
			this.AddValidateResult( validated, "DzialySpecjalne:Przychod", ( _wizard._p_PIT36_DzialySpecjalne_Przychod_Wrapper as NullableDecimalWrapperRead )?.Validate() ); ;
			if ( this._wizard.P_DzialySpecjalne_PrzychodDS_Visible ) this.AddValidateResult( validated, "DzialySpecjalne:PrzychodDS", ( _wizard._p_PIT36_DzialySpecjalne_PrzychodDS_Wrapper as NullableDecimalWrapperRead )?.Validate() ); ;
			if ( this._wizard.P_DzialySpecjalne_PrzychodSuma_Visible ) this.AddValidateResult( validated, "DzialySpecjalne:PrzychodSuma", ( _wizard._p_PIT36_DzialySpecjalne_PrzychodSuma_Wrapper as NullableDecimalWrapperRead )?.Validate() ); ;
			this.AddValidateResult( validated, "DzialySpecjalneKUP:Kup", ( _wizard._p_PIT36_DzialySpecjalneKUP_Kup_Wrapper as NullableDecimalWrapperRead )?.Validate() ); ;
			if ( this._wizard.P_DzialySpecjalneKUP_KupDS_Visible ) this.AddValidateResult( validated, "DzialySpecjalneKUP:KupDS", ( _wizard._p_PIT36_DzialySpecjalneKUP_KupDS_Wrapper as NullableDecimalWrapperRead )?.Validate() ); ;
			if ( this._wizard.P_DzialySpecjalneKUP_KupSuma_Visible ) this.AddValidateResult( validated, "DzialySpecjalneKUP:KupSuma", ( _wizard._p_PIT36_DzialySpecjalneKUP_KupSuma_Wrapper as NullableDecimalWrapperRead )?.Validate() ); ;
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
