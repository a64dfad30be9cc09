/*
 * Builds, once for the PIT_36 type, one FieldDisplay for each box of the printed return and for
 * each wizard hint, and stores it in a static field. Each box gets a fluent chain of Position,
 * Alignment, flag, tag and limit calls. Entries built from a single sentence carry only help text.
 * They are tied to the box they explain only by the number and suffix in their field name. Every
 * assignment happens inside one static constructor, so all instances share the finished table and
 * no instance can read a half-built layout. The schema-driven limits are applied by a single call
 * after the last field is assigned.
 */
using System;
using Common;
using Common.Forms;

namespace Model.Forms;

/// <summary>
/// Display layout for the PIT-36 return: every field's page position, input type, alignment, limits
/// and help text, set once for the type and shared by all instances.
/// </summary>
public partial class PIT_36 : PIT_36_dummy
{
   /// <summary>
   /// A static constructor runs once, before first use of the type, so every field must be assigned
   /// here before any instance reads layout data.
   /// </summary>
   static PIT_36()
   {
      // The signing serializer is tied to the generated PIT36 declaration type, so a schema change
      // means regenerating that type, not editing field definitions here.
      _signSerializer = new SignSerializer(typeof(FormsXsd.PIT36.Deklaracja));

      // Both thresholds are parsed from the same literal, so a comparison against either gives the
      // same result, and moving one leaves the other unchanged. If this parse or any later builder
      // call threw, the exception would escape the static constructor. Every later use of PIT_36
      // would then fail with a type initialization error, not just the field involved.
      TKodWalutyChangeVersion = new Version("2.12.4.0");
      KupPracaBiletyImienneChangeVersion = new Version("2.12.4.0");
      // Position takes x, y, width and height in page units; the same y on different pages is not
      // a clash, because numbering restarts near the top of each page.
      _field_p_1 = new FieldDisplay("1", Common.Forms.FieldType.GenericText).Position(28, 49, 343, 20).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
      // The NIP and PESEL choices for the taxpayer share one tag, so the two act as one exclusive
      // group; the spouse pair uses a separate tag.
      _field_p_1_s_NIP = new FieldDisplay("1_s:NIP", Common.Forms.FieldType.Checkbox).Position(41, 35, 117, 12).SetTagName("MelsarelCheck");
      // The Pesel box starts at x 164, six units right of the NIP box's end at 158 (41 + 117), and
      // is only 53 wide. Both boxes sit at y 35, 14 units above field 1 at y 49, so the choice is
      // drawn just over the identifier it qualifies.
      _field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", Common.Forms.FieldType.Checkbox).Position(164, 35, 53, 12).SetTagName("MelsarelCheck");
      _field_p_2 = new FieldDisplay("2", Common.Forms.FieldType.GenericText).Position(28, 83, 343, 20).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
      // The spouse pair repeats the taxpayer pair at y 70, 13 units above field 2. The NIP box
      // moves one unit left to x 40, while the Pesel box keeps x 164 and width 53.
      _field_p_2_s_NIP = new FieldDisplay("2_s:NIP", Common.Forms.FieldType.Checkbox).Position(40, 70, 117, 12).SetTagName("MalzonekCheck");
      _field_p_2_s_Pesel = new FieldDisplay("2_s:Pesel", Common.Forms.FieldType.Checkbox).Position(164, 70, 53, 12).SetTagName("MalzonekCheck");
      // The reference field is a read-only STATIC display holding the submission identifier, not
      // an input.
      _field_p_3 = new FieldDisplay("3", Common.Forms.FieldType.GenericText).Position(372, 35, 199, 67).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetReadOnly(true).SetTagName("Refid").SetMaxLength(100);
      // Field 4 mirrors field 3: same y 35, width 199 and height 67, placed at x 572 so it ends at
      // 771, the right edge most full-width rows on this page reach. Its height of 67 runs to y
      // 102, covering both identifier rows at y 49 and 83. As an Integer it gets no SetMaxLength
      // call, unlike the text reference beside it.
      _field_p_4 = new FieldDisplay("4", Common.Forms.FieldType.Integer).Position(572, 35, 199, 67).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetReadOnly(true);
      // Tagged "Rok", this year field feeds the tax year used elsewhere and is shown in the
      // wizard.
      _field_p_5 = new FieldDisplay("5", Common.Forms.FieldType.Date_yyyy).Position(322, 209, 130, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("Rok");
      // The four filing-mode choices share the SposobZlozenia tag, so they form one exclusive
      // group whichever order they are declared in.
      _field_p_6_Indywidualnie = new FieldDisplay("6:Indywidualnie", Common.Forms.FieldType.Checkbox).Position(44, 334, 11, 11).SetTagName("SposobZlozenia");
      // The filing-mode boxes are not declared in page order. Left to right they sit at x 44, 177,
      // 408 and 577: Indywidualnie, Wspolnie, ZeZmarlym, SamotneMatki. All four share y 334 and an
      // 11 by 11 box, so reordering them on the page only needs a change of x.
      _field_p_6_SamotneMatki = new FieldDisplay("6:SamotneMatki", Common.Forms.FieldType.Checkbox).Position(577, 334, 11, 11).SetTagName("SposobZlozenia");
      _field_p_6_Wspolnie = new FieldDisplay("6:Wspolnie", Common.Forms.FieldType.Checkbox).Position(177, 334, 11, 11).SetTagName("SposobZlozenia");
      _field_p_6_ZeZmarlym = new FieldDisplay("6:ZeZmarlym", Common.Forms.FieldType.Checkbox).Position(408, 334, 11, 11).SetTagName("SposobZlozenia");
      // Fields 7 and 8 are plain checkboxes with no tag name, 25 units apart (y 376 and 401), so
      // nothing in this layout links them to each other or to the filing-mode boxes above. Unlike
      // the filing choices, they are not marked as wizard fields.
      _field_p_7 = new FieldDisplay("7", Common.Forms.FieldType.Checkbox).Position(46, 376, 11, 11);
      _field_p_8 = new FieldDisplay("8", Common.Forms.FieldType.Checkbox).Position(45, 401, 11, 11);
      // Field 9 is 741 wide, from x 29 to 770, almost the full page width. It is left aligned and
      // has no SetMaxLength call, unlike the name and address texts further down, which are capped
      // at 15, 50 or 100 characters.
      _field_p_9 = new FieldDisplay("9", Common.Forms.FieldType.GenericText).Position(29, 484, 741, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelUrzadSkarbowy");
      // Original filing and correction share CelZlozenia; the correction kind below uses its own
      // group, RodzajKorekty.
      _field_p_10_Korekta = new FieldDisplay("10:Korekta", Common.Forms.FieldType.Checkbox).Position(185, 541, 11, 11).SetSubWizardField(true).SetTagName("CelZlozenia");
      // Zlozenie is declared after Korekta although it sits to its left on the page, at x 73
      // against 185, both at y 541. The two correction-kind boxes below stand in one column at x
      // 393, at y 531 and 551, 20 apart, so together they straddle the y 541 row of the
      // filing-purpose pair.
      _field_p_10_Zlozenie = new FieldDisplay("10:Zlozenie", Common.Forms.FieldType.Checkbox).Position(73, 541, 11, 11).SetSubWizardField(true).SetTagName("CelZlozenia");
      _field_p_11_Normalna = new FieldDisplay("11:Normalna", Common.Forms.FieldType.Checkbox).Position(393, 531, 11, 11).SetSubWizardField(true).SetTagName("RodzajKorekty");
      _field_p_11_UnikanieOpodatkowania = new FieldDisplay("11:UnikanieOpodatkowania", Common.Forms.FieldType.Checkbox).Position(393, 551, 11, 11).SetSubWizardField(true).SetTagName("RodzajKorekty");
      // Text limits of 50, or 15 for the postal code, cap input length; a longer limit must also
      // fit the schema, which ApplyXsdConstraints enforces last.
      _field_p_12 = new FieldDisplay("12", Common.Forms.FieldType.GenericText).Position(29, 640, 302, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelNazwisko").SetMaxLength(50);
      // The first-name box starts at x 333, two units after the surname box ends at 331 (29 +
      // 302), and is 200 wide. It ends at 533, one unit before the birth-date box at 534, which
      // runs to 770.
      _field_p_13 = new FieldDisplay("13", Common.Forms.FieldType.GenericText).Position(333, 640, 200, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelImie").SetMaxLength(50);
      // The birth date is the only box in this row with centre alignment and no SetMaxLength call.
      // Its two left-hand neighbours are left-aligned texts capped at 50 characters.
      _field_p_14 = new FieldDisplay("14", Common.Forms.FieldType.Date_dd_mm_yyyy).Position(534, 640, 236, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("MelsarelDataUrodzenia");
      // The country box keeps a 100-character limit, twice the 50 used for region, district and
      // the rest of the address. It is 171 wide, from x 29 to 200, and the region box starts at
      // 202.
      _field_p_15 = new FieldDisplay("15", Common.Forms.FieldType.GenericText).Position(29, 674, 171, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelKraj").SetMaxLength(100);
      _field_p_16 = new FieldDisplay("16", Common.Forms.FieldType.GenericText).Position(202, 674, 283, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelWojewodztwo").SetMaxLength(50);
      _field_p_17 = new FieldDisplay("17", Common.Forms.FieldType.GenericText).Position(486, 674, 285, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelPowiat").SetMaxLength(50);
      _field_p_18 = new FieldDisplay("18", Common.Forms.FieldType.GenericText).Position(29, 708, 205, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelGmina").SetMaxLength(50);
      // Street runs from x 235 to 570 (235 + 335). House and flat numbers are 99 wide each, at x
      // 572 and 672, so together they cover 572 to 771, the same span the postal code takes in the
      // row below.
      _field_p_19 = new FieldDisplay("19", Common.Forms.FieldType.GenericText).Position(235, 708, 335, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelUlica").SetMaxLength(50);
      _field_p_20 = new FieldDisplay("20", Common.Forms.FieldType.GenericText).Position(572, 708, 99, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelNrDomu").SetMaxLength(50);
      _field_p_21 = new FieldDisplay("21", Common.Forms.FieldType.GenericText).Position(672, 708, 99, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelNrLokalu").SetMaxLength(50);
      _field_p_22 = new FieldDisplay("22", Common.Forms.FieldType.GenericText).Position(29, 743, 541, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelMiejscowosc").SetMaxLength(50);
      // The postal-code row sits at y 743, 35 below the street row at 708, while the rows above
      // step by 34 (640, 674, 708). Its 15-character limit is the tightest text limit in the
      // address block. The 541-wide town box to its left ends at 570, two units before it.
      _field_p_23 = new FieldDisplay("23", Common.Forms.FieldType.GenericText).Position(572, 743, 199, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MelsarelKodPocztowy").SetMaxLength(15);
      // The post office field has no Position, so it is edited only in the wizard and never drawn
      // on the page.
      _field_p_23_poczta = new FieldDisplay("23_poczta", Common.Forms.FieldType.GenericText).SetSubWizardField(true).SetTagName("MelsarelPoczta").SetMaxLength(50);
      // The spouse address block mirrors the taxpayer's twenty-odd lines with Malzonek tags, so a
      // change to one block should be made to both.
      _field_p_24 = new FieldDisplay("24", Common.Forms.FieldType.GenericText).Position(29, 809, 302, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekNazwisko").SetMaxLength(50);
      // Each spouse row sits 169 or 170 units below its taxpayer counterpart: 640 to 809, 674 to
      // 844, 708 to 878, and 743 to 912. Every x, width, alignment and character limit is copied
      // unchanged, so a layout change to one block has to be repeated on the other by hand.
      _field_p_25 = new FieldDisplay("25", Common.Forms.FieldType.GenericText).Position(333, 809, 200, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekImie").SetMaxLength(50);
      _field_p_26 = new FieldDisplay("26", Common.Forms.FieldType.Date_dd_mm_yyyy).Position(534, 809, 236, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("MalzonekDataUrodzenia");
      _field_p_27 = new FieldDisplay("27", Common.Forms.FieldType.GenericText).Position(29, 844, 171, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekKraj").SetMaxLength(100);
      _field_p_28 = new FieldDisplay("28", Common.Forms.FieldType.GenericText).Position(202, 844, 283, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekWojewodztwo").SetMaxLength(50);
      _field_p_29 = new FieldDisplay("29", Common.Forms.FieldType.GenericText).Position(486, 844, 285, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekPowiat").SetMaxLength(50);
      _field_p_30 = new FieldDisplay("30", Common.Forms.FieldType.GenericText).Position(29, 878, 205, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekGmina").SetMaxLength(50);
      _field_p_31 = new FieldDisplay("31", Common.Forms.FieldType.GenericText).Position(235, 878, 335, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekUlica").SetMaxLength(50);
      _field_p_32 = new FieldDisplay("32", Common.Forms.FieldType.GenericText).Position(572, 878, 99, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekNrDomu").SetMaxLength(50);
      _field_p_33 = new FieldDisplay("33", Common.Forms.FieldType.GenericText).Position(672, 878, 99, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekNrLokalu").SetMaxLength(50);
      _field_p_34 = new FieldDisplay("34", Common.Forms.FieldType.GenericText).Position(29, 912, 541, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekMiejscowosc").SetMaxLength(50);
      _field_p_35 = new FieldDisplay("35", Common.Forms.FieldType.GenericText).Position(572, 912, 199, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetTagName("MalzonekKodPocztowy").SetMaxLength(15);
      // This is the only spouse address field built without a Position call, made the same way as
      // 23_poczta. It keeps the 50-character limit of the other address texts and carries its own
      // Malzonek tag.
      _field_p_35_poczta = new FieldDisplay("35_poczta", Common.Forms.FieldType.GenericText).SetSubWizardField(true).SetTagName("MalzonekPoczta").SetMaxLength(50);
      // Read-only boxes are set from the PIT/Z attachments, and the help text tells the user why
      // they cannot be ticked.
      _field_p_36 = new FieldDisplay("36", Common.Forms.FieldType.Checkbox).Position(66, 99, 11, 11).SetReadOnly(true).SetHelp("To pole zostanie automatycznie zaznaczone po dodaniu załącznika PIT/Z melsarela");
      // The attachment boxes come in pairs: even numbers at x 66 for the taxpayer and odd numbers
      // at x 151 for the spouse, as the help texts show (melsarela for 36 and 38, małżonka for 37
      // and 39). The second pair's help adds a condition on field 32 of the attachment, which the
      // first pair's help does not have.
      _field_p_37 = new FieldDisplay("37", Common.Forms.FieldType.Checkbox).Position(151, 99, 11, 11).SetReadOnly(true).SetHelp("To pole zostanie automatycznie zaznaczone po dodaniu załącznika PIT/Z małżonka");
      _field_p_38 = new FieldDisplay("38", Common.Forms.FieldType.Checkbox).Position(66, 121, 11, 11).SetReadOnly(true).SetHelp("To pole zostanie automatycznie zaznaczone po dodaniu załącznika PIT/Z melsarela, oraz podaniu w nim wartości w polu 32");
      _field_p_39 = new FieldDisplay("39", Common.Forms.FieldType.Checkbox).Position(151, 121, 11, 11).SetReadOnly(true).SetHelp("To pole zostanie automatycznie zaznaczone po dodaniu załącznika PIT/Z małżonka, oraz podaniu w nim wartości w polu 32");
      // From field 40 on, the boxes carry neither the read-only flag nor help. Their rows step by
      // about 25 units (157, 182, 207, 232, 256, 281, 306, 331, 355), and a 36-unit gap from y 121
      // to 157 separates them from the read-only rows above. The even-left, odd-right pairing
      // continues to field 57.
      _field_p_40 = new FieldDisplay("40", Common.Forms.FieldType.Checkbox).Position(66, 157, 11, 11);
      _field_p_41 = new FieldDisplay("41", Common.Forms.FieldType.Checkbox).Position(151, 157, 11, 11);
      _field_p_42 = new FieldDisplay("42", Common.Forms.FieldType.Checkbox).Position(66, 182, 11, 11);
      _field_p_43 = new FieldDisplay("43", Common.Forms.FieldType.Checkbox).Position(151, 182, 11, 11);
      _field_p_44 = new FieldDisplay("44", Common.Forms.FieldType.Checkbox).Position(66, 207, 11, 11);
      _field_p_45 = new FieldDisplay("45", Common.Forms.FieldType.Checkbox).Position(151, 207, 11, 11);
      _field_p_46 = new FieldDisplay("46", Common.Forms.FieldType.Checkbox).Position(66, 232, 11, 11);
      _field_p_47 = new FieldDisplay("47", Common.Forms.FieldType.Checkbox).Position(151, 232, 11, 11);
      _field_p_48 = new FieldDisplay("48", Common.Forms.FieldType.Checkbox).Position(66, 256, 11, 11);
      _field_p_49 = new FieldDisplay("49", Common.Forms.FieldType.Checkbox).Position(151, 256, 11, 11);
      _field_p_50 = new FieldDisplay("50", Common.Forms.FieldType.Checkbox).Position(66, 281, 11, 11);
      _field_p_51 = new FieldDisplay("51", Common.Forms.FieldType.Checkbox).Position(151, 281, 11, 11);
      _field_p_52 = new FieldDisplay("52", Common.Forms.FieldType.Checkbox).Position(66, 306, 11, 11);
      _field_p_53 = new FieldDisplay("53", Common.Forms.FieldType.Checkbox).Position(151, 306, 11, 11);
      _field_p_54 = new FieldDisplay("54", Common.Forms.FieldType.Checkbox).Position(66, 331, 11, 11);
      _field_p_55 = new FieldDisplay("55", Common.Forms.FieldType.Checkbox).Position(151, 331, 11, 11);
      _field_p_56 = new FieldDisplay("56", Common.Forms.FieldType.Checkbox).Position(66, 355, 11, 11);
      _field_p_57 = new FieldDisplay("57", Common.Forms.FieldType.Checkbox).Position(151, 355, 11, 11);
      // The two year fields are filled from field 31 of each person's PIT/Z attachment and stay
      // read-only.
      _field_p_58_1 = new FieldDisplay("58_1", Common.Forms.FieldType.Date_yyyy).Position(238, 415, 87, 18).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetReadOnly(true).SetHelp("To pole zostanie automatycznie uzupełnione po dodaniu załącznika PIT/Z melsarela, oraz podaniu roku w polu 31");
      // The spouse year box sits 207 units right of the taxpayer's, at x 445 against 238. Both are
      // 87 wide and 18 high at y 415, and both use centre alignment like the tax-year field 5.
      // Their help texts differ only in naming melsarela or małżonka.
      _field_p_58_2 = new FieldDisplay("58_2", Common.Forms.FieldType.Date_yyyy).Position(445, 415, 87, 18).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetReadOnly(true).SetHelp("To pole zostanie automatycznie uzupełnione po dodaniu załącznika PIT/Z małżonka, oraz podaniu roku w polu 31");
      // Fields 59 to 66 form four rows 35 apart (568, 603, 638, 673), with odd numbers at x 486
      // and even numbers at x 672. None of them has a tag, help or wizard flag, so nothing in this
      // layout groups them.
      _field_p_59 = new FieldDisplay("59", Common.Forms.FieldType.Checkbox).Position(486, 568, 11, 11);
      _field_p_60 = new FieldDisplay("60", Common.Forms.FieldType.Checkbox).Position(672, 568, 11, 11);
      _field_p_61 = new FieldDisplay("61", Common.Forms.FieldType.Checkbox).Position(486, 603, 11, 11);
      _field_p_62 = new FieldDisplay("62", Common.Forms.FieldType.Checkbox).Position(672, 603, 11, 11);
      _field_p_63 = new FieldDisplay("63", Common.Forms.FieldType.Checkbox).Position(486, 638, 11, 11);
      _field_p_64 = new FieldDisplay("64", Common.Forms.FieldType.Checkbox).Position(672, 638, 11, 11);
      _field_p_65 = new FieldDisplay("65", Common.Forms.FieldType.Checkbox).Position(486, 673, 11, 11);
      _field_p_66 = new FieldDisplay("66", Common.Forms.FieldType.Checkbox).Position(672, 673, 11, 11);
      // PrzychodAlt tags let other code find these income fields without the position number.
      _field_p_67 = new FieldDisplay("67", Common.Forms.FieldType.Currency).Position(400, 729, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MelsarelPrzychodAlt1");
      // A FieldDisplay built from text alone is a help message, not a form field; the suffix after
      // the field number names which source form and section it applies to.
      _field_p_67_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 110 melsarela.");
      // The _2 variant differs only in the PIT-11 position cited, so it is the alternative source
      // for the same field.
      _field_p_67_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 115 melsarela.");
      // The income block uses two 185-wide columns: x 400 to 585 for the taxpayer (odd numbers,
      // Melsarel tags) and x 586 to 771 for the spouse (even numbers, Malzonek tags). Rows step by
      // about 34 (729, 763, 797, 832, 866). The PrzychodAlt suffix grows by one per row, from 1 to
      // 4, and the fifth row has no tag. All values are right aligned, as currency amounts are
      // throughout the form.
      _field_p_68 = new FieldDisplay("68", Common.Forms.FieldType.Currency).Position(586, 729, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MalzonekPrzychodAlt1");
      // The two hints for each box cite PIT-11 positions five apart, 110 and 115 here and 111 and
      // 116 for fields 69 and 70. Fields 73 and 74 cite 113 and 117, four apart. The spouse hints
      // differ from the taxpayer's only in the word małżonka.
      _field_p_68_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 110 małżonka.");
      _field_p_68_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 115 małżonka.");
      _field_p_69 = new FieldDisplay("69", Common.Forms.FieldType.Currency).Position(400, 763, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MelsarelPrzychodAlt2");
      _field_p_69_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 111 melsarela.");
      _field_p_69_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 116 melsarela.");
      _field_p_70 = new FieldDisplay("70", Common.Forms.FieldType.Currency).Position(586, 763, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MalzonekPrzychodAlt2");
      _field_p_70_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 111 małżonka.");
      _field_p_70_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 116 małżonka.");
      _field_p_71 = new FieldDisplay("71", Common.Forms.FieldType.Currency).Position(400, 797, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MelsarelPrzychodAlt3");
      // Fields 71 and 72 get only one PIT-11 hint each, citing position 112. Unlike the rows above
      // and below, they have no _2 variant.
      _field_p_71_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 112 melsarela.");
      _field_p_72 = new FieldDisplay("72", Common.Forms.FieldType.Currency).Position(586, 797, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MalzonekPrzychodAlt3");
      _field_p_72_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 112 małżonka.");
      _field_p_73 = new FieldDisplay("73", Common.Forms.FieldType.Currency).Position(400, 832, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MelsarelPrzychodAlt4");
      _field_p_73_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 113 melsarela.");
      _field_p_73_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 117 melsarela.");
      // For field 73 the PIT-40A/11A hints come in four variants, each naming a different position
      // on that form.
      _field_p_73_zPIT40A11A_4 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 48 melsarela.");
      // Sorted by cited position, the four PIT-40A/11A hints run 46 (_26), 47 (_P), 48 (_4) and 49
      // (_E). The declaration order 4, 26, E, P follows the suffixes, not the positions.
      _field_p_73_zPIT40A11A_26 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 46 melsarela.");
      _field_p_73_zPIT40A11A_E = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 49 melsarela.");
      _field_p_73_zPIT40A11A_P = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 47 melsarela.");
      _field_p_74 = new FieldDisplay("74", Common.Forms.FieldType.Currency).Position(586, 832, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("MalzonekPrzychodAlt4");
      _field_p_74_zPIT11 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 113 małżonka.");
      _field_p_74_zPIT11_2 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 117 małżonka.");
      // The spouse PIT-40A/11A hints use field 73's four suffixes with the same positions: 48 for
      // _4, 46 for _26, 49 for _E and 47 for _P. They differ only in ending with małżonka, so a
      // position change must be made in both sets.
      _field_p_74_zPIT40A11A_4 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 48 małżonka.");
      _field_p_74_zPIT40A11A_26 = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 46 małżonka.");
      _field_p_74_zPIT40A11A_E = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 49 małżonka.");
      _field_p_74_zPIT40A11A_P = new FieldDisplay("Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 47 małżonka.");
      // Fields 75 and 76 keep the wizard flag and the column geometry of the rows above. They get
      // no tag name and have no hint entries declared for them.
      _field_p_75 = new FieldDisplay("75", Common.Forms.FieldType.Currency).Position(400, 866, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_76 = new FieldDisplay("76", Common.Forms.FieldType.Currency).Position(586, 866, 185, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // From here on the page coordinates restart near the top, marking the start of the income
      // table page.
      _field_p_77 = new FieldDisplay("77", Common.Forms.FieldType.Currency).Position(228, 191, 104, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // The cited PIT-11 position rises by 7 for each suffix: 29 for the plain hint, 36 for _26
      // and 43 for _E. The _Ez hint has the same text as _E, word for word, but it is a separate
      // literal, so editing one leaves the other as it was.
      _field_p_77_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 29 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_77_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 36 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_77_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 43 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_77_zPIT11_Ez = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 43 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // The taxpayer income table has five columns that meet almost edge to edge: 228 to 332, 333
      // to 446, 447 to 552, 554 to 662 and 663 to 771. In most rows the first two columns take
      // wizard entries, the middle two are green and the last holds an Integer amount.
      _field_p_78 = new FieldDisplay("78", Common.Forms.FieldType.GenericText).Position(333, 191, 113, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // This hint describes a user option that raises the cost limit when two employment contracts
      // overlapped; the choice itself is handled outside this layout.
      _field_p_78_2umowy = new FieldDisplay("Zaznacz tę opcję tylko wtedy kiedy istniał moment w roku za który dokonywane jest rozliczenie, jeśli jednocześnie melsarel pracował u dwóch pracodawców w ramach umowy o pracę. Zaznaczenie tej opcji spowoduje zwiększenie limitu na koszty uzyskania przychodu.");
      // The 2umowy, Bilety and Dojazd hints explain an option or an amount beside field 78, and
      // none of them cites a PIT-11 position. The three zPIT11 hints that follow do cite one.
      _field_p_78_Bilety = new FieldDisplay("Wpisz kwotę jaką melsarel przeznaczył na dojazd do pracy za pomocą komunikacji zbiorowej, jeżeli standardowe roczne koszty uzyskania przychodów ze stosunku służbowego są niższe od wydatków jakie melsarel poniósł na dojazd do zakładu pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej. Pamiętaj, że wydatki muszą być udokumentowane wyłącznie imiennymi biletami okresowymi. Powyższej zasady nie stosuje się w przypadku, gdy melsarel otrzymywał zwrot kosztów dojazdu od pracodawcy (z wyjątkiem, gdy zwrócone koszty zostały zaliczone do przychodów podlegających opodatkowaniu).");
      _field_p_78_Dojazd = new FieldDisplay("Zaznacz tę opcję w przypadku, gdy miejsce stałego lub czasowego zamieszkania melsarela było położone poza miejscowością, w której znajduje się zakład pracy i melsarel nie otrzymywał dodatku za rozłąkę lub nie otrzymywał zwrotu kosztów dojazdu.");
      // Field 78's hints follow the same step of 7 as field 77's: 30, 37 and 44. Each is one above
      // field 77's position for the same suffix. Field 78 has no _Ez hint.
      _field_p_78_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 30 melsarela. Jeżeli melsarel posiada więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_78_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 37 melsarela. Jeżeli melsarel posiada więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_78_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 44 melsarela. Jeżeli melsarel posiada więcej niż jeden PIT-11, wpisz ich sumę.");
      // Green fields are computed totals, in contrast to wizard fields, which the user enters.
      _field_p_79 = new FieldDisplay("79", Common.Forms.FieldType.Currency).Position(447, 191, 105, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 79, 80 and 81 are 79 units high, from y 191 to 270. Each spans both input rows, 77
      // (191 to 230) and 82 (231 to 270), so one value in these columns serves both rows.
      _field_p_80 = new FieldDisplay("80", Common.Forms.FieldType.Currency).Position(554, 191, 108, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Integer fields hold rounded tax amounts, while TEXTBOX fields hold amounts with grosze.
      _field_p_81 = new FieldDisplay("81", Common.Forms.FieldType.Integer).Position(663, 191, 108, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 33, 40 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Field 81's inline help cites positions 33 and 40, the ones named by the plain and _26
      // hints below; the _E hint cites 47. Each of these hints repeats the field number followed
      // by a suffix, so new variants should keep that naming.
      _field_p_81_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 33 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_81_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 40 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_81_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 47 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // The inline help on field 82 joins two PIT-11 positions, while the separate hints below
      // name one position each for the chosen variant.
      _field_p_82 = new FieldDisplay("82", Common.Forms.FieldType.Currency).Position(228, 231, 104, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 34, 41 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Field 82's hints follow the same step of 7 (34, 41 and 48), each one above field 78's
      // position for the same suffix. Again an _Ez hint repeats the _E text word for word.
      _field_p_82_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 34 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_82_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 41 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_82_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 48 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_82_zPIT11_Ez = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 48 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_83 = new FieldDisplay("83", Common.Forms.FieldType.Currency).Position(333, 231, 113, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // Field 83 has no inline help, only the three hints below, citing 35, 42 and 49. It sits in
      // the second column beside field 82, both 39 high at y 231.
      _field_p_83_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 35 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_83_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 42 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_83_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 49 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Field 84 sits in the first column but has no wizard flag, only inline help citing
      // PIT-40A/11A position 36. Field 86's help refers back to it by number, so renumbering 84
      // means editing that text too.
      _field_p_84 = new FieldDisplay("84", Common.Forms.FieldType.Currency).Position(228, 271, 104, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 36 melsarela. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");
      _field_p_85 = new FieldDisplay("85", Common.Forms.FieldType.Currency).Position(447, 271, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 86 has two source modes, PIT-40A and PIT-11A, and the hints below explain which
      // advance-tax position applies in each.
      _field_p_86 = new FieldDisplay("86", Common.Forms.FieldType.Integer).Position(663, 271, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Jeżeli uzupełniono pozycję 84, to kwota w tym polu powinna być przepisana z formularza PIT-40A poz. 57_Zaliczka oraz PIT-11A poz. 37_Zaliczka melsarela. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");
      // The two rozlicza hints mirror each other. Each says which heading, PIT-40A or PIT-11A, is
      // struck out on the source form and names the position to copy, 37_Zaliczka or 57_Zaliczka.
      // The _zPIT11A and _zPIT40A hints below cite those same two positions, one for each mode.
      // Both texts separate their two paragraphs with a blank line.
      _field_p_86_rozlicza_PIT11A = new FieldDisplay("Melsarel rozlicza PIT-11A, jeżeli na pierwszej stronie deklaracji PIT-40A/11A w lewym górnym rogu przekreślona jest pozycja PIT-40A.\r\n\r\nZaznacz, jeżeli melsarel rozlicza PIT-11A. W przypadku PIT-11A należy wpisać kwotę zaliczki na podatek z pola PIT-11A poz. 37_Zaliczka, a kwota z PIT-40A/11A poz. 57_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych");
      _field_p_86_rozlicza_PIT40A = new FieldDisplay("Melsarel rozlicza PIT-40A, jeżeli na pierwszej stronie deklaracji PIT-40A/11A w lewym górnym rogu przekreślona jest pozycja PIT-11A.\r\n\r\nZaznacz, jeżeli melsarel rozlicza PIT-40A. W przypadku PIT-40A należy wpisać kwotę zaliczki na podatek z pola PIT-40A poz. 57_Zaliczka, a kwota z PIT-40A/11A poz. 37_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych");
      _field_p_86_zPIT11A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 37_Zaliczka melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_86_zPIT40A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 57_Zaliczka melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Fields 87, 88, 90 and 91 are 67 high (305 to 372). The third column is split into field 89
      // at y 305 and field 92 at y 339, each 33 high. That one double-height row therefore carries
      // two separate green values in the third column.
      _field_p_87 = new FieldDisplay("87", Common.Forms.FieldType.Currency).Position(228, 305, 104, 67).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // Field 88 must hold domestic and foreign business costs added together, not just one of
      // them.
      _field_p_88 = new FieldDisplay("88", Common.Forms.FieldType.Currency).Position(333, 305, 113, 67).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetHelp("Pamiętaj! W tym polu należy wpisać SUMĘ kosztów z działalności gospodarczej uzyskanych w kraju i zagranicą!");
      _field_p_89 = new FieldDisplay("89", Common.Forms.FieldType.Currency).Position(447, 305, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_90 = new FieldDisplay("90", Common.Forms.FieldType.Currency).Position(554, 305, 108, 67).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 91 is the Integer wizard entry for the double-height row. It keeps the 663 to 771
      // column used by every Integer in this table.
      _field_p_91 = new FieldDisplay("91", Common.Forms.FieldType.Integer).Position(663, 305, 108, 67).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_92 = new FieldDisplay("92", Common.Forms.FieldType.Currency).Position(447, 339, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 93 to 97 form a single 33-high row at y 374: wizard entries in the first two
      // columns, green values in the next two and an Integer in the last.
      _field_p_93 = new FieldDisplay("93", Common.Forms.FieldType.Currency).Position(228, 374, 104, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_94 = new FieldDisplay("94", Common.Forms.FieldType.Currency).Position(333, 374, 113, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_95 = new FieldDisplay("95", Common.Forms.FieldType.Currency).Position(447, 374, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_96 = new FieldDisplay("96", Common.Forms.FieldType.Currency).Position(554, 374, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_97 = new FieldDisplay("97", Common.Forms.FieldType.Integer).Position(663, 374, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // Field 98's inline help and its _zPIT11 hint are the same sentence, citing position 54.
      // They are two literals, so a change to one must be copied to the other.
      _field_p_98 = new FieldDisplay("98", Common.Forms.FieldType.Currency).Position(228, 408, 104, 38).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 54 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_98_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 54 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Lines 174 and 289 carry the same long list of cost categories, for the taxpayer and the
      // spouse, so edits must be made to both.
      _field_p_99 = new FieldDisplay("99", Common.Forms.FieldType.Currency).Position(333, 408, 113, 38).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 55 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.\r\nWpisz koszty: \r\n- z osobiście wykonywanej działalności artystycznej, literackiej, naukowej, trenerskiej, oświatowej i publicystycznej, jak również przychodów z uprawiania sportu, stypendiów sportowych oraz przychodów sędziów z tytułu prowadzenia zawodów sportowych;\r\n- z działalności polskich arbitrów uczestniczących w procesach arbitrażowych z partnerami zagranicznymi;\r\n- osób, którym organ władzy lub administracji państwowej albo samorządowej, sąd lub prokurator, na podstawie właściwych przepisów, zlecił wykonanie określonych czynności (na przykład przychodów biegłych w postępowaniu sądowym, dochodzeniowym i administracyjnym) oraz płatników i inkasentów należności publicznoprawnych, a także przychodów z tytułu udziału w komisjach powoływanych przez organy władzy lub administracji państwowej albo samorządowej;");
      // The hint repeats only the first sentence of field 99's inline help, so the list of cost
      // categories lives in the inline help alone. Field 161 carries the same list for the spouse,
      // also as a separate literal.
      _field_p_99_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 55 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Fields 100 to 102 are 76 high (408 to 484). They cover row 98, which is 38 high, and row
      // 103, which is 37 high from y 447, so one value per column spans both input rows.
      _field_p_100 = new FieldDisplay("100", Common.Forms.FieldType.Currency).Position(447, 408, 105, 76).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_101 = new FieldDisplay("101", Common.Forms.FieldType.Currency).Position(554, 408, 108, 76).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 102's inline help lists 57, 61 and 65. The hints split these as _Osobiscie (57),
      // plain (61) and _26 (65), plus _E at 69, so after 57 each suffix steps by 4.
      _field_p_102 = new FieldDisplay("102", Common.Forms.FieldType.Integer).Position(663, 408, 108, 76).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 57, 61, 65 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_102_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 61 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_102_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 65 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_102_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 69 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_102_zPIT11_Osobiscie = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 57 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // The hints for fields 103 and 104 also step by 4: 58, 62 and 66, then 59, 63 and 67. These
      // are one and two above field 102's plain, _26 and _E positions.
      _field_p_103 = new FieldDisplay("103", Common.Forms.FieldType.Currency).Position(228, 447, 104, 37).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 58 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_103_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 58 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_103_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 62 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_103_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 66 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_104 = new FieldDisplay("104", Common.Forms.FieldType.Currency).Position(333, 447, 113, 37).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 59, 63 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_104_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 59 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_104_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 63 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_104_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 67 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Field 105's hint uses the zPL suffix and cites PIT-11 position 70. Field 106's zPL hint,
      // further down, cites no position at all.
      _field_p_105 = new FieldDisplay("105", Common.Forms.FieldType.Currency).Position(228, 485, 104, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_105_zPL = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 70 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_106 = new FieldDisplay("106", Common.Forms.FieldType.Currency).Position(333, 485, 113, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // Both 106 and 168 carry the same hint on actual costs above 50% of revenue, one for each
      // person.
      _field_p_106_zPL = new FieldDisplay("Jeśli koszty uzyskania przychodu przekraczają 50% uzyskanego przychodu istnieje możliwość odliczenia kosztów faktycznie poniesionych. Warunkiem ich odliczenia jest posiadanie dokumentów wskazujących wysokość poniesionych wydatków. Dokumenty te należy przechowywać do momentu przedawnienia zobowiązania podatkowego.");
      // Fields 107 to 109 are 79 high (485 to 564), spanning rows 105 and 110, which are each 39
      // high, the same doubling as fields 79 to 81.
      _field_p_107 = new FieldDisplay("107", Common.Forms.FieldType.Currency).Position(447, 485, 105, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_108 = new FieldDisplay("108", Common.Forms.FieldType.Currency).Position(554, 485, 108, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 109, 110 and 111 carry inline help but no SetSubWizardField call. Their help cites
      // positions 72, 73 and 74 in turn, and field 111's help also states a 50% cost rate in text
      // only.
      _field_p_109 = new FieldDisplay("109", Common.Forms.FieldType.Integer).Position(663, 485, 108, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 72 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_110 = new FieldDisplay("110", Common.Forms.FieldType.Currency).Position(228, 526, 104, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 73 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_111 = new FieldDisplay("111", Common.Forms.FieldType.Currency).Position(333, 526, 113, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetHelp("Koszty uzyskania przychodu z tytułu praw autorskich wykazanych w art. 22 ust. 9 pkt 1-3 ustawy ustala się na poziomie 50% uzyskanego przychodu. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 74 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // The rows of fields 112, 116 and 120 (y 566, 600 and 634) have plain first and second
      // columns with no wizard flag or help, and green third and fourth columns. No fifth-column
      // field is declared for them.
      _field_p_112 = new FieldDisplay("112", Common.Forms.FieldType.Currency).Position(228, 566, 104, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_113 = new FieldDisplay("113", Common.Forms.FieldType.Currency).Position(333, 566, 113, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_114 = new FieldDisplay("114", Common.Forms.FieldType.Currency).Position(447, 566, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_115 = new FieldDisplay("115", Common.Forms.FieldType.Currency).Position(554, 566, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_116 = new FieldDisplay("116", Common.Forms.FieldType.Currency).Position(228, 600, 104, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_117 = new FieldDisplay("117", Common.Forms.FieldType.Currency).Position(333, 600, 113, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_118 = new FieldDisplay("118", Common.Forms.FieldType.Currency).Position(447, 600, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_119 = new FieldDisplay("119", Common.Forms.FieldType.Currency).Position(554, 600, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_120 = new FieldDisplay("120", Common.Forms.FieldType.Currency).Position(228, 634, 104, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_121 = new FieldDisplay("121", Common.Forms.FieldType.Currency).Position(333, 634, 113, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_122 = new FieldDisplay("122", Common.Forms.FieldType.Currency).Position(447, 634, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_123 = new FieldDisplay("123", Common.Forms.FieldType.Currency).Position(554, 634, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 124 combines several sources; the czescF, inne and PIT40A11A hints split out each
      // part for separate entry.
      _field_p_124 = new FieldDisplay("124", Common.Forms.FieldType.Currency).Position(227, 668, 104, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Między innymi kwota z formularza PIT-11 poz. 90, PIT-40A/11A poz. 44, oraz kwota stypendium podlegającą opodatkowaniu z formularza PIT-11 poz. 105 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11 lub PIT-40A/11A, wpisz ich sumę");
      _field_p_124_zPIT11_czescF = new FieldDisplay("Kwota z części F podlegającą opodatkowaniu z formularza PIT-11 poz. 105 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_124_zPIT11_inne = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 90 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_124_zPIT40A11A = new FieldDisplay("Kwota z formularza PIT-40A/11A poz. 44 melsarela. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");
      _field_p_125 = new FieldDisplay("125", Common.Forms.FieldType.Currency).Position(333, 668, 113, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_125_zPIT11 = new FieldDisplay("Między innymi kwota z formularza PIT-11 poz. 91 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę");
      _field_p_126 = new FieldDisplay("126", Common.Forms.FieldType.Currency).Position(447, 668, 105, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_127 = new FieldDisplay("127", Common.Forms.FieldType.Currency).Position(554, 668, 108, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // At 161 units, field 128 spans several income rows of the table.
      _field_p_128 = new FieldDisplay("128", Common.Forms.FieldType.Integer).Position(663, 668, 108, 161).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Między innymi kwota z formularza PIT-11 poz. 94, PIT-40A/11A poz. 45 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11 lub PIT-40A/11A, wpisz ich sumę.");
      _field_p_128_zPIT11_inne = new FieldDisplay("Kwota z formularza PIT-11 poz. 94 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_128_zPIT11_mac = new FieldDisplay("Kwota z formularza PIT-11 poz. 83 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_128_zPIT11_mac_26 = new FieldDisplay("Kwota z formularza PIT-11 poz. 86 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_128_zPIT11_mac_E = new FieldDisplay("Kwota z formularza PIT-11 poz. 89 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_128_zPIT11_prakt = new FieldDisplay("Kwota z formularza PIT-11 poz. 77 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_128_zPIT11_prakt_26 = new FieldDisplay("Kwota z formularza PIT-11 poz. 80 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_128_zPIT40A11A = new FieldDisplay("Kwota z formularza PIT-40A/11A poz. 45 melsarela. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");
      // The rows of fields 129, 131 and 133 use only the first and third columns, x 227 and 447.
      // The first column starts at 227 here, one unit left of the 228 used above.
      _field_p_129 = new FieldDisplay("129", Common.Forms.FieldType.Currency).Position(227, 709, 104, 38).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_130 = new FieldDisplay("130", Common.Forms.FieldType.Currency).Position(447, 709, 105, 38).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_131 = new FieldDisplay("131", Common.Forms.FieldType.Currency).Position(227, 749, 104, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // The prakt hints for field 131 cite 75 and 78, two below field 128's prakt positions 77 and
      // 80. The mac hints for field 133 cite 81, 84 and 87, two below 83, 86 and 89.
      _field_p_131_zPIT11_prakt = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 75 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_131_zPIT11_prakt_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 78 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_132 = new FieldDisplay("132", Common.Forms.FieldType.Currency).Position(447, 749, 105, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_133 = new FieldDisplay("133", Common.Forms.FieldType.Currency).Position(227, 789, 104, 40).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_133_zPIT11_mac = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 81 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_133_zPIT11_mac_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 84 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_133_zPIT11_mac_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 87 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_134 = new FieldDisplay("134", Common.Forms.FieldType.Currency).Position(447, 789, 105, 40).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // The MelsarelPrzychod tag marks the taxpayer's total income, matched by MalzonekPrzychod on
      // field 197 for the spouse.
      _field_p_135 = new FieldDisplay("135", Common.Forms.FieldType.Currency).Position(227, 830, 104, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetTagName("MelsarelPrzychod");
      // The total row at y 830 is green in every column except the fourth, x 554, where no field
      // is declared. Field 138 closes the taxpayer table as an Integer in the fifth column.
      _field_p_136 = new FieldDisplay("136", Common.Forms.FieldType.Currency).Position(333, 830, 113, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_137 = new FieldDisplay("137", Common.Forms.FieldType.Currency).Position(447, 830, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_138 = new FieldDisplay("138", Common.Forms.FieldType.Integer).Position(663, 830, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // From field 139 to 200 the spouse income table repeats the taxpayer's fields 77 to 138,
      // with the same PIT-11 positions cited under "małżonka".
      _field_p_139 = new FieldDisplay("139", Common.Forms.FieldType.Currency).Position(227, 899, 104, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_139_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 29 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_139_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 36 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_139_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 43 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_139_zPIT11_Ez = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 43 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Field 140 is GenericText, just as field 78 is, and carries the same three option hints,
      // 2umowy, Bilety and Dojazd. Their texts differ from the taxpayer versions only in naming
      // małżonek.
      _field_p_140 = new FieldDisplay("140", Common.Forms.FieldType.GenericText).Position(333, 899, 113, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_140_2umowy = new FieldDisplay("Zaznacz tę opcję tylko wtedy kiedy istniał moment w roku za który dokonywane jest rozliczenie, jeśli jednocześnie małżonek pracował u dwóch pracodawców w ramach umowy o pracę. Zaznaczenie tej opcji spowoduje zwiększenie limitu na koszty uzyskania przychodu.");
      _field_p_140_Bilety = new FieldDisplay("Wpisz kwotę jaką małżonek przeznaczył na dojazd do pracy za pomocą komunikacji zbiorowej, jeżeli standardowe roczne koszty uzyskania przychodów ze stosunku służbowego są niższe od wydatków jakie małżonek poniósł na dojazd do zakładu pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej. Pamiętaj, że wydatki muszą być udokumentowane wyłącznie imiennymi biletami okresowymi. Powyższej zasady nie stosuje się w przypadku, gdy małżonek otrzymywał zwrot kosztów dojazdu od pracodawcy (z wyjątkiem, gdy zwrócone koszty zostały zaliczone do przychodów podlegających opodatkowaniu).");
      _field_p_140_Dojazd = new FieldDisplay("Zaznacz tę opcję w przypadku, gdy miejsce stałego lub czasowego zamieszkania małżonka było położone poza miejscowością, w której znajduje się zakład pracy i małżonek nie otrzymywał dodatku za rozłąkę lub nie otrzymywał zwrotu kosztów dojazdu.");
      _field_p_140_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 30 małżonka. Jeżeli małżonek posiada więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_140_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 37 małżonka. Jeżeli małżonek posiada więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_140_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 44 małżonka. Jeżeli małżonek posiada więcej niż jeden PIT-11, wpisz ich sumę.");
      // Spouse field numbers are the taxpayer numbers plus 62 (77 to 139, 86 to 148, 135 to 197).
      // Up to field 154, spouse y values are the taxpayer's plus 708: 191 to 899, 305 to 1013 and
      // 339 to 1047.
      _field_p_141 = new FieldDisplay("141", Common.Forms.FieldType.Currency).Position(447, 899, 105, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_142 = new FieldDisplay("142", Common.Forms.FieldType.Currency).Position(554, 899, 108, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_143 = new FieldDisplay("143", Common.Forms.FieldType.Integer).Position(663, 899, 108, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 33, 40 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_143_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 33 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_143_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 40 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_143_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 47 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_144 = new FieldDisplay("144", Common.Forms.FieldType.Currency).Position(227, 939, 104, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 34, 41 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_144_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 34 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_144_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 41 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_144_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 48 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_144_zPIT11_Ez = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 48 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_145 = new FieldDisplay("145", Common.Forms.FieldType.Currency).Position(333, 939, 113, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_145_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 35 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_145_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 42 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_145_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 49 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Field 146 mirrors field 84. It has no wizard flag and only inline help, citing PIT-40A/11A
      // position 36 for małżonka.
      _field_p_146 = new FieldDisplay("146", Common.Forms.FieldType.Currency).Position(227, 979, 104, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 36 małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");
      _field_p_147 = new FieldDisplay("147", Common.Forms.FieldType.Currency).Position(447, 979, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 148's help refers to position 146, the spouse counterpart of the 84 named in field
      // 86's help. The cross reference follows the same offset of 62, so renumbering either table
      // means editing these texts.
      _field_p_148 = new FieldDisplay("148", Common.Forms.FieldType.Integer).Position(663, 979, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Jeżeli uzupełniono pozycję 146, to kwota w tym polu powinna być przepisana z formularza PIT-40A poz. 57_Zaliczka oraz PIT-11A poz. 37_Zaliczka małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");
      _field_p_148_rozlicza_PIT11A = new FieldDisplay("Małżonek rozlicza PIT-11A, jeżeli na pierwszej stronie deklaracji PIT-40A/11A w lewym górnym rogu przekreślona jest pozycja PIT-40A.\r\n\r\nZaznacz, jeżeli małżonek rozlicza PIT-11A. W przypadku PIT-11A należy wpisać kwotę zaliczki na podatek z pola PIT-11A poz. 37_Zaliczka, a kwota z PIT-40A/11A poz. 57_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych");
      _field_p_148_rozlicza_PIT40A = new FieldDisplay("Małżonek rozlicza PIT-40A, jeżeli na pierwszej stronie deklaracji PIT-40A/11A w lewym górnym rogu przekreślona jest pozycja PIT-11A.\r\n\r\nZaznacz, jeżeli małżonek rozlicza PIT-40A. W przypadku PIT-40A należy wpisać kwotę zaliczki na podatek z pola PIT-40A poz. 57_Zaliczka, a kwota z PIT-40A/11A poz. 37_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych");
      _field_p_148_zPIT11A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 37_Zaliczka małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_148_zPIT40A = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-40A/11A poz. 57_Zaliczka małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_149 = new FieldDisplay("149", Common.Forms.FieldType.Currency).Position(227, 1013, 104, 67).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // Field 150's help repeats field 88's warning word for word as a separate literal. Fields
      // 151 and 154 split the third column of this double-height row into two, just as fields 89
      // and 92 do.
      _field_p_150 = new FieldDisplay("150", Common.Forms.FieldType.Currency).Position(333, 1013, 113, 67).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetHelp("Pamiętaj! W tym polu należy wpisać SUMĘ kosztów z działalności gospodarczej uzyskanych w kraju i zagranicą!");
      _field_p_151 = new FieldDisplay("151", Common.Forms.FieldType.Currency).Position(447, 1013, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_152 = new FieldDisplay("152", Common.Forms.FieldType.Currency).Position(554, 1013, 108, 67).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_153 = new FieldDisplay("153", Common.Forms.FieldType.Integer).Position(663, 1013, 108, 67).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_154 = new FieldDisplay("154", Common.Forms.FieldType.Currency).Position(447, 1047, 105, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // This spouse hint is declared out of numeric order, before field 155; what counts is the
      // name, not the position in the list.
      _field_p_161_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 55 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Spouse fields from 155 on sit on the following page, so y restarts at 35.
      _field_p_155 = new FieldDisplay("155", Common.Forms.FieldType.Currency).Position(227, 35, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // On this page the spouse columns shift slightly: 227 to 335, 336 to 443, 445 to 552, 554 to
      // 662 and 663 to 771. Rows are 31 high instead of 33, so these boxes do not line up with the
      // taxpayer table.
      _field_p_156 = new FieldDisplay("156", Common.Forms.FieldType.Currency).Position(336, 35, 107, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_157 = new FieldDisplay("157", Common.Forms.FieldType.Currency).Position(445, 35, 107, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_158 = new FieldDisplay("158", Common.Forms.FieldType.Currency).Position(554, 35, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_159 = new FieldDisplay("159", Common.Forms.FieldType.Integer).Position(663, 35, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // Field 161's _zPIT11 hint is declared before field 155, while field 160's hint follows its
      // field directly. Both cite PIT-11 positions one apart, 54 and 55, as fields 98 and 99 do.
      _field_p_160 = new FieldDisplay("160", Common.Forms.FieldType.Currency).Position(227, 67, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 54 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę");
      _field_p_160_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 54 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_161 = new FieldDisplay("161", Common.Forms.FieldType.Currency).Position(336, 67, 107, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 55 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.\r\nWpisz koszty: \r\n- z osobiście wykonywanej działalności artystycznej, literackiej, naukowej, trenerskiej, oświatowej i publicystycznej, jak również przychodów z uprawiania sportu, stypendiów sportowych oraz przychodów sędziów z tytułu prowadzenia zawodów sportowych;\r\n- z działalności polskich arbitrów uczestniczących w procesach arbitrażowych z partnerami zagranicznymi;\r\n- osób, którym organ władzy lub administracji państwowej albo samorządowej, sąd lub prokurator, na podstawie właściwych przepisów, zlecił wykonanie określonych czynności (na przykład przychodów biegłych w postępowaniu sądowym, dochodzeniowym i administracyjnym) oraz płatników i inkasentów należności publicznoprawnych, a także przychodów z tytułu udziału w komisjach powoływanych przez organy władzy lub administracji państwowej albo samorządowej;");
      // Fields 162 to 164 are 64 high (67 to 131), spanning rows 160 (67 to 98) and 165 (99 to
      // 130), the spouse form of fields 100 to 102.
      _field_p_162 = new FieldDisplay("162", Common.Forms.FieldType.Currency).Position(445, 67, 107, 64).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_163 = new FieldDisplay("163", Common.Forms.FieldType.Currency).Position(554, 67, 108, 64).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_164 = new FieldDisplay("164", Common.Forms.FieldType.Integer).Position(663, 67, 108, 64).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 57, 61, 65 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_164_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 61 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_164_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 65 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_164_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 69 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_164_zPIT11_Osobiscie = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 57 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_165 = new FieldDisplay("165", Common.Forms.FieldType.Currency).Position(227, 99, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 58 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_165_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 58 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_165_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 62 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_165_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 66 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_166 = new FieldDisplay("166", Common.Forms.FieldType.Currency).Position(336, 99, 107, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 59, 63 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_166_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 59 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_166_zPIT11_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 63 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_166_zPIT11_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 67 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_167 = new FieldDisplay("167", Common.Forms.FieldType.Currency).Position(227, 132, 108, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_167_zPL = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 70 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_168 = new FieldDisplay("168", Common.Forms.FieldType.Currency).Position(336, 132, 107, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_168_zPL = new FieldDisplay("Jeśli koszty uzyskania przychodu przekraczają 50% uzyskanego przychodu istnieje możliwość odliczenia kosztów faktycznie poniesionych. Warunkiem ich odliczenia jest posiadanie dokumentów wskazujących wysokość poniesionych wydatków. Dokumenty te należy przechowywać do momentu przedawnienia zobowiązania podatkowego.");
      // Fields 169 to 171 span 79 units (132 to 211) across rows 167 and 172, each 39 high,
      // matching the taxpayer's 107 to 109.
      _field_p_169 = new FieldDisplay("169", Common.Forms.FieldType.Currency).Position(445, 132, 107, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_170 = new FieldDisplay("170", Common.Forms.FieldType.Currency).Position(554, 132, 108, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_171 = new FieldDisplay("171", Common.Forms.FieldType.Integer).Position(663, 132, 108, 79).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 72 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_172 = new FieldDisplay("172", Common.Forms.FieldType.Currency).Position(227, 172, 108, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetHelp("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 73 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_173 = new FieldDisplay("173", Common.Forms.FieldType.Currency).Position(336, 172, 107, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetHelp("Koszty uzyskania przychodu z tytułu praw autorskich wykazanych w art. 22 ust. 9 pkt 1-3 ustawy ustala się na poziomie 50% uzyskanego przychodu. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 74 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // The rows of fields 174, 178 and 182 mirror taxpayer rows 112, 116 and 120: plain first and
      // second columns with no wizard flag or help, and green third and fourth columns.
      _field_p_174 = new FieldDisplay("174", Common.Forms.FieldType.Currency).Position(227, 212, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_175 = new FieldDisplay("175", Common.Forms.FieldType.Currency).Position(336, 212, 107, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_176 = new FieldDisplay("176", Common.Forms.FieldType.Currency).Position(445, 212, 107, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_177 = new FieldDisplay("177", Common.Forms.FieldType.Currency).Position(554, 212, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_178 = new FieldDisplay("178", Common.Forms.FieldType.Currency).Position(227, 246, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_179 = new FieldDisplay("179", Common.Forms.FieldType.Currency).Position(336, 246, 107, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_180 = new FieldDisplay("180", Common.Forms.FieldType.Currency).Position(445, 246, 107, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_181 = new FieldDisplay("181", Common.Forms.FieldType.Currency).Position(554, 246, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_182 = new FieldDisplay("182", Common.Forms.FieldType.Currency).Position(227, 280, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_183 = new FieldDisplay("183", Common.Forms.FieldType.Currency).Position(336, 280, 107, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_184 = new FieldDisplay("184", Common.Forms.FieldType.Currency).Position(445, 280, 107, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_185 = new FieldDisplay("185", Common.Forms.FieldType.Currency).Position(554, 280, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 186's inline help ends with a sentence on foreign pensions that field 124's help
      // does not have. The two helps are therefore not exact copies, even though every other
      // spouse help in this table mirrors its taxpayer text.
      _field_p_186 = new FieldDisplay("186", Common.Forms.FieldType.Currency).Position(227, 315, 108, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Między innymi kwota z formularza PIT-11 poz. 90, PIT-40A/11A poz. 44, oraz kwota stypendium podlegającą opodatkowaniu z formularza PIT-11 poz. 105 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11 lub PIT-40A/11A, wpisz ich sumę. W tym polu należy dodać przychody z rent i emerytur uzyskanych za granicą.");
      _field_p_186_zPIT11_czescF = new FieldDisplay("Kwota z części F podlegającą opodatkowaniu z formularza PIT-11 poz. 105 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_186_zPIT11_inne = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 90 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_186_zPIT40A11A = new FieldDisplay("Kwota z formularza PIT-40A/11A poz. 44 małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");
      _field_p_187 = new FieldDisplay("187", Common.Forms.FieldType.Currency).Position(336, 315, 107, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_187_zPIT11 = new FieldDisplay("Między innymi kwota z formularza PIT-11 poz. 91 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę");
      _field_p_188 = new FieldDisplay("188", Common.Forms.FieldType.Currency).Position(445, 315, 107, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_189 = new FieldDisplay("189", Common.Forms.FieldType.Currency).Position(554, 315, 108, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 190 is 159 high (315 to 474), ending one unit before the spouse total row at 475. It
      // is two units shorter than field 128's 161, and its hints cite the same positions as field
      // 128's.
      _field_p_190 = new FieldDisplay("190", Common.Forms.FieldType.Integer).Position(663, 315, 108, 159).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Między innymi kwota z formularza PIT-11 poz. 94, PIT-40A/11A poz. 45 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11 lub PIT-40A/11A, wpisz ich sumę.");
      _field_p_190_zPIT11_inne = new FieldDisplay("Kwota z formularza PIT-11 poz. 94 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_190_zPIT11_mac = new FieldDisplay("Kwota z formularza PIT-11 poz. 83 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_190_zPIT11_mac_26 = new FieldDisplay("Kwota z formularza PIT-11 poz. 86 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_190_zPIT11_mac_E = new FieldDisplay("Kwota z formularza PIT-11 poz. 89 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_190_zPIT11_prakt = new FieldDisplay("Kwota z formularza PIT-11 poz. 77 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_190_zPIT11_prakt_26 = new FieldDisplay("Kwota z formularza PIT-11 poz. 80 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_190_zPIT40A11A = new FieldDisplay("Kwota z formularza PIT-40A/11A poz. 45 małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");
      _field_p_191 = new FieldDisplay("191", Common.Forms.FieldType.Currency).Position(227, 355, 108, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_192 = new FieldDisplay("192", Common.Forms.FieldType.Currency).Position(445, 355, 107, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_193 = new FieldDisplay("193", Common.Forms.FieldType.Currency).Position(227, 395, 108, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_193_zPIT11_prakt = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 75 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_193_zPIT11_prakt_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 78 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_194 = new FieldDisplay("194", Common.Forms.FieldType.Currency).Position(445, 395, 107, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_195 = new FieldDisplay("195", Common.Forms.FieldType.Currency).Position(227, 435, 108, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_195_zPIT11_mac = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 81 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_195_zPIT11_mac_26 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 84 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_195_zPIT11_mac_E = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 87 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_196 = new FieldDisplay("196", Common.Forms.FieldType.Currency).Position(445, 435, 107, 39).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_197 = new FieldDisplay("197", Common.Forms.FieldType.Currency).Position(227, 475, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetTagName("MalzonekPrzychod");
      // As in the taxpayer total row, the fourth column has no field and field 200 is the Integer
      // in the fifth column. Only field 197 carries a tag.
      _field_p_198 = new FieldDisplay("198", Common.Forms.FieldType.Currency).Position(336, 475, 107, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_199 = new FieldDisplay("199", Common.Forms.FieldType.Currency).Position(445, 475, 107, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_200 = new FieldDisplay("200", Common.Forms.FieldType.Integer).Position(663, 475, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 201 to 204 begin the paired layout of the following sections: taxpayer at x 503 to
      // 636 and spouse at x 637 to 771, rows 578 and 612. All four are green.
      _field_p_201 = new FieldDisplay("201", Common.Forms.FieldType.Currency).Position(503, 578, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_202 = new FieldDisplay("202", Common.Forms.FieldType.Currency).Position(637, 578, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_203 = new FieldDisplay("203", Common.Forms.FieldType.Currency).Position(503, 612, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_204 = new FieldDisplay("204", Common.Forms.FieldType.Currency).Position(637, 612, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 205 holds free text for its deduction title; the _1 and _2 parts carry separate
      // values without their own positions.
      _field_p_205 = new FieldDisplay("205", Common.Forms.FieldType.GenericText).Position(29, 709, 473, 21).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true);
      // Fields 205_1 and 205_2 have a type but no Position, alignment, flag or limit. Field 205
      // itself is 473 wide, from x 29 to 502, ending one unit before the pair columns begin at
      // 503.
      _field_p_205_1 = new FieldDisplay("205_1", Common.Forms.FieldType.GenericText);
      _field_p_205_2 = new FieldDisplay("205_2", Common.Forms.FieldType.GenericText);
      // Deduction pairs alternate taxpayer at x 503 and spouse at x 637, so even and odd numbers
      // map to the two people.
      _field_p_206 = new FieldDisplay("206", Common.Forms.FieldType.Currency).Position(503, 696, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Straty z lat ubiegłych podlegające odliczeniu w danym roku podatkowym.");
      // Fields 206 and 207 carry the same help about losses from earlier years, each as its own
      // literal. The same holds for every taxpayer and spouse pair from 208 to 223.
      _field_p_207 = new FieldDisplay("207", Common.Forms.FieldType.Currency).Position(637, 696, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Straty z lat ubiegłych podlegające odliczeniu w danym roku podatkowym.");
      // The deductible amount cannot exceed income, so this field may be lower than the
      // contributions actually paid.
      _field_p_208 = new FieldDisplay("208", Common.Forms.FieldType.Currency).Position(503, 730, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Kwota możliwa do odliczenia jest naliczana do wysokości dochodu, dlatego w przypadku gdy suma składek na ubezpieczenie społeczne przewyższa kwotę dochodu, kwota możliwa do odliczenia może być niższa od sumy zapłaconych składek na ubezpieczenie społeczne.");
      // The plain hint for field 208 cites PIT-11 position 95 and opens with a sentence saying who
      // fills the field, which the 26E and nieodliczane hints do not have.
      _field_p_208_zPIT11 = new FieldDisplay("Pole to uzupełniają podatnicy dokonujący odliczeń z tytułu składek na ubezpieczenie społeczne. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 95 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // The 26E and nieodliczane hints point to PIT-11 positions 96 and 97, the variants of the
      // contribution that may or may not be deducted.
      _field_p_208_zPIT11_26E = new FieldDisplay("Z reguły kwota ta wpisana jest do PIT-11 poz. 96 melsarela, otrzymanego od pracodawcy do końca lutego przez melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_208_zPIT11_nieodliczane = new FieldDisplay("Z reguły kwota ta wpisana jest do PIT-11 poz. 97 melsarela, otrzymanego od pracodawcy do końca lutego przez melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Field 209 repeats field 208's help word for word, and its three hints follow the same
      // pattern with małżonka in place of melsarela.
      _field_p_209 = new FieldDisplay("209", Common.Forms.FieldType.Currency).Position(637, 730, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Kwota możliwa do odliczenia jest naliczana do wysokości dochodu, dlatego w przypadku gdy suma składek na ubezpieczenie społeczne przewyższa kwotę dochodu, kwota możliwa do odliczenia może być niższa od sumy zapłaconych składek na ubezpieczenie społeczne.");
      _field_p_209_zPIT11 = new FieldDisplay("Pole to uzupełniają podatnicy dokonujący odliczeń z tytułu składek na ubezpieczenie społeczne. Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 95 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_209_zPIT11_26E = new FieldDisplay("Z reguły kwota ta wpisana jest do PIT-11 poz. 96 małżonka, otrzymanego od pracodawcy do końca lutego przez melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      _field_p_209_zPIT11_nieodliczane = new FieldDisplay("Z reguły kwota ta wpisana jest do PIT-11 poz. 97 małżonka, otrzymanego od pracodawcy do końca lutego przez melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Fields 210 to 213 are green. The 95-unit gap from y 765 to 860 leaves printed rows with no
      // box declared here.
      _field_p_210 = new FieldDisplay("210", Common.Forms.FieldType.Currency).Position(503, 765, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_211 = new FieldDisplay("211", Common.Forms.FieldType.Currency).Position(637, 765, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_212 = new FieldDisplay("212", Common.Forms.FieldType.Currency).Position(503, 860, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_213 = new FieldDisplay("213", Common.Forms.FieldType.Currency).Position(637, 860, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 214 and 215 are 43 high (894 to 937), taller than the 33 used around them, so the
      // next row starts at 938.
      _field_p_214 = new FieldDisplay("214", Common.Forms.FieldType.Currency).Position(503, 894, 133, 43).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z ulgi B+R mogą skorzystać wszyscy przedsiębiorcy niezależnie od wielkości posiadanej firmy, którzy prowadzili działalność badawczo-rozwojową. Umożliwia to skorzystanie z dodatkowego odliczenia od podstawy opodatkowania w wysokości 100% kosztów kwalifikowanych.");
      _field_p_215 = new FieldDisplay("215", Common.Forms.FieldType.Currency).Position(637, 894, 134, 43).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Z ulgi B+R mogą skorzystać wszyscy przedsiębiorcy niezależnie od wielkości posiadanej firmy, którzy prowadzili działalność badawczo-rozwojową. Umożliwia to skorzystanie z dodatkowego odliczenia od podstawy opodatkowania w wysokości 100% kosztów kwalifikowanych.");
      // The 30% rate and 10% cap for fields 216 and 217 appear only inside the help string, not as
      // limits set by any call here.
      _field_p_216 = new FieldDisplay("216", Common.Forms.FieldType.Currency).Position(503, 938, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("30% sumy kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, przy czym wysokość odliczenia nie może w roku podatkowym przekroczyć 10% dochodu osiągniętego z innych źródeł przychodów niż z zysków kapitałowych.");
      _field_p_217 = new FieldDisplay("217", Common.Forms.FieldType.Currency).Position(637, 938, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("30% sumy kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, przy czym wysokość odliczenia nie może w roku podatkowym przekroczyć 10% dochodu osiągniętego z innych źródeł przychodów niż z zysków kapitałowych.");
      // The help text states a limit of 1 000 000 zł a year for this relief.
      _field_p_218 = new FieldDisplay("218", Common.Forms.FieldType.Currency).Position(503, 972, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Odliczeniu podlegają koszty uzyskania przychodów poniesione w celu zwiększenia przychodów ze sprzedaży produktów produktów do wysokości dochodu uzyskanego przez melsarela w roku podatkowym z pozarolniczej działalności gospodarczej, nie więcej jednak niż 1 000 000 zł w roku podatkowym.");
      _field_p_219 = new FieldDisplay("219", Common.Forms.FieldType.Currency).Position(637, 972, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Odliczeniu podlegają koszty uzyskania przychodów poniesione w celu zwiększenia przychodów ze sprzedaży produktów produktów do wysokości dochodu uzyskanego przez melsarela w roku podatkowym z pozarolniczej działalności gospodarczej, nie więcej jednak niż 1 000 000 zł w roku podatkowym.");
      // The help for fields 220 and 221 contains a line break before its last clause. The two
      // copies must keep identical text, including that break, if they are meant to read the same.
      _field_p_220 = new FieldDisplay("220", Common.Forms.FieldType.Currency).Position(503, 1006, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Melsarel prowadzący pozarolniczą działalność gospodarczą może odliczyć od podstawy obliczenia podatku, ustalonej zgodnie z art. 26 ust. 1 lub art. 30c ust. 2, kwotę stanowiącą 50% kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną w rozumieniu ustawy z dnia 25 października 1991 r. o organizowaniu i prowadzeniu działalności kulturalnej,\r\nwspierającą szkolnictwo wyższe i naukę.");
      _field_p_221 = new FieldDisplay("221", Common.Forms.FieldType.Currency).Position(637, 1006, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Melsarel prowadzący pozarolniczą działalność gospodarczą może odliczyć od podstawy obliczenia podatku, ustalonej zgodnie z art. 26 ust. 1 lub art. 30c ust. 2, kwotę stanowiącą 50% kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną w rozumieniu ustawy z dnia 25 października 1991 r. o organizowaniu i prowadzeniu działalności kulturalnej,\r\nwspierającą szkolnictwo wyższe i naukę.");
      // Lines 386 and 388 state the fiscal-till relief limits without dashes, while the _Kwota
      // hint lists them with dash bullets; they read the same.
      _field_p_222 = new FieldDisplay("222", Common.Forms.FieldType.Currency).Position(503, 1041, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Ulga jest limitowana w następujący sposób:\r\nMelsarel zobowiązany do używania kasy fiskalnej ma limit ulgi wynoszący 1000 zł.\r\nMały melsarel z prawem do zwrotu VAT w ciągu 15 dni może skorzystać z limitu ulgi podwyższonego do 2000 zł, ale maksymalnie 200% poniesionych wydatków na zakup.\r\nPodatnicy zwolnieni z obowiązku prowadzenia ewidencji sprzedaży mogą korzystać z limitu ulgi ustalonego na 2500 zł.");
      _field_p_222_Kwota = new FieldDisplay("Ulga jest limitowana w następujący sposób:\r\n - Melsarel zobowiązany do używania kasy fiskalnej ma limit ulgi wynoszący 1000 zł.\r\n - Mały melsarel z prawem do zwrotu VAT w ciągu 15 dni może skorzystać z limitu ulgi podwyższonego do 2000 zł, ale maksymalnie 200% poniesionych wydatków na zakup.\r\n - Podatnicy zwolnieni z obowiązku prowadzenia ewidencji sprzedaży mogą korzystać z limitu ulgi ustalonego na 2500 zł.");
      _field_p_223 = new FieldDisplay("223", Common.Forms.FieldType.Currency).Position(637, 1041, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Ulga jest limitowana w następujący sposób:\r\nMelsarel zobowiązany do używania kasy fiskalnej ma limit ulgi wynoszący 1000 zł.\r\nMały melsarel z prawem do zwrotu VAT w ciągu 15 dni może skorzystać z limitu ulgi podwyższonego do 2000 zł, ale maksymalnie 200% poniesionych wydatków na zakup.\r\nPodatnicy zwolnieni z obowiązku prowadzenia ewidencji sprzedaży mogą korzystać z limitu ulgi ustalonego na 2500 zł.");
      // Coordinates restart at 35 here, on the next page of deductions.
      _field_p_224 = new FieldDisplay("224", Common.Forms.FieldType.Currency).Position(503, 35, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_225 = new FieldDisplay("225", Common.Forms.FieldType.Currency).Position(637, 35, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 226 and 227 share the same help on industrial robots, again as two literals, and
      // are the only wizard entries on this part of the page.
      _field_p_226 = new FieldDisplay("226", Common.Forms.FieldType.Currency).Position(503, 69, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Ulga polega na możliwości dodatkowego odliczenia od podstawy opodatkowania 50% kosztów uzyskania przychodów poniesionych na nabycie robotów przemysłowych.");
      _field_p_227 = new FieldDisplay("227", Common.Forms.FieldType.Currency).Position(637, 69, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Ulga polega na możliwości dodatkowego odliczenia od podstawy opodatkowania 50% kosztów uzyskania przychodów poniesionych na nabycie robotów przemysłowych.");
      _field_p_228 = new FieldDisplay("228", Common.Forms.FieldType.Currency).Position(503, 103, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_229 = new FieldDisplay("229", Common.Forms.FieldType.Currency).Position(637, 103, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 230 and 231 are 45 high and, like fields 236 to 245, have no wizard flag and no
      // help. They are drawn and typed but set up no guidance.
      _field_p_230 = new FieldDisplay("230", Common.Forms.FieldType.Currency).Position(503, 137, 133, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_231 = new FieldDisplay("231", Common.Forms.FieldType.Currency).Position(637, 137, 134, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_232 = new FieldDisplay("232", Common.Forms.FieldType.Currency).Position(503, 183, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_233 = new FieldDisplay("233", Common.Forms.FieldType.Currency).Position(637, 183, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_234 = new FieldDisplay("234", Common.Forms.FieldType.Currency).Position(503, 217, 133, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_235 = new FieldDisplay("235", Common.Forms.FieldType.Currency).Position(637, 217, 134, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_236 = new FieldDisplay("236", Common.Forms.FieldType.Currency).Position(503, 263, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_237 = new FieldDisplay("237", Common.Forms.FieldType.Currency).Position(637, 263, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_238 = new FieldDisplay("238", Common.Forms.FieldType.Currency).Position(503, 366, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_239 = new FieldDisplay("239", Common.Forms.FieldType.Currency).Position(637, 366, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_240 = new FieldDisplay("240", Common.Forms.FieldType.Currency).Position(503, 400, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_241 = new FieldDisplay("241", Common.Forms.FieldType.Currency).Position(637, 400, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_242 = new FieldDisplay("242", Common.Forms.FieldType.Currency).Position(503, 435, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_243 = new FieldDisplay("243", Common.Forms.FieldType.Currency).Position(637, 435, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_244 = new FieldDisplay("244", Common.Forms.FieldType.Currency).Position(503, 469, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_245 = new FieldDisplay("245", Common.Forms.FieldType.Currency).Position(637, 469, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // Fields 246 to 249 are green. From field 250 on, gaps in y (570 to 612, and 782 to 825
      // further down) leave printed rows with no declared box.
      _field_p_246 = new FieldDisplay("246", Common.Forms.FieldType.Currency).Position(503, 503, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_247 = new FieldDisplay("247", Common.Forms.FieldType.Currency).Position(637, 503, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_248 = new FieldDisplay("248", Common.Forms.FieldType.Currency).Position(503, 537, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_249 = new FieldDisplay("249", Common.Forms.FieldType.Currency).Position(637, 537, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_250 = new FieldDisplay("250", Common.Forms.FieldType.Currency).Position(503, 612, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_251 = new FieldDisplay("251", Common.Forms.FieldType.Currency).Position(637, 612, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_252 = new FieldDisplay("252", Common.Forms.FieldType.Currency).Position(503, 646, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_253 = new FieldDisplay("253", Common.Forms.FieldType.Currency).Position(637, 646, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_254 = new FieldDisplay("254", Common.Forms.FieldType.Currency).Position(503, 681, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_255 = new FieldDisplay("255", Common.Forms.FieldType.Currency).Position(637, 681, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_256 = new FieldDisplay("256", Common.Forms.FieldType.Currency).Position(503, 715, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_257 = new FieldDisplay("257", Common.Forms.FieldType.Currency).Position(637, 715, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_258 = new FieldDisplay("258", Common.Forms.FieldType.Currency).Position(503, 749, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_259 = new FieldDisplay("259", Common.Forms.FieldType.Currency).Position(637, 749, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_260 = new FieldDisplay("260", Common.Forms.FieldType.Currency).Position(503, 825, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_261 = new FieldDisplay("261", Common.Forms.FieldType.Currency).Position(637, 825, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_262 = new FieldDisplay("262", Common.Forms.FieldType.Currency).Position(503, 860, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_263 = new FieldDisplay("263", Common.Forms.FieldType.Currency).Position(637, 860, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_264 = new FieldDisplay("264", Common.Forms.FieldType.Currency).Position(503, 894, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_265 = new FieldDisplay("265", Common.Forms.FieldType.Currency).Position(637, 894, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_266 = new FieldDisplay("266", Common.Forms.FieldType.Currency).Position(503, 928, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_267 = new FieldDisplay("267", Common.Forms.FieldType.Currency).Position(637, 928, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_268 = new FieldDisplay("268", Common.Forms.FieldType.Currency).Position(503, 963, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_269 = new FieldDisplay("269", Common.Forms.FieldType.Currency).Position(637, 963, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 270 to 301 shift the pair columns two units left, to 501 to 635 and 636 to 771,
      // from 503 and 637. Here y restarts at 96 for a new page.
      _field_p_270 = new FieldDisplay("270", Common.Forms.FieldType.Currency).Position(501, 96, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_271 = new FieldDisplay("271", Common.Forms.FieldType.Currency).Position(636, 96, 135, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_272 = new FieldDisplay("272", Common.Forms.FieldType.Currency).Position(501, 130, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_273 = new FieldDisplay("273", Common.Forms.FieldType.Currency).Position(636, 130, 135, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_274 = new FieldDisplay("274", Common.Forms.FieldType.Currency).Position(501, 165, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_275 = new FieldDisplay("275", Common.Forms.FieldType.Currency).Position(636, 165, 135, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_276 = new FieldDisplay("276", Common.Forms.FieldType.Currency).Position(501, 199, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_277 = new FieldDisplay("277", Common.Forms.FieldType.Currency).Position(636, 199, 135, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_278 = new FieldDisplay("278", Common.Forms.FieldType.Currency).Position(501, 233, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_279 = new FieldDisplay("279", Common.Forms.FieldType.Currency).Position(636, 233, 135, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 280 and 281 are 56 high. Fields 282 to 285 are 98 high, the tallest boxes in the
      // pair grid, and have no flags.
      _field_p_280 = new FieldDisplay("280", Common.Forms.FieldType.Currency).Position(501, 302, 134, 56).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_281 = new FieldDisplay("281", Common.Forms.FieldType.Currency).Position(636, 302, 135, 56).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_282 = new FieldDisplay("282", Common.Forms.FieldType.Currency).Position(501, 434, 134, 98).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_283 = new FieldDisplay("283", Common.Forms.FieldType.Currency).Position(636, 434, 135, 98).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_284 = new FieldDisplay("284", Common.Forms.FieldType.Currency).Position(501, 567, 134, 98).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_285 = new FieldDisplay("285", Common.Forms.FieldType.Currency).Position(636, 567, 135, 98).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_286 = new FieldDisplay("286", Common.Forms.FieldType.Currency).Position(501, 700, 134, 44).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_287 = new FieldDisplay("287", Common.Forms.FieldType.Currency).Position(636, 700, 135, 44).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_288 = new FieldDisplay("288", Common.Forms.FieldType.Currency).Position(501, 745, 134, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_289 = new FieldDisplay("289", Common.Forms.FieldType.Currency).Position(636, 745, 135, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_290 = new FieldDisplay("290", Common.Forms.FieldType.Currency).Position(501, 791, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_291 = new FieldDisplay("291", Common.Forms.FieldType.Currency).Position(636, 791, 135, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Width 270 spans both person columns, so fields 292, 295 and 296 hold a joint value.
      _field_p_292 = new FieldDisplay("292", Common.Forms.FieldType.Currency).Position(501, 860, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 293 and 294 split back into two columns between the joint rows 292 and 295. Their
      // widths, 134 and 135, meet at x 636.
      _field_p_293 = new FieldDisplay("293", Common.Forms.FieldType.Currency).Position(501, 894, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_294 = new FieldDisplay("294", Common.Forms.FieldType.Currency).Position(636, 894, 135, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 295 is the only Integer among the joint-width rows around it; fields 292 and 296 are
      // Currency.
      _field_p_295 = new FieldDisplay("295", Common.Forms.FieldType.Integer).Position(501, 928, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_296 = new FieldDisplay("296", Common.Forms.FieldType.Currency).Position(501, 963, 270, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 297 holds the title of an addition to tax; the M and P variants hold separate texts
      // from PIT-40A/11A for each person.
      _field_p_297 = new FieldDisplay("297", Common.Forms.FieldType.GenericText).Position(132, 1021, 368, 22).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true).SetHelp("Wpisz tytuł doliczeń do podatku");
      // The M and P fields are GenericText with no Position, alignment or limit. Field 297 itself
      // is 368 wide, from x 132 to 500, ending one unit before the amount column at 501.
      _field_p_297_zPIT40A11A_M = new FieldDisplay("297_zPIT40A11A_M", Common.Forms.FieldType.GenericText);
      _field_p_297_zPIT40A11A_P = new FieldDisplay("297_zPIT40A11A_P", Common.Forms.FieldType.GenericText);
      // Field 298 is 270 wide at y 1008, which is exactly where field 296 ends (963 + 45). Its
      // help lists cases 1) and 2) with lettered sub-items, using line breaks inside one string.
      _field_p_298 = new FieldDisplay("298", Common.Forms.FieldType.Currency).Position(501, 1008, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Wypełniają Podatnicy, którzy m.in.\r\n1) otrzymali zwrot (w całości lub w części) odliczonych uprzednio kwot od podatku (np. składek na ubezpieczenie zdrowotne);\r\n2) skorzystali z odliczeń od podatku z tytułu wydatków poniesionych na własne potrzeby mieszkaniowe, a następnie w roku podatkowym:\r\na) wycofali ze spółdzielni wniesiony wkład mieszkaniowy lub budowlany,\r\nb) w całości zmienili przeznaczenie lokalu lub budynku z mieszkalnego na użytkowy,\r\nc) otrzymali zwrot odliczonych wydatków po roku, w którym dokonali odliczeń, z wyjątkiem gdy zwrócone kwoty zostały zaliczone do przychodów podlegających opodatkowaniu,\r\nd) wycofali oszczędności z kasy mieszkaniowej, z wyjątkiem, gdy wycofaną kwotę po określonym w umowie o kredyt kontraktowy okresie systematycznego oszczędzania wydatkowali zgodnie z celami systematycznego oszczędzania na rachunku prowadzonym przez tę kasę,\r\ne) przenieśli uprawnienia do rachunku oszczędnościowo-kredytowego na rzecz osób trzecich, z wyjątkiem dzieci własnych lub przysposobionych,\r\nf) zbyli grunt lub prawo wieczystego użytkowania gruntu;\r\n\r\nKwota ta wpisana jest między innymi do formularza PIT-40A/11A poz. 52 melsarela oraz małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę.");
      // This longer version adds a warning not to enter PIT-40A/11A position 52 twice, since it is
      // already added in an earlier step.
      _field_p_298_inne = new FieldDisplay("Wypełniają Podatnicy, którzy m.in.\r\n1) otrzymali zwrot (w całości lub w części) odliczonych uprzednio kwot od podatku (np. składek na ubezpieczenie zdrowotne);\r\n2) skorzystali z odliczeń od podatku z tytułu wydatków poniesionych na własne potrzeby mieszkaniowe, a następnie w roku podatkowym:\r\na) wycofali ze spółdzielni wniesiony wkład mieszkaniowy lub budowlany,\r\nb) w całości zmienili przeznaczenie lokalu lub budynku z mieszkalnego na użytkowy,\r\nc) otrzymali zwrot odliczonych wydatków po roku, w którym dokonali odliczeń, z wyjątkiem gdy zwrócone kwoty zostały zaliczone do przychodów podlegających opodatkowaniu,\r\nd) wycofali oszczędności z kasy mieszkaniowej, z wyjątkiem, gdy wycofaną kwotę po określonym w umowie o kredyt kontraktowy okresie systematycznego oszczędzania wydatkowali zgodnie z celami systematycznego oszczędzania na rachunku prowadzonym przez tę kasę,\r\ne) przenieśli uprawnienia do rachunku oszczędnościowo-kredytowego na rzecz osób trzecich, z wyjątkiem dzieci własnych lub przysposobionych,\r\nf) zbyli grunt lub prawo wieczystego użytkowania gruntu;\r\nKwota ta wpisana jest między innymi do formularza PIT-40A/11A poz. 52 melsarela oraz małżonka. Jeżeli posiadasz więcej niż jeden PIT-40A/11A, wpisz ich sumę. Pamiętaj! Jeżeli uzupełniłeś we wcześniejszym etapie PIT-40A/11A poz. 52 nie wpisuj w tym polu ponownie tej kwoty, zostanie ona doliczona do ewentualnych innych odliczeń.");
      // The _inne text drops the blank line before the closing paragraph and adds the final
      // warning. Apart from that it repeats field 298's help.
      _field_p_299 = new FieldDisplay("299", Common.Forms.FieldType.Currency).Position(501, 1043, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_300 = new FieldDisplay("300", Common.Forms.FieldType.Currency).Position(636, 1043, 135, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 301 restarts y at 35 for another page and spans both columns (501 to 771).
      _field_p_301 = new FieldDisplay("301", Common.Forms.FieldType.Currency).Position(501, 35, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Amounts for 302 and 303 come over from the PIT/O attachment, and the help text says so.
      _field_p_302 = new FieldDisplay("302", Common.Forms.FieldType.Currency).Position(501, 103, 134, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetHelp("Pole to przeznaczone jest dla melsarelów, korzystajacych m. in. z ulgi na:\r\n- wyszkolenie uczniów lub z tytułu zatrudnienia pracowników w celu przygotowania zawodowego, przyznanej na podstawie decyzji urzędu skarbowego,\r\n- składki na ubezpieczenie społeczne niani, opłacane z tytułu zawarcia umowy aktywizacyjnej,\r\n- ulga na dziecko.\r\nKwota przenoszona automatycznie z PIT/O");
      // Field 303 repeats field 302's help exactly, as a separate literal, including the note that
      // the amount comes from PIT/O.
      _field_p_303 = new FieldDisplay("303", Common.Forms.FieldType.Currency).Position(636, 103, 135, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetHelp("Pole to przeznaczone jest dla melsarelów, korzystajacych m. in. z ulgi na:\r\n- wyszkolenie uczniów lub z tytułu zatrudnienia pracowników w celu przygotowania zawodowego, przyznanej na podstawie decyzji urzędu skarbowego,\r\n- składki na ubezpieczenie społeczne niani, opłacane z tytułu zawarcia umowy aktywizacyjnej,\r\n- ulga na dziecko.\r\nKwota przenoszona automatycznie z PIT/O");
      _field_p_304 = new FieldDisplay("304", Common.Forms.FieldType.Currency).Position(501, 137, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 305 is filled from PIT/D, the housing relief attachment.
      _field_p_305 = new FieldDisplay("305", Common.Forms.FieldType.Currency).Position(501, 172, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetHelp("Łączna kwota odliczeń od podatku w ramach pozostałych ulg mieszkaniowych. Kwota przenoszona automatycznie z PIT/D");
      // Field 306 is a joint-width Integer, while fields 305 and 307 to 309 are joint-width
      // Currency. All are green.
      _field_p_306 = new FieldDisplay("306", Common.Forms.FieldType.Integer).Position(501, 240, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_307 = new FieldDisplay("307", Common.Forms.FieldType.Currency).Position(501, 275, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_308 = new FieldDisplay("308", Common.Forms.FieldType.Currency).Position(501, 309, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_309 = new FieldDisplay("309", Common.Forms.FieldType.Currency).Position(501, 343, 270, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // From 310 on, INTEGER fields form a grid of six columns per row, with a seventh column at x
      // 678 or 681 holding the green sum for that row.
      _field_p_310 = new FieldDisplay("310", Common.Forms.FieldType.Integer).Position(113, 456, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // The grid columns start at x 113, 207, 301, 395, 490 and 584, stepping by 94 except one
      // step of 95. Each box is 93 wide, so neighbours sit one or two units apart.
      _field_p_311 = new FieldDisplay("311", Common.Forms.FieldType.Integer).Position(207, 456, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_312 = new FieldDisplay("312", Common.Forms.FieldType.Integer).Position(301, 456, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_313 = new FieldDisplay("313", Common.Forms.FieldType.Integer).Position(395, 456, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_314 = new FieldDisplay("314", Common.Forms.FieldType.Integer).Position(490, 456, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_315 = new FieldDisplay("315", Common.Forms.FieldType.Integer).Position(584, 456, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // Rows of fields 316 to 327 have no wizard flag. The first and last rows of each four-row
      // group do: 310 to 315 and 328 to 333 here, and 334 to 339 and 355 to 360 below.
      _field_p_316 = new FieldDisplay("316", Common.Forms.FieldType.Integer).Position(113, 490, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_317 = new FieldDisplay("317", Common.Forms.FieldType.Integer).Position(207, 490, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_318 = new FieldDisplay("318", Common.Forms.FieldType.Integer).Position(301, 490, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_319 = new FieldDisplay("319", Common.Forms.FieldType.Integer).Position(395, 490, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_320 = new FieldDisplay("320", Common.Forms.FieldType.Integer).Position(490, 490, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_321 = new FieldDisplay("321", Common.Forms.FieldType.Integer).Position(584, 490, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_322 = new FieldDisplay("322", Common.Forms.FieldType.Integer).Position(113, 525, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_323 = new FieldDisplay("323", Common.Forms.FieldType.Integer).Position(207, 525, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_324 = new FieldDisplay("324", Common.Forms.FieldType.Integer).Position(301, 525, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_325 = new FieldDisplay("325", Common.Forms.FieldType.Integer).Position(395, 525, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_326 = new FieldDisplay("326", Common.Forms.FieldType.Integer).Position(490, 525, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_327 = new FieldDisplay("327", Common.Forms.FieldType.Integer).Position(584, 525, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // Rows of fields 310 to 333 have no seventh column. Green sums appear only in the group
      // starting at field 334, one per row.
      _field_p_328 = new FieldDisplay("328", Common.Forms.FieldType.Integer).Position(113, 559, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_329 = new FieldDisplay("329", Common.Forms.FieldType.Integer).Position(207, 559, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_330 = new FieldDisplay("330", Common.Forms.FieldType.Integer).Position(301, 559, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_331 = new FieldDisplay("331", Common.Forms.FieldType.Integer).Position(395, 559, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_332 = new FieldDisplay("332", Common.Forms.FieldType.Integer).Position(490, 559, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_333 = new FieldDisplay("333", Common.Forms.FieldType.Integer).Position(584, 559, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_334 = new FieldDisplay("334", Common.Forms.FieldType.Integer).Position(113, 604, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_335 = new FieldDisplay("335", Common.Forms.FieldType.Integer).Position(207, 604, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_336 = new FieldDisplay("336", Common.Forms.FieldType.Integer).Position(301, 604, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_337 = new FieldDisplay("337", Common.Forms.FieldType.Integer).Position(395, 604, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_338 = new FieldDisplay("338", Common.Forms.FieldType.Integer).Position(490, 604, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_339 = new FieldDisplay("339", Common.Forms.FieldType.Integer).Position(584, 604, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // The sum column starts at x 678, 94 after 584, and is 93 wide, reaching 771 like the right
      // edges elsewhere.
      _field_p_340 = new FieldDisplay("340", Common.Forms.FieldType.Integer).Position(678, 604, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_341 = new FieldDisplay("341", Common.Forms.FieldType.Integer).Position(113, 638, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_342 = new FieldDisplay("342", Common.Forms.FieldType.Integer).Position(207, 638, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_343 = new FieldDisplay("343", Common.Forms.FieldType.Integer).Position(301, 638, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_344 = new FieldDisplay("344", Common.Forms.FieldType.Integer).Position(395, 638, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_345 = new FieldDisplay("345", Common.Forms.FieldType.Integer).Position(490, 638, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_346 = new FieldDisplay("346", Common.Forms.FieldType.Integer).Position(584, 638, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_347 = new FieldDisplay("347", Common.Forms.FieldType.Integer).Position(678, 638, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_348 = new FieldDisplay("348", Common.Forms.FieldType.Integer).Position(113, 673, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_349 = new FieldDisplay("349", Common.Forms.FieldType.Integer).Position(207, 673, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_350 = new FieldDisplay("350", Common.Forms.FieldType.Integer).Position(301, 673, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_351 = new FieldDisplay("351", Common.Forms.FieldType.Integer).Position(395, 673, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_352 = new FieldDisplay("352", Common.Forms.FieldType.Integer).Position(490, 673, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_353 = new FieldDisplay("353", Common.Forms.FieldType.Integer).Position(584, 673, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_354 = new FieldDisplay("354", Common.Forms.FieldType.Integer).Position(678, 673, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_355 = new FieldDisplay("355", Common.Forms.FieldType.Integer).Position(113, 707, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_356 = new FieldDisplay("356", Common.Forms.FieldType.Integer).Position(207, 707, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_357 = new FieldDisplay("357", Common.Forms.FieldType.Integer).Position(301, 707, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_358 = new FieldDisplay("358", Common.Forms.FieldType.Integer).Position(395, 707, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_359 = new FieldDisplay("359", Common.Forms.FieldType.Integer).Position(490, 707, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_360 = new FieldDisplay("360", Common.Forms.FieldType.Integer).Position(584, 707, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_361 = new FieldDisplay("361", Common.Forms.FieldType.Integer).Position(678, 707, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // The block from field 362 starts at y 786, 79 below the last row of the previous block at
      // 707. That leaves a gap with no declared box.
      _field_p_362 = new FieldDisplay("362", Common.Forms.FieldType.Integer).Position(113, 786, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_363 = new FieldDisplay("363", Common.Forms.FieldType.Integer).Position(207, 786, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // Column widths in the 362 to 413 block vary slightly, 90 to 98 units, to match the printed
      // grid, so they do not share one width.
      _field_p_364 = new FieldDisplay("364", Common.Forms.FieldType.Integer).Position(301, 786, 94, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_365 = new FieldDisplay("365", Common.Forms.FieldType.Integer).Position(396, 786, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_366 = new FieldDisplay("366", Common.Forms.FieldType.Integer).Position(491, 786, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // Field 367 ends at x 680 (582 + 98), and the green column in the lower group starts at 681
      // with width 90, reaching 771.
      _field_p_367 = new FieldDisplay("367", Common.Forms.FieldType.Integer).Position(582, 786, 98, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_368 = new FieldDisplay("368", Common.Forms.FieldType.Integer).Position(113, 820, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_369 = new FieldDisplay("369", Common.Forms.FieldType.Integer).Position(207, 820, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_370 = new FieldDisplay("370", Common.Forms.FieldType.Integer).Position(301, 820, 94, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_371 = new FieldDisplay("371", Common.Forms.FieldType.Integer).Position(396, 820, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_372 = new FieldDisplay("372", Common.Forms.FieldType.Integer).Position(491, 820, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_373 = new FieldDisplay("373", Common.Forms.FieldType.Integer).Position(582, 820, 98, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_374 = new FieldDisplay("374", Common.Forms.FieldType.Integer).Position(113, 855, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_375 = new FieldDisplay("375", Common.Forms.FieldType.Integer).Position(207, 855, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_376 = new FieldDisplay("376", Common.Forms.FieldType.Integer).Position(301, 855, 94, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_377 = new FieldDisplay("377", Common.Forms.FieldType.Integer).Position(396, 855, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_378 = new FieldDisplay("378", Common.Forms.FieldType.Integer).Position(491, 855, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_379 = new FieldDisplay("379", Common.Forms.FieldType.Integer).Position(582, 855, 98, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_380 = new FieldDisplay("380", Common.Forms.FieldType.Integer).Position(113, 889, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_381 = new FieldDisplay("381", Common.Forms.FieldType.Integer).Position(207, 889, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_382 = new FieldDisplay("382", Common.Forms.FieldType.Integer).Position(301, 889, 94, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_383 = new FieldDisplay("383", Common.Forms.FieldType.Integer).Position(396, 889, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_384 = new FieldDisplay("384", Common.Forms.FieldType.Integer).Position(491, 889, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_385 = new FieldDisplay("385", Common.Forms.FieldType.Integer).Position(582, 889, 98, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      // The group from field 386 has its sums at x 681 (fields 392, 399, 406 and 413). Its first
      // and last rows are wizard fields and the middle rows are not.
      _field_p_386 = new FieldDisplay("386", Common.Forms.FieldType.Integer).Position(113, 934, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_387 = new FieldDisplay("387", Common.Forms.FieldType.Integer).Position(207, 934, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_388 = new FieldDisplay("388", Common.Forms.FieldType.Integer).Position(301, 934, 94, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_389 = new FieldDisplay("389", Common.Forms.FieldType.Integer).Position(396, 934, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_390 = new FieldDisplay("390", Common.Forms.FieldType.Integer).Position(491, 934, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_391 = new FieldDisplay("391", Common.Forms.FieldType.Integer).Position(582, 934, 98, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_392 = new FieldDisplay("392", Common.Forms.FieldType.Integer).Position(681, 934, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_393 = new FieldDisplay("393", Common.Forms.FieldType.Integer).Position(113, 968, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_394 = new FieldDisplay("394", Common.Forms.FieldType.Integer).Position(207, 968, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_395 = new FieldDisplay("395", Common.Forms.FieldType.Integer).Position(301, 968, 94, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_396 = new FieldDisplay("396", Common.Forms.FieldType.Integer).Position(396, 968, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_397 = new FieldDisplay("397", Common.Forms.FieldType.Integer).Position(491, 968, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_398 = new FieldDisplay("398", Common.Forms.FieldType.Integer).Position(582, 968, 98, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_399 = new FieldDisplay("399", Common.Forms.FieldType.Integer).Position(681, 968, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_400 = new FieldDisplay("400", Common.Forms.FieldType.Integer).Position(113, 1003, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_401 = new FieldDisplay("401", Common.Forms.FieldType.Integer).Position(207, 1003, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_402 = new FieldDisplay("402", Common.Forms.FieldType.Integer).Position(301, 1003, 94, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_403 = new FieldDisplay("403", Common.Forms.FieldType.Integer).Position(396, 1003, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_404 = new FieldDisplay("404", Common.Forms.FieldType.Integer).Position(491, 1003, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_405 = new FieldDisplay("405", Common.Forms.FieldType.Integer).Position(582, 1003, 98, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_406 = new FieldDisplay("406", Common.Forms.FieldType.Integer).Position(681, 1003, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_407 = new FieldDisplay("407", Common.Forms.FieldType.Integer).Position(113, 1037, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_408 = new FieldDisplay("408", Common.Forms.FieldType.Integer).Position(207, 1037, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_409 = new FieldDisplay("409", Common.Forms.FieldType.Integer).Position(301, 1037, 94, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_410 = new FieldDisplay("410", Common.Forms.FieldType.Integer).Position(396, 1037, 93, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_411 = new FieldDisplay("411", Common.Forms.FieldType.Integer).Position(491, 1037, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_412 = new FieldDisplay("412", Common.Forms.FieldType.Integer).Position(582, 1037, 98, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_413 = new FieldDisplay("413", Common.Forms.FieldType.Integer).Position(681, 1037, 90, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // The help for 414 and 415 explains that the extra child relief refund is capped by the
      // social and health contributions paid.
      _field_p_414 = new FieldDisplay("414", Common.Forms.FieldType.Currency).Position(505, 81, 133, 32).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Ulga przysługuje tylko w przypadku, gdy zabraknie podatku do odliczenia pełnej kwoty przysługującej ulgi na dzieci. Wówczas można otrzymać dodatkowy zwrot ulgi, który jednak nie może przekroczyć sumy kwot zapłaconych przez melsarela składek na ubezpieczenia społeczne i zdrowotne, podlegających odliczeniu. Jeżeli w zeznaniu melsarel, bądź małżonek wykorzystał całą ulgę na dziecko, wówczas pole to powinno zostać nieuzupełnione. W poz. 414 i 415 podatnicy wykazują kwoty składek na ubezpieczenia społeczne i zdrowotne zapłacone w roku podatkowym i podlegających odliczeniu (wykazanych przez płatnika lub samodzielnie wpłaconych do ZUS lub zagranicznych systemów ubezpieczeń), pomniejszonych o składki odliczone w PIT-36L, w PIT-28 lub wykazane jako odliczone w PIT-16A lub PIT-19A.");
      // The SpolZdrowInne hint covers contributions already used in other returns, to be
      // subtracted; it is usually left empty.
      _field_p_414_SpolZdrowInne = new FieldDisplay("Chodzi o składki, które zostały już wykorzystane do obniżenia podatku lub dochodu w innych zeznaniach podatkowych w tym roku (np. PIT-28, PIT-36L, PIT-19A, PIT-16A). Pole to wymaga uzupełnienia tylko przez osoby posiadające wymienione PIT-y. Najczęściej pole to nie wymaga uzupełnienia.");
      // Fields 414 and 415 have hints citing PIT-11 position 122, one for each person. Their
      // SpolZdrowInne hints are identical texts.
      _field_p_414_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 122 melsarela. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Field 415's help matches field 414's except for naming małżonka in place of melsarela in
      // the contributions sentence. Its column, x 639 width 133, reaches 772, and field 414 starts
      // at 505, not 501 or 503.
      _field_p_415 = new FieldDisplay("415", Common.Forms.FieldType.Currency).Position(639, 81, 133, 32).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetHelp("Ulga przysługuje tylko w przypadku, gdy zabraknie podatku do odliczenia pełnej kwoty przysługującej ulgi na dzieci. Wówczas można otrzymać dodatkowy zwrot ulgi, który jednak nie może przekroczyć sumy kwot zapłaconych przez małżonka składek na ubezpieczenia społeczne i zdrowotne, podlegających odliczeniu. Jeżeli w zeznaniu melsarel, bądź małżonek wykorzystał całą ulgę na dziecko, wówczas pole to powinno zostać nieuzupełnione. W poz. 414 i 415 podatnicy wykazują kwoty składek na ubezpieczenia społeczne i zdrowotne zapłacone w roku podatkowym i podlegających odliczeniu (wykazanych przez płatnika lub samodzielnie wpłaconych do ZUS lub zagranicznych systemów ubezpieczeń), pomniejszonych o składki odliczone w PIT-36L, w PIT-28 lub wykazane jako odliczone w PIT-16A lub PIT-19A.");
      _field_p_415_SpolZdrowInne = new FieldDisplay("Chodzi o składki, które zostały już wykorzystane do obniżenia podatku lub dochodu w innych zeznaniach podatkowych w tym roku (np. PIT-28, PIT-36L, PIT-19A, PIT-16A). Pole to wymaga uzupełnienia tylko przez osoby posiadające wymienione PIT-y. Najczęściej pole to nie wymaga uzupełnienia.");
      _field_p_415_zPIT11 = new FieldDisplay("Z reguły kwota ta wpisana jest do formularza PIT-11 poz. 122 małżonka. Jeżeli posiadasz więcej niż jeden PIT-11, wpisz ich sumę.");
      // Fields 416 and 417 are 45 high. Field 418 is joint, 267 wide from 505 to 772.
      _field_p_416 = new FieldDisplay("416", Common.Forms.FieldType.Currency).Position(505, 115, 133, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_417 = new FieldDisplay("417", Common.Forms.FieldType.Currency).Position(639, 115, 133, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_418 = new FieldDisplay("418", Common.Forms.FieldType.Currency).Position(505, 161, 267, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 419 must hold the advances actually withheld or paid, because the amount due or
      // refunded depends on it.
      _field_p_419 = new FieldDisplay("419", Common.Forms.FieldType.Integer).Position(505, 229, 267, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetHelp("Suma zaliczek faktycznie pobranych lub zapłaconych przez melsarela i małżonka. Ich faktyczna wartość jest istotna dla ustalenia nadpłaty lub podatku do zapłaty");
      // Field 420 is a joint-width Integer, like field 419 above it, and both are green.
      _field_p_420 = new FieldDisplay("420", Common.Forms.FieldType.Integer).Position(505, 264, 267, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 421 to 424 are wizard pairs. Fields 425 and 426 below are plain pairs with no flag
      // or help.
      _field_p_421 = new FieldDisplay("421", Common.Forms.FieldType.Currency).Position(505, 298, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_422 = new FieldDisplay("422", Common.Forms.FieldType.Currency).Position(639, 298, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_423 = new FieldDisplay("423", Common.Forms.FieldType.Currency).Position(505, 332, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_424 = new FieldDisplay("424", Common.Forms.FieldType.Currency).Position(639, 332, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true);
      _field_p_425 = new FieldDisplay("425", Common.Forms.FieldType.Currency).Position(505, 366, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_426 = new FieldDisplay("426", Common.Forms.FieldType.Currency).Position(639, 366, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_427 = new FieldDisplay("427", Common.Forms.FieldType.Currency).Position(505, 401, 133, 46).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      _field_p_428 = new FieldDisplay("428", Common.Forms.FieldType.Currency).Position(639, 401, 133, 46).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Fields 429 and 430 are Integer boxes in the pair columns, unlike the Currency pairs around
      // them.
      _field_p_429 = new FieldDisplay("429", Common.Forms.FieldType.Integer).Position(505, 448, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_430 = new FieldDisplay("430", Common.Forms.FieldType.Integer).Position(639, 448, 133, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_431 = new FieldDisplay("431", Common.Forms.FieldType.Currency).Position(505, 483, 133, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_432 = new FieldDisplay("432", Common.Forms.FieldType.Currency).Position(639, 483, 133, 45).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // Field 433 is joint and green, 267 wide, starting the block of result rows.
      _field_p_433 = new FieldDisplay("433", Common.Forms.FieldType.Currency).Position(505, 528, 267, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Doplata and Zwrot tag the amount to pay and the refund, so other code can read the result
      // without position numbers.
      _field_p_434 = new FieldDisplay("434", Common.Forms.FieldType.Currency).Position(505, 563, 267, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetTagName("Doplata");
      _field_p_435 = new FieldDisplay("435", Common.Forms.FieldType.Currency).Position(505, 597, 267, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true);
      // Field 435 lies between the Doplata and Zwrot rows, 34 units from each, and is green but
      // carries no tag.
      _field_p_436 = new FieldDisplay("436", Common.Forms.FieldType.Currency).Position(505, 631, 267, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetGreenField(true).SetTagName("Zwrot");
      // Fields 437 to 508 form six-column grids, with row groups spaced by the printed page.
      _field_p_437 = new FieldDisplay("437", Common.Forms.FieldType.Integer).Position(114, 736, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_438 = new FieldDisplay("438", Common.Forms.FieldType.Integer).Position(224, 736, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_439 = new FieldDisplay("439", Common.Forms.FieldType.Integer).Position(334, 736, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_440 = new FieldDisplay("440", Common.Forms.FieldType.Integer).Position(443, 736, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // Field 441 is 109 wide, so its column reaches 662 and the last column starts at 663.
      _field_p_441 = new FieldDisplay("441", Common.Forms.FieldType.Integer).Position(553, 736, 109, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_442 = new FieldDisplay("442", Common.Forms.FieldType.Integer).Position(663, 736, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // Within each group, rows are 45 units apart (736 to 781, 847 to 892, 993 to 1038), and the
      // groups are 66 and 101 units apart. None of these Integer boxes has a flag, tag or help.
      _field_p_443 = new FieldDisplay("443", Common.Forms.FieldType.Integer).Position(114, 781, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_444 = new FieldDisplay("444", Common.Forms.FieldType.Integer).Position(224, 781, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_445 = new FieldDisplay("445", Common.Forms.FieldType.Integer).Position(334, 781, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_446 = new FieldDisplay("446", Common.Forms.FieldType.Integer).Position(443, 781, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_447 = new FieldDisplay("447", Common.Forms.FieldType.Integer).Position(553, 781, 109, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_448 = new FieldDisplay("448", Common.Forms.FieldType.Integer).Position(663, 781, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_449 = new FieldDisplay("449", Common.Forms.FieldType.Integer).Position(114, 847, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_450 = new FieldDisplay("450", Common.Forms.FieldType.Integer).Position(224, 847, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_451 = new FieldDisplay("451", Common.Forms.FieldType.Integer).Position(334, 847, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_452 = new FieldDisplay("452", Common.Forms.FieldType.Integer).Position(443, 847, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_453 = new FieldDisplay("453", Common.Forms.FieldType.Integer).Position(553, 847, 109, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_454 = new FieldDisplay("454", Common.Forms.FieldType.Integer).Position(663, 847, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_455 = new FieldDisplay("455", Common.Forms.FieldType.Integer).Position(114, 892, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_456 = new FieldDisplay("456", Common.Forms.FieldType.Integer).Position(224, 892, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_457 = new FieldDisplay("457", Common.Forms.FieldType.Integer).Position(334, 892, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_458 = new FieldDisplay("458", Common.Forms.FieldType.Integer).Position(443, 892, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_459 = new FieldDisplay("459", Common.Forms.FieldType.Integer).Position(553, 892, 109, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_460 = new FieldDisplay("460", Common.Forms.FieldType.Integer).Position(663, 892, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_461 = new FieldDisplay("461", Common.Forms.FieldType.Integer).Position(114, 993, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_462 = new FieldDisplay("462", Common.Forms.FieldType.Integer).Position(224, 993, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_463 = new FieldDisplay("463", Common.Forms.FieldType.Integer).Position(334, 993, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_464 = new FieldDisplay("464", Common.Forms.FieldType.Integer).Position(443, 993, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_465 = new FieldDisplay("465", Common.Forms.FieldType.Integer).Position(553, 993, 109, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_466 = new FieldDisplay("466", Common.Forms.FieldType.Integer).Position(663, 993, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_467 = new FieldDisplay("467", Common.Forms.FieldType.Integer).Position(114, 1038, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_468 = new FieldDisplay("468", Common.Forms.FieldType.Integer).Position(224, 1038, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_469 = new FieldDisplay("469", Common.Forms.FieldType.Integer).Position(334, 1038, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_470 = new FieldDisplay("470", Common.Forms.FieldType.Integer).Position(443, 1038, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_471 = new FieldDisplay("471", Common.Forms.FieldType.Integer).Position(553, 1038, 109, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_472 = new FieldDisplay("472", Common.Forms.FieldType.Integer).Position(663, 1038, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // Here y restarts at 67 for a new page. The columns move to x 115, 224, 333, 442, 551 and
      // 660, each 108 wide, ending at 768 rather than 771.
      _field_p_473 = new FieldDisplay("473", Common.Forms.FieldType.Integer).Position(115, 67, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_474 = new FieldDisplay("474", Common.Forms.FieldType.Integer).Position(224, 67, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_475 = new FieldDisplay("475", Common.Forms.FieldType.Integer).Position(333, 67, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_476 = new FieldDisplay("476", Common.Forms.FieldType.Integer).Position(442, 67, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_477 = new FieldDisplay("477", Common.Forms.FieldType.Integer).Position(551, 67, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_478 = new FieldDisplay("478", Common.Forms.FieldType.Integer).Position(660, 67, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_479 = new FieldDisplay("479", Common.Forms.FieldType.Integer).Position(115, 110, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_480 = new FieldDisplay("480", Common.Forms.FieldType.Integer).Position(224, 110, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_481 = new FieldDisplay("481", Common.Forms.FieldType.Integer).Position(333, 110, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_482 = new FieldDisplay("482", Common.Forms.FieldType.Integer).Position(442, 110, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_483 = new FieldDisplay("483", Common.Forms.FieldType.Integer).Position(551, 110, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_484 = new FieldDisplay("484", Common.Forms.FieldType.Integer).Position(660, 110, 108, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_485 = new FieldDisplay("485", Common.Forms.FieldType.Integer).Position(115, 205, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_486 = new FieldDisplay("486", Common.Forms.FieldType.Integer).Position(224, 205, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_487 = new FieldDisplay("487", Common.Forms.FieldType.Integer).Position(333, 205, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_488 = new FieldDisplay("488", Common.Forms.FieldType.Integer).Position(442, 205, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_489 = new FieldDisplay("489", Common.Forms.FieldType.Integer).Position(551, 205, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_490 = new FieldDisplay("490", Common.Forms.FieldType.Integer).Position(660, 205, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_491 = new FieldDisplay("491", Common.Forms.FieldType.Integer).Position(115, 250, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_492 = new FieldDisplay("492", Common.Forms.FieldType.Integer).Position(224, 250, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_493 = new FieldDisplay("493", Common.Forms.FieldType.Integer).Position(333, 250, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_494 = new FieldDisplay("494", Common.Forms.FieldType.Integer).Position(442, 250, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_495 = new FieldDisplay("495", Common.Forms.FieldType.Integer).Position(551, 250, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_496 = new FieldDisplay("496", Common.Forms.FieldType.Integer).Position(660, 250, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_497 = new FieldDisplay("497", Common.Forms.FieldType.Integer).Position(115, 313, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_498 = new FieldDisplay("498", Common.Forms.FieldType.Integer).Position(224, 313, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_499 = new FieldDisplay("499", Common.Forms.FieldType.Integer).Position(333, 313, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // In this row and the next, field 500 is widened to 110 and field 501 narrowed to 106,
      // starting at 553. The column break there shifts by two units.
      _field_p_500 = new FieldDisplay("500", Common.Forms.FieldType.Integer).Position(442, 313, 110, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_501 = new FieldDisplay("501", Common.Forms.FieldType.Integer).Position(553, 313, 106, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_502 = new FieldDisplay("502", Common.Forms.FieldType.Integer).Position(660, 313, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_503 = new FieldDisplay("503", Common.Forms.FieldType.Integer).Position(115, 358, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_504 = new FieldDisplay("504", Common.Forms.FieldType.Integer).Position(224, 358, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_505 = new FieldDisplay("505", Common.Forms.FieldType.Integer).Position(333, 358, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_506 = new FieldDisplay("506", Common.Forms.FieldType.Integer).Position(442, 358, 110, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_507 = new FieldDisplay("507", Common.Forms.FieldType.Integer).Position(553, 358, 106, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      _field_p_508 = new FieldDisplay("508", Common.Forms.FieldType.Integer).Position(660, 358, 108, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // Field 509 is a Currency box 215 wide, from 553 to 768, ending at the same right edge as
      // the grid above it.
      _field_p_509 = new FieldDisplay("509", Common.Forms.FieldType.Currency).Position(553, 392, 215, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // The organisation choice is a LIST, while its KRS number goes into the hidden 510_p field,
      // capped at 50 characters.
      _field_p_510 = new FieldDisplay("510", Common.Forms.FieldType.GenericText).Position(33, 484, 243, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true);
      _field_p_510_p = new FieldDisplay("510_p", Common.Forms.FieldType.GenericText).SetTagName("NumerKRS").SetMaxLength(50);
      // The help gives the transfer as 1.5% of the tax; this field holds the amount tagged
      // Kwota_OPP.
      _field_p_511 = new FieldDisplay("511", Common.Forms.FieldType.Currency).Position(525, 484, 244, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right).SetSubWizardField(true).SetTagName("Kwota_OPP").SetHelp("Kwota przekazana na rzecz Organizacji Pożytku Publicznego. Przekazanie 1,5% podatku nie wiąże się z żadnymi kosztami. To Urząd Skarbowy przekaże 1,5% podatku z tego, co już otrzymał od Melsarela.");
      // Field 512 is 490 wide, from x 33 to 523. The amount field 511, one row above, runs from
      // 525 to 769.
      _field_p_512 = new FieldDisplay("512", Common.Forms.FieldType.GenericText).Position(33, 518, 490, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true);
      // The purpose text for the organisation is stored hidden under CELOPP, up to 200 characters.
      _field_p_512_p = new FieldDisplay("512_p", Common.Forms.FieldType.GenericText).SetTagName("CELOPP").SetMaxLength(200);
      // Field 513 is a wizard checkbox at x 640, y 535, and has no tag.
      _field_p_513 = new FieldDisplay("513", Common.Forms.FieldType.Checkbox).Position(640, 535, 11, 11).SetSubWizardField(true);
      // The taxpayer phone box is tagged but has neither a wizard flag nor a length limit.
      _field_p_514 = new FieldDisplay("514", Common.Forms.FieldType.GenericText).Position(33, 586, 243, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetTagName("MelsarelTelefon");
      // The spouse phone has no position, so it is entered in the wizard only.
      _field_p_514_telefonM = new FieldDisplay("514_telefonM", Common.Forms.FieldType.GenericText).SetTagName("MalzonekTelefon");
      // Field 515 uses the Email type and is 491 wide, from 277 to 768, beside the phone box.
      _field_p_515 = new FieldDisplay("515", Common.Forms.FieldType.Email).Position(277, 586, 491, 31).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetTagName("MelsarelEmail");
      // The x suffix on 516x, 518x and 529x is part of the field key and must match the name used
      // wherever these fields are looked up.
      _field_p_516x = new FieldDisplay("516x", Common.Forms.FieldType.Integer).Position(33, 687, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      // The fields from 516x form a six-column grid at x 33, 156, 279, 402, 525 and 647, with
      // widths 121 or 122, in rows 687, 754 and 823. It is centre aligned, unlike the
      // right-aligned grids before it.
      _field_p_517 = new FieldDisplay("517", Common.Forms.FieldType.Integer).Position(156, 687, 121, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center);
      _field_p_518x = new FieldDisplay("518x", Common.Forms.FieldType.Integer).Position(279, 687, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_519 = new FieldDisplay("519", Common.Forms.FieldType.Integer).Position(402, 687, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center);
      _field_p_520 = new FieldDisplay("520", Common.Forms.FieldType.Integer).Position(525, 687, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center);
      _field_p_521 = new FieldDisplay("521", Common.Forms.FieldType.Integer).Position(647, 687, 121, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center);
      // Every box in the row from 522 to 527 is a wizard field. In the row above only 516x and
      // 518x are, and in the row below only 529x.
      _field_p_522 = new FieldDisplay("522", Common.Forms.FieldType.Integer).Position(33, 754, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_523 = new FieldDisplay("523", Common.Forms.FieldType.Integer).Position(156, 754, 121, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_524 = new FieldDisplay("524", Common.Forms.FieldType.Integer).Position(279, 754, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_525 = new FieldDisplay("525", Common.Forms.FieldType.Integer).Position(402, 754, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_526 = new FieldDisplay("526", Common.Forms.FieldType.Integer).Position(525, 754, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_527 = new FieldDisplay("527", Common.Forms.FieldType.Integer).Position(647, 754, 121, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_528 = new FieldDisplay("528", Common.Forms.FieldType.Integer).Position(33, 823, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center);
      _field_p_529x = new FieldDisplay("529x", Common.Forms.FieldType.Integer).Position(156, 823, 121, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_530 = new FieldDisplay("530", Common.Forms.FieldType.Integer).Position(279, 823, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center);
      _field_p_531 = new FieldDisplay("531", Common.Forms.FieldType.Integer).Position(402, 823, 122, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center);
      // Field 532 takes the place of the last two columns, from 525 to 769 (525 + 244), and is the
      // only Currency box in this grid.
      _field_p_532 = new FieldDisplay("532", Common.Forms.FieldType.Currency).Position(525, 823, 244, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Right);
      // The 533 pair sits at y 873 and the 534 triple at y 906. All five are untagged wizard
      // checkboxes, so no tag here ties them together.
      _field_p_533_1 = new FieldDisplay("533_1", Common.Forms.FieldType.Checkbox).Position(314, 873, 11, 11).SetSubWizardField(true);
      _field_p_533_2 = new FieldDisplay("533_2", Common.Forms.FieldType.Checkbox).Position(425, 873, 11, 11).SetSubWizardField(true);
      _field_p_534_1 = new FieldDisplay("534_1", Common.Forms.FieldType.Checkbox).Position(293, 906, 11, 11).SetSubWizardField(true);
      _field_p_534_2 = new FieldDisplay("534_2", Common.Forms.FieldType.Checkbox).Position(380, 906, 11, 11).SetSubWizardField(true);
      _field_p_534_3 = new FieldDisplay("534_3", Common.Forms.FieldType.Checkbox).Position(461, 906, 11, 11).SetSubWizardField(true);
      // Field 535 is 735 wide, from 33 to 768, and left aligned, and it has no length limit,
      // unlike the hidden 535_DaneMalzonka text.
      _field_p_535 = new FieldDisplay("535", Common.Forms.FieldType.GenericText).Position(33, 925, 735, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Left).SetSubWizardField(true);
      // The spouse data text behind field 535 is capped at 240 characters and has no drawn
      // position.
      _field_p_535_DaneMalzonka = new FieldDisplay("535_DaneMalzonka", Common.Forms.FieldType.GenericText).SetMaxLength(240);
      // The two account-owner boxes carry the tags PayerAccount and PartnerAccount, so each maps
      // to its own person.
      _field_p_536_1 = new FieldDisplay("536_1", Common.Forms.FieldType.Checkbox).Position(316, 143, 11, 11).SetSubWizardField(true).SetTagName("PayerAccount");
      _field_p_536_2 = new FieldDisplay("536_2", Common.Forms.FieldType.Checkbox).Position(421, 143, 11, 11).SetSubWizardField(true).SetTagName("PartnerAccount");
      // The bank country is filled from the country code at the start of the IBAN in field 539.1
      // and is left empty for PL.
      _field_p_537 = new FieldDisplay("537", Common.Forms.FieldType.GenericText).Position(29, 161, 494, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("BankCountry").SetHelp("To pole uzupełnia się automatycznie na podstawie kodu kraju wpisanego w numer IBAN. \r\nAby uzupełnić Kraj siedziby banku należy w polu 539.1 wpisać odpowiadający kod kraju przed numerem IBAN np. Wielka Brytania to 'GB + NUMER RACHUNKU'.\r\nTylko w przypadku kodu kraju 'PL' (czyli Polski) te pole powinno zostać puste!");
      // Fields 537A and, below, 538_Waluta are declared with type only, with no Position,
      // alignment, flag or limit.
      _field_p_537A = new FieldDisplay("537A", Common.Forms.FieldType.GenericText);
      // Field 538 is 244 wide, from 525 to 769, beside field 537, which runs from 29 to 523.
      _field_p_538 = new FieldDisplay("538", Common.Forms.FieldType.GenericText).Position(525, 161, 244, 33).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true);
      _field_p_538_Waluta = new FieldDisplay("538_Waluta", Common.Forms.FieldType.GenericText);
      // The ACCOUNTPL field holds the full account number under FullAccNumber, and the SWIFT code
      // goes beside it in 539_2.
      _field_p_539_1 = new FieldDisplay("539_1", Common.Forms.FieldType.Nrb).Position(109, 209, 395, 20).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("FullAccNumber");
      _field_p_539_2 = new FieldDisplay("539_2", Common.Forms.FieldType.GenericText).Position(560, 209, 145, 20).Alignment(VerticalAlignment.Top, HorizontalAlignment.Center).SetSubWizardField(true).SetTagName("SwiftCode");
      _field_p_539_SWIFT = new FieldDisplay("539_SWIFT", Common.Forms.FieldType.GenericText);
      // The two 540 boxes at y 280 have no tag, help or wizard flag, unlike the tagged 536 pair
      // above.
      _field_p_540_1 = new FieldDisplay("540_1", Common.Forms.FieldType.Checkbox).Position(315, 280, 11, 11);
      _field_p_540_2 = new FieldDisplay("540_2", Common.Forms.FieldType.Checkbox).Position(419, 280, 11, 11);

      // This must run last, once every field is assigned, so schema limits apply to the final
      // definitions and are not overwritten by a later setter.
      ApplyXsdConstraints();
   }
}
