/*
 * Builds, once per type, the static layout and help catalogue of the PIT_37 return. Each box is a
 * FieldDisplay whose name, FieldType and page rectangle come from its constructor and Position,
 * and whose alignment, wizard, green and read-only flags, binding tag, length limit and help come
 * from chained setters; the value left at the end of each chain is what gets stored. Boxes come in
 * Melsarel-tagged and Malzonek-tagged runs that repeat the same widths and columns at other y
 * values, and help-only displays carry the number of the box they describe. All of it lives in
 * static fields, and the two Apply passes at the end must run after every assignment.
 */
using Common.Forms;
using Model.FormsXsd.PIT37;
using System;
using System.Collections.Generic;
using Deklaracja = Model.FormsXsd.PIT37.Deklaracja;

namespace Model.Forms
{
    public partial class PIT_37 : PIT_37_dummy
    {
        /// <summary>
        /// The static constructor builds every box of the return once per type. Each box gets its
        /// name, input kind and page rectangle, and optionally alignment, wizard flag, binding tag,
        /// maximum length and help text. Fields created from a single string carry only help text,
        /// and the wizard shows them as alternative hints for one box.
        /// </summary>
        static PIT_37()
        {
            // The serializer is built for the XSD root type Deklaracja, which the using alias
            // fixes to the PIT37 schema model rather than any other Deklaracja.
            _signSerializer = new SignSerializer(typeof(Deklaracja));
            // Both version thresholds are set before any field is built. They are separate values,
            // so one can move without the other even though they are equal now.
            TKodWalutyChangeVersion = new Version("2.12.4.0");
            // Version's string constructor parses dotted numeric parts. A malformed string throws
            // here, and because this is a static constructor the failure surfaces as a
            // TypeInitializationException on any later use of PIT_37, not only on the version
            // fields.
            KupPracaBiletyImienneChangeVersion = new Version("2.12.4.0");

            // Position takes four numbers, and in every call the first two grow left to right and
            // top to bottom. For example 29, 44, 381, 19 starts at 29 across, and the next box (3)
            // starts at 410 = 29 + 381. So changing a width means shifting the neighbours.
            _field_p_1 = new FieldDisplay("1", FieldType.GenericText)
                .Position(29, 44, 381, 19)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField()
                .SetMaxLength(100);

            // Boxes 1 and 2 each have a pair of checkboxes sharing one tag (MelsarelCheck,
            // MalzonekCheck). The pair selects which identifier the text box above holds. Keep the
            // NIP and Pesel tags identical within a pair.
            _field_p_1_s_NIP = new FieldDisplay("1_s:NIP", FieldType.Checkbox)
                .Position(43, 31, 115, 11)
                .SetTagName("MelsarelCheck");

            // The NIP checkbox spans x 43 to 158 (43 + 115) and this Pesel one starts at 165,
            // leaving a 7-unit gap. Both sit at y 31, so their 11-unit height ends at 42, just
            // above box 1 at y 44.
            _field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", FieldType.Checkbox)
                .Position(165, 31, 52, 11)
                .SetTagName("MelsarelCheck");

            // Box 2 repeats box 1's x, width, alignment, wizard flag and 100-character limit one
            // row lower, at y 79 = 44 + 35. Neither box gets a tag, so their values are reached
            // only through the field names "1" and "2".
            _field_p_2 = new FieldDisplay("2", FieldType.GenericText)
                .Position(29, 79, 381, 19)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField()
                .SetMaxLength(100);

            // The 2_s pair sits 15 units above box 2 (64 against 79), close to the 13-unit offset
            // of the 1_s pair over box 1 (31 against 44), and reuses the x values 43 and 165.
            _field_p_2_s_NIP = new FieldDisplay("2_s:NIP", FieldType.Checkbox)
                .Position(43, 64, 115, 11)
                .SetTagName("MalzonekCheck");

            // Same x 165 and width 52 as 1_s:Pesel, so both Pesel checkboxes line up in one
            // column; only y and the tag differ.
            _field_p_2_s_Pesel = new FieldDisplay("2_s:Pesel", FieldType.Checkbox)
                .Position(165, 64, 52, 11)
                .SetTagName("MalzonekCheck");

            // Box 3 is read-only and bound to Refid. The user never types it, so its maximum
            // length only limits what gets stored.
            _field_p_3 = new FieldDisplay("3", FieldType.GenericText)
                .Position(410, 30, 180, 67)
                .Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
                .SetReadOnly(true)
                .SetTagName("Refid")
                .SetMaxLength(100);

            // Box 4 has no tag and is read-only, so only code elsewhere fills it.
            _field_p_4 = new FieldDisplay("4", FieldType.Currency)
                .Position(591, 30, 180, 67)
                .Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
                .SetReadOnly(true);

            // The Year input is bound to Rok. The two version thresholds above are compared with
            // Version values, not with this year.
            _field_p_5 = new FieldDisplay("5", FieldType.Date_yyyy)
                .Position(353, 166, 113, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField()
                .SetTagName("Rok");

            // Box 6 runs the full content width, x 29 to 770 (29 + 741), the same right edge where
            // rows 10 to 12 and 13 to 15 end. No length limit is set on it in this constructor.
            _field_p_6 = new FieldDisplay("6", FieldType.GenericText)
                .Position(29, 373, 741, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelUrzadSkarbowy");

            // Boxes 7:Korekta and 7:Zlozenie share the tag CelZlozenia, and the two 8: boxes share
            // RodzajKorekty. Each shared tag groups mutually exclusive options. On the page
            // Zlozenie sits above Korekta (y 426 vs 449), though it is declared second.
            _field_p_7_Korekta = new FieldDisplay("7:Korekta", FieldType.Checkbox)
                .Position(45, 449, 11, 11)
                .SetSubWizardField()
                .SetTagName("CelZlozenia");

            // Declared after Korekta yet drawn above it, since the rectangles and not the
            // declaration order decide placement. Both are 11-by-11 squares at x 45, 23 units
            // apart (426 and 449).
            _field_p_7_Zlozenie = new FieldDisplay("7:Zlozenie", FieldType.Checkbox)
                .Position(45, 426, 11, 11)
                .SetSubWizardField()
                .SetTagName("CelZlozenia");

            // The 8: pair forms a second column at x 372, level with the 7: pair: Normalna shares
            // y 426 with Zlozenie, and UnikanieOpodatkowania shares y 449 with Korekta.
            _field_p_8_Normalna = new FieldDisplay("8:Normalna", FieldType.Checkbox)
                .Position(372, 426, 11, 11)
                .SetSubWizardField()
                .SetTagName("RodzajKorekty");

            // Like both 7: boxes, both 8: boxes carry the wizard flag, whereas none of the four 9:
            // filing-method boxes below does.
            _field_p_8_UnikanieOpodatkowania = new FieldDisplay("8:UnikanieOpodatkowania", FieldType.Checkbox)
                .Position(372, 449, 11, 11)
                .SetSubWizardField()
                .SetTagName("RodzajKorekty");

            // The four 9: options share SposobZlozenia. Their y values 525, 547, 570, 593 step by
            // about 23, so a new option slots into that spacing. Wspolnie sits at x 44 rather than
            // 45.
            _field_p_9_Indywidualnie = new FieldDisplay("9:Indywidualnie", FieldType.Checkbox)
                .Position(45, 525, 11, 11)
                .SetTagName("SposobZlozenia");

            // Declared second but drawn in the fourth row; top to bottom the order is
            // Indywidualnie 525, Wspolnie 547, ZeZmarlym 570, SamotneMatki 593.
            _field_p_9_SamotneMatki = new FieldDisplay("9:SamotneMatki", FieldType.Checkbox)
                .Position(45, 593, 11, 11)
                .SetTagName("SposobZlozenia");

            // The one-unit x offset (44) moves this 11-unit square slightly left of the other
            // three in the column.
            _field_p_9_Wspolnie = new FieldDisplay("9:Wspolnie", FieldType.Checkbox)
                .Position(44, 547, 11, 11)
                .SetTagName("SposobZlozenia");

            // Third row at y 570; like the others in the group it has a tag but no wizard flag.
            _field_p_9_ZeZmarlym = new FieldDisplay("9:ZeZmarlym", FieldType.Checkbox)
                .Position(45, 570, 11, 11)
                .SetTagName("SposobZlozenia");

            // 9_5 and 9_6 are drawn as checkboxes but never printed, and they have no tag. They
            // sit in the second column (x 371/372) level with the first two filing-method rows.
            _field_p_9_5 = new FieldDisplay("9_5", FieldType.Checkbox)
                .Position(371, 525, 11, 11);

            // 9_6 is level with Wspolnie (y 547) just as 9_5 is level with Indywidualnie (y 525);
            // the two differ in x by one unit (371 against 372).
            _field_p_9_6 = new FieldDisplay("9_6", FieldType.Checkbox)
                .Position(372, 547, 11, 11);

            // Boxes 10 to 21 (taxpayer) and 22 to 33 (spouse) use matching widths and the same
            // field order. Only the y values (694… vs 865…) and the tag prefix differ, so an edit
            // to one block usually belongs in the other too.
            _field_p_10 = new FieldDisplay("10", FieldType.GenericText)
                .Position(29, 694, 357, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelNazwisko")
                .SetMaxLength(50);

            // Row 10 to 12 tiles from x 29: box 10 ends at 386 (29 + 357), box 11 runs from 387 to
            // 561 (387 + 174), and box 12 runs from 562 to 770 (562 + 208). Each box begins one
            // unit past its neighbour, and the row ends at box 6's right edge.
            _field_p_11 = new FieldDisplay("11", FieldType.GenericText)
                .Position(387, 694, 174, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelImie")
                .SetMaxLength(50);

            // Dates are left-aligned while the neighbouring text boxes are centred.
            _field_p_12 = new FieldDisplay("12", FieldType.Date_dd_mm_yyyy)
                .Position(562, 694, 208, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField()
                .SetTagName("MelsarelDataUrodzenia");
            // Country is a TextDropDown with a 100-character limit, unlike most address text,
            // which is limited to 50.
            _field_p_13 = new FieldDisplay("13", FieldType.GenericText)
                .Position(29, 728, 220, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelKraj")
                .SetMaxLength(100);

            // Row 13 to 15 sits at y 728, 34 below row 10 to 12, with the same one-unit gaps: 13
            // ends at 249, 14 spans 250 to 529, 15 spans 530 to 770. Box 14 keeps box 13's
            // 100-character limit, while 15 drops to 50.
            _field_p_14 = new FieldDisplay("14", FieldType.GenericText)
                .Position(250, 728, 279, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelWojewodztwo")
                .SetMaxLength(100);

            // Box 15 ends at 770 (530 + 240), the shared right edge of the personal-data rows.
            _field_p_15 = new FieldDisplay("15", FieldType.GenericText)
                .Position(530, 728, 240, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelPowiat")
                .SetMaxLength(50);

            // Row 16 to 19 starts at y 763, 35 below row 13 to 15; box 16 spans x 29 to 291 (29 +
            // 262).
            _field_p_16 = new FieldDisplay("16", FieldType.GenericText)
                .Position(29, 763, 262, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelGmina")
                .SetMaxLength(50);

            // Box 17 starts at 292, one past box 16, and its width of 308 brings it to 600.
            _field_p_17 = new FieldDisplay("17", FieldType.GenericText)
                .Position(292, 763, 308, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelUlica")
                .SetMaxLength(50);

            // Box 18 spans 601 to 685 (601 + 84), and box 19 takes the same width from 686 to 770,
            // so a change to either width moves the other.
            _field_p_18 = new FieldDisplay("18", FieldType.GenericText)
                .Position(601, 763, 84, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelNrDomu")
                .SetMaxLength(50);

            // Box 19 closes the row at 770 (686 + 84).
            _field_p_19 = new FieldDisplay("19", FieldType.GenericText)
                .Position(686, 763, 84, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelNrLokalu")
                .SetMaxLength(50);

            // Row 20 to 21 at y 797 (34 below 763) splits at 600, just as box 17 ends there: box
            // 20 spans 29 to 600 (29 + 571) and box 21 starts at 601.
            _field_p_20 = new FieldDisplay("20", FieldType.GenericText)
                .Position(29, 797, 571, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelMiejscowosc")
                .SetMaxLength(50);

            // A 15-character limit leaves room for postal codes other than the domestic format.
            _field_p_21 = new FieldDisplay("21", FieldType.GenericText)
                .Position(601, 797, 169, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelKodPocztowy")
                .SetMaxLength(15);

            // 21_poczta has no Position, so it is never drawn on the page. It exists only to carry
            // MelsarelPoczta through the wizard and the tag binding. 33_poczta does the same for
            // the spouse.
            _field_p_21_poczta = new FieldDisplay("21_poczta", FieldType.GenericText)
                .SetSubWizardField()
                .SetTagName("MelsarelPoczta")
                .SetMaxLength(50);

            // The Malzonek block starts 171 units below the Melsarel block (865 − 694). The rows
            // at 934 and 968 keep that offset, but the second row is 172 lower (900 against 728),
            // so adding 171 to a Melsarel y does not reproduce every Malzonek row.
            _field_p_22 = new FieldDisplay("22", FieldType.GenericText)
                .Position(29, 865, 357, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekNazwisko")
                .SetMaxLength(50);

            // Box 23 matches box 11 in everything but y and tag: x 387, width 174, 50-character
            // limit.
            _field_p_23 = new FieldDisplay("23", FieldType.GenericText)
                .Position(387, 865, 174, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekImie")
                .SetMaxLength(50);

            // Box 24 matches box 12: a left-aligned Date_dd_mm_yyyy at x 562, width 208, and, like
            // box 12, no SetMaxLength.
            _field_p_24 = new FieldDisplay("24", FieldType.Date_dd_mm_yyyy)
                .Position(562, 865, 208, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField()
                .SetTagName("MalzonekDataUrodzenia");

            // Box 25 has box 13's 100-character limit. Its row at y 900 is the one that sits 172,
            // not 171, below its Melsarel counterpart.
            _field_p_25 = new FieldDisplay("25", FieldType.GenericText)
                .Position(29, 900, 220, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekKraj")
                .SetMaxLength(100);

            // Box 26 mirrors box 14: x 250, width 279, limit 100.
            _field_p_26 = new FieldDisplay("26", FieldType.GenericText)
                .Position(250, 900, 279, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekWojewodztwo")
                .SetMaxLength(100);

            // Box 27 mirrors box 15: limit 50, ending at 770.
            _field_p_27 = new FieldDisplay("27", FieldType.GenericText)
                .Position(530, 900, 240, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekPowiat")
                .SetMaxLength(50);

            // Row 28 to 31 at y 934 is 34 below row 25 to 27; box 28 mirrors box 16 (x 29, width
            // 262).
            _field_p_28 = new FieldDisplay("28", FieldType.GenericText)
                .Position(29, 934, 262, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekGmina")
                .SetMaxLength(50);

            // Box 29 mirrors box 17 (x 292, width 308).
            _field_p_29 = new FieldDisplay("29", FieldType.GenericText)
                .Position(292, 934, 308, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekUlica")
                .SetMaxLength(50);

            // Box 30 mirrors box 18 (x 601, width 84).
            _field_p_30 = new FieldDisplay("30", FieldType.GenericText)
                .Position(601, 934, 84, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekNrDomu")
                .SetMaxLength(50);

            // Box 31 mirrors box 19 (x 686, width 84).
            _field_p_31 = new FieldDisplay("31", FieldType.GenericText)
                .Position(686, 934, 84, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekNrLokalu")
                .SetMaxLength(50);

            // Box 32 mirrors box 20 and spans 29 to 600 at y 968.
            _field_p_32 = new FieldDisplay("32", FieldType.GenericText)
                .Position(29, 968, 571, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekMiejscowosc")
                .SetMaxLength(50);

            // Box 33 keeps box 21's 15-character limit, so both postal-code boxes accept the same
            // length.
            _field_p_33 = new FieldDisplay("33", FieldType.GenericText)
                .Position(601, 968, 169, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MalzonekKodPocztowy")
                .SetMaxLength(15);

            // Set up exactly like 21_poczta: wizard flag, a 50-character limit and a tag, but no
            // rectangle.
            _field_p_33_poczta = new FieldDisplay("33_poczta", FieldType.GenericText)
                .SetSubWizardField()
                .SetTagName("MalzonekPoczta")
                .SetMaxLength(50);

            // Boxes 34 to 41 form a two-column grid of unprinted checkboxes: x 566 and 699, rows
            // at y 113, 148, 183, 217, about 35 apart. They sit on a different page region from
            // box 33 (y 968), since y starts small again.
            _field_p_34 = new FieldDisplay("34", FieldType.Checkbox)
                .Position(566, 113, 11, 11);

            // Box 35 sits in the right column at x 699, 133 units right of box 34 (566). None of
            // boxes 34 to 41 has a tag, wizard flag or help, so each is reached only by its name.
            _field_p_35 = new FieldDisplay("35", FieldType.Checkbox)
                .Position(699, 113, 11, 11);

            // Second row at y 148 = 113 + 35.
            _field_p_36 = new FieldDisplay("36", FieldType.Checkbox)
                .Position(566, 148, 11, 11);

            // Right column of the second row.
            _field_p_37 = new FieldDisplay("37", FieldType.Checkbox)
                .Position(699, 148, 11, 11);

            // Third row at y 183, again 35 below the previous row.
            _field_p_38 = new FieldDisplay("38", FieldType.Checkbox)
                .Position(566, 183, 11, 11);

            // Right column of the third row.
            _field_p_39 = new FieldDisplay("39", FieldType.Checkbox)
                .Position(699, 183, 11, 11);

            // Fourth row at y 217, only 34 below 183, one unit off the 35-unit step of the rows
            // above.
            _field_p_40 = new FieldDisplay("40", FieldType.Checkbox)
                .Position(566, 217, 11, 11);

            // Box 41 closes the grid at the right column of the fourth row.
            _field_p_41 = new FieldDisplay("41", FieldType.Checkbox)
                .Position(699, 217, 11, 11);

            // Boxes 42 to 49 are income amounts in two columns: taxpayer at x 507, width 131, and
            // spouse at x 640, width 132. Only these rows carry the PrzychodAlt1..4 tags, numbered
            // by row.
            _field_p_42 = new FieldDisplay("42", FieldType.Integer)
                .Position(507, 271, 131, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetTagName("MelsarelPrzychodAlt1");

            // The zPIT11 and zPIT11_2 hints give the same advice for box 42 but point to different
            // PIT-11 positions (110 vs 115). The wizard picks one per case. Keep the taxpayer and
            // spouse (małżonka) variants in step.
            _field_p_42_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 110 melsarela.");

            // The _2 hint differs from the base hint only in the PIT-11 position, 115 instead of
            // 110. Down rows 42, 44, 46 and 48 the base hints name 110, 111, 112 and 113, while
            // the _2 hints name 115, 116 and 117 and skip row 46.
            _field_p_42_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 115 melsarela.");

            // Box 43 starts at 640, two units right of box 42's end at 638 (507 + 131), and its
            // width of 132 takes the Malzonek column to 772.
            _field_p_43 = new FieldDisplay("43", FieldType.Integer)
                .Position(640, 271, 132, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetTagName("MalzonekPrzychodAlt1");

            // Malzonek version of box 42's base hint, same position 110, with małżonka in place of
            // melsarela.
            _field_p_43_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 110 małżonka.");

            // Malzonek _2 hint, position 115, matching _field_p_42_zPIT11_2.
            _field_p_43_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 115 małżonka.");

            // Row 44 to 45 at y 306 is 35 below row 42 to 43 and reuses that row's x values and
            // widths.
            _field_p_44 = new FieldDisplay("44", FieldType.Integer)
                .Position(507, 306, 131, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetTagName("MelsarelPrzychodAlt2");

            // The base hint for box 44 names PIT-11 poz. 111, one past box 42's 110.
            _field_p_44_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 111 melsarela.");

            // The _2 hint for box 44 names poz. 116, one past box 42's 115.
            _field_p_44_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 116 melsarela.");

            // Box 45 is box 44's twin in the 640 column, tagged MalzonekPrzychodAlt2.
            _field_p_45 = new FieldDisplay("45", FieldType.Integer)
                .Position(640, 306, 132, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetTagName("MalzonekPrzychodAlt2");

            // Malzonek counterpart of box 44's base hint (poz. 111).
            _field_p_45_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 111 małżonka.");

            // Malzonek counterpart of box 44's _2 hint (poz. 116).
            _field_p_45_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 116 małżonka.");

            // Row 46 to 47 at y 342 is 36 below 306, one more than the other row steps in this
            // block.
            _field_p_46 = new FieldDisplay("46", FieldType.Integer)
                .Position(507, 342, 131, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetTagName("MelsarelPrzychodAlt3");

            // Box 46 gets only this base hint (poz. 112); no _2 field is built for boxes 46 or 47.
            _field_p_46_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 112 melsarela.");

            // Box 47 sits in the Malzonek column with the tag MalzonekPrzychodAlt3.
            _field_p_47 = new FieldDisplay("47", FieldType.Integer)
                .Position(640, 342, 132, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetTagName("MalzonekPrzychodAlt3");

            // Malzonek base hint for box 47, poz. 112, with no _2 twin.
            _field_p_47_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 112 małżonka.");

            // Row 48 to 49 at y 377 is 35 below 342; box 48 ends the Alt rows with
            // MelsarelPrzychodAlt4.
            _field_p_48 = new FieldDisplay("48", FieldType.Integer)
                .Position(507, 377, 131, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetTagName("MelsarelPrzychodAlt4");

            // Base hint for box 48, poz. 113.
            _field_p_48_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 113 melsarela.");

            // The _2 hint for box 48 names poz. 117, so here the gap to the base hint is 4, not
            // the 5 of rows 42 and 44.
            _field_p_48_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 117 melsarela.");

            // Box 48 alone has four PIT-40A/11A variants (suffixes 4, 26, E, P). Each points at a
            // different position (48, 46, 49, 47), and box 49 mirrors them for the spouse.
            _field_p_48_zPIT40A11A_4 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 48 melsarela.");

            // The _26 variant names PIT-40A/11A poz. 46. The suffix order 4, 26, E, P does not
            // follow the position order, which runs 48, 46, 49, 47.
            _field_p_48_zPIT40A11A_26 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 46 melsarela.");

            // The _E variant names poz. 49, the highest of the four.
            _field_p_48_zPIT40A11A_E = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 49 melsarela.");

            // The _P variant names poz. 47.
            _field_p_48_zPIT40A11A_P = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 47 melsarela.");

            // Box 49 closes the Alt rows in the Malzonek column, tagged MalzonekPrzychodAlt4, and
            // owns the full set of PIT-11 and PIT-40A/11A hints below.
            _field_p_49 = new FieldDisplay("49", FieldType.Integer)
                .Position(640, 377, 132, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetTagName("MalzonekPrzychodAlt4");

            // Malzonek base hint, poz. 113, matching box 48's.
            _field_p_49_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 113 małżonka.");

            // Malzonek _2 hint, poz. 117.
            _field_p_49_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 117 małżonka.");

            // Malzonek _4 hint, PIT-40A/11A poz. 48.
            _field_p_49_zPIT40A11A_4 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 48 małżonka.");

            // Malzonek _26 hint, poz. 46.
            _field_p_49_zPIT40A11A_26 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 46 małżonka.");

            // Malzonek _E hint, poz. 49.
            _field_p_49_zPIT40A11A_E = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 49 małżonka.");

            // Malzonek _P hint, poz. 47; the six hints for box 49 match box 48's six name for
            // name.
            _field_p_49_zPIT40A11A_P = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 47 małżonka.");

            // Boxes 50 and 51 are the row totals for 42 to 49. They are green, with no wizard flag
            // and no help. Their height of 54 spans more than one input row.
            _field_p_50 = new FieldDisplay("50", FieldType.Integer)
                .Position(507, 412, 131, 54)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 51 covers the same band as box 50, y 412 to 466 (412 + 54), in the Malzonek
            // column.
            _field_p_51 = new FieldDisplay("51", FieldType.Integer)
                .Position(640, 412, 132, 54)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Boxes 52 to 58 form the taxpayer's employment block. Columns at x 249, 354, 458, 563
            // and 668, each about 104 wide, hold income, costs, income after costs, loss and
            // advance. The green columns (458, 563) are 87 tall and cover two input rows (589 and
            // 633).
            _field_p_52 = new FieldDisplay("52", FieldType.Integer)
                .Position(249, 589, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 29, 36, 43 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 52's three hints split the list 29, 36, 43 from its own help one position each,
            // in order: base is 29, _26 is 36, _E is 43. The same base, _26, _E order holds for
            // every three-hint set in the employment blocks.
            _field_p_52_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 29 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 36, the second position in box 52's help.
            _field_p_52_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 36 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 43, the third position.
            _field_p_52_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 43 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 53 has no help of its own. The wizard shows one of the 2umowy, Bilety, Dojazd or
            // zPIT11* texts instead.
            _field_p_53 = new FieldDisplay("53", FieldType.Integer)
                .Position(354, 589, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                ;

            // Help for an option tied to box 53 by the number in its field name only; the text
            // tells the user that ticking it raises the cost limit.
            _field_p_53_2umowy = new FieldDisplay("Zaznacz tę opcję tylko wtedy kiedy istniał moment w roku za który dokonywane jest rozliczenie, jeśli jednocześnie melsarel pracował u dwóch pracodawców w ramach umowy o pracę. Zaznaczenie tej opcji spowoduje zwiększenie limitu na koszty uzyskania przychodu.");

            // The Bilety text asks for an amount spent on commuting by public transport, under the
            // conditions it lists, when standard costs are lower.
            _field_p_53_Bilety = new FieldDisplay("Wpisz kwotę jaką melsarel przeznaczył na dojazd do pracy za pomocą komunikacji zbiorowej, jeżeli standardowe roczne koszty uzyskania przychodów ze stosunku służbowego są niższe od wydatków jakie melsarel poniósł na dojazd do zakładu pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej. Pamiętaj, że wydatki muszą być udokumentowane wyłącznie imiennymi biletami okresowymi. Powyższej zasady nie stosuje się w przypadku, gdy melsarel otrzymywał zwrot kosztów dojazdu od pracodawcy (z wyjątkiem, gdy zwrócone koszty zostały zaliczone do przychodów podlegających opodatkowaniu).");

            // The Dojazd text covers living outside the workplace's town. The 90_ set repeats the
            // 2umowy, Bilety and Dojazd texts with małżonek in place of melsarel.
            _field_p_53_Dojazd = new FieldDisplay("Zaznacz tę opcję w przypadku, gdy miejsce stałego lub czasowego zamieszkania melsarela było położone poza miejscowością, w której znajduje się zakład pracy i melsarel nie otrzymywał dodatku za rozłąkę lub nie otrzymywał zwrotu kosztów dojazdu.");

            // Box 53's PIT-11 hints follow the base, _26, _E pattern with positions 30, 37, 44,
            // each one past box 52's 29, 36, 43.
            _field_p_53_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 30 melsarela. Jeżeli melsarel posiada więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant for box 53 names poz. 37.
            _field_p_53_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 37 melsarela. Jeżeli melsarel posiada więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant for box 53 names poz. 44.
            _field_p_53_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 44 melsarela. Jeżeli melsarel posiada więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 54 at x 458 is 103 wide and ends at 561, leaving a two-unit gap before box 55 at
            // 563. Its height of 87 ends at 676 (589 + 87), one unit above the row that starts at
            // 677.
            _field_p_54 = new FieldDisplay("54", FieldType.Integer)
                .Position(458, 589, 103, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 55 spans 563 to 667, and the column at 668 begins right after it.
            _field_p_55 = new FieldDisplay("55", FieldType.Integer)
                .Position(563, 589, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // The advance column (56, 61, 66, 73, 80, 88) uses Money rather than MoneyRound,
            // unlike the income and cost columns beside it.
            _field_p_56 = new FieldDisplay("56", FieldType.Currency)
                .Position(668, 589, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 33, 40, 47 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 56's hints split the list 33, 40, 47 from its help as base, _26 and _E.
            _field_p_56_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 33 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 40.
            _field_p_56_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 40 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 47.
            _field_p_56_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 47 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 57 starts at y 633 = 589 + 44, directly under box 52, and its height of 43 ends
            // at 676, where green boxes 54 and 55 end too.
            _field_p_57 = new FieldDisplay("57", FieldType.Integer)
                .Position(249, 633, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 34, 41, 48 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 57's hints split 34, 41, 48; this base hint names 34.
            _field_p_57_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 34 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 41.
            _field_p_57_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 41 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 48.
            _field_p_57_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 48 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 58 sits under box 53 in the costs column (x 354), on box 57's row.
            _field_p_58 = new FieldDisplay("58", FieldType.Integer)
                .Position(354, 633, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 35, 42, 49 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 58's hints split 35, 42, 49; this base hint names 35.
            _field_p_58_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 35 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 42.
            _field_p_58_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 42 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 49.
            _field_p_58_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 49 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 59 has help but no wizard flag, and its help points at PIT-40A/11A poz. 36
            // rather than a PIT-11 position. Its row at y 677 is 31 tall and has no box in the
            // costs column.
            _field_p_59 = new FieldDisplay("59", FieldType.Integer)
                .Position(249, 677, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 36 melsarela. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // Box 60 is the green box of the same row at x 458; the 563 column has no box in this
            // row.
            _field_p_60 = new FieldDisplay("60", FieldType.Integer)
                .Position(458, 677, 103, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // The hint for box 61 ties it to box 59. The rozlicza_PIT11A and rozlicza_PIT40A texts
            // explain which of the two mutually exclusive source positions (37_Zaliczka or
            // 57_Zaliczka) to copy. Only one of them should count.
            _field_p_61 = new FieldDisplay("61", FieldType.Currency)
                .Position(668, 677, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Jeżeli uzupełniono pozycję 59, to kwota w tym polu powinna być przepisana z formularza PIT-40A poz. 57_Zaliczka oraz PIT-11A poz. 37_Zaliczka melsarela. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // This text and the next are mirror images: each swaps PIT-11A with PIT-40A and
            // 37_Zaliczka with 57_Zaliczka, so an edit to one usually belongs in the other.
            _field_p_61_rozlicza_PIT11A = new FieldDisplay("Melsarel rozlicza PIT-11A, jeżeli na pierwszej stronie deklaracji PIT-40A/11A w lewym górnym rogu przekreślona jest pozycja PIT-40A.\r\n\r\nZaznacz, jeżeli melsarel rozlicza PIT-11A. W przypadku PIT-11A należy wpisać kwotę zaliczki na podatek z pola PIT-11A poz. 37_Zaliczka, a kwota z PIT-40A/11A poz. 57_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych");

            // Mirror of _61_rozlicza_PIT11A; the 98_ pair repeats both texts for małżonek.
            _field_p_61_rozlicza_PIT40A = new FieldDisplay("Melsarel rozlicza PIT-40A, jeżeli na pierwszej stronie deklaracji PIT-40A/11A w lewym górnym rogu przekreślona jest pozycja PIT-11A.\r\n\r\nZaznacz, jeżeli melsarel rozlicza PIT-40A. W przypadku PIT-40A należy wpisać kwotę zaliczki na podatek z pola PIT-40A poz. 57_Zaliczka, a kwota z PIT-40A/11A poz. 37_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych");

            // Names 37_Zaliczka, the position the PIT11A rozlicza text says to copy.
            _field_p_61_zPIT11A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 37_Zaliczka melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Names 57_Zaliczka, the position the PIT40A rozlicza text says to copy.
            _field_p_61_zPIT40A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 57_Zaliczka melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 62 starts at y 710, 33 below box 59's row, which ends at 708 (677 + 31). Like
            // box 59 it has help but no wizard flag.
            _field_p_62 = new FieldDisplay("62", FieldType.Integer)
                .Position(249, 710, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 54 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 63 carries the wizard flag and a long help whose first sentence names PIT-11
            // poz. 55, followed by a list of cost categories separated by \r\n breaks.
            _field_p_63 = new FieldDisplay("63", FieldType.Integer)
                .Position(354, 710, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 55 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.\r\nWpisz koszty: \r\n- z osobiście wykonywanej działalności artystycznej, literackiej, naukowej, trenerskiej, oświatowej i publicystycznej, jak również przychodów z uprawiania sportu, stypendiów sportowych oraz przychodów sędziów z tytułu prowadzenia zawodów sportowych;\r\n- z działalności polskich arbitrów uczestniczących w procesach arbitrażowych z partnerami zagranicznymi;\r\n- osób, którym organ władzy lub administracji państwowej albo samorządowej, sąd lub prokurator, na podstawie właściwych przepisów, zlecił wykonanie określonych czynności (na przykład przychodów biegłych w postępowaniu sądowym, dochodzeniowym i administracyjnym) oraz płatników i inkasentów należności publicznoprawnych, a także przychodów z tytułu udziału w komisjach powoływanych przez organy władzy lub administracji państwowej albo samorządowej;"
              );

            // Repeats only the first sentence of box 63's help (poz. 55); box 63 has no _26 or _E
            // variant.
            _field_p_63_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 55 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 64 repeats box 54's 103-by-87 rectangle at y 710 and ends at 797 (710 + 87).
            _field_p_64 = new FieldDisplay("64", FieldType.Integer)
                .Position(458, 710, 103, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 65 repeats box 55's 104-by-87 rectangle at y 710.
            _field_p_65 = new FieldDisplay("65", FieldType.Integer)
                .Position(563, 710, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 66's general help names four PIT-11 positions. The Osobiscie hint covers 57, and
            // the other three hints cover 61, 65 and 69.
            _field_p_66 = new FieldDisplay("66", FieldType.Currency)
                .Position(668, 710, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 57, 61, 65, 69 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The base hint names 61, not 57, the first position in box 66's help; with _26 at 65
            // and _E at 69, the suffixed hints skip the first listed position.
            _field_p_66_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 61 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 65.
            _field_p_66_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 65 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 69.
            _field_p_66_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 69 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The only Osobiscie hint on the Melsarel side; box 103 has its twin.
            _field_p_66_zPIT11_Osobiscie = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 57 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 67 at y 754 = 710 + 44 sits under box 62, as box 57 sits under box 52; its hints
            // split 58, 62, 66.
            _field_p_67 = new FieldDisplay("67", FieldType.Integer)
                .Position(249, 754, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 58, 62, 66 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Base hint, poz. 58.
            _field_p_67_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 58 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 62.
            _field_p_67_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 62 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 66.
            _field_p_67_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 66 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 68 is in the costs column at y 754, and its hints split 59, 63, 67.
            _field_p_68 = new FieldDisplay("68", FieldType.Integer)
                .Position(354, 754, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 59, 63, 67 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Base hint, poz. 59.
            _field_p_68_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 59 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 63.
            _field_p_68_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 63 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 67.
            _field_p_68_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 67 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 69 starts at y 798 = 754 + 44 and has help (PIT-11 poz. 70) but no wizard flag.
            _field_p_69 = new FieldDisplay("69", FieldType.Integer)
                .Position(249, 798, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 70 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Boxes 69/70 and 74/75 have help but no wizard flag. They are entered only on the
            // form itself.
            _field_p_70 = new FieldDisplay("70", FieldType.Integer)
                .Position(354, 798, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Jeśli koszty uzyskania przychodu przekraczają 50% uzyskanego przychodu istnieje możliwość odliczenia kosztów faktycznie poniesionych. Warunkiem ich odliczenia jest posiadanie dokumentów wskazujących wysokość poniesionych wydatków. Dokumenty te należy przechowywać do momentu przedawnienia zobowiązania podatkowego.");

            // Box 71 repeats the 103-by-87 green rectangle at y 798 and ends at 885 (798 + 87),
            // one unit above the row at 886.
            _field_p_71 = new FieldDisplay("71", FieldType.Integer)
                .Position(458, 798, 103, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 72 does the same in the 563 column.
            _field_p_72 = new FieldDisplay("72", FieldType.Integer)
                .Position(563, 798, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 73 is Currency in the advance column but, unlike boxes 56 and 66 above it, has
            // no wizard flag and no hints; only its help names PIT-11 poz. 72.
            _field_p_73 = new FieldDisplay("73", FieldType.Currency)
                .Position(668, 798, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 72 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 74 at y 842 = 798 + 44 has help only, naming PIT-11 poz. 73.
            _field_p_74 = new FieldDisplay("74", FieldType.Integer)
                .Position(249, 842, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 73 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The help states a 50% cost level as text for the user; this constructor computes
            // nothing from it.
            _field_p_75 = new FieldDisplay("75", FieldType.Integer)
                .Position(354, 842, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Koszty uzyskania przychodu z tytułu praw autorskich wykazanych w art. 22 ust. 9 pkt 1-3 ustawy ustala się na poziomie 50% uzyskanego przychodu. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 74 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 76 starts the 31-tall rows at y 886, and its help names three sources: PIT-11
            // poz. 90 and 105, and PIT-40A/11A poz. 44.
            _field_p_76 = new FieldDisplay("76", FieldType.Integer)
                .Position(249, 886, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Między innymi kwota z formularza PIT-11 poz. 90, 105, PIT-40A/11A poz. 44 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11 lub PIT-40A/11A, wpisz ich sumę.");

            // czescF names poz. 105, the second source in box 76's help.
            _field_p_76_zPIT11_czescF = new FieldDisplay("Kwota z części F podlegającą opodatkowaniu z formularza PIT-11 poz. 105 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // inne names poz. 90, the first source; here the suffixes name the source, not the
            // base, _26, _E order.
            _field_p_76_zPIT11_inne = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 90 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Names PIT-40A/11A poz. 44, the third source in box 76's help.
            _field_p_76_zPIT40A11A = new FieldDisplay("Kwota z formularza PIT-40A/11A poz. 44 melsarela. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // Box 77 at x 354 has help only, naming PIT-11 poz. 91.
            _field_p_77 = new FieldDisplay("77", FieldType.Integer)
                .Position(354, 886, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 91 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 78 at 458 is 31 tall, covering one row only, unlike the 87-tall green boxes
            // above it.
            _field_p_78 = new FieldDisplay("78", FieldType.Integer)
                .Position(458, 886, 103, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 79 does the same in the 563 column.
            _field_p_79 = new FieldDisplay("79", FieldType.Integer)
                .Position(563, 886, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 80 is 95 tall and spans the 76, 81 and 83 rows. Its seven hints map one-to-one
            // onto the positions listed in its general help.
            _field_p_80 = new FieldDisplay("80", FieldType.Currency)
                .Position(668, 886, 104, 95)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 77, 80, 83, 86, 89, 94, PIT-40A/11A poz. 45 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11 lub PIT-40A/11A, wpisz ich sumę.");

            // Box 80's hints are declared in alphabetical order of suffix, not position order:
            // inne 94, mac 83, mac_26 86, mac_E 89, prakt 77, prakt_26 80, and zPIT40A11A for
            // PIT-40A/11A poz. 45.
            _field_p_80_zPIT11_inne = new FieldDisplay("Kwota z formularza PIT-11 poz. 94 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac names poz. 83.
            _field_p_80_zPIT11_mac = new FieldDisplay("Kwota z formularza PIT-11 poz. 83 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac_26 names poz. 86.
            _field_p_80_zPIT11_mac_26 = new FieldDisplay("Kwota z formularza PIT-11 poz. 86 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac_E names poz. 89.
            _field_p_80_zPIT11_mac_E = new FieldDisplay("Kwota z formularza PIT-11 poz. 89 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // prakt names poz. 77, the first position in box 80's help.
            _field_p_80_zPIT11_prakt = new FieldDisplay("Kwota z formularza PIT-11 poz. 77 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // prakt_26 names poz. 80; box 80 has no prakt_E variant.
            _field_p_80_zPIT11_prakt_26 = new FieldDisplay("Kwota z formularza PIT-11 poz. 80 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Names PIT-40A/11A poz. 45, the last source in box 80's help.
            _field_p_80_zPIT40A11A = new FieldDisplay("Kwota z formularza PIT-40A/11A poz. 45 melsarela. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // Box 81 at y 919 (886 + 33) lists two positions, 75 and 78, each covered by one hint
            // below.
            _field_p_81 = new FieldDisplay("81", FieldType.Integer)
                .Position(249, 919, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 75, 78 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // prakt names poz. 75.
            _field_p_81_zPIT11_prakt = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 75 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // prakt_26 names poz. 78.
            _field_p_81_zPIT11_prakt_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 78 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 82 is green, yet three hints carrying its number follow it.
            _field_p_82 = new FieldDisplay("82", FieldType.Integer)
                .Position(458, 919, 103, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // These mac hints name 81, 84 and 87, the same three positions box 83's help lists, in
            // base, _26, _E order.
            _field_p_82_zPIT11_mac = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 81 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac_26 names poz. 84.
            _field_p_82_zPIT11_mac_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 84 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac_E names poz. 87.
            _field_p_82_zPIT11_mac_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 87 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 83 at y 951 is 30 tall, one less than its neighbours, and ends at 981, where box
            // 80 (886 + 95) ends too. It gets no hints of its own.
            _field_p_83 = new FieldDisplay("83", FieldType.Integer)
                .Position(249, 951, 104, 30)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 81, 84, 87 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 84 is green in the same 30-tall row.
            _field_p_84 = new FieldDisplay("84", FieldType.Integer)
                .Position(458, 951, 103, 30)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 85 carries MelsarelPrzychod and box 122 carries MalzonekPrzychod. These are the
            // only totals in the income section with a tag.
            _field_p_85 = new FieldDisplay("85", FieldType.Integer)
                .Position(249, 983, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetTagName("MelsarelPrzychod");

            // Box 86 is green at x 354 in the row at y 983.
            _field_p_86 = new FieldDisplay("86", FieldType.Integer)
                .Position(354, 983, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 87 is green at x 458 in the same row.
            _field_p_87 = new FieldDisplay("87", FieldType.Integer)
                .Position(458, 983, 103, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 88 is Currency in the advance column; the 563 column has no box in this row.
            _field_p_88 = new FieldDisplay("88", FieldType.Currency)
                .Position(668, 983, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 89 starts the spouse's mirror of boxes 52 to 88. Each spouse box equals the
            // taxpayer box number plus 37 (52→89, 85→122) and keeps the same x columns at lower y
            // values. Changes to one side generally need the same change on the other.
            _field_p_89 = new FieldDisplay("89", FieldType.Integer)
                .Position(249, 118, 103, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 29, 36, 43 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 89's hints follow box 52's: 29, 36, 43, with małżonka.
            _field_p_89_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 29 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 36.
            _field_p_89_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 36 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 43.
            _field_p_89_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 43 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The Malzonek income boxes at x 249 are 103 wide (ending at 352), so this costs
            // column starts at 353, while the Melsarel costs column starts at 354 after 104-wide
            // income boxes. The same 353 is used for boxes 95, 100, 105, 107, 112, 114 and 123.
            _field_p_90 = new FieldDisplay("90", FieldType.Integer)
                .Position(353, 118, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField();

            // Same text as _53_2umowy with małżonek in place of melsarel.
            _field_p_90_2umowy = new FieldDisplay("Zaznacz tę opcję tylko wtedy kiedy istniał moment w roku za który dokonywane jest rozliczenie, jeśli jednocześnie małżonek pracował u dwóch pracodawców w ramach umowy o pracę. Zaznaczenie tej opcji spowoduje zwiększenie limitu na koszty uzyskania przychodu.");

            // Same text as _53_Bilety for małżonek.
            _field_p_90_Bilety = new FieldDisplay("Wpisz kwotę jaką małżonek przeznaczył na dojazd do pracy za pomocą komunikacji zbiorowej, jeżeli standardowe roczne koszty uzyskania przychodów ze stosunku służbowego są niższe od wydatków jakie małżonek poniósł na dojazd do zakładu pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej. Pamiętaj, że wydatki muszą być udokumentowane wyłącznie imiennymi biletami okresowymi. Powyższej zasady nie stosuje się w przypadku, gdy małżonek otrzymywał zwrot kosztów dojazdu od pracodawcy (z wyjątkiem, gdy zwrócone koszty zostały zaliczone do przychodów podlegających opodatkowaniu).");

            // Same text as _53_Dojazd for małżonek.
            _field_p_90_Dojazd = new FieldDisplay("Zaznacz tę opcję w przypadku, gdy miejsce stałego lub czasowego zamieszkania małżonka było położone poza miejscowością, w której znajduje się zakład pracy i małżonek nie otrzymywał dodatku za rozłąkę lub nie otrzymywał zwrotu kosztów dojazdu.");

            // Positions 30, 37, 44 match box 53's hints, and the wording "małżonek posiada"
            // mirrors "melsarel posiada" there.
            _field_p_90_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 30 małżonka. Jeżeli małżonek posiada więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 37.
            _field_p_90_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 37 małżonka. Jeżeli małżonek posiada więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 44.
            _field_p_90_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 44 małżonka. Jeżeli małżonek posiada więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 91 is 104 wide at 458 and ends at 562, one unit before box 92 at 563; its
            // Melsarel twin, box 54, is 103 wide.
            _field_p_91 = new FieldDisplay("91", FieldType.Integer)
                .Position(458, 118, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 92 mirrors box 55 at y 118.
            _field_p_92 = new FieldDisplay("92", FieldType.Integer)
                .Position(563, 118, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 93 mirrors box 56, with the wizard flag and hints for 33, 40, 47.
            _field_p_93 = new FieldDisplay("93", FieldType.Currency)
                .Position(668, 118, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 33, 40, 47 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Base hint, poz. 33.
            _field_p_93_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 33 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 40.
            _field_p_93_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 40 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 47.
            _field_p_93_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 47 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 94 at y 162 = 118 + 44 sits under box 89, just as box 57 sits 44 under box 52.
            _field_p_94 = new FieldDisplay("94", FieldType.Integer)
                .Position(249, 162, 103, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 34, 41, 48 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Base hint, poz. 34.
            _field_p_94_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 34 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 41.
            _field_p_94_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 41 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 48.
            _field_p_94_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 48 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 95 in the 353 column has hints for 35, 42, 49.
            _field_p_95 = new FieldDisplay("95", FieldType.Integer)
                .Position(353, 162, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 35, 42, 49 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Base hint, poz. 35.
            _field_p_95_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 35 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 42.
            _field_p_95_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 42 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 49.
            _field_p_95_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 49 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 96 at y 206 mirrors box 59: help only, pointing at PIT-40A/11A poz. 36.
            _field_p_96 = new FieldDisplay("96", FieldType.Integer)
                .Position(249, 206, 103, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 36 małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // Box 97 is 104 wide where its twin, box 60, is 103.
            _field_p_97 = new FieldDisplay("97", FieldType.Integer)
                .Position(458, 206, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 98 mirrors box 61, with the wizard flag and the rozlicza and Zaliczka hints
            // below.
            _field_p_98 = new FieldDisplay("98", FieldType.Currency)
                .Position(668, 206, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Jeżeli uzupełniono pozycję 96, to kwota w tym polu powinna być przepisana z formularza PIT-40A poz. 57_Zaliczka oraz PIT-11A poz. 37_Zaliczka małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // Mirror of _61_rozlicza_PIT11A for małżonek.
            _field_p_98_rozlicza_PIT11A = new FieldDisplay("Małżonek rozlicza PIT-11A, jeżeli na pierwszej stronie deklaracji PIT-40A/11A w lewym górnym rogu przekreślona jest pozycja PIT-40A.\r\n\r\nZaznacz, jeżeli małżonek rozlicza PIT-11A. W przypadku PIT-11A należy wpisać kwotę zaliczki na podatek z pola PIT-11A poz. 37_Zaliczka, a kwota z PIT-40A/11A poz. 57_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych");

            // Mirror of _61_rozlicza_PIT40A for małżonek.
            _field_p_98_rozlicza_PIT40A = new FieldDisplay("Małżonek rozlicza PIT-40A, jeżeli na pierwszej stronie deklaracji PIT-40A/11A w lewym górnym rogu przekreślona jest pozycja PIT-11A.\r\n\r\nZaznacz, jeżeli małżonek rozlicza PIT-40A. W przypadku PIT-40A należy wpisać kwotę zaliczki na podatek z pola PIT-40A poz. 57_Zaliczka, a kwota z PIT-40A/11A poz. 37_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych");

            // Names 37_Zaliczka, matching _61_zPIT11A.
            _field_p_98_zPIT11A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 37_Zaliczka małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Names 57_Zaliczka, matching _61_zPIT40A.
            _field_p_98_zPIT40A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 57_Zaliczka małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 99 sits at y 238, 32 below box 96, while box 62 sits 33 below box 59.
            _field_p_99 = new FieldDisplay("99", FieldType.Integer)
                .Position(249, 238, 103, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 54 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 100 repeats box 63's long help, with małżonka in the first sentence.
            _field_p_100 = new FieldDisplay("100", FieldType.Integer)
                .Position(353, 238, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 55 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.\r\nWpisz koszty: \r\n- z osobiście wykonywanej działalności artystycznej, literackiej, naukowej, trenerskiej, oświatowej i publicystycznej, jak również przychodów z uprawiania sportu, stypendiów sportowych oraz przychodów sędziów z tytułu prowadzenia zawodów sportowych;\r\n- z działalności polskich arbitrów uczestniczących w procesach arbitrażowych z partnerami zagranicznymi;\r\n- osób, którym organ władzy lub administracji państwowej albo samorządowej, sąd lub prokurator, na podstawie właściwych przepisów, zlecił wykonanie określonych czynności (na przykład przychodów biegłych w postępowaniu sądowym, dochodzeniowym i administracyjnym) oraz płatników i inkasentów należności publicznoprawnych, a także przychodów z tytułu udziału w komisjach powoływanych przez organy władzy lub administracji państwowej albo samorządowej;"
              );

            // Repeats only the first sentence of box 100's help (poz. 55).
            _field_p_100_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 55 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 101 is a 104-by-87 green box at y 238.
            _field_p_101 = new FieldDisplay("101", FieldType.Integer)
                .Position(458, 238, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 102 is the same size in the 563 column.
            _field_p_102 = new FieldDisplay("102", FieldType.Integer)
                .Position(563, 238, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 103 mirrors box 66, and its hints map the same way: base 61, _26 65, _E 69,
            // Osobiscie 57.
            _field_p_103 = new FieldDisplay("103", FieldType.Currency)
                .Position(668, 238, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 57, 61, 65, 69 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Base hint, poz. 61.
            _field_p_103_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 61 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 65.
            _field_p_103_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 65 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 69.
            _field_p_103_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 69 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The Osobiscie twin of box 66's, poz. 57.
            _field_p_103_zPIT11_Osobiscie = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 57 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 104 sits at y 283, 45 below 238, one more than the 44-unit step between boxes 62
            // and 67.
            _field_p_104 = new FieldDisplay("104", FieldType.Integer)
                .Position(249, 283, 103, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 58, 62, 66 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Base hint, poz. 58.
            _field_p_104_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 58 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 62.
            _field_p_104_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 62 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 66.
            _field_p_104_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 66 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 105 in the 353 column has hints for 59, 63, 67.
            _field_p_105 = new FieldDisplay("105", FieldType.Integer)
                .Position(353, 283, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 59, 63, 67 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Base hint, poz. 59.
            _field_p_105_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 59 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26 variant names poz. 63.
            _field_p_105_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 63 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _E variant names poz. 67.
            _field_p_105_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 67 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 106 at y 327 = 283 + 44 has help only (PIT-11 poz. 70).
            _field_p_106 = new FieldDisplay("106", FieldType.Integer)
                .Position(249, 327, 103, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 70 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 107 has help only, with the same text as box 70.
            _field_p_107 = new FieldDisplay("107", FieldType.Integer)
                .Position(353, 327, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Jeśli koszty uzyskania przychodu przekraczają 50% uzyskanego przychodu istnieje możliwość odliczenia kosztów faktycznie poniesionych. Warunkiem ich odliczenia jest posiadanie dokumentów wskazujących wysokość poniesionych wydatków. Dokumenty te należy przechowywać do momentu przedawnienia zobowiązania podatkowego.");

            // Box 108 is a green box at y 327.
            _field_p_108 = new FieldDisplay("108", FieldType.Integer)
                .Position(458, 327, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 109 is the same in the 563 column.
            _field_p_109 = new FieldDisplay("109", FieldType.Integer)
                .Position(563, 327, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 110 mirrors box 73: Currency with help, and no wizard flag.
            _field_p_110 = new FieldDisplay("110", FieldType.Currency)
                .Position(668, 327, 104, 87)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 72 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 111 at y 371 has help only (poz. 73).
            _field_p_111 = new FieldDisplay("111", FieldType.Integer)
                .Position(249, 371, 103, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 73 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 112 repeats box 75's help for małżonka (poz. 74).
            _field_p_112 = new FieldDisplay("112", FieldType.Integer)
                .Position(353, 371, 104, 43)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Koszty uzyskania przychodu z tytułu praw autorskich wykazanych w art. 22 ust. 9 pkt 1-3 ustawy ustala się na poziomie 50% uzyskanego przychodu. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 74 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 113 at y 415 mirrors box 76, with three sources and their hints below.
            _field_p_113 = new FieldDisplay("113", FieldType.Integer)
                .Position(249, 415, 103, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Między innymi kwota z formularza PIT-11 poz. 90, 105, PIT-40A/11A poz. 44 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11 lub PIT-40A/11A, wpisz ich sumę.");

            // czescF names poz. 105.
            _field_p_113_zPIT11_czescF = new FieldDisplay("Kwota z części F podlegającą opodatkowaniu z formularza PIT-11 poz. 105 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // inne names poz. 90.
            _field_p_113_zPIT11_inne = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 90 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Names PIT-40A/11A poz. 44.
            _field_p_113_zPIT40A11A = new FieldDisplay("Kwota z formularza PIT-40A/11A poz. 44 małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // Box 114 has help only, naming poz. 91.
            _field_p_114 = new FieldDisplay("114", FieldType.Integer)
                .Position(353, 415, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 91 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 115 is green and 31 tall at x 458.
            _field_p_115 = new FieldDisplay("115", FieldType.Integer)
                .Position(458, 415, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 116 is the same in the 563 column.
            _field_p_116 = new FieldDisplay("116", FieldType.Integer)
                .Position(563, 415, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 117 is 96 tall against 95 for its taxpayer twin 80.
            _field_p_117 = new FieldDisplay("117", FieldType.Currency)
                .Position(668, 415, 104, 96)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 77, 80, 83, 86, 89, 94, PIT-40A/11A poz. 45 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11 lub PIT-40A/11A, wpisz ich sumę.");

            // Box 117's hints use the same suffix-to-position map as box 80's: inne 94.
            _field_p_117_zPIT11_inne = new FieldDisplay("Kwota z formularza PIT-11 poz. 94 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac names poz. 83.
            _field_p_117_zPIT11_mac = new FieldDisplay("Kwota z formularza PIT-11 poz. 83 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac_26 names poz. 86.
            _field_p_117_zPIT11_mac_26 = new FieldDisplay("Kwota z formularza PIT-11 poz. 86 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac_E names poz. 89.
            _field_p_117_zPIT11_mac_E = new FieldDisplay("Kwota z formularza PIT-11 poz. 89 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // prakt names poz. 77.
            _field_p_117_zPIT11_prakt = new FieldDisplay("Kwota z formularza PIT-11 poz. 77 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // prakt_26 names poz. 80.
            _field_p_117_zPIT11_prakt_26 = new FieldDisplay("Kwota z formularza PIT-11 poz. 80 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Names PIT-40A/11A poz. 45.
            _field_p_117_zPIT40A11A = new FieldDisplay("Kwota z formularza PIT-40A/11A poz. 45 małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // Box 118 sits at y 448 (415 + 33), with hints for 75 and 78.
            _field_p_118 = new FieldDisplay("118", FieldType.Integer)
                .Position(249, 448, 103, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 75, 78 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // prakt names poz. 75.
            _field_p_118_zPIT11_prakt = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 75 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // prakt_26 names poz. 78.
            _field_p_118_zPIT11_prakt_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 78 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 119 is green but, like box 82, has mac hints naming 81, 84, 87.
            _field_p_119 = new FieldDisplay("119", FieldType.Integer)
                .Position(458, 448, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Base mac hint, poz. 81.
            _field_p_119_zPIT11_mac = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 81 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac_26 names poz. 84.
            _field_p_119_zPIT11_mac_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 84 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // mac_E names poz. 87.
            _field_p_119_zPIT11_mac_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 87 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 120 at y 480 (448 + 32) is 31 tall, where its twin, box 83, is 30.
            _field_p_120 = new FieldDisplay("120", FieldType.Integer)
                .Position(249, 480, 103, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 81, 84, 87 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 121 is the green box beside box 120.
            _field_p_121 = new FieldDisplay("121", FieldType.Integer)
                .Position(458, 480, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // The row at y 512 (480 + 32) holds the Malzonek totals; box 122 is its only tagged
            // box.
            _field_p_122 = new FieldDisplay("122", FieldType.Integer)
                .Position(249, 512, 103, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetTagName("MalzonekPrzychod");

            // Box 123 is green in the 353 column.
            _field_p_123 = new FieldDisplay("123", FieldType.Integer)
                .Position(353, 512, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 124 is green at 458.
            _field_p_124 = new FieldDisplay("124", FieldType.Integer)
                .Position(458, 512, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 125 is Currency in the advance column; as with box 88, the 563 column has no box
            // in this row.
            _field_p_125 = new FieldDisplay("125", FieldType.Currency)
                .Position(668, 512, 104, 31)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Boxes 126 and 127 split at x 510 and 641, each 130 wide. The rows below that use the
            // full 261 width hold a single amount shared by both people.
            _field_p_126 = new FieldDisplay("126", FieldType.Integer)
                .Position(510, 579, 130, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Kwota możliwa do odliczenia jest naliczana do wysokości dochodu, dlatego w przypadku gdy suma składek na ubezpieczenie społeczne przewyższa kwotę dochodu, kwota możliwa do odliczenia może być niższa od sumy zapłaconych składek na ubezpieczenie społeczne.");

            // The base hint names PIT-11 poz. 95 and is the only one of the three to open with a
            // sentence on who fills the box.
            _field_p_126_zPIT11 = new FieldDisplay("Pole to uzupełniają podatnicy dokonujący odliczeń z tytułu składek na ubezpieczenie społeczne. Z reguły kwota ta wpisana jest do PIT-11 poz. 95 melsarela, otrzymanego od pracodawcy do końca lutego przez melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The _26E suffix joins two suffixes in one name and names poz. 96, where other boxes
            // keep _26 and _E apart.
            _field_p_126_zPIT11_26E = new FieldDisplay("Z reguły kwota ta wpisana jest do PIT-11 poz. 96 melsarela, otrzymanego od pracodawcy do końca lutego przez melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // nieodliczane names poz. 97.
            _field_p_126_zPIT11_nieodliczane = new FieldDisplay("Z reguły kwota ta wpisana jest do PIT-11 poz. 97 melsarela, otrzymanego od pracodawcy do końca lutego przez melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Box 127 starts at 641 = 510 + 130 + 1 and carries word for word the same help as box
            // 126.
            _field_p_127 = new FieldDisplay("127", FieldType.Integer)
                .Position(641, 579, 130, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Kwota możliwa do odliczenia jest naliczana do wysokości dochodu, dlatego w przypadku gdy suma składek na ubezpieczenie społeczne przewyższa kwotę dochodu, kwota możliwa do odliczenia może być niższa od sumy zapłaconych składek na ubezpieczenie społeczne.");

            // Malzonek base hint, poz. 95.
            _field_p_127_zPIT11 = new FieldDisplay("Pole to uzupełniają podatnicy dokonujący odliczeń z tytułu składek na ubezpieczenie społeczne. Z reguły kwota ta wpisana jest do PIT-11 poz. 95 małżonka, otrzymanego od pracodawcy do końca lutego przez małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Malzonek _26E hint, poz. 96.
            _field_p_127_zPIT11_26E = new FieldDisplay("Z reguły kwota ta wpisana jest do PIT-11 poz. 96 małżonka, otrzymanego od pracodawcy do końca lutego przez melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Malzonek nieodliczane hint, poz. 97.
            _field_p_127_zPIT11_nieodliczane = new FieldDisplay("Z reguły kwota ta wpisana jest do PIT-11 poz. 97 małżonka, otrzymanego od pracodawcy do końca lutego przez melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // The help caps box 128 at the amount in 126, and 129 at 127. The layout does not
            // enforce this; it is only stated to the user.
            _field_p_128 = new FieldDisplay("128", FieldType.Integer)
                .Position(510, 613, 130, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetHelp("Odliczenie od dochodu wykazane w załączniku PIT/O. Jeżeli melsarel rozlicza deklarację PIT-40A/11A, należy w tym polu doliczyć kwotę z formularza PIT-40A/11A poz. 51 melsarela. Kwota nie może przekroczyć kwoty z pozycji 126.");

            // Box 129 shares box 128's row at y 613, in the 641 column.
            _field_p_129 = new FieldDisplay("129", FieldType.Integer)
                .Position(641, 613, 130, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetHelp("Odliczenie od dochodu wykazane w załączniku PIT/O. Jeżeli melsarel rozlicza deklarację PIT-40A/11A, należy w tym polu doliczyć kwotę z formularza PIT-40A/11A poz. 51 małżonka. Kwota nie może przekroczyć kwoty z pozycji 127.");

            // Box 130 is the first full-width row, 510 to 771 (510 + 261). Its help tells the user
            // the amount comes from PIT/D, and the box gets no wizard flag.
            _field_p_130 = new FieldDisplay("130", FieldType.Integer)
                .Position(510, 648, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetHelp("Pole to przeznaczone jest dla melsarelów, którzy w zeznaniu rocznym dokonują odliczeń z tytułu wydatków poniesionych m.in. na spłatę odsetek od kredytu (pożyczki), otrzymanego na cele mieszkaniowe (tzw. ulga odsetkowa).\r\nKwota przenoszona automatycznie z PIT/D.");

            // Box 131 sits at y 682, 34 below 648.
            _field_p_131 = new FieldDisplay("131", FieldType.Integer)
                .Position(510, 682, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 132 sits at y 716, another 34 lower.
            _field_p_132 = new FieldDisplay("132", FieldType.Integer)
                .Position(510, 716, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 133 starts at y 785, a 36-unit gap after box 132 ends at 749 (716 + 33), and is
            // Currency where the rows around it are Integer.
            _field_p_133 = new FieldDisplay("133", FieldType.Currency)
                .Position(510, 785, 261, 42)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 134 is 54 tall and ends at 882, two units above box 136 at 884.
            _field_p_134 = new FieldDisplay("134", FieldType.Integer)
                .Position(510, 828, 261, 54)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 135 is text, though it sits among money boxes. Its two zPIT40A11A variants have
            // no Position, so they are never drawn.
            _field_p_135 = new FieldDisplay("135", FieldType.GenericText)
                .Position(230, 896, 280, 21)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField();

            // Built with a name and FieldType.GenericText, as drawn boxes are, not with the
            // help-only single string, but with no Position or setter at all.
            _field_p_135_zPIT40A11A_M = new FieldDisplay("135_zPIT40A11A_M", FieldType.GenericText);

            // The _P twin of _M; neither gets a wizard flag, tag or length limit.
            _field_p_135_zPIT40A11A_P = new FieldDisplay("135_zPIT40A11A_P", FieldType.GenericText);

            // Box 136 starts at x 510, exactly where box 135 ends (230 + 280), and its help lists
            // numbered cases joined by \r\n.
            _field_p_136 = new FieldDisplay("136", FieldType.Integer)
                .Position(510, 884, 261, 32)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Wypełniają Podatnicy, którzy m.in.\r\n1) otrzymali zwrot (w całości lub w części) odliczonych uprzednio kwot od podatku (np. składek na ubezpieczenie zdrowotne);\r\n2) skorzystali z odliczeń od podatku z tytułu wydatków poniesionych na własne potrzeby mieszkaniowe, a następnie w roku podatkowym:\r\na) wycofali ze spółdzielni wniesiony wkład mieszkaniowy lub budowlany,\r\nb) w całości zmienili przeznaczenie lokalu lub budynku z mieszkalnego na użytkowy,\r\nc) otrzymali zwrot odliczonych wydatków po roku, w którym dokonali odliczeń, z wyjątkiem gdy zwrócone kwoty zostały zaliczone do przychodów podlegających opodatkowaniu,\r\nd) wycofali oszczędności z kasy mieszkaniowej, z wyjątkiem, gdy wycofaną kwotę po określonym w umowie o kredyt kontraktowy okresie systematycznego oszczędzania wydatkowali zgodnie z celami systematycznego oszczędzania na rachunku prowadzonym przez tę kasę,\r\ne) przenieśli uprawnienia do rachunku oszczędnościowo-kredytowego na rzecz osób trzecich, z wyjątkiem dzieci własnych lub przysposobionych,\r\nf) zbyli grunt lub prawo wieczystego użytkowania gruntu;\r\n\r\nKwota ta wpisana jest między innymi do formularza PIT-40A/11A poz. 52 melsarela oraz małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę."
              );

            // 136_inne repeats box 136's help and adds a warning that an amount already entered
            // from PIT-40A/11A poz. 52 is added automatically. Entering it again would count it
            // twice.
            _field_p_136_inne = new FieldDisplay("Wypełniają Podatnicy, którzy m.in.\r\n1) otrzymali zwrot (w całości lub w części) odliczonych uprzednio kwot od podatku (np. składek na ubezpieczenie zdrowotne);\r\n2) skorzystali z odliczeń od podatku z tytułu wydatków poniesionych na własne potrzeby mieszkaniowe, a następnie w roku podatkowym:\r\na) wycofali ze spółdzielni wniesiony wkład mieszkaniowy lub budowlany,\r\nb) w całości zmienili przeznaczenie lokalu lub budynku z mieszkalnego na użytkowy,\r\nc) otrzymali zwrot odliczonych wydatków po roku, w którym dokonali odliczeń, z wyjątkiem gdy zwrócone kwoty zostały zaliczone do przychodów podlegających opodatkowaniu,\r\nd) wycofali oszczędności z kasy mieszkaniowej, z wyjątkiem, gdy wycofaną kwotę po określonym w umowie o kredyt kontraktowy okresie systematycznego oszczędzania wydatkowali zgodnie z celami systematycznego oszczędzania na rachunku prowadzonym przez tę kasę,\r\ne) przenieśli uprawnienia do rachunku oszczędnościowo-kredytowego na rzecz osób trzecich, z wyjątkiem dzieci własnych lub przysposobionych,\r\nf) zbyli grunt lub prawo wieczystego użytkowania gruntu;\r\nKwota ta wpisana jest między innymi do formularza PIT-40A/11A poz. 52 melsarela oraz małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Pamiętaj! Jeżeli uzupełniłeś we wcześniejszym etapie PIT-40A/11A poz. 52 nie wpisuj w tym polu ponownie tej kwoty, zostanie ona doliczona do ewentualnych innych odliczeń.");

            // Box 137 is green, and its help says the amount comes from PIT/O; it shares its row
            // with box 138 at 641.
            _field_p_137 = new FieldDisplay("137", FieldType.Integer)
                .Position(510, 951, 130, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetHelp("Pole to przeznaczone jest dla melsarelów, korzystajacych m. in. z ulgi na:\r\n  - wyszkolenie uczniów lub z tytułu zatrudnienia pracowników w celu przygotowania zawodowego, przyznanej na podstawie decyzji urzędu skarbowego,\r\n  - składki na ubezpieczenie społeczne niani, opłacane z tytułu zawarcia umowy aktywizacyjnej,\r\n  - ulga na dziecko.\r\nKwota przenoszona automatycznie z PIT/O");

            // Box 138 carries the same help as box 137, word for word.
            _field_p_138 = new FieldDisplay("138", FieldType.Integer)
                .Position(641, 951, 130, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetHelp("Pole to przeznaczone jest dla melsarelów, korzystajacych m. in. z ulgi na:\r\n  - wyszkolenie uczniów lub z tytułu zatrudnienia pracowników w celu przygotowania zawodowego, przyznanej na podstawie decyzji urzędu skarbowego,\r\n  - składki na ubezpieczenie społeczne niani, opłacane z tytułu zawarcia umowy aktywizacyjnej,\r\n  - ulga na dziecko.\r\nKwota przenoszona automatycznie z PIT/O");

            // Box 139 is full width at y 985.
            _field_p_139 = new FieldDisplay("139", FieldType.Integer)
                .Position(510, 985, 261, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 140 at y 1021 is the lowest rectangle in the file; its help says the amount
            // comes from PIT/D.
            _field_p_140 = new FieldDisplay("140", FieldType.Integer)
                .Position(510, 1021, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetHelp("Łączna kwota odliczeń od podatku w ramach pozostałych ulg mieszkaniowych. Kwota przenoszona automatycznie z PIT/D");

            // Boxes 141 and 142 are bound to PodatekNalezny and Doplata, and box 149 to Zwrot.
            // They are green outputs whose tags let other parts of the program read the result.
            _field_p_141 = new FieldDisplay("141", FieldType.Currency)
                .Position(510, 64, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetTagName("PodatekNalezny");

            // Box 142 sits at y 98, 34 below box 141.
            _field_p_142 = new FieldDisplay("142", FieldType.Currency)
                .Position(510, 98, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetTagName("Doplata");

            // Box 143 is a green Currency box with no tag.
            _field_p_143 = new FieldDisplay("143", FieldType.Currency)
                .Position(510, 133, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Boxes 144 and 145 are the only user-entered rows in this region. The help for each
            // says to leave it empty when the child relief was fully used.
            _field_p_144 = new FieldDisplay("144", FieldType.Integer)
                .Position(510, 201, 130, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Ulga przysługuje tylko w przypadku, gdy zabraknie podatku do odliczenia pełnej kwoty przysługującej ulgi na dzieci. Wówczas można otrzymać dodatkowy zwrot ulgi, który jednak nie może przekroczyć sumy kwot zapłaconych przez melsarela składek na ubezpieczenia społeczne i zdrowotne, podlegających odliczeniu. Jeżeli w zeznaniu melsarel, bądź małżonek wykorzystał całą ulgę na dziecko, wówczas pole to powinno zostać nieuzupełnione.");

            // The text covers contributions already used in other returns and tells the user the
            // box usually stays empty; box 145 has an identical twin.
            _field_p_144_SpolZdrowInne = new FieldDisplay("Chodzi o składki, które zostały już wykorzystane do obniżenia podatku lub dochodu w innych zeznaniach podatkowych w tym roku (np. PIT-28, PIT-36L, PIT-19A, PIT-16A). Pole to wymaga uzupełnienia tylko przez osoby posiadające wymienione PIT-y. Najczęściej pole to nie wymaga uzupełnienia.");

            // Names PIT-11 poz. 122.
            _field_p_144_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 122 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Names PIT-40A/11A poz. 53.
            _field_p_144_zPIT40A11A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 53 melsarela. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // Box 145 at 641 mirrors box 144, and its help differs only in naming the
            // contributions paid by małżonka.
            _field_p_145 = new FieldDisplay("145", FieldType.Integer)
                .Position(641, 201, 130, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetHelp("Ulga przysługuje tylko w przypadku, gdy zabraknie podatku do odliczenia pełnej kwoty przysługującej ulgi na dzieci. Wówczas można otrzymać dodatkowy zwrot ulgi, który jednak nie może przekroczyć sumy kwot zapłaconych przez małżonka składek na ubezpieczenia społeczne i zdrowotne, podlegających odliczeniu. Jeżeli w zeznaniu melsarel, bądź małżonek wykorzystał całą ulgę na dziecko, wówczas pole to powinno zostać nieuzupełnione.");

            // Same text as _144_SpolZdrowInne.
            _field_p_145_SpolZdrowInne = new FieldDisplay("Chodzi o składki, które zostały już wykorzystane do obniżenia podatku lub dochodu w innych zeznaniach podatkowych w tym roku (np. PIT-28, PIT-36L, PIT-19A, PIT-16A). Pole to wymaga uzupełnienia tylko przez osoby posiadające wymienione PIT-y. Najczęściej pole to nie wymaga uzupełnienia.");

            // Names PIT-11 poz. 122 for małżonka.
            _field_p_145_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 122 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");

            // Names PIT-40A/11A poz. 53 for małżonka.
            _field_p_145_zPIT40A11A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 53 małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");

            // Box 146 is 53 tall at y 236 and ends at 289, one unit above box 148 at 290.
            _field_p_146 = new FieldDisplay("146", FieldType.Integer)
                .Position(510, 236, 130, 53)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 147 is the same size in the 641 column.
            _field_p_147 = new FieldDisplay("147", FieldType.Integer)
                .Position(641, 236, 130, 53)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 148 spans the full width of 261.
            _field_p_148 = new FieldDisplay("148", FieldType.Integer)
                .Position(510, 290, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField();

            // Box 149 sits at y 325, 35 below box 148.
            _field_p_149 = new FieldDisplay("149", FieldType.Integer)
                .Position(510, 325, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetGreenField()
                .SetTagName("Zwrot");

            // Box 150 has no wizard flag, tag or help, and is still drawn.
            _field_p_150 = new FieldDisplay("150", FieldType.Integer)
                .Position(510, 420, 261, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);

            // Box 151 is a ListText drawn on the form, while its value is bound through 151_p
            // (NumerKRS, maximum 50). Box 153 works the same way with 153_p (CELOPP, maximum 240).
            _field_p_151 = new FieldDisplay("151", FieldType.GenericText)
                .Position(29, 528, 204, 45)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField();

            // 151_p gets no Position or wizard flag; it carries the NumerKRS tag and the
            // 50-character limit, which box 151 does not.
            _field_p_151_p = new FieldDisplay("151_p", FieldType.GenericText)
                .SetTagName("NumerKRS")
                .SetMaxLength(50);

            // Box 152 is bound to Kwota_OPP. The help text states the 1.5% share as a fact shown
            // to the user; no calculation happens here.
            _field_p_152 = new FieldDisplay("152", FieldType.Integer)
                .Position(510, 528, 261, 45)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right)
                .SetSubWizardField()
                .SetTagName("Kwota_OPP")
                .SetHelp("Kwota przekazana na rzecz Organizacji Pożytku Publicznego. Przekazanie 1,5% podatku nie wiąże się z żadnymi kosztami. To Urząd Skarbowy przekaże 1,5% podatku z tego, co już otrzymał od Melsarela.");

            // Box 153 spans x 29 to 671 (29 + 642), leaving room on its right for checkbox 154 at
            // 715.
            _field_p_153 = new FieldDisplay("153", FieldType.GenericText)
                .Position(29, 574, 642, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField();

            // 153_p holds the CELOPP tag and the 240-character limit; like 151_p it is undrawn.
            _field_p_153_p = new FieldDisplay("153_p", FieldType.GenericText)
                .SetTagName("CELOPP")
                .SetMaxLength(240);

            // Box 154's square at y 589 lies inside box 153's band (574 to 607), to the right of
            // that box.
            _field_p_154 = new FieldDisplay("154", FieldType.Checkbox)
                .Position(715, 589, 11, 11)
                .SetSubWizardField();

            // Boxes 155 to 158 sit in four columns 186 apart (29, 215, 401, 587), each 185 wide.
            // 156 is right-aligned with no wizard flag, while the other three are left-aligned.
            _field_p_155 = new FieldDisplay("155", FieldType.Currency)
                .Position(29, 676, 185, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField();

            // Box 156 starts at 215 = 29 + 185 + 1.
            _field_p_156 = new FieldDisplay("156", FieldType.Currency)
                .Position(215, 676, 185, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);

            // Box 157 starts at 401 = 215 + 185 + 1.
            _field_p_157 = new FieldDisplay("157", FieldType.Currency)
                .Position(401, 676, 185, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField();

            // Box 158 starts at 587 and ends at 772 (587 + 185).
            _field_p_158 = new FieldDisplay("158", FieldType.Currency)
                .Position(587, 676, 185, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField();

            // 159_1/159_2 and 160_1..3 are unprinted checkbox groups with no tags. Any grouping
            // between them comes from the wizard, not from a shared tag as with the 9: boxes.
            _field_p_159_1 = new FieldDisplay("159_1", FieldType.Checkbox)
                .Position(130, 737, 11, 11)
                .SetSubWizardField();

            // 159_2 sits 104 right of 159_1 (234 against 130), both at y 737.
            _field_p_159_2 = new FieldDisplay("159_2", FieldType.Checkbox)
                .Position(234, 737, 11, 11)
                .SetSubWizardField();

            // The 160_ group sits at y 736, one unit above the 159_ group.
            _field_p_160_1 = new FieldDisplay("160_1", FieldType.Checkbox)
                .Position(482, 736, 11, 11)
                .SetSubWizardField();

            // 160_2 is 83 right of 160_1.
            _field_p_160_2 = new FieldDisplay("160_2", FieldType.Checkbox)
                .Position(565, 736, 11, 11)
                .SetSubWizardField();

            // 160_3 is 75 right of 160_2, so the three are not evenly spaced.
            _field_p_160_3 = new FieldDisplay("160_3", FieldType.Checkbox)
                .Position(640, 736, 11, 11)
                .SetSubWizardField();

            // Box 161 is a Cryptogram on the form. The spouse data it draws on is held in the
            // undrawn 161_DaneMalzonka, with a 240-character limit.
            _field_p_161 = new FieldDisplay("161", FieldType.GenericText)
                .Position(29, 755, 742, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField();

            // Undrawn, with only a 240-character limit: no tag and no wizard flag, so it is
            // reached by its name alone.
            _field_p_161_DaneMalzonka = new FieldDisplay("161_DaneMalzonka", FieldType.GenericText)
                .SetMaxLength(240);

            // PayerAccount and PartnerAccount choose whose account receives the refund. They are
            // separate tags, not one shared group tag, so exclusivity is not expressed here.
            _field_p_162_1 = new FieldDisplay("162_1", FieldType.Checkbox)
                .Position(322, 877, 11, 11)
                .SetSubWizardField()
                .SetTagName("PayerAccount");

            // 162_2 sits 95 units right of 162_1 (417 against 322) on the same row.
            _field_p_162_2 = new FieldDisplay("162_2", FieldType.Checkbox)
                .Position(417, 877, 11, 11)
                .SetSubWizardField()
                .SetTagName("PartnerAccount");

            // The help says 163 is derived from the country code at the start of the IBAN in 165_1
            // and must stay empty for PL. It also refers to the box as 165.1, which matches the
            // name 165_1.
            _field_p_163 = new FieldDisplay("163", FieldType.GenericText)
                .Position(29, 897, 742, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField()
                .SetTagName("BankCountry")
                .SetHelp("To pole uzupełnia się automatycznie na podstawie kodu kraju wpisanego w numer IBAN. \r\nAby uzupełnić Kraj siedziby banku należy w polu 165.1 wpisać odpowiadający kod kraju przed numerem IBAN np. Wielka Brytania to 'GB + NUMER RACHUNKU'.\r\nTylko w przypadku kodu kraju 'PL' (czyli Polski) te pole powinno zostać puste!");

            // 163A, 164_Waluta and 165_SWIFT have no Position. They hold extra values for 163, 164
            // and 165_2 without printing them.
            _field_p_163A = new FieldDisplay("163A", FieldType.GenericText);

            // Box 164 is full width under box 163 (933 = 897 + 36), with the wizard flag but no
            // tag or help.
            _field_p_164 = new FieldDisplay("164", FieldType.GenericText)
                .Position(29, 933, 742, 33)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField();
            // Only a name and a type: no tag, limit or wizard flag.
            _field_p_164_Waluta = new FieldDisplay("164_Waluta", FieldType.GenericText);

            // The account number and the SWIFT code share the row at y 982. The account box spans
            // x 108 to 503, and SWIFT starts at 561.
            _field_p_165_1 = new FieldDisplay("165_1", FieldType.Nrb)
                .Position(108, 982, 395, 20)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField()
                .SetTagName("FullAccNumber");

            // Box 165_2 ends at 706 (561 + 145), short of the 771 right edge used by boxes 163 and
            // 164.
            _field_p_165_2 = new FieldDisplay("165_2", FieldType.GenericText)
                .Position(561, 982, 145, 20)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left)
                .SetSubWizardField()
                .SetTagName("SwiftCode")
                ;

            // Only a name and a type, like 163A and 164_Waluta.
            _field_p_165_SWIFT = new FieldDisplay("165_SWIFT", FieldType.GenericText);

            // 166_1 and 166_2 reuse the x values 322 and 417 of 162_1 and 162_2, at y 90 instead
            // of 877.
            _field_p_166_1 = new FieldDisplay("166_1", FieldType.Checkbox)
                .Position(322, 90, 11, 11);

            // 166_2 sits at x 417. Neither 166_ checkbox gets a tag or wizard flag, unlike 162_1
            // and 162_2.
            _field_p_166_2 = new FieldDisplay("166_2", FieldType.Checkbox)
                .Position(417, 90, 11, 11);

            // Box 167 spans 29 to 404 (29 + 375), and box 168 starts at 405.
            _field_p_167 = new FieldDisplay("167", FieldType.GenericText)
                .Position(29, 145, 375, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelTelefon");

            // The spouse phone has a tag but no Position, so only the taxpayer phone (167) is
            // drawn.
            _field_p_167_telefonM = new FieldDisplay("167_telefonM", FieldType.GenericText)
                .SetTagName("MalzonekTelefon");

            // The only FieldType.Email box in the file; it ends at 771 (405 + 366).
            _field_p_168 = new FieldDisplay("168", FieldType.Email)
                .Position(405, 145, 366, 34)
                .Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center)
                .SetSubWizardField()
                .SetTagName("MelsarelEmail");
            // Keep these two calls after every assignment above, so each field already exists when
            // they run. A field created after them would not get whatever these passes apply.
            ApplyXsdConstraints();
            // As the last statement of the static constructor, this pass runs after every field
            // above is assigned, including the undrawn value-only and help-only displays.
            ApplyMobileConstraints();
        }
    }
}
