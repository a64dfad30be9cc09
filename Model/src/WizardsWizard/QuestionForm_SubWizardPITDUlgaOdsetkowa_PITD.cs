/*
 * Drives one page of a sub-wizard that collects data for an interest-based tax relief.
 * GetQuestionForm reads the current values, help texts, year bounds and visibility flags from the
 * wizard and turns them into question definitions. SetValue writes one answer back into the
 * matching wizard field and clears the cache on the wizard's shared collection. It then returns
 * refreshed values, validation results and visibility for every group and answer on the page. Next
 * validates only answers in visible groups before it advances. All answer state lives on the
 * wizard object, so the form itself holds nothing but the wizard reference and an enabled flag.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using static Model.Forms.PIT_D;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
	public class QuestionForm_SubWizardPITDUlgaOdsetkowa_PITD : AQuestionForm
	{
		/// <summary>
		/// Stores the wizard that owns every field this page reads and writes. There is no null
		/// check, so a null wizard fails on the first member access.
		/// </summary>
		public QuestionForm_SubWizardPITDUlgaOdsetkowa_PITD(Wizard_SubWizardPITDUlgaOdsetkowa wizard)
		{
			_wizard = wizard;
		}

		public override AWizard Parent { get { return _wizard; } }

		#region define inputs
		/// <summary>
		/// Builds five questions in a fixed order. Each answer id has the form "Group:Field", and
		/// SetValue, GetUserValue and Next switch on these same strings, so renaming an id here
		/// means renaming it in all of them.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> questions = new List<QuestionDefinition>(5);
			QuestionDefinition question;
			// This question is built without a visibility argument. The following ones take a
			// P_..._Visible flag from the wizard, read once at build time; SetValue re-sends these
			// flags because an answer can change them.
			question = new QuestionDefinition("Ulga", $@"Proszę podać dane do obliczenia ulgi", @"", 1);
			// The checkbox value is the bool's ToString text, "True" or "False". SetValue parses
			// it back after upper-casing it.
			question.AddAnswer(new AnswerDefinition("Ulga:SamOblicze", _wizard._p_PITD_Ulga_SamOblicze.ToString(), $@"chcę samodzielnie podać kwotę, bez użycia kreatora", AnswerType.Checkbox, _wizard._p_PITD_Ulga_SamOblicze_Wrapper?.GetHelp()));
			questions.Add(question);

			question = new QuestionDefinition("KwotaPodanaSamodzielnie", "", "", _wizard.P_KwotaPodanaSamodzielnie_Visible, 1);
			question.AddAnswer(new AnswerDefinition("KwotaPodanaSamodzielnie:WlasnaKwota", _wizard._p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota.ToString(FieldType.Currency), $@"Kwota ulgi obliczona samodzielnie:", AnswerType.Decimal, _wizard._p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper?.GetHelp()));
			questions.Add(question);

			question = new QuestionDefinition("DaneDoObliczeniaUlgi", "", "", _wizard.P_DaneDoObliczeniaUlgi_Visible, 6);
			question.AddAnswer(new AnswerDefinition("DaneDoObliczeniaUlgi:KwotaKredytu", _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu.ToString(FieldType.Currency), $@"Łaczna kwota uzyskanego kredytu na cele mieszkaniowe:", AnswerType.Decimal, _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper?.GetHelp()));
			question.AddAnswer(new AnswerDefinition("DaneDoObliczeniaUlgi:WydatkiInne", _wizard._p_PITD_DaneDoObliczeniaUlgi_WydatkiInne.ToString(FieldType.Currency), $@"W tym wydatki niepodlegające odliczeniu (np. zakup gruntów):", AnswerType.Decimal, _wizard._p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper?.GetHelp()));
			question.AddAnswer(new AnswerDefinition("DaneDoObliczeniaUlgi:Odsetki", _wizard._p_PITD_DaneDoObliczeniaUlgi_Odsetki.ToString(FieldType.Currency), $@"Kwota zapłaconych w ciągu roku odsetek, wynikająca z zaświadczenia z banku:", AnswerType.Decimal, _wizard._p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper?.GetHelp()));
			question.AddAnswer(new AnswerDefinition("DaneDoObliczeniaUlgi:KwotaInwestycji", _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji.ToString(FieldType.Currency), $@"Łączna kwota wydatków poniesiona na inwestycję:", AnswerType.Decimal, _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper?.GetHelp()));
			// Year answers take no help text. Their bounds are read straight from the wrapper's
			// MinInclusive and MaxInclusive, so this wrapper must exist, unlike the help lookups,
			// which accept a null wrapper through ?.
			question.AddAnswer(new AnswerDefinition("DaneDoObliczeniaUlgi:RokZakonczenia", _wizard._p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia.ToString(FieldType.Date_yyyy), $@"Rok, w którym zakończono inwestycję:", AnswerType.DateTime, "").SetMinInclusive(_wizard._p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper.MinInclusive).SetMaxInclusive(_wizard._p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper.MaxInclusive));
			question.AddAnswer(new AnswerDefinition("DaneDoObliczeniaUlgi:UlgaDoOdliczenia", _wizard._p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia.ToString(FieldType.Currency), $@"Ulga możliwa do odliczenia:", AnswerType.Decimal, _wizard._p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia_Wrapper?.GetHelp(), false, false));
			questions.Add(question);

			// The four radio answers each show "true" only when the stored enum equals their
			// option, so at most one is true. The None value leaves all four "false".
			question = new QuestionDefinition("RodzajInwestycji", $@"Gdy ulga odliczana jest po raz pierwszy, proszę podać podatkowe informację:
(dane do formularza PIT-2K)
Rodzaj inwestycji sfinansowanej kredytem:", "", _wizard.P_RodzajInwestycji_Visible, 1);
			question.AddAnswer(new AnswerDefinition("RodzajInwestycji:1", (_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji == P_10_RodzajInwestycji_radio.Option_1) ? "true" : "false", $@"Budowa budynku mieszkalnego", AnswerType.Radio));
			question.AddAnswer(new AnswerDefinition("RodzajInwestycji:2", (_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji == P_10_RodzajInwestycji_radio.Option_2) ? "true" : "false", $@"Wkład budowlany lub mieszkaniowy do spółdzielni", AnswerType.Radio));
			question.AddAnswer(new AnswerDefinition("RodzajInwestycji:3", (_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji == P_10_RodzajInwestycji_radio.Option_3) ? "true" : "false", $@"Zakup nowego budynku lub lokalu z takim budynku", AnswerType.Radio));
			question.AddAnswer(new AnswerDefinition("RodzajInwestycji:4", (_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji == P_10_RodzajInwestycji_radio.Option_4) ? "true" : "false", $@"Nadbudowa/rozbudowa budynku na cele mieszkalne", AnswerType.Radio));
			questions.Add(question);

			question = new QuestionDefinition("RodzajInwestycjiInput", "", "", _wizard.P_RodzajInwestycjiInput_Visible, 3);
			question.AddAnswer(new AnswerDefinition("RodzajInwestycjiInput:KwotaFaktur", _wizard._p_PITD_RodzajInwestycjiInput_KwotaFaktur.ToString(FieldType.Currency), $@"Kwota wydatków udokumentowana fakturami:", AnswerType.Decimal, _wizard._p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper?.GetHelp()));
			question.AddAnswer(new AnswerDefinition("RodzajInwestycjiInput:RokRozpoczecia", _wizard._p_PITD_RodzajInwestycjiInput_RokRozpoczecia.ToString(FieldType.Date_yyyy), $@"Rok rozpoczęcia budowy:", AnswerType.DateTime, "").SetMinInclusive(_wizard._p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper.MinInclusive).SetMaxInclusive(_wizard._p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper.MaxInclusive));
			question.AddAnswer(new AnswerDefinition("RodzajInwestycjiInput:RokKredytu", _wizard._p_PITD_RodzajInwestycjiInput_RokKredytu.ToString(FieldType.Date_yyyy), $@"Rok udzielenia kredytu:", AnswerType.DateTime, "").SetMinInclusive(_wizard._p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper.MinInclusive).SetMaxInclusive(_wizard._p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper.MaxInclusive));
			questions.Add(question);

			return questions;
		}
		#endregion

		#region set values
		/// <summary>
		/// The value is upper-cased with the Polish culture and trimmed before any parsing, so it
		/// must not be null. Currency fields keep both the parsed NullableDecimal and the
		/// normalized text in a _user field, which GetUserValue hands back later.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
			switch (name)
			{
				case "Ulga:SamOblicze":
					// bool.Parse accepts "TRUE" and "FALSE" in any case, but throws on an empty or
					// other string. In that case nothing after this switch runs.
					_wizard._p_PITD_Ulga_SamOblicze = bool.Parse(value);
					break;
				case "KwotaPodanaSamodzielnie:WlasnaKwota":
					_wizard._p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_user = value;
					break;
				case "DaneDoObliczeniaUlgi:KwotaKredytu":
					_wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_user = value;
					break;
				case "DaneDoObliczeniaUlgi:WydatkiInne":
					_wizard._p_PITD_DaneDoObliczeniaUlgi_WydatkiInne = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_user = value;
					break;
				case "DaneDoObliczeniaUlgi:Odsetki":
					_wizard._p_PITD_DaneDoObliczeniaUlgi_Odsetki = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_PITD_DaneDoObliczeniaUlgi_Odsetki_user = value;
					break;
				case "DaneDoObliczeniaUlgi:KwotaInwestycji":
					_wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_user = value;
					break;
				case "DaneDoObliczeniaUlgi:RokZakonczenia":
					// Year fields store only the parsed date. They keep no _user text, which is
					// why GetUserValue has no case for them.
					_wizard._p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia = new NullableDateTime(value, FieldType.Date_yyyy);
					break;
				case "RodzajInwestycji:1":
				case "RodzajInwestycji:2":
				case "RodzajInwestycji:3":
				case "RodzajInwestycji:4":
					// An empty value clears the choice to None. A non-empty value selects option k
					// when it is "TRUE", and otherwise the next option, with 4 wrapping to 1. For
					// example, "RodzajInwestycji:2" with "false" becomes "FALSE" and stores
					// Option_3, while "RodzajInwestycji:4" with "false" stores Option_1.
					if (value != string.Empty)
					{
						switch (name)
						{
							case "RodzajInwestycji:1":
								_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji = (value == "TRUE") ? P_10_RodzajInwestycji_radio.Option_1 : P_10_RodzajInwestycji_radio.Option_2;
								break;
							case "RodzajInwestycji:2":
								_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji = (value == "TRUE") ? P_10_RodzajInwestycji_radio.Option_2 : P_10_RodzajInwestycji_radio.Option_3;
								break;
							case "RodzajInwestycji:3":
								_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji = (value == "TRUE") ? P_10_RodzajInwestycji_radio.Option_3 : P_10_RodzajInwestycji_radio.Option_4;
								break;
							case "RodzajInwestycji:4":
								_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji = (value == "TRUE") ? P_10_RodzajInwestycji_radio.Option_4 : P_10_RodzajInwestycji_radio.Option_1;
								break;
						}
					}
					else
					{
						_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji = P_10_RodzajInwestycji_radio.None;
					}
					break;
				case "RodzajInwestycjiInput:KwotaFaktur":
					_wizard._p_PITD_RodzajInwestycjiInput_KwotaFaktur = new NullableDecimal(FieldType.Currency, value);
					_wizard._p_PITD_RodzajInwestycjiInput_KwotaFaktur_user = value;
					break;
				case "RodzajInwestycjiInput:RokRozpoczecia":
					_wizard._p_PITD_RodzajInwestycjiInput_RokRozpoczecia = new NullableDateTime(value, FieldType.Date_yyyy);
					break;
				case "RodzajInwestycjiInput:RokKredytu":
					_wizard._p_PITD_RodzajInwestycjiInput_RokKredytu = new NullableDateTime(value, FieldType.Date_yyyy);
					break;
				default:
					// An unknown name throws before any field changes and before the cache is
					// cleared.
					throw new FieldNotFoundException(name, this);
			}
			// Clears the cache once the field has changed and before the refreshed values and
			// Validate results below are read.
			_wizard._wizards.ClearCache();

			// Returns 19 entries no matter which answer changed: five group entries and all 14
			// answers. Four of the groups carry their current visibility flag, and "Ulga" is sent
			// with its name only. The caller can therefore refresh the whole page from one
			// response.
			List<AnswerUpdate> answerUpdates = new List<AnswerUpdate>(19);
			answerUpdates.Add(new AnswerUpdate("Ulga"));
			answerUpdates.Add(new AnswerUpdate("Ulga:SamOblicze", _wizard._p_PITD_Ulga_SamOblicze.ToString(), _wizard._p_PITD_Ulga_SamOblicze_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("KwotaPodanaSamodzielnie", _wizard.P_KwotaPodanaSamodzielnie_Visible));
			answerUpdates.Add(new AnswerUpdate("KwotaPodanaSamodzielnie:WlasnaKwota", _wizard._p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota.ToString(FieldType.Currency), _wizard._p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("DaneDoObliczeniaUlgi", _wizard.P_DaneDoObliczeniaUlgi_Visible));
			answerUpdates.Add(new AnswerUpdate("DaneDoObliczeniaUlgi:KwotaKredytu", _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu.ToString(FieldType.Currency), _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("DaneDoObliczeniaUlgi:WydatkiInne", _wizard._p_PITD_DaneDoObliczeniaUlgi_WydatkiInne.ToString(FieldType.Currency), _wizard._p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("DaneDoObliczeniaUlgi:Odsetki", _wizard._p_PITD_DaneDoObliczeniaUlgi_Odsetki.ToString(FieldType.Currency), _wizard._p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("DaneDoObliczeniaUlgi:KwotaInwestycji", _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji.ToString(FieldType.Currency), _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("DaneDoObliczeniaUlgi:RokZakonczenia", _wizard._p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia.ToString(FieldType.Date_yyyy), _wizard._p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("DaneDoObliczeniaUlgi:UlgaDoOdliczenia", _wizard._p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia.ToString(FieldType.Currency), _wizard._p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("RodzajInwestycji", _wizard.P_RodzajInwestycji_Visible));
			// All four radio entries carry the result of the same single wrapper Validate call.
			// Only the "true"/"false" text differs between them.
			answerUpdates.Add(new AnswerUpdate("RodzajInwestycji:1", (_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji == P_10_RodzajInwestycji_radio.Option_1) ? "true" : "false", _wizard._p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("RodzajInwestycji:2", (_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji == P_10_RodzajInwestycji_radio.Option_2) ? "true" : "false", _wizard._p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("RodzajInwestycji:3", (_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji == P_10_RodzajInwestycji_radio.Option_3) ? "true" : "false", _wizard._p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("RodzajInwestycji:4", (_wizard._p_PITD_RodzajInwestycji_RodzajInwestycji == P_10_RodzajInwestycji_radio.Option_4) ? "true" : "false", _wizard._p_PITD_RodzajInwestycji_RodzajInwestycji_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("RodzajInwestycjiInput", _wizard.P_RodzajInwestycjiInput_Visible));
			answerUpdates.Add(new AnswerUpdate("RodzajInwestycjiInput:KwotaFaktur", _wizard._p_PITD_RodzajInwestycjiInput_KwotaFaktur.ToString(FieldType.Currency), _wizard._p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("RodzajInwestycjiInput:RokRozpoczecia", _wizard._p_PITD_RodzajInwestycjiInput_RokRozpoczecia.ToString(FieldType.Date_yyyy), _wizard._p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper?.Validate()));
			answerUpdates.Add(new AnswerUpdate("RodzajInwestycjiInput:RokKredytu", _wizard._p_PITD_RodzajInwestycjiInput_RokKredytu.ToString(FieldType.Date_yyyy), _wizard._p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper?.Validate()));

			return answerUpdates;
		}
		#endregion

		#region get user string
		/// <summary>
		/// Returns the normalized raw text that SetValue saved, and only for the six currency
		/// answers. The checkbox, radio and year answers, and any unknown name, throw
		/// FieldNotFoundException.
		/// </summary>
		public override string GetUserValue(string name)
		{
			switch (name)
			{
				case "KwotaPodanaSamodzielnie:WlasnaKwota":
					return _wizard._p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_user;
				case "DaneDoObliczeniaUlgi:KwotaKredytu":
					return _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_user;
				case "DaneDoObliczeniaUlgi:WydatkiInne":
					return _wizard._p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_user;
				case "DaneDoObliczeniaUlgi:Odsetki":
					return _wizard._p_PITD_DaneDoObliczeniaUlgi_Odsetki_user;
				case "DaneDoObliczeniaUlgi:KwotaInwestycji":
					return _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_user;
				case "RodzajInwestycjiInput:KwotaFaktur":
					return _wizard._p_PITD_RodzajInwestycjiInput_KwotaFaktur_user;
				default:
					throw new FieldNotFoundException(name, this);
			}
		}
		#endregion

		/// <summary>
		/// No answer on this page opens a nested sub-wizard, so every field name throws.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			throw new FieldNotFoundException(field, this);
		}

		#region Navigation
		public override string Name { get { return "PITD"; } }
		/// <summary>
		/// The only state held on the form itself. The Enabled property reads and writes it with no
		/// further logic.
		/// </summary>
		private bool _enabled;
		public override bool Enabled
		{
			get { return _enabled; }
			set { _enabled = value; }
		}
		/// <summary>
		/// Uses reference identity, so this is true only when this exact instance is the current
		/// model of the shared wizard collection. A different instance of the same page does not
		/// count.
		/// </summary>
		public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

		/// <summary>
		/// Checks answers group by group, and only while their group is visible. The checkbox and
		/// radio answers are never checked here. If any entry was collected, the dictionary keyed
		/// by answer id is returned and the wizard stays on this page. Otherwise the shared
		/// collection advances and null is returned, so callers must read null as success.
		/// </summary>
		public override Dictionary<string, string> Next(Common.Custom.Customization customization)
		{
			Dictionary<string, string> validateErrors = new();
			if (_wizard.P_KwotaPodanaSamodzielnie_Visible)
			{
				AddValidateResult(validateErrors, "KwotaPodanaSamodzielnie:WlasnaKwota", _wizard._p_PITD_KwotaPodanaSamodzielnie_WlasnaKwota_Wrapper?.Validate());
			}
			// Each of the six DaneDoObliczeniaUlgi answers re-reads the same visibility flag in
			// its own if statement. The computed UlgaDoOdliczenia is validated along with the user
			// inputs.
			if (_wizard.P_DaneDoObliczeniaUlgi_Visible)
			{
				AddValidateResult(validateErrors, "DaneDoObliczeniaUlgi:KwotaKredytu", _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaKredytu_Wrapper?.Validate());
			}
			if (_wizard.P_DaneDoObliczeniaUlgi_Visible)
			{
				AddValidateResult(validateErrors, "DaneDoObliczeniaUlgi:WydatkiInne", _wizard._p_PITD_DaneDoObliczeniaUlgi_WydatkiInne_Wrapper?.Validate());
			}
			if (_wizard.P_DaneDoObliczeniaUlgi_Visible)
			{
				AddValidateResult(validateErrors, "DaneDoObliczeniaUlgi:Odsetki", _wizard._p_PITD_DaneDoObliczeniaUlgi_Odsetki_Wrapper?.Validate());
			}
			if (_wizard.P_DaneDoObliczeniaUlgi_Visible)
			{
				AddValidateResult(validateErrors, "DaneDoObliczeniaUlgi:KwotaInwestycji", _wizard._p_PITD_DaneDoObliczeniaUlgi_KwotaInwestycji_Wrapper?.Validate());
			}
			if (_wizard.P_DaneDoObliczeniaUlgi_Visible)
			{
				AddValidateResult(validateErrors, "DaneDoObliczeniaUlgi:RokZakonczenia", _wizard._p_PITD_DaneDoObliczeniaUlgi_RokZakonczenia_Wrapper?.Validate());
			}
			if (_wizard.P_DaneDoObliczeniaUlgi_Visible)
			{
				AddValidateResult(validateErrors, "DaneDoObliczeniaUlgi:UlgaDoOdliczenia", _wizard._p_PITD_DaneDoObliczeniaUlgi_UlgaDoOdliczenia_Wrapper?.Validate());
			}
			// The last three checks share the RodzajInwestycjiInput visibility flag. They run
			// regardless of whether the radio group above is visible.
			if (_wizard.P_RodzajInwestycjiInput_Visible)
			{
				AddValidateResult(validateErrors, "RodzajInwestycjiInput:KwotaFaktur", _wizard._p_PITD_RodzajInwestycjiInput_KwotaFaktur_Wrapper?.Validate());
			}
			if (_wizard.P_RodzajInwestycjiInput_Visible)
			{
				AddValidateResult(validateErrors, "RodzajInwestycjiInput:RokRozpoczecia", _wizard._p_PITD_RodzajInwestycjiInput_RokRozpoczecia_Wrapper?.Validate());
			}
			if (_wizard.P_RodzajInwestycjiInput_Visible)
			{
				AddValidateResult(validateErrors, "RodzajInwestycjiInput:RokKredytu", _wizard._p_PITD_RodzajInwestycjiInput_RokKredytu_Wrapper?.Validate());
			}

            // The shared collection's Next is called only when the dictionary holds no entries.
            if (validateErrors.Count > 0)
            {
                return validateErrors;
            }

            // Receives the customization unchanged and is called only after every visible field
            // has been checked.
            _wizard._wizards.Next(customization);
            return null;
		}

		/// <summary>
		/// Moves back without validating, so any values already written by SetValue stay on the
		/// wizard.
		/// </summary>
		public override void Back() { _wizard._wizards.Back(); }

		/// <summary>
		/// Reports that edit mode is not offered for this page. EnableEdit below forwards to the
		/// shared collection regardless of this value.
		/// </summary>
		public override bool EnableEditAvailable
		{
			get
			{
				return false;
			}
		}
		public override void EnableEdit()
		{
			_wizard._wizards.EnableEdit();
		}
		#endregion

		/// <summary>
		/// Assigned only in the constructor. Parent, every field access and every navigation call
		/// go through this reference.
		/// </summary>
		private Wizard_SubWizardPITDUlgaOdsetkowa _wizard;
	}

}
