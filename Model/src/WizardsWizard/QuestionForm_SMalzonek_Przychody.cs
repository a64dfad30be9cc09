/*
 * Builds the spouse-income step of a tax wizard and carries its answers in both directions.
 * GetQuestionForm reads the owning wizard's fields and visibility flags to produce four questions:
 * add-options buttons, a Yes/No checkbox pair, and two checkbox lists. SetValue writes one changed
 * answer back, clears the wizard cache and returns the refreshed value and visibility of every
 * answer. Next resets answers of hidden questions, validates the visible ones and only then moves
 * on. The add-option buttons either open a sub-wizard or hand the click to the form-input handler,
 * whose added forms are listed through the IWizardFormInput members.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Model.WizardsWizard
{
	/// <summary>
	/// Question step for the spouse's income. Its answers are stored as fields on Wizard_SMalzonek,
	/// and this class only maps answer names to those fields and back. It also serves as the
	/// IWizardFormInput that lists, edits and deletes the income forms already added for
	/// Rodzaj.Malzonek.
	/// </summary>
	public class QuestionForm_SMalzonek_Przychody : AQuestionForm, IWizardFormInput
	{
		#region Class

		/// <summary>
		/// Owning wizard, assigned once in the constructor. Every answer read and write, visibility
		/// flag, validation call and navigation request in this class goes through it, so every
		/// member that runs needs it to be non-null.
		/// </summary>
		private Wizard_SMalzonek _wizard;

		/// <summary>
		/// Raw flag stored by the Enabled setter. It starts as false, the bool default, so the step
		/// reads as disabled until something assigns true.
		/// </summary>
		private bool _enabled;

		/// <summary>
		/// Picks how the step is presented from the application mode of the top-level wizard,
		/// reached through _wizard.WizardWizard.parent.
		/// </summary>
		public override ElementType GetElementType()
		{
			// When the mode is not a wizard form, the step is a plain Wizard element; otherwise it
			// is a WizardFormInput, the role that exposes the list of added forms.
			if (!ApplicationModeExtensions.IsWizardForm(_wizard.WizardWizard.parent.ApplicationMode))
				return ElementType.Wizard;
			return ElementType.WizardFormInput;
		}

		#endregion

		#region IWizardFormInput

		/// <summary>
		/// Fixed key passed to every FormInput call below, so listing, editing and deleting only
		/// touch forms stored for Rodzaj.Malzonek.
		/// </summary>
		public Rodzaj Rodzaj
		{
			get
			{
				return Rodzaj.Malzonek;
			}
		}

		/// <summary>
		/// Heading of the added-forms list; the middle part comes from RodzajExtension.KogoCzego
		/// applied to the fixed Rodzaj.
		/// </summary>
		public string DisplayText
		{
			get
			{
				return "Źródła przychodów " + RodzajExtension.KogoCzego(Rodzaj) + " - lista dodanych pozycji";
			}
		}


		/// <summary>
		/// Asks the wizard collection's FormInput for the forms stored under Rodzaj and copies them
		/// into a list, so the caller gets a fixed snapshot that satisfies IReadOnlyList.
		/// </summary>
		public IReadOnlyList<InputFormDefinition> GetInputForms()
		{
			IEnumerable<InputFormDefinition> formInput = 
				_wizard._wizards.FormInput.GetInputForms(Rodzaj);
			// ToList enumerates the sequence once at this point; forms added later do not appear
			// in the returned list.
			return formInput.ToList();
		}

		/// <summary>
		/// Hands editing to FormInput with this step as the owner, so the edit page is tied to this
		/// question form and to Rodzaj.Malzonek; id is passed through unchecked.
		/// </summary>
		public void EditInputForm(int id)
		{
			_wizard._wizards.FormInput.EditWizardFormPage(Rodzaj, this, id);
		}

		/// <summary>
		/// Like EditInputForm, delegates deletion to FormInput with the same Rodzaj, owner and id;
		/// this class keeps no list of its own to update.
		/// </summary>
		public void DeleteInputForm(int id)
		{
			_wizard._wizards.FormInput.DeleteWizardFormPage(Rodzaj, this, id);
		}

		#endregion

		#region QuestionForm_SMalzonek_Przychody

		/// <summary>
		/// Only stores the wizard; nothing is read from it until a member is called, so a null
		/// argument shows up later as a NullReferenceException in whichever member runs first.
		/// </summary>
		public QuestionForm_SMalzonek_Przychody(Wizard_SMalzonek wizard)
		{
			_wizard = wizard;
		}

		#endregion

		#region AQuestionForm

		public override AWizard Parent
		{
			get
			{
				return _wizard;
			}
		}

		/// <summary>
		/// The step counts as visible when at least one of its four questions is visible; if all
		/// four flags are false, the whole step is hidden and Enabled also reads false.
		/// </summary>
		public override bool Visible
		{
			get
			{
				return _wizard.P_OpcjeDodawania_Visible
					|| _wizard.P_Opcje_Visible
					|| _wizard.P_Przychody_Visible
					|| _wizard.P_PrzychodyInne_Visible;
			}
		}

		/// <summary>
		/// Rebuilds every question and answer from the wizard's current fields on each call, so the
		/// result always reflects the latest SetValue and Next changes. The questions are added in
		/// a fixed order: OpcjeDodawania, Opcje, Przychody, PrzychodyInne. Each question takes its
		/// visibility from the matching P_..._Visible property, and each checkbox's current value
		/// comes from the wizard field that SetValue writes under the same answer name.
		/// </summary>
		public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
		{
			List<QuestionDefinition> result = new List<QuestionDefinition>(4);
			QuestionDefinition question;

			// Buttons only: their value is always empty, and their clicks go to SubWizardClick
			// rather than to SetValue.
			question = new QuestionDefinition(
				"OpcjeDodawania",
				"Dodaj przychody małżonka, korzystając z dostępnych opcji:",
				"",
				_wizard.P_OpcjeDodawania_Visible,
				4);
			// The IMG, PDF and ePit buttons each take their visibility from their own wizard flag;
			// the same flags are sent again by SetValue so the client can show or hide them after
			// each change.
			question.AddAnswer(new AnswerDefinition(
				"OpcjeDodawania:IMG",
				string.Empty,
				"Zrób zdjęcie PIT",
				AnswerType.Button,
				"Dotyczy osób które otrzymały od pracodawcy dokument przychodowy w formie wydrukowanej i chcą dokonać automatycznego rozpoznania kwot i wprowadzenia danych do programu",
				_wizard.P_OpcjeDodawania_IMG_Visible,
				true,
				true));
			question.AddAnswer(new AnswerDefinition(
				"OpcjeDodawania:PDF",
				string.Empty,
				"Wczytaj plik PDF",
				AnswerType.Button,
				@"Skorzystaj z tej opcji, jeśli masz na swoim komputerze dokumenty źródłowe takie jak PIT-11, PIT-8C, PIT-40A/11A – w formacie PDF lub XML.
Wystarczy, że prześlesz plik, a my odczytamy z niego dane i automatycznie uzupełnimy odpowiednie pola w Twoim zeznaniu.
Na końcu poprosimy Cię o sprawdzenie i potwierdzenie, czy wszystko się zgadza.
Jeśli plik jest zahasłowany, poprosimy Cię o podanie hasła, aby móc go otworzyć.
Maksymalny rozmiar przesyłanego pliku to 20 MB.
Ta opcja służy do wgrywania dokumentów źródłowych, a nie gotowych deklaracji typu PIT-37.",
				_wizard.P_OpcjeDodawania_PDF_Visible,
				true,
				true));
			question.AddAnswer(new AnswerDefinition(
				"OpcjeDodawania:ePit",
				string.Empty,
				"Pobierz z e-Urząd Skarbowy",
				AnswerType.Button,
				@"Możesz skorzystać z tej opcji, jeśli chcesz automatycznie pobrać swoje dane PIT bezpośrednio z e-Urzędu Skarbowego.
Poprosimy Cię o zalogowanie się do e-US, a następnie – za Twoją zgodą – pobierzemy potrzebne dane i uzupełnimy nimi formularz.
To szybki i wygodny sposób, aby nie wpisywać wszystkiego ręcznie.",
				_wizard.P_OpcjeDodawania_ePit_Visible,
				true,
				true));
			// The manual-entry button is always visible and carries three options whose names all
			// start with "OpcjeDodawania:Recznie"; SubWizardClick relies on that prefix to route
			// the button and every option to FormInput.ButtonClick.
			question.AddAnswer(new AnswerDefinition(
				"OpcjeDodawania:Recznie",
				string.Empty,
				"Przepisz dane z formularza",
				AnswerType.Button,
				"Dotyczy osób, które chcą przepisać dane z dokumentów przychodowych, np. PIT-11.\r\nJeśli masz więcej niż jeden PIT-11, możesz dodać je kolejno, klikając ponownie \"+ PIT-11\" po zapisaniu każdego formularza.",
				true,
				true,
				new Option[] { new Option("OpcjeDodawania:Recznie:PIT11", "PIT-11"), new Option("OpcjeDodawania:Recznie:PIT8C", "PIT-8C"), new Option("OpcjeDodawania:Recznie:PIT40A11A", "PIT-40A/11A") }));
			result.Add(question);

			// Yes/No question stored as one string field on the wizard that holds "Tak", "Nie" or
			// null, which is shown as two checkboxes instead of a single boolean.
			question = new QuestionDefinition(
				"Opcje",
				"Czy małżonek, otrzymał inne przychody (np. z działalności gospodarczej, najmu lub z zagranicy) i nie ma więcej dokumentów do dodania powyżej?",
				"",
				_wizard.P_Opcje_Visible,
				1);
			// Each checkbox is "true" only when the stored string matches its label, so a null
			// field shows both boxes unchecked. For example, "Tak" gives Tak "true" and Nie
			// "false".
			question.AddAnswer(new AnswerDefinition(
				"CzyInnePrzychody:Tak",
				(_wizard._p_Przychody_Opcje_CzyInnePrzychody == "Tak" ? "true" : "false"),
				"Tak",
				AnswerType.Checkbox,
				"",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"CzyInnePrzychody:Nie",
				(_wizard._p_Przychody_Opcje_CzyInnePrzychody == "Nie" ? "true" : "false"),
				"Nie",
				AnswerType.Checkbox,
				"",
				false,
				true));
			result.Add(question);

			// Seven checkboxes, each mapped to one bool field on the wizard; SetValue and Next
			// list the same seven names.
			question = new QuestionDefinition(
				"Przychody",
				"Zaznacz źródła przychodów małżonka:",
				"",
				_wizard.P_Przychody_Visible,
				7);
			// bool.ToString gives "True" or "False"; SetValue upper-cases incoming values before
			// bool.Parse, so these strings round-trip unchanged when the client sends them back.
			question.AddAnswer(new AnswerDefinition(
				"Przychody:Praca",
				_wizard._p_Przychody_Przychody_Praca.ToString(),
				"wynagrodzenia ze stosunku pracy (wymienione w części E.1, E.2, E.3 lub PIT-11 poz. 110, 115 formularza PIT-11)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy uzyskują przychody ze stosunku pracy (w tym także wartość otrzymanych świadczeń w naturze), w szczególności: wynagrodzenia zasadnicze, wynagrodzenia za godziny nadliczbowe, różnego rodzaju dodatki, nagrody, ekwiwalenty za niewykorzystany urlop i wszelkie inne kwoty. Melsarel powinien szukać ich w części E informacji PIT-11.",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"Przychody:WykonywanaOsobiscie",
				_wizard._p_Przychody_Przychody_WykonywanaOsobiscie.ToString(),
				"działalność wykonywana osobiście o której mowa w art. 13 pkt 2, 4-9 Ustawy (wymienione w części E.5 formularza PIT-11)",
				AnswerType.Checkbox,
				@"Za przychody z działalności wykonywanej osobiście, o której mowa w Art. 10 źródła przychodów ust. 1 pkt 2, uważa się:
2) przychody z osobiście wykonywanej działalności artystycznej, literackiej, naukowej, trenerskiej, oświatowej i publicystycznej, w tym z tytułu udziału w konkursach z dziedziny nauki, kultury i sztuki oraz dziennikarstwa, jak również przychody z uprawiania sportu, stypendia sportowe przyznawane na podstawie odrębnych przepisów oraz przychody sędziów z tytułu prowadzenia zawodów sportowych;
4) przychody z działalności polskich arbitrów uczestniczących w procesach arbitrażowych z partnerami zagranicznymi;
5) przychody otrzymywane przez osoby wykonujące czynności związane z pełnieniem obowiązków społecznych lub obywatelskich, bez względu na sposób powoływania tych osób, nie wyłączając odszkodowania za utracony zarobek, z wyjątkiem przychodów, o których mowa w pkt 7;
6) przychody osób, którym organ władzy lub administracji państwowej albo samorządowej, sąd lub prokurator, na podstawie właściwych przepisów, zlecił wykonanie określonych czynności, a zwłaszcza przychody biegłych w postępowaniu sądowym, dochodzeniowym i administracyjnym oraz płatników, z zastrzeżeniem art. 14 ust. 2 pkt 10, i inkasentów należności publicznoprawnych, a także przychody z tytułu udziału w komisjach powoływanych przez organy władzy lub administracji państwowej albo samorządowej, z wyjątkiem przychodów, o których mowa w pkt 9;
7) przychody otrzymywane przez osoby, niezależnie od sposobu ich powoływania, należące do składu zarządów, rad nadzorczych, komisji lub innych organów stanowiących osób prawnych;
7a) przychody otrzymywane przez członków Rady Mediów Narodowych;
9) przychody uzyskane na podstawie umów o zarządzanie przedsiębiorstwem, kontraktów menedżerskich lub umów o podobnym charakterze, w tym przychody z tego rodzaju umów zawieranych w ramach prowadzonej przez melsarela pozarolniczej działalności gospodarczej – z wyjątkiem przychodów, o których mowa w pkt 7.",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"Przychody:ZlecenieDzielo",
				_wizard._p_Przychody_Przychody_ZlecenieDzielo.ToString(),
				"umowy zlecenia (wymienione w części E.6, E.7 lub E.8 formularza PIT-11)",
				AnswerType.Checkbox,
				@"Za przychody z tytułu umowy zlecenia zgodnie z art. 13 pkt 8 ustawy uważa się przychody z tytułu wykonywania usług, na podstawie umowy zlecenia lub umowy o dzieło, uzyskiwane wyłącznie od:
-osoby fizycznej prowadzącej działalność gospodarczą, osoby prawnej i jej jednostki organizacyjnej oraz jednostki organizacyjnej niemającej osobowości prawnej;
-właściciela (posiadacza) nieruchomości, w której lokale są wynajmowane, lub działającego w jego imieniu zarządcy albo administratora - jeżeli melsarel wykonuje te usługi wyłącznie dla potrzeb związanych z tą nieruchomością;
-przedsiębiorstwa w spadku;
Z wyjątkiem przychodów uzyskanych na podstawie umów o zarządzanie przedsiębiorstwem, kontraktów menedżerskich lub umów o podobnym charakterze, w tym przychody z tego rodzaju umów zawieranych w ramach prowadzonej przez melsarela pozarolniczej działalności gospodarczej.",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"Przychody:PrawaAutorskie",
				_wizard._p_Przychody_Przychody_PrawaAutorskie.ToString(),
				"prawa autorskie i inne prawa (wymienione w części E.9 formularza PIT-11)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z praw majątkowych, w szczególności przychody z praw autorskich i praw pokrewnych, praw do projektów wynalazczych, praw do topografii układów scalonych, znaków towarowych i wzorów zdobniczych, w tym również z odpłatnego zbycia tych praw. Melsarel powinien ich szukać w części E informacji PIT-11",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"Przychody:PraktykiStaze",
				_wizard._p_Przychody_Przychody_PraktykiStaze.ToString(),
				"przychody z tytułu praktyk absolwenckich lub staży uczniowskich (wymienione w części E.10 lub E.11 formularza PIT-11)",
				AnswerType.Checkbox,
				@"Praktykant to osoba, która ukończyła co najmniej gimnazjum lub 8-letnią szkołę podstawową oraz w dzień rozpoczęcia praktyki nie ukończyła 30. roku życia
Umowa z tytułu praktyki absolwenckiej powinna określać w szczególności:
1) rodzaj pracy, w ramach której praktykant ma uzyskiwać doświadczenie i nabywać umiejętności praktyczne;
2) termin odbywania praktyki(początek rozpoczęcia oraz zakończenia praktyki);
3) czas pracy określony w tygodniowym wymiarze;
4) wysokość świadczenia pieniężnego, o którym mowa w art. 3 ust. 2, jeżeli praktyka ma być odbywana odpłatnie.
Staż uczniowski jest to uzyskiwanie doświadczenia i nabywanie umiejętności praktycznych niezbędnych do wykonywania pracy w zawodzie. Na stażu kształcą się uczniowie technikum i uczniowie branżowej szkoły 1 stopnia nie będący młodocianymi pracownikami.
Umowa o staż uczniowski powinna określać w szczególności:
1) strony umowy;
2) miejsce odbywania stażu uczniowskiego;
3) dane szkoły, do której chodzi uczeń odbywający staż uczniowski;
4) zawód, w zakresie którego będzie odbywany staż uczniowski;
5) termin odbywania stażu uczniowskiego(początek rozpoczęcia oraz zakończenia stażu);
6) wysokość świadczenia pieniężnego, o którym mowa w ust. 7, w przypadku odpłatnego stażu uczniowskiego.",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"Przychody:Macierzynskie",
				_wizard._p_Przychody_Przychody_Macierzynskie.ToString(),
				"przychody z tytułu zasiłków macierzyńskich (wymienione w części E.12, E.13 lub E.14 formularza PIT-11)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym pobierali zasiłek macierzyński zaliczany jako źródło przychodu i został wykazany na PIT-11. UWAGA: jeśli zasiłek został wykazany na druku PIT-40A/11A, należy wybrać inne niż to źródło przychodu.\r\nPrawo do zasiłku macierzyńskiego przysługuje ubezpieczonej, która w okresie ubezpieczenia chorobowego lub podczas urlopu wychowawczego:\r\n- urodziła dziecko,\u00A0\r\n- przyjęła pod opiekę dziecko w wieku do 7. roku życia, a w przypadku dziecka, wobec którego podjęto decyzję o odroczeniu obowiązku szkolnego – do 10. roku życia, i wystąpiła do sądu opiekuńczego w sprawie jego przysposobienia;\r\n- przyjęła na wychowanie w ramach rodziny zastępczej, z wyjątkiem rodziny zastępczej zawodowej, dziecko w wieku do 7. roku życia, a w przypadku dziecka, wobec którego podjęto decyzję o odroczeniu obowiązku szkolnego – do 10. roku życia.",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"Przychody:RentyEmeryturyMacierzynskie",
				_wizard._p_Przychody_Przychody_RentyEmeryturyMacierzynskie.ToString(),
				"PIT-40A lub PIT-11A renty, emerytury, zasiłki macierzyńskie (wymienione w części D formularza PIT-40A lub PIT-11A), oraz inne świadczenia krajowe",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali PIT-40A/11A i otrzymują lub pobierają:\r\n1) emeryturę lub rentę\r\n2) świadczenia przedemerytalne lub zasiłki przedemerytalne\r\n3) nauczycielskie świadczenia kompensacyjne lub rodzicielskie świadczenia uzupełniające\r\n4) zasiłki pieniężne z ubezpieczenia społecznego \r\n5) renty strukturalne lub renty socjalne \r\nFormularz PIT-11A jest informacją którą należy uwzględnić w rocznym zeznaniu podatkowym PIT-36 lub PIT-37. PIT-11A otrzymują podatnicy, którzy pobierają zasiłki z ubezpieczenia społecznego: chorobowe, macierzyńskie, opiekuńcze, wyrównawcze oraz rehabilitacyjne. Otrzymują go również podatnicy, którzy niepobierali świadczeń z Zakładu w czasie rozliczania podatku, złożyli w ZUS oświadczenie o zamiarze wspólnego rozliczenia się z małżonkiem lub zamiarze opodatkowania według wyższej skali podatkowej.",
				false,
				true));
			result.Add(question);

			// Sixteen checkboxes, each backed by a bool field that SetValue parses and that Next
			// resets to false whenever this question is hidden.
			question = new QuestionDefinition(
				"PrzychodyInne",
				"Zaznacz źródła pozostałych przychodów małżonka:",
				"",
				_wizard.P_PrzychodyInne_Visible,
				16);
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:DzialalnoscGospodarczaSkala",
				_wizard._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala.ToString(),
				"pozarolnicza działalność gospodarcza - podatek na zasadach ogólnych (rozliczana w PIT-36)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z pozarolniczej działalności gospodarczej, opodatkowanej podatkiem na zasadach ogólnych według skali podatkowej 12% i 32% (PIT-36).",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:NajemDzierzawaRyczalt",
				_wizard._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt.ToString(),
				"najem lub dzierżawa - ryczałt (rozliczane w PIT-28)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody objęte ryczałtem z tytułu najmu, podnajmu, dzierżawy, poddzierżawy lub innych umów o podobnym charakterze (PIT-28).",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:InneDoPIT36",
				_wizard._p_Przychody_PrzychodyInne_InneDoPIT36.ToString(),
				"inne źródła (rozliczane w PIT-36)",
				AnswerType.Checkbox,
				"Przychody z innych źródeł, w szczególności:\r\n- emerytury - renty z zagranicy,\r\n- kwoty wypłacone z OFE po śmierci członka rodziny,\r\n- zasiłki pieniężne z ubezpieczenia społecznego,\r\n- alimenty,\r\n- stypendia,\r\n- niektóre dotacje (subwencje),\r\n- dopłaty, nagrody i inne nieodpłatne świadczenia, które nie zostały wymienione wcześniej.\r\nW miejscu tym mogą zostać ujęte np. bony towarowe otrzymane na święta, sfinansowane badania medyczne, udział w programie lojalnościowym, prezenty o wartości powyżej 100 zł, umorzone odsetki oraz prowizje i inne otrzymane w trakcie roku nagrody od których nie został pobrany podatek.",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:InneDoPIT37",
				_wizard._p_Przychody_PrzychodyInne_InneDoPIT37.ToString(),
				"inne źródła (rozliczane w PIT-37)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy:\r\n1) uzyskali przychody m.in. w postaci:\r\n- członkostwa w rolniczej spółdzielni produkcyjnej,\r\n- należności za pracę przypadających tymczasowo aresztowanym oraz skazanym,\r\n- świadczeń wypłaconych z Funduszu Pracy oraz FGŚP,\r\n- stypendiów,\r\n- świadczeń integracyjnych i motywacyjnej premii integracyjnej, \r\n- należności wynikającej z umowy aktywizacyjnej,\r\n- świadczeń pieniężnych wypłacanych z tytułu odbywania praktyk absolwenckich,\r\n2) w roku podatkowym otrzymali zwrot darowizny, którą uprzednio odliczyli od dochodu,\r\n3) w roku podatkowym otrzymali zwrot składek na ubezpieczenie społeczne, które uprzednio zapłacili i odliczyli od dochodu,\r\n4) uzyskali przychody ze źródeł, od których płatnik i melsarel nie miał obowiązku odprowadzania  zaliczek na podatek w ciągu roku,\r\n5) inne przychody, które nie zostały one zakwalifikowane do źródeł wymienionych wcześniej.\r\nPrzychody z innych źródeł wymienione są między innymi w części E.15 formularza PIT-11.",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:Zagranica",
				_wizard._p_Przychody_PrzychodyInne_Zagranica.ToString(),
				"przychody osiągnięte poza granicami Polski (rozliczane w załączniku PIT/ZG)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy osiągnęli dochodem z zagranicy tj. wykazują kwotę zarobku brutto pomniejszoną o diety (dot. wyłącznie dochodów z pracy najemnej) oraz koszty uzyskania przychodu. Do rozliczenia zostanie dołączony PIT/ZG. Formularz składa się odrębnie dla każdego państwa  zyskania dochodu oraz odrębnie dla każdego zeznania. Małżonkowie, bez względu na sposób rozliczenia rocznego (indywidualnie czy wspólnie z małżonkiem), składają odrębny załącznik PIT/ZG.",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:RyczaltDzialalnosc",
				_wizard._p_Przychody_PrzychodyInne_RyczaltDzialalnosc.ToString(),
				"ryczałt - jednoosobowa działalność (PIT-28)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z działalności prowadzonej na własne nazwisko opodatkowanej w formie ryczałtu od przychodów ewidencjonowanych (PIT-28).",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:RyczaltSpolka",
				_wizard._p_Przychody_PrzychodyInne_RyczaltSpolka.ToString(),
				"ryczałt - spółka cywilna (PIT-28 + PIT-28/B)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z działalności prowadzonej w formie spółki (spółek) osób fizycznych.",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:RyczaltProduktyRolne",
				_wizard._p_Przychody_PrzychodyInne_RyczaltProduktyRolne.ToString(),
				"ryczałt - przychody ze sprzedaży przetworzonych produktów roślinnych i zwierzęcych (PIT-28)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody ze sprzedaży przetworzonych produktów roślinnych i zwierzęcych w formie ryczałtu od przychodów ewidencjonowanych PIT-28",
				false,
				true));
			// Together with SprzedazNieruchomosciDo2009, this is the only checkbox that also takes
			// a visibility flag from the wizard. Its AnswerUpdate in SetValue and its reset
			// condition in Next both check that flag as well.
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:PapieryWartosciowe",
				_wizard._p_Przychody_PrzychodyInne_PapieryWartosciowe.ToString(),
				"PIT-8C papiery wartościowe (rozliczane w PIT-38)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z tytułu:\r\n1) odpłatnego zbycia:\r\n- papierów wartościowych,\r\n- pożyczonych papierów wartościowych (sprzedaż krótka),\r\n- pochodnych instrumentów finansowych oraz realizacji praw z nich wynikających,\r\n- udziałów w spółkach mających osobowość prawną;\r\n2) objęcia udziałów (akcji) w spółkach mających osobowość prawną albo wkładów w spółdzielniach w zamian za wkład niepieniężny w innej postaci niż przedsiębiorstwo lub jego zorganizowana część (PIT-38).",
				_wizard.P_PrzychodyInne_PapieryWartosciowe_Visible,
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:Kryptowaluty",
				_wizard._p_Przychody_PrzychodyInne_Kryptowaluty.ToString(),
				"przychody z kryptowalut (rozliczane w PIT-38)",
				AnswerType.Checkbox,
				"",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:MaloletnieDzieci",
				_wizard._p_Przychody_PrzychodyInne_MaloletnieDzieci.ToString(),
				"dochody małoletnich dzieci (wymienione w części E formularza PIT-11)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy są zobowiązani doliczyć do swoich dochodów dochody małoletnich dzieci (własnych lub przysposobionych do lat 18). Jeżeli małżonkowie opodatkowują swoje dochody indywidualnie, dochody małoletnich dzieci dolicza się po połowie do dochodu każdego z małżonków, chyba że prawo pobierania pożytków przysługuje tylko jednemu z małżonków (PIT/M).",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:ZbycieRzeczy",
				_wizard._p_Przychody_PrzychodyInne_ZbycieRzeczy.ToString(),
				"odpłatne zbycie rzeczy określonych w art. 10 ust. 1 pkt 8 lit. d ustawy",
				AnswerType.Checkbox,
				"",
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:DzialySpecjalneSkala",
				_wizard._p_Przychody_PrzychodyInne_DzialySpecjalneSkala.ToString(),
				"działy specjalne produkcji rolnej - podatek na zasadach ogólnych",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z działów specjalnych produkcji rolnej, tj. przychody należne, choćby nie zostały faktycznie otrzymane, w sytuacji gdy melsarel prowadzi księgi. W przypadku melsarelów nieprowadzących ksiąg, należy wykazać dochód ustalony przy zastosowaniu norm szacunkowych, o których mowa w załączniku nr 2 do ustawy. W kolumnie tej należy również wykazać kwoty zwiększające przychód z tytułu utraty przez melsarela prawa do ulg inwestycyjnych.",
				false,
				true));
			// Visibility comes from its own wizard flag, in the same way as PapieryWartosciowe;
			// Next clears the stored value when either this flag or the question's flag is false.
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:SprzedazNieruchomosciDo2009",
				_wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009.ToString(),
				"sprzedaż nieruchomości wybudowanej lub zakupionej przed rokiem 2009",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy są obowiązani do zapłacenia podatku od dochodu z tytułu zbycia nieruchomości lub praw majątkowych, nabytych lub wybudowanych w latach 2007-2008. Podatek ten płatny jest w terminie określonym dla złożenia zeznania za rok, w którym nastąpiło zbycie.",
				_wizard.P_PrzychodyInne_SprzedazNieruchomosciDo2009_Visible,
				false,
				true));
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:SprzedazNieruchomosciOd2009",
				_wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009.ToString(),
				"zbycie nieruchomości i praw majątkowych nabytych od 2009 roku (rozliczane w PIT-39)",
				AnswerType.Checkbox,
				"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z odpłatnego zbycia nieruchomości i praw majątkowych nabytych lub wybudowanych po dniu 31 grudnia 2008 r. opodatkowanych na zasadach określonych w art. 30e ustawy (PIT-39).",
				false,
				true));
			// The two amounts are formatted as currency values with NullableDecimal when the text
			// is built; the yearly figure is twelve times the monthly one: 3499.50 × 12 =
			// 41994.00.
			question.AddAnswer(new AnswerDefinition(
				"PrzychodyInne:DzialalnoscNierejestrowana",
				_wizard._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana.ToString(),
				"działalność nierejestrowana",
				AnswerType.Checkbox,
				"Działalność nierejestrowaną można prowadzić, jeśli miesięczne przychody z działalności nie przekroczą limitu 75 proc. kwoty minimalnego wynagrodzenia obowiązującego w danym roku. Maksymalny przychód miesięczny wynosi " + new NullableDecimal(FieldType.Currency, 3499.50m).ToString() + " zł, co daje " + new NullableDecimal(FieldType.Currency, 41994.00m).ToString() + " zł rocznie. Jeżeli kwoty przekraczają limity należy należy wykazać je jako działalność gospodarczą na PIT-36 z załącznikiem PIT/B oraz w ciągu 7 dni zarejestrować firmę w CEIDG. Nawet jeśli tego nie zrobiłeś, z mocy prawa stałeś się przedsiębiorcą i obowiązują Cię związane z tym obowiązki.",
				false,
				true));
			result.Add(question);

			return result;
		}

		/// <summary>
		/// Updates one wizard field from a client answer, then returns the full refreshed state of
		/// the step: every answer's value, each question's visibility and validation result, and
		/// the visibility of the answers that have their own flag. An unknown name throws before
		/// anything is changed or the cache is cleared.
		/// </summary>
		public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
		{
			// Normalizes the value with Polish culture upper-casing and trimming, so " true "
			// becomes "TRUE" and both "True" and "true" compare equal below. A null value would
			// throw here, before the switch.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			switch (name)
			{
				case "CzyInnePrzychody:Tak":
				case "CzyInnePrzychody:Nie":
					// Maps the pair to one selector: an empty value gives 2 whichever box sent it,
					// Tak gives 0, Nie gives 1. For example, ("CzyInnePrzychody:Nie", "false")
					// gives 1, which stores "Tak".
					switch (value == string.Empty ? 2 : name == "CzyInnePrzychody:Tak" ? 0 : 1)
					{
						// Checking Tak stores "Tak"; unchecking Tak stores "Nie", so the pair
						// behaves like one radio choice rather than two independent flags.
						case 0: _wizard._p_Przychody_Opcje_CzyInnePrzychody = value == "TRUE" ? "Tak" : "Nie"; break;
						// Mirror of case 0: checking Nie stores "Nie" and unchecking it stores
						// "Tak".
						case 1: _wizard._p_Przychody_Opcje_CzyInnePrzychody = value == "TRUE" ? "Nie" : "Tak"; break;
						// An empty value clears the answer, so both checkboxes come back unchecked
						// and Opcje validation sees no choice.
						case 2: _wizard._p_Przychody_Opcje_CzyInnePrzychody = null; break;
					}
					break;

				// bool.Parse accepts "TRUE" and "FALSE" regardless of case, but throws
				// FormatException on an empty string or any other text, so checkbox answers must
				// always carry a boolean value.
				case "Przychody:Praca": _wizard._p_Przychody_Przychody_Praca = bool.Parse(value); break;
				case "Przychody:WykonywanaOsobiscie": _wizard._p_Przychody_Przychody_WykonywanaOsobiscie = bool.Parse(value); break;
				case "Przychody:ZlecenieDzielo": _wizard._p_Przychody_Przychody_ZlecenieDzielo = bool.Parse(value); break;
				case "Przychody:PrawaAutorskie": _wizard._p_Przychody_Przychody_PrawaAutorskie = bool.Parse(value); break;
				case "Przychody:PraktykiStaze": _wizard._p_Przychody_Przychody_PraktykiStaze = bool.Parse(value); break;
				case "Przychody:Macierzynskie": _wizard._p_Przychody_Przychody_Macierzynskie = bool.Parse(value); break;
				case "Przychody:RentyEmeryturyMacierzynskie": _wizard._p_Przychody_Przychody_RentyEmeryturyMacierzynskie = bool.Parse(value); break;

				case "PrzychodyInne:DzialalnoscGospodarczaSkala": _wizard._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala = bool.Parse(value); break;
				case "PrzychodyInne:NajemDzierzawaRyczalt": _wizard._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt = bool.Parse(value); break;
				case "PrzychodyInne:InneDoPIT36": _wizard._p_Przychody_PrzychodyInne_InneDoPIT36 = bool.Parse(value); break;
				case "PrzychodyInne:InneDoPIT37": _wizard._p_Przychody_PrzychodyInne_InneDoPIT37 = bool.Parse(value); break;
				case "PrzychodyInne:Zagranica": _wizard._p_Przychody_PrzychodyInne_Zagranica = bool.Parse(value); break;
				case "PrzychodyInne:RyczaltDzialalnosc": _wizard._p_Przychody_PrzychodyInne_RyczaltDzialalnosc = bool.Parse(value); break;
				case "PrzychodyInne:RyczaltSpolka": _wizard._p_Przychody_PrzychodyInne_RyczaltSpolka = bool.Parse(value); break;
				case "PrzychodyInne:RyczaltProduktyRolne": _wizard._p_Przychody_PrzychodyInne_RyczaltProduktyRolne = bool.Parse(value); break;
				case "PrzychodyInne:PapieryWartosciowe": _wizard._p_Przychody_PrzychodyInne_PapieryWartosciowe = bool.Parse(value); break;
				case "PrzychodyInne:Kryptowaluty": _wizard._p_Przychody_PrzychodyInne_Kryptowaluty = bool.Parse(value); break;
				case "PrzychodyInne:MaloletnieDzieci": _wizard._p_Przychody_PrzychodyInne_MaloletnieDzieci = bool.Parse(value); break;
				case "PrzychodyInne:ZbycieRzeczy": _wizard._p_Przychody_PrzychodyInne_ZbycieRzeczy = bool.Parse(value); break;
				case "PrzychodyInne:DzialySpecjalneSkala": _wizard._p_Przychody_PrzychodyInne_DzialySpecjalneSkala = bool.Parse(value); break;
				case "PrzychodyInne:SprzedazNieruchomosciDo2009": _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 = bool.Parse(value); break;
				case "PrzychodyInne:SprzedazNieruchomosciOd2009": _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 = bool.Parse(value); break;
				case "PrzychodyInne:DzialalnoscNierejestrowana": _wizard._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana = bool.Parse(value); break;

				// Names handled by SubWizardClick (the OpcjeDodawania buttons) and any misspelled
				// name end up here, leaving the wizard's state unchanged.
				default: throw new FieldNotFoundException(name, this);
			}
			// The cache is cleared after the write and before any visibility property or Validate
			// method below is read, so the returned update is computed from the new answer.
			_wizard._wizards.ClearCache();

			// Rebuilds all 33 updates rather than only the changed one, because a single answer
			// can change visibility or validation results elsewhere in the step.
			List<AnswerUpdate> answers = new List<AnswerUpdate>(32);
			answers.Add(new AnswerUpdate("OpcjeDodawania", _wizard.P_OpcjeDodawania_Visible));
			answers.Add(new AnswerUpdate("OpcjeDodawania:IMG", string.Empty, _wizard.P_OpcjeDodawania_IMG_Visible));
			answers.Add(new AnswerUpdate("OpcjeDodawania:PDF", string.Empty, _wizard.P_OpcjeDodawania_PDF_Visible));
			answers.Add(new AnswerUpdate("OpcjeDodawania:ePit", string.Empty, _wizard.P_OpcjeDodawania_ePit_Visible));
			answers.Add(new AnswerUpdate("OpcjeDodawania:Recznie", string.Empty));
			// Question entries carry visibility plus the wizard's validation result, so the client
			// can show or clear errors immediately without waiting for Next.
			answers.Add(new AnswerUpdate("Opcje", _wizard.P_Opcje_Visible, _wizard.QuestionForm_SMalzonek_Przychody_Opcje_Validate()));
			// Re-sends both halves of the Yes/No pair, since a write through one checkbox also
			// changes what the other should show.
			answers.Add(new AnswerUpdate("CzyInnePrzychody:Tak", _wizard._p_Przychody_Opcje_CzyInnePrzychody == "Tak" ? "true" : "false"));
			answers.Add(new AnswerUpdate("CzyInnePrzychody:Nie", _wizard._p_Przychody_Opcje_CzyInnePrzychody == "Nie" ? "true" : "false"));
			answers.Add(new AnswerUpdate("Przychody", _wizard.P_Przychody_Visible, _wizard.QuestionForm_SMalzonek_Przychody_Przychody_Validate()));
			answers.Add(new AnswerUpdate("Przychody:Praca", _wizard._p_Przychody_Przychody_Praca.ToString()));
			answers.Add(new AnswerUpdate("Przychody:WykonywanaOsobiscie", _wizard._p_Przychody_Przychody_WykonywanaOsobiscie.ToString()));
			answers.Add(new AnswerUpdate("Przychody:ZlecenieDzielo", _wizard._p_Przychody_Przychody_ZlecenieDzielo.ToString()));
			answers.Add(new AnswerUpdate("Przychody:PrawaAutorskie", _wizard._p_Przychody_Przychody_PrawaAutorskie.ToString()));
			answers.Add(new AnswerUpdate("Przychody:PraktykiStaze", _wizard._p_Przychody_Przychody_PraktykiStaze.ToString()));
			answers.Add(new AnswerUpdate("Przychody:Macierzynskie", _wizard._p_Przychody_Przychody_Macierzynskie.ToString()));
			answers.Add(new AnswerUpdate("Przychody:RentyEmeryturyMacierzynskie", _wizard._p_Przychody_Przychody_RentyEmeryturyMacierzynskie.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne", _wizard.P_PrzychodyInne_Visible, _wizard.QuestionForm_SMalzonek_Przychody_PrzychodyInne_Validate()));
			answers.Add(new AnswerUpdate("PrzychodyInne:DzialalnoscGospodarczaSkala", _wizard._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:NajemDzierzawaRyczalt", _wizard._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:InneDoPIT36", _wizard._p_Przychody_PrzychodyInne_InneDoPIT36.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:InneDoPIT37", _wizard._p_Przychody_PrzychodyInne_InneDoPIT37.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:Zagranica", _wizard._p_Przychody_PrzychodyInne_Zagranica.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:RyczaltDzialalnosc", _wizard._p_Przychody_PrzychodyInne_RyczaltDzialalnosc.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:RyczaltSpolka", _wizard._p_Przychody_PrzychodyInne_RyczaltSpolka.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:RyczaltProduktyRolne", _wizard._p_Przychody_PrzychodyInne_RyczaltProduktyRolne.ToString()));
			// The third argument repeats this answer's own visibility flag, as in GetQuestionForm.
			answers.Add(new AnswerUpdate("PrzychodyInne:PapieryWartosciowe", _wizard._p_Przychody_PrzychodyInne_PapieryWartosciowe.ToString(), _wizard.P_PrzychodyInne_PapieryWartosciowe_Visible));
			answers.Add(new AnswerUpdate("PrzychodyInne:Kryptowaluty", _wizard._p_Przychody_PrzychodyInne_Kryptowaluty.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:MaloletnieDzieci", _wizard._p_Przychody_PrzychodyInne_MaloletnieDzieci.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:ZbycieRzeczy", _wizard._p_Przychody_PrzychodyInne_ZbycieRzeczy.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:DzialySpecjalneSkala", _wizard._p_Przychody_PrzychodyInne_DzialySpecjalneSkala.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:SprzedazNieruchomosciDo2009", _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009.ToString(), _wizard.P_PrzychodyInne_SprzedazNieruchomosciDo2009_Visible));
			answers.Add(new AnswerUpdate("PrzychodyInne:SprzedazNieruchomosciOd2009", _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009.ToString()));
			answers.Add(new AnswerUpdate("PrzychodyInne:DzialalnoscNierejestrowana", _wizard._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana.ToString()));

			return answers;
		}

		/// <summary>
		/// No answer of this step is read through this call: every name, including valid ones,
		/// throws FieldNotFoundException.
		/// </summary>
		public override string GetUserValue(string name)
		{
			throw new FieldNotFoundException(name, this);
		}

		/// <summary>
		/// Handles button clicks. The IMG, PDF and ePit buttons each create a new sub-wizard bound
		/// to this wizard and its collection and make it current. Manual-entry clicks go to the
		/// form-input handler, and anything else throws FieldNotFoundException.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			switch (field)
			{
				case "OpcjeDodawania:IMG":
					this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDodajObrazy(this._wizard, this._wizard._wizards));
					break;

				case "OpcjeDodawania:PDF":
					this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDodajPlikPdf(this._wizard, this._wizard._wizards));
					break;

				case "OpcjeDodawania:ePit":
					this._wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardDodajEpit(this._wizard, this._wizard._wizards));
					break;

				default:
					// The prefix test covers both the plain "OpcjeDodawania:Recznie" button and
					// its option names such as "OpcjeDodawania:Recznie:PIT11", and ButtonClick
					// receives the full field. A null field throws FieldNotFoundException with a
					// null name.
					if (field != null && field.StartsWith("OpcjeDodawania:Recznie"))
						this._wizard.WizardWizard.FormInput.ButtonClick(this, field);
					else
						throw new FieldNotFoundException(field, this);
					break;
			}
		}


		public override string Name => "Przychody";

		/// <summary>
		/// The stored flag is combined with Visible on read, so a step hidden by its visibility
		/// flags always reports disabled, even after Enabled was set to true.
		/// </summary>
		public override bool Enabled
		{
			get
			{
				return _enabled && this.Visible;
			}
			set
			{
				_enabled = value;
			}
		}

		/// <summary>
		/// True only when this exact instance, compared by reference, is the wizard collection's
		/// current class model; a different instance of the same class does not count.
		/// </summary>
		public override bool Clicked
		{
			get
			{
				return this == this._wizard._wizards.GetCurrentClassModel();
			}
		}

		/// <summary>
		/// Before validating, every answer of a hidden question is reset to false, so values from
		/// questions the user can no longer see neither pass validation nor persist. Only visible
		/// questions are validated, and OpcjeDodawania never is. Any error stops the step and
		/// returns the messages; with none, the wizard collection advances and the method returns
		/// null.
		/// </summary>
		public override Dictionary<string, string> Next(Common.Custom.Customization customization)
		{
			// Each of the seven fields is reset separately under the same condition; a new
			// checkbox added to Przychody needs its own line here as well as in SetValue and
			// GetQuestionForm.
			if (!_wizard.P_Przychody_Visible) _wizard._p_Przychody_Przychody_Praca = false;
			if (!_wizard.P_Przychody_Visible) _wizard._p_Przychody_Przychody_WykonywanaOsobiscie = false;
			if (!_wizard.P_Przychody_Visible) _wizard._p_Przychody_Przychody_ZlecenieDzielo = false;
			if (!_wizard.P_Przychody_Visible) _wizard._p_Przychody_Przychody_PrawaAutorskie = false;
			if (!_wizard.P_Przychody_Visible) _wizard._p_Przychody_Przychody_PraktykiStaze = false;
			if (!_wizard.P_Przychody_Visible) _wizard._p_Przychody_Przychody_Macierzynskie = false;
			if (!_wizard.P_Przychody_Visible) _wizard._p_Przychody_Przychody_RentyEmeryturyMacierzynskie = false;

			// Same reset for the PrzychodyInne checkboxes, which runs even when validation later
			// fails, so a rejected Next still leaves hidden answers cleared.
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_DzialalnoscGospodarczaSkala = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_InneDoPIT36 = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_InneDoPIT37 = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_Zagranica = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_RyczaltDzialalnosc = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_RyczaltSpolka = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_RyczaltProduktyRolne = false;
			// Cleared either when the whole question is hidden or when only this answer's own flag
			// hides it.
			if (!_wizard.P_PrzychodyInne_Visible || !_wizard.P_PrzychodyInne_PapieryWartosciowe_Visible) _wizard._p_Przychody_PrzychodyInne_PapieryWartosciowe = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_Kryptowaluty = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_MaloletnieDzieci = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_ZbycieRzeczy = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_DzialySpecjalneSkala = false;
			// Same double condition as PapieryWartosciowe, matching this answer's own visibility
			// flag.
			if (!_wizard.P_PrzychodyInne_Visible || !_wizard.P_PrzychodyInne_SprzedazNieruchomosciDo2009_Visible) _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 = false;
			if (!_wizard.P_PrzychodyInne_Visible) _wizard._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana = false;

			// Stays empty when every visible question validates; AddValidateResult from the base
			// class decides which results become entries keyed by question name.
			Dictionary<string, string> message = new Dictionary<string, string>();
			// Validation runs after the resets above, so the validators see the cleared values.
			if (this._wizard.P_Opcje_Visible) base.AddValidateResult(message, "Opcje", this._wizard.QuestionForm_SMalzonek_Przychody_Opcje_Validate());
			if (this._wizard.P_Przychody_Visible) base.AddValidateResult(message, "Przychody", this._wizard.QuestionForm_SMalzonek_Przychody_Przychody_Validate());
			if (this._wizard.P_PrzychodyInne_Visible) base.AddValidateResult(message, "PrzychodyInne", this._wizard.QuestionForm_SMalzonek_Przychody_PrzychodyInne_Validate());
			// Any entry blocks navigation, and the caller receives the messages instead of null.
			if (message.Count > 0)
			{
				return message;
			}
			else
			{
				// Navigation is handed to the wizard collection; a null return tells the caller
				// that there were no validation messages.
				this._wizard._wizards.Next(customization);
				return null;
			}
		}

		/// <summary>
		/// Moves back without resetting or validating anything, so answers of hidden questions stay
		/// as they were.
		/// </summary>
		public override void Back()
		{
			this._wizard._wizards.Back();
		}

		/// <summary>
		/// Mirrors the wizard collection's flag; this step keeps no edit state of its own.
		/// </summary>
		public override bool EnableEditAvailable
		{
			get
			{
				return this._wizard._wizards.EnableEditAvailable;
			}
		}

		/// <summary>
		/// Delegates to the wizard collection, which decides what becomes editable.
		/// </summary>
		public override void EnableEdit()
		{
			this._wizard._wizards.EnableEdit();
		}

        #endregion
    }
}
