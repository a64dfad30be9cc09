/*
 * Presents one wizard page as two groups of answers and writes the user's edits back into fields
 * of a Wizard_SubWizardPrzychodyPraca object, which holds all the answer state; the form itself
 * keeps only its enabled flag. GetQuestionForm reads the wizard's current values, labels, help
 * texts and visibility flags to build the page. SetValue parses one edited answer into the
 * matching wizard field, clears the cache on the shared _wizards object, and returns a fresh
 * snapshot of every answer on the page. GetUserValue returns the text last entered for a currency
 * answer. Next validates the answers and advances _wizards only when no validation result was
 * collected, while Back and EnableEdit forward straight to _wizards.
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
	/// <summary>
	/// Answer names follow a "Group:Field" pattern, and the same strings act as keys in
	/// GetQuestionForm, SetValue, GetUserValue and Next. Renaming an answer therefore means
	/// changing it in every one of those methods.
	/// </summary>
	public class QuestionForm_SubWizardPrzychodyPraca_Przychody : AQuestionForm
	{
		/// <summary>
		/// Set once by the constructor. Every answer value, its _user text, its wrapper and its
		/// visibility flag is read from or written to this object. Its _wizards member is the
		/// shared driver used for cache clearing and navigation.
		/// </summary>
		Wizard_SubWizardPrzychodyPraca _wizard;

		/// <summary>
		/// The only state the form owns. It starts false and changes only through Enabled.
		/// </summary>
		bool _enabled;

		/// <summary>
		/// The wizard argument is not checked. Passing null moves the failure to the first call
		/// that reads through _wizard, such as GetQuestionForm.
		/// </summary>
		public QuestionForm_SubWizardPrzychodyPraca_Przychody( Wizard_SubWizardPrzychodyPraca wizard )
		{
			_wizard = wizard;
		}

		/// <summary>
		/// Returns the wizard given to the constructor, typed as its AWizard base.
		/// </summary>
		override public AWizard Parent
		{
			get { return _wizard; }
		}

		/// <summary>
		/// Builds a new list on every call from whatever the wizard holds at that moment, so
		/// earlier input reappears and visibility follows the wizard's current P_..._Visible
		/// properties. Nothing is cached on the form.
		/// </summary>
		override public IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Capacity 2 matches the two questions added below, "Czy" and "PrzychodyRazem".
			List<QuestionDefinition> questionList = new List<QuestionDefinition>(2);
			QuestionDefinition question;

			// The "Czy" group holds two currency amounts followed by four checkboxes.
			question = new QuestionDefinition("Czy", _wizard.P_Czy_DisplayText, "", QuestionType.Group);
 			// Decimal values are formatted with FieldType.Currency. The label is the display text
 			// plus the wrapper's WizardFormReference and a colon. When the wrapper is null, ?.
 			// yields null, which string concatenation treats as empty, so the label becomes the
 			// display text followed by ":". This answer and Czy:UlgaMlodzi pass no visibility
 			// flag, unlike the other Czy entries.
 			question.AddAnswer( 
 				new AnswerDefinition("Czy:zPIT11", _wizard._p_Przychody_Czy_zPIT11.ToString( FieldType.Currency ), _wizard.P_Czy_zPIT11_DisplayText + _wizard._p_Przychody_Czy_zPIT11_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_Czy_zPIT11_Wrapper?.GetHelp(), false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("Czy:zPIT40A11A", _wizard._p_Przychody_Czy_zPIT40A11A.ToString( FieldType.Currency ), _wizard.P_Czy_zPIT40A11A_DisplayText + _wizard._p_Przychody_Czy_zPIT40A11A_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_Czy_zPIT40A11A_Wrapper?.GetHelp(), _wizard.P_Czy_zPIT40A11A_Visible, false, true));
 			// Checkbox values come from bool.ToString(), giving "True" or "False". SetValue
 			// uppercases these to "TRUE" or "FALSE" and reads them back with bool.Parse, which
 			// ignores case, so the round trip holds.
 			question.AddAnswer( 
 				new AnswerDefinition("Czy:UlgaMlodzi", _wizard._p_Przychody_Czy_UlgaMlodzi.ToString(), _wizard.P_Czy_UlgaMlodzi_DisplayText,
 				AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaMlodzi_Wrapper?.GetHelp(), false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("Czy:UlgaPowrot", _wizard._p_Przychody_Czy_UlgaPowrot.ToString(), _wizard.P_Czy_UlgaPowrot_DisplayText,
 				AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaPowrot_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaPowrot_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("Czy:UlgaRodziny", _wizard._p_Przychody_Czy_UlgaRodziny.ToString(), _wizard.P_Czy_UlgaRodziny_DisplayText,
 				AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaRodziny_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaRodziny_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("Czy:UlgaSenior", _wizard._p_Przychody_Czy_UlgaSenior.ToString(), _wizard.P_Czy_UlgaSenior_DisplayText,
 				AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaSenior_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaSenior_Visible, false, true));
			questionList.Add(question);

			// This vertical group holds fourteen answers. The first eleven carry a
			// WizardFormReference in their label and end with true.
			question = new QuestionDefinition("PrzychodyRazem", _wizard.P_PrzychodyRazem_DisplayText, "", QuestionType.GroupVertical);
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT11_26", _wizard._p_Przychody_PrzychodyRazem_zPIT11_26.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_26_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT11_26_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT11_26_Zwolniony", _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_26_Zwolniony_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT11_26_Zwolniony_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT11_E", _wizard._p_Przychody_PrzychodyRazem_zPIT11_E.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_E_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT11_E_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT11_Ez", _wizard._p_Przychody_PrzychodyRazem_zPIT11_Ez.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_Ez_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT11_Ez_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT11_Zwolniony", _wizard._p_Przychody_PrzychodyRazem_zPIT11_Zwolniony.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_Zwolniony_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT11_Zwolniony_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT40A11A_26", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_26_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT40A11A_26_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT40A11A_E", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_E_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT40A11A_E_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT40A11A_26_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_26_Zwolnione_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT40A11A_P_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_P_Zwolnione_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT40A11A_4_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_4_Zwolnione_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Visible, false, true));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPIT40A11A_E_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_E_Zwolnione_DisplayText + _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper?.WizardFormReference + ":",
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Visible, false, true));
 			// The last three answers (zPITZG, PrzychodZwolniony, PrzychodOpodatkowany) have a
 			// plain label, end with false instead of true, and have no case in SetValue or
 			// GetUserValue. Naming any of them in either method throws FieldNotFoundException.
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:zPITZG", _wizard._p_Przychody_PrzychodyRazem_zPITZG.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPITZG_DisplayText,
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_zPITZG_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPITZG_Visible, false, false));
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:PrzychodZwolniony", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_PrzychodZwolniony_DisplayText,
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_PrzychodZwolniony_Visible, false, false));
 			// PrzychodOpodatkowany is the only answer in this group built without a visibility
 			// flag, so it is treated like the two Czy entries without one.
 			question.AddAnswer( 
 				new AnswerDefinition("PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_PrzychodOpodatkowany_DisplayText,
 				AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.GetHelp(), false, false));
			questionList.Add(question);

			// The order in which answers are added here is the order the update list in SetValue
			// repeats, header first and then answers.
			return questionList;
		}

		/// <summary>
		/// Handles one edited answer in four steps: normalize the text, store it in the wizard,
		/// clear the shared cache, then report every answer. A null value throws
		/// NullReferenceException at ToUpper. Bad checkbox text throws FormatException from
		/// bool.Parse. An unknown name throws FieldNotFoundException. In all three cases nothing is
		/// stored and the cache is not cleared.
		/// </summary>
		override public IReadOnlyList<AnswerUpdate> SetValue( string name, string value )
		{
			// Uppercasing uses the pl-PL culture, so casing follows Polish rules whatever the
			// machine's culture is, and Trim drops surrounding whitespace. For example, " 1 234,50
			// " becomes "1 234,50" and " true" becomes "TRUE".
			value = value.ToUpper( CultureInfo.GetCultureInfo( "pl-PL" ) ).Trim();

			switch (name)
			{
				// Each currency answer stores two things together. The NullableDecimal built from
				// the text is what GetQuestionForm and the update list format. The normalized text
				// goes in the matching _user field, which GetUserValue returns. Keeping both
				// assignments in each case stops the two from disagreeing.
				case "Czy:zPIT11":
					_wizard._p_Przychody_Czy_zPIT11 = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_Czy_zPIT11_user = value;
					break;
				case "Czy:zPIT40A11A":
					_wizard._p_Przychody_Czy_zPIT40A11A = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_Czy_zPIT40A11A_user = value;
					break;
				// Checkbox answers keep no _user text. bool.Parse accepts only "TRUE" or "FALSE"
				// here and throws FormatException for anything else, including an empty string, so
				// the method exits before ClearCache.
				case "Czy:UlgaMlodzi":
					_wizard._p_Przychody_Czy_UlgaMlodzi = bool.Parse( value );
					break;
				case "Czy:UlgaPowrot":
					_wizard._p_Przychody_Czy_UlgaPowrot = bool.Parse( value );
					break;
				case "Czy:UlgaRodziny":
					_wizard._p_Przychody_Czy_UlgaRodziny = bool.Parse( value );
					break;
				case "Czy:UlgaSenior":
					_wizard._p_Przychody_Czy_UlgaSenior = bool.Parse( value );
					break;
				case "PrzychodyRazem:zPIT11_26":
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_26 = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_26_user = value;
					break;
				case "PrzychodyRazem:zPIT11_26_Zwolniony":
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_user = value;
					break;
				case "PrzychodyRazem:zPIT11_E":
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_E = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_E_user = value;
					break;
				case "PrzychodyRazem:zPIT11_Ez":
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_Ez = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_Ez_user = value;
					break;
				case "PrzychodyRazem:zPIT11_Zwolniony":
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_Zwolniony = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_user = value;
					break;
				case "PrzychodyRazem:zPIT40A11A_26":
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26 = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_user = value;
					break;
				case "PrzychodyRazem:zPIT40A11A_E":
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_user = value;
					break;
				case "PrzychodyRazem:zPIT40A11A_26_Zwolnione":
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_user = value;
					break;
				case "PrzychodyRazem:zPIT40A11A_P_Zwolnione":
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_user = value;
					break;
				case "PrzychodyRazem:zPIT40A11A_4_Zwolnione":
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_user = value;
					break;
				case "PrzychodyRazem:zPIT40A11A_E_Zwolnione":
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione = new NullableDecimal( FieldType.Currency, value );
					_wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_user = value;
					break;
				// Any name without a case lands here before the cache is touched. That includes
				// the three plain-label answers and any misspelt key.
				default:
					throw new FieldNotFoundException(name, this);
			}

			// Clearing happens after the assignment and before the update list is built, so the
			// values and visibility flags read below are taken with the new input already in
			// place.
			_wizard._wizards.ClearCache();

			// Every answer on the page is reported, not only the edited one, so the caller can
			// refresh all values and visibility flags from one call. The list ends with 22
			// entries: each of the two group headers followed by its answers, 7 for "Czy" and 15
			// for "PrzychodyRazem". The capacity of 25 is only an initial size.
			List<AnswerUpdate> answerUpdateList = new List<AnswerUpdate>(25);
			// Header entries carry only the group name, with no value or validation.
			answerUpdateList.Add( new AnswerUpdate("Czy") );
			// Each answer entry pairs the formatted value with the wrapper's Validate() result, or
			// null when there is no wrapper. Entries whose form definition has a visibility flag
			// also pass its current value, so Czy:zPIT11, Czy:UlgaMlodzi and PrzychodOpodatkowany
			// use the shorter overload.
			answerUpdateList.Add( new AnswerUpdate("Czy:zPIT11", _wizard._p_Przychody_Czy_zPIT11.ToString( FieldType.Currency ), _wizard._p_Przychody_Czy_zPIT11_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("Czy:zPIT40A11A", _wizard._p_Przychody_Czy_zPIT40A11A.ToString( FieldType.Currency ), _wizard.P_Czy_zPIT40A11A_Visible, _wizard._p_Przychody_Czy_zPIT40A11A_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("Czy:UlgaMlodzi", _wizard._p_Przychody_Czy_UlgaMlodzi.ToString(), _wizard._p_Przychody_Czy_UlgaMlodzi_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("Czy:UlgaPowrot", _wizard._p_Przychody_Czy_UlgaPowrot.ToString(), _wizard.P_Czy_UlgaPowrot_Visible, _wizard._p_Przychody_Czy_UlgaPowrot_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("Czy:UlgaRodziny", _wizard._p_Przychody_Czy_UlgaRodziny.ToString(), _wizard.P_Czy_UlgaRodziny_Visible, _wizard._p_Przychody_Czy_UlgaRodziny_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("Czy:UlgaSenior", _wizard._p_Przychody_Czy_UlgaSenior.ToString(), _wizard.P_Czy_UlgaSenior_Visible, _wizard._p_Przychody_Czy_UlgaSenior_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem") );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT11_26", _wizard._p_Przychody_PrzychodyRazem_zPIT11_26.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_26_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT11_26_Zwolniony", _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_26_Zwolniony_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT11_E", _wizard._p_Przychody_PrzychodyRazem_zPIT11_E.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_E_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT11_Ez", _wizard._p_Przychody_PrzychodyRazem_zPIT11_Ez.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_Ez_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT11_Zwolniony", _wizard._p_Przychody_PrzychodyRazem_zPIT11_Zwolniony.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT11_Zwolniony_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT40A11A_26", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_26_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT40A11A_E", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_E_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT40A11A_26_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT40A11A_P_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT40A11A_4_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPIT40A11A_E_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Visible, _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:zPITZG", _wizard._p_Przychody_PrzychodyRazem_zPITZG.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_zPITZG_Visible, _wizard._p_Przychody_PrzychodyRazem_zPITZG_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:PrzychodZwolniony", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony.ToString( FieldType.Currency ), _wizard.P_PrzychodyRazem_PrzychodZwolniony_Visible, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper?.Validate()) );
			answerUpdateList.Add( new AnswerUpdate("PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany.ToString( FieldType.Currency ), _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.Validate()) );
			return answerUpdateList;
		}

		/// <summary>
		/// Returns the normalized text SetValue last stored for a currency answer: the raw entry,
		/// not the Currency-formatted value. Only the thirteen currency answers SetValue writes are
		/// listed. Checkboxes and the three plain-label answers fall through to the throw below.
		/// </summary>
		override public string GetUserValue( string name )
		{
			switch (name)
			{
				case "Czy:zPIT11":
					return _wizard._p_Przychody_Czy_zPIT11_user;
				case "Czy:zPIT40A11A":
					return _wizard._p_Przychody_Czy_zPIT40A11A_user;
				case "PrzychodyRazem:zPIT11_26":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_user;
				case "PrzychodyRazem:zPIT11_26_Zwolniony":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_user;
				case "PrzychodyRazem:zPIT11_E":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT11_E_user;
				case "PrzychodyRazem:zPIT11_Ez":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT11_Ez_user;
				case "PrzychodyRazem:zPIT11_Zwolniony":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_user;
				case "PrzychodyRazem:zPIT40A11A_26":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_user;
				case "PrzychodyRazem:zPIT40A11A_E":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_user;
				case "PrzychodyRazem:zPIT40A11A_26_Zwolnione":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_user;
				case "PrzychodyRazem:zPIT40A11A_P_Zwolnione":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_user;
				case "PrzychodyRazem:zPIT40A11A_4_Zwolnione":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_user;
				case "PrzychodyRazem:zPIT40A11A_E_Zwolnione":
					return _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_user;
			}

			// Reached for any name without a case, because the switch has no default branch.
			throw new FieldNotFoundException(name, this);
		}

		/// <summary>
		/// This page has no sub-wizard fields, so every field name is rejected.
		/// </summary>
		override public void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		/// <summary>
		/// A fixed page name that does not depend on the wizard instance.
		/// </summary>
		override public string Name
		{
			get { return "Przychody"; }
		}

		/// <summary>
		/// A plain flag with no side effects; nothing in this class reads it.
		/// </summary>
		override public bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}

		/// <summary>
		/// True only while _wizards reports this exact instance as its current class model.
		/// ReferenceEquals means a different object of the same type does not count.
		/// </summary>
		public override bool Clicked
		{
			get
			{
				return ReferenceEquals( this, _wizard._wizards.GetCurrentClassModel() );
			}
		}

		/// <summary>
		/// Validates the page, then either returns the collected results or advances the shared
		/// wizard. A returned dictionary means the page stays; null means _wizards.Next has been
		/// called.
		/// </summary>
		override public Dictionary<string, string> Next( Customization customization )
		{
			Dictionary<string,string> dict = new Dictionary<string, string>();

			// The six Czy answers are validated whether or not they are currently visible.
			AddValidateResult( dict, "Czy:zPIT11", _wizard._p_Przychody_Czy_zPIT11_Wrapper?.Validate() );
			AddValidateResult( dict, "Czy:zPIT40A11A", _wizard._p_Przychody_Czy_zPIT40A11A_Wrapper?.Validate() );
			AddValidateResult( dict, "Czy:UlgaMlodzi", _wizard._p_Przychody_Czy_UlgaMlodzi_Wrapper?.Validate() );
			AddValidateResult( dict, "Czy:UlgaPowrot", _wizard._p_Przychody_Czy_UlgaPowrot_Wrapper?.Validate() );
			AddValidateResult( dict, "Czy:UlgaRodziny", _wizard._p_Przychody_Czy_UlgaRodziny_Wrapper?.Validate() );
			AddValidateResult( dict, "Czy:UlgaSenior", _wizard._p_Przychody_Czy_UlgaSenior_Wrapper?.Validate() );
			// PrzychodyRazem answers are validated only while visible, so a hidden answer does not
			// hold the page back. zPITZG and PrzychodZwolniony are not passed to AddValidateResult
			// at all.
			if (_wizard.P_PrzychodyRazem_zPIT11_26_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT11_26", _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT11_26_Zwolniony_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT11_26_Zwolniony", _wizard._p_Przychody_PrzychodyRazem_zPIT11_26_Zwolniony_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT11_E_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT11_E", _wizard._p_Przychody_PrzychodyRazem_zPIT11_E_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT11_Ez_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT11_Ez", _wizard._p_Przychody_PrzychodyRazem_zPIT11_Ez_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT11_Zwolniony_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT11_Zwolniony", _wizard._p_Przychody_PrzychodyRazem_zPIT11_Zwolniony_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT40A11A_26_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT40A11A_26", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT40A11A_E_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT40A11A_E", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT40A11A_26_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_26_Zwolnione_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT40A11A_P_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_P_Zwolnione_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT40A11A_4_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_4_Zwolnione_Wrapper?.Validate() );
			}
			if (_wizard.P_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Visible)
			{
				AddValidateResult( dict, "PrzychodyRazem:zPIT40A11A_E_Zwolnione", _wizard._p_Przychody_PrzychodyRazem_zPIT40A11A_E_Zwolnione_Wrapper?.Validate() );
			}
			// PrzychodOpodatkowany is validated unconditionally, in line with its form definition
			// carrying no visibility flag.
			AddValidateResult( dict, "PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.Validate() );
			// Any entry AddValidateResult has put in dict stops navigation. Each call passes the
			// answer's name with its result, so the caller can match results to answers.
			if (dict.Count > 0)
			{
				return dict;
			}

			// Reached only when nothing was collected, and the customization is passed through
			// unchanged.
			_wizard._wizards.Next( customization );

			return null;
		}

		/// <summary>
		/// Going back runs no validation, so the page can be left backwards with invalid answers.
		/// </summary>
		override public void Back()
		{
			_wizard._wizards.Back();
		}

		/// <summary>
		/// Always false for this page.
		/// </summary>
		public override bool EnableEditAvailable
		{
			get { return false; }
		}

		/// <summary>
		/// Forwards to _wizards without consulting EnableEditAvailable.
		/// </summary>
		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
