/*
 * Sets up how each PIT_DS field looks and behaves on screen, and writes one filled-in form out as
 * XML. The static constructor builds one FieldDisplay per field. Each one chains setters for value
 * type, flags, alignment, box position, length cap and help text, and the constructor finishes by
 * handing the whole set to ApplyXsdConstraints. Serialize later reads the instance values behind
 * those fields and writes them as children of a PIT_DS element. Text fields come from their plain
 * backing strings and numeric fields from their _user strings. Empty values are skipped in both
 * cases.
 */
using Common.Forms;
using System.Xml;

namespace Model.Forms;

public partial class PIT_DS : PIT_DS_dummy
{
	/// <summary>
	/// Runs once, before the type is first used. Every PIT_DS instance therefore shares these field
	/// definitions, so changing a FieldDisplay here changes it for all instances.
	/// </summary>
	static PIT_DS()
	{
		// Fields 1, 2, 4, 5 and 6 are flagged as sub-wizard fields. Field 3 is instead read-only,
		// so it has no length limit or help text.
		_field_p_1 = new FieldDisplay("1", FieldType.GenericText).SetSubWizardField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(31, 62, 246, 31);
		// Field 2 spans x 374 to 487 (374 + 113) on the y 166 line. Field 3 starts at 659, so the
		// two boxes do not share a border.
		_field_p_2 = new FieldDisplay("2", FieldType.Date_yyyy).SetSubWizardField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(374, 166, 113, 31);
		// Field 3 ends at 659 + 105 = 764, the same right edge that the full-width rows further
		// down use.
		_field_p_3 = new FieldDisplay("3", FieldType.Integer).SetReadOnly(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(659, 166, 105, 31);
		// Fields 4 and 5 cap input at 100 characters, while field 6 has no explicit cap.
		_field_p_4 = new FieldDisplay("4", FieldType.TextMultiline).SetSubWizardField(true).SetMaxLength(100)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(59, 327, 313, 30);
		// Field 4 ends at 59 + 313 = 372 and this box starts at 374. It ends at 374 + 170 = 544,
		// so field 6 at 545 follows directly after it.
		_field_p_5 = new FieldDisplay("5", FieldType.TextMultiline).SetSubWizardField(true).SetMaxLength(100)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(374, 327, 170, 30);
		// Takes a day-month-year date, whereas field 2 takes a year only. It closes the row at 545
		// + 219 = 764.
		_field_p_6 = new FieldDisplay("6", FieldType.Date_dd_mm_yyyy).SetSubWizardField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(545, 327, 219, 30);
		// Full-width rows span x 59 to 764 (59 + 705). The three B rows are stacked about 30
		// apart, for example y 461, 491, 522.
		_field_p_B_1_7 = new FieldDisplay("B_1_7", FieldType.TextMultiline)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(59, 461, 705, 29);
		// Sits one step below B_1_7 (461 + 30 = 491) with the same x and width, so the two text
		// lines line up as one block.
		_field_p_B_1_8 = new FieldDisplay("B_1_8", FieldType.TextMultiline)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(59, 491, 705, 29);
		// Limited to two characters. It is centred, unlike the left-aligned text rows above it.
		// B_1_9 and B_1_10 share one line: 59 + 370 = 429, and the neighbour starts at 430.
		_field_p_B_1_9 = new FieldDisplay("B_1_9", FieldType.TextMultiline)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(59, 522, 370, 29).SetMaxLength(2)
			.SetHelp("Należy podać dwucyfrowy dział specjalny produkcji rolnej.\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// Unlike B_1_9, this is an Integer field. It covers 430 to 430 + 334 = 764, so the pair
		// fills the line. Its help text differs from B_1_9's, and the same text is repeated
		// unchanged on every size field in sections B and C.
		_field_p_B_1_10 = new FieldDisplay("B_1_10", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(430, 522, 334, 29)
			.SetHelp("Należy podać rozmiar (w m2, szt. albo dm3).\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// Amount columns butt against each other: 59 + 241 = 300, next at 301; 301 + 243 = 544,
		// next at 545; 545 + 219 = 764. Shifting one box needs the neighbours adjusted to keep
		// them from overlapping.
		_field_p_B_1_11 = new FieldDisplay("B_1_11", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(59, 585, 241, 30);
		// The amount line sits 63 below the code line (522 + 63 = 585). The same gap holds in the
		// other two B sections: 745 to 808 and 968 to 1031.
		_field_p_B_1_12 = new FieldDisplay("B_1_12", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(301, 585, 243, 30);
		// Only the last amount in each B row is a green field. The first two are plain numbers.
		_field_p_B_1_13 = new FieldDisplay("B_1_13", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(545, 585, 219, 30);
		// Rows 2 and 3 of B cap the description at 240 characters, while row 1 sets no maximum
		// length.
		_field_p_B_2_7 = new FieldDisplay("B_2_7", FieldType.TextMultiline).SetMaxLength(240)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(59, 683, 705, 30);
		// The second B section repeats the first section's x positions and widths, and only y
		// moves. Its lines step 31 apart (683, 714, 745) and are 30 high, where the first
		// section's are 29.
		_field_p_B_2_8 = new FieldDisplay("B_2_8", FieldType.TextMultiline).SetMaxLength(240)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(59, 714, 705, 30);
		// Has the same two-character cap and help text as B_1_9. Its height is 30, one more than
		// the matching box in the first section.
		_field_p_B_2_9 = new FieldDisplay("B_2_9", FieldType.TextMultiline).SetMaxLength(2)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(59, 745, 370, 30)
			.SetHelp("Należy podać dwucyfrowy dział specjalny produkcji rolnej.\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// Pairs with B_2_9 on the y 745 line and ends at 430 + 334 = 764, like its counterpart in
		// the first section.
		_field_p_B_2_10 = new FieldDisplay("B_2_10", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(430, 745, 334, 30)
			.SetHelp("Należy podać rozmiar (w m2, szt. albo dm3).\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// The second section's three amounts reuse the 59, 301 and 545 column starts from the
		// first section, at y 808.
		_field_p_B_2_11 = new FieldDisplay("B_2_11", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(59, 808, 241, 30);
		_field_p_B_2_12 = new FieldDisplay("B_2_12", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(301, 808, 243, 30);
		// As in the first section, only this third amount is set as a green field.
		_field_p_B_2_13 = new FieldDisplay("B_2_13", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(545, 808, 219, 30);
		// The third B section starts at y 906 and again steps 31 per line (906, 937, 968).
		_field_p_B_3_7 = new FieldDisplay("B_3_7", FieldType.TextMultiline).SetMaxLength(240)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(59, 906, 705, 30);
		_field_p_B_3_8 = new FieldDisplay("B_3_8", FieldType.TextMultiline).SetMaxLength(240)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(59, 937, 705, 30);
		// This code line is 29 high while the text lines above it are 30. That matches the first
		// section's height, not the second's.
		_field_p_B_3_9 = new FieldDisplay("B_3_9", FieldType.TextMultiline).SetMaxLength(2)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(59, 968, 370, 29)
			.SetHelp("Należy podać dwucyfrowy dział specjalny produkcji rolnej.\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// Shares the y 968 line and the 29 height with B_3_9, so the pair stays level.
		_field_p_B_3_10 = new FieldDisplay("B_3_10", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(430, 968, 334, 29)
			.SetHelp("Należy podać rozmiar (w m2, szt. albo dm3).\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		_field_p_B_3_11 = new FieldDisplay("B_3_11", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(59, 1031, 241, 30);
		_field_p_B_3_12 = new FieldDisplay("B_3_12", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(301, 1031, 243, 30);
		// Ends section B at 545 + 219 = 764. This amount line is 30 high, one more than the code
		// line above it.
		_field_p_B_3_13 = new FieldDisplay("B_3_13", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(545, 1031, 219, 30);
		// Four equal-height boxes (63) split the 60 to 764 width: 60 + 176 = 236 next 238, 238 +
		// 174 = 412 next 413, 413 + 173 = 586 next 587, 587 + 177 = 764.
		_field_p_25 = new FieldDisplay("25", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(60, 965, 176, 63);
		// Like 25, 27 and 28, this box is green and right-aligned, with no length cap or help
		// text. Only its box position differs from the others.
		_field_p_26 = new FieldDisplay("26", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(238, 965, 174, 63);
		_field_p_27 = new FieldDisplay("27", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(413, 965, 173, 63);
		// The last total reaches 587 + 177 = 764, the same right edge as the section C rows.
		_field_p_28 = new FieldDisplay("28", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(587, 965, 177, 63);
		// Row 1 of section C sets no maximum length on its two text lines, while rows 2 and 3 cap
		// them at 240.
		_field_p_C_1_14 = new FieldDisplay("C_1_14", FieldType.TextMultiline)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(60, 176, 704, 30);
		// Starts one unit below C_1_14 (176 + 30 = 206, next 207) and is 29 high, one less than
		// the line above it.
		_field_p_C_1_15 = new FieldDisplay("C_1_15", FieldType.TextMultiline)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(60, 207, 704, 29);
		// The first C row places the two-digit code box at width 246 and the size box at 307. Rows
		// 2 and 3 use 237 and 299 instead, so the three C rows do not share one column layout.
		_field_p_C_1_16 = new FieldDisplay("C_1_16", FieldType.TextMultiline).SetMaxLength(2)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(60, 238, 246, 30)
			.SetHelp("Należy podać dwucyfrowy dział specjalny produkcji rolnej.\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// Ends at 307 + 237 = 544, so C_1_18 at 545 continues the line without overlapping it.
		_field_p_C_1_17 = new FieldDisplay("C_1_17", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(307, 238, 237, 30)
			.SetHelp("Należy podać rozmiar (w m2, szt. albo dm3).\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// Uses a different field type from the Liczba amounts that follow and is right-aligned
		// like them.
		_field_p_C_1_18 = new FieldDisplay("C_1_18", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(545, 238, 219, 30);
		// Six amount boxes per C row run from 60 to 764. Boxes 20, 22, 23 and 24 are green, while
		// 19 and 21 are not.
		_field_p_C_1_19 = new FieldDisplay("C_1_19", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(60, 344, 116, 29);
		// Starts at 178, after C_1_19 ends at 60 + 116 = 176, leaving two units between them.
		_field_p_C_1_20 = new FieldDisplay("C_1_20", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(178, 344, 120, 29);
		_field_p_C_1_21 = new FieldDisplay("C_1_21", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(299, 344, 113, 29);
		_field_p_C_1_22 = new FieldDisplay("C_1_22", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(413, 344, 114, 29);
		// C_1_22 ends at 413 + 114 = 527 and this box starts at 527, so the two touch with no gap.
		// This box ends at 527 + 119 = 646, two units short of C_1_24 at 648.
		_field_p_C_1_23 = new FieldDisplay("C_1_23", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(527, 344, 119, 29);
		_field_p_C_1_24 = new FieldDisplay("C_1_24", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(648, 344, 116, 29);
		// The second C row begins at y 441. Its text lines step 31 apart (441, 472, 503), are 30
		// high and are capped at 240 characters.
		_field_p_C_2_14 = new FieldDisplay("C_2_14", FieldType.TextMultiline).SetMaxLength(240)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(60, 441, 704, 30);
		_field_p_C_2_15 = new FieldDisplay("C_2_15", FieldType.TextMultiline).SetMaxLength(240)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(60, 472, 704, 30);
		// This code box ends at 60 + 237 = 297, and the size box starts at 299.
		_field_p_C_2_16 = new FieldDisplay("C_2_16", FieldType.TextMultiline).SetMaxLength(2)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(60, 503, 237, 30)
			.SetHelp("Należy podać dwucyfrowy dział specjalny produkcji rolnej.\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// Ends at 299 + 227 = 526, and C_2_18 starts at 527. Rows 2 and 3 therefore place the size
		// and count boxes further left than row 1 does (307 and 545).
		_field_p_C_2_17 = new FieldDisplay("C_2_17", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(299, 503, 227, 30)
			.SetHelp("Należy podać rozmiar (w m2, szt. albo dm3).\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// Is 237 wide here against 219 in row 1, so it still ends at 527 + 237 = 764.
		_field_p_C_2_18 = new FieldDisplay("C_2_18", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(527, 503, 237, 30);
		// The six amount boxes of rows 2 and 3 reuse row 1's x positions and widths exactly. Only
		// y changes: 609 here and 872 in row 3.
		_field_p_C_2_19 = new FieldDisplay("C_2_19", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(60, 609, 116, 29);
		_field_p_C_2_20 = new FieldDisplay("C_2_20", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(178, 609, 120, 29);
		_field_p_C_2_21 = new FieldDisplay("C_2_21", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(299, 609, 113, 29);
		_field_p_C_2_22 = new FieldDisplay("C_2_22", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(413, 609, 114, 29);
		_field_p_C_2_23 = new FieldDisplay("C_2_23", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(527, 609, 119, 29);
		_field_p_C_2_24 = new FieldDisplay("C_2_24", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(648, 609, 116, 29);
		// The third C row's text lines sit at 704 and 735, again 31 apart and capped at 240
		// characters.
		_field_p_C_3_14 = new FieldDisplay("C_3_14", FieldType.TextMultiline).SetMaxLength(240)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(60, 704, 704, 30);
		_field_p_C_3_15 = new FieldDisplay("C_3_15", FieldType.TextMultiline).SetMaxLength(240)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Left)
			.Position(60, 735, 704, 30);
		// Uses the same 237 width, two-character cap and code help text as C_2_16.
		_field_p_C_3_16 = new FieldDisplay("C_3_16", FieldType.TextMultiline).SetMaxLength(2)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(60, 766, 237, 30)
			.SetHelp("Należy podać dwucyfrowy dział specjalny produkcji rolnej.\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		_field_p_C_3_17 = new FieldDisplay("C_3_17", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Center)
			.Position(299, 766, 227, 30)
			.SetHelp("Należy podać rozmiar (w m2, szt. albo dm3).\r\nWięcej informacji na stronie https://www.melsarel.info/publikacje/pit-ds-co-to-za-formularz-i-kiedy-trzeba-go-zlozyc,661350");
		// Mirrors C_2_18 at x 527 with width 237, ending the line at 764.
		_field_p_C_3_18 = new FieldDisplay("C_3_18", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(527, 766, 237, 30);
		// The last C row is 31 high, where the rows above are 29.
		_field_p_C_3_19 = new FieldDisplay("C_3_19", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(60, 872, 116, 31);
		// Green like C_1_20 and C_2_20. The green pattern (20, 22, 23, 24) is identical in all
		// three C rows.
		_field_p_C_3_20 = new FieldDisplay("C_3_20", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(178, 872, 120, 31);
		_field_p_C_3_21 = new FieldDisplay("C_3_21", FieldType.Integer)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(299, 872, 113, 31);
		_field_p_C_3_22 = new FieldDisplay("C_3_22", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(413, 872, 114, 31);
		_field_p_C_3_23 = new FieldDisplay("C_3_23", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(527, 872, 119, 31);
		// The last field assigned before the constraint call. Its right edge, 648 + 116 = 764,
		// closes row 3.
		_field_p_C_3_24 = new FieldDisplay("C_3_24", FieldType.Integer).SetGreenField(true)
			.Alignment(VerticalAlignment.Top, HorizontalAlignment.Right)
			.Position(648, 872, 116, 31);
		// This call comes last so every _field_p_ member is already assigned when it runs. Moving
		// it above any assignment would leave that field without the constraints it applies.
		ApplyXsdConstraints();
	}

	/// <summary>
	/// Writes the current values of one form as a single PIT_DS element on the writer it is given.
	/// It adds no XML declaration and neither flushes nor closes the writer, so the caller finishes
	/// the document.
	/// </summary>
	public override void Serialize(XmlWriter writer)
	{
		// Opens the wrapper element. Every child below is written inside it until the
		// WriteEndElement call at the end.
		writer.WriteStartElement("PIT_DS");
		// Attributes must be written before any child element. If this call is moved below a
		// WriteElementString, XmlWriter throws InvalidOperationException.
		writer.WriteAttributeString("Rodzaj", P_rodzaj.ToString());

		// Both null and "" are left out of the output, so a cleared field is indistinguishable
		// from one never filled in. Element order follows the order of these lines, not the field
		// numbers. Reordering them changes the XML sequence.
		if(!string.IsNullOrEmpty(_p_B_1_7)) writer.WriteElementString("P_B_1_7", _p_B_1_7);
		// P_B_1_8 follows P_B_1_7 directly, so the text lines of each B section come out in their
		// top-to-bottom screen order.
		if(!string.IsNullOrEmpty(_p_B_1_8)) writer.WriteElementString("P_B_1_8", _p_B_1_8);
		// The code is written as the stored string. The two-character cap set on its FieldDisplay
		// is not checked again here.
		if(!string.IsNullOrEmpty(_p_B_1_9)) writer.WriteElementString("P_B_1_9", _p_B_1_9);
		// For numeric fields the _user string is written exactly as stored. This method does no
		// parsing, rounding or reformatting.
		if(!string.IsNullOrEmpty(_p_B_1_10_user)) writer.WriteElementString("P_B_1_10", _p_B_1_10_user);
		// Amounts 11, 12 and 13 are written one after another. A blank amount drops only its own
		// element and leaves the others in place.
		if(!string.IsNullOrEmpty(_p_B_1_11_user)) writer.WriteElementString("P_B_1_11", _p_B_1_11_user);
		if(!string.IsNullOrEmpty(_p_B_1_12_user)) writer.WriteElementString("P_B_1_12", _p_B_1_12_user);
		if(!string.IsNullOrEmpty(_p_B_1_13_user)) writer.WriteElementString("P_B_1_13", _p_B_1_13_user);
		if(!string.IsNullOrEmpty(_p_B_2_7)) writer.WriteElementString("P_B_2_7", _p_B_2_7);
		if(!string.IsNullOrEmpty(_p_B_2_8)) writer.WriteElementString("P_B_2_8", _p_B_2_8);
		if(!string.IsNullOrEmpty(_p_B_2_9)) writer.WriteElementString("P_B_2_9", _p_B_2_9);
		if(!string.IsNullOrEmpty(_p_B_2_10_user)) writer.WriteElementString("P_B_2_10", _p_B_2_10_user);
		if(!string.IsNullOrEmpty(_p_B_2_11_user)) writer.WriteElementString("P_B_2_11", _p_B_2_11_user);
		if(!string.IsNullOrEmpty(_p_B_2_12_user)) writer.WriteElementString("P_B_2_12", _p_B_2_12_user);
		if(!string.IsNullOrEmpty(_p_B_2_13_user)) writer.WriteElementString("P_B_2_13", _p_B_2_13_user);
		if(!string.IsNullOrEmpty(_p_B_3_7)) writer.WriteElementString("P_B_3_7", _p_B_3_7);
		if(!string.IsNullOrEmpty(_p_B_3_8)) writer.WriteElementString("P_B_3_8", _p_B_3_8);
		if(!string.IsNullOrEmpty(_p_B_3_9)) writer.WriteElementString("P_B_3_9", _p_B_3_9);
		if(!string.IsNullOrEmpty(_p_B_3_10_user)) writer.WriteElementString("P_B_3_10", _p_B_3_10_user);
		if(!string.IsNullOrEmpty(_p_B_3_11_user)) writer.WriteElementString("P_B_3_11", _p_B_3_11_user);
		if(!string.IsNullOrEmpty(_p_B_3_12_user)) writer.WriteElementString("P_B_3_12", _p_B_3_12_user);
		if(!string.IsNullOrEmpty(_p_B_3_13_user)) writer.WriteElementString("P_B_3_13", _p_B_3_13_user);
		// The attribute above reads P_rodzaj and is always written. This element reads _p_rodzaj
		// and appears only when that value is not Rodzaj.None, so a form at Rodzaj.None gets the
		// attribute but no P_rodzaj element. The text is whatever ToString returns for the value.
		if(_p_rodzaj != Rodzaj.None) writer.WriteElementString("P_rodzaj", _p_rodzaj.ToString());
		// The four totals, 25 to 28, are placed between P_rodzaj and the first section C element.
		if(!string.IsNullOrEmpty(_p_25_user)) writer.WriteElementString("P_25", _p_25_user);
		if(!string.IsNullOrEmpty(_p_26_user)) writer.WriteElementString("P_26", _p_26_user);
		if(!string.IsNullOrEmpty(_p_27_user)) writer.WriteElementString("P_27", _p_27_user);
		if(!string.IsNullOrEmpty(_p_28_user)) writer.WriteElementString("P_28", _p_28_user);
		// Section C is written row by row, each row running from 14 through 24, so all of row 1
		// comes before row 2.
		if(!string.IsNullOrEmpty(_p_C_1_14)) writer.WriteElementString("P_C_1_14", _p_C_1_14);
		if(!string.IsNullOrEmpty(_p_C_1_15)) writer.WriteElementString("P_C_1_15", _p_C_1_15);
		if(!string.IsNullOrEmpty(_p_C_1_16)) writer.WriteElementString("P_C_1_16", _p_C_1_16);
		// From 17 onward, every C field in the row is numeric and is taken from its _user string.
		// Fields 14, 15 and 16 are text and use the plain backing field.
		if(!string.IsNullOrEmpty(_p_C_1_17_user)) writer.WriteElementString("P_C_1_17", _p_C_1_17_user);
		if(!string.IsNullOrEmpty(_p_C_1_18_user)) writer.WriteElementString("P_C_1_18", _p_C_1_18_user);
		if(!string.IsNullOrEmpty(_p_C_1_19_user)) writer.WriteElementString("P_C_1_19", _p_C_1_19_user);
		if(!string.IsNullOrEmpty(_p_C_1_20_user)) writer.WriteElementString("P_C_1_20", _p_C_1_20_user);
		if(!string.IsNullOrEmpty(_p_C_1_21_user)) writer.WriteElementString("P_C_1_21", _p_C_1_21_user);
		if(!string.IsNullOrEmpty(_p_C_1_22_user)) writer.WriteElementString("P_C_1_22", _p_C_1_22_user);
		if(!string.IsNullOrEmpty(_p_C_1_23_user)) writer.WriteElementString("P_C_1_23", _p_C_1_23_user);
		if(!string.IsNullOrEmpty(_p_C_1_24_user)) writer.WriteElementString("P_C_1_24", _p_C_1_24_user);
		// Row 2 starts here. Its element names differ from row 1 only in the middle digit.
		if(!string.IsNullOrEmpty(_p_C_2_14)) writer.WriteElementString("P_C_2_14", _p_C_2_14);
		if(!string.IsNullOrEmpty(_p_C_2_15)) writer.WriteElementString("P_C_2_15", _p_C_2_15);
		if(!string.IsNullOrEmpty(_p_C_2_16)) writer.WriteElementString("P_C_2_16", _p_C_2_16);
		if(!string.IsNullOrEmpty(_p_C_2_17_user)) writer.WriteElementString("P_C_2_17", _p_C_2_17_user);
		if(!string.IsNullOrEmpty(_p_C_2_18_user)) writer.WriteElementString("P_C_2_18", _p_C_2_18_user);
		if(!string.IsNullOrEmpty(_p_C_2_19_user)) writer.WriteElementString("P_C_2_19", _p_C_2_19_user);
		if(!string.IsNullOrEmpty(_p_C_2_20_user)) writer.WriteElementString("P_C_2_20", _p_C_2_20_user);
		if(!string.IsNullOrEmpty(_p_C_2_21_user)) writer.WriteElementString("P_C_2_21", _p_C_2_21_user);
		if(!string.IsNullOrEmpty(_p_C_2_22_user)) writer.WriteElementString("P_C_2_22", _p_C_2_22_user);
		if(!string.IsNullOrEmpty(_p_C_2_23_user)) writer.WriteElementString("P_C_2_23", _p_C_2_23_user);
		if(!string.IsNullOrEmpty(_p_C_2_24_user)) writer.WriteElementString("P_C_2_24", _p_C_2_24_user);
		// Row 3 repeats the same 14-to-24 sequence.
		if(!string.IsNullOrEmpty(_p_C_3_14)) writer.WriteElementString("P_C_3_14", _p_C_3_14);
		if(!string.IsNullOrEmpty(_p_C_3_15)) writer.WriteElementString("P_C_3_15", _p_C_3_15);
		if(!string.IsNullOrEmpty(_p_C_3_16)) writer.WriteElementString("P_C_3_16", _p_C_3_16);
		if(!string.IsNullOrEmpty(_p_C_3_17_user)) writer.WriteElementString("P_C_3_17", _p_C_3_17_user);
		if(!string.IsNullOrEmpty(_p_C_3_18_user)) writer.WriteElementString("P_C_3_18", _p_C_3_18_user);
		if(!string.IsNullOrEmpty(_p_C_3_19_user)) writer.WriteElementString("P_C_3_19", _p_C_3_19_user);
		if(!string.IsNullOrEmpty(_p_C_3_20_user)) writer.WriteElementString("P_C_3_20", _p_C_3_20_user);
		if(!string.IsNullOrEmpty(_p_C_3_21_user)) writer.WriteElementString("P_C_3_21", _p_C_3_21_user);
		if(!string.IsNullOrEmpty(_p_C_3_22_user)) writer.WriteElementString("P_C_3_22", _p_C_3_22_user);
		if(!string.IsNullOrEmpty(_p_C_3_23_user)) writer.WriteElementString("P_C_3_23", _p_C_3_23_user);
		// The last child element. If every field is empty, the result is a PIT_DS element with
		// only the Rodzaj attribute, plus P_rodzaj when that value is not Rodzaj.None.
		if(!string.IsNullOrEmpty(_p_C_3_24_user)) writer.WriteElementString("P_C_3_24", _p_C_3_24_user);
		// Closes only the PIT_DS element opened above. The caller owns the writer and any
		// surrounding document or root elements.
		writer.WriteEndElement();
	}
}
