/*
 * Builds one static FieldDisplay for every field of the PIT_O form. Each one gets a key string and
 * a FieldType, and fields drawn on a page also get a rectangle, an alignment, flags, an optional
 * length cap and optional Polish help text. Each entry is one fluent chain on a new FieldDisplay,
 * and its final return value goes into a static _field_p_ member, so every PIT_O instance reads
 * the same objects. The entries follow the form: header 1–10, amount grid 11–43, amounts 44–58,
 * eight D entries, then eight E rows. An exception from any call here surfaces as
 * TypeInitializationException and leaves PIT_O unusable for the rest of the process.
 */
using Common.Forms;

namespace Model.Forms;

public partial class PIT_O : PIT_O_dummy
{
    /// <summary>
    /// The static constructor builds each field's display once per type. Each entry's key string,
    /// type, placement, alignment, limits and help text are set here and nowhere else in this file.
    /// </summary>
    static PIT_O()
    {
        // Fields 1 and 2 sit side by side at the top. 29 + 371 ends at 400, where field 2 starts,
        // so widening one pushes into the other.
        _field_p_1 = new FieldDisplay("1", FieldType.GenericText).Position(29, 45, 371, 19)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetMaxLength(100);
        // The Html NIP and Pesel fields sit at y 33, just above field 1 at y 45, and share its
        // left area. Moving field 1 vertically should move them with it.
        _field_p_1_s_NIP = new FieldDisplay("1_s:NIP", FieldType.Checkbox).Position(41, 33, 112, 10)
            .SetSubWizardField();
        // The Pesel box starts at 161, eight units past the NIP box's right edge (41 + 112 = 153).
        // Both boxes are 10 tall, so from y 33 they end at 43, two units above field 1's top at
        // 45. Widening the NIP box by more than 8, or making either box taller than 12, makes it
        // overlap its neighbour or field 1.
        _field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", FieldType.Checkbox).Position(161, 33, 51, 10)
            .SetSubWizardField();
        // Field 2 repeats field 1's settings except for x and width. Its right edge is 400 + 372 =
        // 772, the same edge that field 4 (668 + 104) and the right-hand grid column (649 + 123)
        // reach. Both header text fields cap input at 100 characters and are bottom-left aligned.
        _field_p_2 = new FieldDisplay("2", FieldType.GenericText).Position(400, 45, 372, 19)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetMaxLength(100);
        // These offsets mirror those of the 1_s pair under field 1, with x shifted for field 2's
        // column.
        _field_p_2_s_NIP = new FieldDisplay("2_s:NIP", FieldType.Checkbox).Position(414, 33, 110, 10)
            .SetSubWizardField();
        // The Pesel box again starts eight units after the NIP box ends: 414 + 110 = 524, and 532
        // − 524 = 8. This NIP box is 110 wide against 112 in the first pair, so the pair under
        // field 2 is two units narrower overall. Like the 1_s boxes, these get the sub-wizard flag
        // but no alignment call and no length cap.
        _field_p_2_s_Pesel = new FieldDisplay("2_s:Pesel", FieldType.Checkbox).Position(532, 33, 51, 10)
            .SetSubWizardField();
        // Field 3 is a text select. Field 4 beside it is a read-only number select and is not
        // marked as a sub-wizard field, unlike its neighbours.
        _field_p_3 = new FieldDisplay("3", FieldType.Date_yyyy).Position(384, 120, 115, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // Field 4 is the only entry in this constructor that calls SetReadOnly, and it has neither
        // the sub-wizard flag nor a cap. It is right-aligned like the money fields and ends at 668
        // + 104 = 772. Field 3 to its left uses the year-only date type Date_yyyy and spans 384 to
        // 499 on the same y 120 and height 31.
        _field_p_4 = new FieldDisplay("4", FieldType.GenericNumber).Position(668, 120, 104, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetReadOnly();
        // Fields 5–7 and 8–10 form two rows of three at y 304 and 363, using the same x and
        // widths. Keep the rows aligned if either changes.
        _field_p_5 = new FieldDisplay("5", FieldType.GenericText).Position(29, 304, 323, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetMaxLength(100);
        // Field 6 starts one unit after field 5 ends (29 + 323 = 352), and field 7 starts two
        // units after field 6 ends (353 + 208 = 561), then ends at 771. The text fields in this
        // row are centred and the date in field 7 is left-aligned. Fields 8 to 10 below use the
        // same split.
        _field_p_6 = new FieldDisplay("6", FieldType.GenericText).Position(353, 304, 208, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetMaxLength(100);
        // Field 7 uses the day-month-year date type and, like every date field in this
        // constructor, gets no SetMaxLength call. The two text fields beside it cap at 100.
        _field_p_7 = new FieldDisplay("7", FieldType.Date_dd_mm_yyyy).Position(563, 304, 208, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // Row two sits 59 units below row one (363 − 304). Every x and width in it is a literal
        // copy of row one's (29/323, 353/208, 563/208), and nothing derives one row from the
        // other.
        _field_p_8 = new FieldDisplay("8", FieldType.GenericText).Position(29, 363, 323, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetMaxLength(100);
        // Positions are given only for fields that appear on the page. This field and the other
        // unpositioned ones get a type and limit but no placement. Its limit of 100 matches field
        // 8, so text moved between them fits both.
        _field_p_8_MalzonekNazwisko = new FieldDisplay("8_MalzonekNazwisko", FieldType.GenericText).SetMaxLength(100);
        // Field 9 gets the sub-wizard flag and a centred alignment, while its companion below gets
        // only a type and a cap. A field that needs to appear on the page therefore needs the
        // Position, Alignment and flag calls, not only a key and type.
        _field_p_9 = new FieldDisplay("9", FieldType.GenericText).Position(353, 363, 208, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetMaxLength(100);
        // Uses the same limit as field 9 for the same reason.
        _field_p_9_MalzonekImie = new FieldDisplay("9_MalzonekImie", FieldType.GenericText).SetMaxLength(100);
        // Field 10 sits directly under field 7, at the same x 563 and width 208, and 59 units
        // lower. It is a left-aligned day-month-year date with no length cap.
        _field_p_10 = new FieldDisplay("10", FieldType.Date_dd_mm_yyyy).Position(563, 363, 208, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // Both date fields here are unpositioned companions of field 10.
        _field_p_10_MalzonekDataUrodzenia = new FieldDisplay("10_MalzonekDataUrodzenia", FieldType.Date_dd_mm_yyyy);
        // Both companions use field 10's date type and set nothing else: no position, flag or cap.
        // Their keys share the 10_MalzonekDataUrodzenia text and differ only by the trailing
        // Pesel, so they are two separate entries of the same type.
        _field_p_10_MalzonekDataUrodzeniaPesel = new FieldDisplay("10_MalzonekDataUrodzeniaPesel", FieldType.Date_dd_mm_yyyy);
        // Fields 11–38 form a two-column grid. Odd numbers sit at x 525 and even numbers at x 649,
        // both 123 wide, with rows about 32 apart (455, 488, 520, 552 …). The help texts follow
        // the same split: odd fields name fields 11, 13, 15, 17, 21 and 23, and even fields name
        // 12, 14, 16, 18, 22 and 24.
        _field_p_11 = new FieldDisplay("11",
            FieldType.Currency)
            .Position(525, 455, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.\r\n\r\nŁączna kwota odliczeń z tytułów darowizn, wykazana w polach 11, 13, 15, 17, 21 i 23, nie może przekraczać 6% dochodu wykazanego w zeznaniu rocznym (odpowiednio 6% przychodu w przypadku wypełniania PIT-28)");
        // Field 12 is field 11's twin one column to the right, with the same y 455, size 123 by
        // 31, right alignment and sub-wizard flag. Only x (649 against 525) and the field numbers
        // listed inside the help string differ. 525 + 123 = 648 leaves a one-unit gap before 649.
        _field_p_12 = new FieldDisplay("12",
            FieldType.Currency)
            .Position(649, 455, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.\r\n\r\nŁączna kwota odliczeń z tytułów darowizn, wykazana w polach 12, 14, 16, 18, 22 i 24, nie może przekraczać 6% dochodu wykazanego w zeznaniu rocznym (odpowiednio 6% przychodu w przypadku wypełniania PIT-28)");
        // Each later grid row moves down by 32 or 33: 455 to 488 is 33 and 488 to 520 is 32. With
        // height 31 this leaves a gap of one or two units between rows, so a height of 33 or more
        // would overlap wherever the step is 32.
        _field_p_13 = new FieldDisplay("13",
            FieldType.Currency)
            .Position(525, 488, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.\r\n\r\nŁączna kwota odliczeń z tytułów darowizn, wykazana w polach 11, 13, 15, 17, 21 i 23, nie może przekraczać 6% dochodu wykazanego w zeznaniu rocznym (odpowiednio 6% przychodu w przypadku wypełniania PIT-28)");
        // Fields 12, 14, 16 and 18 carry character-for-character copies of one literal help
        // string. A wording change must be repeated in each copy, and likewise in 11, 13, 15 and
        // 17 for the other string.
        _field_p_14 = new FieldDisplay("14",
            FieldType.Currency)
            .Position(649, 488, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.\r\n\r\nŁączna kwota odliczeń z tytułów darowizn, wykazana w polach 12, 14, 16, 18, 22 i 24, nie może przekraczać 6% dochodu wykazanego w zeznaniu rocznym (odpowiednio 6% przychodu w przypadku wypełniania PIT-28)");
        // Row three is at y 520. Both help variants open with the same sentence, which tells the
        // user that part D of the PIT/O form must be filled in to complete this field. They differ
        // only in the list of fields named in the second paragraph.
        _field_p_15 = new FieldDisplay("15",
            FieldType.Currency)
            .Position(525, 520, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.\r\n\r\nŁączna kwota odliczeń z tytułów darowizn, wykazana w polach 11, 13, 15, 17, 21 i 23, nie może przekraczać 6% dochodu wykazanego w zeznaniu rocznym (odpowiednio 6% przychodu w przypadku wypełniania PIT-28)");
        // The percentage limit in this help exists only as text. Nothing in this constructor
        // computes it or checks an entered amount against it.
        _field_p_16 = new FieldDisplay("16",
            FieldType.Currency)
            .Position(649, 520, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.\r\n\r\nŁączna kwota odliczeń z tytułów darowizn, wykazana w polach 12, 14, 16, 18, 22 i 24, nie może przekraczać 6% dochodu wykazanego w zeznaniu rocznym (odpowiednio 6% przychodu w przypadku wypełniania PIT-28)");
        // Row four is at y 552, 32 below row three. Fields 17 and 18 are the last rows that share
        // the two percentage help strings, and row five switches to a shorter help.
        _field_p_17 = new FieldDisplay("17",
            FieldType.Currency)
            .Position(525, 552, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.\r\n\r\nŁączna kwota odliczeń z tytułów darowizn, wykazana w polach 11, 13, 15, 17, 21 i 23, nie może przekraczać 6% dochodu wykazanego w zeznaniu rocznym (odpowiednio 6% przychodu w przypadku wypełniania PIT-28)");
        // Like every money field in the grid, field 18 is a right- and bottom-aligned Currency
        // field with no length cap, so amounts line up on the column's right edge at 772.
        _field_p_18 = new FieldDisplay("18",
            FieldType.Currency)
            .Position(649, 552, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.\r\n\r\nŁączna kwota odliczeń z tytułów darowizn, wykazana w polach 12, 14, 16, 18, 22 i 24, nie może przekraczać 6% dochodu wykazanego w zeznaniu rocznym (odpowiednio 6% przychodu w przypadku wypełniania PIT-28)");
        // Row five is at y 585, 33 below row four. Fields 19 and 20 share a help made only of the
        // part D sentence, with no limit paragraph.
        _field_p_19 = new FieldDisplay("19",
            FieldType.Currency)
            .Position(525, 585, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.");
        // The help is identical to field 19's. These two are the only grid fields whose help is
        // just the single part D sentence.
        _field_p_20 = new FieldDisplay("20",
            FieldType.Currency)
            .Position(649, 585, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O.");
        // Field 21's help follows the part D sentence with a limit based on income reduced by
        // fields 11, 13 and 15. It refers back to three fields in its own column, not to the whole
        // odd list used by fields 11 to 17.
        _field_p_21 = new FieldDisplay("21",
            FieldType.Currency)
            .Position(525, 617, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O\r\n\r\nŁączna kwota odliczeń z tytułów darowizn wynikających z odrębnych ustaw, nie może przekraczać dochodu wykazanego w zeznaniu rocznym (odpowiednio przychodu w przypadku wypełniania PIT-28), pomnijeszonego o wartości z pól 11, 13 oraz 15");
        // This mirrors field 21 for the right column: the help subtracts fields 12, 14 and 16,
        // again only as text. The amount itself is an ordinary Currency input with the sub-wizard
        // flag.
        _field_p_22 = new FieldDisplay("22",
            FieldType.Currency)
            .Position(649, 617, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Aby uzupełnić to pole, należy uzupełnić część D formularza PIT/O\r\n\r\nŁączna kwota odliczeń z tytułów darowizn wynikających z odrębnych ustaw, nie może przekraczać dochodu wykazanego w zeznaniu rocznym (odpowiednio przychodu w przypadku wypełniania PIT-28), pomnijeszonego o wartości z pól 12, 14 oraz 16");
        // Field 23 and its right-hand partner are plain Currency inputs with position, alignment
        // and the sub-wizard flag, and no help call. It sits at y 649, 32 below row five's 617.
        _field_p_23 = new FieldDisplay("23",
            FieldType.Currency)
            .Position(525, 649, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Built from a single string argument with no type, position or help setter.
        _field_p_23_Samochod = new FieldDisplay("Ulgę na samochód, czyli dokładniej mówiąc wydatki z tytułu używania samochodu, mogą odliczyć osoby niepełnosprawne, bez względu na grupę niepełnosprawności, które są właścicielami lub współwłaścicielami samochodu.\r\n\r\nużywanie samochodu osobowego, stanowiącego własność (współwłasność) osoby niepełnosprawnej lub melsarela mającego na utrzymaniu osobę niepełnosprawną albo dziecko niepełnosprawne, które nie ukończyło 16. roku życia - maksymalna kwota odliczenia w roku podatkowym wynosi 2 280 zł.");
        // Field 24 matches field 23 one column to the right at y 649. Its right edge is 649 + 123
        // = 772.
        _field_p_24 = new FieldDisplay("24",
            FieldType.Currency)
            .Position(649, 649, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        _field_p_24_Samochod = new FieldDisplay("Ulgę na samochód, czyli dokładniej mówiąc wydatki z tytułu używania samochodu, mogą odliczyć osoby niepełnosprawne, bez względu na grupę niepełnosprawności, które są właścicielami lub współwłaścicielami samochodu.\r\n\r\nużywanie samochodu osobowego, stanowiącego własność (współwłasność) osoby niepełnosprawnej lub melsarela mającego na utrzymaniu osobę niepełnosprawną albo dziecko niepełnosprawne, które nie ukończyło 16. roku życia - maksymalna kwota odliczenia w roku podatkowym wynosi 2 280 zł.");
        // Fields 25 and 26 share one help text. The same applies to 27 and 28.
        _field_p_25 = new FieldDisplay("25",
            FieldType.Currency)
            .Position(525, 681, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Odliczeniu podlegają zwroty nienależnie pobranych świadczeń, dokonane w roku podatkowym, które uprzednio zwiększyły dochód podlegający opodatkowaniu, w kwotach uwzględniających pobrany podatek dochodowy. Kwota dokonanych w roku podatkowym zwrotów nienależnie pobranych świadczeń, przekraczająca kwotę dochodu, może być odliczona od dochodu uzyskanego w najbliższych kolejno po sobie następujących 5 latach podatkowych.");
        // Field 26 copies field 25's help word for word. The text describes deducting refunds of
        // wrongly received benefits and carrying any excess over into later tax years. Both fields
        // sit at y 681, 32 below row 23/24.
        _field_p_26 = new FieldDisplay("26",
            FieldType.Currency)
            .Position(649, 681, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Odliczeniu podlegają zwroty nienależnie pobranych świadczeń, dokonane w roku podatkowym, które uprzednio zwiększyły dochód podlegający opodatkowaniu, w kwotach uwzględniających pobrany podatek dochodowy. Kwota dokonanych w roku podatkowym zwrotów nienależnie pobranych świadczeń, przekraczająca kwotę dochodu, może być odliczona od dochodu uzyskanego w najbliższych kolejno po sobie następujących 5 latach podatkowych.");
        // Row 27/28 is at y 714, 33 below. This help describes an internet-use deduction limited
        // to two consecutive years and a yearly cap, and it requires supporting documents. None of
        // this is checked here; it is only shown.
        _field_p_27 = new FieldDisplay("27",
            FieldType.Currency)
            .Position(525, 714, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Odliczenie z tytułu użytkowania sieci Internet przysługuje melsarelowi wyłącznie w kolejno po sobie następujących dwóch latach podatkowych, jeżeli w okresie poprzedzającym te lata nie korzystał z tego odliczenia.\r\n\r\nUlga jest limitowana. Maksymalne odliczenie w skali całego roku nie może przekroczyć 760 zł.\r\n\r\nOdliczenie stosuje się, pod warunkiem posiadania dokumentów stwierdzających ich poniesienie, np. faktury.");
        // Field 28 has a verbatim copy of field 27's help. These two are the last grid fields with
        // help, because fields 29 to 43 make no SetHelp call.
        _field_p_28 = new FieldDisplay("28",
            FieldType.Currency)
            .Position(649, 714, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetHelp(
                "Odliczenie z tytułu użytkowania sieci Internet przysługuje melsarelowi wyłącznie w kolejno po sobie następujących dwóch latach podatkowych, jeżeli w okresie poprzedzającym te lata nie korzystał z tego odliczenia.\r\n\r\nUlga jest limitowana. Maksymalne odliczenie w skali całego roku nie może przekroczyć 760 zł.\r\n\r\nOdliczenie stosuje się, pod warunkiem posiadania dokumentów stwierdzających ich poniesienie, np. faktury.");
        // Fields 29 to 38 form five plain rows at y 746, 778, 811, 843 and 875, with identical
        // Currency settings and no help. The step between rows runs 32, 33, 32, 32.
        _field_p_29 = new FieldDisplay("29",
            FieldType.Currency)
            .Position(525, 746, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right partner of 29. Each right-column field starts at 649, one unit after
        // the left field ends at 648.
        _field_p_30 = new FieldDisplay("30",
            FieldType.Currency)
            .Position(649, 746, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This row is at y 778. The row above ends at 746 + 31 = 777, one unit short of it.
        _field_p_31 = new FieldDisplay("31",
            FieldType.Currency)
            .Position(525, 778, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right partner of 31 at the same y, keeping the grid's 123-wide columns.
        _field_p_32 = new FieldDisplay("32",
            FieldType.Currency)
            .Position(649, 778, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This row is at y 811, a 33-unit step, so it leaves a two-unit gap below row 31/32 (778 +
        // 31 = 809).
        _field_p_33 = new FieldDisplay("33",
            FieldType.Currency)
            .Position(525, 811, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right partner of 33, again ending at 772.
        _field_p_34 = new FieldDisplay("34",
            FieldType.Currency)
            .Position(649, 811, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Rows 35/36 at y 843 and 37/38 at y 875 are the last 31-tall grid rows. The next row, at
        // 908, is 55 tall.
        _field_p_35 = new FieldDisplay("35",
            FieldType.Currency)
            .Position(525, 843, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right partner of 35 at x 649.
        _field_p_36 = new FieldDisplay("36",
            FieldType.Currency)
            .Position(649, 843, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This row is at y 875 and ends at 906 (875 + 31), two units above the text-area row that
        // starts at 908.
        _field_p_37 = new FieldDisplay("37",
            FieldType.Currency)
            .Position(525, 875, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right partner of 37 and the last 31-tall field of the grid.
        _field_p_38 = new FieldDisplay("38",
            FieldType.Currency)
            .Position(649, 875, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Field 39 is a text area spanning 258 to 523, just left of the money column at 525. Its
        // row is 55 tall, so fields 40 and 41 use height 55 to line up with it.
        _field_p_39 = new FieldDisplay("39",
            FieldType.TextMultiline)
            .Position(258, 908, 265, 55)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
            .SetSubWizardField();
        // Field 40 is the first grid Currency field that is 55 tall. It covers 908 to 963, ending
        // one unit above the green row at 964.
        _field_p_40 = new FieldDisplay("40",
            FieldType.Currency)
            .Position(525, 908, 123, 55)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right partner of 40 at the same height. 649 + 123 again ends at 772.
        _field_p_41 = new FieldDisplay("41",
            FieldType.Currency)
            .Position(649, 908, 123, 55)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Fields 42 and 43 are marked green instead of sub-wizard and are 63 tall. They are the
        // closing row of the grid at y 964.
        _field_p_42 = new FieldDisplay("42",
            FieldType.Currency)
            .Position(525, 964, 123, 63)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // Field 43 shares field 42's y 964 and height 63 and ends at 1027, the lowest point of any
        // field before y restarts near the top. The green fields call SetGreenField and no
        // sub-wizard setter, and no field in this constructor calls both.
        _field_p_43 = new FieldDisplay("43",
            FieldType.Currency)
            .Position(649, 964, 123, 63)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // From field 44 on, y restarts near the top (92). The money columns here move to x 528 and
        // 650, 121 wide, so they do not line up exactly with the 525/649 columns above.
        _field_p_44 = new FieldDisplay("44",
            FieldType.Currency)
            .Position(528, 92, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
            .SetSubWizardField()
            .SetHelp(
                "Z ulgi uczniowskiej mogą korzystać podatnicy, którym ulga ta została przyznana na podstawie decyzji wydanej przez organ podatkowy. Odliczeniu z tego tytułu podlegają kwoty ulg przyznanych przed dniem 1 stycznia 2006 r., które nie znalazły pokrycia w podatku dochodowym obliczonym za lata poprzedzające 2006 r., jak również kwoty ulg przyznanych na podstawie ww. przepisów po dniu 1 stycznia 2006 r.");
        // Fields 44 and 45 share one help text word for word, and 46 and 47 share another. 528 +
        // 121 ends at 649 and 650 + 121 ends at 771, so the pair has a one-unit gap and ends one
        // unit short of the 772 edge used by fields 11–43.
        _field_p_45 = new FieldDisplay("45",
            FieldType.Currency)
            .Position(650, 92, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
            .SetSubWizardField()
            .SetHelp(
                "Z ulgi uczniowskiej mogą korzystać podatnicy, którym ulga ta została przyznana na podstawie decyzji wydanej przez organ podatkowy. Odliczeniu z tego tytułu podlegają kwoty ulg przyznanych przed dniem 1 stycznia 2006 r., które nie znalazły pokrycia w podatku dochodowym obliczonym za lata poprzedzające 2006 r., jak również kwoty ulg przyznanych na podstawie ww. przepisów po dniu 1 stycznia 2006 r.");
        // Field 46 is at y 124, 32 below field 44's 92. SetHelp sits on the same line as
        // SetSubWizardField, which does not change the call order: the chain still runs left to
        // right.
        _field_p_46 = new FieldDisplay("46",
            FieldType.Currency)
            .Position(528, 124, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField().SetHelp(
                "Odliczenie przysługuje osobie prowadzącej gospodarstwo domowe, która zgodnie z przepisami o promocji zatrudnienia i instytucjach rynku pracy zawarła umowę aktywizacyjną z osobą bezrobotną w celu wykonywania pracy zarobkowej w gospodarstwie domowym i poniosła z tego tytułu wydatki z własnych środków na opłacenie składek na ubezpieczenia społeczne. Począwszy od 2007 r. omawiana ulga funkcjonuje wyłącznie na zasadzie praw nabytych.");
        // This is a copy of field 46's help. The text describes a relief for a household's social
        // insurance contributions paid under an activation agreement, and says it now applies only
        // as an acquired right.
        _field_p_47 = new FieldDisplay("47",
            FieldType.Currency)
            .Position(650, 124, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField().SetHelp(
                "Odliczenie przysługuje osobie prowadzącej gospodarstwo domowe, która zgodnie z przepisami o promocji zatrudnienia i instytucjach rynku pracy zawarła umowę aktywizacyjną z osobą bezrobotną w celu wykonywania pracy zarobkowej w gospodarstwie domowym i poniosła z tego tytułu wydatki z własnych środków na opłacenie składek na ubezpieczenia społeczne. Począwszy od 2007 r. omawiana ulga funkcjonuje wyłącznie na zasadzie praw nabytych.");
        // The tag names on 48, 50 and 51 tie these three fields together under the UlgaDzieci
        // prefix. Renaming a tag changes what any lookup by tag will find.
        _field_p_48 = new FieldDisplay("48", FieldType.GenericNumber).Position(372, 156, 75, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetTagName("UlgaDzieci");
        // This is an unpositioned text companion of field 48.
        _field_p_48_Parent = new FieldDisplay("48_Parent", FieldType.GenericText);
        // The checkbox is 11 by 11. It sits at y 170, inside the 31-tall row of field 48 that
        // starts at y 156.
        _field_p_49 = new FieldDisplay("49",
            FieldType.Checkbox).Position(485, 170, 11, 11);
        // Field 50 is the left-column amount for the UlgaDzieci group and field 51 the
        // right-column one. Their tags add Melsarel and Malzonek to the prefix that field 48 uses
        // bare. Field 48 itself is a GenericNumber from 372 to 447 on the same y 156.
        _field_p_50 = new FieldDisplay("50",
            FieldType.Currency)
            .Position(528, 156, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetTagName("UlgaDzieciMelsarel");
        // These three tags are the only SetTagName calls in this constructor, so every other field
        // here is left with whatever tag FieldDisplay starts with.
        _field_p_51 = new FieldDisplay("51",
            FieldType.Currency)
            .Position(650, 156, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField()
            .SetTagName("UlgaDzieciMalzonek");
        // This row is at y 189, 33 below 156. Fields 52 and 53 are plain Currency fields with no
        // help or tag.
        _field_p_52 = new FieldDisplay("52",
            FieldType.Currency)
            .Position(528, 189, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right partner of 52 at x 650, ending at 771.
        _field_p_53 = new FieldDisplay("53",
            FieldType.Currency)
            .Position(650, 189, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // As with field 39, the text area spans the left part of its row. The money fields 55 and
        // 56 use the same height, 63, so the row lines up.
        _field_p_54 = new FieldDisplay("54",
            FieldType.TextMultiline)
            .Position(248, 221, 279, 63)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
            .SetSubWizardField();
        // Field 55 takes the 63 height of text area 54, which covers 221 to 284. The text area
        // runs from 248 to 527 (248 + 279), one unit short of this field's x 528.
        _field_p_55 = new FieldDisplay("55",
            FieldType.Currency)
            .Position(528, 221, 121, 63)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right partner of 55. Green fields 57 and 58 start at 285, one unit below
        // this row's bottom at 284.
        _field_p_56 = new FieldDisplay("56",
            FieldType.Currency)
            .Position(650, 221, 121, 63)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Fields 57 and 58 close this block as green fields, in the same way as 42 and 43.
        _field_p_57 = new FieldDisplay("57",
            FieldType.Currency)
            .Position(528, 285, 121, 64)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // Field 58 shares field 57's height of 64, one more than the 63 of fields 42 and 43. It
        // covers 285 to 349 and is the last field of the numbered series.
        _field_p_58 = new FieldDisplay("58",
            FieldType.Currency)
            .Position(650, 285, 121, 64)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // Each donation entry D_n has the same layout. _1 is a full-width text (741 wide), _2 is a
        // number field on the next line (619 wide), and _4 and _5 are the taxpayer and spouse
        // amounts at x 528 and 650. From D_5 on, the positions restart at y 58 and the amounts
        // move to 525 and 649.
        _field_p_D_1_1 = new FieldDisplay("D_1_1",
            FieldType.GenericText)
            .Position(29, 404, 741, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
        // The second field of each D entry uses the SelectKraj type. It sits 32 below the first
        // (436 − 404) and is 619 wide, ending at 648, so it stays left of the right-hand amount
        // column at 650.
        _field_p_D_1_2 = new FieldDisplay("D_1_2",
            FieldType.SelectKraj)
            .Position(29, 436, 619, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
        // D_1_3 has no position. It is the only _3 field in the D group.
        _field_p_D_1_3 = new FieldDisplay("D_1_3",
            FieldType.GenericText);
        // The amounts sit 91 below the entry's first field (495 − 404). 528 + 121 ends at 649, and
        // the right-hand amount follows at 650 with no gap, the same column pair as fields 44 to
        // 58.
        _field_p_D_1_4 = new FieldDisplay("D_1_4",
            FieldType.Currency)
            .Position(528, 495, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right-hand amount for entry 1, ending at 650 + 121 = 771. Like all D
        // amounts, it has no help or cap.
        _field_p_D_1_5 = new FieldDisplay("D_1_5",
            FieldType.Currency)
            .Position(650, 495, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // D_2_1 to D_8_1 cap their text at 240. D_1_1 sets no length limit.
        _field_p_D_2_1 = new FieldDisplay("D_2_1",
            FieldType.GenericText)
            .Position(29, 554, 741, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(240);
        // Entry 2 starts at 554, 150 below entry 1's 404, and keeps the same inner offsets: +32
        // for the SelectKraj field and +91 for the amounts (645 − 554).
        _field_p_D_2_2 = new FieldDisplay("D_2_2",
            FieldType.SelectKraj)
            .Position(29, 586, 619, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
        // The amounts for entry 2 are at y 645. As in entry 1, they are right-aligned Currency
        // fields with the sub-wizard flag.
        _field_p_D_2_4 = new FieldDisplay("D_2_4",
            FieldType.Currency)
            .Position(528, 645, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right-hand amount for entry 2, at x 650 and width 121.
        _field_p_D_2_5 = new FieldDisplay("D_2_5",
            FieldType.Currency)
            .Position(650, 645, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Entry 3 starts at 705, 151 below entry 2, one more than the step before. Its amounts at
        // 795 are 90 below the text, one unit closer than in entries 1 and 2.
        _field_p_D_3_1 = new FieldDisplay("D_3_1",
            FieldType.GenericText)
            .Position(29, 705, 741, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(240);
        // The SelectKraj field is at 737 (705 + 32), 619 wide like the others in entries 1 to 4.
        _field_p_D_3_2 = new FieldDisplay("D_3_2",
            FieldType.SelectKraj)
            .Position(29, 737, 619, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
        // The amount is at 795. The select ends at 737 + 31 = 768, leaving 27 units between the
        // select's bottom and the amount's top.
        _field_p_D_3_4 = new FieldDisplay("D_3_4",
            FieldType.Currency)
            .Position(528, 795, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right-hand amount for entry 3 at 650, 795.
        _field_p_D_3_5 = new FieldDisplay("D_3_5",
            FieldType.Currency)
            .Position(650, 795, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Entry 4 starts at 855, 150 below entry 3. Its amounts at 946 reach 977 (946 + 31), the
        // lowest point of entries 1 to 4.
        _field_p_D_4_1 = new FieldDisplay("D_4_1",
            FieldType.GenericText)
            .Position(29, 855, 741, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(240);
        // The SelectKraj field is at 887, 32 below its text field.
        _field_p_D_4_2 = new FieldDisplay("D_4_2",
            FieldType.SelectKraj)
            .Position(29, 887, 619, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
        // The amount is at 946, 91 below the text at 855.
        _field_p_D_4_4 = new FieldDisplay("D_4_4",
            FieldType.Currency)
            .Position(528, 946, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right-hand amount of entry 4, the last D field before the coordinates
        // restart at y 58.
        _field_p_D_4_5 = new FieldDisplay("D_4_5",
            FieldType.Currency)
            .Position(650, 946, 121, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // The y value drops back to 58 here, so D_5 to D_8 share coordinates with fields placed
        // earlier. Positions are only distinct among fields that are drawn together.
        _field_p_D_5_1 = new FieldDisplay("D_5_1",
            FieldType.GenericText)
            .Position(29, 58, 742, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(240);
        // From D_5 on, the widths change by one unit: the text field is 742 wide (ending at 771)
        // and the select is 618 (ending at 647), against 741 and 619 in D_1 to D_4.
        _field_p_D_5_2 = new FieldDisplay("D_5_2",
            FieldType.SelectKraj)
            .Position(29, 90, 618, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
        // The amounts of D_5 to D_8 use x 525 and 649 at width 123, the columns of fields 11–43,
        // in place of 528 and 650 at 121. 149 is 91 below the text at 58.
        _field_p_D_5_4 = new FieldDisplay("D_5_4",
            FieldType.Currency)
            .Position(525, 149, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right-hand amount for entry 5, ending at 649 + 123 = 772.
        _field_p_D_5_5 = new FieldDisplay("D_5_5",
            FieldType.Currency)
            .Position(649, 149, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Entry 6 starts at 208, 150 below entry 5. From here the select sits 33 below the text
        // (241 − 208), against 32 in entries 1 to 5.
        _field_p_D_6_1 = new FieldDisplay("D_6_1",
            FieldType.GenericText)
            .Position(29, 208, 742, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(240);
        // The select is at 241. The amounts follow at 299, 58 below the select and 91 below the
        // text.
        _field_p_D_6_2 = new FieldDisplay("D_6_2",
            FieldType.SelectKraj)
            .Position(29, 241, 618, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
        // This is the left-hand amount for entry 6, at x 525 and width 123.
        _field_p_D_6_4 = new FieldDisplay("D_6_4",
            FieldType.Currency)
            .Position(525, 299, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right-hand amount for entry 6, at x 649.
        _field_p_D_6_5 = new FieldDisplay("D_6_5",
            FieldType.Currency)
            .Position(649, 299, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Entry 7 starts at 358, again 150 below the previous entry, with the same 240-character
        // cap as entries 2 to 6.
        _field_p_D_7_1 = new FieldDisplay("D_7_1",
            FieldType.GenericText)
            .Position(29, 358, 742, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(240);
        // The select is at 391, 33 below its text field.
        _field_p_D_7_2 = new FieldDisplay("D_7_2",
            FieldType.SelectKraj)
            .Position(29, 391, 618, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
        // The amount is at 450, 92 below the text (450 − 358), one unit more than in entries 5 and
        // 6.
        _field_p_D_7_4 = new FieldDisplay("D_7_4",
            FieldType.Currency)
            .Position(525, 450, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the right-hand amount for entry 7.
        _field_p_D_7_5 = new FieldDisplay("D_7_5",
            FieldType.Currency)
            .Position(649, 450, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Entry 8 starts at 508 and is the last D entry. Its amounts at 600 end at 631, so entries
        // 5 to 8 span 58 to 631.
        _field_p_D_8_1 = new FieldDisplay("D_8_1",
            FieldType.GenericText)
            .Position(29, 508, 742, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(240);
        // The select is at 541, 33 below the text.
        _field_p_D_8_2 = new FieldDisplay("D_8_2",
            FieldType.SelectKraj)
            .Position(29, 541, 618, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
        // The amount is at 600, 92 below the text at 508.
        _field_p_D_8_4 = new FieldDisplay("D_8_4",
            FieldType.Currency)
            .Position(525, 600, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // This is the last D field, the right-hand amount of entry 8 at 649, 600.
        _field_p_D_8_5 = new FieldDisplay("D_8_5",
            FieldType.Currency)
            .Position(649, 600, 123, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
        // Each child row E_n follows the same pattern. _1 is a yes/no select, _2 and _3 are texts,
        // _4 is a date, _5 and _6 are month selects for the taxpayer (x 425) and spouse (x 599),
        // and _7 and _8 are green amounts in the same two columns. _9 and _10 are checkboxes at x
        // 500 and 676, inside those columns.
        _field_p_E_1_1 = new FieldDisplay("E_1_1",
            FieldType.Pesel)
            .Position(29, 733, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // E_1_2 allows 30 and E_1_3 allows 81. These match E_1_Imie and E_1_Nazwisko, so keep each
        // pair in step when either changes.
        _field_p_E_1_2 = new FieldDisplay("E_1_2",
            FieldType.GenericText)
            .Position(425, 733, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(30);
        // E_1_3 sits under the Pesel-type field at 765 (733 + 32) and shares its 395 width. It
        // ends at 424, one unit before the date at 425.
        _field_p_E_1_3 = new FieldDisplay("E_1_3",
            FieldType.GenericText)
            .Position(29, 765, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(81);
        // The date shares y 765 with E_1_3 and spans 425 to 771 like E_1_2 above it. It is
        // left-aligned and, like the other dates, has no length cap.
        _field_p_E_1_4 = new FieldDisplay("E_1_4",
            FieldType.Date_dd_mm_yyyy)
            .Position(425, 765, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The two month columns are each 172 wide. 425 + 172 ends at 597, two units before the
        // spouse column at 599.
        _field_p_E_1_5 = new FieldDisplay("E_1_5",
            FieldType.GenericNumber)
            .Position(425, 825, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // E_1_5 and E_1_6 carry no help. From E_2 on, the month selects have help saying 12 months
        // for each spouse means a full year.
        _field_p_E_1_6 = new FieldDisplay("E_1_6",
                FieldType.GenericNumber)
            .Position(599, 825, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The green amounts sit 32 below the month fields (857 − 825), in the same 172-wide
        // columns. In each E row the green amounts, both checkboxes and the DataUrodzenia, Imie
        // and Nazwisko companions are the fields without the sub-wizard flag.
        _field_p_E_1_7 = new FieldDisplay("E_1_7", FieldType.Currency)
            .Position(425, 857, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // This is the right-column green amount at 599, ending at 599 + 172 = 771.
        _field_p_E_1_8 = new FieldDisplay("E_1_8", FieldType.Currency)
            .Position(599, 857, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // The same long help text is attached to every _9 and _10 checkbox in all eight rows.
        // Editing it means editing all sixteen copies.
        _field_p_E_1_9 = new FieldDisplay("E_1_9", FieldType.Checkbox)
            .Position(500, 903, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // The right checkbox at 676 lies 77 units into the 599–771 column, and the left one at 500
        // lies 75 units into 425–597. Both are 11 square at y 903, 46 below the green amounts at
        // 857.
        _field_p_E_1_10 = new FieldDisplay("E_1_10", FieldType.Checkbox)
            .Position(676, 903, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // The unpositioned DataUrodzenia, Imie, Nazwisko and daneDziecka fields of each row are
        // kept alongside the positioned ones. Only daneDziecka is marked as a sub-wizard field.
        _field_p_E_1_DataUrodzenia = new FieldDisplay("E_1_DataUrodzenia", FieldType.Date_dd_mm_yyyy);
        // Rows E_2 to E_8 repeat the same four companion lines with only the row number changed: a
        // date, two capped texts and one uncapped text.
        _field_p_E_1_Imie = new FieldDisplay("E_1_Imie", FieldType.GenericText).SetMaxLength(30);
        _field_p_E_1_Nazwisko = new FieldDisplay("E_1_Nazwisko", FieldType.GenericText).SetMaxLength(81);
        // daneDziecka is GenericText with no cap and no position, the only uncapped text among the
        // four companions.
        _field_p_E_1_daneDziecka = new FieldDisplay("E_1_daneDziecka", FieldType.GenericText).SetSubWizardField();
        // E_2 restarts at y 58. Rows within a page are spaced 216 apart (58, 274, 489 for E_2 to
        // E_4), with row 5 at 704.
        _field_p_E_2_1 = new FieldDisplay("E_2_1",
            FieldType.Pesel)
            .Position(29, 58, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // Rows E_2 to E_8 allow 50 characters in both _2 and _3. Their unpositioned Imie and
        // Nazwisko fields still allow 30 and 81.
        _field_p_E_2_2 = new FieldDisplay("E_2_2",
            FieldType.GenericText)
            .Position(425, 58, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // In rows E_2 to E_8 the second text field sits 32 below the Pesel-type field and caps at
        // 50, the same as the _2 field beside it.
        _field_p_E_2_3 = new FieldDisplay("E_2_3",
            FieldType.GenericText)
            .Position(29, 90, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The date is at 425, 90. E_2's offsets from its top at 58 are +32 for _3/_4, +92 for the
        // months (150), +124 for the green amounts (182) and +170 for the checkboxes (228).
        _field_p_E_2_4 = new FieldDisplay("E_2_4",
            FieldType.Date_dd_mm_yyyy)
            .Position(425, 90, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The month field is a left-aligned GenericNumber with no cap or range set here. The help
        // only says that a full year for both is entered as 12 and 12; it does not restrict the
        // value.
        _field_p_E_2_5 = new FieldDisplay("E_2_5",
            FieldType.GenericNumber)
            .Position(425, 150, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // This is the right-column month field at 599 with the same help. The extra indentation of
        // the type argument does not change the call.
        _field_p_E_2_6 = new FieldDisplay("E_2_6",
                FieldType.GenericNumber)
            .Position(599, 150, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // The green amount is at 182, 32 below the months. As in E_1, green fields are
        // right-aligned Currency fields.
        _field_p_E_2_7 = new FieldDisplay("E_2_7", FieldType.Currency)
            .Position(425, 182, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // This is the right-column green amount of E_2.
        _field_p_E_2_8 = new FieldDisplay("E_2_8", FieldType.Currency)
            .Position(599, 182, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // The left checkbox is at 500, 228. 228 − 182 = 46, the same gap below the green amounts
        // as in E_1.
        _field_p_E_2_9 = new FieldDisplay("E_2_9", FieldType.Checkbox)
            .Position(500, 228, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // This is the right checkbox of E_2 at 676, with the same long help as every other _9 and
        // _10.
        _field_p_E_2_10 = new FieldDisplay("E_2_10", FieldType.Checkbox)
            .Position(676, 228, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // These are the unpositioned companions of row E_2, identical to E_1's apart from the key
        // prefix.
        _field_p_E_2_DataUrodzenia = new FieldDisplay("E_2_DataUrodzenia", FieldType.Date_dd_mm_yyyy);
        _field_p_E_2_Imie = new FieldDisplay("E_2_Imie", FieldType.GenericText).SetMaxLength(30);
        _field_p_E_2_Nazwisko = new FieldDisplay("E_2_Nazwisko", FieldType.GenericText).SetMaxLength(81);
        _field_p_E_2_daneDziecka = new FieldDisplay("E_2_daneDziecka", FieldType.GenericText).SetSubWizardField();
        // Row E_3 starts at 274, 216 below E_2. Its inner offsets are one unit shorter than E_2's:
        // months at 365 (+91), green amounts at 397 (+123), checkboxes at 443 (+169).
        _field_p_E_3_1 = new FieldDisplay("E_3_1",
            FieldType.Pesel)
            .Position(29, 274, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The E_3 text field at 425 caps at 50.
        _field_p_E_3_2 = new FieldDisplay("E_3_2",
            FieldType.GenericText)
            .Position(425, 274, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The second text field is 32 below the row top, at 306.
        _field_p_E_3_3 = new FieldDisplay("E_3_3",
            FieldType.GenericText)
            .Position(29, 306, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The E_3 date is at 425, 306, left-aligned and uncapped.
        _field_p_E_3_4 = new FieldDisplay("E_3_4",
            FieldType.Date_dd_mm_yyyy)
            .Position(425, 306, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The left month field is at 365, 91 below the row top at 274.
        _field_p_E_3_5 = new FieldDisplay("E_3_5",
            FieldType.GenericNumber)
            .Position(425, 365, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // This is the right month field with the same help.
        _field_p_E_3_6 = new FieldDisplay("E_3_6",
                FieldType.GenericNumber)
            .Position(599, 365, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // The green amount is at 397, 32 below the months.
        _field_p_E_3_7 = new FieldDisplay("E_3_7", FieldType.Currency)
            .Position(425, 397, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // This is the right green amount of E_3.
        _field_p_E_3_8 = new FieldDisplay("E_3_8", FieldType.Currency)
            .Position(599, 397, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // The left checkbox is at 443, 46 below the green amounts.
        _field_p_E_3_9 = new FieldDisplay("E_3_9", FieldType.Checkbox)
            .Position(500, 443, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // This is the right checkbox of E_3.
        _field_p_E_3_10 = new FieldDisplay("E_3_10", FieldType.Checkbox)
            .Position(676, 443, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // These are the unpositioned companions of E_3.
        _field_p_E_3_DataUrodzenia = new FieldDisplay("E_3_DataUrodzenia", FieldType.Date_dd_mm_yyyy);
        _field_p_E_3_Imie = new FieldDisplay("E_3_Imie", FieldType.GenericText).SetMaxLength(30);
        _field_p_E_3_Nazwisko = new FieldDisplay("E_3_Nazwisko", FieldType.GenericText).SetMaxLength(81);
        _field_p_E_3_daneDziecka = new FieldDisplay("E_3_daneDziecka", FieldType.GenericText).SetSubWizardField();
        // Row E_4 starts at 489, 215 below E_3. Its months at 580 are +91, but its green amounts
        // at 613 are +124, so offsets inside a row vary by a unit from row to row.
        _field_p_E_4_1 = new FieldDisplay("E_4_1",
            FieldType.Pesel)
            .Position(29, 489, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The E_4 text field caps at 50.
        _field_p_E_4_2 = new FieldDisplay("E_4_2",
            FieldType.GenericText)
            .Position(425, 489, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The second text field is at 521, 32 below the row top.
        _field_p_E_4_3 = new FieldDisplay("E_4_3",
            FieldType.GenericText)
            .Position(29, 521, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The E_4 date is at 425, 521.
        _field_p_E_4_4 = new FieldDisplay("E_4_4",
            FieldType.Date_dd_mm_yyyy)
            .Position(425, 521, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The left month field is at 580.
        _field_p_E_4_5 = new FieldDisplay("E_4_5",
            FieldType.GenericNumber)
            .Position(425, 580, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // This is the right month field with the same help.
        _field_p_E_4_6 = new FieldDisplay("E_4_6",
                FieldType.GenericNumber)
            .Position(599, 580, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // The green amount is at 613, 33 below the months here, against 32 in E_2 and E_3.
        _field_p_E_4_7 = new FieldDisplay("E_4_7", FieldType.Currency)
            .Position(425, 613, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // This is the right green amount of E_4.
        _field_p_E_4_8 = new FieldDisplay("E_4_8", FieldType.Currency)
            .Position(599, 613, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // The left checkbox is at 658, 45 below the green amounts.
        _field_p_E_4_9 = new FieldDisplay("E_4_9", FieldType.Checkbox)
            .Position(500, 658, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // This is the right checkbox of E_4.
        _field_p_E_4_10 = new FieldDisplay("E_4_10", FieldType.Checkbox)
            .Position(676, 658, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // These are the unpositioned companions of E_4.
        _field_p_E_4_DataUrodzenia = new FieldDisplay("E_4_DataUrodzenia", FieldType.Date_dd_mm_yyyy);
        _field_p_E_4_Imie = new FieldDisplay("E_4_Imie", FieldType.GenericText).SetMaxLength(30);
        _field_p_E_4_Nazwisko = new FieldDisplay("E_4_Nazwisko", FieldType.GenericText).SetMaxLength(81);
        _field_p_E_4_daneDziecka = new FieldDisplay("E_4_daneDziecka", FieldType.GenericText).SetSubWizardField();
        // Row E_5 starts at 704, 215 below E_4, and is the last row before the coordinates
        // restart. Its checkboxes at 874 end at 885.
        _field_p_E_5_1 = new FieldDisplay("E_5_1",
            FieldType.Pesel)
            .Position(29, 704, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The E_5 text field caps at 50.
        _field_p_E_5_2 = new FieldDisplay("E_5_2",
            FieldType.GenericText)
            .Position(425, 704, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The second text field is at 736, 32 below the row top.
        _field_p_E_5_3 = new FieldDisplay("E_5_3",
            FieldType.GenericText)
            .Position(29, 736, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The E_5 date is at 425, 736.
        _field_p_E_5_4 = new FieldDisplay("E_5_4",
            FieldType.Date_dd_mm_yyyy)
            .Position(425, 736, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The left month field is at 795, 91 below the row top.
        _field_p_E_5_5 = new FieldDisplay("E_5_5",
            FieldType.GenericNumber)
            .Position(425, 795, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // This is the right month field with the same help.
        _field_p_E_5_6 = new FieldDisplay("E_5_6",
                FieldType.GenericNumber)
            .Position(599, 795, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // The green amount is at 828, 33 below the months.
        _field_p_E_5_7 = new FieldDisplay("E_5_7", FieldType.Currency)
            .Position(425, 828, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // This is the right green amount of E_5.
        _field_p_E_5_8 = new FieldDisplay("E_5_8", FieldType.Currency)
            .Position(599, 828, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // The left checkbox is at 874, 46 below the green amounts.
        _field_p_E_5_9 = new FieldDisplay("E_5_9", FieldType.Checkbox)
            .Position(500, 874, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // This is the right checkbox of E_5.
        _field_p_E_5_10 = new FieldDisplay("E_5_10", FieldType.Checkbox)
            .Position(676, 874, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // These are the unpositioned companions of E_5.
        _field_p_E_5_DataUrodzenia = new FieldDisplay("E_5_DataUrodzenia", FieldType.Date_dd_mm_yyyy);
        _field_p_E_5_Imie = new FieldDisplay("E_5_Imie", FieldType.GenericText).SetMaxLength(30);
        _field_p_E_5_Nazwisko = new FieldDisplay("E_5_Nazwisko", FieldType.GenericText).SetMaxLength(81);
        _field_p_E_5_daneDziecka = new FieldDisplay("E_5_daneDziecka", FieldType.GenericText).SetSubWizardField();
        // E_6 to E_8 reuse E_2 to E_4's coordinates exactly. For example, E_6_1 and E_2_1 are both
        // at 29, 58.
        _field_p_E_6_1 = new FieldDisplay("E_6_1",
            FieldType.Pesel)
            .Position(29, 58, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The E_6 text field uses E_2_2's coordinates and cap.
        _field_p_E_6_2 = new FieldDisplay("E_6_2",
            FieldType.GenericText)
            .Position(425, 58, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The second text field is at 90, as in E_2.
        _field_p_E_6_3 = new FieldDisplay("E_6_3",
            FieldType.GenericText)
            .Position(29, 90, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The date is at 425, 90, as in E_2.
        _field_p_E_6_4 = new FieldDisplay("E_6_4",
            FieldType.Date_dd_mm_yyyy)
            .Position(425, 90, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The left month field is at 150, as in E_2.
        _field_p_E_6_5 = new FieldDisplay("E_6_5",
            FieldType.GenericNumber)
            .Position(425, 150, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // This is the right month field, as in E_2.
        _field_p_E_6_6 = new FieldDisplay("E_6_6",
                FieldType.GenericNumber)
            .Position(599, 150, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // The green amount is at 182.
        _field_p_E_6_7 = new FieldDisplay("E_6_7", FieldType.Currency)
            .Position(425, 182, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // This is the right green amount of E_6.
        _field_p_E_6_8 = new FieldDisplay("E_6_8", FieldType.Currency)
            .Position(599, 182, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // The left checkbox is at 500, 228.
        _field_p_E_6_9 = new FieldDisplay("E_6_9", FieldType.Checkbox)
            .Position(500, 228, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // This is the right checkbox of E_6.
        _field_p_E_6_10 = new FieldDisplay("E_6_10", FieldType.Checkbox)
            .Position(676, 228, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // These are the unpositioned companions of E_6.
        _field_p_E_6_DataUrodzenia = new FieldDisplay("E_6_DataUrodzenia", FieldType.Date_dd_mm_yyyy);
        _field_p_E_6_Imie = new FieldDisplay("E_6_Imie", FieldType.GenericText).SetMaxLength(30);
        _field_p_E_6_Nazwisko = new FieldDisplay("E_6_Nazwisko", FieldType.GenericText).SetMaxLength(81);
        _field_p_E_6_daneDziecka = new FieldDisplay("E_6_daneDziecka", FieldType.GenericText).SetSubWizardField();
        // Row E_7 reuses E_3's coordinates, starting at 274.
        _field_p_E_7_1 = new FieldDisplay("E_7_1",
            FieldType.Pesel)
            .Position(29, 274, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The E_7 text field caps at 50.
        _field_p_E_7_2 = new FieldDisplay("E_7_2",
            FieldType.GenericText)
            .Position(425, 274, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The second text field is at 306.
        _field_p_E_7_3 = new FieldDisplay("E_7_3",
            FieldType.GenericText)
            .Position(29, 306, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The date is at 425, 306.
        _field_p_E_7_4 = new FieldDisplay("E_7_4",
            FieldType.Date_dd_mm_yyyy)
            .Position(425, 306, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The left month field is at 365.
        _field_p_E_7_5 = new FieldDisplay("E_7_5",
            FieldType.GenericNumber)
            .Position(425, 365, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // This is the right month field.
        _field_p_E_7_6 = new FieldDisplay("E_7_6",
                FieldType.GenericNumber)
            .Position(599, 365, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // The green amount is at 397.
        _field_p_E_7_7 = new FieldDisplay("E_7_7", FieldType.Currency)
            .Position(425, 397, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // This is the right green amount of E_7.
        _field_p_E_7_8 = new FieldDisplay("E_7_8", FieldType.Currency)
            .Position(599, 397, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // The left checkbox is at 443.
        _field_p_E_7_9 = new FieldDisplay("E_7_9", FieldType.Checkbox)
            .Position(500, 443, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // This is the right checkbox of E_7.
        _field_p_E_7_10 = new FieldDisplay("E_7_10", FieldType.Checkbox)
            .Position(676, 443, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // These are the unpositioned companions of E_7.
        _field_p_E_7_DataUrodzenia = new FieldDisplay("E_7_DataUrodzenia", FieldType.Date_dd_mm_yyyy);
        _field_p_E_7_Imie = new FieldDisplay("E_7_Imie", FieldType.GenericText).SetMaxLength(30);
        _field_p_E_7_Nazwisko = new FieldDisplay("E_7_Nazwisko", FieldType.GenericText).SetMaxLength(81);
        _field_p_E_7_daneDziecka = new FieldDisplay("E_7_daneDziecka", FieldType.GenericText).SetSubWizardField();
        // Row E_8 reuses E_4's coordinates starting at 489 and is the last E row. Its checkboxes
        // at 658 end at 669.
        _field_p_E_8_1 = new FieldDisplay("E_8_1",
            FieldType.Pesel)
            .Position(29, 489, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The E_8 text field caps at 50.
        _field_p_E_8_2 = new FieldDisplay("E_8_2",
            FieldType.GenericText)
            .Position(425, 489, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The second text field is at 521.
        _field_p_E_8_3 = new FieldDisplay("E_8_3",
            FieldType.GenericText)
            .Position(29, 521, 395, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField()
            .SetMaxLength(50);
        // The date is at 425, 521.
        _field_p_E_8_4 = new FieldDisplay("E_8_4",
            FieldType.Date_dd_mm_yyyy)
            .Position(425, 521, 346, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
        // The left month field is at 580.
        _field_p_E_8_5 = new FieldDisplay("E_8_5",
            FieldType.GenericNumber)
            .Position(425, 580, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // This is the right month field.
        _field_p_E_8_6 = new FieldDisplay("E_8_6",
                FieldType.GenericNumber)
            .Position(599, 580, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField()
            .SetHelp(
                "Jeżeli odliczenie przysługuje zarówno melsarelowi i małżonkowi cały rok, należy wpisać liczbę miesięcy dla Melsarela równą 12 oraz liczbę miesięcy Małżonka równą 12");
        // The green amount is at 613.
        _field_p_E_8_7 = new FieldDisplay("E_8_7", FieldType.Currency)
            .Position(425, 613, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // This is the right green amount of E_8.
        _field_p_E_8_8 = new FieldDisplay("E_8_8", FieldType.Currency)
            .Position(599, 613, 172, 31)
            .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
        // The left checkbox is at 658.
        _field_p_E_8_9 = new FieldDisplay("E_8_9", FieldType.Checkbox)
            .Position(500, 658, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // This is the last of the sixteen checkboxes that share the same help text.
        _field_p_E_8_10 = new FieldDisplay("E_8_10", FieldType.Checkbox)
            .Position(676, 658, 11, 11).SetHelp(
                "Ulga dla rodzin 4+ przysługuje melsarelowi posiadającemu co najmniej czworo dzieci (o których mowa w art. 6 ust. 4c, z uwzględnieniem art. 6 ust. 4e i 8) oraz, który wykonywał władzę rodzicielską, pełnił funkcję opiekuna prawnego(jeżeli dziecko z nim zamieszkiwało), lub sprawował funkcję rodziny zastępczej na podstawie orzeczenia sądu lub umowy zawartej ze starostą, a w przypadku pełnoletnich uczących się dzieci wykonywał ciążący na nim obowiązek alimentacyjny albo sprawował funkcję rodziny zastępczej. Ulga obejmuje poniżej wymienione przychody:\r\n- przychody ze stosunku służbowego, stosunku pracy, pracy nakładczej i spółdzielczego stosunku pracy,\r\n- przychody z umów zlecenia, o których mowa w art. 13 pkt 8,\r\n- przychody z pozarolniczej działalności gospodarczej, do których mają zastosowanie zasady opodatkowania określone w art. 27, art. 30c albo art. 30ca albo ustawie o zryczałtowanym podatku dochodowym w zakresie ryczałtu od przychodów ewidencjonowanych,\r\n- przychody z zasiłku macierzyńskiego, o którym mowa w ustawie z dnia 25 czerwca 1999 r. o świadczeniach pieniężnych z ubezpieczenia społecznego w razie choroby i macierzyństwa;\r\nPamiętaj! Jeżeli  w trakcie roku podatkowego dziecko zostanie umieszczone w instytucji zapewniającej całodobowe utrzymanie (młodzieżowy ośrodek wychowawczy, schronisko dla nieletnich, zakład karny, areszt śledczy, dom pomocy społecznej, a także każda szkoła, która zapewnia całodobowe, nieodpłatne utrzymanie), nie będzie  ono uwzględniane przy ustalaniu prawa do ulgi.");
        // These are the companions of the last E row. After daneDziecka below, every _field_p_
        // member has been assigned.
        _field_p_E_8_DataUrodzenia = new FieldDisplay("E_8_DataUrodzenia", FieldType.Date_dd_mm_yyyy);
        _field_p_E_8_Imie = new FieldDisplay("E_8_Imie", FieldType.GenericText).SetMaxLength(30);
        _field_p_E_8_Nazwisko = new FieldDisplay("E_8_Nazwisko", FieldType.GenericText).SetMaxLength(81);
        // This is the last field assignment before the two constraint passes.
        _field_p_E_8_daneDziecka = new FieldDisplay("E_8_daneDziecka", FieldType.GenericText).SetSubWizardField();
        // Both constraint passes run only after every field above has been assigned, so any field
        // they read or adjust is already set. Moving either call earlier would hand it fields that
        // are still null.
        ApplyXsdConstraints();
        // The mobile limits are applied after the schema limits, so where both touch the same
        // setting the mobile pass runs last.
        ApplyMobileConstraints();
    }
}
