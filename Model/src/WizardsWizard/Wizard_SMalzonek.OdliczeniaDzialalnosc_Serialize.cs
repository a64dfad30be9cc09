/*
 * Keeps the question-form step `Wizard_SMalzonek` and feeds page visibility, navigation and
 * saving. Several `_Visible` properties combine this step's own answer flags with answers read
 * from the `Wizard_SMelsarel` step through `WizardWizard.GetValueFrom`, and one also reads the
 * counts in `_wizards.FormInput`. `Enabled`, `Clicked` and `GetAcSubElements` all derive from the
 * `questionForms` array, so the step carries no enabled state of its own. `Serialize` writes the
 * answer fields as one XML element named after the class. It ends with the per-question-form
 * enabled flags.
 */
using System.Linq;

using Common.Wizards;

namespace Model.WizardsWizard
{
	public partial class Wizard_SMalzonek : AWizard
	{
		/// <summary>
		/// Decides whether the `ZwrotUprzednioOdliczonychSkladek` page is shown. It is true when
		/// `IIF(c, m, qf)` yields true, or when any of the listed income flags of either step is
		/// set; otherwise it is false. `m` and `qf` are both computed before `IIF` is called,
		/// whatever `c` is. So `GetValueFrom` on `Wizard_SMelsarel` can be reached in either
		/// application mode. Each `||` chain stops at its first true term, so later lookups are
		/// skipped once a term holds.
		/// </summary>
		internal bool P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek_Visible
		{
			get
			{
				// `c` is passed to `IIF` as its first argument, together with both candidate
				// results `m` and `qf`.
				bool c = _wizards.ApplicationMode.IsWizardForm();
				// Mixes `FormInput` counts with answer flags. Any count above zero makes `m` true,
				// for example `MalzonekPit11 = 1`, and then no later term is evaluated. Counts of
				// 0 or below add nothing, so only the `InneDoPIT36`/`InneDoPIT37` flags of either
				// step can still make `m` true.
				bool m
					= (_wizards.FormInput.MalzonekPit11 > 0)
					|| (_wizards.FormInput.MalzonekPit40A11A > 0)
					|| _p_Przychody_PrzychodyInne_InneDoPIT36
					|| _p_Przychody_PrzychodyInne_InneDoPIT37
					|| (_wizards.FormInput.MelsarelPit11 > 0)
					|| (_wizards.FormInput.MelsarelPit40A11A > 0)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37);
				// Uses only the answers chosen on the question forms of both spouses, with no
				// FormInput counts. Taxpayer answers are read through WizardWizard.GetValueFrom,
				// so this step depends on the Wizard_SMelsarel step being reachable from
				// WizardWizard.
				bool qf
					= _p_Przychody_Przychody_Praca
					|| _p_Przychody_Przychody_ZlecenieDzielo
					|| _p_Przychody_Przychody_WykonywanaOsobiscie
					|| _p_Przychody_Przychody_PrawaAutorskie
					|| _p_Przychody_Przychody_PraktykiStaze
					|| _p_Przychody_Przychody_Macierzynskie
					|| _p_Przychody_PrzychodyInne_InneDoPIT36
					|| _p_Przychody_PrzychodyInne_InneDoPIT37
					|| _p_Przychody_Przychody_RentyEmeryturyMacierzynskie
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Praca)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_ZlecenieDzielo)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_WykonywanaOsobiscie)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PrawaAutorskie)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_PraktykiStaze)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_Macierzynskie)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT37)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);
				// The terms after `IIF` are checked whatever `c` is. For example, with `IIF` false
				// but `_p_Przychody_zagraniczne_Zagraniczne36_Praca` set, the getter still returns
				// true. For the `Wizard_SMelsarel` step, the field names read here are not always
				// the same as this step's own, such as `DzialalnoscGospodarcza` against
				// `DzialalnoscGospodarczaSkala`. A rename on either side must keep these lambdas
				// in step.
				if (IIF(c, m, qf) || _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala
					|| _p_Przychody_PrzychodyInne_DzialySpecjalneSkala
					|| _p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana
					|| _p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009
					|| _p_Przychody_PrzychodyInne_ZbycieRzeczy
					|| _p_Przychody_PrzychodyInne_InneDoPIT36
					|| _p_Przychody_PrzychodyInne_MaloletnieDzieci
					|| _p_Przychody_zagraniczne_Zagraniczne36_Praca
					|| _p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala
					|| _p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo
					|| _p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa
					|| _p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie
					|| _p_Przychody_zagraniczne_Zagraniczne36_Inne
					|| _p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_DzialySpecjalne)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_ZbycieRzeczy)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_InneDoPIT36)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_MaloletnieDzieci)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_Praca)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_Inne)
					|| WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury))
				{
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// The deductions group opens for any of four income flags. The five sub-items below depend
		/// only on `DzialalnoscGospodarczaSkala`. So a step with only a ryczałt or
		/// `NajemDzierzawaRyczalt` flag shows the group but none of those five sub-items.
		/// </summary>
		internal bool P_OdliczeniaDzialalnosc_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala || _p_Przychody_PrzychodyInne_RyczaltDzialalnosc || _p_Przychody_PrzychodyInne_RyczaltSpolka || _p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt;
		/// <summary>
		/// This and the next four sub-items share the same single condition, so changing which
		/// income enables them means changing all five lines.
		/// </summary>
		internal bool P_OdliczeniaDzialalnosc_BadawczoRozwojowe_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala;
		internal bool P_OdliczeniaDzialalnosc_ProdukcjaProbna_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala;
		internal bool P_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala;
		internal bool P_OdliczeniaDzialalnosc_SportKultura_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala;
		internal bool P_OdliczeniaDzialalnosc_Robotyzacja_Visible => _p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala;

		/// <summary>
		/// A fixed literal, so the step's label never depends on any answer.
		/// </summary>
		public override string Name => "Przychody i ulgi małżonka";

		/// <summary>
		/// Derived entirely from the question forms: true when at least one form is enabled. It is
		/// false when every form is disabled or the array is empty.
		/// </summary>
		public override bool Enabled
		{
			get { return questionForms.Any(qf => qf.Enabled); }
			// Writes are discarded on purpose. The value always comes from `questionForms`, so
			// callers must enable or disable individual question forms instead.
			set { /* do nothing */ }
		}
		/// <summary>
		/// True when the model `_wizards` reports as current is one of this step's question forms.
		/// It uses `==` on each element, which for reference types without an overload is reference
		/// identity.
		/// </summary>
		public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

		/// <summary>
		/// Returns the `questionForms` array itself as the navigation sub-elements. The order of
		/// the forms in the array is the order callers see.
		/// </summary>
		public override System.Collections.Generic.IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements() => questionForms;

		/// <summary>
		/// Delegates validation of the form-input data to `FormInput`, scoped to `Rodzaj.Malzonek`,
		/// and returns its string array unchanged.
		/// </summary>
		public string[] WizardFormInput_Validate() => _wizards.FormInput.ValidateInputForms(Common.Forms.Rodzaj.Malzonek);

		#region Serialize + ...

		/// <summary>
		/// Writes only what differs from the default. Flags appear as empty elements only when
		/// true, numbers only when greater than zero, and strings only when not null or empty. A
		/// missing element therefore stands for false, 0 or an empty answer. Element names usually
		/// drop the middle section of the field name, for example `_p_Przychody_Przychody_Praca`
		/// becomes `P_Przychody_Praca`. They form the saved XML format, so renaming one changes
		/// what earlier saves contain.
		/// </summary>
		public override void Serialize(System.Xml.XmlWriter writer)
		{
			// The root element name comes from `nameof`. Renaming the class also renames the
			// element in newly written XML.
			writer.WriteStartElement(nameof(Wizard_SMalzonek));
			// The commit state is stored as an attribute on the root. It must be written before
			// any child element, because `XmlWriter` accepts attributes only while the start tag
			// is still open.
			writer.WriteAttributeString("C", _committed.ToString());

			// Null and empty strings are both skipped, so a reader cannot tell them apart; both
			// come back as no element.
			if (!string.IsNullOrEmpty(_p_Przychody_Opcje_CzyInnePrzychody))
			{
				writer.WriteElementString("P_Opcje_CzyInnePrzychody", _p_Przychody_Opcje_CzyInnePrzychody);
			}
			#region P_Przychody_Przychody_Praca

			// Each `bool` answer is written as a self-closing element, for example
			// `<P_Przychody_Praca />`. Presence alone carries the value, and false leaves no trace
			// in the XML.
			if (_p_Przychody_Przychody_Praca)
			{
				writer.WriteStartElement("P_Przychody_Praca");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_Przychody_WykonywanaOsobiscie

			if (_p_Przychody_Przychody_WykonywanaOsobiscie)
			{
				writer.WriteStartElement("P_Przychody_WykonywanaOsobiscie");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_Przychody_ZlecenieDzielo

			if (_p_Przychody_Przychody_ZlecenieDzielo)
			{
				writer.WriteStartElement("P_Przychody_ZlecenieDzielo");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_Przychody_PrawaAutorskie

			if (_p_Przychody_Przychody_PrawaAutorskie)
			{
				writer.WriteStartElement("P_Przychody_PrawaAutorskie");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_Przychody_PraktykiStaze

			if (_p_Przychody_Przychody_PraktykiStaze)
			{
				writer.WriteStartElement("P_Przychody_PraktykiStaze");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_Przychody_Macierzynskie

			if (_p_Przychody_Przychody_Macierzynskie)
			{
				writer.WriteStartElement("P_Przychody_Macierzynskie");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_Przychody_RentyEmeryturyMacierzynskie

			if (_p_Przychody_Przychody_RentyEmeryturyMacierzynskie)
			{
				writer.WriteStartElement("P_Przychody_RentyEmeryturyMacierzynskie");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala

			// `PrzychodyInne` flags keep the `P_PrzychodyInne_` prefix but lose the leading
			// `Przychody_` of the field name.
			if (_p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala)
			{
				writer.WriteStartElement("P_PrzychodyInne_DzialalnoscGospodarczaSkala");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_NajemDzierzawaRyczalt

			if (_p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt)
			{
				writer.WriteStartElement("P_PrzychodyInne_NajemDzierzawaRyczalt");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_InneDoPIT36

			if (_p_Przychody_PrzychodyInne_InneDoPIT36)
			{
				writer.WriteStartElement("P_PrzychodyInne_InneDoPIT36");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_InneDoPIT37

			if (_p_Przychody_PrzychodyInne_InneDoPIT37)
			{
				writer.WriteStartElement("P_PrzychodyInne_InneDoPIT37");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_Zagranica

			if (_p_Przychody_PrzychodyInne_Zagranica)
			{
				writer.WriteStartElement("P_PrzychodyInne_Zagranica");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_RyczaltDzialalnosc

			if (_p_Przychody_PrzychodyInne_RyczaltDzialalnosc)
			{
				writer.WriteStartElement("P_PrzychodyInne_RyczaltDzialalnosc");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_RyczaltSpolka

			if (_p_Przychody_PrzychodyInne_RyczaltSpolka)
			{
				writer.WriteStartElement("P_PrzychodyInne_RyczaltSpolka");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_RyczaltProduktyRolne

			if (_p_Przychody_PrzychodyInne_RyczaltProduktyRolne)
			{
				writer.WriteStartElement("P_PrzychodyInne_RyczaltProduktyRolne");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_PapieryWartosciowe

			if (_p_Przychody_PrzychodyInne_PapieryWartosciowe)
			{
				writer.WriteStartElement("P_PrzychodyInne_PapieryWartosciowe");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_Kryptowaluty

			if (_p_Przychody_PrzychodyInne_Kryptowaluty)
			{
				writer.WriteStartElement("P_PrzychodyInne_Kryptowaluty");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_MaloletnieDzieci

			if (_p_Przychody_PrzychodyInne_MaloletnieDzieci)
			{
				writer.WriteStartElement("P_PrzychodyInne_MaloletnieDzieci");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_ZbycieRzeczy

			if (_p_Przychody_PrzychodyInne_ZbycieRzeczy)
			{
				writer.WriteStartElement("P_PrzychodyInne_ZbycieRzeczy");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_DzialySpecjalneSkala

			if (_p_Przychody_PrzychodyInne_DzialySpecjalneSkala)
			{
				writer.WriteStartElement("P_PrzychodyInne_DzialySpecjalneSkala");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009

			if (_p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009)
			{
				writer.WriteStartElement("P_PrzychodyInne_SprzedazNieruchomosciDo2009");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009

			if (_p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009)
			{
				writer.WriteStartElement("P_PrzychodyInne_SprzedazNieruchomosciOd2009");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_PrzychodyInne_DzialalnoscNierejestrowana

			if (_p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana)
			{
				writer.WriteStartElement("P_PrzychodyInne_DzialalnoscNierejestrowana");
				writer.WriteEndElement();
			}
			#endregion

			#region P_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych

			// Counts are written as text only when above zero, for example a value of 2 gives
			// `<P_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych>2</...>`. Zero
			// and negative values are omitted alike.
			if (_p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych > 0)
			{
				writer.WriteElementString("P_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych", _p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych.ToString());
			}
			#endregion
			#region P_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne

			if (_p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne > 0)
			{
				writer.WriteElementString("P_SpolkiCywilne_Spolki_cywilne", _p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne.ToString());
			}
			#endregion
			#region P_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak

			// Element names in this section drop the whole `Pozarolnicza_dzialalnosc_gospodarcza_`
			// part. Only the subsection and answer names remain.
			if (_p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak)
			{
				writer.WriteStartElement("P_PonioslStratyKtoreOdlicza_Tak");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy

			if (_p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy > 0)
			{
				writer.WriteElementString("P_KredytPodatkowy_Kredyt_podatkowy", _p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy.ToString());
			}
			#endregion

			#region P_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi

			// Same null-or-empty rule as the first string answer. The
			// `Dzialy_specjalne_produkcji_rolnej_` part is dropped from the element name.
			if (!string.IsNullOrEmpty(_p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi))
			{
				writer.WriteElementString("P_Ksiegi_CzyProwadzi", _p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi);
			}
			#endregion
			#region P_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie

			if (_p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie > 0)
			{
				writer.WriteElementString("P_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie", _p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie.ToString());
			}
			#endregion
			#region P_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie

			if (_p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie > 0)
			{
				writer.WriteElementString("P_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie", _p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie.ToString());
			}
			#endregion

			#region P_Przychody_zagraniczne_Zagraniczne36_Praca

			// Foreign-income flags keep only the `Zagraniczne36_` part, so
			// `_p_Przychody_zagraniczne_Zagraniczne36_Praca` is saved as `P_Zagraniczne36_Praca`.
			if (_p_Przychody_zagraniczne_Zagraniczne36_Praca)
			{
				writer.WriteStartElement("P_Zagraniczne36_Praca");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala

			if (_p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala)
			{
				writer.WriteStartElement("P_Zagraniczne36_DzialalnoscGospodarczaSkala");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo

			if (_p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo)
			{
				writer.WriteStartElement("P_Zagraniczne36_ZlecenieDzielo");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa

			if (_p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa)
			{
				writer.WriteStartElement("P_Zagraniczne36_NajemDzierzawa");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie

			if (_p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie)
			{
				writer.WriteStartElement("P_Zagraniczne36_PrawaAutorskie");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_zagraniczne_Zagraniczne36_Inne

			if (_p_Przychody_zagraniczne_Zagraniczne36_Inne)
			{
				writer.WriteStartElement("P_Zagraniczne36_Inne");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury

			if (_p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury)
			{
				writer.WriteStartElement("P_Zagraniczne36_RentyEmerytury");
				writer.WriteEndElement();
			}
			#endregion

			#region P_Przychody_zagraniczne_Zagraniczne36kraje_Ile36

			// The country count for this group follows the same rule as the other counts: it is
			// written only when above zero. It is stored separately from the flags above, so it
			// can appear even when none of them is set.
			if (_p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 > 0)
			{
				writer.WriteElementString("P_Zagraniczne36kraje_Ile36", _p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36.ToString());
			}
			#endregion

			#region P_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe

			// Each later foreign-income group writes its flag first and its own country count
			// second, just as the `36` group does.
			if (_p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe)
			{
				writer.WriteStartElement("P_Zagraniczne38_PapieryWartosciowe");
				writer.WriteEndElement();
			}
			#endregion

			#region P_Przychody_zagraniczne_Zagraniczne38kraje_Ile38

			if (_p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 > 0)
			{
				writer.WriteElementString("P_Zagraniczne38kraje_Ile38", _p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38.ToString());
			}
			#endregion

			#region P_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci

			if (_p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci)
			{
				writer.WriteStartElement("P_Zagraniczne39_ZbycieNieruchomosci");
				writer.WriteEndElement();
			}
			#endregion

			#region P_Przychody_zagraniczne_Zagraniczne39kraje_Ile39

			if (_p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 > 0)
			{
				writer.WriteElementString("P_Zagraniczne39kraje_Ile39", _p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39.ToString());
			}
			#endregion

			#region P_Przychody_zagraniczne_Ulga_Abolicyjna

			// Shares the `zagraniczne` section but keeps only `Ulga_Abolicyjna` in its element
			// name.
			if (_p_Przychody_zagraniczne_Ulga_Abolicyjna)
			{
				writer.WriteStartElement("P_Ulga_Abolicyjna");
				writer.WriteEndElement();
			}
			#endregion

			#region P_Odliczenia_Odliczenia_UlgaProrodzinna

			// Deduction flags keep the `P_Odliczenia_` prefix and lose the repeated section name.
			// So `_p_Odliczenia_Odliczenia_UlgaProrodzinna` becomes
			// `P_Odliczenia_UlgaProrodzinna`.
			if (_p_Odliczenia_Odliczenia_UlgaProrodzinna)
			{
				writer.WriteStartElement("P_Odliczenia_UlgaProrodzinna");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_UlgaMlodzi26

			if (_p_Odliczenia_Odliczenia_UlgaMlodzi26)
			{
				writer.WriteStartElement("P_Odliczenia_UlgaMlodzi26");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_UlgaPowrot

			if (_p_Odliczenia_Odliczenia_UlgaPowrot)
			{
				writer.WriteStartElement("P_Odliczenia_UlgaPowrot");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_UlgaRodzina4

			if (_p_Odliczenia_Odliczenia_UlgaRodzina4)
			{
				writer.WriteStartElement("P_Odliczenia_UlgaRodzina4");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_UlgaSenior

			if (_p_Odliczenia_Odliczenia_UlgaSenior)
			{
				writer.WriteStartElement("P_Odliczenia_UlgaSenior");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_Rehabilitacja

			if (_p_Odliczenia_Odliczenia_Rehabilitacja)
			{
				writer.WriteStartElement("P_Odliczenia_Rehabilitacja");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_Darowizny

			if (_p_Odliczenia_Odliczenia_Darowizny)
			{
				writer.WriteStartElement("P_Odliczenia_Darowizny");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_Termomodernizacja

			if (_p_Odliczenia_Odliczenia_Termomodernizacja)
			{
				writer.WriteStartElement("P_Odliczenia_Termomodernizacja");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_Internet

			if (_p_Odliczenia_Odliczenia_Internet)
			{
				writer.WriteStartElement("P_Odliczenia_Internet");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_IKZE

			if (_p_Odliczenia_Odliczenia_IKZE)
			{
				writer.WriteStartElement("P_Odliczenia_IKZE");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_ZwiazkiZawodowe

			if (_p_Odliczenia_Odliczenia_ZwiazkiZawodowe)
			{
				writer.WriteStartElement("P_Odliczenia_ZwiazkiZawodowe");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_Odliczenia_OdliczeniaInne

			if (_p_Odliczenia_Odliczenia_OdliczeniaInne)
			{
				writer.WriteStartElement("P_Odliczenia_OdliczeniaInne");
				writer.WriteEndElement();
			}
			#endregion

			#region P_Odliczenia_OdliczeniaInne_ZwrotSwiadczen

			// From here the element names start with the subsection (`P_OdliczeniaInne_`, later
			// `P_OdliczeniaDzialalnosc_`) rather than with `P_Odliczenia_`.
			if (_p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen)
			{
				writer.WriteStartElement("P_OdliczeniaInne_ZwrotSwiadczen");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaInne_Zabytki

			if (_p_Odliczenia_OdliczeniaInne_Zabytki)
			{
				writer.WriteStartElement("P_OdliczeniaInne_Zabytki");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaInne_InneOdPodatku

			if (_p_Odliczenia_OdliczeniaInne_InneOdPodatku)
			{
				writer.WriteStartElement("P_OdliczeniaInne_InneOdPodatku");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaInne_InneOdDochodu

			if (_p_Odliczenia_OdliczeniaInne_InneOdDochodu)
			{
				writer.WriteStartElement("P_OdliczeniaInne_InneOdDochodu");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaInne_InneOdDochodu36

			if (_p_Odliczenia_OdliczeniaInne_InneOdDochodu36)
			{
				writer.WriteStartElement("P_OdliczeniaInne_InneOdDochodu36");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja

			if (_p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja)
			{
				writer.WriteStartElement("P_OdliczeniaInne_OdsetkowaKontynuacja");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie

			if (_p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie)
			{
				writer.WriteStartElement("P_OdliczeniaInne_OdsetkowaRozpoczecie");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaInne_WyszkolenieUczniow

			if (_p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow)
			{
				writer.WriteStartElement("P_OdliczeniaInne_WyszkolenieUczniow");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaInne_PomocDomowa

			if (_p_Odliczenia_OdliczeniaInne_PomocDomowa)
			{
				writer.WriteStartElement("P_OdliczeniaInne_PomocDomowa");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek
			// This flag is written whenever it is set, whether or not
			// `P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek_Visible` currently holds. Hiding
			// a page does not remove its saved answer.
			if (_p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek)
			{
				writer.WriteStartElement("P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek");
				writer.WriteEndElement();
			}
			#endregion

			#region P_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe
			// The business-deduction flags are saved even when `P_OdliczeniaDzialalnosc_Visible`
			// or the matching sub-item property is false. Saving does not depend on what is
			// visible.
			if (_p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe)
			{
				writer.WriteStartElement("P_OdliczeniaDzialalnosc_BadawczoRozwojowe");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna
			if (_p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna)
			{
				writer.WriteStartElement("P_OdliczeniaDzialalnosc_ProdukcjaProbna");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy
			if (_p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy)
			{
				writer.WriteStartElement("P_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaDzialalnosc_SportKultura
			if (_p_Odliczenia_OdliczeniaDzialalnosc_SportKultura)
			{
				writer.WriteStartElement("P_OdliczeniaDzialalnosc_SportKultura");
				writer.WriteEndElement();
			}
			#endregion
			#region _p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy
			// The region label carries a leading underscore, but the element name follows the same
			// `P_` pattern as its neighbours.
			if (_p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy)
			{
				writer.WriteStartElement("P_OdliczeniaDzialalnosc_TerminalPlatniczy");
				writer.WriteEndElement();
			}
			#endregion
			#region P_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja
			if (_p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja)
			{
				writer.WriteStartElement("P_OdliczeniaDzialalnosc_Robotyzacja");
				writer.WriteEndElement();
			}
			#endregion

			// `E` holds one attribute per question form, keyed by array index. For example, three
			// forms with only the last disabled give `<E QF0="True" QF1="True" QF2="False" />`. An
			// empty array gives a bare `<E />`.
			writer.WriteStartElement("E");
			for (int a = 0; a < questionForms.Length; a++)
			{
				// The attribute name depends only on position, so reordering, inserting or
				// removing entries in `questionForms` changes which form each saved `QF` value
				// belongs to.
				writer.WriteAttributeString("QF" + a, questionForms[a].Enabled.ToString());
			}
			writer.WriteEndElement();

			// Closes the root element opened at the start. Every `WriteStartElement` above has its
			// own matching `WriteEndElement`, so this one always pairs with the root.
			writer.WriteEndElement();
		}
		#endregion
	}
}
