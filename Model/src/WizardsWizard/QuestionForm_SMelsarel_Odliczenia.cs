/*
 * Presents the deduction step of the Wizard_SMelsarel flow as three checkbox groups, and keeps
 * every answer as a boolean field on that wizard object rather than in the form. GetQuestionForm
 * reads those fields and the wizard's visibility properties to build the question list. SetValue
 * parses one checkbox value and writes the matching field, then clears the cache on the wizard's
 * _wizards member and rereads every value and visibility into a full update list. Next sets to
 * false each answer whose group or own flag is hidden, and only then asks _wizards to advance;
 * Back and the edit members pass straight through to _wizards. Answer keys are matched as plain
 * strings, so GetQuestionForm, SetValue and the update list must spell each one the same way.
 */
namespace Model.WizardsWizard
{
    using Common;
    using Common.Forms;
    using Common.Wizards;
    using Common.Custom;
    using System;
    using System.Collections.Generic;
    using System.Globalization;

    /// <summary>
    /// Wizard step for the taxpayer's deductions, with three checkbox groups: common reliefs, other
    /// reliefs and business reliefs. Every answer reads and writes a boolean field on the owning
    /// Wizard_SMelsarel, so this class keeps no answer state of its own.
    /// </summary>
    public class QuestionForm_SMelsarel_Odliczenia : AQuestionForm
    {
        /// <summary>
        /// The only shared state of the step. Every read of an answer or visibility flag, and every
        /// write in SetValue and Next, goes through this reference. It is assigned only in the
        /// constructor and is not checked for null. A null wizard therefore surfaces as a
        /// NullReferenceException at the first member that dereferences it, such as Visible,
        /// GetQuestionForm or SetValue.
        /// </summary>
        Wizard_SMelsarel _wizard;
        /// <summary>
        /// Backing flag for Enabled. Its value only counts while the step is also Visible.
        /// </summary>
        bool _enabled;
        /// <summary>
        /// Only the wizard reference is stored here. _enabled keeps its default of false, so
        /// Enabled reads false until a caller assigns true and at least one group is visible.
        /// </summary>
        public QuestionForm_SMelsarel_Odliczenia(
            Wizard_SMelsarel wizard)
        {
            // The form keeps this reference and writes every answer through it, so the same wizard
            // instance must outlive the form.
            _wizard = wizard;
        }

        /// <summary>
        /// Returns the same instance that was passed to the constructor, seen through its AWizard
        /// base type. The parent that shared wizard code sees is therefore the object whose fields
        /// this step edits.
        /// </summary>
        public override AWizard Parent => _wizard;

        /// <summary>
        /// The step is shown when at least one of the three groups is visible. If all three are
        /// hidden, the whole step is skipped.
        /// </summary>
        public override bool Visible => _wizard.P_Odliczenia_Visible
|| _wizard.P_OdliczeniaInne_Visible
|| _wizard.P_OdliczeniaDzialalnosc_Visible;

        /// <summary>
        /// Builds the three questions in display order. Each answer key has the form "Group:Answer"
        /// and must match the case labels in SetValue and the AnswerUpdate keys character for
        /// character.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 3 matches the three groups added below.
            List<QuestionDefinition> _questions = new List<QuestionDefinition>(3);

            // The trailing 12 equals the number of answers added to this question below. Keep the
            // two in step when adding or removing an option.
            QuestionDefinition _question = new QuestionDefinition(
                "Odliczenia",
                "Zaznacz odliczenia dotyczące melsarela:", ""
                , _wizard.P_Odliczenia_Visible, 12);
            // Current values go out as bool.ToString(), which gives "True" or "False". SetValue
            // parses them back case-insensitively.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:UlgaProrodzinna"
, _wizard._p_Odliczenia_Odliczenia_UlgaProrodzinna.ToString()
, "ulga prorodzinna (na dziecko)", AnswerType.Checkbox
, "Inaczej zwana ulgą z tytułu wychowywania dzieci lub potocznie „ulgą na dziecko”. Prawo do ulgi przysługuje melsarelowi podatku dochodowego od osób fizycznych, uzyskującemu dochody opodatkowane na ogólnych zasadach przy zastosowaniu skali podatkowej.\r\nOdliczeniu od podatku podlega kwota stanowiąca 1/6 kwoty zmniejszającej podatek określonej w pierwszym przedziale skali, za każdy miesiąc kalendarzowy, w którym melsarel w stosunku do małoletniego dziecka: \r\n1) wykonywał władzę rodzicielską,\r\n2) pełnił funkcję opiekuna prawnego, jeżeli dziecko z nim zamieszkiwało,\r\n3) sprawował opiekę poprzez pełnienie funkcji rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą.\r\nOd 2013 roku uległy zmianom przepisy dotyczące ulgi prorodzinnej i jest ona uzależniona od ilości dzieci i wysokości uzyskanego dochodu."
, _wizard.P_Odliczenia_UlgaProrodzinna_Visible, false, true));
            // As with the first answer, the key prefix before the colon is the group name
            // "Odliczenia", and the field is read when the form is built. A call to
            // GetQuestionForm after SetValue therefore shows the stored state. The answer is added
            // even when its visibility flag is false, so the group's answer count stays fixed
            // whatever is visible.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:UlgaMlodzi26"
, _wizard._p_Odliczenia_Odliczenia_UlgaMlodzi26.ToString()
, "ulga dla młodych (do 26 lat)", AnswerType.Checkbox
, "Ulga dla młodych przysługuje melsarelowi, który nie ukończył 26. roku życia i otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z tytułu odbywania praktyki absolwenckiej,\r\n- przychody z tytułu odbywania stażu uczniowskiego,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;"
, _wizard.P_Odliczenia_UlgaMlodzi26_Visible, false, true));
            // The flag passed here, P_Odliczenia_UlgaPowrot_Visible, is the same property Next
            // tests before clearing _p_Odliczenia_Odliczenia_UlgaPowrot. What the user sees and
            // what survives Next are therefore decided by one property.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:UlgaPowrot"
, _wizard._p_Odliczenia_Odliczenia_UlgaPowrot.ToString()
, "ulga na powrót", AnswerType.Checkbox
, "Ulga na powrót przysługuje melsarelowi który po 31 grudnia 2021 r. przeprowadził się z zagranicy i zamieszkał w Polsce oraz otrzymywał przynajmniej jeden z wymienionych źródeł przychodów:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\u00A0\r\nUlga na powrót przysługuje w czterech następujących po sobie latach podatkowych, licząc od roku, w którym Melsarel zamieszkał na terytorium RP lub rozpoczynając od następnego roku.\u00A0\r\nDodatkowe warunki ulgi na powrót to:\r\n1. W wyniku przeniesienia miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej melsarel podlega nieograniczonemu obowiązkowi podatkowemu oraz\r\n2. Melsarel nie miał miejsca zamieszkania na terytorium Rzeczypospolitej Polskiej w okresie obejmującym:\r\n-trzy lata kalendarzowe poprzedzające rok w którym przeprowadził się do Polski\u00A0\r\n- okres od początku roku, w którym zmienił miejsce zamieszkania na terytorium Polski, do dnia poprzedzającego dzień, w którym zmienił miejsce zamieszkania na terytorium Polski\u00A0\r\n3. Melsarel posiada obywatelstwo polskie, Kartę Polaka lub obywatelstwo innego niż RP państwa członkowskiego Unii Europejskiej lub państwa należącego do Europejskiego obszaru Gospodarczego albo Konfederacji Szwajcarskiej lub\r\n– miał miejsce zamieszkania nieprzerwanie co najmniej przez trzy lata kalendarzowe, w państwie członkowskim UE lub państwie należącym do EOG, Konfederacji Szwajcarskiej, Australii, Republice Chile, Państwie Izrael, Japonii, Kanadzie, Meksykańskich Stanach Zjednoczonych, Nowej Zelandii, Republice Korei, Zjednoczonym Królestwie Wielkiej Brytanii i Irlandii Północnej lub USA, lub\r\n– na terytorium RP nieprzerwanie przez co najmniej 5 lat kalendarzowych poprzedzających okres, o którym mowa w pkt 2, oraz\r\n4. Posiada certyfikat rezydencji lub inny dowód dokumentujący miejsce zamieszkania dla celów podatkowych w okresie niezbędnym do ustalenia prawa do tego zwolnienia,\r\n5. nie korzystał uprzednio, w całości lub w części, z omawianego zwolnienia – przesłanka ta ma zastosowanie wyłącznie do melsarelów, którzy ponownie przeniosą miejsce zamieszkania na terytorium RP."
, _wizard.P_Odliczenia_UlgaPowrot_Visible, false, true));
            // Most answers in this group pair a field _p_Odliczenia_Odliczenia_X with a property
            // P_Odliczenia_X_Visible. Adding an option needs five matching edits: this call, a
            // case in SetValue, an entry in the update list, a reset in Next, and the answer count
            // on the QuestionDefinition.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:UlgaRodzina4"
, _wizard._p_Odliczenia_Odliczenia_UlgaRodzina4.ToString()
, "ulga dla rodzin 4+", AnswerType.Checkbox
, "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;"
, _wizard.P_Odliczenia_UlgaRodzina4_Visible, false, true));
            // The explanation is fixed text with nothing computed in it, unlike the rehabilitation
            // entry below, whose income limit is formatted when the form is built.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:UlgaSenior"
, _wizard._p_Odliczenia_Odliczenia_UlgaSenior.ToString()
, "ulga dla pracujących seniorów", AnswerType.Checkbox
, "Ulga dla pracujących seniorów przysługuje kobiecie powyżej 60. roku życia lub mężczyźnie powyżej 65. roku życia, pod warunkiem że nie otrzymują emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;"
, _wizard.P_Odliczenia_UlgaSenior_Visible, false, true));
            // The income limit is passed through NullableDecimal so it is formatted the same way
            // as other amounts. It is only display text and is not used to validate anything here.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:Rehabilitacja"
, _wizard._p_Odliczenia_Odliczenia_Rehabilitacja.ToString()
, "wydatki na cele rehabilitacyjne (m.in. leki)", AnswerType.Checkbox
, "Wydatki na cele rehabilitacyjne oraz wydatki związane z ułatwieniem wykonywania czynności życiowych, poniesione w roku podatkowym przez melsarela będącego osobą niepełnosprawną lub melsarela, na którego utrzymaniu są osoby niepełnosprawne.\r\nPamiętaj, że ulga nie przysługuje jeśli niepełnosprawnym jest osoba na utrzymaniu, której dochód przekroczył " + new NullableDecimal(FieldType.Currency, 22546.92m).ToString() + " złotych"
, _wizard.P_Odliczenia_Rehabilitacja_Visible, false, true));
            // This answer has no visibility flag of its own. It shows whenever the group shows,
            // and Next clears it only when the whole group is hidden.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:Darowizny"
, _wizard._p_Odliczenia_Odliczenia_Darowizny.ToString()
, "darowizny", AnswerType.Checkbox
, "Odliczenie z tytułu darowizn stosuje się, jeżeli wysokość darowizny pieniężnej jest udokumentowana dowodem wpłaty na rachunek bankowy obdarowanego, a w przypadku darowizny innej niż pieniężna – dokumentem, z którego wynika wartość tej darowizny oraz oświadczeniem obdarowanego o jej przyjęciu.\r\nZaznacz tę ulgę jeśli przekazałeś darowiznę:\r\n- organizacjom na prowadzoną przez nie działalność pożytku publicznego w sferze zadań publicznych o których mowa w art.26 ust. 1 pkt 9 lit. a ustawy;\r\n- na cele kultu religijnego, o których mowa w art. 26 ust. 1 pkt 9 lit. b ustawy;\r\n- na cele krwiodawstwa, o których mowa w art. 26 ust. 1 pkt 9 lit. c ustawy;\r\n- darowizny wynikające z odrębnych ustaw;\r\n- publicznym szkołom na cele kształcenia zawodowego, o których mowa w art. 26 ust. 1 pkt 9 lit. d ustawy;\r\n- na cele odbudowy Pałacu Saskiego, Pałacu Brühla oraz kamienic przy ulicy Królewskiej w Warszawie, o których mowa w art. 26 ust. 1 pkt 9 lit. e ustawy"
, false, true));
            // Like Darowizny, this is always shown inside a visible group, so there is no
            // per-answer visibility argument.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:Termomodernizacja"
, _wizard._p_Odliczenia_Odliczenia_Termomodernizacja.ToString()
, "wydatki na realizację przedsięwzięcia termomodernizacyjnego", AnswerType.Checkbox
, "Ulga przysługuje melsarelowi, który jest właścicielem lub współwłaścicielem budynku mieszkalnego jednorodzinnego. Kwota odliczenia nie może przekroczyć 53 000 zł w odniesieniu do wszystkich realizowanych przedsięwzięć termomodernizacyjnych w poszczególnych budynkach, których melsarel jest właścicielem lub współwłaścicielem.\r\nPrzedsięwzięciem termomodernizacyjnym jest:\r\n- ulepszenie, w wyniku którego następuje zmniejszenie zapotrzebowania na energię dostarczaną na potrzeby ogrzewania i podgrzewania wody użytkowej oraz ogrzewania do budynków mieszkalnych;\r\n- ulepszenie, w wyniku którego następuje zmniejszenie strat energii pierwotnej w lokalnych sieciach ciepłowniczych oraz zasilających je lokalnych źródłach ciepła, jeżeli budynki mieszkalne, do których dostarczana jest z tych sieci energia; spełniają wymagania w zakresie oszczędności energii, określone w przepisach prawa budowlanego, lub zostały podjęte działania mające na celu zmniejszenie zużycia energii dostarczanej do tych budynków;\r\n- wykonanie przyłącza technicznego do scentralizowanego źródła ciepła, w związku z likwidacją lokalnego źródła ciepła, w wyniku czego następuje zmniejszenie kosztów pozyskania ciepła dostarczanego do budynków mieszkalnych;\r\n- całkowita lub częściowa zamiana źródeł energii na źródła odnawialne lub zastosowanie wysokosprawnej kogeneracji."
, false, true));
            // Built from field _p_Odliczenia_Odliczenia_Internet and flag
            // P_Odliczenia_Internet_Visible. SetValue's update list rereads the same pair, and
            // Next tests the same flag, so renaming either one touches all three methods.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:Internet"
, _wizard._p_Odliczenia_Odliczenia_Internet.ToString()
, "wydatki na Internet", AnswerType.Checkbox
, "Od 1 stycznia 2013r. odliczenia w ramach ulgi internetowej można dokonać wyłącznie w kolejno po sobie następujących dwóch latach podatkowych, jeżeli w okresie poprzedzającym te lata nie korzystano z tej ulgi.\r\nOdliczeniu podlegają wydatki poniesione przez melsarela z tytułu użytkowania sieci Internet, niezależnie od miejsca, w którym się z niego korzysta. Ulga jest limitowana. Maksymalne odliczenie melsarela w skali całego roku nie może przekroczyć 760 zł. Odliczenie stosuje się, jeżeli wysokość wydatków została udokumentowana fakturą w rozumieniu przepisów o podatku od towarów i usług."
, _wizard.P_Odliczenia_Internet_Visible, false, true));
            // The value string is whatever bool.ToString gives for the field at build time. A
            // later change made through SetValue reaches the client through SetValue's update
            // list, not through this already-built definition.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:IKZE"
, _wizard._p_Odliczenia_Odliczenia_IKZE.ToString()
, "wpłaty na Indywidualne Konto Zabezpieczenia Emerytalnego (IKZE)", AnswerType.Checkbox
, "Odliczeniu podlegają środki przeznaczone na Indywidualne Konto Zabezpieczenia Emerytalnego (IKZE) gromadzone poza zwykłymi składkami ZUS. Melsarel uzyskuje prawo odliczenia od podstawy opodatkowania kwoty składek, wpłacane już w roku ich uiszczenia"
, _wizard.P_Odliczenia_IKZE_Visible, false, true));
            // The explanation is empty, so the option is shown with its label only.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:ZwiazkiZawodowe"
, _wizard._p_Odliczenia_Odliczenia_ZwiazkiZawodowe.ToString()
, "ulga z tytułu składek członkowskich na rzecz związków zawodowych", AnswerType.Checkbox
, ""
, _wizard.P_Odliczenia_ZwiazkiZawodowe_Visible, false, true));
            // This checkbox has no per-answer visibility flag. The wizard's
            // P_OdliczeniaInne_Visible is presumably derived from it, but that logic is not in
            // this class.
            _question.AddAnswer(new AnswerDefinition("Odliczenia:OdliczeniaInne"
, _wizard._p_Odliczenia_Odliczenia_OdliczeniaInne.ToString()
, "zaznacz, jeśli melsarel miał prawo do innych ulg", AnswerType.Checkbox
, ""
, false, true));
            // The first group is added only after all twelve of its answers. The local _question
            // is then pointed at a new definition, and the list keeps the earlier object, so
            // reusing the variable does not disturb the group already added.
            _questions.Add(_question);

            // The trailing 10 equals the number of answers in the "other reliefs" group.
            _question = new QuestionDefinition("OdliczeniaInne", "Zaznacz inne odliczenia dotyczące melsarela:", "" , _wizard.P_OdliczeniaInne_Visible, 10);
            // Keys in the second group use the prefix "OdliczeniaInne:", while their fields use
            // the longer _p_Odliczenia_OdliczeniaInne_ prefix. SetValue maps each key to its field
            // explicitly, so the two naming schemes need not line up.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:ZwrotSwiadczen"
                    , _wizard._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen.ToString()
, "zwrot nienależnie pobranych świadczeń", AnswerType.Checkbox
, "Zwrot nienależnie pobranych świadczeń, które uprzednio zwiększyły dochód podlegający opodatkowaniu (w kwotach uwzględniających pobrany podatek), jeżeli nie zostały one potrącone przez płatnika."
, _wizard.P_OdliczeniaInne_ZwrotSwiadczen_Visible, false, true));
            // Always shown inside a visible group, the same as the other answers that have no
            // visibility flag.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:Zabytki"
, _wizard._p_Odliczenia_OdliczeniaInne_Zabytki.ToString()
, "ulga na zabytki", AnswerType.Checkbox
, "Ulga przysługuje melsarelowi będącemu właścicielem lub współwłaścicielem zabytku z tytułu ponoszenia wydatków na prace konserwatorskie, restauratorskie lub roboty budowlane w zabytku nieruchomym wpisanym do rejestru zabytków lub znajdującym się w ewidencji zabytków. Odliczenia z tytułu danych prac nie mogą przekroczyć 50% poniesionych wydatków."
, false, true));
            // This answer and the next two carry an empty explanation. They differ only in key,
            // label, field and visibility flag.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:InneOdPodatku"
, _wizard._p_Odliczenia_OdliczeniaInne_InneOdPodatku.ToString()
, "inne ulgi od podatku", AnswerType.Checkbox
, ""
, _wizard.P_OdliczeniaInne_InneOdPodatku_Visible, false, true));
            // The key "OdliczeniaInne:InneOdDochodu" is a prefix of the next key. SetValue
            // compares whole strings, so the two never match each other.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:InneOdDochodu"
, _wizard._p_Odliczenia_OdliczeniaInne_InneOdDochodu.ToString()
, "inne ulgi od dochodu (rozliczane w PIT/O)", AnswerType.Checkbox
, ""
, _wizard.P_OdliczeniaInne_InneOdDochodu_Visible, false, true));
            // InneOdDochodu36 has its own visibility flag, separate from InneOdDochodu's, so the
            // two options are shown or hidden independently.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:InneOdDochodu36"
, _wizard._p_Odliczenia_OdliczeniaInne_InneOdDochodu36.ToString()
, "inne ulgi od dochodu (rozliczane w PIT-36)", AnswerType.Checkbox
, ""
, _wizard.P_OdliczeniaInne_InneOdDochodu36_Visible, false, true));
            // Nothing in this class makes the continuation option and the start option below
            // mutually exclusive. Each has its own field, and SetValue sets each one
            // independently.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:OdsetkowaKontynuacja"
, _wizard._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja.ToString()
, "ulga odsetkowa - kontynuacja z poprzednich lat", AnswerType.Checkbox
, "Odliczenie przysługuje melsarelom, którzy w zeznaniu podatkowym dokonują odliczeń z tytułu wydatków poniesionych:\r\n1) na spłatę odsetek od kredytu (pożyczki) mieszkaniowego, udzielonego melsarelowi w latach 2002-2006, jak również odsetek od kredytu (pożyczki) udzielonego melsarelowi na spłatę kredytu (pożyczki) mieszkaniowego lub kredytu przeznaczonego na spłatę tych kredytów,\r\n2) na kontynuację systematycznego gromadzenia oszczędności wyłącznie na jednym rachunku oszczędnościowo-kredytowym i w jednym banku prowadzącym kasę mieszkaniową,\r\n3) na spłatę (wraz z odsetkami) kredytu bankowego lub pożyczki z zakładu pracy, otrzymanych w latach 1992-1993 na cele mieszkaniowe, określone w art. 26 ust. 1 pkt 5 i 6 ustawy z dnia 26 lipca 1991 r. o podatku dochodowym od osób fizycznych (Dz. U. z 2000 r. Nr 14, poz. 176, z późn. zm.), zwanej dalej „ustawą”, w brzmieniu obowiązującym w tych latach,\r\n4) w latach ubiegłych na cele mieszkaniowe (w tym na remont lub modernizację domu/mieszkania), jeżeli wydatki te nie znalazły pokrycia odpowiednio w dochodzie, przychodzie lub podatku za te lata. Do rozliczenia zostanie dołączony załącznik PIT/D."
, _wizard.P_OdliczeniaInne_OdsetkowaKontynuacja_Visible, false, true));
            // The key contains the Polish letter "ę", but the field name uses a plain "e".
            // SetValue and the update list use the "ę" form too, so any rename must change all
            // three places together.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:OdsetkowaRozpoczęcie"
, _wizard._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie.ToString()
, "ulga odsetkowa - rozpoczęcie rozliczania", AnswerType.Checkbox
, "Wybierają podatnicy, którzy po raz pierwszy odliczają wydatki poniesione na spłatę odsetek od kredytu (pożyczki) mieszkaniowego, udzielonego melsarelowi w latach 2002-2006, jak również odsetek od kredytu (pożyczki) udzielonego melsarelowi na spłatę kredytu (pożyczki) mieszkaniowego lub kredytu przeznaczonego na spłatę tych kredytów. Do rozliczenia zostanie dołączone oświadczenie PIT-2K w formie załącznika do formularza głównego."
, _wizard.P_OdliczeniaInne_OdsetkowaRozpoczecie_Visible, false, true));
            // The position of this call fixes the answer's place within the group. SetValue's
            // update list repeats the same order for this group.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:WyszkolenieUczniow"
, _wizard._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow.ToString()
, "ulga na wyszkolenie uczniów", AnswerType.Checkbox
, "Z ulgi uczniowskiej mogą korzystać podatnicy, którym ulga ta została przyznana na podstawie decyzji wydanej przez organ podatkowy. Odliczeniu z tego tytułu podlegają kwoty ulg przyznanych przed dniem 1 stycznia 2006 r., które nie znalazły pokrycia w podatku dochodowym obliczonym za lata poprzedzające 2006 r., jak również kwoty ulg przyznanych na podstawie ww. przepisów po dniu 1 stycznia 2006 r."
, _wizard.P_OdliczeniaInne_WyszkolenieUczniow_Visible, false, true));
            // PomocDomowa follows the common pattern: Next resets its field when either the second
            // group or its own flag is hidden.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:PomocDomowa"
, _wizard._p_Odliczenia_OdliczeniaInne_PomocDomowa.ToString()
, "ulga na pomoc domową", AnswerType.Checkbox
, "Zgodnie z art. 27e ustawy, w brzmieniu obowiązującym przed 1 stycznia 2007 r., odliczenie przysługuje osobie prowadzącej gospodarstwo domowe, która zgodnie z przepisami o promocji, zatrudnienia i instytucjach rynku pracy zawarła umowę aktywizacyjną z osobą bezrobotną w celu wykonywania pracy zarobkowej w gospodarstwie domowym i poniosła z tego tytułu wydatki z własnych środków na opłacenie składek na ubezpieczenia społeczne."
, _wizard.P_OdliczeniaInne_PomocDomowa_Visible, false, true));
            // The label speaks of additions to tax, while the key and field are named
            // ZwrotUprzednioOdliczonychSkladek. SetValue, Next and the update list use only the
            // key and the field, never the label.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaInne:ZwrotUprzednioOdliczonychSkladek"
, _wizard._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek.ToString()
, "doliczenia do podatku (rozliczane w PIT-36, PIT-36L lub PIT-37)", AnswerType.Checkbox
, "Zaznaczają Podatnicy, którzy m.in.\r\n1) otrzymali zwrot (w całości lub w części) odliczonych uprzednio kwot od podatku (np. składek na ubezpieczenie zdrowotne);\r\n2) skorzystali z odliczeń od podatku z tytułu wydatków poniesionych na własne potrzeby mieszkaniowe, a następnie w roku podatkowym:\r\na) wycofali ze spółdzielni wniesiony wkład mieszkaniowy lub budowlany,\r\nb) w całości zmienili przeznaczenie lokalu lub budynku z mieszkalnego na użytkowy,\r\nc) otrzymali zwrot odliczonych wydatków po roku, w którym dokonali odliczeń, z wyjątkiem gdy zwrócone kwoty zostały zaliczone do przychodów podlegających opodatkowaniu,\r\nd) wycofali oszczędności z kasy mieszkaniowej, z wyjątkiem, gdy wycofaną kwotę po określonym w umowie o kredyt kontraktowy okresie systematycznego oszczędzania wydatkowali zgodnie z celami systematycznego oszczędzania na rachunku prowadzonym przez tę kasę,\r\ne) przenieśli uprawnienia do rachunku oszczędnościowo-kredytowego na rzecz osób trzecich, z wyjątkiem dzieci własnych lub przysposobionych,\r\nf) zbyli grunt lub prawo wieczystego użytkowania gruntu;\r\nKwota ta wpisana jest między innymi do formularza PIT-40A/11A poz. 52 melsarela oraz małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Pamiętaj! Jeżeli uzupełniłeś we wcześniejszym etapie PIT-40A/11A poz. 52 nie wpisuj w tym polu ponownie tej kwoty, zostanie ona doliczona do ewentualnych innych odliczeń."
, _wizard.P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek_Visible, false, true));
            // The second group is added before the business group is built. The returned order is
            // therefore first, other, business, which is the order in which SetValue emits the
            // group headers.
            _questions.Add(_question);

            // The trailing 6 equals the number of answers in the business reliefs group.
            _question = new QuestionDefinition("OdliczeniaDzialalnosc", "Zaznacz odliczenia działalności gospodarczej dotyczące melsarela:", "" , _wizard.P_OdliczeniaDzialalnosc_Visible, 6);
            // Keys in the business group start with "OdliczeniaDzialalnosc:". The group flag
            // P_OdliczeniaDzialalnosc_Visible is one of the three properties combined in Visible,
            // so hiding this group alone does not skip the step while another group shows.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaDzialalnosc:BadawczoRozwojowe"
, _wizard._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe.ToString()
, "ulga na działalność badawczo-rozwojową", AnswerType.Checkbox
, "Melsarel uzyskujący dochody z działalności gospodarczej opodatkowane skalą podatkowa lub podatkiem liniowym oraz prowadzący działalność badawczo-rozwojową (B+R) może odliczyć od podstawy opodatkowania część kosztów uzyskania przychodów, poniesionych na te działalność tzw. \"koszty kwalifikowane\".\r\nKosztami kwalifikowanymi są:\r\nwynagrodzenia pracowników w części związanej z działalnością B+R oraz związane z nimi składki na ubezpieczenia społeczne;\r\nwynagrodzenia z tytułu umów zlecenia lub o dzieło w części związanej z działalnością B+R oraz związane z nimi składki społeczne;\r\nwydatki na nabycie sprzętu specjalistycznego (który nie jest środkiem trwałym) oraz materiałów i surowców, które są bezpośrednio związane z prowadzoną działalnością B+R;\r\nwydatki na ekspertyzy, opinie, usługi doradcze i usługi równorzędne, świadczone lub wykonywane na podstawie umowy przez podmioty, o których mowa w przepisach o szkolnictwie wyższym i nauce, a także na nabycie od nich wyników prowadzonych przez nich badań naukowych, na potrzeby działalności B+R;\r\nwydatki na odpłatne korzystanie z aparatury naukowo-badawczej wykorzystywanej wyłącznie w prowadzonej działalności B+R - jeżeli to korzystanie nie wynika z umowy zawartej z podmiotem powiązanym z melsareliem;\r\nwydatki na nabycie usługi wykorzystania aparatury naukowo-badawczej wyłącznie na potrzeby prowadzonej działalności B+R - jeżeli zakup usługi nie wynika z umowy zawartej z podmiotem powiązanym z melsareliem;\r\nkoszty uzyskania i utrzymania patentu, prawa ochronnego na wzór użytkowy, prawa z rejestracji wzoru przemysłowego, poniesione na:\r\nprzygotowanie dokumentacji zgłoszeniowej i zgłoszenie do Urzędu Patentowego Rzeczypospolitej Polskiej lub odpowiedniego zagranicznego organu, łącznie z kosztami wymaganych tłumaczeń na język obcy,\r\nprowadzenie postępowania przez Urząd Patentowy Rzeczypospolitej Polskiej lub odpowiedni zagraniczny organ, poniesione od momentu zgłoszenia do tych organów, w szczególności opłaty urzędowe i koszty zastępstwa prawnego i procesowego,\r\nodparcie zarzutów niespełnienia warunków wymaganych do uzyskania patentu, prawa ochronnego na wzór użytkowy lub prawa z rejestracji wzoru przemysłowego zarówno w postępowaniu zgłoszeniowym, jak i po jego zakończeniu, w szczególności koszty zastępstwa prawnego i procesowego, zarówno w Urzędzie Patentowym Rzeczypospolitej Polskiej, jak i w odpowiednim zagranicznym organie,\r\nopłaty okresowe, opłaty za odnowienie, tłumaczenia oraz za inne czynności konieczne dla nadania lub utrzymania ważności patentu, prawa ochronnego na wzór użytkowy oraz prawa z rejestracji wzoru przemysłowego, w szczególności koszty walidacji patentu europejskiego;\r\nodpisy amortyzacyjne od środków trwałych oraz wartości niematerialnych i prawnych wykorzystywanych w prowadzonej działalności B+R, z wyłączeniem samochodów osobowych oraz budowli, budynków i lokali, które są odrębną własnością (z zastrzeżeniem centrów badawczo-rozwojowych)."
, _wizard.P_OdliczeniaDzialalnosc_BadawczoRozwojowe_Visible, false, true));
            // The percentages in this explanation are display text only. No calculation in this
            // class uses them.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaDzialalnosc:ProdukcjaProbna"
, _wizard._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna.ToString()
, "ulga na produkcję próbną i wprowadzenie na rynek nowego produktu", AnswerType.Checkbox
, "30% sumy kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, przy czym wysokość odliczenia nie może w roku podatkowym przekroczyć 10% dochodu osiągniętego z innych źródeł przychodów niż z zysków kapitałowych."
, _wizard.P_OdliczeniaDzialalnosc_ProdukcjaProbna_Visible, false, true));
            // As above, the amount in the explanation is shown to the user and is not checked
            // anywhere in this step.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaDzialalnosc:ZwiekszenieSprzedazy"
, _wizard._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy.ToString()
, "ulga na koszty zwiększenia przychodów ze sprzedaży", AnswerType.Checkbox
, "Odliczeniu podlegają koszty uzyskania przychodów poniesione w celu zwiększenia przychodów ze sprzedaży produktów do wysokości dochodu uzyskanego przez melsarela w roku podatkowym z pozarolniczej działalności gospodarczej, nie więcej jednak niż 1 000 000 zł w roku podatkowym."
, _wizard.P_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy_Visible, false, true));
            // Every business answer except the payment terminal one passes its own visibility
            // flag. Next tests that flag together with the group flag.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaDzialalnosc:SportKultura"
, _wizard._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura.ToString()
, "ulga na działalność sportową, kulturalną oraz szkolnictwo wyższe i naukę", AnswerType.Checkbox
, "Melsarel prowadzący pozarolniczą działalność gospodarczą może odliczyć od podstawy obliczenia podatku, ustalonej zgodnie z art. 26 ust. 1 lub art. 30c ust. 2, kwotę stanowiącą 50% kosztów uzyskania przychodów poniesionych na działalność:\r\nsportową,\r\nkulturalną w rozumieniu ustawy z dnia 25 października 1991 r. o organizowaniu i prowadzeniu działalności kulturalnej,\r\nwspierającą szkolnictwo wyższe i naukę\r\n- przy czym kwota odliczenia nie może przekroczyć kwoty dochodu uzyskanego przez melsarela w roku podatkowym z pozarolniczej działalności gospodarczej."
, _wizard.P_OdliczeniaDzialalnosc_SportKultura_Visible, false, true));
            // This has no per-answer visibility flag, so Next clears it only when the whole
            // business group is hidden.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaDzialalnosc:TerminalPlatniczy"
, _wizard._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy.ToString()
, "ulga na nabycie terminala płatniczego", AnswerType.Checkbox
, "Melsarel uzyskujący przychody z pozarolniczej działalności gospodarczej może odliczyć od podstawy obliczenia podatku, ustalonej zgodnie z art. 26 podstawa obliczenia podatku dochodowego od osób fizycznych ust. 1 albo art. 30c podatek dochodowy od dochodów z pozarolniczej działalności gospodarczej lub działów specjalnych produkcji rolnej ust. 2, wydatki na nabycie terminala płatniczego oraz wydatki związane z obsługą transakcji płatniczych przy użyciu terminala płatniczego poniesione w roku podatkowym, w którym rozpoczął przyjmowanie płatności przy użyciu terminala płatniczego, i w roku następującym po tym roku, do wysokości:\r\nLimit :\r\n1000 zł - obejmuje melsarela objętego obowiązkiem prowadzenia ewidencji na kasie fiskalnej\r\n2500 zł -  obejmuje melsarela, który dobrowolnie korzysta z kasy fiskalnej ( nie ma prawnego obowiązku)\r\nmali podatnicy - melsarel musi posiadać prawo do zwrotu VAT w ciągu 15 dni. W takim przypadku odliczenie melsarela to 200% wydatków związanych z nabyciem i utrzymaniem terminala, ale nie więcej niż 2000zł"
, false, true));
            // Robotyzacja is added after TerminalPlatniczy, and SetValue's update list ends with
            // it in the same position.
            _question.AddAnswer(new AnswerDefinition("OdliczeniaDzialalnosc:Robotyzacja"
, _wizard._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja.ToString()
, "ulga na robotyzację", AnswerType.Checkbox
, "Melsarel prowadzący pozarolniczą działalność gospodarczą może odliczyć od podstawy obliczenia podatku, ustalonej zgodnie z art. 26 ust. 1 lub art. 30c ust. 2, kwotę stanowiącą 50% kosztów uzyskania przychodów poniesionych w roku podatkowym na robotyzację, przy czym kwota odliczenia nie może przekraczać kwoty dochodu uzyskanego przez melsarela w roku podatkowym z pozarolniczej działalności gospodarczej.\r\nZa koszty uzyskania przychodów poniesione na robotyzację uznaje się koszt nabycia fabrycznie nowych:\r\n-robotów przemysłowych,\r\n-maszyn i urządzeń peryferyjnych do robotów przemysłowych funkcjonalnie z nimi związanych,\r\n-maszyn, urządzeń oraz innych rzeczy, funkcjonalnie związanych z robotami przemysłowymi, służących zapewnieniu ergonomii oraz bezpieczeństwa pracy w odniesieniu do stanowisk pracy, gdzie zachodzi interakcja człowieka z robotem przemysłowym, w szczególności czujników, sterowników, przekaźników, zamków bezpieczeństwa, barier fizycznych (ogrodzenia, osłony) czy optoelektronicznych urządzeń ochronnych (kurtyny świetlne, skanery obszarowe),\r\n-maszyn, urządzeń lub systemów służących do zdalnego zarządzania, diagnozowania, monitorowania lub serwisowania robotów przemysłowych, w szczególności czujników i kamer,\r\n-urządzeń do interakcji pomiędzy człowiekiem a maszyną do robotów przemysłowych;\r\n-koszty nabycia wartości niematerialnych i prawnych niezbędnych do poprawnego uruchomienia i przyjęcia do używania robotów przemysłowych oraz innych środków trwałych wymienionych w pkt 1;\r\n-koszty nabycia usług szkoleniowych dotyczących robotów przemysłowych oraz innych środków trwałych lub wartości niematerialnych i prawnych, o których mowa w pkt 1 i 2;\r\n-opłaty, o których mowa w art. 23b ust. 1, ustalone w umowie leasingu, o którym mowa w art. 23f, dotyczącej robotów przemysłowych oraz innych środków trwałych wymienionych w pkt 1, jeżeli po upływie podstawowego okresu umowy leasingu finansujący przenosi na korzystającego własność tych środków trwałych."
, _wizard.P_OdliczeniaDzialalnosc_Robotyzacja_Visible, false, true));
            // All three groups are in the list even when their visibility is false. The list
            // therefore has three entries on every call, and a hidden group is marked through its
            // visibility argument rather than left out.
            _questions.Add(_question);

            // A new list is built on each call from the current field values. Later writes made by
            // SetValue do not alter a list already returned.
            return _questions;
        }
        /// <summary>
        /// Stores one checkbox value and returns the full refreshed state of every group and
        /// answer. A change to one flag can change what else is visible, so the client redraws from
        /// this list. An unknown name throws FieldNotFoundException before any field is changed.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // bool.Parse accepts only "true" or "false", ignoring case and surrounding whitespace.
            // Any other text throws FormatException, and a null value throws before the parse.
            // Upper-casing with the pl-PL culture leaves both words unchanged.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Matching is by exact, case-sensitive string equality. A name such as
            // "odliczenia:ikze", or the start key spelled with a plain "e" in place of "ę",
            // reaches the default branch and throws.
            switch(name)
            {
                // The cases follow the same order as GetQuestionForm. The order only helps
                // reading, since the switch picks the single case whose label equals name.
                case "Odliczenia:UlgaProrodzinna":
// bool.Parse runs before the assignment. A value such as "yes" throws FormatException, leaving the
// field unchanged, the cache not cleared and no update list returned. For example, "  true "
// becomes "TRUE" after the upper-casing and trimming, and parses to true.
_wizard._p_Odliczenia_Odliczenia_UlgaProrodzinna = bool.Parse(value);
                    break;
                case "Odliczenia:UlgaMlodzi26":
_wizard._p_Odliczenia_Odliczenia_UlgaMlodzi26 = bool.Parse(value);
                    break;
                case "Odliczenia:UlgaPowrot":
_wizard._p_Odliczenia_Odliczenia_UlgaPowrot = bool.Parse(value);
                    break;
                case "Odliczenia:UlgaRodzina4":
_wizard._p_Odliczenia_Odliczenia_UlgaRodzina4 = bool.Parse(value);
                    break;
                case "Odliczenia:UlgaSenior":
_wizard._p_Odliczenia_Odliczenia_UlgaSenior = bool.Parse(value);
                    break;
                case "Odliczenia:Rehabilitacja":
_wizard._p_Odliczenia_Odliczenia_Rehabilitacja = bool.Parse(value);
                    break;
                case "Odliczenia:Darowizny":
_wizard._p_Odliczenia_Odliczenia_Darowizny = bool.Parse(value);
                    break;
                case "Odliczenia:Termomodernizacja":
_wizard._p_Odliczenia_Odliczenia_Termomodernizacja = bool.Parse(value);
                    break;
                case "Odliczenia:Internet":
_wizard._p_Odliczenia_Odliczenia_Internet = bool.Parse(value);
                    break;
                case "Odliczenia:IKZE":
// For valid input the value reaching bool.Parse is "TRUE" or "FALSE" after the upper-casing at the
// top. Any casing the client sends is accepted.
_wizard._p_Odliczenia_Odliczenia_IKZE = bool.Parse(value);
                    break;
                case "Odliczenia:ZwiazkiZawodowe":
_wizard._p_Odliczenia_Odliczenia_ZwiazkiZawodowe = bool.Parse(value);
                    break;
                case "Odliczenia:OdliczeniaInne":
// This case sets only its own field. Any effect on the other group's visibility is picked up
// through the properties reread after ClearCache below.
_wizard._p_Odliczenia_Odliczenia_OdliczeniaInne = bool.Parse(value);
                    break;
                case "OdliczeniaInne:ZwrotSwiadczen":
// SetValue checks no visibility. An answer is stored even while it or its group is hidden, and
// only Next resets such an answer to false.
_wizard._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen = bool.Parse(value);
                    break;
                case "OdliczeniaInne:Zabytki":
// Stored like any other answer. Its entry in the update list below carries a value but no
// visibility.
_wizard._p_Odliczenia_OdliczeniaInne_Zabytki = bool.Parse(value);
                    break;
                case "OdliczeniaInne:InneOdPodatku":
_wizard._p_Odliczenia_OdliczeniaInne_InneOdPodatku = bool.Parse(value);
                    break;
                case "OdliczeniaInne:InneOdDochodu":
_wizard._p_Odliczenia_OdliczeniaInne_InneOdDochodu = bool.Parse(value);
                    break;
                case "OdliczeniaInne:InneOdDochodu36":
_wizard._p_Odliczenia_OdliczeniaInne_InneOdDochodu36 = bool.Parse(value);
                    break;
                case "OdliczeniaInne:OdsetkowaKontynuacja":
_wizard._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja = bool.Parse(value);
                    break;
                // This label must keep the "ę" spelling used by GetQuestionForm.
                case "OdliczeniaInne:OdsetkowaRozpoczęcie":
// The value goes into the field spelled with a plain "e". GetQuestionForm, Next and the update
// list read this same field.
_wizard._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie = bool.Parse(value);
                    break;
                case "OdliczeniaInne:WyszkolenieUczniow":
_wizard._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow = bool.Parse(value);
                    break;
                case "OdliczeniaInne:PomocDomowa":
_wizard._p_Odliczenia_OdliczeniaInne_PomocDomowa = bool.Parse(value);
                    break;
                case "OdliczeniaInne:ZwrotUprzednioOdliczonychSkladek":
_wizard._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek = bool.Parse(value);
                    break;
                case "OdliczeniaDzialalnosc:BadawczoRozwojowe":
// First case of the business group. Its field is read back, together with its flag, in the update
// list.
_wizard._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe = bool.Parse(value);
                    break;
                case "OdliczeniaDzialalnosc:ProdukcjaProbna":
_wizard._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna = bool.Parse(value);
                    break;
                case "OdliczeniaDzialalnosc:ZwiekszenieSprzedazy":
_wizard._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy = bool.Parse(value);
                    break;
                case "OdliczeniaDzialalnosc:SportKultura":
_wizard._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura = bool.Parse(value);
                    break;
                case "OdliczeniaDzialalnosc:TerminalPlatniczy":
// The terminal field is stored the same way. Its update entry and its reset in Next depend only on
// the business group.
_wizard._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy = bool.Parse(value);
                    break;
                case "OdliczeniaDzialalnosc:Robotyzacja":
// Last valid case. Any name not listed above falls through to the default branch and throws.
_wizard._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja = bool.Parse(value);
                    break;
                // The exception is thrown before the cache is cleared and before any update is
                // built.
                default:throw new FieldNotFoundException(name, this);
            }
            // The cache must be cleared after the assignment and before the visibility properties
            // are read below. Otherwise they could still reflect the state before the change.
            _wizard._wizards.ClearCache();
            // Capacity 31 covers 3 group headers plus 12 + 10 + 6 answers. Keep this list in the
            // same order and set as GetQuestionForm.
            List<AnswerUpdate> _updates=new List<AnswerUpdate>(31);
            // Group entries carry only visibility. Answer entries carry value and visibility.
            _updates.Add(new AnswerUpdate("Odliczenia", _wizard.P_Odliczenia_Visible));
            // First answer entry after the group header. The values come from bool.ToString, so
            // they read "True" or "False" whatever casing SetValue received. For example, a value
            // of "false" comes back as "False".
            _updates.Add(new AnswerUpdate("Odliczenia:UlgaProrodzinna", _wizard._p_Odliczenia_Odliczenia_UlgaProrodzinna.ToString(), _wizard.P_Odliczenia_UlgaProrodzinna_Visible));
            _updates.Add(new AnswerUpdate("Odliczenia:UlgaMlodzi26", _wizard._p_Odliczenia_Odliczenia_UlgaMlodzi26.ToString(), _wizard.P_Odliczenia_UlgaMlodzi26_Visible));
            _updates.Add(new AnswerUpdate("Odliczenia:UlgaPowrot", _wizard._p_Odliczenia_Odliczenia_UlgaPowrot.ToString(), _wizard.P_Odliczenia_UlgaPowrot_Visible));
            _updates.Add(new AnswerUpdate("Odliczenia:UlgaRodzina4", _wizard._p_Odliczenia_Odliczenia_UlgaRodzina4.ToString(), _wizard.P_Odliczenia_UlgaRodzina4_Visible));
            _updates.Add(new AnswerUpdate("Odliczenia:UlgaSenior", _wizard._p_Odliczenia_Odliczenia_UlgaSenior.ToString(), _wizard.P_Odliczenia_UlgaSenior_Visible));
            // The visibility here is reread after ClearCache, so it reflects the assignment made
            // in the switch above.
            _updates.Add(new AnswerUpdate("Odliczenia:Rehabilitacja", _wizard._p_Odliczenia_Odliczenia_Rehabilitacja.ToString(), _wizard.P_Odliczenia_Rehabilitacja_Visible));
            // Only the value is sent, because this answer has no visibility flag of its own.
            _updates.Add(new AnswerUpdate("Odliczenia:Darowizny", _wizard._p_Odliczenia_Odliczenia_Darowizny.ToString()));
            // Sent without visibility, matching the GetQuestionForm call for Termomodernizacja,
            // which passes no flag of its own.
            _updates.Add(new AnswerUpdate("Odliczenia:Termomodernizacja", _wizard._p_Odliczenia_Odliczenia_Termomodernizacja.ToString()));
            _updates.Add(new AnswerUpdate("Odliczenia:Internet", _wizard._p_Odliczenia_Odliczenia_Internet.ToString(), _wizard.P_Odliczenia_Internet_Visible));
            _updates.Add(new AnswerUpdate("Odliczenia:IKZE", _wizard._p_Odliczenia_Odliczenia_IKZE.ToString(), _wizard.P_Odliczenia_IKZE_Visible));
            _updates.Add(new AnswerUpdate("Odliczenia:ZwiazkiZawodowe", _wizard._p_Odliczenia_Odliczenia_ZwiazkiZawodowe.ToString(), _wizard.P_Odliczenia_ZwiazkiZawodowe_Visible));
            // The OdliczeniaInne checkbox goes out without a visibility flag. The next entry
            // reports the second group's visibility, read after the same cache clear.
            _updates.Add(new AnswerUpdate("Odliczenia:OdliczeniaInne", _wizard._p_Odliczenia_Odliczenia_OdliczeniaInne.ToString()));
            // Header for the second group. It is placed right after the last first-group answer,
            // where GetQuestionForm starts that group.
            _updates.Add(new AnswerUpdate("OdliczeniaInne", _wizard.P_OdliczeniaInne_Visible));
            _updates.Add(new AnswerUpdate("OdliczeniaInne:ZwrotSwiadczen", _wizard._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen.ToString(), _wizard.P_OdliczeniaInne_ZwrotSwiadczen_Visible));
            // Only the value is sent, for the same reason as Darowizny.
            _updates.Add(new AnswerUpdate("OdliczeniaInne:Zabytki", _wizard._p_Odliczenia_OdliczeniaInne_Zabytki.ToString()));
            _updates.Add(new AnswerUpdate("OdliczeniaInne:InneOdPodatku", _wizard._p_Odliczenia_OdliczeniaInne_InneOdPodatku.ToString(), _wizard.P_OdliczeniaInne_InneOdPodatku_Visible));
            // InneOdDochodu and InneOdDochodu36 each report their own flag, so a change can show
            // one and hide the other.
            _updates.Add(new AnswerUpdate("OdliczeniaInne:InneOdDochodu", _wizard._p_Odliczenia_OdliczeniaInne_InneOdDochodu.ToString(), _wizard.P_OdliczeniaInne_InneOdDochodu_Visible));
            _updates.Add(new AnswerUpdate("OdliczeniaInne:InneOdDochodu36", _wizard._p_Odliczenia_OdliczeniaInne_InneOdDochodu36.ToString(), _wizard.P_OdliczeniaInne_InneOdDochodu36_Visible));
            _updates.Add(new AnswerUpdate("OdliczeniaInne:OdsetkowaKontynuacja", _wizard._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja.ToString(), _wizard.P_OdliczeniaInne_OdsetkowaKontynuacja_Visible));
            // Uses the "ę" key with the plain-"e" field and flag. Both spellings must stay exactly
            // as they are in GetQuestionForm and Next.
            _updates.Add(new AnswerUpdate("OdliczeniaInne:OdsetkowaRozpoczęcie", _wizard._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie.ToString(), _wizard.P_OdliczeniaInne_OdsetkowaRozpoczecie_Visible));
            _updates.Add(new AnswerUpdate("OdliczeniaInne:WyszkolenieUczniow", _wizard._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow.ToString(), _wizard.P_OdliczeniaInne_WyszkolenieUczniow_Visible));
            _updates.Add(new AnswerUpdate("OdliczeniaInne:PomocDomowa", _wizard._p_Odliczenia_OdliczeniaInne_PomocDomowa.ToString(), _wizard.P_OdliczeniaInne_PomocDomowa_Visible));
            _updates.Add(new AnswerUpdate("OdliczeniaInne:ZwrotUprzednioOdliczonychSkladek", _wizard._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek.ToString(), _wizard.P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek_Visible));
            // Header for the business group, mirroring the third QuestionDefinition. It carries
            // only the group visibility.
            _updates.Add(new AnswerUpdate("OdliczeniaDzialalnosc", _wizard.P_OdliczeniaDzialalnosc_Visible));
            // Business answers are listed in GetQuestionForm order, so the client can match the
            // entries by key, one to one, against the built form.
            _updates.Add(new AnswerUpdate("OdliczeniaDzialalnosc:BadawczoRozwojowe", _wizard._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe.ToString(), _wizard.P_OdliczeniaDzialalnosc_BadawczoRozwojowe_Visible));
            _updates.Add(new AnswerUpdate("OdliczeniaDzialalnosc:ProdukcjaProbna", _wizard._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna.ToString(), _wizard.P_OdliczeniaDzialalnosc_ProdukcjaProbna_Visible));
            _updates.Add(new AnswerUpdate("OdliczeniaDzialalnosc:ZwiekszenieSprzedazy", _wizard._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy.ToString(), _wizard.P_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy_Visible));
            _updates.Add(new AnswerUpdate("OdliczeniaDzialalnosc:SportKultura", _wizard._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura.ToString(), _wizard.P_OdliczeniaDzialalnosc_SportKultura_Visible));
            // Only the value is sent, because the payment terminal option has no separate
            // visibility flag.
            _updates.Add(new AnswerUpdate("OdliczeniaDzialalnosc:TerminalPlatniczy", _wizard._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy.ToString()));
            // With Robotyzacja the list holds its full 31 entries.
            _updates.Add(new AnswerUpdate("OdliczeniaDzialalnosc:Robotyzacja", _wizard._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja.ToString(), _wizard.P_OdliczeniaDzialalnosc_Robotyzacja_Visible));
            // Every successful call returns all 31 entries, whichever field was set, so the client
            // does not need to work out what else changed.
            return _updates;
        }

        /// <summary>
        /// No field on this step has a separate user value, so every name is reported as unknown.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Throws for every name, including the valid keys that SetValue accepts. Asking for
            // "Odliczenia:IKZE" still raises FieldNotFoundException.
            throw new FieldNotFoundException(name, this);
        }
        /// <summary>
        /// This step opens no sub-wizards, so every click is treated as an unknown field.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // The field name is passed into the exception together with this step, and nothing on
            // the wizard changes.
            throw new FieldNotFoundException(field, this);
        }
        /// <summary>
        /// The step name is the same string as the first group's question name, "Odliczenia".
        /// </summary>
        public override string Name => "Odliczenia";
        /// <summary>
        /// The setter stores the raw value, and the getter combines it with Visible on every read.
        /// For example, setting true while all three groups are hidden reads back false; once any
        /// group becomes visible, the property reads true again with no new assignment.
        /// </summary>
        public override bool Enabled
        {
            // A hidden step always reports as disabled, whatever was assigned.
            get => _enabled && Visible;
            // Stored without checking Visible, so a value assigned while the step is hidden is
            // kept for later.
            set => _enabled = value;
        }
        /// <summary>
        /// This is a reference comparison: the step counts as clicked only when it is the wizard's
        /// current model.
        /// </summary>
        public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
        /// <summary>
        /// Before moving on, every answer that is currently hidden is reset to false. This stops a
        /// choice made while it was visible from reaching later steps or the return after the
        /// conditions changed. Each answer is cleared when its group is hidden or, where it has
        /// one, when its own flag is hidden. The resets must run before _wizards.Next so the
        /// following step sees the cleaned values.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            // Because || short-circuits, the answer's own flag is read only when the group is
            // visible. Example: group visible, P_Odliczenia_UlgaProrodzinna_Visible false and the
            // field true, so the field becomes false. With the group visible and the flag true,
            // the field is kept.
            if(!_wizard.P_Odliczenia_Visible || !_wizard.P_Odliczenia_UlgaProrodzinna_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_UlgaProrodzinna = false;
            }
            // The same two-level test is used for each first-group answer that has its own flag. A
            // hidden group clears the answer whatever its own flag says.
            if(!_wizard.P_Odliczenia_Visible || !_wizard.P_Odliczenia_UlgaMlodzi26_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_UlgaMlodzi26 = false;
            }
            if(!_wizard.P_Odliczenia_Visible || !_wizard.P_Odliczenia_UlgaPowrot_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_UlgaPowrot = false;
            }
            if(!_wizard.P_Odliczenia_Visible || !_wizard.P_Odliczenia_UlgaRodzina4_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_UlgaRodzina4 = false;
            }
            // If the whole first group is hidden, this and every other first-group answer is set
            // to false, including any checked earlier.
            if(!_wizard.P_Odliczenia_Visible || !_wizard.P_Odliczenia_UlgaSenior_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_UlgaSenior = false;
            }
            if(!_wizard.P_Odliczenia_Visible || !_wizard.P_Odliczenia_Rehabilitacja_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_Rehabilitacja = false;
            }
            // Darowizny depends only on the group's visibility.
            if(!_wizard.P_Odliczenia_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_Darowizny = false;
            }
            // Like Darowizny, Termomodernizacja tests only the group flag. While the first group
            // is visible, a true value passes through Next unchanged.
            if(!_wizard.P_Odliczenia_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_Termomodernizacja = false;
            }
            if(!_wizard.P_Odliczenia_Visible || !_wizard.P_Odliczenia_Internet_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_Internet = false;
            }
            // IKZE is cleared under the same rule. Clearing a value that is already false leaves
            // it unchanged, so running these checks more than once gives the same result.
            if(!_wizard.P_Odliczenia_Visible || !_wizard.P_Odliczenia_IKZE_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_IKZE = false;
            }
            if(!_wizard.P_Odliczenia_Visible || !_wizard.P_Odliczenia_ZwiazkiZawodowe_Visible)
            {
                _wizard._p_Odliczenia_Odliczenia_ZwiazkiZawodowe = false;
            }
            // Clearing this checkbox together with the first group can in turn hide the "other
            // reliefs" group. The checks below read the wizard's properties, not the cache cleared
            // in SetValue, so whether they see that change depends on how those properties are
            // computed.
            if(!_wizard.P_Odliczenia_Visible)
            {
                // While the first group is visible, a checked value here survives Next. It is
                // cleared only together with the whole group.
                _wizard._p_Odliczenia_Odliczenia_OdliczeniaInne = false;
            }
            // First check on the second group. Keeping the first-group resets above this block
            // means P_OdliczeniaInne_Visible is read after _p_Odliczenia_Odliczenia_OdliczeniaInne
            // may have been cleared.
            if(!_wizard.P_OdliczeniaInne_Visible || !_wizard.P_OdliczeniaInne_ZwrotSwiadczen_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaInne_ZwrotSwiadczen = false;
            }
            // Zabytki depends only on the "other reliefs" group being visible.
            if(!_wizard.P_OdliczeniaInne_Visible)
            {
                // While the second group is visible, Zabytki keeps its value whatever the other
                // answers' flags are.
                _wizard._p_Odliczenia_OdliczeniaInne_Zabytki = false;
            }
            if(!_wizard.P_OdliczeniaInne_Visible || !_wizard.P_OdliczeniaInne_InneOdPodatku_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaInne_InneOdPodatku = false;
            }
            if(!_wizard.P_OdliczeniaInne_Visible || !_wizard.P_OdliczeniaInne_InneOdDochodu_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaInne_InneOdDochodu = false;
            }
            if(!_wizard.P_OdliczeniaInne_Visible || !_wizard.P_OdliczeniaInne_InneOdDochodu36_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaInne_InneOdDochodu36 = false;
            }
            if(!_wizard.P_OdliczeniaInne_Visible || !_wizard.P_OdliczeniaInne_OdsetkowaKontynuacja_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaInne_OdsetkowaKontynuacja = false;
            }
            // Tests the plain-"e" visibility flag, the same one GetQuestionForm passes for the "ę"
            // key.
            if(!_wizard.P_OdliczeniaInne_Visible || !_wizard.P_OdliczeniaInne_OdsetkowaRozpoczecie_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaInne_OdsetkowaRozpoczecie = false;
            }
            if(!_wizard.P_OdliczeniaInne_Visible || !_wizard.P_OdliczeniaInne_WyszkolenieUczniow_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaInne_WyszkolenieUczniow = false;
            }
            if(!_wizard.P_OdliczeniaInne_Visible || !_wizard.P_OdliczeniaInne_PomocDomowa_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaInne_PomocDomowa = false;
            }
            // Last reset for the second group. Each of its ten answers has exactly one if block in
            // this method.
            if(!_wizard.P_OdliczeniaInne_Visible || !_wizard.P_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaInne_ZwrotUprzednioOdliczonychSkladek = false;
            }
            // Business group resets follow the same shape: the group flag first, then the answer's
            // own flag where one exists.
            if(!_wizard.P_OdliczeniaDzialalnosc_Visible || !_wizard.P_OdliczeniaDzialalnosc_BadawczoRozwojowe_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaDzialalnosc_BadawczoRozwojowe = false;
            }
            if(!_wizard.P_OdliczeniaDzialalnosc_Visible || !_wizard.P_OdliczeniaDzialalnosc_ProdukcjaProbna_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaDzialalnosc_ProdukcjaProbna = false;
            }
            if(!_wizard.P_OdliczeniaDzialalnosc_Visible || !_wizard.P_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaDzialalnosc_ZwiekszenieSprzedazy = false;
            }
            if(!_wizard.P_OdliczeniaDzialalnosc_Visible || !_wizard.P_OdliczeniaDzialalnosc_SportKultura_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaDzialalnosc_SportKultura = false;
            }
            // The terminal relief depends only on the business group being visible.
            if(!_wizard.P_OdliczeniaDzialalnosc_Visible)
            {
                // While the business group is visible, a checked terminal relief passes through
                // unchanged.
                _wizard._p_Odliczenia_OdliczeniaDzialalnosc_TerminalPlatniczy = false;
            }
            // Last of the 28 reset blocks, one for each answer on the step.
            if(!_wizard.P_OdliczeniaDzialalnosc_Visible || !_wizard.P_OdliczeniaDzialalnosc_Robotyzacja_Visible)
            {
                _wizard._p_Odliczenia_OdliczeniaDzialalnosc_Robotyzacja = false;
            }
            // Called once, after every reset. If it throws, the resets already made stay on the
            // wizard.
            _wizard._wizards.Next(customization);
            // Navigation goes through _wizards.Next. This step hands no values back to the caller,
            // so it returns null.
            return null;
        }
        /// <summary>
        /// Delegates straight to _wizards. Unlike Next, it takes no customization argument and runs
        /// none of the resets.
        /// </summary>
        public override void Back()
        {
            // Going back does not clear any answers. Values stay as entered until Next runs again.
            _wizard._wizards.Back();
        }
        /// <summary>
        /// Reports the navigator's setting. This step adds no condition of its own.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;
        public override void EnableEdit()
        {
            // Delegates to _wizards. No field on this step or on the wizard's answers is changed
            // here.
            _wizard._wizards.EnableEdit();
        }
    }
}
