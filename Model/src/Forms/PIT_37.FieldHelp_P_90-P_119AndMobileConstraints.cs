/*
 * Supplies the Polish help texts for four PIT_37 fields and sets up the mobile-wizard captions for
 * the form's fields. Each help property is a getter that joins fixed text with limit amounts
 * formatted by ToString(FieldType.Currency), so the text follows whatever the limit properties
 * hold when it is read. ApplyMobileConstraints is a static method that calls AppendWizardMobile
 * once per field, in field-number order from p_1 to p_168. Each call passes a section heading
 * first and a field label second. The method keeps no state of its own.
 */
using Common.Forms;
namespace Model.Forms
    {
    public partial class PIT_37 : PIT_37_dummy
        {
        /// <summary>
        /// Help text for the spouse's flat employment-cost field. _field_p_90 is registered below
        /// under the heading "Umowa o pracę - małżonek" with the label "Koszt uzyskania przychodu".
        /// The four bullets map to the four limit properties in this order: one contract, one
        /// contract with commuting, several contracts, and several contracts with commuting.
        /// </summary>
        internal string _field_p_90_Help
            {
            get
                {
                // The getter rebuilds the text on every read, so the amounts shown always come
                // from the current values of the four limit properties. Adding 0m to each limit
                // converts it to decimal before it is passed to ToString(FieldType.Currency). Each
                // limit appears in the text, and the two multi-contract limits appear twice: once
                // as the bullet amount and once as the yearly cap. Lines are separated with \r\n,
                // and the closing sentence tells the user to enter the sum when holding several
                // PIT-11 forms.
                return "Koszt uzyskania przychodów jest zryczałtowaną kwotą, którą małżonek może odliczyć od przychodów.\r\nWysokość tej kwoty zależy od ilości źródeł uzyskanego przez małżonka dochodu.\r\n" +
                " • " + (0m + P_53_1umowa_limit).ToString(FieldType.Currency) + " zł - pracownik z jedną umową o pracę (250 zł miesięcznie)\r\n" +
                " • " + (0m + P_53_1umowaDojazd_limit).ToString(FieldType.Currency) + " zł - pracownik z jedną umową o pracę - dojeżdżający (300 zł miesięcznie)\r\n" +
                " • " + (0m + P_53_2umowy_limit).ToString(FieldType.Currency) + " zł - pracownik z kilkoma umowami o pracę (z każdego z tych stosunków 250 zł miesięcznie, lecz maksymalnie " + (0m + P_53_2umowy_limit).ToString(FieldType.Currency) + " zł rocznie)\r\n" +
                " • " + (0m + P_53_2umowyDojazd_limit).ToString(FieldType.Currency) + " zł - pracownik z kilkoma umowami o pracę - dojeżdżający (z każdego z tych stosunków 300 zł miesięcznie, lecz maksymalnie " + (0m + P_53_2umowyDojazd_limit).ToString(FieldType.Currency) + " zł rocznie)\r\n" +
                "Nielimitowane koszty - dotyczą przychodów z praw autorskich lub z praw pokrewnych w rozumieniu odrębnych przepisów (art. 22 ust. 9 pkt 3).\r\n" +
                "Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 30, 37, 44 lub PIT-11 poz. 30, 37 małżonka.\r\n" +
                "Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.";
                }
            }
        /// <summary>
        /// Help text for senior-relief exempt income taken from PIT-11 position 48. The two
        /// properties below use the same wording; only the PIT-11 position differs (66 and 87). It
        /// is cited twice in the opening sentences. A change to the shared wording must be made in
        /// all three literals to keep the texts alike.
        /// </summary>
        internal string _field_p_94_zPIT11_Ez_Help
            {
            get
                {
                return "W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 48. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 48.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0" + P_42_48_zwolnione_limit.ToString(FieldType.Currency) + " zł.";
                }
            }
        /// <summary>
        /// Same text as the p_94 help, with PIT-11 position 66 in place of 48. The closing cap is
        /// read from the same P_42_48_zwolnione_limit property, so all three senior-relief texts
        /// show one and the same limit.
        /// </summary>
        internal string _field_p_104_zPIT11_Ez_Help
            {
            get
                {
                // With a limit of 1000, the text ends with "czyli", a non-breaking space, the
                // value as ToString(FieldType.Currency) formats 1000, and then " zł.". The getter
                // builds the string again on each read, so a changed limit appears the next time
                // the help is read.
                return "W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 66. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 66.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0" + P_42_48_zwolnione_limit.ToString(FieldType.Currency) + " zł.";
                }
            }
        /// <summary>
        /// Third copy of the senior-relief text, citing PIT-11 position 87. Its name has "mac"
        /// where the other two do not, but its getter matches theirs except for that position
        /// number.
        /// </summary>
        internal string _field_p_119_zPIT11_mac_Ez_Help
            {
            get
                {
                return "W tym polu wpisz wysokość przychodów zwolnionych w ramach ulgi dla pracujących seniorów a wpisanych przez pracodawcę do PIT-11 poz. 87. Nie bierz tutaj pod uwagę przychodów wykazanych w PIT-11 poz. 114. Co do zasady, jeśli osiągnąłeś wiek emerytalny, jednocześnie pracowałeś i nie pobierałeś w tym samym czasie emerytury - powinieneś wpisać całą wartość wykazaną w PIT-11 poz. 87.  Jeśli jednak choć w jednym miesiącu pobierałeś emeryturę i pracowałeś powinieneś wpisać odpowiednią kwotę przychodów zwolnionych. Kwota przychodów podlegająca uldze dla pracujących seniorów jest to kwota, która została pobrana przez melsarela od ukończenia wieku emerytalnego (dla kobiety powyżej 60. roku życia lub mężczyzny powyżej 65. roku życia) oraz pod warunkiem, że melsarel w tym czasie nie otrzymywał emerytury lub renty rodzinnej z ZUS-u, KRUS-u, z mundurowych systemów ubezpieczeń, świadczeń pieniężnych w związku ze zwolnieniem ze służby stałej funkcjonariusza służby mundurowej, uposażenia przysługującego sędziemu w stanie spoczynku lub uposażenia rodzinnego. Jeśli jednak melsarel jednocześnie pobierał emeryturę oraz otrzymywał przychody np. ze stosunku służbowego, stosunku pracy to ulga dla pracujących seniorów nie\u00A0przysługuje. Jeżeli w danym roku częściowo przysługuje melsarelowi ulga dla pracującego seniora, należy ją wyliczyć adekwatnie do przysługującego czasu i wpisać w tym polu poprawną kwotę przychodu. Ta kwota zostanie zaliczona do przychodów nieopodatkowanych do wysokości limitu\u00A0czyli\u00A0" + P_42_48_zwolnione_limit.ToString(FieldType.Currency) + " zł.";
                }
            }
        /// <summary>
        /// Gives every field of the form a heading and a label for the mobile wizard. It calls
        /// AppendWizardMobile on each _field_p_ member in turn. The method is static and reaches
        /// those members with no instance, so they are static members: the setup applies to the
        /// field definitions shared by all PIT_37 objects, not to one form. Fields in a row that
        /// share a heading string make up one section.
        /// </summary>
        internal static void ApplyMobileConstraints()
            {
            // p_1 and p_2 both carry the label NIP/PESEL, one for the melsarel and one for the
            // spouse. The rest of the list keeps the same order, melsarel first and spouse second.
            _field_p_1.AppendWizardMobile("Identyfikator podatkowy Melsarela","NIP/PESEL");
            _field_p_2.AppendWizardMobile("Identyfikator podatkowy Małżonka","NIP/PESEL");
            _field_p_5.AppendWizardMobile("Rok podatkowy","Rok");
            _field_p_6.AppendWizardMobile("Urząd Skarbowy oraz cel złożenia zeznania","Urząd Skarbowy");
            // Address block for the melsarel: twelve fields, p_10 to p_21, from surname to postal
            // code. The spouse block from p_22 repeats the same twelve labels in the same order. A
            // spouse field is therefore the melsarel field plus 12; for example, p_14 Województwo
            // pairs with p_26.
            _field_p_10.AppendWizardMobile("Dane melsarela","Nazwisko");
            _field_p_11.AppendWizardMobile("Dane melsarela","Imię");
            _field_p_12.AppendWizardMobile("Dane melsarela","Data urodzenia");
            _field_p_13.AppendWizardMobile("Dane melsarela","Kraj");
            _field_p_14.AppendWizardMobile("Dane melsarela","Województwo");
            _field_p_15.AppendWizardMobile("Dane melsarela","Powiat");
            _field_p_16.AppendWizardMobile("Dane melsarela","Gmina");
            _field_p_17.AppendWizardMobile("Dane melsarela","Ulica");
            _field_p_18.AppendWizardMobile("Dane melsarela","Numer domu");
            _field_p_19.AppendWizardMobile("Dane melsarela","Numer lokalu");
            _field_p_20.AppendWizardMobile("Dane melsarela","Miejscowość");
            _field_p_21.AppendWizardMobile("Dane melsarela","Kod pocztowy");
            _field_p_22.AppendWizardMobile("Dane małżonka","Nazwisko");
            _field_p_23.AppendWizardMobile("Dane małżonka","Imię");
            _field_p_24.AppendWizardMobile("Dane małżonka","Data urodzenia");
            _field_p_25.AppendWizardMobile("Dane małżonka","Kraj");
            _field_p_26.AppendWizardMobile("Dane małżonka","Województwo");
            _field_p_27.AppendWizardMobile("Dane małżonka","Powiat");
            _field_p_28.AppendWizardMobile("Dane małżonka","Gmina");
            _field_p_29.AppendWizardMobile("Dane małżonka","Ulica");
            _field_p_30.AppendWizardMobile("Dane małżonka","Numer domu");
            _field_p_31.AppendWizardMobile("Dane małżonka","Numer lokalu");
            _field_p_32.AppendWizardMobile("Dane małżonka","Miejscowość");
            _field_p_33.AppendWizardMobile("Dane małżonka","Kod pocztowy");
            // Relief flags come in pairs: the even number is the melsarel and the next odd number
            // is the spouse, from p_34/p_35 (Ulga dla młodych) to p_40/p_41 (pracujący seniorzy).
            // p_42 to p_51 repeat this pairing for income kinds under a second heading. That block
            // ends with the totals p_50/p_51.
            _field_p_34.AppendWizardMobile("Rodzaj ulgi - zwolnienie PIT","Ulga dla młodych (melsarel)");
            _field_p_35.AppendWizardMobile("Rodzaj ulgi - zwolnienie PIT","Ulga dla młodych (małżonek)");
            _field_p_36.AppendWizardMobile("Rodzaj ulgi - zwolnienie PIT","Ulga na powrót (melsarel)");
            _field_p_37.AppendWizardMobile("Rodzaj ulgi - zwolnienie PIT","Ulga na powrót (małżonek)");
            _field_p_38.AppendWizardMobile("Rodzaj ulgi - zwolnienie PIT","Ulga dla rodzin 4+ (melsarel)");
            _field_p_39.AppendWizardMobile("Rodzaj ulgi - zwolnienie PIT","Ulga dla rodzin 4+ (małżonek)");
            _field_p_40.AppendWizardMobile("Rodzaj ulgi - zwolnienie PIT","Ulga dla pracujących seniorów (melsarel)");
            _field_p_41.AppendWizardMobile("Rodzaj ulgi - zwolnienie PIT","Ulga dla pracujących seniorów (małżonek)");
            _field_p_42.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Praca na etacie (melsarel)");
            _field_p_43.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Praca na etacie (małżonek)");
            _field_p_44.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Umowa zlecenie (melsarel)");
            _field_p_45.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Umowa zlecenie (małżonek)");
            _field_p_46.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Praktyki absolwenckie i staż uczniowski (melsarel)");
            _field_p_47.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Praktyki absolwenckie i staż uczniowski (małżonek)");
            _field_p_48.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Zasiłek macierzyński (melsarel)");
            _field_p_49.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Zasiłek macierzyński (małżonek)");
            _field_p_50.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Razem (melsarel)");
            _field_p_51.AppendWizardMobile("Rodzaj przychodu - zwolnienie PIT","Razem (małżonek)");
            // The melsarel income sections run from p_52 to p_88. They match the spouse sections,
            // p_89 to p_125, label for label, so a spouse field is the melsarel field plus 37. For
            // example, p_53 (employment cost) pairs with p_90, whose help is _field_p_90_Help
            // above, and p_85 (Razem, Przychód) pairs with p_122.
            _field_p_52.AppendWizardMobile("Umowa o pracę - melsarel","Przychód");
            _field_p_53.AppendWizardMobile("Umowa o pracę - melsarel","Koszt uzyskania przychodu");
            _field_p_54.AppendWizardMobile("Umowa o pracę - melsarel","Dochód");
            _field_p_55.AppendWizardMobile("Umowa o pracę - melsarel","Strata");
            _field_p_56.AppendWizardMobile("Umowa o pracę - melsarel","Zaliczka pobrana przez płatnika");
            _field_p_57.AppendWizardMobile("Umowa o pracę - melsarel","Przychód autorski (50% KUP)");
            _field_p_58.AppendWizardMobile("Umowa o pracę - melsarel","Koszt autorski (50% KUP)");
            // The pension section has three fields and no cost or loss field, which is why the
            // next section begins at p_62. The spouse copy, p_96 to p_98, keeps the same three
            // labels.
            _field_p_59.AppendWizardMobile("Emerytury i renty krajowe - melsarel","Przychód");
            _field_p_60.AppendWizardMobile("Emerytury i renty krajowe - melsarel","Dochód");
            _field_p_61.AppendWizardMobile("Emerytury i renty krajowe - melsarel","Zaliczka pobrana przez płatnika");
            // Besides revenue, cost, income, loss and advance, this section adds a revenue and
            // cost pair under art. 13 pkt 8. The spouse section repeats that pair at p_104 and
            // p_105.
            _field_p_62.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - melsarel","Przychód");
            _field_p_63.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - melsarel","Koszt uzyskania przychodu");
            _field_p_64.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - melsarel","Dochód");
            _field_p_65.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - melsarel","Strata");
            _field_p_66.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - melsarel","Zaliczka pobrana przez płatnika");
            _field_p_67.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - melsarel","Przychód na podstawie art. 13 pkt 8 ustawy");
            _field_p_68.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - melsarel","Koszt uzyskania przychodu na podstawie art. 13 pkt 8 ustawy");
            _field_p_69.AppendWizardMobile("Prawa autorskie - melsarel","Przychód");
            _field_p_70.AppendWizardMobile("Prawa autorskie - melsarel","Koszt uzyskania przychodu");
            _field_p_71.AppendWizardMobile("Prawa autorskie - melsarel","Dochód");
            _field_p_72.AppendWizardMobile("Prawa autorskie - melsarel","Strata");
            _field_p_73.AppendWizardMobile("Prawa autorskie - melsarel","Zaliczka pobrana przez płatnika");
            _field_p_74.AppendWizardMobile("Prawa autorskie - melsarel","Przychód na podstawie art. 22 ust. 9 pkt 1-3 ustawy");
            _field_p_75.AppendWizardMobile("Prawa autorskie - melsarel","Koszt uzyskania przychodu na podstawie art. 22 ust. 9 pkt 1-3 ustawy");
            // After the advance field, this section adds two revenue and income pairs: p_81/p_82
            // for graduate internships and p_83/p_84 for maternity benefits. The spouse copy of
            // these four fields is p_118 to p_121.
            _field_p_76.AppendWizardMobile("Inne źródła - melsarel","Przychód");
            _field_p_77.AppendWizardMobile("Inne źródła - melsarel","Koszt uzyskania przychodu");
            _field_p_78.AppendWizardMobile("Inne źródła - melsarel","Dochód");
            _field_p_79.AppendWizardMobile("Inne źródła - melsarel","Strata");
            _field_p_80.AppendWizardMobile("Inne źródła - melsarel","Zaliczka pobrana przez płatnika");
            _field_p_81.AppendWizardMobile("Inne źródła - melsarel","Przychód z praktyk abslowenckich");
            _field_p_82.AppendWizardMobile("Inne źródła - melsarel","Dochód z praktyk abslowenckich");
            _field_p_83.AppendWizardMobile("Inne źródła - melsarel","Przychód z zasiłków macierzyńskich");
            _field_p_84.AppendWizardMobile("Inne źródła - melsarel","Dochód z zasiłków macierzyńskich");
            // The melsarel totals have four fields and no loss field. The spouse totals, p_122 to
            // p_125, follow the same pattern; p_123 uses the plural label "Koszty uzyskania
            // przychodu".
            _field_p_85.AppendWizardMobile("Razem - melsarel","Przychód");
            _field_p_86.AppendWizardMobile("Razem - melsarel","Koszt uzyskania przychodu");
            _field_p_87.AppendWizardMobile("Razem - melsarel","Dochód");
            _field_p_88.AppendWizardMobile("Razem - melsarel","Zaliczka pobrana przez płatnika");
            // The spouse sections begin here. Each heading ends in "- małżonek" where the melsarel
            // heading ends in "- melsarel"; apart from the plural on p_123, the labels are the
            // same.
            _field_p_89.AppendWizardMobile("Umowa o pracę - małżonek","Przychód");
            _field_p_90.AppendWizardMobile("Umowa o pracę - małżonek","Koszt uzyskania przychodu");
            _field_p_91.AppendWizardMobile("Umowa o pracę - małżonek","Dochód");
            _field_p_92.AppendWizardMobile("Umowa o pracę - małżonek","Strata");
            _field_p_93.AppendWizardMobile("Umowa o pracę - małżonek","Zaliczka pobrana przez płatnika");
            _field_p_94.AppendWizardMobile("Umowa o pracę - małżonek","Przychód autorski (50% KUP)");
            _field_p_95.AppendWizardMobile("Umowa o pracę - małżonek","Koszt autorski (50% KUP)");
            _field_p_96.AppendWizardMobile("Emerytury i renty krajowe - małżonek","Przychód");
            _field_p_97.AppendWizardMobile("Emerytury i renty krajowe - małżonek","Dochód");
            _field_p_98.AppendWizardMobile("Emerytury i renty krajowe - małżonek","Zaliczka pobrana przez płatnika");
            _field_p_99.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - małżonek","Przychód");
            _field_p_100.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - małżonek","Koszt uzyskania przychodu");
            _field_p_101.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - małżonek","Dochód");
            _field_p_102.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - małżonek","Strata");
            _field_p_103.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - małżonek","Zaliczka pobrana przez płatnika");
            _field_p_104.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - małżonek","Przychód na podstawie art. 13 pkt 8 ustawy");
            _field_p_105.AppendWizardMobile("Działalność wykonywana osobiście (zlecenie/dzieło) - małżonek","Koszt uzyskania przychodu na podstawie art. 13 pkt 8 ustawy");
            _field_p_106.AppendWizardMobile("Prawa autorskie - małżonek","Przychód");
            _field_p_107.AppendWizardMobile("Prawa autorskie - małżonek","Koszt uzyskania przychodu");
            _field_p_108.AppendWizardMobile("Prawa autorskie - małżonek","Dochód");
            _field_p_109.AppendWizardMobile("Prawa autorskie - małżonek","Strata");
            _field_p_110.AppendWizardMobile("Prawa autorskie - małżonek","Zaliczka pobrana przez płatnika");
            _field_p_111.AppendWizardMobile("Prawa autorskie - małżonek","Przychód na podstawie art. 22 ust. 9 pkt 1-3 ustawy");
            _field_p_112.AppendWizardMobile("Prawa autorskie - małżonek","Koszt uzyskania przychodu na podstawie art. 22 ust. 9 pkt 1-3 ustawy");
            _field_p_113.AppendWizardMobile("Inne źródła - małżonek","Przychód");
            _field_p_114.AppendWizardMobile("Inne źródła - małżonek","Koszt uzyskania przychodu");
            _field_p_115.AppendWizardMobile("Inne źródła - małżonek","Dochód");
            _field_p_116.AppendWizardMobile("Inne źródła - małżonek","Strata");
            _field_p_117.AppendWizardMobile("Inne źródła - małżonek","Zaliczka pobrana przez płatnika");
            _field_p_118.AppendWizardMobile("Inne źródła - małżonek","Przychód z praktyk abslowenckich");
            _field_p_119.AppendWizardMobile("Inne źródła - małżonek","Dochód z praktyk abslowenckich");
            _field_p_120.AppendWizardMobile("Inne źródła - małżonek","Przychód z zasiłków macierzyńskich");
            _field_p_121.AppendWizardMobile("Inne źródła - małżonek","Dochód z zasiłków macierzyńskich");
            _field_p_122.AppendWizardMobile("Razem - małżonek","Przychód");
            _field_p_123.AppendWizardMobile("Razem - małżonek","Koszty uzyskania przychodu");
            _field_p_124.AppendWizardMobile("Razem - małżonek","Dochód");
            _field_p_125.AppendWizardMobile("Razem - małżonek","Zaliczka pobrana przez płatnika");
            // From here on, the headings are no longer split by person. Where an amount belongs to
            // each person, it appears as two adjacent fields under one heading: p_126/p_127 and
            // p_128/p_129 here, and later p_137/p_138, p_144/p_145 and p_146/p_147.
            _field_p_126.AppendWizardMobile("Składki na ubezpieczenie społeczne","Melsarel");
            _field_p_127.AppendWizardMobile("Składki na ubezpieczenie społeczne","Małżonek");
            _field_p_128.AppendWizardMobile("Odliczenia od dochodu","Wykazane w części B załącznika PIT/O - melsarel");
            _field_p_129.AppendWizardMobile("Odliczenia od dochodu","Wykazane w części B załącznika PIT/O - małżonek");
            _field_p_130.AppendWizardMobile("Odliczenia od dochodu","Ulga odsetkowa ");
            _field_p_131.AppendWizardMobile("Odliczenia od dochodu","Dochód po odliczeniach");
            _field_p_132.AppendWizardMobile("Odliczenia od dochodu","Odliczenia mieszkaniowe");
            // p_135 and p_136 share the heading for additions to the tax: one holds the title of
            // the addition and the other its amount.
            _field_p_133.AppendWizardMobile("Obliczenie podatku","Podstawa obliczenia podatku");
            _field_p_134.AppendWizardMobile("Obliczenie podatku","Obliczony podatek wg skali");
            _field_p_135.AppendWizardMobile("Obliczenie podatku","Doliczenia do podatku (tytuł)");
            _field_p_136.AppendWizardMobile("Obliczenie podatku","Doliczenia do podatku (kwota)");
            _field_p_137.AppendWizardMobile("Odliczenia od podatku","Odliczenia wykazane w PIT/O - melsarel");
            _field_p_138.AppendWizardMobile("Odliczenia od podatku","Odliczenia wykazane w PIT/O - małżonek");
            _field_p_139.AppendWizardMobile("Odliczenia od podatku","Podatek po odliczeniach");
            _field_p_140.AppendWizardMobile("Odliczenia od podatku","Odliczenia mieszkaniowe wykazane w PIT/D");
            // The heading "Obliczenie zobowiązania podatkowego" is used by p_141 to p_143 and
            // again by p_149, with the child-relief group p_144 to p_148 in between. p_149 carries
            // the label "Łączny zwrot".
            _field_p_141.AppendWizardMobile("Obliczenie zobowiązania podatkowego","Podatek należny");
            _field_p_142.AppendWizardMobile("Obliczenie zobowiązania podatkowego","Podatek do zapłaty");
            _field_p_143.AppendWizardMobile("Obliczenie zobowiązania podatkowego","Nadpłata podatku");
            _field_p_144.AppendWizardMobile("Dodatkowy zwrot z tytułu ulgi na dzieci","Składki na ubezpieczenia społeczne i zdrowotne - melsarel");
            _field_p_145.AppendWizardMobile("Dodatkowy zwrot z tytułu ulgi na dzieci","Składki na ubezpieczenia społeczne i zdrowotne - małżonek");
            _field_p_146.AppendWizardMobile("Dodatkowy zwrot z tytułu ulgi na dzieci","Różnica między przysługującą ulgą na dzieci a odliczoną w zeznaniu - melsarel");
            _field_p_147.AppendWizardMobile("Dodatkowy zwrot z tytułu ulgi na dzieci","Różnica między przysługującą ulgą na dzieci a odliczoną w zeznaniu - małżonek");
            _field_p_148.AppendWizardMobile("Dodatkowy zwrot z tytułu ulgi na dzieci","Razem");
            _field_p_149.AppendWizardMobile("Obliczenie zobowiązania podatkowego","Łączny zwrot");
            _field_p_150.AppendWizardMobile("Informacja o dochodach (przychodach) wykazywanych na postawie art. 45 ust. 3c ustawy","Kwota dchodów (przychodów)");
            // p_151 to p_154 cover the 1,5% designation: register number, amount, detailed
            // purpose, and consent to pass data on.
            _field_p_151.AppendWizardMobile("1,5% podatku ","Numer KRS");
            _field_p_152.AppendWizardMobile("1,5% podatku","Kwota");
            _field_p_153.AppendWizardMobile("1,5% podatku","Cel szczegółowy");
            _field_p_154.AppendWizardMobile("1,5% podatku ","Zgoda na przesłanie danych do OPP");
            // Attachment counts use one field per attachment type: PIT/O, residence certificate,
            // PIT-2K and PIT-D.
            _field_p_155.AppendWizardMobile("Informacja o liczbe dołączonych załączników","PIT/O");
            _field_p_156.AppendWizardMobile("Informacja o liczbe dołączonych załączników","Certyfikat rezydencji");
            _field_p_157.AppendWizardMobile("Informacja o liczbe dołączonych załączników","PIT-2K");
            _field_p_158.AppendWizardMobile("Informacja o liczbe dołączonych załączników","PIT-D");
            // Members with suffixes such as _1, _2 and _3 are separate fields under one heading,
            // one per option. p_159_1/p_159_2 say who attaches PIT/D, and p_160_1 to p_160_3 give
            // the return code it is attached to.
            _field_p_159_1.AppendWizardMobile("Załącznik PIT/D dołącza do swojego zeznania","Melsarel");
            _field_p_159_2.AppendWizardMobile("Załącznik PIT/D dołącza do swojego zeznania","Małżonek");
            _field_p_160_1.AppendWizardMobile("Kod zeznania, do którego został dołączony załącznik PIT/D","PIT-28");
            _field_p_160_2.AppendWizardMobile("Kod zeznania, do którego został dołączony załącznik PIT/D","PIT-36");
            _field_p_160_3.AppendWizardMobile("Kod zeznania, do którego został dołączony załącznik PIT/D","PIT-37");
            _field_p_161.AppendWizardMobile("Dane małżonka w przypadku składania PIT/D","Imię i nazwisko małżonka, NIP/PESEL oraz nawaz Urzędu Skarbowego");
            // For the refund account, p_162_1/p_162_2 say whose account it is. p_163 and p_164
            // give the bank's country and the currency, and p_165_1 and p_165_2 hold the IBAN and
            // SWIFT codes.
            _field_p_162_1.AppendWizardMobile("Rachunek do zwrotu nadpłaty","Właścicielem rachunku jest melsarel");
            _field_p_162_2.AppendWizardMobile("Rachunek do zwrotu nadpłaty","Właścicielem rachunku jest małżonek");
            _field_p_163.AppendWizardMobile("Rachunek do zwrotu nadpłaty","Kraj siedziby banku");
            _field_p_164.AppendWizardMobile("Rachunek do zwrotu nadpłaty","Waluta rachunku");
            _field_p_165_1.AppendWizardMobile("Rachunek do zwrotu nadpłaty","IBAN");
            _field_p_165_2.AppendWizardMobile("Rachunek do zwrotu nadpłaty","SWIFT");
            // The Large Family Card holder is chosen with another melsarel/spouse option pair.
            _field_p_166_1.AppendWizardMobile("Osoba posiadająca Kartę Dużej Rodziny","Melsarel");
            _field_p_166_2.AppendWizardMobile("Osoba posiadająca Kartę Dużej Rodziny","Małżonek");
            // Contact details close the list; p_168 is the highest field number set up by this
            // method.
            _field_p_167.AppendWizardMobile("Dane kontaktowe","Telefon");
            _field_p_168.AppendWizardMobile("Dane kontaktowe","E-mail");
            }
        }
    }
