/*
 * Builds, once per process, the static layout and binding table for every box of the PIT_36L form.
 * Each box is a FieldDisplay, built through a fluent chain that sets its name and FieldType, then
 * adds whichever of page coordinates and size, alignment, read-only, sub-wizard or green marking,
 * tag binding, length cap and help text it needs. Fields built without Position carry only a tag
 * value, and radio buttons that share a tag form one choice. Because every field is static, all
 * PIT_36L instances share these same FieldDisplay objects. The constructor ends with
 * ApplyXsdConstraints, which has to stay after every assignment.
 */
using System;
using System.Xml.Schema;
using Common.Forms;
using Model.FormsXsd.PIT36L;
using Newtonsoft.Json;
using Model.FormsXsd;

namespace Model.Forms
{
	public partial class PIT_36L : PIT_36L_dummy
	{
		/// <summary>
		/// Static constructor: it runs once, before the first use of PIT_36L. If any line here
		/// throws, the runtime wraps it in a TypeInitializationException and the type stays
		/// unusable for the rest of the process.
		/// </summary>
		static PIT_36L()
		{
			// The serializer is bound to the generated Deklaracja type from the PIT36L schema
			// namespace, not to this display class.
			_signSerializer = new SignSerializer(typeof(Model.FormsXsd.PIT36L.Deklaracja));
			// Parsed from a four-part string. A malformed string makes the Version constructor
			// throw, which would break the whole static initialisation.
			TKodWalutyChangeVersion = new Version("2.12.4.0");

			// Melsarel
			_field_p_1 = new FieldDisplay("1", FieldType.Nip)
				.Position(29, 63, 253, 38)
				.Alignment(VerticalAlignment.Center)
				.SetSubWizardField()
				.SetTagName("MelsarelNIP");

			// No Position call, so this field is never drawn on the page. It only carries the
			// MelsarelPESEL tag value beside box 1, which holds the NIP, with up to 100
			// characters.
			_field_p_1_Pesel = new FieldDisplay("1_Pesel", FieldType.GenericText)
				.SetTagName("MelsarelPESEL")
				.SetMaxLength(100);

			// Box 2 is read-only and bound to Refid, so its value comes from the tag and not from
			// typing.
			_field_p_2 = new FieldDisplay("2", FieldType.GenericText)
				.Position(284, 63, 243, 38)
				.Alignment(VerticalAlignment.Center)
				.SetReadOnly()
				.SetTagName("Refid")
				.SetMaxLength(100);

			// Read-only and without a tag name.
			_field_p_3 = new FieldDisplay("3", FieldType.Integer)
				.Position(528, 63, 243, 38)
				.Alignment(VerticalAlignment.Center)
				.SetReadOnly();

			// Bound to the Rok tag and typed as Year.
			_field_p_4 = new FieldDisplay("4", FieldType.Date_yyyy)
				.Position(344, 176, 123, 31)
				.Alignment(VerticalAlignment.Center)
				.SetSubWizardField()
				.SetTagName("Rok");

			// Box 5 spans 742 units from x 29, so its right edge is at 771, the same edge used by
			// the other full-width boxes and by the right-hand grid columns further down. Unlike
			// boxes 8 and 9, no SetMaxLength is chained here.
			_field_p_5 = new FieldDisplay("5", FieldType.GenericText)
				.Position(29, 318, 742, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Left)
				.SetSubWizardField()
				.SetTagName("MelsarelUrzadSkarbowy");

			// The two "6:" radio buttons share the tag CelZlozenia, so together they hold one
			// value. Keep both tags identical, or each button would write a separate value.
			_field_p_6_Korekta = new FieldDisplay("6:Korekta", FieldType.Radio)
				.Position(241, 375, 11, 11)
				.SetSubWizardField()
				.SetTagName("CelZlozenia");

			// The other option of the CelZlozenia pair. It sits to the left of "6:Korekta" (x 132
			// against 241) but is declared after it.
			_field_p_6_Zlozenie = new FieldDisplay("6:Zlozenie", FieldType.Radio)
				.Position(132, 375, 11, 11)
				.SetSubWizardField()
				.SetTagName("CelZlozenia");

			// The two "7:" radio buttons are bound to RodzajKorekty in the same way as box 6. They
			// stack vertically, at y 366 and 385, in one column.
			_field_p_7_Normalna = new FieldDisplay("7:Normalna", FieldType.Radio)
				.Position(447, 366, 11, 11)
				.SetSubWizardField()
				.SetTagName("RodzajKorekty");

			// The second RodzajKorekty option sits 19 units below "7:Normalna" (385 against 366),
			// in the same x 447 column. Both radio buttons must keep the same tag, or the pair
			// would stop acting as one choice.
			_field_p_7_UnikanieOpodatkowania = new FieldDisplay("7:UnikanieOpodatkowania", FieldType.Radio)
				.Position(447, 385, 11, 11)
				.SetSubWizardField()
				.SetTagName("RodzajKorekty");

			// Boxes 8, 9 and 10 share the row at y 437 and fit side by side. Box 8 runs from 29 to
			// 371 (29 + 342), box 9 starts two units later at 373, and box 10 starts at 573, one
			// unit past box 9's end at 572.
			_field_p_8 = new FieldDisplay("8", FieldType.GenericText)
				.Position(29, 437, 342, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Left)
				.SetSubWizardField()
				.SetTagName("MelsarelNazwisko")
				.SetMaxLength(50);

			// The first name box has the same 50-character cap as the surname box before it and is
			// also left-aligned.
			_field_p_9 = new FieldDisplay("9", FieldType.GenericText)
				.Position(373, 437, 199, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Left)
				.SetSubWizardField()
				.SetTagName("MelsarelImie")
				.SetMaxLength(50);

			// The birth date is centred horizontally, while the two name boxes beside it are
			// left-aligned. Its Date_dd_mm_yyyy type differs from the Date_yyyy type of box 4.
			_field_p_10 = new FieldDisplay("10", FieldType.Date_dd_mm_yyyy)
				.Position(573, 437, 199, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Center)
				.SetSubWizardField()
				.SetTagName("MelsarelDataUrodzenia");

			// This and the following "10_" fields have no Position, so they are not placed on the
			// page. They only carry the taxpayer's address tags. Each has its own length cap: 15
			// for the postal code, 100 for country and voivodeship, and 50 for the rest.
			_field_p_10_MelsarelGmina = new FieldDisplay("10_MelsarelGmina", FieldType.GenericText)
				.SetTagName("MelsarelGmina")
				.SetMaxLength(50);
			// The postal code has the tightest cap of the address group, 15 characters, against 50
			// or 100 for the other address fields.
			_field_p_10_MelsarelKodPocztowy = new FieldDisplay("10_MelsarelKodPocztowy", FieldType.GenericText)
				.SetTagName("MelsarelKodPocztowy")
				.SetMaxLength(15);
			// The country is a ListItem rather than free text, unlike the other address fields.
			_field_p_10_MelsarelKraj = new FieldDisplay("10_MelsarelKraj", FieldType.GenericText)
				.SetTagName("MelsarelKraj")
				.SetMaxLength(100);
			// Its name repeats the tag after the "10_" prefix, like every other unplaced address
			// field in this group. The cap is 50.
			_field_p_10_MelsarelMiejscowosc = new FieldDisplay("10_MelsarelMiejscowosc", FieldType.GenericText)
				.SetTagName("MelsarelMiejscowosc")
				.SetMaxLength(50);
			// The house number shares the 50-character cap, even though it is the shortest value
			// of the group in practice.
			_field_p_10_MelsarelNrDomu = new FieldDisplay("10_MelsarelNrDomu", FieldType.GenericText)
				.SetTagName("MelsarelNrDomu")
				.SetMaxLength(50);
			// The flat number is kept apart from the house number, so the two tags carry separate
			// values.
			_field_p_10_MelsarelNrLokalu = new FieldDisplay("10_MelsarelNrLokalu", FieldType.GenericText)
				.SetTagName("MelsarelNrLokalu")
				.SetMaxLength(50);
			// Another unplaced address field with a 50-character cap.
			_field_p_10_MelsarelPoczta = new FieldDisplay("10_MelsarelPoczta", FieldType.GenericText)
				.SetTagName("MelsarelPoczta")
				.SetMaxLength(50);
			// This carries the MelsarelPowiat tag, capped at 50 like the town and street fields.
			_field_p_10_MelsarelPowiat = new FieldDisplay("10_MelsarelPowiat", FieldType.GenericText)
				.SetTagName("MelsarelPowiat")
				.SetMaxLength(50);
			// The street field is capped at 50 characters.
			_field_p_10_MelsarelUlica = new FieldDisplay("10_MelsarelUlica", FieldType.GenericText)
				.SetTagName("MelsarelUlica")
				.SetMaxLength(50);
			// This is the last of the unplaced address fields. Like the country field, its cap is
			// 100 characters, not 50.
			_field_p_10_MelsarelWojewodztwo = new FieldDisplay("10_MelsarelWojewodztwo", FieldType.GenericText)
				.SetTagName("MelsarelWojewodztwo")
				.SetMaxLength(100);



			// Załączniki
			_field_p_11 = new FieldDisplay("11", FieldType.Checkbox)
				.Position(54, 509, 11, 11)
				.SetReadOnly();
			// Boxes 12 to 20 form one column of editable checkboxes at x 53 or 54. They carry no
			// tag and no sub-wizard flag, unlike the read-only box 11 above them, which starts 40
			// units higher (509 against 549).
			_field_p_12 = new FieldDisplay("12", FieldType.Checkbox)
				.Position(53, 549, 11, 11);
			// The checkbox column moves down in steps of 24 or 25 units: 549, 573, 597, 622, 646,
			// 670, 694, 718 and 743.
			_field_p_13 = new FieldDisplay("13", FieldType.Checkbox)
				.Position(54, 573, 11, 11);
			// Checkbox 14 is placed 24 units below checkbox 13.
			_field_p_14 = new FieldDisplay("14", FieldType.Checkbox)
				.Position(54, 597, 11, 11);
			// This gap is 25 units (597 to 622), one unit more than the step before it.
			_field_p_15 = new FieldDisplay("15", FieldType.Checkbox)
				.Position(54, 622, 11, 11);
			// Checkbox 16 follows the same column pattern as the boxes above it.
			_field_p_16 = new FieldDisplay("16", FieldType.Checkbox)
				.Position(54, 646, 11, 11);
			// Checkbox 17 sits at x 53, one unit left of most of the column, the same as checkbox
			// 12.
			_field_p_17 = new FieldDisplay("17", FieldType.Checkbox)
				.Position(53, 670, 11, 11);
			// Checkbox 18 continues the column at the usual spacing.
			_field_p_18 = new FieldDisplay("18", FieldType.Checkbox)
				.Position(54, 694, 11, 11);
			// Checkbox 19 continues the column at the usual spacing.
			_field_p_19 = new FieldDisplay("19", FieldType.Checkbox)
				.Position(54, 718, 11, 11);
			// This is the last checkbox of the column, at y 743. Box 21 follows at y 760, but it
			// sits far to the right, at x 647.
			_field_p_20 = new FieldDisplay("20", FieldType.Checkbox)
				.Position(54, 743, 11, 11);
			// A read-only year box placed among the attachment checkboxes.
			_field_p_21 = new FieldDisplay("21", FieldType.Date_yyyy)
				.Position(647, 760, 97, 22)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Center)
				.SetReadOnly();
			// Boxes 22 to 27 form three checkbox-and-amount pairs. Each checkbox sits at x 564,
			// and its Money box sits at x 638, 14 units higher (908 against 894), so the two share
			// a row.
			_field_p_22 = new FieldDisplay("22", FieldType.Checkbox)
				.Position(564, 908, 11, 11)
				.SetSubWizardField();
			// This is the amount box paired with checkbox 22. It is 133 wide and right-aligned, as
			// all Currency boxes here are, so figures line up on their right edge.
			_field_p_23 = new FieldDisplay("23", FieldType.Currency)
				.Position(638, 894, 133, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// The second pair sits 34 units lower for both parts: 942 against 908 for the
			// checkbox, and 928 against 894 for the amount.
			_field_p_24 = new FieldDisplay("24", FieldType.Checkbox)
				.Position(564, 942, 11, 11)
				.SetSubWizardField();
			// This amount box belongs to checkbox 24 and keeps the 14-unit vertical offset from
			// its checkbox.
			_field_p_25 = new FieldDisplay("25", FieldType.Currency)
				.Position(638, 928, 133, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// The third pair again moves down 34 units, to 976.
			_field_p_26 = new FieldDisplay("26", FieldType.Checkbox)
				.Position(564, 976, 11, 11)
				.SetSubWizardField();
			// This is the last amount of the three pairs, at y 962. It keeps x 638 and width 133
			// like the other two.
			_field_p_27 = new FieldDisplay("27", FieldType.Currency)
				.Position(638, 962, 133, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();


			// I
			_field_p_28 = new FieldDisplay("28", FieldType.Currency)
				.Position(152, 148, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField()
				.SetTagName("MelsarelPrzychod");
			// The help text asks for the sum of costs from activity in Poland and abroad in one
			// box.
			_field_p_29 = new FieldDisplay("29", FieldType.Currency)
				.Position(276, 148, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField()
				.SetHelp("Pamiętaj! W tym polu należy wpisać SUMĘ kosztów uzyskania przychodów z działalności gospodarczej uzyskanych w kraju i za granicą!");
			// The row-one columns start every 124 units (152, 276, 400, 524, 648) and are 123
			// wide, which leaves a one-unit gap between neighbouring boxes.
			_field_p_30 = new FieldDisplay("30", FieldType.Currency)
				.Position(400, 148, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is the fourth green Currency column of row one.
			_field_p_31 = new FieldDisplay("31", FieldType.Currency)
				.Position(524, 148, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// The last column of row one is an Integer and a sub-wizard field, not a green
			// Currency box like the four before it.
			_field_p_32 = new FieldDisplay("32", FieldType.Integer)
				.Position(648, 148, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();


			// The second row repeats the column layout of row one, 34 units lower (182 against
			// 148). Its first box is bound to MelsarelPrzychodAlt instead of MelsarelPrzychod.
			_field_p_33 = new FieldDisplay("33", FieldType.Currency)
				.Position(152, 182, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField()
				.SetTagName("MelsarelPrzychodAlt");
			// This is the second column of row two. It is green like its counterpart, box 29, but
			// carries no help text.
			_field_p_34 = new FieldDisplay("34", FieldType.Currency)
				.Position(276, 182, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Row two, third column, mirroring box 30.
			_field_p_35 = new FieldDisplay("35", FieldType.Currency)
				.Position(400, 182, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Row two, fourth column, mirroring box 31.
			_field_p_36 = new FieldDisplay("36", FieldType.Currency)
				.Position(524, 182, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Like box 32, the last column of row two is an Integer filled through the sub-wizard.
			_field_p_37 = new FieldDisplay("37", FieldType.Integer)
				.Position(648, 182, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();




			// II
			_field_p_38 = new FieldDisplay("38", FieldType.GenericText)
				.Position(28, 258, 560, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Left)
				.SetSubWizardField();
			// The amount box sits on the same row as the 560-wide text box 38, which ends at 588
			// (28 + 560), so this box starts two units after it at x 590.
			_field_p_39 = new FieldDisplay("39", FieldType.Currency)
				.Position(590, 258, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();

			// The help text limits this deduction to contributions paid in the tax year.
			_field_p_40 = new FieldDisplay("40", FieldType.Currency)
				.Position(590, 293, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField()
				.SetHelp("Pole to uzupełniają podatnicy dokonujący odliczeń z tytułu składek na ubezpieczenie społeczne. Odliczeniu podlegają składki zapłacone w roku podatkowym bezpośrednio na własne ubezpieczenia emerytalne, rentowe, chorobowe oraz wypadkowe melsarela oraz osób z nim współpracujących.");

			// Section II uses one column at x 590, 180 wide. Its rows step down by 34 or 35 units:
			// 293, 327, 361, 395, 430, 464, 498, 533, 567, 601 and 635.
			_field_p_41 = new FieldDisplay("41", FieldType.Currency)
				.Position(590, 327, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// Box 42 is marked green, while the boxes directly before and after it in this column
			// are sub-wizard fields.
			_field_p_42 = new FieldDisplay("42", FieldType.Currency)
				.Position(590, 361, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a sub-wizard amount in the section II column.
			_field_p_43 = new FieldDisplay("43", FieldType.Currency)
				.Position(590, 395, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// The gap here is 35 units (395 to 430), where most steps are 34.
			_field_p_44 = new FieldDisplay("44", FieldType.Currency)
				.Position(590, 430, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// This is a sub-wizard amount in the section II column.
			_field_p_45 = new FieldDisplay("45", FieldType.Currency)
				.Position(590, 464, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// This is a sub-wizard amount in the section II column.
			_field_p_46 = new FieldDisplay("46", FieldType.Currency)
				.Position(590, 498, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// Box 47 is followed by 47_Kwota, whose name argument is the full text of the relief
			// limits. That text gives 1000 zł for taxpayers with a fiscal till, 2000 zł but at
			// most 200% of purchase spending for small taxpayers with a 15-day VAT refund, and
			// 2500 zł for those exempt from sales records.
			_field_p_47 = new FieldDisplay("47", FieldType.Currency)
				.Position(590, 533, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// This field has no position, type or tag.
			_field_p_47_Kwota = new FieldDisplay("Ulga jest limitowana w następujący sposób:\r\n - Melsarel zobowiązany do używania kasy fiskalnej ma limit ulgi wynoszący 1000 zł.\r\n - Mały melsarel z prawem do zwrotu VAT w ciągu 15 dni może skorzystać z limitu ulgi podwyższonego do 2000 zł, ale maksymalnie 200% poniesionych wydatków na zakup.\r\n - Podatnicy zwolnieni z obowiązku prowadzenia ewidencji sprzedaży mogą korzystać z limitu ulgi ustalonego na 2500 zł.");
			// This is a green amount placed 34 units below box 47.
			_field_p_48 = new FieldDisplay("48", FieldType.Currency)
				.Position(590, 567, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a sub-wizard amount between two green boxes.
			_field_p_49 = new FieldDisplay("49", FieldType.Currency)
				.Position(590, 601, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// Box 50 closes the first block of section II at y 635. The next box, 51, starts at
			// 738, a gap of 103 units that leaves room for the block heading.
			_field_p_50 = new FieldDisplay("50", FieldType.Currency)
				.Position(590, 635, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();

			// Bez limitu kwotowego
			_field_p_51 = new FieldDisplay("51", FieldType.Currency)
				.Position(590, 738, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// Boxes 51 to 54 carry neither a green nor a sub-wizard flag, so only their type,
			// position and alignment set how they behave.
			_field_p_52 = new FieldDisplay("52", FieldType.Currency)
				.Position(590, 772, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain amount in the x 590 column.
			_field_p_53 = new FieldDisplay("53", FieldType.Currency)
				.Position(590, 807, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the last plain amount before the green boxes 55 and 56.
			_field_p_54 = new FieldDisplay("54", FieldType.Currency)
				.Position(590, 841, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// Boxes 55 and 56 are the green amounts of this block, 34 units apart.
			_field_p_55 = new FieldDisplay("55", FieldType.Currency)
				.Position(590, 875, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is the second green amount of the block.
			_field_p_56 = new FieldDisplay("56", FieldType.Currency)
				.Position(590, 909, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Box 57 starts after a gap of 77 units (909 to 986), not the usual 34.
			_field_p_57 = new FieldDisplay("57", FieldType.Currency)
				.Position(590, 986, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// At y 1020, box 58 is the lowest box of section II and the last one in the x 590
			// column.
			_field_p_58 = new FieldDisplay("58", FieldType.Currency)
				.Position(590, 1020, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();


			// III

			_field_p_59 = new FieldDisplay("59", FieldType.Currency)
				.Position(591, 61, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// Section III moves the column one unit right, to x 591, keeping the width of 180. Its
			// y values restart near the top, which puts it on a page of its own.
			_field_p_60 = new FieldDisplay("60", FieldType.Currency)
				.Position(591, 95, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is the green amount 35 units below box 60.
			_field_p_61 = new FieldDisplay("61", FieldType.Currency)
				.Position(591, 130, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Box 62 follows a 75-unit gap (130 to 205) and carries no flag.
			_field_p_62 = new FieldDisplay("62", FieldType.Currency)
				.Position(591, 205, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a green amount 34 units below box 62.
			_field_p_63 = new FieldDisplay("63", FieldType.Currency)
				.Position(591, 239, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a plain amount between two green boxes.
			_field_p_64 = new FieldDisplay("64", FieldType.Currency)
				.Position(591, 273, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the first of two green amounts in a row, 65 and 66.
			_field_p_65 = new FieldDisplay("65", FieldType.Currency)
				.Position(591, 307, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green amount closing the block before the "Bez ograniczenia kwotowego"
			// heading.
			_field_p_66 = new FieldDisplay("66", FieldType.Currency)
				.Position(591, 342, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Bez ograniczenia kwotowego
			_field_p_67 = new FieldDisplay("67", FieldType.Currency)
				.Position(591, 410, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Boxes 68 and 69 are about 56 units tall instead of 33, to match taller printed rows.
			_field_p_68 = new FieldDisplay("68", FieldType.Currency)
				.Position(591, 513, 180, 56)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// At 55 units tall, box 69 is one unit shorter than box 68 (56). It starts 92 units
			// below box 68 (605 against 513).
			_field_p_69 = new FieldDisplay("69", FieldType.Currency)
				.Position(591, 605, 180, 55)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// After the two tall boxes, the column returns to 33-unit heights.
			_field_p_70 = new FieldDisplay("70", FieldType.Currency)
				.Position(591, 695, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a plain amount between two green boxes.
			_field_p_71 = new FieldDisplay("71", FieldType.Currency)
				.Position(591, 729, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a green amount 34 units below box 71.
			_field_p_72 = new FieldDisplay("72", FieldType.Currency)
				.Position(591, 763, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Box 73 is an Integer in a column of Currency boxes, placed after a 67-unit gap (763
			// to 830).
			_field_p_73 = new FieldDisplay("73", FieldType.Integer)
				.Position(591, 830, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This green amount sits 34 units below box 73.
			_field_p_74 = new FieldDisplay("74", FieldType.Currency)
				.Position(591, 864, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// A Text box, yet right-aligned like the amounts. It sits to the left of box 76 on the
			// same row (y 898).
			_field_p_75 = new FieldDisplay("75", FieldType.GenericText)
				.Position(143, 898, 446, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This amount shares the y 898 row with text box 75, which ends at 589 (143 + 446),
			// two units before this box starts.
			_field_p_76 = new FieldDisplay("76", FieldType.Currency)
				.Position(591, 898, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// The help text says that an amount over the allowed limit is reduced to the limit. No
			// such reduction is made in this constructor, so any clamping has to happen elsewhere.
			_field_p_77 = new FieldDisplay("77", FieldType.Currency)
				.Position(591, 933, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField()
				.SetHelp("W przypadku przekroczenia dozwolonego limitu, kwota ta zostaje pomniejszona do jego wysokości.");
			// At y 967, box 78 is the lowest box of section III.
			_field_p_78 = new FieldDisplay("78", FieldType.Currency)
				.Position(591, 967, 180, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();


			// The y coordinates restart at 95 on another page. This column is at x 586 and 186
			// wide, wider than the 180 used in sections II and III.
			_field_p_79 = new FieldDisplay("79", FieldType.Currency)
				.Position(586, 95, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Box 80 follows a 69-unit gap (95 to 164). From here on the steps are about 34 units.
			_field_p_80 = new FieldDisplay("80", FieldType.Currency)
				.Position(586, 164, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// At 31 units, box 81 is two units shorter than its neighbours. It is the first
			// Integer of this column.
			_field_p_81 = new FieldDisplay("81", FieldType.Integer)
				.Position(586, 198, 186, 31)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green Integer at y 231.
			_field_p_82 = new FieldDisplay("82", FieldType.Integer)
				.Position(586, 231, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green Integer at y 265.
			_field_p_83 = new FieldDisplay("83", FieldType.Integer)
				.Position(586, 265, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This green Integer at y 299 closes the single column before the six-column grid.
			_field_p_84 = new FieldDisplay("84", FieldType.Integer)
				.Position(586, 299, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();

			// Boxes 85 to 136 form a grid with columns at x 122, 215, 308, 401, 494 and 587, a
			// step of 93 with 92-wide boxes. From box 109 on, each row gets a seventh column at x
			// 680.
			_field_p_85 = new FieldDisplay("85", FieldType.Integer)
				.Position(122, 382, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// The grid columns start 93 units apart (122 + 93 = 215) and are 92 wide, so
			// neighbouring boxes never overlap.
			_field_p_86 = new FieldDisplay("86", FieldType.Integer)
				.Position(215, 382, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is the third column of the first grid row at y 382.
			_field_p_87 = new FieldDisplay("87", FieldType.Integer)
				.Position(308, 382, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is the fourth column of the first grid row.
			_field_p_88 = new FieldDisplay("88", FieldType.Integer)
				.Position(401, 382, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is the fifth column of the first grid row.
			_field_p_89 = new FieldDisplay("89", FieldType.Integer)
				.Position(494, 382, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// The sixth column ends at 679 (587 + 92). A seventh column at 680 would start right
			// after it, but this row has only six.
			_field_p_90 = new FieldDisplay("90", FieldType.Integer)
				.Position(587, 382, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();

			// Rows 91-96 and 97-102 carry no SetGreenField, unlike the rows directly above and
			// below them.
			_field_p_91 = new FieldDisplay("91", FieldType.Integer)
				.Position(122, 417, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// The second grid row, at y 417, is 35 units below the first, and its boxes are plain
			// Integers.
			_field_p_92 = new FieldDisplay("92", FieldType.Integer)
				.Position(215, 417, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the third column of the plain row at y 417.
			_field_p_93 = new FieldDisplay("93", FieldType.Integer)
				.Position(308, 417, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fourth column of the plain row at y 417.
			_field_p_94 = new FieldDisplay("94", FieldType.Integer)
				.Position(401, 417, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fifth column of the plain row at y 417.
			_field_p_95 = new FieldDisplay("95", FieldType.Integer)
				.Position(494, 417, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the sixth and last column of the row at y 417.
			_field_p_96 = new FieldDisplay("96", FieldType.Integer)
				.Position(587, 417, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// The third row, at y 453, uses 33-unit heights, against 34 in the rows above.
			_field_p_97 = new FieldDisplay("97", FieldType.Integer)
				.Position(122, 453, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the second column of the row at y 453.
			_field_p_98 = new FieldDisplay("98", FieldType.Integer)
				.Position(215, 453, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the third column of the row at y 453.
			_field_p_99 = new FieldDisplay("99", FieldType.Integer)
				.Position(308, 453, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fourth column of the row at y 453.
			_field_p_100 = new FieldDisplay("100", FieldType.Integer)
				.Position(401, 453, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fifth column of the row at y 453.
			_field_p_101 = new FieldDisplay("101", FieldType.Integer)
				.Position(494, 453, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This closes the plain rows of the six-column block.
			_field_p_102 = new FieldDisplay("102", FieldType.Integer)
				.Position(587, 453, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);

			// The row at y 487 is green again, like the first row of the grid.
			_field_p_103 = new FieldDisplay("103", FieldType.Integer)
				.Position(122, 487, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the second column of the row at y 487.
			_field_p_104 = new FieldDisplay("104", FieldType.Integer)
				.Position(215, 487, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the third column.
			_field_p_105 = new FieldDisplay("105", FieldType.Integer)
				.Position(308, 487, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the fourth column.
			_field_p_106 = new FieldDisplay("106", FieldType.Integer)
				.Position(401, 487, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the fifth column.
			_field_p_107 = new FieldDisplay("107", FieldType.Integer)
				.Position(494, 487, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is the last green cell of the six-column part of the grid.
			_field_p_108 = new FieldDisplay("108", FieldType.Integer)
				.Position(587, 487, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();

			// The seven-column part starts 49 units lower (487 to 536), which leaves room for a
			// heading row.
			_field_p_109 = new FieldDisplay("109", FieldType.Integer)
				.Position(122, 536, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the second column of the row at y 536.
			_field_p_110 = new FieldDisplay("110", FieldType.Integer)
				.Position(215, 536, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the third column of the row at y 536.
			_field_p_111 = new FieldDisplay("111", FieldType.Integer)
				.Position(308, 536, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the fourth column of the row at y 536.
			_field_p_112 = new FieldDisplay("112", FieldType.Integer)
				.Position(401, 536, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the fifth column of the row at y 536.
			_field_p_113 = new FieldDisplay("113", FieldType.Integer)
				.Position(494, 536, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the sixth column of the row at y 536.
			_field_p_114 = new FieldDisplay("114", FieldType.Integer)
				.Position(587, 536, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// The seventh column sits at x 680, one step of 93 after 587. It ends at 772, one unit
			// past the 771 right edge of the full-width boxes.
			_field_p_115 = new FieldDisplay("115", FieldType.Integer)
				.Position(680, 536, 92, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();

			// The row at y 571 is plain apart from its last cell, box 122.
			_field_p_116 = new FieldDisplay("116", FieldType.Integer)
				.Position(122, 571, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the second column of the row at y 571.
			_field_p_117 = new FieldDisplay("117", FieldType.Integer)
				.Position(215, 571, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the third column of the row at y 571.
			_field_p_118 = new FieldDisplay("118", FieldType.Integer)
				.Position(308, 571, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the fourth column of the row at y 571.
			_field_p_119 = new FieldDisplay("119", FieldType.Integer)
				.Position(401, 571, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the fifth column of the row at y 571.
			_field_p_120 = new FieldDisplay("120", FieldType.Integer)
				.Position(494, 571, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the sixth column, just before the green seventh column.
			_field_p_121 = new FieldDisplay("121", FieldType.Integer)
				.Position(587, 571, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// In these rows only the seventh column, at x 680, is marked green.
			_field_p_122 = new FieldDisplay("122", FieldType.Integer)
				.Position(680, 571, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();

			// The row at y 606 follows the same pattern: six plain cells, with green only at x
			// 680.
			_field_p_123 = new FieldDisplay("123", FieldType.Integer)
				.Position(122, 606, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the second column of the row at y 606.
			_field_p_124 = new FieldDisplay("124", FieldType.Integer)
				.Position(215, 606, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the third column of the row at y 606.
			_field_p_125 = new FieldDisplay("125", FieldType.Integer)
				.Position(308, 606, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the fourth column of the row at y 606.
			_field_p_126 = new FieldDisplay("126", FieldType.Integer)
				.Position(401, 606, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the fifth column of the row at y 606.
			_field_p_127 = new FieldDisplay("127", FieldType.Integer)
				.Position(494, 606, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain cell in the sixth column of the row at y 606.
			_field_p_128 = new FieldDisplay("128", FieldType.Integer)
				.Position(587, 606, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the green seventh-column cell of the row at y 606.
			_field_p_129 = new FieldDisplay("129", FieldType.Integer)
				.Position(680, 606, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();

			// In the last grid row, at y 640, all seven cells are green.
			_field_p_130 = new FieldDisplay("130", FieldType.Integer)
				.Position(122, 640, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the second column of the last grid row.
			_field_p_131 = new FieldDisplay("131", FieldType.Integer)
				.Position(215, 640, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the third column of the last grid row.
			_field_p_132 = new FieldDisplay("132", FieldType.Integer)
				.Position(308, 640, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the fourth column of the last grid row.
			_field_p_133 = new FieldDisplay("133", FieldType.Integer)
				.Position(401, 640, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the fifth column of the last grid row.
			_field_p_134 = new FieldDisplay("134", FieldType.Integer)
				.Position(494, 640, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green cell in the sixth column of the last grid row.
			_field_p_135 = new FieldDisplay("135", FieldType.Integer)
				.Position(587, 640, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is the last cell of the grid and the last box with x 680.
			_field_p_136 = new FieldDisplay("136", FieldType.Integer)
				.Position(680, 640, 92, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();

			// Back to the single wide column at x 586 for the closing amounts of section III.
			_field_p_137 = new FieldDisplay("137", FieldType.Integer)
				.Position(586, 708, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// This is a green Integer 35 units below box 137.
			_field_p_138 = new FieldDisplay("138", FieldType.Integer)
				.Position(586, 743, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// The column switches from Integer to Currency here, and the boxes become sub-wizard
			// fields instead of green ones.
			_field_p_139 = new FieldDisplay("139", FieldType.Currency)
				.Position(586, 777, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// This is a sub-wizard amount at y 811.
			_field_p_140 = new FieldDisplay("140", FieldType.Currency)
				.Position(586, 811, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// Box 141 carries no flag at all.
			_field_p_141 = new FieldDisplay("141", FieldType.Currency)
				.Position(586, 845, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);

			// This is a green amount at y 880.
			_field_p_142 = new FieldDisplay("142", FieldType.Currency)
				.Position(586, 880, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField();
			// Box 143 is an Integer between Currency boxes.
			_field_p_143 = new FieldDisplay("143", FieldType.Integer)
				.Position(586, 914, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is a plain amount just above the Doplata and Zwrot boxes.
			_field_p_144 = new FieldDisplay("144", FieldType.Currency)
				.Position(586, 948, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// Bound to Doplata. The next box, 146, is bound to Zwrot.
			_field_p_145 = new FieldDisplay("145", FieldType.Currency)
				.Position(586, 983, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField()
				.SetTagName("Doplata");
			// Zwrot sits 34 units below Doplata, in the same column and with the same flags, so
			// the two read as a pair.
			_field_p_146 = new FieldDisplay("146", FieldType.Currency)
				.Position(586, 1017, 186, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetGreenField()
				.SetTagName("Zwrot");



			// IV. Rachunek do zwrotu podatku wraz z numerem KRS

			_field_p_147 = new FieldDisplay("147", FieldType.Integer)
				.Position(124, 113, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// The section IV grid starts every 108 units from x 124 and is 107 wide. The last
			// column, at 664, ends at 771, matching the full-width boxes.
			_field_p_148 = new FieldDisplay("148", FieldType.Integer)
				.Position(232, 113, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the third column of the section IV row at y 113.
			_field_p_149 = new FieldDisplay("149", FieldType.Integer)
				.Position(340, 113, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fourth column of the section IV row at y 113.
			_field_p_150 = new FieldDisplay("150", FieldType.Integer)
				.Position(448, 113, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fifth column of the section IV row at y 113.
			_field_p_151 = new FieldDisplay("151", FieldType.Integer)
				.Position(556, 113, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the sixth column, ending at 771.
			_field_p_152 = new FieldDisplay("152", FieldType.Integer)
				.Position(664, 113, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);

			// The second section IV row sits 47 units lower, at y 160.
			_field_p_153 = new FieldDisplay("153", FieldType.Integer)
				.Position(124, 160, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the second column of the row at y 160.
			_field_p_154 = new FieldDisplay("154", FieldType.Integer)
				.Position(232, 160, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the third column of the row at y 160.
			_field_p_155 = new FieldDisplay("155", FieldType.Integer)
				.Position(340, 160, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fourth column of the row at y 160.
			_field_p_156 = new FieldDisplay("156", FieldType.Integer)
				.Position(448, 160, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fifth column of the row at y 160.
			_field_p_157 = new FieldDisplay("157", FieldType.Integer)
				.Position(556, 160, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the sixth column of the row at y 160.
			_field_p_158 = new FieldDisplay("158", FieldType.Integer)
				.Position(664, 160, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);

			// The third row follows a larger gap of 78 units (160 to 238).
			_field_p_159 = new FieldDisplay("159", FieldType.Integer)
				.Position(124, 238, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the second column of the row at y 238.
			_field_p_160 = new FieldDisplay("160", FieldType.Integer)
				.Position(232, 238, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the third column of the row at y 238.
			_field_p_161 = new FieldDisplay("161", FieldType.Integer)
				.Position(340, 238, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fourth column of the row at y 238.
			_field_p_162 = new FieldDisplay("162", FieldType.Integer)
				.Position(448, 238, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fifth column of the row at y 238.
			_field_p_163 = new FieldDisplay("163", FieldType.Integer)
				.Position(556, 238, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the sixth column of the row at y 238.
			_field_p_164 = new FieldDisplay("164", FieldType.Integer)
				.Position(664, 238, 107, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);

			// The fourth row, at y 286, uses a 32-unit height instead of 33.
			_field_p_165 = new FieldDisplay("165", FieldType.Integer)
				.Position(124, 286, 107, 32)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the second column of the row at y 286.
			_field_p_166 = new FieldDisplay("166", FieldType.Integer)
				.Position(232, 286, 107, 32)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the third column of the row at y 286.
			_field_p_167 = new FieldDisplay("167", FieldType.Integer)
				.Position(340, 286, 107, 32)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fourth column of the row at y 286.
			_field_p_168 = new FieldDisplay("168", FieldType.Integer)
				.Position(448, 286, 107, 32)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the fifth column of the row at y 286.
			_field_p_169 = new FieldDisplay("169", FieldType.Integer)
				.Position(556, 286, 107, 32)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// This is the last cell of the section IV grid.
			_field_p_170 = new FieldDisplay("170", FieldType.Integer)
				.Position(664, 286, 107, 32)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);

			// A full-width Money box spanning 742 units. The stray semicolon only ends the
			// statement.
			_field_p_171 = new FieldDisplay("171", FieldType.Currency)
				.Position(29, 351, 742, 32)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				;
			// Box 172 is drawn and filled by the wizard. The NumerKRS value itself is carried by
			// the unplaced field 172_p.
			_field_p_172 = new FieldDisplay("172", FieldType.Krs)
				.Position(29, 443, 355, 40)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Left)
				.SetSubWizardField();
			// It has no Position. The 50-character cap applies to the NumerKRS tag value, not to
			// the drawn box 172.
			_field_p_172_p = new FieldDisplay("172_p", FieldType.GenericText)
				.SetTagName("NumerKRS")
				.SetMaxLength(50);

			// Per its help text, this is 1.5% of the tax. For example, 2000 zł of tax gives 30 zł
			// here.
			_field_p_173 = new FieldDisplay("173", FieldType.Currency)
				.Position(585, 443, 185, 40)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField()
				.SetTagName("Kwota_OPP")
				.SetHelp("Kwota przekazana na rzecz Organizacji Pożytku Publicznego. Przekazanie 1,5% podatku nie wiąże się z żadnymi kosztami. To Urząd Skarbowy przekaże 1,5% podatku z tego, co już otrzymał od Melsarela.");

			// This box is drawn. The CELOPP text, up to 200 characters, is carried by the unplaced
			// field 174_p.
			_field_p_174 = new FieldDisplay("174", FieldType.GenericText)
				.Position(29, 485, 637, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Left)
				.SetSubWizardField();
			// It has no Position. Its 200-character cap is the largest length limit set in this
			// constructor.
			_field_p_174_p = new FieldDisplay("174_p", FieldType.GenericText)
				.SetTagName("CELOPP")
				.SetMaxLength(200);

			// The checkbox sits at x 713, to the right of box 174, which ends at 666 (29 + 637).
			_field_p_175 = new FieldDisplay("175", FieldType.Checkbox)
				.Position(713, 499, 11, 11)
				.SetSubWizardField();

			// V. Pouczenia

			_field_p_176 = new FieldDisplay("176", FieldType.GenericText)
				.Position(29, 557, 370, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Left)
				.SetTagName("MelsarelTelefon");

			// Email type, bound to MelsarelEmail.
			_field_p_177 = new FieldDisplay("177", FieldType.Email)
				.Position(401, 557, 370, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Left)
				.SetTagName("MelsarelEmail");

			// Adnotacje urzędowe

			// wiersz 1
			_field_p_178 = new FieldDisplay("178", FieldType.Integer)
				.Position(29, 625, 123, 33)
				.Alignment(VerticalAlignment.Center)
				.SetSubWizardField();
			// The official-notes row steps by 124 units from x 29 (29, 153, 277, 401, 525), then
			// by 123 to 648. Box 179 is the only box of row one that is right-aligned.
			_field_p_179 = new FieldDisplay("179", FieldType.Integer)
				.Position(153, 625, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);

			// This sub-wizard box is aligned only vertically, like box 178.
			_field_p_180 = new FieldDisplay("180", FieldType.Integer)
				.Position(277, 625, 123, 33)
				.Alignment(VerticalAlignment.Center)
				.SetSubWizardField();
			// Box 181 has no flag and only vertical alignment.
			_field_p_181 = new FieldDisplay("181", FieldType.Integer)
				.Position(401, 625, 123, 33)
				.Alignment(VerticalAlignment.Center);

			// This is a sub-wizard Integer in the fifth slot of row one.
			_field_p_182 = new FieldDisplay("182", FieldType.Integer)
				.Position(525, 625, 123, 33)
				.Alignment(VerticalAlignment.Center)
				.SetSubWizardField();
			// The last box of row one, at x 648, ends at 771.
			_field_p_183 = new FieldDisplay("183", FieldType.Integer)
				.Position(648, 625, 123, 33)
				.Alignment(VerticalAlignment.Center)
				.SetSubWizardField();

			// wiersz 2
			_field_p_184 = new FieldDisplay("184", FieldType.Integer)
				.Position(29, 660, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// Row two keeps the same x positions 35 units lower. Box 185 is its first sub-wizard
			// field.
			_field_p_185 = new FieldDisplay("185", FieldType.Integer)
				.Position(153, 660, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right)
				.SetSubWizardField();
			// This is a plain right-aligned Integer.
			_field_p_186 = new FieldDisplay("186", FieldType.Integer)
				.Position(277, 660, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// Box 187 is aligned only vertically, like box 181 above it.
			_field_p_187 = new FieldDisplay("187", FieldType.Integer)
				.Position(401, 660, 123, 33)
				.Alignment(VerticalAlignment.Center);
			// This is a plain right-aligned Integer in the fifth slot.
			_field_p_188 = new FieldDisplay("188", FieldType.Integer)
				.Position(525, 660, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
			// The closing box of row two is the only one in either row centred horizontally.
			_field_p_189 = new FieldDisplay("189", FieldType.Integer)
				.Position(648, 660, 123, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Center)
				.SetSubWizardField();

			// 190
			_field_p_190 = new FieldDisplay("190", FieldType.GenericText)
				.Position(29, 755, 742, 34)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Center)
				.SetSubWizardField()
				.SetTagName("BankCountry")
				.SetHelp("To pole uzupełnia się automatycznie na podstawie kodu kraju wpisanego w numer IBAN. \r\nAby uzupełnić Kraj siedziby banku należy w polu 192.1 wpisać odpowiadający kod kraju przed numerem IBAN np. Wielka Brytania to 'GB + NUMER RACHUNKU'.\r\nTylko w przypadku kodu kraju 'PL' (czyli Polski) te pole powinno zostać puste!");

			// No position, so it is not drawn.
			_field_p_190A = new FieldDisplay("190A", FieldType.GenericText);

			// 191
			_field_p_191 = new FieldDisplay("191", FieldType.GenericText)
				.Position(29, 790, 742, 33)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Center)
				.SetSubWizardField();
			// No position. It stores the currency next to box 191 without drawing it.
			_field_p_191_Waluta = new FieldDisplay("191_Waluta", FieldType.GenericText);

			// 192
			_field_p_192_1 = new FieldDisplay("192_1", FieldType.Nrb)
				.Position(109, 843, 395, 20)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Center)
				.SetSubWizardField()
				.SetTagName("FullAccNumber"); //Numer Rachunku do zwrotu podatku
			// The SWIFT code box sits on the same line as the account number, one unit lower (844
			// against 843).
			_field_p_192_2 = new FieldDisplay("192_2", FieldType.GenericText)
				.Position(561, 844, 145, 20)
				.Alignment(VerticalAlignment.Center, HorizontalAlignment.Center)
				.SetSubWizardField()
				.SetTagName("SwiftCode");
			// An unplaced companion to 192_2.
			_field_p_192_SWIFT = new FieldDisplay("192_SWIFT", FieldType.GenericText);

			// zgoda
			_field_p_193 = new FieldDisplay("193", FieldType.Checkbox)
				.Position(381, 910, 11, 11);

			// Runs last, after every field in this constructor has been assigned, so the schema
			// limits reach every FieldDisplay built above. Any field added below this call would
			// miss those limits.
			ApplyXsdConstraints();
		}
	}
}
