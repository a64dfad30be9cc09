/*
 * Gives the PIT_11 form two jobs: tagging its field descriptors for a mobile wizard, and writing
 * its current values to XML. ApplyMobileConstraints is static and works only on the static
 * _field_p_* descriptors. Each call gives a descriptor a section title and a field label.
 * Serialize works on instance state and writes one PIT_11 element. It first writes a fixed set of
 * attributes read mostly through P_* properties, then child elements from P_1 upward, read mostly
 * from _p_* backing fields, then P_Rok, P_ZrodloDanych and P_rodzaj. The attributes must come
 * first, because XmlWriter accepts attributes only before any child content of the open element.
 */
using System;
using Common.Forms;
using System.Xml;

namespace Model.Forms
{
    public partial class PIT_11 : PIT_11_dummy, Common.Forms.IOcrable
    {

        /// <summary>
        /// Each call passes a section title first and a field label second. Descriptors that share
        /// a section title form one group, and the same label, such as "Przychód", recurs across
        /// groups, so only the title tells them apart. Only the descriptors named here are touched.
        /// For example, _field_p_5 through _field_p_8, _field_p_10, _field_p_11, _field_p_28,
        /// _field_p_124 and _field_p_125 get no call from this method.
        /// </summary>
        internal static void ApplyMobileConstraints()
        {
            // The tax-year descriptor. Serialize writes the matching _p_4 value with
            // FieldType.Date_yyyy, so only the year part reaches the XML.
            _field_p_4.AppendWizardMobile("Rok podatkowy", "Rok podatkowy");
            _field_p_9.AppendWizardMobile("Nazwa podmiotu wypłacającego wynagrodzenie", "Nazwa pełna");
            // One descriptor is labelled for either identifier. Serialize writes the identifier
            // three ways: P_12_NIP and P_12_PESEL as separate attributes, and _p_12 as the P_12
            // element.
            _field_p_12.AppendWizardMobile("Dane identyfikacyjne", "NIP lub PESEL");
            // P_13 to P_15 share their own section title, distinct from the "Dane identyfikacyjne"
            // title used by P_12 and by P_16 to P_27, even though they sit between them in numeric
            // order.
            _field_p_13.AppendWizardMobile("Dane identyfikacyjne zagraniczne", "Zagraniczny numer identyfikacyjny melsarela");
            _field_p_14.AppendWizardMobile("Dane identyfikacyjne zagraniczne", "Rodzaj dokumentu");
            _field_p_15.AppendWizardMobile("Dane identyfikacyjne zagraniczne", "Kraj wydania dokumentu");
            // P_16 to P_27 all use the same section title as P_12. Several of them are also copied
            // into the Melsarel* attributes that Serialize writes at the top of the element.
            _field_p_16.AppendWizardMobile("Dane identyfikacyjne", "Nazwisko");
            _field_p_17.AppendWizardMobile("Dane identyfikacyjne", "Imię");
            // The birth date is one descriptor here, but Serialize formats it with
            // FieldType.Date_dd_mm_yyyy both in an attribute and in the P_18 element.
            _field_p_18.AppendWizardMobile("Dane identyfikacyjne", "Data urodzenia");
            _field_p_19.AppendWizardMobile("Dane identyfikacyjne", "Kraj");
            _field_p_20.AppendWizardMobile("Dane identyfikacyjne", "Województwo");
            _field_p_21.AppendWizardMobile("Dane identyfikacyjne", "Powiat");
            _field_p_22.AppendWizardMobile("Dane identyfikacyjne", "Gmina");
            _field_p_23.AppendWizardMobile("Dane identyfikacyjne", "Ulica");
            _field_p_24.AppendWizardMobile("Dane identyfikacyjne", "Nr domu");
            _field_p_25.AppendWizardMobile("Dane identyfikacyjne", "Nr lokalu");
            _field_p_26.AppendWizardMobile("Dane identyfikacyjne", "Miejscowość");
            _field_p_27.AppendWizardMobile("Dane identyfikacyjne", "Kod pocztowy");
            // From P_29 the descriptors come in blocks that repeat the same label set under
            // different section titles. For example, P_29, P_36 and P_43 are all labelled
            // "Przychód" and differ only in their section.
            _field_p_29.AppendWizardMobile("Umowa o pracę", "Przychód");
            _field_p_30.AppendWizardMobile("Umowa o pracę", "Koszt uzyskania przychodu");
            _field_p_31.AppendWizardMobile("Umowa o pracę", "Dochód");
            _field_p_32.AppendWizardMobile("Umowa o pracę", "Dochód zwolniony");
            _field_p_33.AppendWizardMobile("Umowa o pracę", "Zaliczka pobrana przez płatnika");
            // The two "50% KUP" labels pair an author's income with its cost inside each
            // employment block (P_34/P_35, P_41/P_42, P_48/P_49).
            _field_p_34.AppendWizardMobile("Umowa o pracę", "Przychód autorski (50% KUP)");
            _field_p_35.AppendWizardMobile("Umowa o pracę", "Koszt autorski (50% KUP)");
            _field_p_36.AppendWizardMobile("Umowa o pracę do ukończenia 26. roku życia", "Przychód");
            _field_p_37.AppendWizardMobile("Umowa o pracę do ukończenia 26. roku życia", "Koszt uzyskania przychodu");
            _field_p_38.AppendWizardMobile("Umowa o pracę do ukończenia 26. roku życia", "Dochód");
            _field_p_39.AppendWizardMobile("Umowa o pracę do ukończenia 26. roku życia", "Dochód zwolniony");
            _field_p_40.AppendWizardMobile("Umowa o pracę do ukończenia 26. roku życia", "Zaliczka pobrana przez płatnika");
            _field_p_41.AppendWizardMobile("Umowa o pracę do ukończenia 26. roku życia", "Przychód autorski (50% KUP)");
            _field_p_42.AppendWizardMobile("Umowa o pracę do ukończenia 26. roku życia", "Koszt autorski (50% KUP)");
            _field_p_43.AppendWizardMobile("Umowa o pracę po osiągnięciu wieku emerytalnego", "Przychód");
            _field_p_44.AppendWizardMobile("Umowa o pracę po osiągnięciu wieku emerytalnego", "Koszt uzyskania przychodu");
            _field_p_45.AppendWizardMobile("Umowa o pracę po osiągnięciu wieku emerytalnego", "Dochód");
            _field_p_46.AppendWizardMobile("Umowa o pracę po osiągnięciu wieku emerytalnego", "Dochód zwolniony");
            _field_p_47.AppendWizardMobile("Umowa o pracę po osiągnięciu wieku emerytalnego", "Zaliczka pobrana przez płatnika");
            _field_p_48.AppendWizardMobile("Umowa o pracę po osiągnięciu wieku emerytalnego", "Przychód autorski (50% KUP)");
            _field_p_49.AppendWizardMobile("Umowa o pracę po osiągnięciu wieku emerytalnego", "Koszt autorski (50% KUP)");
            // This block has four descriptors and no cost label. These four are the fields
            // Serialize writes through the P_50 to P_53 properties with a format, instead of as
            // raw _user strings.
            _field_p_50.AppendWizardMobile("Emerytury i renty zagraniczne", "Przychód");
            _field_p_51.AppendWizardMobile("Emerytury i renty zagraniczne", "Dochód");
            _field_p_52.AppendWizardMobile("Emerytury i renty zagraniczne", "Dochód zwolniony");
            _field_p_53.AppendWizardMobile("Emerytury i renty zagraniczne", "Zaliczka pobrana przez płatnika");
            // The blocks from here to P_94 vary in size: three or four descriptors, five for the
            // author and "Inne źródła" blocks. The labels in each come from the same small set
            // used above.
            _field_p_54.AppendWizardMobile("Działalność wykonywana osobiście", "Przychód");
            _field_p_55.AppendWizardMobile("Działalność wykonywana osobiście", "Koszt uzyskania przychodu");
            _field_p_56.AppendWizardMobile("Działalność wykonywana osobiście", "Dochód");
            _field_p_57.AppendWizardMobile("Działalność wykonywana osobiście", "Zaliczka pobrana przez płatnika");
            _field_p_58.AppendWizardMobile("Umowa zlecenie", "Przychód");
            _field_p_59.AppendWizardMobile("Umowa zlecenie", "Koszt uzyskania przychodu");
            _field_p_60.AppendWizardMobile("Umowa zlecenie", "Dochód");
            _field_p_61.AppendWizardMobile("Umowa zlecenie", "Zaliczka pobrana przez płatnika");
            _field_p_62.AppendWizardMobile("Umowa zlecenie do ukończenia 26. roku życia", "Przychód");
            _field_p_63.AppendWizardMobile("Umowa zlecenie do ukończenia 26. roku życia", "Koszt uzyskania przychodu");
            _field_p_64.AppendWizardMobile("Umowa zlecenie do ukończenia 26. roku życia", "Dochód");
            _field_p_65.AppendWizardMobile("Umowa zlecenie do ukończenia 26. roku życia", "Zaliczka pobrana przez płatnika");
            _field_p_66.AppendWizardMobile("Umowa zlecenie po osiągnięciu wieku emerytalnego", "Przychód");
            _field_p_67.AppendWizardMobile("Umowa zlecenie po osiągnięciu wieku emerytalnego", "Koszt uzyskania przychodu");
            _field_p_68.AppendWizardMobile("Umowa zlecenie po osiągnięciu wieku emerytalnego", "Dochód");
            _field_p_69.AppendWizardMobile("Umowa zlecenie po osiągnięciu wieku emerytalnego", "Zaliczka pobrana przez płatnika");
            // Here the "Przychód autorski (50% KUP)" label comes before "Koszt uzyskania
            // przychodu", which is the reverse of the order in the employment blocks.
            _field_p_70.AppendWizardMobile("Prawa autorskie", "Przychód");
            _field_p_71.AppendWizardMobile("Prawa autorskie", "Dochód");
            _field_p_72.AppendWizardMobile("Prawa autorskie", "Zaliczka pobrana przez płatnika");
            _field_p_73.AppendWizardMobile("Prawa autorskie", "Przychód autorski (50% KUP)");
            _field_p_74.AppendWizardMobile("Prawa autorskie", "Koszt uzyskania przychodu");
            _field_p_75.AppendWizardMobile("Praktyki", "Przychód");
            _field_p_76.AppendWizardMobile("Praktyki", "Dochód");
            _field_p_77.AppendWizardMobile("Praktyki", "Zaliczka pobrana przez płatnika");
            _field_p_78.AppendWizardMobile("Praktyki do ukończenia 26. roku życia", "Przychód");
            _field_p_79.AppendWizardMobile("Praktyki do ukończenia 26. roku życia", "Dochód");
            _field_p_80.AppendWizardMobile("Praktyki do ukończenia 26. roku życia", "Zaliczka pobrana przez płatnika");
            _field_p_81.AppendWizardMobile("Zasiłki macierzyńskie", "Przychód");
            _field_p_82.AppendWizardMobile("Zasiłki macierzyńskie", "Dochód");
            _field_p_83.AppendWizardMobile("Zasiłki macierzyńskie", "Zaliczka pobrana przez płatnika");
            _field_p_84.AppendWizardMobile("Zasiłki macierzyńskie do ukończenia 26. roku życia", "Przychód");
            _field_p_85.AppendWizardMobile("Zasiłki macierzyńskie do ukończenia 26. roku życia", "Dochód");
            _field_p_86.AppendWizardMobile("Zasiłki macierzyńskie do ukończenia 26. roku życia", "Zaliczka pobrana przez płatnika");
            _field_p_87.AppendWizardMobile("Zasiłki macierzyńskie po osiągnięciu wieku emerytalnego", "Przychód");
            _field_p_88.AppendWizardMobile("Zasiłki macierzyńskie po osiągnięciu wieku emerytalnego", "Dochód");
            _field_p_89.AppendWizardMobile("Zasiłki macierzyńskie po osiągnięciu wieku emerytalnego", "Zaliczka pobrana przez płatnika");
            _field_p_90.AppendWizardMobile("Inne źródła", "Przychód");
            _field_p_91.AppendWizardMobile("Inne źródła", "Koszt uzyskania przychodu");
            _field_p_92.AppendWizardMobile("Inne źródła", "Dochód");
            _field_p_93.AppendWizardMobile("Inne źródła", "Dochód zwolniony");
            _field_p_94.AppendWizardMobile("Inne źródła", "Zaliczka pobrana przez płatnika");
            // Three contribution descriptors share one label and differ only by section title.
            _field_p_95.AppendWizardMobile("Ubezpieczenie społeczne", "Składki na ubezpieczenie społeczne");
            _field_p_96.AppendWizardMobile("Ubezpieczenie społeczne: osoby do 26 lat i osoby w wieku emerytalnym", "Składki na ubezpieczenie społeczne");
            _field_p_97.AppendWizardMobile("Ubezpieczenie społeczne od przychodów zwolnionych", "Składki na ubezpieczenie społeczne");
            // P_99 to P_104 alternate a description label and an amount label. Serialize mirrors
            // this by writing the descriptions from plain _p_ fields and the amounts from _user
            // fields.
            _field_p_98.AppendWizardMobile("Przychody o których mowa w art. 20 ust.1 ustawy", "Wynagrodzenie z tytułu umowy o pomocy przy zbiorach");
            _field_p_99.AppendWizardMobile("Przychody o których mowa w art. 20 ust.1 ustawy", "Opis pola 1");
            _field_p_100.AppendWizardMobile("Przychody o których mowa w art. 20 ust.1 ustawy", "Przychód (pole 100)");
            _field_p_101.AppendWizardMobile("Przychody o których mowa w art. 20 ust.1 ustawy", "Opis pola 2");
            _field_p_102.AppendWizardMobile("Przychody o których mowa w art. 20 ust.1 ustawy", "Przychód (pole 102)");
            _field_p_103.AppendWizardMobile("Przychody o których mowa w art. 20 ust.1 ustawy", "Opis pola 3");
            _field_p_104.AppendWizardMobile("Przychody o których mowa w art. 20 ust.1 ustawy", "Przychód (pole 104)");
            _field_p_105.AppendWizardMobile("Przychody o których mowa w art. 20 ust.1 ustawy", "Przychód ");
            _field_p_106.AppendWizardMobile("Informacja o przychodach zwolnionych", "Stypendium art. 21 ust. 1 pkt 40b ustawy");
            _field_p_107.AppendWizardMobile("Informacja o przychodach zwolnionych", "Przychody z zagranicy - art. 21 ust. 1 pkt 74 ");
            _field_p_108.AppendWizardMobile("Informacja o przychodach zwolnionych", "Bezzwrotna pomoc zagraniczna art. 21 ust. 1 pkt 46 ustawy");
            // P_109 gives a total and P_110 to P_113 give the parts, under one section title.
            // Nothing in this method ties the total to the parts.
            _field_p_109.AppendWizardMobile("Przychody objęte ulgą dla młodych (art. 21 ust. 1 pkt 148)", "Przychody razem");
            _field_p_110.AppendWizardMobile("Przychody objęte ulgą dla młodych (art. 21 ust. 1 pkt 148)", "Umowa o pracę");
            _field_p_111.AppendWizardMobile("Przychody objęte ulgą dla młodych (art. 21 ust. 1 pkt 148)", "Umowa zlecenie");
            _field_p_112.AppendWizardMobile("Przychody objęte ulgą dla młodych (art. 21 ust. 1 pkt 148)", "Praktyki");
            _field_p_113.AppendWizardMobile("Przychody objęte ulgą dla młodych (art. 21 ust. 1 pkt 148)", "Zasiłki macierzyńskie");
            // Same layout as the previous section: P_114 is the total and P_115 to P_117 are the
            // parts.
            _field_p_114.AppendWizardMobile("Przychody zwolnione z PIT (ulga na powrót / rodzina 4+ / pracujący emeryt)", "Przychody razem");
            _field_p_115.AppendWizardMobile("Przychody zwolnione z PIT (ulga na powrót / rodzina 4+ / pracujący emeryt)", "Umowa o pracę");
            _field_p_116.AppendWizardMobile("Przychody zwolnione z PIT (ulga na powrót / rodzina 4+ / pracujący emeryt)", "Umowa zlecenie");
            _field_p_117.AppendWizardMobile("Przychody zwolnione z PIT (ulga na powrót / rodzina 4+ / pracujący emeryt)", "Zasiłki macierzyńskie");
            // P_118 to P_120 are boolean flags. Serialize writes each one as an empty element only
            // when it is true.
            _field_p_118.AppendWizardMobile("Rodzaj zwolnienia podatkowego", "Ulga na powrót");
            _field_p_119.AppendWizardMobile("Rodzaj zwolnienia podatkowego", "Ulga dla rodzin 4+");
            _field_p_120.AppendWizardMobile("Rodzaj zwolnienia podatkowego", "Ulga dla osób w wieku emerytalnym");
            // This call targets _field_p_121_informacja rather than a _field_p_121 descriptor. The
            // matching _p_121 value is the one element Serialize writes without any emptiness
            // check.
            _field_p_121_informacja.AppendWizardMobile("PIT-R", "Do niniejszej informacji dołączono PIT-R");
            _field_p_122.AppendWizardMobile("Składka zdrowotna", "Składka zdrowotna");
            _field_p_123.AppendWizardMobile("Składki członkowskie", "Składki członkowskie");
        }

        /// <summary>
        /// Writes one PIT_11 element and nothing around it, so the caller supplies a writer
        /// positioned where an element may start and handles any document start or flush. The order
        /// is fixed: start tag, all attributes, then child elements in numeric order, then the
        /// closing tag.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter writer)
        {
            // Every attribute below must be written before the first child element. XmlWriter
            // rejects an attribute once element content has begun, so moving an element write
            // above an attribute write would break serialization.
            writer.WriteStartElement("PIT_11");

            // The Melsarel* attributes are written unconditionally, unlike most child elements, so
            // they appear even when their values are empty. They read the P_* properties, while
            // the elements below mostly read the backing fields.
            writer.WriteAttributeString("MelsarelUrzadSkarbowy", P_6);
            // NIP and PESEL get separate attributes from separate properties, while the P_12
            // element below carries the single _p_12 value.
            writer.WriteAttributeString("MelsarelNIP", P_12_NIP);
            writer.WriteAttributeString("MelsarelPESEL", P_12_PESEL);
            writer.WriteAttributeString("MelsarelNazwisko", P_16);
            writer.WriteAttributeString("MelsarelImie", P_17);
            // The date is formatted through FieldType.Date_dd_mm_yyyy, so the attribute carries the same date
            // form as the P_18 element written later.
            writer.WriteAttributeString("MelsarelDataUrodzenia", P_18.ToString(FieldType.Date_dd_mm_yyyy));
            writer.WriteAttributeString("MelsarelKraj", P_19);
            writer.WriteAttributeString("MelsarelWojewodztwo", P_20);
            writer.WriteAttributeString("MelsarelPowiat", P_21);
            writer.WriteAttributeString("MelsarelGmina", P_22);
            writer.WriteAttributeString("MelsarelUlica", P_23);
            writer.WriteAttributeString("MelsarelNrDomu", P_24);
            writer.WriteAttributeString("MelsarelNrLokalu", P_25);
            writer.WriteAttributeString("MelsarelMiejscowosc", P_26);
            // P_26_poczta appears only as this attribute; no child element below writes it.
            writer.WriteAttributeString("MelsarelPoczta", P_26_poczta);
            writer.WriteAttributeString("MelsarelKodPocztowy", P_27);
            // P_Przychod is formatted with FieldType.Currency and, like P_26_poczta, is written
            // only as an attribute.
            writer.WriteAttributeString("MelsarelPrzychod", P_Przychod.ToString(FieldType.Currency));
            // Rok is always written with an empty value. The year itself reaches the XML only
            // through the P_4 and P_Rok elements.
            writer.WriteAttributeString("Rok", "");

            // Rodzaj is written whatever value P_rodzaj holds, whereas the P_rodzaj element at the
            // end is skipped when _p_rodzaj is Rodzaj.None. So this attribute can be present while
            // that element is absent.
            writer.WriteAttributeString("Rodzaj", P_rodzaj.ToString());
            // Plain string fields follow one rule: the element is written only when the string is
            // neither null nor empty. An absent element therefore means empty, and the text is
            // emitted exactly as stored, with no formatting.
            if (!string.IsNullOrEmpty(_p_1))
            {
                writer.WriteElementString("P_1", _p_1);
            }
            if (!string.IsNullOrEmpty(_p_2))
            {
                writer.WriteElementString("P_2", _p_2);
            }
            // For P_3 the _user variant of the field is written under the name P_3. The element
            // names never carry the "_user" suffix.
            if (!string.IsNullOrEmpty(_p_3_user))
            {
                writer.WriteElementString("P_3", _p_3_user);
            }
            // Typed fields such as _p_4 expose hasValue and text. The element is written when
            // either a value is held or raw text is present, and the output always goes through
            // ToString with the given format rather than the raw text.
            if (_p_4.hasValue || !string.IsNullOrEmpty(_p_4.text))
            {
                writer.WriteElementString("P_4", _p_4.ToString(FieldType.Date_yyyy));
            }
            if (!string.IsNullOrEmpty(_p_5_user))
            {
                writer.WriteElementString("P_5", _p_5_user);
            }
            if (!string.IsNullOrEmpty(_p_6))
            {
                writer.WriteElementString("P_6", _p_6);
            }
            if (!string.IsNullOrEmpty(_p_7))
            {
                writer.WriteElementString("P_7", _p_7);
            }
            if (!string.IsNullOrEmpty(_p_8))
            {
                writer.WriteElementString("P_8", _p_8);
            }
            if (!string.IsNullOrEmpty(_p_9))
            {
                writer.WriteElementString("P_9", _p_9);
            }
            if (!string.IsNullOrEmpty(_p_10))
            {
                writer.WriteElementString("P_10", _p_10);
            }
            if (!string.IsNullOrEmpty(_p_11))
            {
                writer.WriteElementString("P_11", _p_11);
            }
            if (!string.IsNullOrEmpty(_p_12))
            {
                writer.WriteElementString("P_12", _p_12);
            }
            if (!string.IsNullOrEmpty(_p_13))
            {
                writer.WriteElementString("P_13", _p_13);
            }
            if (!string.IsNullOrEmpty(_p_14))
            {
                writer.WriteElementString("P_14", _p_14);
            }
            if (!string.IsNullOrEmpty(_p_15))
            {
                writer.WriteElementString("P_15", _p_15);
            }
            if (!string.IsNullOrEmpty(_p_16))
            {
                writer.WriteElementString("P_16", _p_16);
            }
            if (!string.IsNullOrEmpty(_p_17))
            {
                writer.WriteElementString("P_17", _p_17);
            }
            // The P_18 element uses the same FieldType.Date_dd_mm_yyyy format as the birth-date
            // attribute written earlier, so the two carry the date in the same form.
            if (_p_18.hasValue || !string.IsNullOrEmpty(_p_18.text))
            {
                writer.WriteElementString("P_18", _p_18.ToString(FieldType.Date_dd_mm_yyyy));
            }
            if (!string.IsNullOrEmpty(_p_19))
            {
                writer.WriteElementString("P_19", _p_19);
            }
            if (!string.IsNullOrEmpty(_p_20))
            {
                writer.WriteElementString("P_20", _p_20);
            }
            if (!string.IsNullOrEmpty(_p_21))
            {
                writer.WriteElementString("P_21", _p_21);
            }
            if (!string.IsNullOrEmpty(_p_22))
            {
                writer.WriteElementString("P_22", _p_22);
            }
            if (!string.IsNullOrEmpty(_p_23))
            {
                writer.WriteElementString("P_23", _p_23);
            }
            if (!string.IsNullOrEmpty(_p_24))
            {
                writer.WriteElementString("P_24", _p_24);
            }
            if (!string.IsNullOrEmpty(_p_25))
            {
                writer.WriteElementString("P_25", _p_25);
            }
            if (!string.IsNullOrEmpty(_p_26))
            {
                writer.WriteElementString("P_26", _p_26);
            }
            if (!string.IsNullOrEmpty(_p_27))
            {
                writer.WriteElementString("P_27", _p_27);
            }
            // P_28 is written from the plain _p_28 field. From P_29 onward the amount fields
            // switch to their _user variants.
            if (!string.IsNullOrEmpty(_p_28))
            {
                writer.WriteElementString("P_28", _p_28);
            }
            // P_29 to P_49 are written from _user strings exactly as entered. No currency
            // formatting is applied, unlike P_50 to P_52.
            if (!string.IsNullOrEmpty(_p_29_user))
            {
                writer.WriteElementString("P_29", _p_29_user);
            }
            if (!string.IsNullOrEmpty(_p_30_user))
            {
                writer.WriteElementString("P_30", _p_30_user);
            }
            if (!string.IsNullOrEmpty(_p_31_user))
            {
                writer.WriteElementString("P_31", _p_31_user);
            }
            if (!string.IsNullOrEmpty(_p_32_user))
            {
                writer.WriteElementString("P_32", _p_32_user);
            }
            if (!string.IsNullOrEmpty(_p_33_user))
            {
                writer.WriteElementString("P_33", _p_33_user);
            }
            if (!string.IsNullOrEmpty(_p_34_user))
            {
                writer.WriteElementString("P_34", _p_34_user);
            }
            if (!string.IsNullOrEmpty(_p_35_user))
            {
                writer.WriteElementString("P_35", _p_35_user);
            }
            if (!string.IsNullOrEmpty(_p_36_user))
            {
                writer.WriteElementString("P_36", _p_36_user);
            }
            if (!string.IsNullOrEmpty(_p_37_user))
            {
                writer.WriteElementString("P_37", _p_37_user);
            }
            if (!string.IsNullOrEmpty(_p_38_user))
            {
                writer.WriteElementString("P_38", _p_38_user);
            }
            if (!string.IsNullOrEmpty(_p_39_user))
            {
                writer.WriteElementString("P_39", _p_39_user);
            }
            if (!string.IsNullOrEmpty(_p_40_user))
            {
                writer.WriteElementString("P_40", _p_40_user);
            }
            if (!string.IsNullOrEmpty(_p_41_user))
            {
                writer.WriteElementString("P_41", _p_41_user);
            }
            if (!string.IsNullOrEmpty(_p_42_user))
            {
                writer.WriteElementString("P_42", _p_42_user);
            }
            if (!string.IsNullOrEmpty(_p_43_user))
            {
                writer.WriteElementString("P_43", _p_43_user);
            }
            if (!string.IsNullOrEmpty(_p_44_user))
            {
                writer.WriteElementString("P_44", _p_44_user);
            }
            if (!string.IsNullOrEmpty(_p_45_user))
            {
                writer.WriteElementString("P_45", _p_45_user);
            }
            if (!string.IsNullOrEmpty(_p_46_user))
            {
                writer.WriteElementString("P_46", _p_46_user);
            }
            if (!string.IsNullOrEmpty(_p_47_user))
            {
                writer.WriteElementString("P_47", _p_47_user);
            }
            if (!string.IsNullOrEmpty(_p_48_user))
            {
                writer.WriteElementString("P_48", _p_48_user);
            }
            if (!string.IsNullOrEmpty(_p_49_user))
            {
                writer.WriteElementString("P_49", _p_49_user);
            }
            // P_50 to P_53 read the P_* properties instead of the backing fields and are the only
            // numbered amounts here that get a FieldType format. This matches the separate
            // four-descriptor block registered in ApplyMobileConstraints.
            if (P_50.hasValue || !string.IsNullOrEmpty(P_50.text))
            {
                writer.WriteElementString("P_50", P_50.ToString(FieldType.Currency));
            }
            if (P_51.hasValue || !string.IsNullOrEmpty(P_51.text))
            {
                writer.WriteElementString("P_51", P_51.ToString(FieldType.Currency));
            }
            if (P_52.hasValue || !string.IsNullOrEmpty(P_52.text))
            {
                writer.WriteElementString("P_52", P_52.ToString(FieldType.Currency));
            }
            // This box is formatted with FieldType.Integer, while P_50 to P_52 use
            // FieldType.Currency.
            if (P_53.hasValue || !string.IsNullOrEmpty(P_53.text))
            {
                writer.WriteElementString("P_53", P_53.ToString(FieldType.Integer));
            }
            // From P_54 the raw _user strings resume, with the same null-or-empty rule as P_29 to
            // P_49.
            if (!string.IsNullOrEmpty(_p_54_user))
            {
                writer.WriteElementString("P_54", _p_54_user);
            }
            if (!string.IsNullOrEmpty(_p_55_user))
            {
                writer.WriteElementString("P_55", _p_55_user);
            }
            if (!string.IsNullOrEmpty(_p_56_user))
            {
                writer.WriteElementString("P_56", _p_56_user);
            }
            if (!string.IsNullOrEmpty(_p_57_user))
            {
                writer.WriteElementString("P_57", _p_57_user);
            }
            if (!string.IsNullOrEmpty(_p_58_user))
            {
                writer.WriteElementString("P_58", _p_58_user);
            }
            if (!string.IsNullOrEmpty(_p_59_user))
            {
                writer.WriteElementString("P_59", _p_59_user);
            }
            if (!string.IsNullOrEmpty(_p_60_user))
            {
                writer.WriteElementString("P_60", _p_60_user);
            }
            if (!string.IsNullOrEmpty(_p_61_user))
            {
                writer.WriteElementString("P_61", _p_61_user);
            }
            if (!string.IsNullOrEmpty(_p_62_user))
            {
                writer.WriteElementString("P_62", _p_62_user);
            }
            if (!string.IsNullOrEmpty(_p_63_user))
            {
                writer.WriteElementString("P_63", _p_63_user);
            }
            if (!string.IsNullOrEmpty(_p_64_user))
            {
                writer.WriteElementString("P_64", _p_64_user);
            }
            if (!string.IsNullOrEmpty(_p_65_user))
            {
                writer.WriteElementString("P_65", _p_65_user);
            }
            if (!string.IsNullOrEmpty(_p_66_user))
            {
                writer.WriteElementString("P_66", _p_66_user);
            }
            if (!string.IsNullOrEmpty(_p_67_user))
            {
                writer.WriteElementString("P_67", _p_67_user);
            }
            if (!string.IsNullOrEmpty(_p_68_user))
            {
                writer.WriteElementString("P_68", _p_68_user);
            }
            if (!string.IsNullOrEmpty(_p_69_user))
            {
                writer.WriteElementString("P_69", _p_69_user);
            }
            if (!string.IsNullOrEmpty(_p_70_user))
            {
                writer.WriteElementString("P_70", _p_70_user);
            }
            if (!string.IsNullOrEmpty(_p_71_user))
            {
                writer.WriteElementString("P_71", _p_71_user);
            }
            if (!string.IsNullOrEmpty(_p_72_user))
            {
                writer.WriteElementString("P_72", _p_72_user);
            }
            if (!string.IsNullOrEmpty(_p_73_user))
            {
                writer.WriteElementString("P_73", _p_73_user);
            }
            if (!string.IsNullOrEmpty(_p_74_user))
            {
                writer.WriteElementString("P_74", _p_74_user);
            }
            if (!string.IsNullOrEmpty(_p_75_user))
            {
                writer.WriteElementString("P_75", _p_75_user);
            }
            if (!string.IsNullOrEmpty(_p_76_user))
            {
                writer.WriteElementString("P_76", _p_76_user);
            }
            if (!string.IsNullOrEmpty(_p_77_user))
            {
                writer.WriteElementString("P_77", _p_77_user);
            }
            if (!string.IsNullOrEmpty(_p_78_user))
            {
                writer.WriteElementString("P_78", _p_78_user);
            }
            if (!string.IsNullOrEmpty(_p_79_user))
            {
                writer.WriteElementString("P_79", _p_79_user);
            }
            if (!string.IsNullOrEmpty(_p_80_user))
            {
                writer.WriteElementString("P_80", _p_80_user);
            }
            if (!string.IsNullOrEmpty(_p_81_user))
            {
                writer.WriteElementString("P_81", _p_81_user);
            }
            if (!string.IsNullOrEmpty(_p_82_user))
            {
                writer.WriteElementString("P_82", _p_82_user);
            }
            if (!string.IsNullOrEmpty(_p_83_user))
            {
                writer.WriteElementString("P_83", _p_83_user);
            }
            if (!string.IsNullOrEmpty(_p_84_user))
            {
                writer.WriteElementString("P_84", _p_84_user);
            }
            if (!string.IsNullOrEmpty(_p_85_user))
            {
                writer.WriteElementString("P_85", _p_85_user);
            }
            if (!string.IsNullOrEmpty(_p_86_user))
            {
                writer.WriteElementString("P_86", _p_86_user);
            }
            if (!string.IsNullOrEmpty(_p_87_user))
            {
                writer.WriteElementString("P_87", _p_87_user);
            }
            if (!string.IsNullOrEmpty(_p_88_user))
            {
                writer.WriteElementString("P_88", _p_88_user);
            }
            if (!string.IsNullOrEmpty(_p_89_user))
            {
                writer.WriteElementString("P_89", _p_89_user);
            }
            if (!string.IsNullOrEmpty(_p_90_user))
            {
                writer.WriteElementString("P_90", _p_90_user);
            }
            if (!string.IsNullOrEmpty(_p_91_user))
            {
                writer.WriteElementString("P_91", _p_91_user);
            }
            if (!string.IsNullOrEmpty(_p_92_user))
            {
                writer.WriteElementString("P_92", _p_92_user);
            }
            if (!string.IsNullOrEmpty(_p_93_user))
            {
                writer.WriteElementString("P_93", _p_93_user);
            }
            if (!string.IsNullOrEmpty(_p_94_user))
            {
                writer.WriteElementString("P_94", _p_94_user);
            }
            if (!string.IsNullOrEmpty(_p_95_user))
            {
                writer.WriteElementString("P_95", _p_95_user);
            }
            if (!string.IsNullOrEmpty(_p_96_user))
            {
                writer.WriteElementString("P_96", _p_96_user);
            }
            if (!string.IsNullOrEmpty(_p_97_user))
            {
                writer.WriteElementString("P_97", _p_97_user);
            }
            if (!string.IsNullOrEmpty(_p_98_user))
            {
                writer.WriteElementString("P_98", _p_98_user);
            }
            // P_99, P_101 and P_103 are description fields and are written from plain _p_ fields.
            // The amounts between them (P_100, P_102, P_104) come from _user fields.
            if (!string.IsNullOrEmpty(_p_99))
            {
                writer.WriteElementString("P_99", _p_99);
            }
            if (!string.IsNullOrEmpty(_p_100_user))
            {
                writer.WriteElementString("P_100", _p_100_user);
            }
            if (!string.IsNullOrEmpty(_p_101))
            {
                writer.WriteElementString("P_101", _p_101);
            }
            if (!string.IsNullOrEmpty(_p_102_user))
            {
                writer.WriteElementString("P_102", _p_102_user);
            }
            if (!string.IsNullOrEmpty(_p_103))
            {
                writer.WriteElementString("P_103", _p_103);
            }
            if (!string.IsNullOrEmpty(_p_104_user))
            {
                writer.WriteElementString("P_104", _p_104_user);
            }
            // P_105 to P_117 return to the _user pattern. Totals such as P_109 and P_114 are
            // written as stored, not computed from their parts here.
            if (!string.IsNullOrEmpty(_p_105_user))
            {
                writer.WriteElementString("P_105", _p_105_user);
            }
            if (!string.IsNullOrEmpty(_p_106_user))
            {
                writer.WriteElementString("P_106", _p_106_user);
            }
            if (!string.IsNullOrEmpty(_p_107_user))
            {
                writer.WriteElementString("P_107", _p_107_user);
            }
            if (!string.IsNullOrEmpty(_p_108_user))
            {
                writer.WriteElementString("P_108", _p_108_user);
            }
            if (!string.IsNullOrEmpty(_p_109_user))
            {
                writer.WriteElementString("P_109", _p_109_user);
            }
            if (!string.IsNullOrEmpty(_p_110_user))
            {
                writer.WriteElementString("P_110", _p_110_user);
            }
            if (!string.IsNullOrEmpty(_p_111_user))
            {
                writer.WriteElementString("P_111", _p_111_user);
            }
            if (!string.IsNullOrEmpty(_p_112_user))
            {
                writer.WriteElementString("P_112", _p_112_user);
            }
            if (!string.IsNullOrEmpty(_p_113_user))
            {
                writer.WriteElementString("P_113", _p_113_user);
            }
            if (!string.IsNullOrEmpty(_p_114_user))
            {
                writer.WriteElementString("P_114", _p_114_user);
            }
            if (!string.IsNullOrEmpty(_p_115_user))
            {
                writer.WriteElementString("P_115", _p_115_user);
            }
            if (!string.IsNullOrEmpty(_p_116_user))
            {
                writer.WriteElementString("P_116", _p_116_user);
            }
            if (!string.IsNullOrEmpty(_p_117_user))
            {
                writer.WriteElementString("P_117", _p_117_user);
            }
            // Boolean flags are encoded by presence alone. When true, the element is written
            // empty; when false, it is left out, with no "false" value written.
            if (_p_118)
            {
                // A start followed at once by an end produces an empty element with no text. It
                // closes at once, so later elements stay siblings, not children.
                writer.WriteStartElement("P_118");
                writer.WriteEndElement();
            }
            if (_p_119)
            {
                writer.WriteStartElement("P_119");
                writer.WriteEndElement();
            }
            if (_p_120)
            {
                writer.WriteStartElement("P_120");
                writer.WriteEndElement();
            }
            // P_121 is the only numbered element written without a check, so it appears on every
            // serialization, holding whatever _p_121.ToString() returns.
            writer.WriteElementString("P_121", _p_121.ToString());
            // P_122 and P_123 go back to the conditional _user pattern.
            if (!string.IsNullOrEmpty(_p_122_user))
            {
                writer.WriteElementString("P_122", _p_122_user);
            }
            if (!string.IsNullOrEmpty(_p_123_user))
            {
                writer.WriteElementString("P_123", _p_123_user);
            }
            // P_124 and P_125 are written from plain fields and have no descriptor registered in
            // ApplyMobileConstraints.
            if (!string.IsNullOrEmpty(_p_124))
            {
                writer.WriteElementString("P_124", _p_124);
            }
            if (!string.IsNullOrEmpty(_p_125))
            {
                writer.WriteElementString("P_125", _p_125);
            }
            // P_Rok uses the same presence test and Date_yyyy format as P_4. It is written after
            // all numbered elements, so a reader that expects numeric order sees it last.
            if (_p_Rok.hasValue || !string.IsNullOrEmpty(_p_Rok.text))
            {
                writer.WriteElementString("P_Rok", _p_Rok.ToString(FieldType.Date_yyyy));
            }
            // Enum fields are skipped when they hold None. Otherwise the element text is the enum
            // member's name from ToString.
            if (_p_ZrodloDanych != Common.Forms.ZrodloDanych.None)
            {
                writer.WriteElementString("P_ZrodloDanych", _p_ZrodloDanych.ToString());
            }
            // Same rule as P_ZrodloDanych. The Rodzaj attribute near the top was already written
            // regardless of this check.
            if (_p_rodzaj != Common.Forms.Rodzaj.None)
            {
                writer.WriteElementString("P_rodzaj", _p_rodzaj.ToString());
            }
            // This closes the PIT_11 element opened at the top. The empty P_118 to P_120 elements
            // were closed where they were written, so this end call matches only the root start.
            writer.WriteEndElement();
        }
    }
}
