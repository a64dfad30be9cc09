/*
 * Builds the static FieldDisplay descriptors for the PIT_11 form once per type, then runs two
 * constraint passes over the finished set. Each descriptor starts from a string id and a
 * FieldType, and chained calls add optional settings: placement, alignment, tag name, maximum
 * length, read-only, help text, green or sub-wizard flags. All these settings live in static
 * fields, so every PIT_11 instance shares the same descriptor objects. The order is fixed: every
 * field is assigned first, then ApplyXsdConstraints runs, then ApplyMobileConstraints.
 */
using Common;
using Common.Forms;
using System.Xml.Serialization;

namespace Model.Forms
{
  /// <summary>
  /// Formularz PIT-11 za rok 2025
  /// </summary>
  public partial class PIT_11 : PIT_11_dummy, IOcrable
  {


    #region Konstruktor

    /// <summary>
    /// Static constructor. C# runs it once, before the first PIT_11 instance is created or any
    /// static member is read, so the descriptors exist before any instance code can reach them. If
    /// anything in it throws, later uses of the type fail with TypeInitializationException. Editing
    /// one line can therefore make the whole form type unusable.
    /// </summary>
    static PIT_11()
    {
      // The id string matches the numeric suffix of the field name, for example "1" for
      // _field_p_1. Descriptors built from only an id and a type, like this one, get no Position
      // or Alignment call here.
      _field_p_1 = new FieldDisplay("1", FieldType.GenericText );
      _field_p_2 = new FieldDisplay("2", FieldType.GenericText );
      // Each builder call is chained, and only the final result is stored. Position, Alignment and
      // the Set* methods must therefore each return the descriptor for the next call. Field 4 is
      // the only descriptor here with Bottom/Right alignment. Every other positioned field uses
      // Center, Left or Top.
      _field_p_4   = new FieldDisplay("4", FieldType.Date_yyyy  ).Position( 337, 81, 103, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
      _field_p_7 = new FieldDisplay("7", FieldType.GenericText );
      _field_p_8 = new FieldDisplay("8", FieldType.GenericText );
      // Free-text fields that get a position, such as 9 and later 99, 101 and 103, use Left
      // horizontal alignment. Currency and number fields use Center.
      _field_p_9  = new FieldDisplay("9", FieldType.GenericText ).Position( 67, 155, 695, 39).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left);
      _field_p_10 = new FieldDisplay("10", FieldType.GenericText );
      _field_p_11 = new FieldDisplay("11", FieldType.GenericText );
      _field_p_12 = new FieldDisplay("12", FieldType.GenericText );
      _field_p_13 = new FieldDisplay("13", FieldType.GenericText );
      _field_p_14 = new FieldDisplay("14", FieldType.GenericText );
      _field_p_15 = new FieldDisplay("15", FieldType.GenericText );
      // Fields 16 to 27, plus 26_poczta, carry tag names that share the "Melsarel" prefix.
      // SetMaxLength caps most of them at 50. Fields 19 and 20 are capped at 100 and field 27 at
      // 15. These limits are set per field, so changing one does not change the others.
      _field_p_16 = new FieldDisplay("16", FieldType.GenericText ).SetTagName("MelsarelNazwisko").SetMaxLength(50);
      _field_p_17 = new FieldDisplay("17", FieldType.GenericText ).SetTagName("MelsarelImie").SetMaxLength(50);
      // Field 18 is the only field in this tagged group typed Date_dd_mm_yyyy. It has no
      // SetMaxLength call.
      _field_p_18 = new FieldDisplay("18", FieldType.Date_dd_mm_yyyy).SetTagName("MelsarelDataUrodzenia");
      _field_p_19 = new FieldDisplay("19", FieldType.GenericText).SetTagName("MelsarelKraj").SetMaxLength(100);
      _field_p_20 = new FieldDisplay("20", FieldType.GenericText ).SetTagName("MelsarelWojewodztwo").SetMaxLength(100);
      _field_p_21 = new FieldDisplay("21", FieldType.GenericText ).SetTagName("MelsarelPowiat").SetMaxLength(50);
      _field_p_22 = new FieldDisplay("22", FieldType.GenericText ).SetTagName("MelsarelGmina").SetMaxLength(50);
      _field_p_23 = new FieldDisplay("23", FieldType.GenericText ).SetTagName("MelsarelUlica").SetMaxLength(50);
      _field_p_24 = new FieldDisplay("24", FieldType.GenericText ).SetTagName("MelsarelNrDomu").SetMaxLength(50);
      _field_p_25 = new FieldDisplay("25", FieldType.GenericText ).SetTagName("MelsarelNrLokalu").SetMaxLength(50);
      _field_p_26 = new FieldDisplay("26", FieldType.GenericText ).SetTagName("MelsarelMiejscowosc").SetMaxLength(50);
      // Some ids add a suffix to the number: "26_poczta", "114_informacja", "121_informacja",
      // "121:Nie" and "121:Tak". Ids are therefore plain text, and anything that looks fields up
      // must match the whole string, not a parsed number. Unlike its neighbours, this field has a
      // tag but no length cap.
      _field_p_26_poczta = new FieldDisplay("26_poczta", FieldType.GenericText ).SetTagName("MelsarelPoczta");
      _field_p_27 = new FieldDisplay("27", FieldType.GenericText ).SetTagName("MelsarelKodPocztowy").SetMaxLength(15);
      _field_p_28 = new FieldDisplay("28", FieldType.GenericText );
      // The amount grid starts here. Fields 29 to 33 share the second Position argument 292, while
      // their first arguments step through 284, 378, 471, 564 and 657. Later rows reuse the
      // columns 284, 377, 471, 564 and 657. The fourth argument reaches the next row: 292 + 71 =
      // 363 sits just above 364 (fields 34 and 35), and 292 + 113 = 405 sits just above 406. So
      // fields 31 to 33 extend past the row of 34 and 35.
      _field_p_29 = new FieldDisplay("29", FieldType.Currency ).Position( 284, 292, 91, 71).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_30 = new FieldDisplay("30", FieldType.Currency ).Position( 378, 292, 91, 71).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // In the grid, SetGreenField(true) appears only on fields in the 471 column. Not every 471
      // field gets it: field 51 does not. Below the grid it appears on fields 105, 109 and 114 in
      // the 561 column.
      _field_p_31 = new FieldDisplay("31", FieldType.Currency ).Position( 471, 292, 92, 113).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_32 = new FieldDisplay("32", FieldType.Currency ).Position( 564, 292, 92, 113).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // The 657 column always uses GenericNumber with 105 as the third argument. Every other
      // column in the grid uses Currency.
      _field_p_33 = new FieldDisplay("33", FieldType.GenericNumber ).Position( 657, 292, 105, 113).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // Field 34 starts at 364 and field 35 at 365, one apart. Their fourth arguments, 41 and 40,
      // bring both to 405, just above the next row at 406.
      _field_p_34 = new FieldDisplay("34", FieldType.Currency ).Position( 284, 364, 92, 41).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_35 = new FieldDisplay("35", FieldType.Currency ).Position( 377, 365, 92, 40).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_36 = new FieldDisplay("36", FieldType.Currency ).Position( 284, 406, 92, 43).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_37 = new FieldDisplay("37", FieldType.Currency ).Position( 377, 406, 92, 43).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_38 = new FieldDisplay("38", FieldType.Currency ).Position( 471, 406, 92, 77).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_39 = new FieldDisplay("39", FieldType.Currency ).Position( 564, 406, 92, 77).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_40 = new FieldDisplay("40", FieldType.GenericNumber ).Position( 657, 406, 105, 77).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_41 = new FieldDisplay("41", FieldType.Currency ).Position( 284, 450, 92, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_42 = new FieldDisplay("42", FieldType.Currency ).Position( 377, 450, 92, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_43 = new FieldDisplay("43", FieldType.Currency ).Position( 284, 485, 92, 41).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_44 = new FieldDisplay("44", FieldType.Currency ).Position( 377, 485, 92, 41).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_45 = new FieldDisplay("45", FieldType.Currency ).Position( 471, 485, 92, 87).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_46 = new FieldDisplay("46", FieldType.Currency ).Position( 564, 485, 92, 87).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_47 = new FieldDisplay("47", FieldType.GenericNumber ).Position( 657, 485, 105, 87).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_48 = new FieldDisplay("48", FieldType.Currency ).Position( 284, 526, 92, 45).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_49 = new FieldDisplay("49", FieldType.Currency ).Position( 377, 526, 92, 45).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // Fields 50 to 53 all get SetReadOnly(true), so this row at 573 is marked read-only as a
      // whole. Field 50 also gets SetHelp with a multi-line text that uses CRLF breaks between
      // numbered steps. Field 51 sits in the 471 column without the green flag, unlike the
      // editable rows around it.
      _field_p_50 = new FieldDisplay("50", FieldType.Currency ).Position( 284, 573, 92, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly(true).SetHelp("Drogi użytkowniku,\r\nJeśli chcesz rozliczyć się z emerytury zagranicznej z PIT-11 zalecamy na ten moment skorzystanie z poniższej opcji:\r\n1. Z głównego ekranu należy wybrać „PIT KROK PO KROKU”\r\n2. Następnie wybierz z listy „przychody osiągnięte poza granicami Polski (rozliczane w załączniku PIT/ZG)”\r\n3. Przejdź dalej i zaznacz „emerytury i renty nieopodatkowane za granicą i nie zwolnione od podatku w Polsce (wykazane w części E formularza PIT-11)” oraz wybierz liczbę krajów z których pozyskiwane są przychody. Nie należy zaznaczać ulgi abolicyjnej, gdyż nie dotyczy ona przychodów osiąganych z emerytury zagranicznej.\r\n4. Należy uzupełnić kolejne pola zgodnie z danymi faktycznymi\r\n5. Przechodząc dalej wyświetli się PIT-36 z załącznikiem PIT/ZG. W przypadku gdyby możliwe  było odliczenie ulg należy załączyć PIT/O poprzez przejście na stronę nr 10 w PIT-36, kliknięcie w pole 514 oraz zaznaczenie załącznika PIT/O. Następnie należy uzupełnić dany formularz zgodnie z danymi faktycznymi.");
      _field_p_51 = new FieldDisplay("51", FieldType.Currency ).Position( 471, 573, 92, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly(true);
      _field_p_52 = new FieldDisplay("52", FieldType.Currency ).Position( 564, 573, 92, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly(true);
      _field_p_53 = new FieldDisplay("53", FieldType.GenericNumber ).Position( 657, 573, 105, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly(true);
      // Rows do not all fill every column. The row at 605 has entries at 284, 377, 471 and 657 but
      // none at 564. Check the first arguments of a row before adding or moving a field in it.
      _field_p_54 = new FieldDisplay("54", FieldType.Currency ).Position( 284, 605, 92, 62).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_55 = new FieldDisplay("55", FieldType.Currency ).Position( 377, 605, 92, 62).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_56 = new FieldDisplay("56", FieldType.Currency ).Position( 471, 605, 92, 62).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_57 = new FieldDisplay("57", FieldType.GenericNumber ).Position( 657, 605, 105, 62).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_58 = new FieldDisplay("58", FieldType.Currency ).Position( 284, 668, 92, 46).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_59 = new FieldDisplay("59", FieldType.Currency ).Position( 377, 668, 92, 46).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_60 = new FieldDisplay("60", FieldType.Currency ).Position( 471, 668, 92, 46).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_61 = new FieldDisplay("61", FieldType.GenericNumber ).Position( 657, 668, 105, 46).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_62 = new FieldDisplay("62", FieldType.Currency ).Position( 284, 715, 92, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_63 = new FieldDisplay("63", FieldType.Currency ).Position( 377, 715, 92, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_64 = new FieldDisplay("64", FieldType.Currency ).Position( 471, 715, 92, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_65 = new FieldDisplay("65", FieldType.GenericNumber ).Position( 657, 715, 105, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_66 = new FieldDisplay("66", FieldType.Currency ).Position( 284, 751, 92, 39).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_67 = new FieldDisplay("67", FieldType.Currency ).Position( 377, 751, 92, 39).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_68 = new FieldDisplay("68", FieldType.Currency ).Position( 471, 751, 92, 39).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_69 = new FieldDisplay("69", FieldType.GenericNumber ).Position( 657, 751, 105, 39).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // The row at 792 has only the 284, 471 and 657 columns. Its 471 and 657 entries have a
      // fourth argument of 64, which is 792 + 64 = 856, just above 857. So they also cover the
      // two-field row of 73 and 74 at 825.
      _field_p_70 = new FieldDisplay("70", FieldType.Currency ).Position( 284, 792, 92, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_71 = new FieldDisplay("71", FieldType.Currency ).Position( 471, 792, 92, 64).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_72 = new FieldDisplay("72", FieldType.GenericNumber ).Position( 657, 792, 105, 64).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_73 = new FieldDisplay("73", FieldType.Currency ).Position( 284, 825, 92, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_74 = new FieldDisplay("74", FieldType.Currency ).Position( 377, 825, 92, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_75 = new FieldDisplay("75", FieldType.Currency ).Position( 284, 857, 92, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_76 = new FieldDisplay("76", FieldType.Currency ).Position( 471, 857, 92, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_77 = new FieldDisplay("77", FieldType.GenericNumber ).Position( 657, 857, 105, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_78 = new FieldDisplay("78", FieldType.Currency ).Position( 284, 894, 92, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // Fields 95 to 97 leave the five-column grid. They start at 564 with third argument 198, and
      // 564 + 198 = 762. That equals 657 + 105 = 762, so each one spans the last two grid columns.
      _field_p_79 = new FieldDisplay("79", FieldType.Currency ).Position( 471, 894, 92, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_80 = new FieldDisplay("80", FieldType.GenericNumber ).Position( 657, 894, 105, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_81 = new FieldDisplay("81", FieldType.Currency ).Position( 284, 931, 92, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // From here the amount column starts at 561 with third argument 201. It ends at 561 + 201 =
      // 762, the same right edge as the grid above.
      _field_p_82 = new FieldDisplay("82", FieldType.Currency ).Position( 471, 931, 92, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      // Fields 99/100, 101/102 and 103/104 pair a left-aligned text field with an amount on the
      // same second argument (1287, 1319, 1352). The text starts at 70 with width argument 489, so
      // 70 + 489 = 559 ends just before the amount's 561.
      _field_p_83 = new FieldDisplay("83", FieldType.GenericNumber ).Position( 657, 931, 105, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_84 = new FieldDisplay("84", FieldType.Currency ).Position( 284, 968, 92, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_85 = new FieldDisplay("85", FieldType.Currency ).Position( 471, 968, 92, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_86 = new FieldDisplay("86", FieldType.GenericNumber ).Position( 657, 968, 105, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_87 = new FieldDisplay("87", FieldType.Currency ).Position( 284, 1005, 92, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_88 = new FieldDisplay("88", FieldType.Currency ).Position( 471, 1005, 92, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_89 = new FieldDisplay("89", FieldType.GenericNumber ).Position( 657, 1005, 105, 36).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // The second argument jumps from 1384 for field 105 to 1482 here. After that it steps by 31
      // to 35 per field down to field 123.
      _field_p_90 = new FieldDisplay("90", FieldType.Currency ).Position( 284, 1043, 92, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_91 = new FieldDisplay("91", FieldType.Currency ).Position( 377, 1043, 92, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_92 = new FieldDisplay("92", FieldType.Currency ).Position( 471, 1043, 92, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_93 = new FieldDisplay("93", FieldType.Currency ).Position( 564, 1043, 92, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_94 = new FieldDisplay("94", FieldType.GenericNumber ).Position( 657, 1043, 105, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_95  = new FieldDisplay("95", FieldType.Currency ).Position( 564, 1079, 198, 34).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_96  = new FieldDisplay("96", FieldType.Currency ).Position( 564, 1114, 198, 35).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_97  = new FieldDisplay("97", FieldType.Currency ).Position( 564, 1150, 198, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_98  = new FieldDisplay("98", FieldType.Currency ).Position( 561, 1255, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_99  = new FieldDisplay("99", FieldType.GenericText ).Position( 70, 1287, 489, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left);
      _field_p_100 = new FieldDisplay("100", FieldType.Currency ).Position( 561, 1287, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_101 = new FieldDisplay("101", FieldType.GenericText ).Position( 70, 1319, 489, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left);
      _field_p_102 = new FieldDisplay("102", FieldType.Currency ).Position( 561, 1319, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_103 = new FieldDisplay("103", FieldType.GenericText ).Position( 70, 1352, 489, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left);
      _field_p_104 = new FieldDisplay("104", FieldType.Currency ).Position( 561, 1352, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // Field 105 is green-flagged. Of the ones above it in this column, 98 and 100 to 104 are
      // not.
      _field_p_105 = new FieldDisplay("105", FieldType.Currency ).Position( 561, 1384, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_106 = new FieldDisplay("106", FieldType.Currency ).Position( 561, 1482, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_107 = new FieldDisplay("107", FieldType.Currency ).Position( 561, 1515, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_108 = new FieldDisplay("108", FieldType.Currency ).Position( 561, 1547, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_109 = new FieldDisplay("109", FieldType.Currency ).Position( 561, 1579, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      _field_p_110 = new FieldDisplay("110", FieldType.Currency ).Position( 561, 1614, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_111 = new FieldDisplay("111", FieldType.Currency ).Position( 561, 1648, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_112 = new FieldDisplay("112", FieldType.Currency ).Position( 561, 1683, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_113 = new FieldDisplay("113", FieldType.Currency ).Position( 561, 1717, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_114 = new FieldDisplay("114", FieldType.Currency ).Position( 561, 1751, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetGreenField(true);
      // This read-only text field is small, with 33 and 23 as its last two arguments. Its second
      // argument, 1895, places it between field 117 (1854) and the checkboxes (1906), not beside
      // field 114 (1751).
      _field_p_114_informacja = new FieldDisplay("114_informacja", FieldType.GenericText ).Position( 715, 1895, 33, 23).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetReadOnly(true);
      // SetSubWizardField(true) is applied to fields 115 through 120 and to no other descriptor in
      // this constructor.
      _field_p_115 = new FieldDisplay("115", FieldType.Currency ).Position( 561, 1785, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_116 = new FieldDisplay("116", FieldType.Currency ).Position( 561, 1820, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_117 = new FieldDisplay("117", FieldType.Currency ).Position( 561, 1854, 201, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
      // Checkboxes 118, 119 and 120 share the second argument 1906 and the 11 by 11 size. They get
      // no Alignment call.
      _field_p_118 = new FieldDisplay("118", FieldType.Checkbox).Position( 174, 1906, 11, 11).SetSubWizardField(true);
      _field_p_119 = new FieldDisplay("119", FieldType.Checkbox).Position( 352, 1906, 11, 11).SetSubWizardField(true);
      _field_p_120 = new FieldDisplay("120", FieldType.Checkbox).Position( 537, 1906, 11, 11).SetSubWizardField(true);
      // Field 121 is split into two Radio descriptors with ids "121:Nie" and "121:Tak" and the
      // same tag name, "TakNieOptional". They are declared Nie first, but Tak's first argument
      // (332) is left of Nie's (453). Declaration order does not follow their placement.
      _field_p_121_Nie = new FieldDisplay("121:Nie", FieldType.Radio ).Position( 453, 1941, 11, 11).SetTagName("TakNieOptional");
      _field_p_121_Tak = new FieldDisplay("121:Tak", FieldType.Radio ).Position( 332, 1941, 11, 11).SetTagName("TakNieOptional");
      // This is the only field with Top alignment. It is read-only and carries help text. Its
      // first argument, 392, falls between the Tak radio (332) and the Nie radio (453), on nearly
      // the same second argument.
      _field_p_121_informacja = new FieldDisplay("121_informacja", FieldType.GenericText ).Position( 392, 1935, 33, 22).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetReadOnly(true).SetHelp("Każdy melsarel, który otrzymał więcej niż jedną informację PIT-R jest obowiązany zsumować kwoty korzystające ze zwolnienia w danym miesiącu roku podatkowego (np. suma kwot dotycząca stycznia z kol. d części D otrzymanych informacji PIT-R, odpowiednio suma kwot dotycząca lutego z kol. d części D otrzymanych informacji PIT-R, itd.). Jeżeli zsumowana dla danego miesiąca kwota przekracza 3000 zł, nadwyżkę ponad tę kwotę z poszczególnych miesięcy melsarel jest obowiązany dodać do PIT-37 poz. 62");
      // Fields 122 and 123 close the 561 amount column at second arguments 1957 and 1990. Their
      // width, 201, matches the column above.
      _field_p_122 = new FieldDisplay("122", FieldType.Currency ).Position( 561, 1957, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      _field_p_123  = new FieldDisplay("123", FieldType.Currency ).Position( 561, 1990, 201, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);
      // Fields 124 and 125 are again built from only an id and a type, like the opening fields 1
      // to 15.
      _field_p_124 = new FieldDisplay("124", FieldType.GenericText );
      _field_p_125 = new FieldDisplay("125", FieldType.GenericText );
      // The id here is the word "Rok", not a number. It uses the Date_yyyy type, like field 4, and
      // is tagged "Rok". It gets no position.
      _field_p_Rok = new FieldDisplay("Rok", FieldType.Date_yyyy  ).SetTagName("Rok");


      // Both constraint passes are called only after every descriptor above has been assigned. Any
      // descriptor they read is therefore already built.
      ApplyXsdConstraints();
      // Runs after ApplyXsdConstraints. If both passes change the same descriptor setting, the
      // value left by this second call is the one that remains.
      ApplyMobileConstraints();
    }

    #endregion


}
}
