/*
 * Holds one person's identity and address data for a two-panel wizard form. Setters normalise
 * whatever they receive. SetValue routes each edited field to its setter and then either to a
 * validator or to a change handler, which returns AnswerUpdate records for the UI. In Poland a
 * valid KodPocztowy starts a cascade through Wojewodztwo, Powiat, Gmina, Miejscowosc and Ulica:
 * each level narrows the geography's postal-code matches, fills its field when exactly one value
 * remains, and hands the narrowed list and ranked options to the next level. The static geography
 * and option lists are shared by all instances and must be assigned through the Geography and
 * TaxOffices setters first. Serialize and Deserialize carry the same fields as XML elements,
 * replaying each value through the setters.
 */
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Net.Mail;
using System.Xml;
using Common.Geography;
using Common.Helpers;

namespace Common
{
	/// <summary>
	/// Holds one taxpayer's form data. Setters normalise input (trim, collapse spaces, upper-case)
	/// so validators and the postal-code cascade always see canonical values. The static geography
	/// and option lists must be set through Geography and TaxOffices before any instance sets Kraj,
	/// checks IsPoland or runs the cascade.
	/// </summary>
	public class TaxPayer : ITaxPayer
	{
		#region SPECIFIC REGEX
		/// <summary>
		/// Both name patterns check only length: '.' matches any character except a newline, so any
		/// text of 1–30 (first name) or 1–81 (surname) characters passes.
		/// </summary>
		public static Regex FirstNameRegex { get; } = new Regex(@"^.{1,30}$", RegexOptions.Compiled);
		public static Regex SurnameRegex { get; } = new Regex(@"^.{1,81}$", RegexOptions.Compiled);
		/// <summary>
		/// Joins two words around a hyphen by dropping the spaces beside it, e.g. "AB - CD" becomes
		/// "AB-CD".
		/// </summary>
		public static RegexReplace SurnameDoubleRegex { get; } = new RegexReplace(@"(\S+)\s*-\s*(\S+)", "$1-$2");
		public static Regex PeselRegex { get; } = new Regex(@"^\d{11}$", RegexOptions.Compiled);
		/// <summary>
		/// Ten digits. The first is 1–9 and the second and third may not both be 0, e.g.
		/// "1000000000" fails while "1010000000" passes the pattern (the checksum is tested
		/// separately).
		/// </summary>
		public static Regex NipRegex { get; } = new Regex(@"^[1-9]((\d[1-9])|([1-9]\d))\d{7}$", RegexOptions.Compiled);
		/// <summary>
		/// An optional '+', then a digit 1–9, then 6 to 14 digits or spaces, so the body after '+'
		/// is 7 to 15 characters.
		/// </summary>
		public static Regex PhoneRegex { get; } = new Regex(@"^\+?[1-9][0-9 ]{6,14}$", RegexOptions.Compiled);
		/// <summary>
		/// Rewrites a loosely typed Polish postal code into canonical form, e.g. " 12 - 345 "
		/// becomes "12-345". Input that does not fully match the pattern is left as it is.
		/// </summary>
		public static RegexReplace PostcodePolandFix { get; } = new RegexReplace(@"^\s*(\d{2})\s*-\s*(\d{3})\s*$", "$1-$2");
		public static Regex PostcodeRegexPoland { get; } = new Regex(@"^\d{2}-\d{3}$", RegexOptions.Compiled);
		/// <summary>
		/// Outside Poland the postal code may be empty or up to 8 characters of any kind.
		/// </summary>
		public static Regex PostcodeRegexOther { get; } = new Regex(@"^.{0,8}$", RegexOptions.Compiled);
		/// <summary>
		/// \D rejects any digit anywhere in the name. Administrative units allow 1–36 characters
		/// and city names 1–56.
		/// </summary>
		public static Regex JednAdminRegex { get; } = new Regex(@"^\D{1,36}$", RegexOptions.Compiled);
		public static Regex CityRegex { get; } = new Regex(@"^\D{1,56}$", RegexOptions.Compiled);
		/// <summary>
		/// Street and apartment may be empty, while house number and post office require at least
		/// one character.
		/// </summary>
		public static Regex StreetRegex { get; } = new Regex(@"^.{0,65}$", RegexOptions.Compiled);
		public static Regex HouseRegex { get; } = new Regex(@"^.{1,9}$", RegexOptions.Compiled);
		public static Regex ApartmentRegex { get; } = new Regex(@"^.{0,10}$", RegexOptions.Compiled);
		public static Regex PostRegex { get; } = new Regex(@"^.{1,56}$", RegexOptions.Compiled);
		public static Regex TaxOfficeRegex { get; } = new Regex(@"^\d{4}$", RegexOptions.Compiled);
		public static Regex NonDigitRegex { get; } = new Regex(@"[^\d]", RegexOptions.Compiled);
		public static Regex DigitRegex { get; } = new Regex(@"\d", RegexOptions.Compiled);
		/// <summary>
		/// Collapses a run of two or more whitespace characters between two words into one space,
		/// e.g. "A   B" becomes "A B". Leading and trailing whitespace is left for Trim.
		/// </summary>
		public static RegexReplace MultipleSpaceRegex { get; } = new RegexReplace(@"(\S+)\s{2,}(\S+)", "$1 $2");
		/// <summary>
		/// Drops every non-digit, e.g. "123-456-78-90" becomes "1234567890".
		/// </summary>
		public static RegexReplace OnlyDigits { get; } = new RegexReplace(@"\D", string.Empty);
		/// <summary>
		/// Turns any whitespace run, tabs included, into a single space.
		/// </summary>
		public static RegexReplace SimplifySpace { get; } = new RegexReplace(@"\s+", " ");
		#endregion
		#region FIELDS
		/// <summary>
		/// Shared by all instances. Setting Geography replaces it for every taxpayer at once.
		/// </summary>
		protected static IGeography _geography;
		/// <summary>
		/// Built by the TaxOffices setter with the office ID as key. PowiatChange ranks this list
		/// when offering tax offices, so it must be set before that path runs.
		/// </summary>
		protected static IReadOnlyList<Option> _urzadSkarbowyOptions;
		/// <summary>
		/// Built by the Geography setter. Kraj options are keyed by country code, and Wojewodztwo
		/// options use the name as both key and text.
		/// </summary>
		protected static IReadOnlyList<Option> _krajeOptions;
		protected static IReadOnlyList<Option> _wojewodztwaOptions;
		private string nazwisko = string.Empty;
		private string pierwszeImie = string.Empty;
		private string pesel = string.Empty;
		private string nip = string.Empty;
		/// <summary>
		/// Besides its own setter, this field is overwritten by the PESEL setter whenever a valid
		/// PESEL is entered.
		/// </summary>
		private Forms.NullableDateTime dataUrodzenia = Forms.NullableDateTime.Empty;
		private string email = string.Empty;
		private string telefon = string.Empty;
		/// <summary>
		/// Holds a code returned by the geography lookup, or empty. Empty is treated as Poland by
		/// IsPoland.
		/// </summary>
		private string kraj = string.Empty;
		private string kodPocztowy = string.Empty;
		private string wojewodztwo = string.Empty;
		private string powiat = string.Empty;
		private string gmina = string.Empty;
		private string miejscowosc = string.Empty;
		private string ulica = string.Empty;
		private string nrDomu = string.Empty;
		private string nrLokalu = string.Empty;
		private string urzadSkarbowy = string.Empty;
		/// <summary>
		/// Cleared by DisablePoczta. It governs whether Miejscowosc auto-fills Poczta, whether
		/// Validate() checks Poczta, and the visibility flag Clear sends for Poczta.
		/// </summary>
		protected bool pocztaVisible = true;
		#endregion
		#region OBJECT PROPERTIES
		/// <summary>
		/// A fresh random Guid per instance. Deserialize replaces it when the XML carries an Id
		/// element, and GetHashCode is based on it.
		/// </summary>
		public Guid Id { get; set; } = Guid.NewGuid();
		#endregion
		#region PROPERTIES
		#region DISPLAYED FIELDS (PERSONAL INFO & ADDRESS)
		public string PierwszeImie
		{
			get { return pierwszeImie; }
			set
			{
				// Null becomes empty. The value is trimmed, inner whitespace runs are collapsed,
				// and the result is upper-cased with the current culture.
				string pierwszeImieConvert = value?.Trim() ?? string.Empty;
				pierwszeImie = MultipleSpaceRegex.Replace(pierwszeImieConvert).ToUpper();
			}
		}
		public string Nazwisko
		{
			get { return nazwisko; }
			set
			{
				string nazwiskoConvert = value?.Trim() ?? string.Empty;
				// The hyphen fix runs before space collapsing, e.g. "  ab  -  cd " is trimmed to
				// "ab  -  cd", joined to "ab-cd" and stored as "AB-CD".
				nazwisko = MultipleSpaceRegex.Replace(SurnameDoubleRegex.Replace(nazwiskoConvert)).ToUpper();
			}
		}
		public string PESEL
		{
			get { return pesel; }
			set
			{
				// Only digits are kept. When PeselHelper accepts the number, the birth date is
				// derived from it and overwrites DataUrodzenia. An invalid PESEL leaves any
				// earlier date in place.
				pesel = OnlyDigits.Replace(value);
				if (Helpers.PeselHelper.IsValid(pesel))
				{
					dataUrodzenia = Helpers.PeselHelper.FromPeselToDate(pesel);
				}
			}
		}
		public string NIP
		{
			get { return nip; }
			set { nip = OnlyDigits.Replace(value); }
		}
		public Forms.NullableDateTime DataUrodzenia
		{
			get { return dataUrodzenia; }
			set { dataUrodzenia = value; }
		}
		public string Email
		{
			get { return email; }
			set
			{
				string valueConvert = value?.Trim() ?? string.Empty;
				// No format check here. Trimming and upper-casing are the only changes, and
				// ValidateEmail does the rest.
				email = valueConvert.ToUpper();
			}
		}
		public string Telefon
		{
			get { return telefon; }
			// Whitespace runs become single spaces before trimming, e.g. " +48  12\t345 " becomes
			// "+48 12 345".
			set { telefon = SimplifySpace.Replace(value).Trim(); }
		}
		public string Kraj
		{
			get { return kraj; }
			set
			{
				string valueConvert = value?.Trim() ?? string.Empty;
				// The input is looked up through the shared geography and the returned Code is
				// stored. When the lookup returns null the field becomes empty, which IsPoland
				// then reads as Poland. _geography must already be assigned.
				kraj = _geography.GetKraj(valueConvert.ToUpper())?.Code ?? string.Empty;
			}
		}
		protected bool IsPoland
		{
			// A taxpayer with no country yet is handled by the Polish rules, both in validation
			// and in the postal-code cascade.
			get { return string.IsNullOrEmpty(kraj) || kraj == _geography.Polska.Code; }
		}
		public string KodPocztowy
		{
			get { return kodPocztowy; }
			set
			{
				string valueConvert = value?.Trim() ?? string.Empty;
				// The normaliser is chosen by the current country, so Kraj must be set before
				// KodPocztowy. In Poland " 12 - 345 " becomes "12-345". Elsewhere only whitespace
				// runs are collapsed.
				kodPocztowy = (IsPoland ? PostcodePolandFix : MultipleSpaceRegex).Replace(valueConvert).ToUpper();
			}
		}
		public string Wojewodztwo
		{
			get { return wojewodztwo; }
			set
			{
				string wojewodztwoConvert = value?.Trim() ?? string.Empty;
				wojewodztwo = MultipleSpaceRegex.Replace(wojewodztwoConvert).ToUpper();
			}
		}
		public string Powiat
		{
			get { return powiat; }
			set
			{
				string powiatConvert = value?.Trim() ?? string.Empty;
				powiat = MultipleSpaceRegex.Replace(powiatConvert).ToUpper();
			}
		}
		public string Gmina
		{
			get { return gmina; }
			set
			{
				string gminaConvert = value?.Trim() ?? string.Empty;
				gmina = MultipleSpaceRegex.Replace(gminaConvert).ToUpper();
			}
		}
		public string Miejscowosc
		{
			get { return miejscowosc; }
			set
			{
				string miejscowoscConvert = value?.Trim() ?? string.Empty;
				miejscowosc = MultipleSpaceRegex.Replace(miejscowoscConvert).ToUpper();
				// Poczta is copied from the new Miejscowosc only while it is still empty and
				// pocztaVisible is set. Once filled, later Miejscowosc changes leave it alone.
				// After Clear empties it, the next Miejscowosc fills it again.
				if (pocztaVisible && string.IsNullOrEmpty(Poczta))
				{
					Poczta = miejscowosc;
				}
			}
		}
		public string Ulica
		{
			get { return ulica; }
			set
			{
				string ulicaConvert = value?.Trim() ?? string.Empty;
				ulica = MultipleSpaceRegex.Replace(ulicaConvert).ToUpper();
			}
		}
		public string NrDomu
		{
			get { return nrDomu; }
			set
			{
				string nrDomuConvert = value?.Trim() ?? string.Empty;
				nrDomu = MultipleSpaceRegex.Replace(nrDomuConvert).ToUpper();
			}
		}
		public string NrLokalu
		{
			get { return nrLokalu; }
			set
			{
				string nrLokaluConvert = value?.Trim() ?? string.Empty;
				nrLokalu = MultipleSpaceRegex.Replace(nrLokaluConvert).ToUpper();
			}
		}
		/// <summary>
		/// Unlike the other fields, Poczta has no normalising setter. SetValue and
		/// DeserializeProperty trim and upper-case the value before assigning it.
		/// </summary>
		public string Poczta { get; set; } = string.Empty;
		public string UrzadSkarbowy
		{
			get { return urzadSkarbowy; }
			set
			{
				string valueConvert = value?.Trim() ?? string.Empty;
				// PowiatChange writes tax office option keys here when it resolves a single
				// office.
				urzadSkarbowy = valueConvert.ToUpper();
			}
		}
		#endregion
		#endregion
		#region CONSTRUCTORS
		public TaxPayer()
		{

		}
		#endregion
		#region METHODS
		/// <summary>
		/// Identity rests only on the surname, first name, NIP and PESEL, compared
		/// case-insensitively. Id and address fields play no part, so two separately created
		/// instances with the same four values are equal.
		/// </summary>
		public override bool Equals(object obj)
		{
			TaxPayer a = obj as TaxPayer;
			return a != null &&
				string.Equals(Nazwisko, a.Nazwisko, StringComparison.InvariantCultureIgnoreCase) &&
				string.Equals(PierwszeImie, a.PierwszeImie, StringComparison.InvariantCultureIgnoreCase) &&
				string.Equals(NIP, a.NIP, StringComparison.InvariantCultureIgnoreCase) &&
				string.Equals(PESEL, a.PESEL, StringComparison.InvariantCultureIgnoreCase);
		}
		public override int GetHashCode()
		{
			return Id.GetHashCode();
		}
		/// <summary>
		/// ReferenceEquals covers the case where both are null. Casting to object keeps the null
		/// checks from calling this operator again.
		/// </summary>
		public static bool operator ==(TaxPayer a, TaxPayer b)
		{
			if (ReferenceEquals(a, b))
			{
				return true;
			}

			if (((object)a == null) || ((object)b == null))
			{
				return false;
			}

			return a.Equals(b);
		}
		public static bool operator !=(TaxPayer a, TaxPayer b)
		{
			return !(a == b);
		}
		/// <summary>
		/// Returns the same instance so the call can be chained on construction, e.g. new
		/// TaxPayer().DisablePoczta().
		/// </summary>
		public TaxPayer DisablePoczta()
		{
			pocztaVisible = false;
			return this;
		}
		/// <summary>
		/// Writes flat elements into whatever element the caller has opened. The order matters on
		/// reading back: Kraj comes before KodPocztowy so its setter sees the right country, and
		/// Poczta comes after Miejscowosc so the stored value replaces the auto-filled one.
		/// </summary>
		public virtual void Serialize(XmlWriter writer)
		{
			writer.WriteElementString("Id", Id.ToString());
			writer.WriteElementString("Nazwisko", Nazwisko);
			writer.WriteElementString("PierwszeImie", PierwszeImie);
			writer.WriteElementString("NIP", NIP);
			writer.WriteElementString("PESEL", PESEL);
			// The same Date_dd_mm_yyyy format is used to parse the value in DeserializeProperty.
			writer.WriteElementString("DataUrodzenia", DataUrodzenia.ToString(Forms.FieldType.Date_dd_mm_yyyy));
			writer.WriteElementString("Kraj", Kraj);
			writer.WriteElementString("Wojewodztwo", Wojewodztwo);
			writer.WriteElementString("Powiat", Powiat);
			writer.WriteElementString("Gmina", Gmina);
			writer.WriteElementString("Ulica", Ulica);
			writer.WriteElementString("NrDomu", NrDomu);
			writer.WriteElementString("NrLokalu", NrLokalu);
			writer.WriteElementString("Miejscowosc", Miejscowosc);
			writer.WriteElementString("KodPocztowy", KodPocztowy);
			writer.WriteElementString("Poczta", Poczta);
			writer.WriteElementString("Email", Email);
			writer.WriteElementString("Telefon", Telefon);
			writer.WriteElementString("UrzadSkarbowy", UrzadSkarbowy);
		}
		/// <summary>
		/// Reads nodes until the reader reports no more. Each node's name and text go to
		/// DeserializeProperty, which ignores names it does not know. Fields are therefore assigned
		/// in document order, with the order effects described for Serialize.
		/// </summary>
		public static TaxPayer Deserialize(XmlReader reader)
		{
			TaxPayer wrapper = new TaxPayer();
			while (reader.Read())
			{
				wrapper.DeserializeProperty(reader.Name, reader.ReadString());
			}
			return wrapper;
		}
		/// <summary>
		/// Virtual so that derived types can add their own element names. Every value passes
		/// through the property setters, so the same normalisation and side effects apply as in
		/// interactive editing. The Guid constructor throws on a malformed Id.
		/// </summary>
		protected virtual void DeserializeProperty(string name, string value)
		{
			switch (name)
			{
				case "Id":
					Id = new Guid(value);
					break;
				case "Nazwisko":
					Nazwisko = value.ToUpper().Trim();
					break;
				// Accented and unaccented element names are both accepted for this field, for
				// Wojewodztwo and for Miejscowosc.
				case "PierwszeImię":
				case "PierwszeImie":
					PierwszeImie = value.ToUpper().Trim();
					break;
				case "NIP":
					NIP = Regex.Replace(value, @"[^0-9]", "");
					break;
				case "PESEL":
					PESEL = Regex.Replace(value, @"[^0-9]", "");
					break;
				case "DataUrodzenia":
					DataUrodzenia = new Forms.NullableDateTime(value, Forms.FieldType.Date_dd_mm_yyyy);
					break;
				case "Kraj":
					// This goes through the geography lookup, so Geography must be assigned before
					// deserializing. A code it does not know leaves Kraj empty.
					Kraj = value.ToUpper().Trim();
					break;
				case "Województwo":
				case "Wojewodztwo":
					Wojewodztwo = value.ToUpper().Trim();
					break;
				case "Powiat":
					Powiat = value.ToUpper().Trim();
					break;
				case "Gmina":
					Gmina = value.ToUpper().Trim();
					break;
				case "Ulica":
					Ulica = value.ToUpper().Trim();
					break;
				case "NrDomu":
					NrDomu = value.ToUpper().Trim();
					break;
				case "NrLokalu":
					NrLokalu = value.ToUpper().Trim();
					break;
				case "Miejscowość":
				case "Miejscowosc":
					Miejscowosc = value.ToUpper().Trim();
					break;
				case "KodPocztowy":
					KodPocztowy = value.ToUpper().Trim();
					break;
				case "Poczta":
					Poczta = value.ToUpper().Trim();
					break;
				case "Email":
					Email = value.ToUpper().Trim();
					break;
				case "Telefon":
					Telefon = value.ToUpper().Trim();
					break;
				case "UrzadSkarbowy":
					UrzadSkarbowy = value.ToUpper().Trim();
					break;
			}
		}
		/// <summary>
		/// Write-only. It replaces the shared tax office list for every instance, mapping each
		/// entry's ID to the option key and its Name to the option text.
		/// </summary>
		public static List<TaxOfficeStruct> TaxOffices
		{
			set { _urzadSkarbowyOptions = value.Select((taxOffice) => new Wizards.Option(taxOffice.ID, taxOffice.Name)).ToList(); }
		}
		/// <summary>
		/// Stores the shared geography and then rebuilds the country and Wojewodztwo option lists
		/// from it. It must run before any instance sets Kraj or uses IsPoland.
		/// </summary>
		public static IGeography Geography
		{
			set
			{
				_geography = value;
				_krajeOptions = _geography.Kraje.Select((kraj) => new Wizards.Option(kraj.Code, kraj.Name)).ToList();
				_wojewodztwaOptions = _geography.Polska.Wojewodztwa.Select((w) => new Wizards.Option(w.Name, w.Name)).ToList();
			}
		}
		#endregion
		#region FORMS
		/// <summary>
		/// Builds two question groups pre-filled with the current values: identity fields on the
		/// left panel and address fields on the right. Each AddAnswer result is assigned back
		/// before the next call.
		/// </summary>
		public virtual IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> forms = new List<QuestionDefinition>();

			QuestionDefinition form = new QuestionDefinition("TaxPayer", "Lewy panel");
			form = form.AddAnswer(Answer("PierwszeImie", PierwszeImie, "Pierwsze imię", AnswerType.Text));
			form = form.AddAnswer(Answer("Nazwisko", Nazwisko, "Nazwisko", AnswerType.Text));
			form = form.AddAnswer(Answer("PESEL", PESEL, "PESEL", AnswerType.Pesel));
			form = form.AddAnswer(Answer("NIP", NIP, "NIP", AnswerType.Nip));
			form = form.AddAnswer(Answer("Email", Email, "E-mail (opcjonalne)"));
			form = form.AddAnswer(Answer("Telefon", Telefon, "Telefon (opcjonalne)"));
			forms.Add(form.AddAnswer(Answer("DataUrodzenia", DataUrodzenia.ToString(Forms.FieldType.Date_dd_mm_yyyy), "Data urodzenia", AnswerType.DateTime)));

			form = new QuestionDefinition("Kraj", "Prawy panel");
			// Only Kraj and Wojewodztwo start with option lists. The ComboBox fields receive
			// theirs later through the cascade updates.
			form = form.AddAnswer(Answer("Kraj", Kraj, "Kraj", AnswerType.DropDown, true, true, _krajeOptions));
			form = form.AddAnswer(Answer("KodPocztowy", KodPocztowy, "Kod pocztowy"));
			form = form.AddAnswer(Answer("Wojewodztwo", Wojewodztwo, "Województwo", AnswerType.DropDown, true, true, _wojewodztwaOptions));
			form = form.AddAnswer(Answer("Powiat", Powiat, "Powiat", AnswerType.ComboBox));
			form = form.AddAnswer(Answer("Gmina", Gmina, "Gmina", AnswerType.ComboBox));
			form = form.AddAnswer(Answer("Miejscowosc", Miejscowosc, "Miejscowość", AnswerType.ComboBox));
			form = form.AddAnswer(Answer("Ulica", Ulica, "Ulica", AnswerType.ComboBox));
			form = form.AddAnswer(Answer("NrDomu", NrDomu, "Nr domu"));
			forms.Add(form.AddAnswer(Answer("NrLokalu", NrLokalu, "Nr lokalu")));
			return forms;
		}
		/// <summary>
		/// By default an answer is a visible, editable text field with no options.
		/// </summary>
		protected static AnswerDefinition Answer(string name, string value, string displayText, AnswerType answerType = AnswerType.Text, bool visible = true, bool editable = true, IReadOnlyList<Option> options = null)
		{
			return new AnswerDefinition(name, value, displayText, answerType, visible: visible, editable: editable, options: options);
		}
		/// <summary>
		/// The central entry point for edits. A null value becomes empty, and every value is
		/// trimmed and upper-cased. The first update returned always describes the edited field and
		/// its validation message. Any name not listed throws FieldNotFoundException.
		/// </summary>
		public virtual IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			value = (value ?? string.Empty).Trim().ToUpper();
			switch (name)
			{
				case "PierwszeImie":
					PierwszeImie = value;
					// The update carries the property's normalised value, so the UI shows the
					// canonical text rather than what was typed.
					return Validate("PierwszeImie", PierwszeImie, ValidatePierwszeImie);
				case "Nazwisko":
					Nazwisko = value;
					return Validate("Nazwisko", Nazwisko, ValidateNazwisko);
				case "PESEL":
					PESEL = value;
					return PeselChange();
				case "NIP":
					NIP = value;
					return Validate("NIP", NIP, ValidateNip);
				case "DataUrodzenia":
					DataUrodzenia = new Forms.NullableDateTime(value, Forms.FieldType.Date_dd_mm_yyyy);
					// The text is parsed as dd_mm_yyyy. The update echoes the re-formatted date,
					// or the empty form of it if parsing yields no value.
					return Validate("DataUrodzenia", DataUrodzenia.ToString(Forms.FieldType.Date_dd_mm_yyyy), ValidateDataUrodzenia);
				case "Email":
					Email = value;
					return Validate("Email", Email, ValidateEmail);
				case "Telefon":
					Telefon = value;
					return Validate("Telefon", Telefon, ValidateTelefon);
				case "Kraj":
					// Kraj skips the setter here because KrajChange must record the old Poland
					// state before changing it.
					return KrajChange(value);
				case "KodPocztowy":
					KodPocztowy = value;
					// A postal code change can cascade through every address level below it.
					return KodPocztowyChange();
				case "Wojewodztwo":
					Wojewodztwo = value;
					return WojewodztwoChange();
				case "Powiat":
					Powiat = value;
					return PowiatChange();
				case "Gmina":
					Gmina = value;
					return GminaChange();
				case "Miejscowosc":
					Miejscowosc = value;
					return MiejscowoscChange();
				case "Ulica":
					Ulica = value;
					return Validate("Ulica", Ulica, ValidateUlica);
				case "NrDomu":
					NrDomu = value;
					return Validate("NrDomu", NrDomu, ValidateNrDomu);
				case "NrLokalu":
					NrLokalu = value;
					return Validate("NrLokalu", NrLokalu, ValidateNrLokalu);
				case "Poczta":
					Poczta = value;
					return Validate("Poczta", Poczta, ValidatePoczta);
				default:
					throw new FieldNotFoundException(name);
			}
		}
		/// <summary>
		/// Validation of PESEL comes first. The date update is added whenever a date exists, which
		/// may be the one just derived or an earlier one if the PESEL was not valid.
		/// </summary>
		internal List<AnswerUpdate> PeselChange()
		{
			List<AnswerUpdate> updates = Validate("PESEL", PESEL, ValidatePesel);
			if (DataUrodzenia.hasValue)
			{
				updates.Add(new AnswerUpdate("DataUrodzenia", DataUrodzenia.ToString(Forms.FieldType.Date_dd_mm_yyyy)));
			}
			return updates;
		}
		/// <summary>
		/// Compares the Poland state before and after the change. Only when it flips are all
		/// address fields reset and pushed to the UI. Moving between two non-Polish countries
		/// leaves the address untouched.
		/// </summary>
		protected virtual List<AnswerUpdate> KrajChange(string newKraj)
		{
			bool wasPoland = IsPoland;
			string kraj = (newKraj ?? string.Empty).Trim().ToUpper();
			if (kraj.Length == 0)
			{
				// Empty input bypasses the geography lookup and clears the code directly.
				this.kraj = string.Empty;
			}
			else
			{
				Kraj = kraj;
			}

			List<AnswerUpdate> updates = Validate("Kraj", Kraj, ValidateKraj);
			if (wasPoland != IsPoland)
			{
				// Each assignment inside the constructor call both resets the property and reports
				// the new empty value.
				updates.Add(new AnswerUpdate("KodPocztowy", KodPocztowy = string.Empty));
				// On entering Poland, Wojewodztwo is preset to the first option and its list is
				// reattached, so _wojewodztwaOptions must not be empty. On leaving Poland the
				// options are removed, and Wojewodztwo, Powiat and Gmina are hidden.
				updates.Add(new AnswerUpdate("Wojewodztwo", Wojewodztwo = IsPoland ? _wojewodztwaOptions[0].Key : string.Empty, IsPoland).SetOptions(IsPoland ? _wojewodztwaOptions : null));
				updates.Add(new AnswerUpdate("Powiat", Powiat = string.Empty, IsPoland));
				updates.Add(new AnswerUpdate("Gmina", Gmina = string.Empty, IsPoland));
				updates.Add(new AnswerUpdate("Miejscowosc", Miejscowosc = string.Empty));
				updates.Add(new AnswerUpdate("Ulica", Ulica = string.Empty));
				updates.Add(new AnswerUpdate("NrDomu", NrDomu = string.Empty));
				updates.Add(new AnswerUpdate("NrLokalu", NrLokalu = string.Empty));
			}
			return updates;
		}
		/// <summary>
		/// Stops after validation if the code is invalid or the country is not Poland. Otherwise it
		/// collects the distinct Wojewodztwo names from the postal matches. Exactly one name fills
		/// the field and the matches pass down. Several names, or none, clear the field, so the
		/// next level fails its required check and the cascade stops there, offering the ranked
		/// options.
		/// </summary>
		protected virtual List<AnswerUpdate> KodPocztowyChange(bool includeUrzadSkarbowy = false)
		{
			List<AnswerUpdate> updates = Validate("KodPocztowy", KodPocztowy, ValidateKodPocztowy);
			// updates[0] is the KodPocztowy entry, and an empty Validators array means the value
			// passed.
			if (updates[0].Validators.Length != 0 || !IsPoland)
			{
				return updates;
			}
			List<PNA> matches = _geography.PostCodeMatch(KodPocztowy).ToList();
			List<string> wojewodztwa = matches.Select((m) => m.wojewodztwo).OrderBy((w) => w).Distinct().ToList();
			List<Option> wojewodztwaOptions = _wojewodztwaOptions.ToPriorityOptions(wojewodztwa).ToList();
			if (wojewodztwa.Count > 1)
			{
				Wojewodztwo = string.Empty;
				// An empty but non-null list is passed down, so the ??= at the lower levels does
				// not run a new lookup.
				matches.Clear();
			}
			else if (wojewodztwa.Count == 1)
			{
				Wojewodztwo = wojewodztwa[0].ToUpper();
			}
			else
			{
				Wojewodztwo = string.Empty;
			}
			updates.AddRange(WojewodztwoChange(includeUrzadSkarbowy, matches, wojewodztwaOptions));
			return updates;
		}
		/// <summary>
		/// Called directly from SetValue with no matches, or from KodPocztowyChange with matches
		/// already narrowed. In the first case it queries the current postal code again and keeps
		/// rows whose Wojewodztwo matches. Powiat is then chosen by the same one, many or none
		/// rule, and includeUrzadSkarbowy is passed down.
		/// </summary>
		protected List<AnswerUpdate> WojewodztwoChange(bool includeUrzadSkarbowy = false, List<PNA> matches = null, IReadOnlyList<Option> wojewodztwa = null)
		{
			List<AnswerUpdate> updates = Validate("Wojewodztwo", Wojewodztwo, ValidateWojewodztwo, wojewodztwa);
			if (updates[0].Validators.Length != 0)
			{
				return updates;
			}
			matches ??= _geography.PostCodeMatch(KodPocztowy).Where((m) => m.wojewodztwo.Equals(Wojewodztwo, StringComparison.CurrentCultureIgnoreCase)).ToList();
			List<string> powiaty = matches.Select((m) => m.powiat).OrderBy((p) => p).Distinct().ToList();
			// The candidate list comes from the geography tree. If any step of the chain returns
			// null, the Powiat names from the postal matches are used instead.
			List<string> eligiblePowiaty = _geography.Polska.GetWojewodztwo(Wojewodztwo)?.Powiaty?.Select((p) => p.Name)?.ToList() ?? powiaty;
			List<Option> powiatyOptions = eligiblePowiaty.ToPriorityOptions(powiaty).ToList();
			if (powiaty.Count > 1)
			{
				Powiat = string.Empty;
				matches.Clear();
			}
			else if (powiaty.Count == 1)
			{
				Powiat = powiaty[0].ToUpper();
			}
			else
			{
				Powiat = string.Empty;
			}
			updates.AddRange(PowiatChange(includeUrzadSkarbowy, matches, powiatyOptions));
			return updates;
		}
		/// <summary>
		/// Chooses Gmina by the same rule and continues to GminaChange. Only when a caller passes
		/// includeUrzadSkarbowy as true does it also look up tax offices for the current
		/// Wojewodztwo and Powiat. It fills UrzadSkarbowy when exactly one office is found and
		/// clears it otherwise.
		/// </summary>
		protected List<AnswerUpdate> PowiatChange(bool includeUrzadSkarbowy = false, List<PNA> matches = null, IReadOnlyList<Option> powiaty = null)
		{
			List<AnswerUpdate> updates = Validate("Powiat", Powiat, ValidatePowiat, powiaty);
			if (updates[0].Validators.Length != 0)
			{
				return updates;
			}
			matches ??= _geography.PostCodeMatch(KodPocztowy).Where((m) => m.wojewodztwo.Equals(Wojewodztwo, StringComparison.CurrentCultureIgnoreCase) && m.powiat.Equals(Powiat, StringComparison.CurrentCultureIgnoreCase)).ToList();
			List<string> gminy = matches.Select((m) => m.gmina).OrderBy((g) => g).Distinct().ToList();
			List<string> eligibleGminy = _geography.Polska.GetWojewodztwo(Wojewodztwo)?.GetPowiat(Powiat)?.Gminy?.Select((p) => p.Name)?.ToList() ?? gminy;
			List<Option> gminyOptions = eligibleGminy.ToPriorityOptions(gminy).ToList();
			if (gminy.Count > 1)
			{
				Gmina = string.Empty;
				matches.Clear();
			}
			else if (gminy.Count == 1)
			{
				Gmina = gminy[0].ToUpper();
			}
			else
			{
				Gmina = string.Empty;
			}
			updates.AddRange(GminaChange(matches, gminyOptions));
			if (includeUrzadSkarbowy)
			{
				List<Option> urzedyOptions = _geography.GetTaxOffices(Wojewodztwo, Powiat).Select((us) => new Option(us.ID, us.Name)).ToList();
				if (urzedyOptions.Count > 1)
				{
					UrzadSkarbowy = string.Empty;
				}
				else if (urzedyOptions.Count == 1)
				{
					UrzadSkarbowy = urzedyOptions[0].Key;
				}
				else
				{
					UrzadSkarbowy = string.Empty;
				}
				// The full shared office list is ranked with the local offices as priority, so the
				// user can still choose any office. TaxOffices must have been set.
				List<Option> options = _urzadSkarbowyOptions.ToPriorityOptions(urzedyOptions).ToList();
				updates.Add(new AnswerUpdate("UrzadSkarbowy", UrzadSkarbowy).SetOptions(options));
			}
			return updates;
		}
		/// <summary>
		/// Picks Miejscowosc from the filtered matches' miasto values. Without passed-in matches it
		/// filters the postal lookup on Wojewodztwo, Powiat and Gmina, comparing each
		/// case-insensitively.
		/// </summary>
		protected List<AnswerUpdate> GminaChange(List<PNA> matches = null, IReadOnlyList<Option> gminy = null)
		{
			List<AnswerUpdate> updates = Validate("Gmina", Gmina, ValidateGmina, gminy);
			if (updates[0].Validators.Length != 0)
			{
				return updates;
			}
			matches ??= _geography.PostCodeMatch(KodPocztowy).Where((m) => m.wojewodztwo.Equals(Wojewodztwo, StringComparison.CurrentCultureIgnoreCase) && m.powiat.Equals(Powiat, StringComparison.CurrentCultureIgnoreCase) && m.gmina.Equals(Gmina, StringComparison.CurrentCultureIgnoreCase)).ToList();
			List<string> miejscowosci = matches.Select((m) => m.miasto).OrderBy((m) => m).Distinct().ToList();
			List<string> eligibleMiasta = _geography.Polska.GetWojewodztwo(Wojewodztwo)?.GetPowiat(Powiat)?.GetGmina(Gmina)?.Miasta?.Select((p) => p.Name)?.ToList() ?? miejscowosci;
			List<Option> miejscowosciOptions = eligibleMiasta.ToPriorityOptions(miejscowosci).ToList();
			if (miejscowosci.Count > 1)
			{
				Miejscowosc = string.Empty;
				matches.Clear();
			}
			else if (miejscowosci.Count == 1)
			{
				Miejscowosc = miejscowosci[0].ToUpper();
			}
			else
			{
				Miejscowosc = string.Empty;
			}
			updates.AddRange(MiejscowoscChange(matches, miejscowosciOptions));
			return updates;
		}
		/// <summary>
		/// The last level. In Poland it gathers non-empty street names from the matches, fills
		/// Ulica only when exactly one remains and clears it otherwise, including when no match
		/// carries a street. The option list comes from the geography's street list for that place,
		/// or from the matched streets as a fallback. Outside Poland Ulica is simply cleared.
		/// </summary>
		protected List<AnswerUpdate> MiejscowoscChange(List<PNA> matches = null, IReadOnlyList<Option> miejscowosci = null)
		{
			List<AnswerUpdate> updates = Validate("Miejscowosc", Miejscowosc, ValidateMiejscowosc, miejscowosci);
			if (updates[0].Validators.Length != 0)
			{
				return updates;
			}
			if (IsPoland)
			{
				matches ??= _geography.PostCodeMatch(KodPocztowy).Where((m) => m.wojewodztwo.Equals(Wojewodztwo, StringComparison.CurrentCultureIgnoreCase) && m.powiat.Equals(Powiat, StringComparison.CurrentCultureIgnoreCase) && m.gmina.Equals(Gmina, StringComparison.CurrentCultureIgnoreCase) && m.miasto.Equals(Miejscowosc, StringComparison.CurrentCultureIgnoreCase)).ToList();
				List<string> ulicePna = matches.Select((m) => m.ulica).Where((u) => !string.IsNullOrEmpty(u)).OrderBy((u) => u).Distinct().ToList();
				List<string> ulice = _geography.Polska.GetWojewodztwo(Wojewodztwo)?.GetPowiat(Powiat)?.GetGmina(Gmina)?.GetMiasto(Miejscowosc)?.Ulice ?? ulicePna;
				List<Option> uliceOptions = ulice.ToPriorityOptions(ulicePna).ToList();
				if (ulicePna.Count == 1)
				{
					Ulica = ulicePna[0].ToUpper();
					ulicePna.Clear();
				}
				else
				{
					Ulica = string.Empty;
				}
				updates.Add(new AnswerUpdate("Ulica", Ulica).SetOptions(uliceOptions));
			}
			else
			{
				// There is no street list abroad, so the update carries no options.
				updates.Add(new AnswerUpdate("Ulica", Ulica = string.Empty));
			}

			return updates;
		}
		/// <summary>
		/// The validator reads the backing field itself, and value is used only as the text sent to
		/// the UI. The result is a single update with either no messages or exactly one, which is
		/// why the cascade methods check updates[0].Validators.
		/// </summary>
		protected List<AnswerUpdate> Validate(string name, string value, Func<string> validateFunc, IReadOnlyList<Option> options = null)
		{
			string result = validateFunc();
			List<AnswerUpdate> updates = new List<AnswerUpdate>();
			updates.Add(new AnswerUpdate(name, value, result == null ? Array.Empty<string>() : new[] { result }).SetOptions(options));
			return updates;
		}
		/// <summary>
		/// Writes the backing fields directly, so no lookups or auto-fill run. An update is added
		/// only for a field that held something, so an already-empty form yields an empty list.
		/// Kraj and Wojewodztwo updates reattach their full option lists.
		/// </summary>
		public virtual IReadOnlyList<AnswerUpdate> Clear()
		{
			List<AnswerUpdate> updates = new List<AnswerUpdate>();
			if (pierwszeImie != string.Empty)
			{
				updates.Add(new AnswerUpdate("PierwszeImie", pierwszeImie = string.Empty));
			}
			if (nazwisko != string.Empty)
			{
				updates.Add(new AnswerUpdate("Nazwisko", nazwisko = string.Empty));
			}
			if (pesel != string.Empty)
			{
				updates.Add(new AnswerUpdate("PESEL", pesel = string.Empty));
			}
			if (nip != string.Empty)
			{
				updates.Add(new AnswerUpdate("NIP", nip = string.Empty));
			}
			if (dataUrodzenia != Forms.NullableDateTime.Empty)
			{
				updates.Add(new AnswerUpdate("DataUrodzenia", (dataUrodzenia = Forms.NullableDateTime.Empty).ToString(Forms.FieldType.Date_dd_mm_yyyy)));
			}
			if (email != string.Empty)
			{
				updates.Add(new AnswerUpdate("Email", email = string.Empty));
			}
			if (telefon != string.Empty)
			{
				updates.Add(new AnswerUpdate("Telefon", telefon = string.Empty));
			}
			if (kraj != string.Empty)
			{
				updates.Add(new AnswerUpdate("Kraj", kraj = string.Empty).SetOptions(_krajeOptions));
			}
			if (kodPocztowy != string.Empty)
			{
				updates.Add(new AnswerUpdate("KodPocztowy", kodPocztowy = string.Empty));
			}
			if (wojewodztwo != string.Empty)
			{
				updates.Add(new AnswerUpdate("Wojewodztwo", wojewodztwo = string.Empty).SetOptions(_wojewodztwaOptions));
			}
			if (powiat != string.Empty)
			{
				updates.Add(new AnswerUpdate("Powiat", powiat = string.Empty));
			}
			if (gmina != string.Empty)
			{
				updates.Add(new AnswerUpdate("Gmina", gmina = string.Empty));
			}
			if (miejscowosc != string.Empty)
			{
				updates.Add(new AnswerUpdate("Miejscowosc", miejscowosc = string.Empty));
			}
			if (ulica != string.Empty)
			{
				updates.Add(new AnswerUpdate("Ulica", ulica = string.Empty));
			}
			if (nrDomu != string.Empty)
			{
				updates.Add(new AnswerUpdate("NrDomu", nrDomu = string.Empty));
			}
			if (nrLokalu != string.Empty)
			{
				updates.Add(new AnswerUpdate("NrLokalu", nrLokalu = string.Empty));
			}
			if (Poczta != string.Empty)
			{
				updates.Add(new AnswerUpdate("Poczta", Poczta = string.Empty, pocztaVisible));
			}
			return updates;
		}
		/// <summary>
		/// Returns null when every field is empty, so callers can tell an untouched form from a
		/// valid one, which gives an empty dictionary. PESEL is checked when present or when NIP is
		/// absent, and NIP only when present. For example, NIP alone skips PESEL, while neither one
		/// reports a PESEL error. Poczta is checked only while visible.
		/// </summary>
		public virtual Dictionary<string, string> Validate()
		{
			if (string.IsNullOrEmpty(PierwszeImie) && string.IsNullOrEmpty(Nazwisko) && string.IsNullOrEmpty(PESEL) && string.IsNullOrEmpty(NIP) && !DataUrodzenia.hasValue && string.IsNullOrEmpty(Email) && string.IsNullOrEmpty(Telefon) && string.IsNullOrEmpty(Kraj) && string.IsNullOrEmpty(KodPocztowy) && string.IsNullOrEmpty(Wojewodztwo) && string.IsNullOrEmpty(Powiat) && string.IsNullOrEmpty(Gmina) && string.IsNullOrEmpty(Miejscowosc) && string.IsNullOrEmpty(Ulica) && string.IsNullOrEmpty(NrDomu) && string.IsNullOrEmpty(NrLokalu) && string.IsNullOrEmpty(Poczta) && string.IsNullOrEmpty(UrzadSkarbowy))
			{
				return null;
			}
			Dictionary<string, string> validators = new Dictionary<string, string>();
			Validate(validators, "PierwszeImie", ValidatePierwszeImie);
			Validate(validators, "Nazwisko", ValidateNazwisko);
			if (!string.IsNullOrEmpty(PESEL) || string.IsNullOrEmpty(NIP))
			{
				Validate(validators, "PESEL", ValidatePesel);
			}
			if (!string.IsNullOrEmpty(NIP))
			{
				Validate(validators, "NIP", ValidateNip);
			}
			Validate(validators, "DataUrodzenia", ValidateDataUrodzenia);
			Validate(validators, "Email", ValidateEmail);
			Validate(validators, "Telefon", ValidateTelefon);
			Validate(validators, "Kraj", ValidateKraj);
			Validate(validators, "KodPocztowy", ValidateKodPocztowy);
			Validate(validators, "Wojewodztwo", ValidateWojewodztwo);
			Validate(validators, "Powiat", ValidatePowiat);
			Validate(validators, "Gmina", ValidateGmina);
			Validate(validators, "Miejscowosc", ValidateMiejscowosc);
			Validate(validators, "Ulica", ValidateUlica);
			Validate(validators, "NrDomu", ValidateNrDomu);
			Validate(validators, "NrLokalu", ValidateNrLokalu);
			if (pocztaVisible)
			{
				Validate(validators, "Poczta", ValidatePoczta);
			}
			return validators;
		}
		/// <summary>
		/// Only a non-empty message is recorded. Dictionary.Add throws on a repeated key, and
		/// Validate() uses each key once.
		/// </summary>
		protected void Validate(Dictionary<string, string> validators, string key, Func<string> validator)
		{
			string validationResult = validator();
			if (!string.IsNullOrEmpty(validationResult))
			{
				validators.Add(key, validationResult);
			}
		}
		#endregion
		#region VALIDATORS
		/// <summary>
		/// The validators below read the backing fields, so they check the normalised values that
		/// the setters stored.
		/// </summary>
		protected string ValidatePierwszeImie()
		{
			if (!FirstNameRegex.IsMatch(pierwszeImie))
			{
				return "Uzupełnij poprawnie pierwsze imię. Dopuszcza się użycie 30 znaków";
			}
			return null;
		}
		protected string ValidateNazwisko()
		{
			if (!SurnameRegex.IsMatch(nazwisko))
			{
				return "Uzupełnij nazwisko. Dopuszcza się użycie 81 znaków";
			}
			return null;
		}
		/// <summary>
		/// Checks run in order: empty, then length, then digits only, then the PeselHelper check.
		/// The first failure wins, e.g. "1234" gets the 11-digit message.
		/// </summary>
		protected string ValidatePesel()
		{
			if (string.IsNullOrEmpty(pesel))
			{
				return "Uzupełnij poprawnie PESEL";
			}
			if (pesel.Length != 11)
			{
				return "Podany numer PESEL jest niepoprawny. Musi mieć 11 cyfr";
			}
			if (!PeselRegex.IsMatch(pesel))
			{
				return "Podany numer PESEL jest niepoprawny. Sprawdź czy wszystkie cyfry są poprawnie wpisane";
			}
			if (!Helpers.PeselHelper.IsValid(pesel))
			{
				return "Podany numer PESEL jest niepoprawny. Sprawdź czy wszystkie cyfry są poprawnie wpisane";
			}
			return null;
		}
		/// <summary>
		/// Checks run in order: empty, length of 10, then three listed repeated-digit values with
		/// their own message, then the pattern, then the NipHelper check. So "1111111111" gets the
		/// special message before any checksum is computed.
		/// </summary>
		protected string ValidateNip()
		{
			if (string.IsNullOrEmpty(nip))
			{
				return "Uzupełnij poprawnie NIP";
			}
			if (nip.Length != 10)
			{
				return "Podany NIP jest niepoprawny. Musi mieć 10 cyfr";
			}
			if (nip == "0000000000" || nip == "1111111111" || nip == "9999999999")
			{
				return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP lub rozliczenie zmienione na PESEL";
			}
			if (!NipRegex.IsMatch(nip))
			{
				return "Podany NIP jest niepoprawny. Sprawdź czy wszystkie cyfry są poprawnie wpisane";
			}
			if (!Helpers.NipHelper.IsValid(nip))
			{
				return "Podany NIP jest niepoprawny. Sprawdź czy wszystkie cyfry są poprawnie wpisane";
			}
			return null;
		}
		protected string ValidateDataUrodzenia()
		{
			if (!dataUrodzenia.hasValue)
			{
				return "Należy wprowadzić datę urodzenia";
			}
			return null;
		}
		/// <summary>
		/// Optional: an empty value passes. Parsing through EmailHelper comes before the
		/// 255-character cap.
		/// </summary>
		protected string ValidateEmail()
		{
			if (string.IsNullOrEmpty(email))
			{
				return null;
			}
			if (!Helpers.EmailHelper.TryToParseMailAddress(email, out MailAddress mailAddress))
			{
				return "Podany adres e-mail jest niepoprawny";
			}
			if (email.Length > 255)
			{
				return "Adres e-mail nie może mieć więcej niż 255 znaków";
			}
			return null;
		}
		/// <summary>
		/// Optional. Length is checked before the pattern, e.g. "+48 123 456 789" is 15 characters
		/// and passes both.
		/// </summary>
		protected string ValidateTelefon()
		{
			if (string.IsNullOrEmpty(telefon))
			{
				return null;
			}
			if (telefon.Length > 16)
			{
				return "Numer telefonu nie może mieć więceje niż 16 znaków";
			}
			if (!PhoneRegex.IsMatch(telefon))
			{
				return "Podany numer telefonu jest niepoprawny";
			}
			return null;
		}
		/// <summary>
		/// Although an empty code counts as Poland elsewhere, here it is reported as missing. Any
		/// non-empty code must be exactly two characters.
		/// </summary>
		protected string ValidateKraj()
		{
			if (string.IsNullOrEmpty(kraj))
			{
				return "Należy podać kraj zamieszkania";
			}
			if (kraj.Length != 2)
			{
				return "W nazwie kraju odnaleziono niedozwolone znaki, aby kontynuować usuń je";
			}
			return null;
		}
		/// <summary>
		/// In Poland the code is required and must be digits in the XX-XXX form. Elsewhere it is
		/// optional and limited to 8 characters.
		/// </summary>
		protected string ValidateKodPocztowy()
		{
			if (IsPoland)
			{
				if (string.IsNullOrEmpty(kodPocztowy))
				{
					return "Uzupełnij kod pocztowy";
				}
				if (!PostcodeRegexPoland.IsMatch(kodPocztowy))
				{
					return "Kod pocztowy powinien mieć format XX-XXX";
				}
			}
			else
			{
				if (string.IsNullOrEmpty(kodPocztowy))
				{
					return null;
				}
				if (!PostcodeRegexOther.IsMatch(kodPocztowy))
				{
					return "Dla innych krajów niż Polska dopuszcza się użycie do 8 znaków";
				}
			}
			return null;
		}
		/// <summary>
		/// Outside Poland this field is not checked at all. In Poland it is required and may not
		/// contain digits, and Powiat and Gmina below follow the same rule.
		/// </summary>
		protected string ValidateWojewodztwo()
		{
			if (!IsPoland)
			{
				return null;
			}
			if (string.IsNullOrEmpty(wojewodztwo))
			{
				return "Uzupełnij województwo";
			}
			if (!JednAdminRegex.IsMatch(wojewodztwo))
			{
				return "W nazwie województwa odnaleziono niedozwolone znaki, aby kontynuować usuń je. Dopuszcza się użycie 36 znaków";
			}
			return null;
		}
		protected string ValidatePowiat()
		{
			if (!IsPoland)
			{
				return null;
			}
			if (string.IsNullOrEmpty(powiat))
			{
				return "Uzupełnij powiat";
			}
			if (!JednAdminRegex.IsMatch(powiat))
			{
				return "W nazwie powiatu odnaleziono niedozwolone znaki, aby kontynuować usuń je. Dopuszcza się użycie 36 znaków";
			}
			return null;
		}
		protected string ValidateGmina()
		{
			if (!IsPoland)
			{
				return null;
			}
			if (string.IsNullOrEmpty(gmina))
			{
				return "Uzupełnij gminę";
			}
			if (!JednAdminRegex.IsMatch(gmina))
			{
				return "W nazwie gminy odnaleziono niedozwolone znaki, aby kontynuować usuń je. Dopuszcza się użycie 36 znaków";
			}
			return null;
		}
		/// <summary>
		/// Required for every country, unlike the administrative units.
		/// </summary>
		protected string ValidateMiejscowosc()
		{
			if (string.IsNullOrEmpty(miejscowosc))
			{
				return "Uzupełnij miejscowość";
			}
			if (!CityRegex.IsMatch(miejscowosc))
			{
				return "W nazwie miejscowości odnaleziono niedozwolone znaki, aby kontynuować usuń je. Dopuszcza się użycie 56 znaków";
			}
			return null;
		}
		/// <summary>
		/// Optional, up to 65 characters.
		/// </summary>
		protected string ValidateUlica()
		{
			if (string.IsNullOrEmpty(ulica))
			{
				return null;
			}
			if (!StreetRegex.IsMatch(ulica))
			{
				return "Nieprawidłowa ulica. Dopuszcza się użycie 65 znaków lub pozostawienie pola pustego";
			}
			return null;
		}
		/// <summary>
		/// Optional only outside Poland. In Poland an empty value fails, because HouseRegex needs
		/// at least one character.
		/// </summary>
		protected string ValidateNrDomu()
		{
			if (!IsPoland && string.IsNullOrEmpty(nrDomu))
			{
				return null;
			}
			if (!HouseRegex.IsMatch(nrDomu))
			{
				return "Uzupełnij numer domu. Dopuszcza się użycie 9 znaków";
			}
			return null;
		}
		/// <summary>
		/// Optional, up to 10 characters.
		/// </summary>
		protected string ValidateNrLokalu()
		{
			if (string.IsNullOrEmpty(nrLokalu))
			{
				return null;
			}
			if (!ApartmentRegex.IsMatch(nrLokalu))
			{
				return "Nieprawidłowy numer lokalu. Dopuszcza się użycie 10 znaków lub pozostawienie pola pustego";
			}
			return null;
		}
		/// <summary>
		/// Uses the same rule as NrDomu: it may be empty only outside Poland.
		/// </summary>
		protected string ValidatePoczta()
		{
			if (!IsPoland && string.IsNullOrEmpty(Poczta))
			{
				return null;
			}
			if (!PostRegex.IsMatch(Poczta))
			{
				return "Uzupełnij pocztę. Dopuszcza się użycie 56 znaków. W polu tym należy podać miejscowość w której znajduje się poczta";
			}
			return null;
		}
		/// <summary>
		/// Requires exactly four digits. It is virtual so derived forms can replace the rule.
		/// </summary>
		protected virtual string ValidateUrzadSkarbowy()
		{
			if (string.IsNullOrEmpty(urzadSkarbowy))
			{
				return "Należy wybrać Urząd Skarbowy z listy";
			}
			if (!TaxOfficeRegex.IsMatch(urzadSkarbowy))
			{
				return "Podany kod Urzędu Skarbowego jest nieprawidłowy";
			}
			return null;
		}
		#endregion
	}
}
