/*
 * Builds, once for the whole class, the display definition of each PIT_28B field. A definition
 * holds a key that matches the field's XML element name and its key in Validate, an input type, a
 * box given as x, y, width and height, a vertical and horizontal alignment, and optional
 * sub-wizard, green-field and maximum-length settings. Each definition is built by a call chain
 * that starts with new FieldDisplay and is stored in a static field, so every instance shares it.
 * Validators read these definitions too, as P_C_1_7_Validate reads MaxLength. ApplyXsdConstraints
 * runs only after every definition has been assigned.
 */
using Common.Forms;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Model.Forms
{
    public partial class PIT_28B : PIT_28B_dummy
    {
        /// <summary>
        /// The static constructor runs once per process, before the first use of PIT_28B, so all
        /// layouts below are shared by every instance. Each field is built once here with its
        /// label, type, box, alignment and optional flags.
        /// </summary>
        static PIT_28B()
        {
            // Fields 1–5 are flagged for the sub-wizard. Their boxes are placed independently of
            // the section grids below.
            _field_p_1 = new FieldDisplay("1", FieldType.Nip).Position(38, 58, 428, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true);
            // Field 2 uses the year-only date type. It sits alone on the row at y 163, starting at
            // x 348 with a width of 122, so its right edge is 470.
            _field_p_2 = new FieldDisplay("2", FieldType.Date_yyyy).Position(348, 163, 122, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true);
            // Text lines 3 and 4 are capped at 100 characters and centred. They share the row y =
            // 261 with field 5 to their right: 67 + 274 ≈ 343 and 343 + 202 = 545, which is where
            // field 5 begins.
            _field_p_3 = new FieldDisplay("3", FieldType.GenericText).Position(67, 261, 274, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
            // Field 4 starts at x 343, two units after field 3 ends at 341. Widening field 3 by
            // more than one unit would make the two boxes overlap.
            _field_p_4 = new FieldDisplay("4", FieldType.GenericText).Position(343, 261, 202, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
            // Field 5 uses the full day-month-year date type. Its right edge is 545 + 216 = 761.
            _field_p_5 = new FieldDisplay("5", FieldType.Date_dd_mm_yyyy).Position(545, 261, 216, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true);
            // Field 6 spans the full content width (67 to 762) and is flagged green, unlike the
            // sub-wizard fields above it.
            _field_p_6 = new FieldDisplay("6", FieldType.Integer).Position(67, 325, 695, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetGreenField(true);
            // Section C_1 starts here. 7 is a memo, 8 an identifier, 9 a percentage and 10 a green
            // amount. The full-width rows are 33 units tall, stacked at 417, 451, 485 and 519 with
            // one unit between them.
            _field_p_C_1_7 = new FieldDisplay("C_1_7", FieldType.TextMultiline).Position(67, 417, 695, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center);
            // C_1_8 uses the same Nip type as field 1, but it is left-aligned, while the memo box
            // above it is centred. It starts one unit below C_1_7, which ends at 417 + 33 = 450.
            _field_p_C_1_8 = new FieldDisplay("C_1_8", FieldType.Nip).Position(67, 451, 695, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left);
            // The right-aligned percent and amount boxes start at x 573 and are 189 wide, ending
            // at 762 like the full-width rows.
            _field_p_C_1_9 = new FieldDisplay("C_1_9", FieldType.Percent).Position(573, 485, 189, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // C_1_10 keeps C_1_9's x and width and moves down 34 units (485 → 519), so the two
            // boxes stack as a right-hand column.
            _field_p_C_1_10 = new FieldDisplay("C_1_10", FieldType.Currency).Position(573, 519, 189, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // Rows 11–28 form a nine-column grid: x = 67, 145, 222, 299, 376, 454, 531, 608, 686,
            // with widths 75, 74 … 74, 76. The last cell ends at 686 + 76 = 762, the same right
            // edge as the full-width fields (67 + 695 = 762). Changing one cell's x or width
            // should keep that edge and the 2–3 unit gaps.
            _field_p_C_1_11 = new FieldDisplay("C_1_11", FieldType.Currency).Position(67, 586, 75, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // The second column starts at 145, which is 67 + 75 plus a 3-unit gap. The remaining
            // columns follow from the same width-plus-gap step.
            _field_p_C_1_12 = new FieldDisplay("C_1_12", FieldType.Currency).Position(145, 586, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_13 = new FieldDisplay("C_1_13", FieldType.Currency).Position(222, 586, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_14 = new FieldDisplay("C_1_14", FieldType.Currency).Position(299, 586, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_15 = new FieldDisplay("C_1_15", FieldType.Currency).Position(376, 586, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_16 = new FieldDisplay("C_1_16", FieldType.Currency).Position(454, 586, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_17 = new FieldDisplay("C_1_17", FieldType.Currency).Position(531, 586, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_18 = new FieldDisplay("C_1_18", FieldType.Currency).Position(608, 586, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // This is the last cell of the first row. It is 76 wide instead of 74 so that it ends
            // on the common right edge of 762.
            _field_p_C_1_19 = new FieldDisplay("C_1_19", FieldType.Currency).Position(686, 586, 76, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // The second row of the grid sits 32 units below the first (586 → 618). It repeats the
            // same x values, so fields 20–28 stack under fields 11–19 column by column.
            _field_p_C_1_20 = new FieldDisplay("C_1_20", FieldType.Currency).Position(67, 618, 75, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // The widths of each second-row cell are the same as those of the cell above it, so
            // the columns stay aligned.
            _field_p_C_1_21 = new FieldDisplay("C_1_21", FieldType.Currency).Position(145, 618, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_22 = new FieldDisplay("C_1_22", FieldType.Currency).Position(222, 618, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_23 = new FieldDisplay("C_1_23", FieldType.Currency).Position(299, 618, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_24 = new FieldDisplay("C_1_24", FieldType.Currency).Position(376, 618, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_25 = new FieldDisplay("C_1_25", FieldType.Currency).Position(454, 618, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_26 = new FieldDisplay("C_1_26", FieldType.Currency).Position(531, 618, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_1_27 = new FieldDisplay("C_1_27", FieldType.Currency).Position(608, 618, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // This cell closes the second entry row at 686 + 76 = 762, just as C_1_19 closes the
            // first row.
            _field_p_C_1_28 = new FieldDisplay("C_1_28", FieldType.Currency).Position(686, 618, 76, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // The green field 29 sits on its own row below the two entry rows and is 29 units tall
            // instead of 31 so that it fits before the row at 712.
            _field_p_C_1_29 = new FieldDisplay("C_1_29", FieldType.Currency).Position(573, 651, 189, 29).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // Fields 30–47 repeat the 11–28 grid geometry but are flagged green. Their rows are
            // 712 and 745, a 33-unit step.
            _field_p_C_1_30 = new FieldDisplay("C_1_30", FieldType.Currency).Position(67, 712, 75, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // The first green row continues with the same x step as the entry rows above it. Only
            // the y value of 712 and the green flag differ.
            _field_p_C_1_31 = new FieldDisplay("C_1_31", FieldType.Currency).Position(145, 712, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_32 = new FieldDisplay("C_1_32", FieldType.Currency).Position(222, 712, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_33 = new FieldDisplay("C_1_33", FieldType.Currency).Position(299, 712, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_34 = new FieldDisplay("C_1_34", FieldType.Currency).Position(376, 712, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_35 = new FieldDisplay("C_1_35", FieldType.Currency).Position(454, 712, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_36 = new FieldDisplay("C_1_36", FieldType.Currency).Position(531, 712, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_37 = new FieldDisplay("C_1_37", FieldType.Currency).Position(608, 712, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_38 = new FieldDisplay("C_1_38", FieldType.Currency).Position(686, 712, 76, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // Fields 39–47 begin the second green row, 33 units below the first (712 → 745). That
            // step is one unit larger than the 32-unit step between the entry rows.
            _field_p_C_1_39 = new FieldDisplay("C_1_39", FieldType.Currency).Position(67, 745, 75, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_40 = new FieldDisplay("C_1_40", FieldType.Currency).Position(145, 745, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_41 = new FieldDisplay("C_1_41", FieldType.Currency).Position(222, 745, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_42 = new FieldDisplay("C_1_42", FieldType.Currency).Position(299, 745, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_43 = new FieldDisplay("C_1_43", FieldType.Currency).Position(376, 745, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_44 = new FieldDisplay("C_1_44", FieldType.Currency).Position(454, 745, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_45 = new FieldDisplay("C_1_45", FieldType.Currency).Position(531, 745, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_1_46 = new FieldDisplay("C_1_46", FieldType.Currency).Position(608, 745, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // C_1_47 is the last C_1 field. It ends at 745 + 31 = 776, and C_2 starts below that
            // at y 809.
            _field_p_C_1_47 = new FieldDisplay("C_1_47", FieldType.Currency).Position(686, 745, 76, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);

            // Block C_2 repeats the C_1 layout 7–29 one section lower, from y 809. Its percent and
            // total boxes start at x 561 with width 201 instead of 573/189, and still end at 762.
            // Unlike C_1_7, this memo is capped at 240 characters.
            _field_p_C_2_7 = new FieldDisplay("C_2_7", FieldType.TextMultiline).Position(67, 809, 695, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetMaxLength(240);
            // C_2_8 starts one unit below the memo, which ends at 809 + 32 = 841. It uses the Nip
            // type like C_1_8.
            _field_p_C_2_8 = new FieldDisplay("C_2_8", FieldType.Nip).Position(67, 842, 695, 33).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left);
            // C_2_9 uses the Percent type on this page. Deserialize parses its stored text as
            // FieldType.Integer, so the display type and the parse type are chosen in separate
            // places. Its box runs from 561 to 561 + 201 = 762.
            _field_p_C_2_9 = new FieldDisplay("C_2_9", FieldType.Percent).Position(561, 876, 201, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // C_2_10 is 33 units below C_2_9 (876 → 909) and is flagged green, like C_1_10.
            _field_p_C_2_10 = new FieldDisplay("C_2_10", FieldType.Currency).Position(561, 909, 201, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // The C_2 entry grid starts at y 972. It uses the same nine x values and widths as
            // C_1_11–19, so the two sections line up column by column.
            _field_p_C_2_11 = new FieldDisplay("C_2_11", FieldType.Currency).Position(67, 972, 75, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_12 = new FieldDisplay("C_2_12", FieldType.Currency).Position(145, 972, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_13 = new FieldDisplay("C_2_13", FieldType.Currency).Position(222, 972, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_14 = new FieldDisplay("C_2_14", FieldType.Currency).Position(299, 972, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_15 = new FieldDisplay("C_2_15", FieldType.Currency).Position(376, 972, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_16 = new FieldDisplay("C_2_16", FieldType.Currency).Position(454, 972, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_17 = new FieldDisplay("C_2_17", FieldType.Currency).Position(531, 972, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_18 = new FieldDisplay("C_2_18", FieldType.Currency).Position(608, 972, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_19 = new FieldDisplay("C_2_19", FieldType.Currency).Position(686, 972, 76, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // The second C_2 entry row is 32 units lower (972 → 1004), the same step as in C_1
            // (586 → 618).
            _field_p_C_2_20 = new FieldDisplay("C_2_20", FieldType.Currency).Position(67, 1004, 75, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_21 = new FieldDisplay("C_2_21", FieldType.Currency).Position(145, 1004, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_22 = new FieldDisplay("C_2_22", FieldType.Currency).Position(222, 1004, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_23 = new FieldDisplay("C_2_23", FieldType.Currency).Position(299, 1004, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_24 = new FieldDisplay("C_2_24", FieldType.Currency).Position(376, 1004, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_25 = new FieldDisplay("C_2_25", FieldType.Currency).Position(454, 1004, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_26 = new FieldDisplay("C_2_26", FieldType.Currency).Position(531, 1004, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_27 = new FieldDisplay("C_2_27", FieldType.Currency).Position(608, 1004, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_C_2_28 = new FieldDisplay("C_2_28", FieldType.Currency).Position(686, 1004, 76, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // C_2_29 is 32 units below the second entry row. It keeps the normal 31-unit height,
            // while C_1_29 shrinks to 29, and it uses C_2's 561/201 box.
            _field_p_C_2_29 = new FieldDisplay("C_2_29", FieldType.Currency).Position(561, 1036, 201, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);

            // Fields 48–66 use their own page coordinates: y 251 and 325 overlap the header fields
            // 3–6, which only works if positions are measured per page. These cells are 73 units
            // tall with top alignment, unlike the 31-unit single-line cells elsewhere.
            _field_p_48 = new FieldDisplay("48", FieldType.Currency).Position(65, 251, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            // The columns of this block step by 77 or 78 units from x 65, which is two units left
            // of the 67 margin used elsewhere.
            _field_p_49 = new FieldDisplay("49", FieldType.Currency).Position(143, 251, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_50 = new FieldDisplay("50", FieldType.Currency).Position(220, 251, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_51 = new FieldDisplay("51", FieldType.Currency).Position(298, 251, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            // Field 52 is aligned to the bottom, while most of its row is aligned to the top.
            // Field 54 in this row, and fields 61 and 63 in the next row, follow the same pattern.
            _field_p_52 = new FieldDisplay("52", FieldType.Currency).Position(375, 251, 76, 73).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_53 = new FieldDisplay("53", FieldType.Currency).Position(453, 251, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            // Field 54 is also bottom-aligned. Its box has the same geometry as its top-aligned
            // neighbours.
            _field_p_54 = new FieldDisplay("54", FieldType.Currency).Position(530, 251, 76, 73).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_55 = new FieldDisplay("55", FieldType.Currency).Position(607, 251, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            // Field 56 is the last cell of the row and is 77 wide, so it reaches 685 + 77 = 762.
            _field_p_56 = new FieldDisplay("56", FieldType.Currency).Position(685, 251, 77, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            // The second row starts at 325, which is 251 + 74. That leaves a one-unit gap below
            // the 73-unit-tall first row.
            _field_p_57 = new FieldDisplay("57", FieldType.Currency).Position(65, 325, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_58 = new FieldDisplay("58", FieldType.Currency).Position(143, 325, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_59 = new FieldDisplay("59", FieldType.Currency).Position(220, 325, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_60 = new FieldDisplay("60", FieldType.Currency).Position(298, 325, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            // Field 61 is bottom-aligned in the same column as field 52 above it.
            _field_p_61 = new FieldDisplay("61", FieldType.Currency).Position(375, 325, 76, 73).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_62 = new FieldDisplay("62", FieldType.Currency).Position(453, 325, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            // Field 63 is bottom-aligned in the same column as field 54 above it.
            _field_p_63 = new FieldDisplay("63", FieldType.Currency).Position(530, 325, 76, 73).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_64 = new FieldDisplay("64", FieldType.Currency).Position(607, 325, 76, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            // Field 65 ends the row at 762 with the same 77-unit width as field 56.
            _field_p_65 = new FieldDisplay("65", FieldType.Currency).Position(685, 325, 77, 73).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
            // A single memo box covering most of the page (696 × 439), centred both ways for
            // multi-line text.
            _field_p_66 = new FieldDisplay("66", FieldType.TextMultiline).Position(67, 486, 696, 439).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center);

            // Position values restart near the top here (y 93) after field 66, so these two rows
            // sit on a further page and carry on section C_2 after its 11–29 rows. They reuse the
            // nine-column x grid of the C_1 rows.
            _field_p_C_2_30 = new FieldDisplay("C_2_30", FieldType.Currency).Position(67, 93, 75, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // The first row at y 93 keeps the 75/74/76 widths of the C_1 and C_2 grids. The only
            // change is the y value.
            _field_p_C_2_31 = new FieldDisplay("C_2_31", FieldType.Currency).Position(145, 93, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_32 = new FieldDisplay("C_2_32", FieldType.Currency).Position(222, 93, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_33 = new FieldDisplay("C_2_33", FieldType.Currency).Position(299, 93, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_34 = new FieldDisplay("C_2_34", FieldType.Currency).Position(376, 93, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_35 = new FieldDisplay("C_2_35", FieldType.Currency).Position(454, 93, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_36 = new FieldDisplay("C_2_36", FieldType.Currency).Position(531, 93, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_37 = new FieldDisplay("C_2_37", FieldType.Currency).Position(608, 93, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_38 = new FieldDisplay("C_2_38", FieldType.Currency).Position(686, 93, 76, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // The second row at 125 is 32 units below the first (93 → 125), the same spacing as
            // the C_2 entry rows.
            _field_p_C_2_39 = new FieldDisplay("C_2_39", FieldType.Currency).Position(67, 125, 75, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_40 = new FieldDisplay("C_2_40", FieldType.Currency).Position(145, 125, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_41 = new FieldDisplay("C_2_41", FieldType.Currency).Position(222, 125, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_42 = new FieldDisplay("C_2_42", FieldType.Currency).Position(299, 125, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_43 = new FieldDisplay("C_2_43", FieldType.Currency).Position(376, 125, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_44 = new FieldDisplay("C_2_44", FieldType.Currency).Position(454, 125, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_45 = new FieldDisplay("C_2_45", FieldType.Currency).Position(531, 125, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_C_2_46 = new FieldDisplay("C_2_46", FieldType.Currency).Position(608, 125, 74, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // C_2_47 is the last definition in the constructor. It closes the row at 686 + 76 =
            // 762, after which ApplyXsdConstraints runs on the complete set.
            _field_p_C_2_47 = new FieldDisplay("C_2_47", FieldType.Currency).Position(686, 125, 76, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // This call comes after every assignment above, so each field it reaches has already
            // been built; moving it higher would run it while later fields are still unassigned.
            ApplyXsdConstraints();
        }
    }
}
