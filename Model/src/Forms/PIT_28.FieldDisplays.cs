/*
 * Builds, in the static constructor of the partial class PIT_28, one shared FieldDisplay
 * description for every box on the multi-page form. Each description is chained from a field id
 * and a FieldType, then optionally given a rectangle through Position, an alignment, a flag
 * (SetSubWizardField, SetGreenField or SetReadOnly), a tag name, a maximum length or help text.
 * The signing serializer and the version threshold are set first. The field descriptions follow in
 * form-number order, not page order, and ApplyXsdConstraints runs last over the finished set. All
 * of this is static state, so every PIT_28 instance reads the same descriptions and none of them
 * is rebuilt per instance.
 */
using System;
using Common;
using Common.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using Model.FormsXsd.PIT28;

namespace Model.Forms
{
    public partial class PIT_28 : PIT_28_dummy
    {
        /// <summary>
        /// Runs once, before the first use of PIT_28. It fills every shared field description that
        /// instances read, so no instance can see a field left unset.
        /// </summary>
        static PIT_28()
        {
            // The signing serializer is bound to the XSD-generated Deklaracja type. It has to
            // match the schema that ApplyXsdConstraints applies.
            _signSerializer = new SignSerializer(typeof(Model.FormsXsd.PIT28.Deklaracja));
            // This is a fixed version threshold, set here so it exists before any field setup.
            TKodWalutyChangeVersion = new Version("2.12.4.0");

            // Field 1 opens the header band at x=36, the left margin that fields 5, 8, 11, 14 and
            // 18 share. Like its neighbours it is marked with SetSubWizardField, but it gets no
            // SetTagName call, so nothing here binds it to a tag. Position arguments follow the
            // pattern x, y, width, height. Going by that, this box spans x 36 to 409, and field 2
            // starts at 410 right after it.
            _field_p_1           = new FieldDisplay("1", FieldType.GenericText).Position(36, 68, 373, 21).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetMaxLength(100);
            // NIP and PESEL share one tag name with 1_s:Pesel below. Both take their taxpayer data
            // from the same tag.
            _field_p_1_s_NIP     = new FieldDisplay("1_s:NIP", FieldType.Checkbox).Position(56, 58, 116, 10).SetTagName("MelsarelCheck");
            // The two identifier boxes share one line (y=58, height 10). NIP covers x 56 to 172
            // and Pesel covers 177 to 232, which leaves a 5-unit gap. Widening NIP by more than 4
            // units would make the rectangles overlap. Neither box is marked with
            // SetSubWizardField, unlike most header fields.
            _field_p_1_s_Pesel   = new FieldDisplay("1_s:Pesel", FieldType.Checkbox).Position(177, 58, 55, 10).SetTagName("MelsarelCheck");
            // This field is read-only and carries the Refid tag, so its value is filled in from
            // data, not typed by the user.
            _field_p_2           = new FieldDisplay("2", FieldType.GenericText).Position(410, 57, 176, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetReadOnly().SetTagName("Refid").SetMaxLength(100);
            // Field 3 continues the top row straight after field 2: 410+176=586, and field 3
            // starts at 587. It ends at 587+175=762, the right edge that most full-width rows on
            // the portrait-sized pages reach. It is read-only like field 2 but has no tag name.
            _field_p_3           = new FieldDisplay("3", FieldType.Currency).Position(587, 57, 175, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetReadOnly();
            // A year-only date type with the Rok tag. It sits alone at y=206 and is centred,
            // unlike the left-aligned text fields below.
            _field_p_4           = new FieldDisplay("4", FieldType.Date_yyyy).Position(332, 206, 123, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetTagName("Rok");
            // The office selector spans the whole usable width: 36+726=762. It uses its own select
            // type rather than GenericText, and it takes its value through the
            // MelsarelUrzadSkarbowy tag.
            _field_p_5           = new FieldDisplay("5", FieldType.SelectUrządSkarbowy).Position(36, 364, 726, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelUrzadSkarbowy");
            // Korekta and Zlozenie share the CelZlozenia tag and sit side by side at y=417 as
            // 11x11 boxes. Keep the tag identical on both.
            _field_p_6_Korekta   = new FieldDisplay("6:Korekta", FieldType.Checkbox).Position(163, 417, 11, 11).SetSubWizardField().SetTagName("CelZlozenia");
            // Zlozenie is declared after Korekta but drawn to its left (x=51 against 163).
            // Declaration order does not follow page order, so no code may rely on field order to
            // lay out boxes.
            _field_p_6_Zlozenie  = new FieldDisplay("6:Zlozenie", FieldType.Checkbox).Position(51, 417, 11, 11).SetSubWizardField().SetTagName("CelZlozenia");
            // The two RodzajKorekty boxes share one tag and column x=356. They are stacked 23
            // units apart (411 and 434).
            _field_p_7_Normalna  = new FieldDisplay("7:Normalna", FieldType.Checkbox).Position(356, 411, 11, 11).SetSubWizardField().SetTagName("RodzajKorekty");
            // Both option-7 boxes are marked with SetSubWizardField like the option-6 pair. Their
            // y values 411 and 434 bracket the option-6 line at 417.
            _field_p_7_UnikanieOpodatkowania = new FieldDisplay("7:UnikanieOpodatkowania", FieldType.Checkbox).Position(356, 434, 11, 11).SetSubWizardField().SetTagName("RodzajKorekty");
            // The personal-data grid starts here. It has three columns at x=36 (width 253), 290
            // (252) and 544 (218), ending at 289, 542 and 762, so neighbouring cells are one unit
            // apart. Its rows sit at y=486, 518, 551 and 583, about 32 to 33 units apart, and all
            // are 31 tall.
            _field_p_8           = new FieldDisplay("8", FieldType.GenericText).Position(36, 486, 253, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelNazwisko").SetMaxLength(100);
            // Middle column of the first grid row, bound through MelsarelImie. It has the same
            // 100-character cap as its neighbours.
            _field_p_9           = new FieldDisplay("9", FieldType.GenericText).Position(290, 486, 252, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelImie").SetMaxLength(100);
            // The date of birth uses the dd_mm_yyyy date type and is centred, while the text cells
            // around it are left-aligned.
            _field_p_10          = new FieldDisplay("10", FieldType.Date_dd_mm_yyyy).Position(544, 486, 218, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetTagName("MelsarelDataUrodzenia");
            // The row total is 90 wide, against 69 for each entry column. It is green-flagged
            // rather than a wizard field.
            _field_p_11          = new FieldDisplay("11", FieldType.SelectKraj).Position(36, 518, 253, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelKraj").SetMaxLength(100);
            // Middle column of the second grid row (y=518), bound to MelsarelWojewodztwo.
            _field_p_12          = new FieldDisplay("12", FieldType.GenericText).Position(290, 518, 252, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelWojewodztwo").SetMaxLength(100);
            // Right column of the second row, bound to MelsarelPowiat.
            _field_p_13          = new FieldDisplay("13", FieldType.GenericText).Position(544, 518, 218, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelPowiat").SetMaxLength(100);
            // The third row starts at y=551, which is 518+33. Field 14 takes the left column.
            _field_p_14          = new FieldDisplay("14", FieldType.GenericText).Position(36, 551, 253, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelGmina").SetMaxLength(100);
            // Middle column of the third row, bound to MelsarelUlica.
            _field_p_15          = new FieldDisplay("15", FieldType.GenericText).Position(290, 551, 252, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelUlica").SetMaxLength(100);
            // The right column is split in two here. Field 16 covers 544 to 653 and field 17
            // covers 654 to 762, so together they fill the same span as fields 10, 13 and 19.
            _field_p_16          = new FieldDisplay("16", FieldType.GenericText).Position(544, 551, 109, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelNrDomu").SetMaxLength(100);
            // Second half of the split right column. It is bound to MelsarelNrLokalu with the
            // usual 100-character cap.
            _field_p_17          = new FieldDisplay("17", FieldType.GenericText).Position(654, 551, 108, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelNrLokalu").SetMaxLength(100);
            // Field 18 spans the left and middle columns: 36+506=542, the same right edge as the
            // middle column above.
            _field_p_18          = new FieldDisplay("18", FieldType.GenericText).Position(36, 583, 506, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelMiejscowosc").SetMaxLength(100);
            // The postal code is limited to 20 characters. The other address text fields allow
            // 100.
            _field_p_19          = new FieldDisplay("19", FieldType.GenericText).Position(544, 583, 218, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField().SetTagName("MelsarelKodPocztowy").SetMaxLength(20);
            // This field has no Position, so it takes part in the wizard and tag data without
            // being drawn in a box on the page.
            _field_p_19_poczta   = new FieldDisplay("19_poczta", FieldType.GenericText).SetSubWizardField().SetTagName("MelsarelPoczta").SetMaxLength(100);
            // Field 20 is a checkbox with no flags or tag. Its y of 740 is 726+14, which puts the
            // 11-unit box inside the 31-tall band of currency field 21 beside it. The pairs 22/23
            // (773 against 759) and 24/25 (805 against 791) keep the same 14-unit offset.
            _field_p_20          = new FieldDisplay("20", FieldType.Checkbox).Position(506, 740, 11, 11);
            // The amount paired with checkbox 20. It is green-flagged and right-aligned, and it
            // ends at 599+164=763, one unit past the usual 762 edge.
            _field_p_21          = new FieldDisplay("21", FieldType.Currency).Position(599, 726, 164, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Checkbox for the second pair. It has no flags, like field 20.
            _field_p_22          = new FieldDisplay("22", FieldType.Checkbox).Position(506, 773, 11, 11);
            // Amount for the second pair, 33 units below field 21 (759 against 726).
            _field_p_23          = new FieldDisplay("23", FieldType.Currency).Position(599, 759, 164, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Checkbox for the third pair, 32 units below field 22.
            _field_p_24          = new FieldDisplay("24", FieldType.Checkbox).Position(506, 805, 11, 11);
            // Last amount of the trio. It ends this page section at 791+31=822.
            _field_p_25          = new FieldDisplay("25", FieldType.Currency).Position(599, 791, 164, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The grid rows use columns about 70 units apart (214, 284, 355, ... 919). The last
            // wider column at x=992 holds the green row total, for example field 35 for the row
            // 26–34.
            _field_p_26          = new FieldDisplay("26", FieldType.Currency).Position(214, 139, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // The wide grid page uses cell columns at x=144, 214, 284, 355, 425, 496, 566, 637,
            // 707, 778, 849 and 919, plus a total column at 992. This row (y=139) fills 214 and
            // 284 and then skips 355, as the next line shows.
            _field_p_27          = new FieldDisplay("27", FieldType.Currency).Position(284, 139, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Field 28 jumps from 284 to 425. Column 355 gets no box in this row.
            _field_p_28          = new FieldDisplay("28", FieldType.Currency).Position(425, 139, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Next cell column, x=496.
            _field_p_29          = new FieldDisplay("29", FieldType.Currency).Position(496, 139, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Next cell column, x=566. Column 637 is skipped next, as 355 was.
            _field_p_30          = new FieldDisplay("30", FieldType.Currency).Position(566, 139, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Field 31 resumes at 707 after the skipped 637 column.
            _field_p_31          = new FieldDisplay("31", FieldType.Currency).Position(707, 139, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Cell column x=778.
            _field_p_32          = new FieldDisplay("32", FieldType.Currency).Position(778, 139, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Cell column x=849.
            _field_p_33          = new FieldDisplay("33", FieldType.Currency).Position(849, 139, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // The last cell column is 71 wide instead of 69. 919+71=990, which leaves a 2-unit gap
            // before the total column at 992.
            _field_p_34          = new FieldDisplay("34", FieldType.Currency).Position(919, 139, 71, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // The row total column runs from 992 to 1082. That is well past the 762 edge of the
            // portrait-sized pages, so coordinates on this grid page cover a wider range.
            _field_p_35          = new FieldDisplay("35", FieldType.Currency).Position(992, 139, 90, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The second grid row starts at y=196, which is 139+57: one 56-unit cell plus a
            // one-unit gap.
            _field_p_36          = new FieldDisplay("36", FieldType.Currency).Position(214, 196, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Column x=284 of the second row.
            _field_p_37          = new FieldDisplay("37", FieldType.Currency).Position(284, 196, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // This total alone in its row carries the MelsarelPrzychod tag. It is 1 lower and 1
            // shorter than its neighbours (407/55 against 406/56).
            _field_p_38          = new FieldDisplay("38", FieldType.Currency).Position(425, 196, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Column x=707. Column 637 is skipped again.
            _field_p_39          = new FieldDisplay("39", FieldType.Currency).Position(496, 196, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Column x=778.
            _field_p_40          = new FieldDisplay("40", FieldType.Currency).Position(566, 196, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Column x=849.
            _field_p_41          = new FieldDisplay("41", FieldType.Currency).Position(707, 196, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // The 71-wide last cell column, as in field 34.
            _field_p_42          = new FieldDisplay("42", FieldType.Currency).Position(778, 196, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Green-flagged total of the second row, at x=992.
            _field_p_43          = new FieldDisplay("43", FieldType.Currency).Position(849, 196, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Third grid band: 254 is 196+56+2, and its height of 94 ends it at 348, just above
            // the next row at 349. Only columns 355 and 637 and the total column are filled in
            // this band. Those are the two columns skipped in the rows above.
            _field_p_44          = new FieldDisplay("44", FieldType.Currency).Position(919, 196, 71, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // The other filled cell of the tall band, at column 637.
            _field_p_45          = new FieldDisplay("45", FieldType.Currency).Position(992, 196, 90, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Green-flagged total of the tall band. It has the same 94 height as fields 46 and 47.
            _field_p_46          = new FieldDisplay("46", FieldType.Currency).Position(355, 254, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Field 49 uses the leftmost cell column, 144 to 213. It has no flag, unlike the
            // wizard cells and green totals around it.
            _field_p_47          = new FieldDisplay("47", FieldType.Currency).Position(637, 254, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            _field_p_48          = new FieldDisplay("48", FieldType.Currency).Position(992, 254, 90, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            _field_p_49          = new FieldDisplay("49", FieldType.Currency).Position(144, 349, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // These rows use p_21_d instead of Money and are 94 tall, twice the 56-unit cell
            // height minus the border.
            _field_p_50          = new FieldDisplay("50", FieldType.Currency).Position(992, 349, 90, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Row y=406 (349+57) is green-flagged in every column from 144 to 919. Field 51 is its
            // first cell.
            _field_p_51          = new FieldDisplay("51", FieldType.Currency).Position(144, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=214 of the all-green row.
            _field_p_52          = new FieldDisplay("52", FieldType.Currency).Position(214, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=284.
            _field_p_53          = new FieldDisplay("53", FieldType.Currency).Position(284, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=355. Unlike the wizard rows, this row does fill it.
            _field_p_54          = new FieldDisplay("54", FieldType.Currency).Position(355, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=425.
            _field_p_55          = new FieldDisplay("55", FieldType.Currency).Position(425, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=496.
            _field_p_56          = new FieldDisplay("56", FieldType.Currency).Position(496, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=566.
            _field_p_57          = new FieldDisplay("57", FieldType.Currency).Position(566, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=637, also filled in this row.
            _field_p_58          = new FieldDisplay("58", FieldType.Currency).Position(637, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=707.
            _field_p_59          = new FieldDisplay("59", FieldType.Currency).Position(707, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=778.
            _field_p_60          = new FieldDisplay("60", FieldType.Currency).Position(778, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=849.
            _field_p_61          = new FieldDisplay("61", FieldType.Currency).Position(849, 406, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Last cell column, 71 wide.
            _field_p_62          = new FieldDisplay("62", FieldType.Currency).Position(919, 406, 71, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The row total starts one unit below the row (407 against 406) and is one unit
            // shorter (55), so it still ends at 462.
            _field_p_63          = new FieldDisplay("63", FieldType.Currency).Position(992, 407, 90, 55).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField().SetTagName("MelsarelPrzychod");
            // Field 64 at x=144 carries no flag, as field 49 in the same column does not.
            _field_p_64          = new FieldDisplay("64", FieldType.Currency).Position(144, 464, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Row y=464 returns to wizard cells. It again skips columns 355 and 637, as rows 139
            // and 196 do.
            _field_p_65          = new FieldDisplay("65", FieldType.Currency).Position(214, 464, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Wizard cell at column 284.
            _field_p_66          = new FieldDisplay("66", FieldType.Currency).Position(284, 464, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Column 425. Column 355 is skipped.
            _field_p_67          = new FieldDisplay("67", FieldType.Currency).Position(425, 464, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Wizard cell at column 496.
            _field_p_68          = new FieldDisplay("68", FieldType.Currency).Position(496, 464, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Wizard cell at column 566.
            _field_p_69          = new FieldDisplay("69", FieldType.Currency).Position(566, 464, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Column 707. Column 637 is skipped.
            _field_p_70          = new FieldDisplay("70", FieldType.Currency).Position(707, 464, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Wizard cell at column 778.
            _field_p_71          = new FieldDisplay("71", FieldType.Currency).Position(778, 464, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Wizard cell at column 849.
            _field_p_72          = new FieldDisplay("72", FieldType.Currency).Position(849, 464, 69, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Last wizard cell of the row, 71 wide.
            _field_p_73          = new FieldDisplay("73", FieldType.Currency).Position(919, 464, 71, 56).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Same offset as field 63: one unit lower (465) and 55 tall, ending at 520 with the
            // rest of the row.
            _field_p_74          = new FieldDisplay("74", FieldType.Currency).Position(992, 465, 90, 55).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Row y=521 is 94 tall (521+94=615) and fully green-flagged. It has no box at the 992
            // total column.
            _field_p_75          = new FieldDisplay("75", FieldType.Currency).Position(144, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=214 of the tall green row.
            _field_p_76          = new FieldDisplay("76", FieldType.Currency).Position(214, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=284.
            _field_p_77          = new FieldDisplay("77", FieldType.Currency).Position(284, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=355.
            _field_p_78          = new FieldDisplay("78", FieldType.Currency).Position(355, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=425.
            _field_p_79          = new FieldDisplay("79", FieldType.Currency).Position(425, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=496.
            _field_p_80          = new FieldDisplay("80", FieldType.Currency).Position(496, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=566.
            _field_p_81          = new FieldDisplay("81", FieldType.Currency).Position(566, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=637.
            _field_p_82          = new FieldDisplay("82", FieldType.Currency).Position(637, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=707.
            _field_p_83          = new FieldDisplay("83", FieldType.Currency).Position(707, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=778.
            _field_p_84          = new FieldDisplay("84", FieldType.Currency).Position(778, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=849.
            _field_p_85          = new FieldDisplay("85", FieldType.Currency).Position(849, 521, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 71-wide last column, with no total beside it.
            _field_p_86          = new FieldDisplay("86", FieldType.Currency).Position(919, 521, 71, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Last grid row, y=616 (615+1), 94 tall, so it ends at 710. Like the wizard rows it
            // skips columns 355 and 637, but all of its cells are green-flagged.
            _field_p_87          = new FieldDisplay("87", FieldType.Currency).Position(144, 616, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=214.
            _field_p_88          = new FieldDisplay("88", FieldType.Currency).Position(214, 616, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=284. Column 355 is skipped next.
            _field_p_89          = new FieldDisplay("89", FieldType.Currency).Position(284, 616, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 90 resumes at x=425.
            _field_p_90          = new FieldDisplay("90", FieldType.Currency).Position(425, 616, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=496.
            _field_p_91          = new FieldDisplay("91", FieldType.Currency).Position(496, 616, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=566. Column 637 is skipped next.
            _field_p_92          = new FieldDisplay("92", FieldType.Currency).Position(566, 616, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 93 resumes at x=707.
            _field_p_93          = new FieldDisplay("93", FieldType.Currency).Position(707, 616, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // y drops back to 65 here because this field starts a new page. The column x=622 stays
            // the same.
            _field_p_94          = new FieldDisplay("94", FieldType.Currency).Position(778, 616, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Column x=849.
            _field_p_95          = new FieldDisplay("95", FieldType.Currency).Position(849, 616, 69, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 96 closes the grid at 919 to 990. No total box follows for this row.
            _field_p_96          = new FieldDisplay("96", FieldType.Currency).Position(919, 616, 71, 94).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The single-column pages start here. Boxes at x=622 that are 140 wide end at 762,
            // back on the portrait right edge. Fields 97 and 98 are wizard entries and the boxes
            // below them are mostly green-flagged.
            _field_p_97          = new FieldDisplay("97", FieldType.Currency).Position(622, 125, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // 157 is 125+32, one row step below field 97.
            _field_p_98          = new FieldDisplay("98", FieldType.Currency).Position(622, 157, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // First green-flagged box of the column.
            _field_p_99          = new FieldDisplay("99", FieldType.Currency).Position(622, 189, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 222 is 189+33. This step is one unit larger than the one above.
            _field_p_100         = new FieldDisplay("100", FieldType.Currency).Position(622, 222, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // A gap of 33 units (222+31=253 up to 286) separates this group. Fields 101 and 102
            // are only 30 tall.
            _field_p_101         = new FieldDisplay("101", FieldType.Currency).Position(622, 286, 140, 30).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 317 is 286+31, which follows the 30-unit height plus one.
            _field_p_102         = new FieldDisplay("102", FieldType.Currency).Position(622, 317, 140, 30).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 348 is 317+31. The height returns to 31.
            _field_p_103         = new FieldDisplay("103", FieldType.Currency).Position(622, 348, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 104 sits alone at 413 after a gap below field 103, which ends at 379.
            _field_p_104         = new FieldDisplay("104", FieldType.Currency).Position(622, 413, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Fields 105 and 106 are wizard entries again, 32 units apart.
            _field_p_105         = new FieldDisplay("105", FieldType.Currency).Position(622, 478, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Field 106 is followed by a text-only companion that has no id, type or position,
            // only its help string.
            _field_p_106         = new FieldDisplay("106", FieldType.Currency).Position(622, 510, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField();
            // Unlike the fields around it, this one is built from help text alone, with no type,
            // position or tag. So it is not placed on the page by coordinates here.
            _field_p_106_Kwota   = new FieldDisplay("Ulga jest limitowana w następujący sposób:\r\n - Melsarel zobowiązany do używania kasy fiskalnej ma limit ulgi wynoszący 1000 zł.\r\n - Mały melsarel z prawem do zwrotu VAT w ciągu 15 dni może skorzystać z limitu ulgi podwyższonego do 2000 zł, ale maksymalnie 200% poniesionych wydatków na zakup.\r\n - Podatnicy zwolnieni z obowiązku prowadzenia ewidencji sprzedaży mogą korzystać z limitu ulgi ustalonego na 2500 zł."); 

            // Green-flagged box at y=575, alone between the wizard pair above and the series
            // below.
            _field_p_107         = new FieldDisplay("107", FieldType.Currency).Position(622, 575, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // A series of 33-tall boxes starts here. The steps are 34 or 35 (695, 729, 764, 798,
            // 832, 866, 901, 935, 969, 1002, 1036).
            _field_p_108         = new FieldDisplay("108", FieldType.Currency).Position(622, 695, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 729 is 695+34.
            _field_p_109         = new FieldDisplay("109", FieldType.Currency).Position(622, 729, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 764 is 729+35.
            _field_p_110         = new FieldDisplay("110", FieldType.Currency).Position(622, 764, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 798 is 764+34.
            _field_p_111         = new FieldDisplay("111", FieldType.Currency).Position(622, 798, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 832 is 798+34.
            _field_p_112         = new FieldDisplay("112", FieldType.Currency).Position(622, 832, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 866 is 832+34.
            _field_p_113         = new FieldDisplay("113", FieldType.Currency).Position(622, 866, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 901 is 866+35.
            _field_p_114         = new FieldDisplay("114", FieldType.Currency).Position(622, 901, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 935 is 901+34.
            _field_p_115         = new FieldDisplay("115", FieldType.Currency).Position(622, 935, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 116 is 31 tall instead of 33. It ends at 1000, and field 117 starts at 1002.
            _field_p_116         = new FieldDisplay("116", FieldType.Currency).Position(622, 969, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 1002 is 969+33.
            _field_p_117         = new FieldDisplay("117", FieldType.Currency).Position(622, 1002, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 118 ends at 1069, the lowest box of this page. The next field goes back to
            // near the top.
            _field_p_118         = new FieldDisplay("118", FieldType.Currency).Position(622, 1036, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Positions carry no page number, so coordinates start over on each form page. For
            // example, field 99 and field 121 both sit at (622, 189) on different pages. A
            // repeated coordinate is not an overlap.
            _field_p_119         = new FieldDisplay("119", FieldType.Currency).Position(622, 65, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 99 is 65+34, the same step as the previous page's series.
            _field_p_120         = new FieldDisplay("120", FieldType.Currency).Position(622, 99, 140, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // A series of 39 and 41-tall boxes starts here at 189. Each one starts one unit below
            // the previous one's end, for example 189+39+1=229.
            _field_p_121         = new FieldDisplay("121", FieldType.Currency).Position(622, 189, 140, 39).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 229+39+1 = 269.
            _field_p_122         = new FieldDisplay("122", FieldType.Currency).Position(622, 229, 140, 39).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 269+39+1 = 309.
            _field_p_123         = new FieldDisplay("123", FieldType.Currency).Position(622, 269, 140, 39).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 124 is 41 tall, so the next box starts at 309+41+1=351.
            _field_p_124         = new FieldDisplay("124", FieldType.Currency).Position(622, 309, 140, 41).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Also 41 tall, so the next box starts at 351+41+1=393.
            _field_p_125         = new FieldDisplay("125", FieldType.Currency).Position(622, 351, 140, 41).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Back to 39 tall, so the next box starts at 393+39+1=433.
            _field_p_126         = new FieldDisplay("126", FieldType.Currency).Position(622, 393, 140, 39).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 433+39+1 = 473.
            _field_p_127         = new FieldDisplay("127", FieldType.Currency).Position(622, 433, 140, 39).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 473+39+1 = 513.
            _field_p_128         = new FieldDisplay("128", FieldType.Currency).Position(622, 473, 140, 39).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 513+39+1 = 553.
            _field_p_129         = new FieldDisplay("129", FieldType.Currency).Position(622, 513, 140, 39).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 130 drops to 31 tall and closes this series at 584.
            _field_p_130         = new FieldDisplay("130", FieldType.Currency).Position(622, 553, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // A new group begins at 640 after a gap. Its boxes are 31 tall with steps of 32 or 33.
            _field_p_131         = new FieldDisplay("131", FieldType.Currency).Position(622, 640, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 673 is 640+33.
            _field_p_132         = new FieldDisplay("132", FieldType.Currency).Position(622, 673, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 705 is 673+32.
            _field_p_133         = new FieldDisplay("133", FieldType.Currency).Position(622, 705, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 737 is 705+32.
            _field_p_134         = new FieldDisplay("134", FieldType.Currency).Position(622, 737, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 770 is 737+33.
            _field_p_135         = new FieldDisplay("135", FieldType.Currency).Position(622, 770, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 802 is 770+32.
            _field_p_136         = new FieldDisplay("136", FieldType.Currency).Position(622, 802, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 835 is 802+33.
            _field_p_137         = new FieldDisplay("137", FieldType.Currency).Position(622, 835, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 867 is 835+32.
            _field_p_138         = new FieldDisplay("138", FieldType.Currency).Position(622, 867, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 899 is 867+32.
            _field_p_139         = new FieldDisplay("139", FieldType.Currency).Position(622, 899, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 932 is 899+33.
            _field_p_140         = new FieldDisplay("140", FieldType.Currency).Position(622, 932, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 964 is 932+32.
            _field_p_141         = new FieldDisplay("141", FieldType.Currency).Position(622, 964, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 996 is 964+32.
            _field_p_142         = new FieldDisplay("142", FieldType.Currency).Position(622, 996, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 143 ends at 1060, the bottom of this page's column.
            _field_p_143         = new FieldDisplay("143", FieldType.Currency).Position(622, 1029, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // y=61 starts another page, after field 143 near the bottom of the previous one.
            _field_p_144         = new FieldDisplay("144", FieldType.Currency).Position(622, 61, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 145 is 100 tall and carries no flag. It is the one unflagged box in this
            // stretch of green-flagged fields.
            _field_p_145         = new FieldDisplay("145", FieldType.Currency).Position(622, 158, 140, 100).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // A series of 45 and 44-tall boxes starts here. Each box begins at the previous y +
            // height + 1, for example 282+45+1=328.
            _field_p_146         = new FieldDisplay("146", FieldType.Currency).Position(622, 282, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 44 tall, so the next box starts at 328+44+1=373.
            _field_p_147         = new FieldDisplay("147", FieldType.Currency).Position(622, 328, 140, 44).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 373+45+1 = 419.
            _field_p_148         = new FieldDisplay("148", FieldType.Currency).Position(622, 373, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 419+45+1 = 465.
            _field_p_149         = new FieldDisplay("149", FieldType.Currency).Position(622, 419, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 44 tall, so the next box starts at 465+44+1=510.
            _field_p_150         = new FieldDisplay("150", FieldType.Currency).Position(622, 465, 140, 44).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 510+45+1 = 556.
            _field_p_151         = new FieldDisplay("151", FieldType.Currency).Position(622, 510, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 556+45+1 = 602.
            _field_p_152         = new FieldDisplay("152", FieldType.Currency).Position(622, 556, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 44 tall, so the next box starts at 602+44+1=647.
            _field_p_153         = new FieldDisplay("153", FieldType.Currency).Position(622, 602, 140, 44).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 647+45+1 = 693.
            _field_p_154         = new FieldDisplay("154", FieldType.Currency).Position(622, 647, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 693+45+1 = 739, where field 156 starts.
            _field_p_155         = new FieldDisplay("155", FieldType.Currency).Position(622, 693, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The height falls back to 31. 739 continues the series directly.
            _field_p_156         = new FieldDisplay("156", FieldType.Currency).Position(622, 739, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 771 is 739+32.
            _field_p_157         = new FieldDisplay("157", FieldType.Currency).Position(622, 771, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 158 is 121 tall and carries no flag, like field 145.
            _field_p_158         = new FieldDisplay("158", FieldType.Currency).Position(622, 836, 140, 121).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // y=87 starts another page. The 45/44 height pattern repeats from here.
            _field_p_159         = new FieldDisplay("159", FieldType.Currency).Position(622, 87, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 134 is 87+46, since 45 tall plus one.
            _field_p_160         = new FieldDisplay("160", FieldType.Currency).Position(622, 134, 140, 44).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 179 is 134+44+1.
            _field_p_161         = new FieldDisplay("161", FieldType.Currency).Position(622, 179, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 225 is 179+45+1.
            _field_p_162         = new FieldDisplay("162", FieldType.Currency).Position(622, 225, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 271 is 225+45+1.
            _field_p_163         = new FieldDisplay("163", FieldType.Currency).Position(622, 271, 140, 44).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 316 is 271+44+1.
            _field_p_164         = new FieldDisplay("164", FieldType.Currency).Position(622, 316, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 362 is 316+45+1.
            _field_p_165         = new FieldDisplay("165", FieldType.Currency).Position(622, 362, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 408 is 362+45+1.
            _field_p_166         = new FieldDisplay("166", FieldType.Currency).Position(622, 408, 140, 44).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 453 is 408+44+1.
            _field_p_167         = new FieldDisplay("167", FieldType.Currency).Position(622, 453, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 499 is 453+45+1.
            _field_p_168         = new FieldDisplay("168", FieldType.Currency).Position(622, 499, 140, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 545 is 499+45+1. The height drops to 31 from here.
            _field_p_169         = new FieldDisplay("169", FieldType.Currency).Position(622, 545, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 577 is 545+32.
            _field_p_170         = new FieldDisplay("170", FieldType.Currency).Position(622, 577, 140, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 171 is 35 tall and carries no flag.
            _field_p_171         = new FieldDisplay("171", FieldType.Currency).Position(622, 609, 140, 35).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // From field 172 the column starts at x=620 with width 142, so it still ends at 762.
            _field_p_172         = new FieldDisplay("172", FieldType.Currency).Position(620, 678, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 710 is 678+32.
            _field_p_173         = new FieldDisplay("173", FieldType.Currency).Position(620, 710, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 742 is 710+32.
            _field_p_174         = new FieldDisplay("174", FieldType.Currency).Position(620, 742, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 775 is 742+33.
            _field_p_175         = new FieldDisplay("175", FieldType.Currency).Position(620, 775, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 807 is 775+32.
            _field_p_176         = new FieldDisplay("176", FieldType.Currency).Position(620, 807, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 839 is 807+32.
            _field_p_177         = new FieldDisplay("177", FieldType.Currency).Position(620, 839, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 871 is 839+32.
            _field_p_178         = new FieldDisplay("178", FieldType.Currency).Position(620, 871, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 904 is 871+33.
            _field_p_179         = new FieldDisplay("179", FieldType.Currency).Position(620, 904, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 936 is 904+32.
            _field_p_180         = new FieldDisplay("180", FieldType.Currency).Position(620, 936, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 968 is 936+32.
            _field_p_181         = new FieldDisplay("181", FieldType.Currency).Position(620, 968, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 1000 is 968+32, the last box of this page.
            _field_p_182         = new FieldDisplay("182", FieldType.Currency).Position(620, 1000, 142, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Next page at y=126. This page's column is narrower, 631 to 762 (131 wide).
            _field_p_183         = new FieldDisplay("183", FieldType.Currency).Position(631, 126, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 184 carries no flag.
            _field_p_184         = new FieldDisplay("184", FieldType.Currency).Position(631, 158, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Another 45/44 series starts at 222, each box beginning at y + height + 1.
            _field_p_185         = new FieldDisplay("185", FieldType.Currency).Position(631, 222, 131, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 268 is 222+45+1.
            _field_p_186         = new FieldDisplay("186", FieldType.Currency).Position(631, 268, 131, 44).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 313 is 268+44+1.
            _field_p_187         = new FieldDisplay("187", FieldType.Currency).Position(631, 313, 131, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 359 is 313+45+1.
            _field_p_188         = new FieldDisplay("188", FieldType.Currency).Position(631, 359, 131, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 405 is 359+45+1.
            _field_p_189         = new FieldDisplay("189", FieldType.Currency).Position(631, 405, 131, 44).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 450 is 405+44+1.
            _field_p_190         = new FieldDisplay("190", FieldType.Currency).Position(631, 450, 131, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 496 is 450+45+1.
            _field_p_191         = new FieldDisplay("191", FieldType.Currency).Position(631, 496, 131, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 542 is 496+45+1.
            _field_p_192         = new FieldDisplay("192", FieldType.Currency).Position(631, 542, 131, 44).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 587 is 542+44+1.
            _field_p_193         = new FieldDisplay("193", FieldType.Currency).Position(631, 587, 131, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 633 is 587+45+1.
            _field_p_194         = new FieldDisplay("194", FieldType.Currency).Position(631, 633, 131, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 679 is 633+45+1. The height drops to 31.
            _field_p_195         = new FieldDisplay("195", FieldType.Currency).Position(631, 679, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // A new 31-tall group starts at 744 after a gap.
            _field_p_196         = new FieldDisplay("196", FieldType.Currency).Position(631, 744, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 776 is 744+32.
            _field_p_197         = new FieldDisplay("197", FieldType.Currency).Position(631, 776, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 808 is 776+32.
            _field_p_198         = new FieldDisplay("198", FieldType.Currency).Position(631, 808, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 841 is 808+33.
            _field_p_199         = new FieldDisplay("199", FieldType.Currency).Position(631, 841, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 873 is 841+32.
            _field_p_200         = new FieldDisplay("200", FieldType.Currency).Position(631, 873, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 905 is 873+32.
            _field_p_201         = new FieldDisplay("201", FieldType.Currency).Position(631, 905, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 938 is 905+33.
            _field_p_202         = new FieldDisplay("202", FieldType.Currency).Position(631, 938, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 970 is 938+32.
            _field_p_203         = new FieldDisplay("203", FieldType.Currency).Position(631, 970, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The help text refers to field 230, so renumbering either field means editing this
            // text.
            _field_p_204         = new FieldDisplay("204", FieldType.Currency).Position(631, 1002, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 205 ends at 1066, the bottom of this page.
            _field_p_205         = new FieldDisplay("205", FieldType.Currency).Position(631, 1035, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // y=65 starts the next page, on the same 631 column.
            _field_p_206         = new FieldDisplay("206", FieldType.Currency).Position(631, 65, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The help text states 20% of the lump sum for the exempt year. The value itself is
            // not computed in this block.
            _field_p_207         = new FieldDisplay("207", FieldType.Currency).Position(631, 97, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 130 is 97+33.
            _field_p_208         = new FieldDisplay("208", FieldType.Currency).Position(631, 130, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Fields 209 and 210 carry no flag.
            _field_p_209         = new FieldDisplay("209", FieldType.Currency).Position(631, 194, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // 226 is 194+32.
            _field_p_210         = new FieldDisplay("210", FieldType.Currency).Position(631, 226, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // A six-box row starts at x=39. The boxes end at 156, 275, 393, 510, 630 and 762, so
            // the gaps between them are one or two units. The last box reuses the 631 column.
            _field_p_211         = new FieldDisplay("211", FieldType.Currency).Position(39, 282, 117, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Second box of the row, 158 to 275.
            _field_p_212         = new FieldDisplay("212", FieldType.Currency).Position(158, 282, 117, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Third box of the row, 276 to 393.
            _field_p_213         = new FieldDisplay("213", FieldType.Currency).Position(276, 282, 117, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Fourth box of the row. It is 116 wide, 394 to 510.
            _field_p_214         = new FieldDisplay("214", FieldType.Currency).Position(394, 282, 116, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Fifth box of the row. It is 118 wide, 512 to 630.
            _field_p_215         = new FieldDisplay("215", FieldType.Currency).Position(512, 282, 118, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The last box of the row lines up with the single column at 631.
            _field_p_216         = new FieldDisplay("216", FieldType.Currency).Position(631, 282, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The second six-box row, at y=337 (282+55). It uses the same x positions and widths
            // as the row above.
            _field_p_217         = new FieldDisplay("217", FieldType.Currency).Position(39, 337, 117, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Second box of the second row.
            _field_p_218         = new FieldDisplay("218", FieldType.Currency).Position(158, 337, 117, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Third box of the second row.
            _field_p_219         = new FieldDisplay("219", FieldType.Currency).Position(276, 337, 117, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Fourth box, 116 wide, as in the row above.
            _field_p_220         = new FieldDisplay("220", FieldType.Currency).Position(394, 337, 116, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Fifth box, 118 wide.
            _field_p_221         = new FieldDisplay("221", FieldType.Currency).Position(512, 337, 118, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Sixth box, on the 631 column.
            _field_p_222         = new FieldDisplay("222", FieldType.Currency).Position(631, 337, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The single column resumes below the rows. 369 is 337+32.
            _field_p_223         = new FieldDisplay("223", FieldType.Currency).Position(631, 369, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // 401 is 369+32.
            _field_p_224         = new FieldDisplay("224", FieldType.Currency).Position(631, 401, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Fields 225, 226 and 227 carry no flag.
            _field_p_225         = new FieldDisplay("225", FieldType.Currency).Position(631, 434, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // 466 is 434+32.
            _field_p_226         = new FieldDisplay("226", FieldType.Currency).Position(631, 466, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Kwota_OPP carries the help text about the 1.5% transfer. The organisation's
            // identifier and purpose live in 253_p and 255_p.
            _field_p_227         = new FieldDisplay("227", FieldType.Currency).Position(631, 498, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Green-flagged box at 530.
            _field_p_228         = new FieldDisplay("228", FieldType.Currency).Position(631, 530, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // After a gap, 595 starts the group that holds field 230.
            _field_p_229         = new FieldDisplay("229", FieldType.Currency).Position(631, 595, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // Field 230 is the amount that the help text of field 231 points to.
            _field_p_230         = new FieldDisplay("230", FieldType.Currency).Position(631, 627, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // The help states that deductions cannot exceed field 230 and that the surplus carries
            // to later years. The limit appears only as help text in this block, and no check is
            // set up here.
            _field_p_231         = new FieldDisplay("231", FieldType.Currency).Position(631, 659, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField().SetHelp("Odliczenia nie mogą przekroczyć kwoty z pola 230. Nadwyżka odliczeń ponad kwotę 230 podlega odliczeniu w następnych latach");
            // Field 232 is 33 tall and starts at 724.
            _field_p_232         = new FieldDisplay("232", FieldType.Currency).Position(631, 724, 131, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField();
            // A year field shares row 758 with amount 234. It spans 488 to 629, which leaves a
            // 2-unit gap before the 631 column.
            _field_p_233         = new FieldDisplay("233", FieldType.Date_yyyy).Position(488, 758, 141, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center);
            // Field 234 carries help text but no green or wizard flag.
            _field_p_234         = new FieldDisplay("234", FieldType.Currency).Position(631, 758, 131, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetHelp("20% należnego ryczałtu wykazanego za rok objęty zwolnieniem");
            // The fourth box is 84 wide, not 91, so it ends at x=400 before the checkboxes that
            // start at x=501.
            _field_p_235_1       = new FieldDisplay("235:1", FieldType.Checkbox).Position(142, 840, 11, 11);
            // The three 235 checkboxes use a colon in their ids, like 6:Korekta, while 263_1 and
            // 264_1 use an underscore. Code that builds ids by pattern has to match each form
            // exactly. All three sit at y=840 with no flags.
            _field_p_235_2       = new FieldDisplay("235:2", FieldType.Checkbox).Position(367, 840, 11, 11);
            // Third box of the 235 trio, at x=609.
            _field_p_235_3       = new FieldDisplay("235:3", FieldType.Checkbox).Position(609, 840, 11, 11);
            // Field 236 is a wizard entry with help text. A text-only companion follows it.
            _field_p_236         = new FieldDisplay("236", FieldType.Currency).Position(631, 890, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField().SetHelp("Należy podać sumę faktycznie wpłaconego w trakcie roku ryczałtu, obliczoną na podstawie wpłat dokonanych na rachunek urzędu skarbowego.");
            // This one is text only, like 106_Kwota: no type, position or tag, so this block gives
            // it no spot on the page.
            _field_p_236_SamOblicze = new FieldDisplay("W przypadku, gdy kwota zsumowana z poszczególnych okresów różni się od faktycznie wpłaconego ryczałtu za cały rok, zaznacz to pole oraz wpisz kwotę wpłaconego ryczałtu.");
            // The Doplata and Zwrot tags sit on consecutive wizard fields. 922 is 890+32.
            _field_p_237         = new FieldDisplay("237", FieldType.Currency).Position(631, 922, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField().SetTagName("Doplata");
            // 955 is 922+33.
            _field_p_238         = new FieldDisplay("238", FieldType.Currency).Position(631, 955, 131, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField().SetTagName("Zwrot");
            // A six-column row on a new page. The columns start at 164, 264, 364, 464, 564 and
            // 665, a 100-unit step, and the last one is 97 wide so it ends at 762. None of these
            // boxes carries a flag.
            _field_p_239         = new FieldDisplay("239", FieldType.Currency).Position(164, 111, 99, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Column x=264.
            _field_p_240         = new FieldDisplay("240", FieldType.Currency).Position(264, 111, 99, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Column x=364.
            _field_p_241         = new FieldDisplay("241", FieldType.Currency).Position(364, 111, 99, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Column x=464.
            _field_p_242         = new FieldDisplay("242", FieldType.Currency).Position(464, 111, 99, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Column x=564. It is 100 wide instead of 99.
            _field_p_243         = new FieldDisplay("243", FieldType.Currency).Position(564, 111, 100, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // The last column, 665 to 762.
            _field_p_244         = new FieldDisplay("244", FieldType.Currency).Position(665, 111, 97, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // The second six-column row at y=160 reuses the same x positions and widths.
            _field_p_245         = new FieldDisplay("245", FieldType.Currency).Position(164, 160, 99, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Column x=264.
            _field_p_246         = new FieldDisplay("246", FieldType.Currency).Position(264, 160, 99, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Column x=364.
            _field_p_247         = new FieldDisplay("247", FieldType.Currency).Position(364, 160, 99, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Column x=464.
            _field_p_248         = new FieldDisplay("248", FieldType.Currency).Position(464, 160, 99, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Column x=564.
            _field_p_249         = new FieldDisplay("249", FieldType.Currency).Position(564, 160, 100, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Column x=665.
            _field_p_250         = new FieldDisplay("250", FieldType.Currency).Position(665, 160, 97, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Field 251 spans the last two columns of the rows above (564 to 762, width 198) and
            // is 45 tall.
            _field_p_251         = new FieldDisplay("251", FieldType.Currency).Position(564, 192, 198, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // 238 is 192+45+1. It has the same span as field 251.
            _field_p_252         = new FieldDisplay("252", FieldType.Currency).Position(564, 238, 198, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // A KRS-type field from x 39 to 381. Its tag sits on the unplaced 253_p companion that
            // follows.
            _field_p_253         = new FieldDisplay("253", FieldType.Krs).Position(39, 343, 342, 41).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
            // The KRS number tag lives on this unplaced companion of field 253, not on the drawn
            // field.
            _field_p_253_p       = new FieldDisplay("253_p", FieldType.GenericText).SetTagName("NumerKRS").SetMaxLength(100);
            // Field 254 shares row 343 and height 41 with field 253, on the 631 column. Its tag
            // and help describe the amount handed to the organisation.
            _field_p_254         = new FieldDisplay("254", FieldType.Currency).Position(631, 343, 131, 41).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetSubWizardField().SetTagName("Kwota_OPP").SetHelp("Kwota przekazana na rzecz Organizacji Pożytku Publicznego. Przekazanie 1,5% podatku nie wiąże się z żadnymi kosztami. To Urząd Skarbowy przekaże 1,5% podatku z tego, co już otrzymał od Melsarela.");
            // Field 255 sits below 253/254: 385 is 343+41+1. It spans 39 to 629.
            _field_p_255         = new FieldDisplay("255", FieldType.GenericText).Position(39, 385, 590, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
            // CELOPP allows 240 characters, more than the 100 used by the other text fields.
            _field_p_255_p       = new FieldDisplay("255_p", FieldType.GenericText).SetTagName("CELOPP").SetMaxLength(240);
            // A wizard checkbox at (690, 400).
            _field_p_256         = new FieldDisplay("256", FieldType.Checkbox).Position(690, 400, 11, 11).SetSubWizardField();
            // The phone and e-mail fields split the row into halves: 39+361=400 and 401+361=762.
            // Neither is marked with SetSubWizardField.
            _field_p_257         = new FieldDisplay("257", FieldType.GenericText).Position(39, 449, 361, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetTagName("MelsarelTelefon");
            // Field 258 uses the Email type, unlike the GenericText phone field beside it.
            _field_p_258         = new FieldDisplay("258", FieldType.Email).Position(401, 449, 361, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetTagName("MelsarelEmail");
            // Fields 259 to 262 are currency fields that are centred, not right-aligned like the
            // other amounts. Their boxes start at 39, 132, 224 and 316, a 91 or 92-unit step.
            _field_p_259         = new FieldDisplay("259", FieldType.Currency).Position(39, 525, 91, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
            // Second box of the row, 132 to 222.
            _field_p_260         = new FieldDisplay("260", FieldType.Currency).Position(132, 525, 91, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
            // Third box of the row, 224 to 314.
            _field_p_261         = new FieldDisplay("261", FieldType.Currency).Position(224, 525, 91, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
            // Last box of the row.
            _field_p_262         = new FieldDisplay("262", FieldType.Currency).Position(316, 525, 84, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
            // The two 263 checkboxes share y=542. They sit to the right of the 259 to 262 boxes.
            _field_p_263_1       = new FieldDisplay("263_1", FieldType.Checkbox).Position(501, 542, 11, 11).SetSubWizardField();
            // Second 263 box, at x=598.
            _field_p_263_2       = new FieldDisplay("263_2", FieldType.Checkbox).Position(598, 542, 11, 11).SetSubWizardField();
            // The three 264 checkboxes sit at y=580 with a 73-unit step (78, 151, 224).
            _field_p_264_1       = new FieldDisplay("264_1", FieldType.Checkbox).Position(78, 580, 11, 11).SetSubWizardField();
            // Second 264 box.
            _field_p_264_2       = new FieldDisplay("264_2", FieldType.Checkbox).Position(151, 580, 11, 11).SetSubWizardField();
            // Third 264 box.
            _field_p_264_3       = new FieldDisplay("264_3", FieldType.Checkbox).Position(224, 580, 11, 11).SetSubWizardField();
            // The only TextMultiline field here. It spans 316 to 762 and ends at 596. Its unplaced
            // DaneMalzonka companion follows.
            _field_p_265         = new FieldDisplay("265", FieldType.TextMultiline).Position(316, 557, 446, 39).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField();
            // This unplaced companion of field 265 holds spouse data, limited to 240 characters.
            _field_p_265_DaneMalzonka = new FieldDisplay("265_DaneMalzonka", FieldType.GenericText).SetMaxLength(240);
            // Field 266 is a checkbox with no flag.
            _field_p_266         = new FieldDisplay("266", FieldType.Checkbox).Position(381, 643, 11, 11);
            // Fields 267 and 268 share column x=68, 20 units apart (699 and 719), with no flags.
            _field_p_267         = new FieldDisplay("267", FieldType.Checkbox).Position(68, 699, 11, 11);
            // Second box of the x=68 pair.
            _field_p_268         = new FieldDisplay("268", FieldType.Checkbox).Position(68, 719, 11, 11);
            // The help text points users to "271.1", while the field id is 271_1. Both name the
            // IBAN field below.
            _field_p_269         = new FieldDisplay("269", FieldType.SelectKraj).Position(39, 806, 723, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetTagName("BankCountry").SetHelp("To pole uzupełnia się automatycznie na podstawie kodu kraju wpisanego w numer IBAN. \r\nAby uzupełnić Kraj siedziby banku należy w polu 271.1 wpisać odpowiadający kod kraju przed numerem IBAN np. Wielka Brytania to 'GB + NUMER RACHUNKU'.\r\nTylko w przypadku kodu kraju 'PL' (czyli Polski) te pole powinno zostać puste!");
            // 269A, 270_Waluta and 271_SWIFT have no position or flags. They exist only as data
            // fields.
            _field_p_269A        = new FieldDisplay("269A", FieldType.GenericText);
            // Field 270 sits under 269 (838 is 806+31+1) and spans the same full width.
            _field_p_270         = new FieldDisplay("270", FieldType.GenericText).Position(39, 838, 723, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField();
            // A GenericText field with no position, tag or length limit. It sits beside field 270.
            _field_p_270_Waluta  = new FieldDisplay("270_Waluta", FieldType.GenericText);
            // The IBAN type field feeds FullAccNumber. The help on 269 says the bank country comes
            // from its country prefix.
            _field_p_271_1       = new FieldDisplay("271_1", FieldType.Nrb).Position(118, 900, 395, 20).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetTagName("FullAccNumber");
            // The SWIFT box shares row 900 and height 20 with the IBAN field. It spans 571 to 716,
            // while the IBAN field spans 118 to 513.
            _field_p_271_2       = new FieldDisplay("271_2", FieldType.GenericText).Position(571, 900, 145, 20).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField().SetTagName("SwiftCode");
            // An unplaced GenericText field with no tag. The SwiftCode tag is carried by the drawn
            // field 271_2, not by this one.
            _field_p_271_SWIFT   = new FieldDisplay("271_SWIFT", FieldType.GenericText);

            // Keep this call last. It runs after every field above has been assigned, so the XSD
            // constraints are applied to the finished set. Fields assigned after it would not get
            // them.
            ApplyXsdConstraints();
        }
    }
}
