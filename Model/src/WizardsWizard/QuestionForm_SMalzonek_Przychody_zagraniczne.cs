/*
 * Builds and updates a seven-question form about the spouse's foreign income, storing every answer
 * in fields of the shared Wizard_SMalzonek rather than in this class. GetQuestionForm turns those
 * fields into question and answer definitions. SetValue writes one incoming answer back, clears
 * the wizards cache and returns the refreshed state of every question and answer. Next clears
 * checkboxes under hidden questions and validates the visible country-count questions, then either
 * returns the errors or moves the wizard on. Which questions show is decided by the wizard's
 * P_..._Visible properties, so the form itself keeps only its Enabled flag.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Wizards;
using Newtonsoft.Json;
using Model.WizardsWizard;
namespace Model.WizardsWizard
{
	/// <summary>
	/// A form page of the Wizard_SMalzonek wizard; all reads and writes go through the wizard
	/// passed to the constructor, so several form objects over the same wizard would see the same
	/// answers.
	/// </summary>
	public class QuestionForm_SMalzonek_Przychody_zagraniczne : AQuestionForm
	{
		/// <summary>
		/// Owner of every answer field, visibility flag and validator this form uses; it is set
		/// once in the constructor and never replaced.
		/// </summary>
		private Wizard_SMalzonek _wizard;
		/// <summary>
		/// Enabled flag set from outside; it only takes effect while the form is also Visible.
		/// </summary>
		private bool _enabled=false;
		public QuestionForm_SMalzonek_Przychody_zagraniczne( Wizard_SMalzonek wizard )
		{
			this._wizard = wizard;
		}
		/// <summary>
		/// Returns the owning wizard, so the parent is the same object that holds the answers.
		/// </summary>
		public override AWizard Parent
		{
			get
			{
				return this._wizard;
			}
		}
		/// <summary>
		/// The page counts as visible when at least one of its seven questions is visible. If every
		/// flag is false the page is hidden, and Enabled then reads false too.
		/// </summary>
		public override bool Visible
		{
			get
			{
				return this._wizard.P_Zagraniczne36_Visible || this._wizard.P_Zagraniczne36kraje_Visible || this._wizard.P_Zagraniczne38_Visible || this._wizard.P_Zagraniczne38kraje_Visible || this._wizard.P_Zagraniczne39_Visible || this._wizard.P_Zagraniczne39kraje_Visible || this._wizard.P_Ulga_Visible;
			}
		}
		/// <summary>
		/// Builds the seven questions in a fixed order, each followed by its answers. Checkbox
		/// answers carry bool.ToString(), so "True" or "False". Radio answers carry lowercase
		/// "true" only on the option equal to the stored count, so a count of 0 leaves every radio
		/// unchecked.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			// Capacity 7 matches the seven questions added below.
			List<QuestionDefinition> result = new List<QuestionDefinition>(7);
			// Checkbox group whose seven answers each map to one boolean field on the wizard.
			QuestionDefinition question = new QuestionDefinition("Zagraniczne36", @"Wybierz źródła przychodów zagranicznych małżonka:", "", _wizard.P_Zagraniczne36_Visible, 7);
			question.AddAnswer(new AnswerDefinition("Zagraniczne36:Praca", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_Praca.ToString(), @"etat - wynagrodzenie ze stosunku pracy", AnswerType.Checkbox, "", false, true));
			question.AddAnswer(new AnswerDefinition("Zagraniczne36:DzialalnoscGospodarczaSkala", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala.ToString(), @"pozarolnicza działalność gospodarcza", AnswerType.Checkbox, "", false, true));
			question.AddAnswer(new AnswerDefinition("Zagraniczne36:ZlecenieDzielo", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo.ToString(), @"działalność wykonywana osobiście (m.in. umowy zlecenie i o dzieło)", AnswerType.Checkbox, "", false, true));
			question.AddAnswer(new AnswerDefinition("Zagraniczne36:NajemDzierzawa", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa.ToString(), @"najem lub dzierżawa", AnswerType.Checkbox, "", false, true));
			question.AddAnswer(new AnswerDefinition("Zagraniczne36:PrawaAutorskie", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie.ToString(), @"prawa majątkowe (w tym autorskie)", AnswerType.Checkbox, "", false, true));
			question.AddAnswer(new AnswerDefinition("Zagraniczne36:Inne", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_Inne.ToString(), @"inne źródła (w tym emerytury, renty, stypendia opodatkowane za granicą)", AnswerType.Checkbox, "", false, true));
			question.AddAnswer(new AnswerDefinition("Zagraniczne36:RentyEmerytury", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury.ToString(), @"emerytury i renty nieopodatkowane za granicą i nie zwolnione od podatku w Polsce (wykazane w części E formularza PIT-11)", AnswerType.Checkbox, "", false, true));
			result.Add(question);
			// Radio group: the stored value is a single int from 1 to 4, and each option is
			// checked by comparing it with its own number. For example, a stored 3 marks only
			// Ile36:3.
			question = new QuestionDefinition("Zagraniczne36kraje", @"Wybierz w ilu krajach małżonek uzyskiwał wymienione powyżej przychody:", "", _wizard.P_Zagraniczne36kraje_Visible, 1);
			question.AddAnswer(new AnswerDefinition("Ile36:1", this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 1 ? "true" : "false", @"1", AnswerType.Radio, "", false, true));
			question.AddAnswer(new AnswerDefinition("Ile36:2", this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 2 ? "true" : "false", @"2", AnswerType.Radio, "", false, true));
			question.AddAnswer(new AnswerDefinition("Ile36:3", this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 3 ? "true" : "false", @"3", AnswerType.Radio, "", false, true));
			question.AddAnswer(new AnswerDefinition("Ile36:4", this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 4 ? "true" : "false", @"4", AnswerType.Radio, "", false, true));
			result.Add(question);
			// This question has empty text; only its single checkbox label describes it.
			question = new QuestionDefinition("Zagraniczne38", @"", "", _wizard.P_Zagraniczne38_Visible, 1);
			question.AddAnswer(new AnswerDefinition("Zagraniczne38:PapieryWartosciowe", this._wizard._p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe.ToString(), @"zbycie papierów wartościowych, walut wirtualnych lub innych podobnych instrumentów finansowych", AnswerType.Checkbox, "", false, true));
			result.Add(question);
			// Same 1–4 radio scheme as Zagraniczne36kraje, backed by the Ile38 field.
			question = new QuestionDefinition("Zagraniczne38kraje", @"Wybierz w ilu krajach małżonek uzyskiwał przychody ze zbycia papierów wartościowych lub innych podobnych instrumentów finansowych", "", _wizard.P_Zagraniczne38kraje_Visible, 1);
			question.AddAnswer(new AnswerDefinition("Ile38:1", this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 1 ? "true" : "false", @"1", AnswerType.Radio, "", false, true));
			question.AddAnswer(new AnswerDefinition("Ile38:2", this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 2 ? "true" : "false", @"2", AnswerType.Radio, "", false, true));
			question.AddAnswer(new AnswerDefinition("Ile38:3", this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 3 ? "true" : "false", @"3", AnswerType.Radio, "", false, true));
			question.AddAnswer(new AnswerDefinition("Ile38:4", this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 4 ? "true" : "false", @"4", AnswerType.Radio, "", false, true));
			result.Add(question);
			// Single-checkbox question with empty text, like Zagraniczne38.
			question = new QuestionDefinition("Zagraniczne39", @"", "", _wizard.P_Zagraniczne39_Visible, 1);
			question.AddAnswer(new AnswerDefinition("Zagraniczne39:ZbycieNieruchomosci", this._wizard._p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci.ToString(), @"odpłatne zbycie nieruchomości", AnswerType.Checkbox, "", false, true));
			result.Add(question);
			// Same 1–4 radio scheme, backed by the Ile39 field.
			question = new QuestionDefinition("Zagraniczne39kraje", @"Wybierz w ilu krajach małżonek uzyskiwał przychody z odpłatnego zbycia nieruchomości", "", _wizard.P_Zagraniczne39kraje_Visible, 1);
			question.AddAnswer(new AnswerDefinition("Ile39:1", this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 1 ? "true" : "false", @"1", AnswerType.Radio, "", false, true));
			question.AddAnswer(new AnswerDefinition("Ile39:2", this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 2 ? "true" : "false", @"2", AnswerType.Radio, "", false, true));
			question.AddAnswer(new AnswerDefinition("Ile39:3", this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 3 ? "true" : "false", @"3", AnswerType.Radio, "", false, true));
			question.AddAnswer(new AnswerDefinition("Ile39:4", this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 4 ? "true" : "false", @"4", AnswerType.Radio, "", false, true));
			result.Add(question);
			// Single checkbox whose last text argument is a long help text, unlike every other
			// answer, which passes an empty string there.
			question = new QuestionDefinition("Ulga", @"Zaznacz czy małżonek korzysta z ulgi abolicyjnej:", "", _wizard.P_Ulga_Visible, 1);
			question.AddAnswer(new AnswerDefinition("Ulga:Abolicyjna", this._wizard._p_Przychody_zagraniczne_Ulga_Abolicyjna.ToString(), @"małżonek korzysta z ulgi abolicyjnej (ulga od podatku, o której mowa w art. 27g ustawy, rozliczana w PIT/O)", AnswerType.Checkbox, "Ulga abolicyjna obejmuje osobę która w Polsce podlega nieograniczonemu obowiązkowi podatkowemu (jest polskim rezydentem podatkowym) i uzyskuje za granicą przynajmniej jeden z wymienionych przychodów (dochodów):\r\n- ze stosunku pracy\r\n- z działalności wykonywanej osobiście, \r\n- pozarolniczej działalności gospodarczej ( również objęci podatkiem liniowym i ryczałtem) lub \r\n- z majątkowych praw autorskich i praw pokrewnych (z określonymi wyłączeniami). \r\nAby uniknąć konieczności płacenia podatku za ten sam dochód dwa razy – w Polsce i kraju zatrudnienia – stosowane są metody unikania podwójnego opodatkowania: metoda wyłączenia z progresją lub proporcjonalnego odliczenia. Z założenia, dla melsarela korzystniejszy jest pierwszy sposób, bo uzyskany za granicą dochód nie podlega opodatkowaniu w Polsce, a jedynie wpływa na stawkę podatku od dochodów uzyskanych w Polsce. W drugim przypadku czyli w metodzie proporcjonalnego odliczenia zagraniczne zarobki są opodatkowane w Polsce, a odliczyć można jedynie kwotę podatku zapłaconego za granicą.\r\nUlga abolicyjna ma na celu zrównanie sytuacji podatkowej melsarelów, uzyskujących dochody w krajach z niekorzystną metodą unikania opodatkowania (metoda proporcjonalnego odliczenie), z sytuacją melsarelów, którzy osiągają dochody w krajach z korzystną metodą wyłączenia z progresją.\r\nPolski rezydent podatkowy jest to osoba, która większą część roku przebywa w Polsce albo w Polsce posiada centrum interesów życiowych lub gospodarczych. Przykładowo ktoś, kto ma w Polsce rodzinę bądź prowadzi biznes i dodatkowo podejmuje przez część roku pracę w innym kraju, jest polskim rezydentem podatkowym i to w Polsce powinien zapłacić podatek dochodowy od osób fizycznych.\r\nUlga abolicyjna ma zastosowanie dla melsarela zarabiającego w kraju, dla którego właściwa jest metoda proporcjonalnego odliczenia. Dzięki uldze można zmniejszyć kwotę podatku PIT do poziomu podatku wyliczonego za pomocą metody wyłączenia z progresją.", false, true));
			result.Add(question);
			return result;
		}
		/// <summary>
		/// Applies one answer identified by name, then reports the current state of the whole form.
		/// The caller sends names like "Ile36:2" or "Zagraniczne36:Praca", which must match the
		/// answer names built in GetQuestionForm. Any other name throws FieldNotFoundException
		/// before anything changes.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Normalises the value to upper case with the pl-PL culture and trims it. A null value
			// throws here, and an empty or non-boolean value later makes bool.Parse throw a
			// FormatException.
			value = value.ToUpper(new CultureInfo("pl-PL", false)).Trim();
			switch(name)
			{
				// Checkbox cases parse the normalised value with bool.Parse, which accepts "TRUE"
				// and "FALSE" regardless of case.
				case @"Zagraniczne36:Praca":
					this._wizard._p_Przychody_zagraniczne_Zagraniczne36_Praca = bool.Parse(value);
					break;
				case @"Zagraniczne36:DzialalnoscGospodarczaSkala":
					this._wizard._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala = bool.Parse(value);
					break;
				case @"Zagraniczne36:ZlecenieDzielo":
					this._wizard._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo = bool.Parse(value);
					break;
				case @"Zagraniczne36:NajemDzierzawa":
					this._wizard._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa = bool.Parse(value);
					break;
				case @"Zagraniczne36:PrawaAutorskie":
					this._wizard._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie = bool.Parse(value);
					break;
				case @"Zagraniczne36:Inne":
					this._wizard._p_Przychody_zagraniczne_Zagraniczne36_Inne = bool.Parse(value);
					break;
				case @"Zagraniczne36:RentyEmerytury":
					this._wizard._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury = bool.Parse(value);
					break;
				// All four radio names share one branch; the option number is read from the last
				// character of the name.
				case @"Ile36:1":
				case @"Ile36:2":
				case @"Ile36:3":
				case @"Ile36:4":
					// An empty value resets the count to 0, which leaves every Ile36 radio
					// unchecked in the returned state.
					if (value == string.Empty)
					{
						this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = 0;
					}
					else
					{
						// Only the final character is parsed, so this depends on option numbers
						// being single digits 1–4.
						switch(int.Parse(name[name.Length-1].ToString()))
						{
							case 1:
								// "TRUE" stores the option's own number. Any other value stores
								// the next option, wrapping from 4 to 1. For example, Ile36:2 with
								// "FALSE" stores 3, and Ile36:4 with "FALSE" stores 1.
								this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = value == "TRUE" ? 1 : 2;
								break;
							case 2:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = value == "TRUE" ? 2 : 3;
								break;
							case 3:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = value == "TRUE" ? 3 : 4;
								break;
							case 4:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = value == "TRUE" ? 4 : 1;
								break;
						}
					}
					break;
				case @"Zagraniczne38:PapieryWartosciowe":
					this._wizard._p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe = bool.Parse(value);
					break;
				// Same radio handling as the Ile36 group, applied to the Ile38 field.
				case @"Ile38:1":
				case @"Ile38:2":
				case @"Ile38:3":
				case @"Ile38:4":
					if (value == string.Empty)
					{
						this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = 0;
					}
					else
					{
						switch(int.Parse(name[name.Length-1].ToString()))
						{
							case 1:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = value == "TRUE" ? 1 : 2;
								break;
							case 2:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = value == "TRUE" ? 2 : 3;
								break;
							case 3:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = value == "TRUE" ? 3 : 4;
								break;
							case 4:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = value == "TRUE" ? 4 : 1;
								break;
						}
					}
					break;
				case @"Zagraniczne39:ZbycieNieruchomosci":
					this._wizard._p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci = bool.Parse(value);
					break;
				// Same radio handling again, applied to the Ile39 field.
				case @"Ile39:1":
				case @"Ile39:2":
				case @"Ile39:3":
				case @"Ile39:4":
					if (value == string.Empty)
					{
						this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = 0;
					}
					else
					{
						switch(int.Parse(name[name.Length-1].ToString()))
						{
							case 1:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = value == "TRUE" ? 1 : 2;
								break;
							case 2:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = value == "TRUE" ? 2 : 3;
								break;
							case 3:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = value == "TRUE" ? 3 : 4;
								break;
							case 4:
								this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = value == "TRUE" ? 4 : 1;
								break;
						}
					}
					break;
				case @"Ulga:Abolicyjna":
					this._wizard._p_Przychody_zagraniczne_Ulga_Abolicyjna = bool.Parse(value);
					break;
				// Unknown names throw before the cache is cleared, so no update list is produced.
				default:
					throw new FieldNotFoundException(name, this);
			}
			// The cache is cleared after the write and before the visibility flags and validators
			// below are read.
			this._wizard._wizards.ClearCache();
			// The list holds every question and answer of the form (29 entries), so the client can
			// redraw the full page from one response; 20 is just the starting capacity.
			List<AnswerUpdate> result = new List<AnswerUpdate>(20);
			// Question entries for Zagraniczne36 and the three kraje questions also carry their
			// validation result. The entries for Zagraniczne38, Zagraniczne39 and Ulga carry
			// visibility only.
			result.Add(new AnswerUpdate(@"Zagraniczne36", this._wizard.P_Zagraniczne36_Visible, this._wizard.QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne36_Validate()));
			result.Add(new AnswerUpdate(@"Zagraniczne36:Praca", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_Praca.ToString()));
			result.Add(new AnswerUpdate(@"Zagraniczne36:DzialalnoscGospodarczaSkala", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala.ToString()));
			result.Add(new AnswerUpdate(@"Zagraniczne36:ZlecenieDzielo", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo.ToString()));
			result.Add(new AnswerUpdate(@"Zagraniczne36:NajemDzierzawa", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa.ToString()));
			result.Add(new AnswerUpdate(@"Zagraniczne36:PrawaAutorskie", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie.ToString()));
			result.Add(new AnswerUpdate(@"Zagraniczne36:Inne", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_Inne.ToString()));
			result.Add(new AnswerUpdate(@"Zagraniczne36:RentyEmerytury", this._wizard._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury.ToString()));
			result.Add(new AnswerUpdate(@"Zagraniczne36kraje", this._wizard.P_Zagraniczne36kraje_Visible, this._wizard.QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne36kraje_Validate()));
			// Radio states use the same "true"/"false" mapping as GetQuestionForm, so a count of 0
			// returns all four as "false".
			result.Add(new AnswerUpdate(@"Ile36:1", this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 1 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ile36:2", this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 2 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ile36:3", this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 3 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ile36:4", this._wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 4 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Zagraniczne38", this._wizard.P_Zagraniczne38_Visible));
			result.Add(new AnswerUpdate(@"Zagraniczne38:PapieryWartosciowe", this._wizard._p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe.ToString()));
			result.Add(new AnswerUpdate(@"Zagraniczne38kraje", this._wizard.P_Zagraniczne38kraje_Visible, this._wizard.QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne38kraje_Validate()));
			result.Add(new AnswerUpdate(@"Ile38:1", this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 1 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ile38:2", this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 2 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ile38:3", this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 3 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ile38:4", this._wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 4 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Zagraniczne39", this._wizard.P_Zagraniczne39_Visible));
			result.Add(new AnswerUpdate(@"Zagraniczne39:ZbycieNieruchomosci", this._wizard._p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci.ToString()));
			result.Add(new AnswerUpdate(@"Zagraniczne39kraje", this._wizard.P_Zagraniczne39kraje_Visible, this._wizard.QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne39kraje_Validate()));
			result.Add(new AnswerUpdate(@"Ile39:1", this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 1 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ile39:2", this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 2 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ile39:3", this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 3 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ile39:4", this._wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 4 ? "true" : "false"));
			result.Add(new AnswerUpdate(@"Ulga", this._wizard.P_Ulga_Visible));
			result.Add(new AnswerUpdate(@"Ulga:Abolicyjna", this._wizard._p_Przychody_zagraniczne_Ulga_Abolicyjna.ToString()));
			return result;
		}
		/// <summary>
		/// No field of this form supports reading a user value, so every name throws.
		/// </summary>
		public override string GetUserValue(string name)
		{
			throw new FieldNotFoundException(name, this);
		}
		/// <summary>
		/// The form has no sub-wizard fields, so any click name throws.
		/// </summary>
		public override void SubWizardClick(string @field)
		{
			throw new FieldNotFoundException(@field, this);
		}
		/// <summary>
		/// Fixed display name of the page.
		/// </summary>
		public override string Name
		{
			get
			{
				return "Przychody zagraniczne";
			}
		}
		/// <summary>
		/// Getter combines the stored flag with Visible. Setting true on a page whose questions are
		/// all hidden still reads back false.
		/// </summary>
		public override bool Enabled
		{
			get
			{
				return this._enabled && Visible;
			}
			set
			{
				this._enabled = value;
			}
		}
		/// <summary>
		/// True only when this exact instance is the wizard set's current model; the check is
		/// reference equality, not equality of content.
		/// </summary>
		public override bool Clicked
		{
			get
			{
				return this == this._wizard._wizards.GetCurrentClassModel();
			}
		}
		/// <summary>
		/// Tries to leave the page. It returns a dictionary of validation errors, or advances the
		/// wizard set and returns null. The reset steps run before validation, so validators see
		/// hidden checkboxes already set to false.
		/// </summary>
		public override Dictionary<string, string> Next( Common.Custom.Customization customization )
		{
			// Each checkbox belonging to a hidden question is forced to false, so answers ticked
			// earlier do not survive once their question is hidden. The Ile counts are not touched
			// here.
			if( !(_wizard.P_Zagraniczne36_Visible ) ){_wizard._p_Przychody_zagraniczne_Zagraniczne36_Praca =false;}
			if( !(_wizard.P_Zagraniczne36_Visible ) ){_wizard._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala =false;}
			if( !(_wizard.P_Zagraniczne36_Visible ) ){_wizard._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo =false;}
			if( !(_wizard.P_Zagraniczne36_Visible ) ){_wizard._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa =false;}
			if( !(_wizard.P_Zagraniczne36_Visible ) ){_wizard._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie =false;}
			if( !(_wizard.P_Zagraniczne36_Visible ) ){_wizard._p_Przychody_zagraniczne_Zagraniczne36_Inne =false;}
			if( !(_wizard.P_Zagraniczne36_Visible ) ){_wizard._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury =false;}
			if( !(_wizard.P_Zagraniczne38_Visible ) ){_wizard._p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe =false;}
			if( !(_wizard.P_Zagraniczne39_Visible ) ){_wizard._p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci =false;}
			if( !(_wizard.P_Ulga_Visible ) ){_wizard._p_Przychody_zagraniczne_Ulga_Abolicyjna =false;}
			// Only the four questions below are validated, and only while visible. A hidden
			// question adds nothing even if its stored answers would fail.
			Dictionary<string, string> validate_result = new Dictionary<string, string>();
			if (_wizard.P_Zagraniczne36_Visible) 
				AddValidateResult(validate_result, "Zagraniczne36", _wizard.QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne36_Validate());
			if (_wizard.P_Zagraniczne36kraje_Visible) 
				AddValidateResult(validate_result, "Zagraniczne36kraje", _wizard.QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne36kraje_Validate());
			if (_wizard.P_Zagraniczne38kraje_Visible) 
				AddValidateResult(validate_result, "Zagraniczne38kraje", _wizard.QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne38kraje_Validate());
			if (_wizard.P_Zagraniczne39kraje_Visible) 
				AddValidateResult(validate_result, "Zagraniczne39kraje", _wizard.QuestionForm_SMalzonek_Przychody_zagraniczne_Zagraniczne39kraje_Validate());
			// Any entry stops navigation. An empty dictionary means the page passed, and control
			// moves to _wizards.Next with the given customization.
			if (validate_result.Count > 0)
				return validate_result;
			else{
				_wizard._wizards.Next(customization);
				return null;
			}
			
		}
		/// <summary>
		/// Going back is delegated to the wizard set without resetting or validating anything on
		/// this page.
		/// </summary>
		public override void Back()
		{
			_wizard._wizards.Back();
		}
		/// <summary>
		/// Reports the wizard set's own flag unchanged.
		/// </summary>
		public override bool EnableEditAvailable
		{
			get
			{
				return _wizard._wizards.EnableEditAvailable;
			}
		}
		/// <summary>
		/// Delegates straight to the wizard set; this form adds no state of its own.
		/// </summary>
		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
	}
}
