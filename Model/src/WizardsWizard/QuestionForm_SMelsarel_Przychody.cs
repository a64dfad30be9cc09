/*
 * Builds and runs one wizard step that asks which income sources Melsarel has, as four questions:
 * add-document buttons, a Tak/Nie question about other income, and two checkbox lists. The page
 * stores no answers of its own. Every value is read from and written to fields of the
 * Wizard_SMelsarel passed to the constructor, and caching, navigation and sub-wizards go through
 * that wizard's _wizards container. GetQuestionForm renders the current fields, and SetValue
 * writes one answer, clears the shared cache and returns a refresh of the whole page.
 * SubWizardClick routes button clicks, and Next clears hidden answers, validates the visible
 * questions and then asks the container to advance.
 */
using System.Linq;

namespace Model.WizardsWizard
{
    public class QuestionForm_SMelsarel_Przychody : Common.Wizards.AQuestionForm, Common.Wizards.IWizardFormInput
    {
        /// <summary>
        /// The owning wizard, stored once by the constructor and never reassigned in this class. It
        /// holds every answer field, visibility flag and validator this page uses, so any other
        /// page built on the same wizard sees and changes the same state. The constructor does not
        /// check it, so a null wizard shows up as a NullReferenceException in the first member that
        /// reads it.
        /// </summary>
        private Wizard_SMelsarel _wizard;
        /// <summary>
        /// Backing flag for the Enabled setter. It starts as false, so the page reports itself
        /// disabled until something sets it. Even when it is true, it only counts while Visible is
        /// also true.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Chooses how the host treats this page from the parent's application mode. The code
        /// returns ElementType.WizardFormInput when ApplicationMode.IsWizardForm() is true and
        /// ElementType.Wizard otherwise. The chain WizardWizard.parent.ApplicationMode is read
        /// again on each call, so the result follows the mode if it changes while the page exists.
        /// </summary>
        public override Common.ElementType GetElementType()
        {
            // The element type depends on the application mode of the parent wizard. WizardForm is
            // returned only when that mode reports IsWizardForm, and KlonWizardForm otherwise.
            if (_wizard.WizardWizard.parent.ApplicationMode.IsWizardForm())
            {
                return Common.ElementType.WizardFormInput;
            }

            // Every mode for which IsWizardForm returns false lands here.
            return Common.ElementType.Wizard;
        }

        /// <summary>
        /// The kind of form this page lists and edits, fixed to Melsarel. DisplayText passes it to
        /// RodzajExtension.KogoCzego to fill in the caption. The three form-input calls below pass
        /// the same enum value directly instead of reading this property, so changing the property
        /// alone would not change which forms they touch.
        /// </summary>
        public Common.Forms.Rodzaj Rodzaj => Common.Forms.Rodzaj.Melsarel;
        /// <summary>
        /// The caption is rebuilt on every read, with the KogoCzego text for Rodzaj placed between
        /// a fixed Polish prefix and the suffix about the list of added items. KogoCzego is called
        /// in static form rather than with extension syntax, which gives the same result.
        /// </summary>
        public string DisplayText => $"Źródła przychodów {Common.Forms.RodzajExtension.KogoCzego(Rodzaj)} - lista dodanych pozycji";

        /// <summary>
        /// Returns the input forms already added for Melsarel, as definitions the host can list for
        /// this page.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<Common.Wizards.InputFormDefinition> GetInputForms()
        {
            // The input forms are always fetched, edited and deleted for Rodzaj.Melsarel, the same
            // value this page exposes as Rodzaj. ToList returns a separate list rather than the
            // object returned by GetInputForms.
            var ret = _wizard._wizards.FormInput.GetInputForms(Common.Forms.Rodzaj.Melsarel);
            // ToList comes from System.Linq, and it is the only use of that import in this class.
            return ret.ToList();
        }

        /// <summary>
        /// Hands editing of one added form to the form-input handler, passing this page together
        /// with the id as received. The id is not checked here, so any range or existence check is
        /// left to FormInput.
        /// </summary>
        public void EditInputForm(int id)
        {
            _wizard._wizards.FormInput.EditWizardFormPage(Common.Forms.Rodzaj.Melsarel, this, id);
        }

        /// <summary>
        /// Deletion is delegated the same way, with the same Rodzaj, this page and the unchecked
        /// id. Afterwards the page neither clears the cache nor returns a refresh, unlike SetValue.
        /// </summary>
        public void DeleteInputForm(int id)
        {
            _wizard._wizards.FormInput.DeleteWizardFormPage(Common.Forms.Rodzaj.Melsarel, this, id);
        }

        /// <summary>
        /// The constructor only stores the wizard. Visibility, answers and the enabled flag are not
        /// touched, so _enabled starts as false.
        /// </summary>
        public QuestionForm_SMelsarel_Przychody(Wizard_SMelsarel wizard)
        {
            _wizard = wizard;
            // This trailing return has no effect, since the constructor would end here anyway.
            return;
        }

        /// <summary>
        /// Parent exposes the same wizard instance that backs every answer, typed as the base
        /// AWizard.
        /// </summary>
        public override Common.Wizards.AWizard Parent => _wizard;
        /// <summary>
        /// The page is visible while at least one of its four questions is visible. These are the
        /// same four flags GetQuestionForm passes for the question rows.
        /// </summary>
        public override bool Visible => _wizard.P_OpcjeDodawania_Visible || _wizard.P_Opcje_Visible || _wizard.P_Przychody_Visible || _wizard.P_PrzychodyInne_Visible;

        /// <summary>
        /// This builds four questions in a fixed order: the add-document buttons, the yes/no
        /// question about other income, the main income sources, and the other income sources. The
        /// "Question:Answer" field names used here must match the cases in SetValue and
        /// SubWizardClick, and the names in the refresh list.
        /// </summary>
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.QuestionDefinition> GetQuestionForm()
        {
            // The capacity of 4 matches the four questions added below: OpcjeDodawania, Opcje,
            // Przychody and PrzychodyInne.
            var ret = new System.Collections.Generic.List<Common.Wizards.QuestionDefinition>(4);
            // The first question holds only buttons. Their value strings are empty because a click
            // is an action, not a stored answer, and clicks arrive through SubWizardClick.
            // SetValue has no case for these names and throws FieldNotFoundException for them. The
            // answersCount of 4 equals the four AddAnswer calls that follow.
            var page = new Common.Wizards.QuestionDefinition(
                name: "OpcjeDodawania",
                displayText: "Dodaj przychody melsarela, korzystając z dostępnych opcji:",
                help: string.Empty,
                visible: _wizard.P_OpcjeDodawania_Visible,
                answersCount: 4);
            // Each of the first three buttons has its own visibility flag on the wizard, read once
            // when this definition is built. SetValue sends the same three flags again, so the
            // buttons can appear or disappear after any other answer changes.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "OpcjeDodawania:IMG",
                value: string.Empty,
                displayText: "Zrób zdjęcie PIT",
                answerType: Common.Wizards.AnswerType.Button,
                help: "Dotyczy osób które otrzymały od pracodawcy dokument przychodowy w formie wydrukowanej i chcą dokonać automatycznego rozpoznania kwot i wprowadzenia danych do programu",
                visible: _wizard.P_OpcjeDodawania_IMG_Visible));
            // The help text is joined from verbatim literals that each begin on a new source line.
            // So every segment after the first starts with a line break taken from the source
            // file, and the tooltip shows one sentence per line.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "OpcjeDodawania:PDF",
                value: string.Empty,
                displayText: "Wczytaj plik PDF",
                answerType: Common.Wizards.AnswerType.Button,
                help: "Skorzystaj z tej opcji, jeśli masz na swoim komputerze dokumenty źródłowe takie jak PIT-11, PIT-8C, PIT-40A/11A – w formacie PDF lub XML." + @"
Wystarczy, że prześlesz plik, a my odczytamy z niego dane i automatycznie uzupełnimy odpowiednie pola w Twoim zeznaniu." + @"
Na końcu poprosimy Cię o sprawdzenie i potwierdzenie, czy wszystko się zgadza." + @"
Jeśli plik jest zahasłowany, poprosimy Cię o podanie hasła, aby móc go otworzyć." + @"
Maksymalny rozmiar przesyłanego pliku to 20 MB." + @"
Ta opcja służy do wgrywania dokumentów źródłowych, a nie gotowych deklaracji typu PIT-37.",
                visible: _wizard.P_OpcjeDodawania_PDF_Visible));
            // Clicking this button makes SubWizardClick construct Wizard_SubWizardDodajEpit. The
            // name "OpcjeDodawania:ePit" must stay identical here, in that switch and in the
            // refresh list of SetValue.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "OpcjeDodawania:ePit",
                value: string.Empty,
                displayText: "Pobierz z e-Urząd Skarbowy",
                answerType: Common.Wizards.AnswerType.Button,
                help: "Możesz skorzystać z tej opcji, jeśli chcesz automatycznie pobrać swoje dane PIT bezpośrednio z e-Urzędu Skarbowego." + @"
Poprosimy Cię o zalogowanie się do e-US, a następnie – za Twoją zgodą – pobierzemy potrzebne dane i uzupełnimy nimi formularz." + @"
To szybki i wygodny sposób, aby nie wpisywać wszystkiego ręcznie.",
                visible: _wizard.P_OpcjeDodawania_ePit_Visible));
            // The manual-entry button offers three options, and all their names extend
            // "OpcjeDodawania:Recznie". SubWizardClick matches by that prefix, so a new option
            // only needs a name with the same prefix to reach FormInput.ButtonClick. The doubled
            // quotes inside the help text are escaped quote marks in a verbatim string.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "OpcjeDodawania:Recznie",
                value: string.Empty,
                displayText: "Przepisz dane z formularza",
                answerType: Common.Wizards.AnswerType.Button,
                help: "Dotyczy osób, które chcą przepisać dane z dokumentów przychodowych, np. PIT-11." + @"
Jeśli masz więcej niż jeden PIT-11, możesz dodać je kolejno, klikając ponownie ""+ PIT-11"" po zapisaniu każdego formularza.",
                visible: true,
                options: new Common.Wizards.Option[]
                {
                    new Common.Wizards.Option("OpcjeDodawania:Recznie:PIT11", "PIT-11"),
                    new Common.Wizards.Option("OpcjeDodawania:Recznie:PIT8C", "PIT-8C"),
                    new Common.Wizards.Option("OpcjeDodawania:Recznie:PIT40A11A", "PIT-40A/11A"),
                }));
            ret.Add(page);
            // The question row is named "Opcje", but its two checkboxes are named
            // "CzyInnePrzychody:Tak" and "CzyInnePrzychody:Nie". The refresh list and Next use
            // "Opcje" for the row's visibility and validation, and the CzyInnePrzychody names for
            // the boxes.
            page = new Common.Wizards.QuestionDefinition(
                name: "Opcje",
                displayText: "Czy melsarel, otrzymał inne przychody (np. z działalności gospodarczej, najmu lub z zagranicy) i nie ma więcej dokumentów do dodania powyżej?",
                help: string.Empty,
                visible: _wizard.P_Opcje_Visible,
                answersCount: 1);
            // These two checkboxes are built visible, as the spouse's twin builds them. They render the single stored
            // string as two booleans, and only the one matching the stored "Tak" or "Nie" is
            // "true". A null answer renders both boxes as "false".
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "CzyInnePrzychody:Tak",
                value: _wizard._p_Przychody_Opcje_CzyInnePrzychody == "Tak" ? "true" : "false",
                displayText: "Tak",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: string.Empty,
                subWizardField: false));
            // The Nie box reads the same string field as Tak, so at most one of the two values
            // produced here is "true". Both boxes use lowercase "true" and "false" strings, unlike
            // the bool-backed checkboxes below.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "CzyInnePrzychody:Nie",
                value: _wizard._p_Przychody_Opcje_CzyInnePrzychody == "Nie" ? "true" : "false",
                displayText: "Nie",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: string.Empty,
                subWizardField: false));
            ret.Add(page);
            // Each of the seven main source checkboxes maps one to one to a bool field on the
            // wizard. The answersCount of 7 equals the AddAnswer calls in this block, and SetValue
            // and the refresh list each carry a case or an entry for all seven names.
            page = new Common.Wizards.QuestionDefinition(
                name: "Przychody",
                displayText: "Zaznacz źródła przychodów melsarela:",
                help: string.Empty,
                visible: _wizard.P_Przychody_Visible,
                answersCount: 7);
            // bool.ToString gives "True" or "False". After the upper-casing in SetValue, both
            // forms are accepted back by bool.Parse.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "Przychody:Praca",
                value: _wizard._p_Przychody_Przychody_Praca.ToString(),
                displayText: @"wynagrodzenia ze stosunku pracy (wymienione w części E.1, E.2, E.3 lub PIT-11 poz. 110, 115 formularza PIT-11)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy uzyskują przychody ze stosunku pracy (w tym także wartość otrzymanych świadczeń w naturze), w szczególności: wynagrodzenia zasadnicze, wynagrodzenia za godziny nadliczbowe, różnego rodzaju dodatki, nagrody, ekwiwalenty za niewykorzystany urlop i wszelkie inne kwoty. Melsarel powinien szukać ich w części E informacji PIT-11.",
                subWizardField: false));
            // Long legal help texts such as this one are verbatim literals, so their line breaks
            // and numbering reach the tooltip exactly as written in the source.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "Przychody:WykonywanaOsobiscie",
                value: _wizard._p_Przychody_Przychody_WykonywanaOsobiscie.ToString(),
                displayText: "działalność wykonywana osobiście o której mowa w art. 13 pkt 2, 4-9 Ustawy (wymienione w części E.5 formularza PIT-11)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: @"Za przychody z działalności wykonywanej osobiście, o której mowa w Art. 10 źródła przychodów ust. 1 pkt 2, uważa się:
2) przychody z osobiście wykonywanej działalności artystycznej, literackiej, naukowej, trenerskiej, oświatowej i publicystycznej, w tym z tytułu udziału w konkursach z dziedziny nauki, kultury i sztuki oraz dziennikarstwa, jak również przychody z uprawiania sportu, stypendia sportowe przyznawane na podstawie odrębnych przepisów oraz przychody sędziów z tytułu prowadzenia zawodów sportowych;
4) przychody z działalności polskich arbitrów uczestniczących w procesach arbitrażowych z partnerami zagranicznymi;
5) przychody otrzymywane przez osoby wykonujące czynności związane z pełnieniem obowiązków społecznych lub obywatelskich, bez względu na sposób powoływania tych osób, nie wyłączając odszkodowania za utracony zarobek, z wyjątkiem przychodów, o których mowa w pkt 7;
6) przychody osób, którym organ władzy lub administracji państwowej albo samorządowej, sąd lub prokurator, na podstawie właściwych przepisów, zlecił wykonanie określonych czynności, a zwłaszcza przychody biegłych w postępowaniu sądowym, dochodzeniowym i administracyjnym oraz płatników, z zastrzeżeniem art. 14 ust. 2 pkt 10, i inkasentów należności publicznoprawnych, a także przychody z tytułu udziału w komisjach powoływanych przez organy władzy lub administracji państwowej albo samorządowej, z wyjątkiem przychodów, o których mowa w pkt 9;
7) przychody otrzymywane przez osoby, niezależnie od sposobu ich powoływania, należące do składu zarządów, rad nadzorczych, komisji lub innych organów stanowiących osób prawnych;
7a) przychody otrzymywane przez członków Rady Mediów Narodowych;
9) przychody uzyskane na podstawie umów o zarządzanie przedsiębiorstwem, kontraktów menedżerskich lub umów o podobnym charakterze, w tym przychody z tego rodzaju umów zawieranych w ramach prowadzonej przez melsarela pozarolniczej działalności gospodarczej – z wyjątkiem przychodów, o których mowa w pkt 7.",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "Przychody:ZlecenieDzielo",
                value: _wizard._p_Przychody_Przychody_ZlecenieDzielo.ToString(),
                displayText: "umowy zlecenia (wymienione w części E.6, E.7 lub E.8 formularza PIT-11)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: @"Za przychody z tytułu umowy zlecenia zgodnie z art. 13 pkt 8 ustawy uważa się przychody z tytułu wykonywania usług, na podstawie umowy zlecenia lub umowy o dzieło, uzyskiwane wyłącznie od:
-osoby fizycznej prowadzącej działalność gospodarczą, osoby prawnej i jej jednostki organizacyjnej oraz jednostki organizacyjnej niemającej osobowości prawnej;
-właściciela (posiadacza) nieruchomości, w której lokale są wynajmowane, lub działającego w jego imieniu zarządcy albo administratora - jeżeli melsarel wykonuje te usługi wyłącznie dla potrzeb związanych z tą nieruchomością;
-przedsiębiorstwa w spadku;
Z wyjątkiem przychodów uzyskanych na podstawie umów o zarządzanie przedsiębiorstwem, kontraktów menedżerskich lub umów o podobnym charakterze, w tym przychody z tego rodzaju umów zawieranych w ramach prowadzonej przez melsarela pozarolniczej działalności gospodarczej.",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "Przychody:PrawaAutorskie",
                value: _wizard._p_Przychody_Przychody_PrawaAutorskie.ToString(),
                displayText: "prawa autorskie i inne prawa (wymienione w części E.9 formularza PIT-11)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z praw majątkowych, w szczególności przychody z praw autorskich i praw pokrewnych, praw do projektów wynalazczych, praw do topografii układów scalonych, znaków towarowych i wzorów zdobniczych, w tym również z odpłatnego zbycia tych praw. Melsarel powinien ich szukać w części E informacji PIT-11",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "Przychody:PraktykiStaze",
                value: _wizard._p_Przychody_Przychody_PraktykiStaze.ToString(),
                displayText: "przychody z tytułu praktyk absolwenckich lub staży uczniowskich (wymienione w części E.10 lub E.11 formularza PIT-11)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: @"Praktykant to osoba, która ukończyła co najmniej gimnazjum lub 8-letnią szkołę podstawową oraz w dzień rozpoczęcia praktyki nie ukończyła 30. roku życia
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
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "Przychody:Macierzynskie",
                value: _wizard._p_Przychody_Przychody_Macierzynskie.ToString(),
                displayText: "przychody z tytułu zasiłków macierzyńskich (wymienione w części E.12, E.13 lub E.14 formularza PIT-11)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: @"Wybierają podatnicy, którzy w roku podatkowym pobierali zasiłek macierzyński zaliczany jako źródło przychodu i został wykazany na PIT-11. UWAGA: jeśli zasiłek został wykazany na druku PIT-40A/11A, należy wybrać inne niż to źródło przychodu.
Prawo do zasiłku macierzyńskiego przysługuje ubezpieczonej, która w okresie ubezpieczenia chorobowego lub podczas urlopu wychowawczego:
- urodziła dziecko, 
- przyjęła pod opiekę dziecko w wieku do 7. roku życia, a w przypadku dziecka, wobec którego podjęto decyzję o odroczeniu obowiązku szkolnego – do 10. roku życia, i wystąpiła do sądu opiekuńczego w sprawie jego przysposobienia;
- przyjęła na wychowanie w ramach rodziny zastępczej, z wyjątkiem rodziny zastępczej zawodowej, dziecko w wieku do 7. roku życia, a w przypadku dziecka, wobec którego podjęto decyzję o odroczeniu obowiązku szkolnego – do 10. roku życia.",
                subWizardField: false));
            // This is the last of the seven Przychody answers. A new main source needs a field on
            // the wizard, an answer here, a SetValue case, a refresh entry and a reset in Next
            // guarded by P_Przychody_Visible.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "Przychody:RentyEmeryturyMacierzynskie",
                value: _wizard._p_Przychody_Przychody_RentyEmeryturyMacierzynskie.ToString(),
                displayText: "PIT-40A lub PIT-11A renty, emerytury, zasiłki macierzyńskie (wymienione w części D formularza PIT-40A lub PIT-11A), oraz inne świadczenia krajowe",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: @"Wybierają podatnicy, którzy w roku podatkowym uzyskali PIT-40A/11A i otrzymują lub pobierają:
1) emeryturę lub rentę
2) świadczenia przedemerytalne lub zasiłki przedemerytalne
3) nauczycielskie świadczenia kompensacyjne lub rodzicielskie świadczenia uzupełniające
4) zasiłki pieniężne z ubezpieczenia społecznego 
5) renty strukturalne lub renty socjalne 
Formularz PIT-11A jest informacją którą należy uwzględnić w rocznym zeznaniu podatkowym PIT-36 lub PIT-37. PIT-11A otrzymują podatnicy, którzy pobierają zasiłki z ubezpieczenia społecznego: chorobowe, macierzyńskie, opiekuńcze, wyrównawcze oraz rehabilitacyjne. Otrzymują go również podatnicy, którzy niepobierali świadczeń z Zakładu w czasie rozliczania podatku, złożyli w ZUS oświadczenie o zamiarze wspólnego rozliczenia się z małżonkiem lub zamiarze opodatkowania według wyższej skali podatkowej.",
                subWizardField: false));
            ret.Add(page);
            // The other-income question carries sixteen checkboxes, and the answersCount of 16
            // equals the AddAnswer calls up to the ret.Add below. Fourteen of the rows depend only
            // on the question's visibility.
            page = new Common.Wizards.QuestionDefinition(
                name: "PrzychodyInne",
                displayText: "Zaznacz źródła pozostałych przychodów melsarela:",
                help: string.Empty,
                visible: _wizard.P_PrzychodyInne_Visible,
                answersCount: 16);
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:DzialalnoscGospodarcza",
                value: _wizard._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza.ToString(),
                displayText: "pozarolnicza działalność gospodarcza (rozliczana w PIT-36 lub PIT-36L)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z pozarolniczej działalności gospodarczej.",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:NajemDzierzawaRyczalt",
                value: _wizard._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt.ToString(),
                displayText: "najem lub dzierżawa - ryczałt (rozliczane w PIT-28)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody objęte ryczałtem z tytułu najmu, podnajmu, dzierżawy, poddzierżawy lub innych umów o podobnym charakterze (PIT-28).",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:InneDoPIT36",
                value: _wizard._p_Przychody_PrzychodyInne_InneDoPIT36.ToString(),
                displayText: "inne źródła (rozliczane w PIT-36)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: @"Przychody z innych źródeł, w szczególności:
- emerytury - renty z zagranicy,
- kwoty wypłacone z OFE po śmierci członka rodziny,
- zasiłki pieniężne z ubezpieczenia społecznego,
- alimenty,
- stypendia,
- niektóre dotacje (subwencje),
- dopłaty, nagrody i inne nieodpłatne świadczenia, które nie zostały wymienione wcześniej.
W miejscu tym mogą zostać ujęte np. bony towarowe otrzymane na święta, sfinansowane badania medyczne, udział w programie lojalnościowym, prezenty o wartości powyżej 100 zł, umorzone odsetki oraz prowizje i inne otrzymane w trakcie roku nagrody od których nie został pobrany podatek.",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:InneDoPIT37",
                value: _wizard._p_Przychody_PrzychodyInne_InneDoPIT37.ToString(),
                displayText: "inne źródła (rozliczane w PIT-37)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: @"Wybierają podatnicy, którzy:
1) uzyskali przychody m.in. w postaci:
- członkostwa w rolniczej spółdzielni produkcyjnej,
- należności za pracę przypadających tymczasowo aresztowanym oraz skazanym,
- świadczeń wypłaconych z Funduszu Pracy oraz FGŚP,
- stypendiów,
- świadczeń integracyjnych i motywacyjnej premii integracyjnej, 
- należności wynikającej z umowy aktywizacyjnej,
- świadczeń pieniężnych wypłacanych z tytułu odbywania praktyk absolwenckich,
2) w roku podatkowym otrzymali zwrot darowizny, którą uprzednio odliczyli od dochodu,
3) w roku podatkowym otrzymali zwrot składek na ubezpieczenie społeczne, które uprzednio zapłacili i odliczyli od dochodu,
4) uzyskali przychody ze źródeł, od których płatnik i melsarel nie miał obowiązku odprowadzania  zaliczek na podatek w ciągu roku,
5) inne przychody, które nie zostały one zakwalifikowane do źródeł wymienionych wcześniej.
Przychody z innych źródeł wymienione są między innymi w części E.15 formularza PIT-11.",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:Zagranica",
                value: _wizard._p_Przychody_PrzychodyInne_Zagranica.ToString(),
                displayText: "przychody osiągnięte poza granicami Polski (rozliczane w załączniku PIT/ZG)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy osiągnęli dochodem z zagranicy tj. wykazują kwotę zarobku brutto pomniejszoną o diety (dot. wyłącznie dochodów z pracy najemnej) oraz koszty uzyskania przychodu. Do rozliczenia zostanie dołączony PIT/ZG. Formularz składa się odrębnie dla każdego państwa  zyskania dochodu oraz odrębnie dla każdego zeznania. Małżonkowie, bez względu na sposób rozliczenia rocznego (indywidualnie czy wspólnie z małżonkiem), składają odrębny załącznik PIT/ZG.",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:RyczaltDzialalnosc",
                value: _wizard._p_Przychody_PrzychodyInne_RyczaltDzialalnosc.ToString(),
                displayText: "ryczałt - jednoosobowa działalność (PIT-28)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z działalności prowadzonej na własne nazwisko opodatkowanej w formie ryczałtu od przychodów ewidencjonowanych (PIT-28).",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:RyczaltSpolka",
                value: _wizard._p_Przychody_PrzychodyInne_RyczaltSpolka.ToString(),
                displayText: "ryczałt - spółka cywilna (PIT-28 + PIT-28/B)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z działalności prowadzonej w formie spółki (spółek) osób fizycznych.",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:RyczaltProduktyRolne",
                value: _wizard._p_Przychody_PrzychodyInne_RyczaltProduktyRolne.ToString(),
                displayText: "ryczałt - przychody ze sprzedaży przetworzonych produktów roślinnych i zwierzęcych (PIT-28)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody ze sprzedaży przetworzonych produktów roślinnych i zwierzęcych w formie ryczałtu od przychodów ewidencjonowanych PIT-28",
                subWizardField: false));
            // This answer passes visible instead of subWizardField, so it takes
            // P_PrzychodyInne_PapieryWartosciowe_Visible as its own visibility. Its value is
            // filled in whether or not the row is shown, and Next is where it is forced to false
            // while the row is hidden.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:PapieryWartosciowe",
                value: _wizard._p_Przychody_PrzychodyInne_PapieryWartosciowe.ToString(),
                displayText: "PIT-8C papiery wartościowe (rozliczane w PIT-38)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: @"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z tytułu:
1) odpłatnego zbycia:
- papierów wartościowych,
- pożyczonych papierów wartościowych (sprzedaż krótka),
- pochodnych instrumentów finansowych oraz realizacji praw z nich wynikających,
- udziałów w spółkach mających osobowość prawną;
2) objęcia udziałów (akcji) w spółkach mających osobowość prawną albo wkładów w spółdzielniach w zamian za wkład niepieniężny w innej postaci niż przedsiębiorstwo lub jego zorganizowana część (PIT-38).",
                visible: _wizard.P_PrzychodyInne_PapieryWartosciowe_Visible));
            // Kryptowaluty, like ZbycieRzeczy below, passes an empty help string.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:Kryptowaluty",
                value: _wizard._p_Przychody_PrzychodyInne_Kryptowaluty.ToString(),
                displayText: "przychody z kryptowalut (rozliczane w PIT-38)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: string.Empty,
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:MaloletnieDzieci",
                value: _wizard._p_Przychody_PrzychodyInne_MaloletnieDzieci.ToString(),
                displayText: "dochody małoletnich dzieci (wymienione w części E formularza PIT-11)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy są zobowiązani doliczyć do swoich dochodów dochody małoletnich dzieci (własnych lub przysposobionych do lat 18). Jeżeli małżonkowie opodatkowują swoje dochody indywidualnie, dochody małoletnich dzieci dolicza się po połowie do dochodu każdego z małżonków, chyba że prawo pobierania pożytków przysługuje tylko jednemu z małżonków (PIT/M).",
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:ZbycieRzeczy",
                value: _wizard._p_Przychody_PrzychodyInne_ZbycieRzeczy.ToString(),
                displayText: @"odpłatne zbycie rzeczy określonych w art. 10 ust. 1 pkt 8 lit. d ustawy",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: string.Empty,
                subWizardField: false));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:DzialySpecjalne",
                value: _wizard._p_Przychody_PrzychodyInne_DzialySpecjalne.ToString(),
                displayText: "działy specjalne produkcji rolnej",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: @"Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z działów specjalnych produkcji rolnej, tj. przychody należne, choćby nie zostały faktycznie otrzymane, w sytuacji gdy melsarel prowadzi księgi. W przypadku melsarelów nieprowadzących ksiąg, należy wykazać dochód ustalony przy zastosowaniu norm szacunkowych, o których mowa w załączniku nr 2 do ustawy. W kolumnie tej należy również wykazać kwoty zwiększające przychód z tytułu utraty przez melsarela prawa do ulg inwestycyjnych.",
                subWizardField: false));
            // Like PapieryWartosciowe, this row passes its own visibility flag, and Next applies
            // the matching two-flag reset to it.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:SprzedazNieruchomosciDo2009",
                value: _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009.ToString(),
                displayText: "sprzedaż nieruchomości wybudowanej lub zakupionej przed rokiem 2009",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy są obowiązani do zapłacenia podatku od dochodu z tytułu zbycia nieruchomości lub praw majątkowych, nabytych lub wybudowanych w latach 2007-2008. Podatek ten płatny jest w terminie określonym dla złożenia zeznania za rok, w którym nastąpiło zbycie.",
                visible: _wizard.P_PrzychodyInne_SprzedazNieruchomosciDo2009_Visible));
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:SprzedazNieruchomosciOd2009",
                value: _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009.ToString(),
                displayText: "zbycie nieruchomości i praw majątkowych nabytych od 2009 roku (rozliczane w PIT-39)",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z odpłatnego zbycia nieruchomości i praw majątkowych nabytych lub wybudowanych po dniu 31 grudnia 2008 r. opodatkowanych na zasadach określonych w art. 30e ustawy (PIT-39).",
                subWizardField: false));
            // The limits in the tooltip are fixed amounts formatted as NullableDecimal values. The
            // yearly figure is the monthly one times twelve: 3499.50 × 12 = 41994.00.
            page.AddAnswer(new Common.Wizards.AnswerDefinition(
                name: "PrzychodyInne:DzialalnoscNierejestrowana",
                value: _wizard._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana.ToString(),
                displayText: "działalność nierejestrowana",
                answerType: Common.Wizards.AnswerType.Checkbox,
                help: "Działalność nierejestrowaną można prowadzić, jeśli miesięczne przychody z działalności nie przekroczą limitu 75 proc. kwoty minimalnego wynagrodzenia obowiązującego w danym roku. Maksymalny przychód miesięczny wynosi " + (new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, 3499.50M)).ToString() + " zł, co daje " + (new Common.Forms.NullableDecimal(Common.Forms.FieldType.Currency, 41994.00M)).ToString() + " zł rocznie. Jeżeli kwoty przekraczają limity należy należy wykazać je jako działalność gospodarczą na PIT-36 z załącznikiem PIT/B oraz w ciągu 7 dni zarejestrować firmę w CEIDG. Nawet jeśli tego nie zrobiłeś, z mocy prawa stałeś się przedsiębiorcą i obowiązują Cię związane z tym obowiązki.",
                subWizardField: false));
            // The fourth question closes the list. The order in which questions are added here is
            // the order of the list returned, and it matches the order of the row entries in the
            // refresh list of SetValue.
            ret.Add(page);

            // The definitions are rebuilt on each call, so they reflect the fields at call time.
            // Changes made by a later SetValue reach the client through its refresh list, not
            // through this list.
            return ret;
        }

        /// <summary>
        /// Stores one answer and returns the full refreshed state of the page. The name must be one
        /// of the checkbox names built in GetQuestionForm. Button names and unknown names throw
        /// FieldNotFoundException, and values bool.Parse rejects throw FormatException. In both
        /// cases the throw happens before the cache is cleared.
        /// </summary>
        public override System.Collections.Generic.IReadOnlyList<Common.Wizards.AnswerUpdate> SetValue(string name,
            string value)
        {
            // Every incoming value is upper-cased with Polish culture rules and trimmed, so the
            // comparisons below only ever see forms like "TRUE" or the empty string. bool.Parse
            // ignores case, so the checkbox cases accept this upper-cased text. A null value
            // throws here, before any field has been assigned.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Only value was normalized, and name is matched exactly and case-sensitively, so
            // "przychody:praca" reaches default and throws. For example, name "Przychody:Praca"
            // with value " true " becomes "TRUE", bool.Parse returns true and the field is set. A
            // value of "nie" becomes "NIE", bool.Parse throws, and nothing is stored.
            switch (name)
            {
                // For example, unticking Tak sends "false", which becomes "FALSE", fails the
                // "TRUE" test and stores "Nie". The refresh list then reports Tak as "false" and
                // Nie as "true".
                case "CzyInnePrzychody:Tak":
                    {
                        // An empty value clears the answer to null, so the question reads as
                        // unanswered rather than as "Nie". The other field branches have no such
                        // check: for them an empty value reaches bool.Parse and throws
                        // FormatException.
                        if (value == string.Empty)
                        {
                            _wizard._p_Przychody_Opcje_CzyInnePrzychody = null;
                        }
                        else
                        {
                            // The Tak and Nie checkboxes share one tri-state string field, which
                            // holds null, "Tak" or "Nie". Ticking Tak stores "Tak", and unticking
                            // it stores "Nie", the opposite answer, rather than clearing the
                            // field. So the two boxes always behave as a mutually exclusive pair.
                            _wizard._p_Przychody_Opcje_CzyInnePrzychody = (value == "TRUE") ? "Tak" : "Nie";
                        }

                        break;
                    }
                case "CzyInnePrzychody:Nie":
                    {
                        if (value == string.Empty)
                        {
                            // Clearing from either box empties the shared field, so both boxes are
                            // sent back as "false" in the refresh list.
                            _wizard._p_Przychody_Opcje_CzyInnePrzychody = null;
                        }
                        else
                        {
                            // This is the mirror of the Tak case. A true value on the Nie box
                            // stores "Nie", and any other non-empty value stores "Tak". If a third
                            // value is ever added to the stored field, both cases must be changed
                            // together.
                            _wizard._p_Przychody_Opcje_CzyInnePrzychody = (value == "TRUE") ? "Nie" : "Tak";
                        }

                        break;
                    }
                // From here to the default case, each name maps to one bool field with no other
                // side effect. The order of these cases makes no difference, because each name
                // matches at most one of them.
                case "Przychody:Praca":
                    {
                        // Any text other than true or false, in any case, makes bool.Parse throw
                        // FormatException. When that happens the field keeps its old value, and
                        // the cache clear and refresh list below are skipped.
                        _wizard._p_Przychody_Przychody_Praca = bool.Parse(value);
                        break;
                    }
                case "Przychody:WykonywanaOsobiscie":
                    {
                        _wizard._p_Przychody_Przychody_WykonywanaOsobiscie = bool.Parse(value);
                        break;
                    }
                case "Przychody:ZlecenieDzielo":
                    {
                        _wizard._p_Przychody_Przychody_ZlecenieDzielo = bool.Parse(value);
                        break;
                    }
                case "Przychody:PrawaAutorskie":
                    {
                        _wizard._p_Przychody_Przychody_PrawaAutorskie = bool.Parse(value);
                        break;
                    }
                case "Przychody:PraktykiStaze":
                    {
                        _wizard._p_Przychody_Przychody_PraktykiStaze = bool.Parse(value);
                        break;
                    }
                case "Przychody:Macierzynskie":
                    {
                        _wizard._p_Przychody_Przychody_Macierzynskie = bool.Parse(value);
                        break;
                    }
                case "Przychody:RentyEmeryturyMacierzynskie":
                    {
                        _wizard._p_Przychody_Przychody_RentyEmeryturyMacierzynskie = bool.Parse(value);
                        break;
                    }
                // The PrzychodyInne cases also write their field without checking any visibility
                // flag, so a hidden row can still receive a value here. Next is where hidden
                // answers are forced back to false.
                case "PrzychodyInne:DzialalnoscGospodarcza":
                    {
                        _wizard._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:NajemDzierzawaRyczalt":
                    {
                        _wizard._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:InneDoPIT36":
                    {
                        _wizard._p_Przychody_PrzychodyInne_InneDoPIT36 = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:InneDoPIT37":
                    {
                        _wizard._p_Przychody_PrzychodyInne_InneDoPIT37 = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:Zagranica":
                    {
                        _wizard._p_Przychody_PrzychodyInne_Zagranica = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:RyczaltDzialalnosc":
                    {
                        _wizard._p_Przychody_PrzychodyInne_RyczaltDzialalnosc = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:RyczaltSpolka":
                    {
                        _wizard._p_Przychody_PrzychodyInne_RyczaltSpolka = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:RyczaltProduktyRolne":
                    {
                        _wizard._p_Przychody_PrzychodyInne_RyczaltProduktyRolne = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:PapieryWartosciowe":
                    {
                        _wizard._p_Przychody_PrzychodyInne_PapieryWartosciowe = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:Kryptowaluty":
                    {
                        _wizard._p_Przychody_PrzychodyInne_Kryptowaluty = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:MaloletnieDzieci":
                    {
                        _wizard._p_Przychody_PrzychodyInne_MaloletnieDzieci = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:ZbycieRzeczy":
                    {
                        _wizard._p_Przychody_PrzychodyInne_ZbycieRzeczy = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:DzialySpecjalne":
                    {
                        _wizard._p_Przychody_PrzychodyInne_DzialySpecjalne = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:SprzedazNieruchomosciDo2009":
                    {
                        _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:SprzedazNieruchomosciOd2009":
                    {
                        _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 = bool.Parse(value);
                        break;
                    }
                case "PrzychodyInne:DzialalnoscNierejestrowana":
                    {
                        _wizard._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana = bool.Parse(value);
                        break;
                    }
                default:
                    // A field name that has no case here throws FieldNotFoundException. That
                    // includes the OpcjeDodawania buttons, which are handled by SubWizardClick and
                    // are not set through this method.
                    throw new Common.FieldNotFoundException(name, this);
            }

            // The cache is cleared after the field is written and before any visibility or
            // validation getter is read. Every getter used in the list below may depend on the
            // answer just stored, and without the clear it could return a value computed from the
            // previous state.
            _wizard._wizards.ClearCache();
            // The refresh covers every question and answer on the page, not just the field that
            // changed. A single answer can show or hide other questions and change their
            // validation, so the client gets the full state back after each edit. The capacity of
            // 32 is only a preallocation hint, and the list currently holds 31 entries.
            var ret = new System.Collections.Generic.List<Common.Wizards.AnswerUpdate>(32);
            // The refresh list uses three shapes of AnswerUpdate. A question row sends its name
            // with its visibility, and the three checkbox questions also send their validation
            // result. An answer sends its name with a value and, where it has one, its own
            // visibility, and button answers send an empty value.
            ret.Add(new Common.Wizards.AnswerUpdate("OpcjeDodawania", _wizard.P_OpcjeDodawania_Visible));
            ret.Add(new Common.Wizards.AnswerUpdate("OpcjeDodawania:IMG", string.Empty, _wizard.P_OpcjeDodawania_IMG_Visible));
            ret.Add(new Common.Wizards.AnswerUpdate("OpcjeDodawania:PDF", string.Empty, _wizard.P_OpcjeDodawania_PDF_Visible));
            ret.Add(new Common.Wizards.AnswerUpdate("OpcjeDodawania:ePit", string.Empty, _wizard.P_OpcjeDodawania_ePit_Visible));
            // The manual-entry button is always shown, matching visible: true in GetQuestionForm,
            // so no visibility flag is sent for it.
            ret.Add(new Common.Wizards.AnswerUpdate("OpcjeDodawania:Recznie", string.Empty));
            // For each question row the refresh sends its visibility together with the current
            // validation result, so error markers are updated while the user edits and not only on
            // Next.
            ret.Add(new Common.Wizards.AnswerUpdate("Opcje", _wizard.P_Opcje_Visible,
                _wizard.QuestionForm_SMelsarel_Przychody_Opcje_Validate()));
            // These two entries repeat the encoding from GetQuestionForm. So after any change,
            // even to an unrelated checkbox, the client receives both the Tak and the Nie state
            // and can redraw the pair.
            ret.Add(new Common.Wizards.AnswerUpdate("CzyInnePrzychody:Tak",
                _wizard._p_Przychody_Opcje_CzyInnePrzychody == "Tak" ? "true" : "false"));
            ret.Add(new Common.Wizards.AnswerUpdate("CzyInnePrzychody:Nie",
                _wizard._p_Przychody_Opcje_CzyInnePrzychody == "Nie" ? "true" : "false"));
            ret.Add(new Common.Wizards.AnswerUpdate("Przychody", _wizard.P_Przychody_Visible,
                _wizard.QuestionForm_SMelsarel_Przychody_Przychody_Validate()));
            // Each bool answer is sent back through bool.ToString as "True" or "False", the same
            // text GetQuestionForm put in its definition, so an unchanged answer looks the same in
            // both.
            ret.Add(new Common.Wizards.AnswerUpdate("Przychody:Praca", _wizard._p_Przychody_Przychody_Praca.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("Przychody:WykonywanaOsobiscie",
                _wizard._p_Przychody_Przychody_WykonywanaOsobiscie.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("Przychody:ZlecenieDzielo", _wizard._p_Przychody_Przychody_ZlecenieDzielo.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("Przychody:PrawaAutorskie",
                _wizard._p_Przychody_Przychody_PrawaAutorskie.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("Przychody:PraktykiStaze",
                _wizard._p_Przychody_Przychody_PraktykiStaze.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("Przychody:Macierzynskie",
                _wizard._p_Przychody_Przychody_Macierzynskie.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("Przychody:RentyEmeryturyMacierzynskie",
                _wizard._p_Przychody_Przychody_RentyEmeryturyMacierzynskie.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne", _wizard.P_PrzychodyInne_Visible,
                _wizard.QuestionForm_SMelsarel_Przychody_PrzychodyInne_Validate()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:DzialalnoscGospodarcza",
                _wizard._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:NajemDzierzawaRyczalt",
                _wizard._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:InneDoPIT36",
                _wizard._p_Przychody_PrzychodyInne_InneDoPIT36.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:InneDoPIT37",
                _wizard._p_Przychody_PrzychodyInne_InneDoPIT37.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:Zagranica",
                _wizard._p_Przychody_PrzychodyInne_Zagranica.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:RyczaltDzialalnosc",
                _wizard._p_Przychody_PrzychodyInne_RyczaltDzialalnosc.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:RyczaltSpolka",
                _wizard._p_Przychody_PrzychodyInne_RyczaltSpolka.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:RyczaltProduktyRolne",
                _wizard._p_Przychody_PrzychodyInne_RyczaltProduktyRolne.ToString()));
            // Only PapieryWartosciowe and SprzedazNieruchomosciDo2009 carry their own visibility
            // flag. If another answer gets a per-answer visibility getter, it needs the flag both
            // here and in GetQuestionForm, and a matching reset in Next.
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:PapieryWartosciowe",
                _wizard._p_Przychody_PrzychodyInne_PapieryWartosciowe.ToString(),
                _wizard.P_PrzychodyInne_PapieryWartosciowe_Visible));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:Kryptowaluty",
                _wizard._p_Przychody_PrzychodyInne_Kryptowaluty.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:MaloletnieDzieci",
                _wizard._p_Przychody_PrzychodyInne_MaloletnieDzieci.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:ZbycieRzeczy",
                _wizard._p_Przychody_PrzychodyInne_ZbycieRzeczy.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:DzialySpecjalne",
                _wizard._p_Przychody_PrzychodyInne_DzialySpecjalne.ToString()));
            // This entry is sent with its own visibility flag, like PapieryWartosciowe, so the row
            // can be hidden while the rest of PrzychodyInne stays shown.
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:SprzedazNieruchomosciDo2009",
                _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009.ToString(),
                _wizard.P_PrzychodyInne_SprzedazNieruchomosciDo2009_Visible));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:SprzedazNieruchomosciOd2009",
                _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009.ToString()));
            ret.Add(new Common.Wizards.AnswerUpdate("PrzychodyInne:DzialalnoscNierejestrowana",
                _wizard._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana.ToString()));
            // The list is returned even when the stored value did not change, and nothing in it
            // marks which field SetValue wrote.
            return ret;
        }

        /// <summary>
        /// This page has no free-text user values, so every name is reported as unknown.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // This throws for every name, including the checkbox names SetValue accepts. So on
            // this page answers are only exposed through the question definitions and the refresh
            // list.
            throw new Common.FieldNotFoundException(name, this);
        }

        /// <summary>
        /// Handles a click on a button of the OpcjeDodawania question. Three exact names open a
        /// sub-wizard, any name that starts with the manual-entry prefix goes to FormInput, and
        /// everything else, including null, throws FieldNotFoundException. Unlike SetValue, this
        /// method neither clears the cache nor returns a refresh list.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            switch (field)
            {
                // The sub-wizard cases compare the exact name, case-sensitively. So
                // "OpcjeDodawania:img" falls to default, fails the prefix test and throws.
                case "OpcjeDodawania:IMG":
                    {
                        // Each of these options opens its own sub-wizard, built with both the
                        // owning wizard and the wizards container, and sets it as the current
                        // sub-wizard model.
                        _wizard._wizards.SetCurrentSubWizardModel(
                            new Wizard_SubWizardDodajObrazy(_wizard, _wizard._wizards));
                        break;
                    }
                // A new Wizard_SubWizardDodajPlikPdf is constructed on every click rather than
                // reused, and it gets the same two arguments as the other sub-wizards.
                case "OpcjeDodawania:PDF":
                    {
                        _wizard._wizards.SetCurrentSubWizardModel(
                            new Wizard_SubWizardDodajPlikPdf(_wizard, _wizard._wizards));
                        break;
                    }
                case "OpcjeDodawania:ePit":
                    {
                        _wizard._wizards.SetCurrentSubWizardModel(
                            new Wizard_SubWizardDodajEpit(_wizard, _wizard._wizards));
                        break;
                    }
                // The manual-entry route goes through _wizard.WizardWizard.FormInput, while the
                // list, edit and delete members near the top of the class go through
                // _wizard._wizards.FormInput.
                default:
                    {
                        // Each manual-entry option sends a field name that begins with
                        // "OpcjeDodawania:Recznie", for example "OpcjeDodawania:Recznie:PIT11".
                        // All of them are routed by prefix to the form-input handler, which
                        // receives the full name. The null check keeps StartsWith from throwing,
                        // so a null field reaches FieldNotFoundException instead.
                        if (field != null && field.StartsWith("OpcjeDodawania:Recznie"))
                        {
                            // The manual-entry route returns straight away rather than breaking,
                            // because it does not set a sub-wizard model.
                            _wizard.WizardWizard.FormInput.ButtonClick(this, field);
                            return;
                        }

                        // For example, "OpcjeDodawania:Recznie:PIT8C" matches the prefix and goes
                        // to ButtonClick. The bare "OpcjeDodawania:Recznie" matches as well, since
                        // StartsWith accepts an equal string. "OpcjeDodawania:XML" matches nothing
                        // and reaches this throw.
                        throw new Common.FieldNotFoundException(field, this);
                    }
            }

            // This line is reached only after one of the three sub-wizard cases, because the
            // manual route returns earlier and every other name throws.
            return;
        }

        /// <summary>
        /// The page name "Przychody" is the same string as the name of the third question built in
        /// GetQuestionForm.
        /// </summary>
        public override string Name => "Przychody";

        /// <summary>
        /// For example, after Enabled = true the getter returns true only while Visible is true. If
        /// all four question flags become false it returns false, and it returns true again once
        /// any flag turns true, without the setter being called again.
        /// </summary>
        public override bool Enabled
        {
            // The page counts as enabled only while it is also visible, so hiding all four
            // questions disables it no matter what flag was set.
            get => _enabled && Visible;
            // The setter stores the raw value, so reading Enabled right after setting it to true
            // can still give false.
            set => _enabled = value;
        }

        /// <summary>
        /// The page counts as clicked only when it is the current class model of the wizards
        /// container. The check compares references.
        /// </summary>
        public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

        /// <summary>
        /// Leaves the step in three phases: reset hidden answers, validate the visible questions,
        /// then advance. The customization object is not read here and is passed unchanged to the
        /// container's Next. The CzyInnePrzychody answer of the Opcje question is not reset when
        /// that question is hidden, unlike the checkbox answers below.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            // The answers of a hidden question are cleared before validation and before moving on.
            // This stops checkboxes ticked earlier, while the question was still visible, from
            // reaching later steps once the question has been hidden. The visibility flag is read
            // again for each field, so its getter must not change its result partway through this
            // sequence.
            if (!_wizard.P_Przychody_Visible)
            {
                // For example, with Praca ticked earlier and P_Przychody_Visible now false, Praca
                // becomes false here. Nothing in this class restores it if the question is shown
                // again later, so hiding and reshowing a question loses its earlier ticks.
                _wizard._p_Przychody_Przychody_Praca = false;
            }

            if (!_wizard.P_Przychody_Visible)
            {
                _wizard._p_Przychody_Przychody_WykonywanaOsobiscie = false;
            }

            if (!_wizard.P_Przychody_Visible)
            {
                _wizard._p_Przychody_Przychody_ZlecenieDzielo = false;
            }

            if (!_wizard.P_Przychody_Visible)
            {
                _wizard._p_Przychody_Przychody_PrawaAutorskie = false;
            }

            if (!_wizard.P_Przychody_Visible)
            {
                _wizard._p_Przychody_Przychody_PraktykiStaze = false;
            }

            if (!_wizard.P_Przychody_Visible)
            {
                _wizard._p_Przychody_Przychody_Macierzynskie = false;
            }

            if (!_wizard.P_Przychody_Visible)
            {
                _wizard._p_Przychody_Przychody_RentyEmeryturyMacierzynskie = false;
            }

            // From here the other-income answers follow the same pattern, keyed on
            // P_PrzychodyInne_Visible, and each reset only ever sets a field to false.
            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_DzialalnoscGospodarcza = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_InneDoPIT36 = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_InneDoPIT37 = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_Zagranica = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_RyczaltDzialalnosc = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_RyczaltSpolka = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_RyczaltProduktyRolne = false;
            }

            // This answer has its own visibility flag, so it is also cleared when the row is
            // hidden even though the PrzychodyInne question as a whole is still visible.
            if (!(_wizard.P_PrzychodyInne_Visible && _wizard.P_PrzychodyInne_PapieryWartosciowe_Visible))
            {
                // For example, with the question visible and the row flag false, the condition is
                // !(true && false), which is true, so the field is cleared. Only when both flags
                // are true does the answer survive.
                _wizard._p_Przychody_PrzychodyInne_PapieryWartosciowe = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_Kryptowaluty = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_MaloletnieDzieci = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_ZbycieRzeczy = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_DzialySpecjalne = false;
            }

            // This reset follows the same rule as PapieryWartosciowe: it is cleared whenever
            // either the whole question or this row is hidden.
            if (!(_wizard.P_PrzychodyInne_Visible && _wizard.P_PrzychodyInne_SprzedazNieruchomosciDo2009_Visible))
            {
                // This uses the same truth table as PapieryWartosciowe, so a ticked answer
                // survives only when both flags are true.
                _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciDo2009 = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009 = false;
            }

            if (!_wizard.P_PrzychodyInne_Visible)
            {
                _wizard._p_Przychody_PrzychodyInne_DzialalnoscNierejestrowana = false;
            }

            // Only visible questions are validated, so a hidden question can never block Next.
            // Validation runs after the resets above, so it sees the cleaned-up values.
            var errors = new System.Collections.Generic.Dictionary<string, string>();
            // Each validator is called only while its question is visible. AddValidateResult
            // receives the shared errors dictionary and the question name, and these are the same
            // row names used in GetQuestionForm and in the refresh list of SetValue.
            if (_wizard.P_Opcje_Visible)
            {
                AddValidateResult(errors, "Opcje", _wizard.QuestionForm_SMelsarel_Przychody_Opcje_Validate());
            }

            if (_wizard.P_Przychody_Visible)
            {
                AddValidateResult(errors, "Przychody", _wizard.QuestionForm_SMelsarel_Przychody_Przychody_Validate());
            }

            if (_wizard.P_PrzychodyInne_Visible)
            {
                AddValidateResult(errors, "PrzychodyInne", _wizard.QuestionForm_SMelsarel_Przychody_PrzychodyInne_Validate());
            }

            // When there are errors, the dictionary is returned and the wizard stays on this step.
            // A null return means the step passed and navigation has already happened.
            if (errors.Count > 0)
            {
                // The resets above are not undone when validation fails, so hidden answers stay
                // cleared even though the step did not advance.
                return errors;
            }

            _wizard._wizards.Next(customization);
            // Callers can treat null as success. An empty dictionary is never returned, because a
            // dictionary with no entries leads to this branch instead.
            return null;
        }

        /// <summary>
        /// Back goes straight to the container, with no reset or validation, so the answers of
        /// hidden questions stay as they are until Next runs.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Whether editing is available is read from the container, not from any state on this
        /// page, and EnableEdit below is delegated to the container as well.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
