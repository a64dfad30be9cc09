/*
 * Fills a PIT_37 form object from XML by moving the reader forward one node at a time and choosing
 * a field to set by each node's name. Text and identifiers are stored as read. Amounts are stored
 * twice, as the raw text in a _user field and as a NullableDecimal built from that text. Dates
 * become NullableDateTime values, enum fields go through their extension Parse methods, and
 * presence-only elements set booleans. Nested parts and attached forms such as PIT_O, PIT_D,
 * PIT_2K, ORD_ZU and UPO read their own content from the same reader, so they share its position
 * with this loop. The caller must place the reader on the PIT_37 start element first, and names
 * not listed here go to DeserializeAddOn.
 */
using System.Xml;
using Common.Forms;

namespace Model.Forms
{
  public partial class PIT_37 : PIT_37_dummy
  {
    /// <summary>
    /// Reads the children of a PIT_37 element field by field until the matching PIT_37 end tag or
    /// the end of the stream. The switch runs on every node the reader stops on, not only on start
    /// elements, so end tags and text nodes also reach it by name. If an element appears more than
    /// once, the later value overwrites the earlier one, except for PIT_O, which fills a new slot
    /// each time.
    /// </summary>
    public override void Deserialize(XmlReader reader)
    {
      // Next free slot in _PIT_O. Each PIT_O element fills slot o and then moves it on by one, so
      // the first goes to index 0, the second to index 1, and so on, in document order.
      int o = 0;
      // A self-closing PIT_37 has no children. The method returns here without calling
      // DeserializeFinalize, unlike the two other exits below.
      if (reader.IsEmptyElement)
        return;
      // Each pass moves to the next node, including text, whitespace and end tags. Read never
      // stops on attributes, so no attribute of PIT_37 or of its children is looked at here. After
      // a case calls ReadString, the reader is left on the markup that ended the text, normally
      // that field's end tag, and this Read steps past it, so those end tags do not come back to
      // the switch. Read returns false once the input is used up, which leads to the exit after
      // the loop.
      while (reader.Read())
        {
          // Comments are skipped so they never reach the switch. A comment node has an empty name
          // and would otherwise fall through to DeserializeAddOn.
          if (reader.NodeType == XmlNodeType.Comment)
            continue;
          // Matching is by name only. The end tag of a field has the same name as its start tag,
          // which is why the PIT_37 case below also catches the closing tag of the form itself.
          switch (reader.Name)
          {
            // Case labels are compared with the node's qualified name, ordinally and
            // case-sensitively. An element written with a namespace prefix or in other letter case
            // does not match and is passed to DeserializeAddOn instead. ReadString joins the
            // element's text and CDATA children and stops at the first child markup, so any text
            // after a nested element or an inner comment is not part of the value.
            case "P_1_NIP":
              // Identifiers are kept as raw text. No format check or trimming is done here.
              _p_1_NIP = reader.ReadString();
              break;
            // P_1_Pesel is read separately from P_1_NIP. Neither case clears the other, so a
            // document that carries both keeps both strings on the object.
            case "P_1_Pesel":
              _p_1_Pesel = reader.ReadString();
              break;
            case "P_1_s":
              // Each enum field is read through its extension's Parse, which is given an enum
              // value of that type together with the element text. What it returns for empty or
              // unknown text depends on that extension.
              _p_1_s = MelsarelCheckExtension.Parse(MelsarelCheck.NIP, reader.ReadString());
              break;
            // The P_2 block uses the same pattern as P_1: two raw identifier strings and one enum
            // parsed through its own extension. The P_1 and P_2 fields are not linked in this
            // method, so a document may fill one block, both or neither.
            case "P_2_NIP":
              _p_2_NIP = reader.ReadString();
              break;
            case "P_2_Pesel":
              _p_2_Pesel = reader.ReadString();
              break;
            // P_2_s goes through MalzonekCheckExtension with MalzonekCheck.None as its first
            // argument, while P_1_s passes MelsarelCheck.NIP to a different extension. Each enum
            // field keeps its own extension and first argument, because what Parse returns may
            // depend on that argument.
            case "P_2_s":
              _p_2_s = MalzonekCheckExtension.Parse(MalzonekCheck.None, reader.ReadString());
              break;
            // NullableDateTime takes the text first and the field type second, which is the
            // reverse of the argument order that NullableDecimal uses further down.
            case "P_5":
              // P_5 is the year, read with FieldType.Date_yyyy, while the other dates (P_12, P_24) use
              // FieldType.Date_dd_mm_yyyy. The field type decides how NullableDateTime treats the text, so keep
              // each field's type as the writer has it.
              _p_5 = new Common.Forms.NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
              break;
            // P_6 is kept as text and is not parsed, unlike the P_5 date before it and the P_7 to
            // P_9 enums after it.
            case "P_6":
              _p_6 = reader.ReadString();
              break;
            // P_7, P_8 and P_9 each go through the Parse of their own extension, with the first
            // arguments CelZlozenia.Zlozenie, RodzajKorekty.Normalna and SposobZlozenia.None. The
            // element text is not stored anywhere else. Only the result of Parse is kept, so the
            // original text cannot be recovered from this object later.
            case "P_7":
              _p_7 = CelZlozeniaExtension.Parse(CelZlozenia.Zlozenie, reader.ReadString());
              break;
            case "P_8":
              _p_8 = RodzajKorektyExtension.Parse(RodzajKorekty.Normalna, reader.ReadString());
              break;
            case "P_9":
              _p_9 = SposobZlozeniaExtension.Parse(SposobZlozenia.None, reader.ReadString());
              break;
            case "P_9_5":
              // Presence flag: the element's mere presence sets the field true and its content is
              // never read. A missing element leaves the field at whatever value it already had.
              _p_9_5 = true;
              break;
            // A presence flag reads no text. If its element has content, the text node and then
            // the element's own end tag come back to the switch. The end tag lands on this same
            // case and sets the flag again. That is harmless only because the assignment is the
            // same every time, so a case that toggled or counted would act twice for each
            // non-empty element.
            case "P_9_6":
              _p_9_6 = true;
              break;
            // From P_10 to P_23, every field except the P_12 date is a plain string stored exactly
            // as ReadString returns it. An element that is present with no text gives an empty
            // string, which replaces any earlier value instead of leaving it in place.
            case "P_10":
              _p_10 = reader.ReadString();
              break;
            case "P_11":
              _p_11 = reader.ReadString();
              break;
            // A new NullableDateTime is built every time this element appears, even for empty
            // text. Its presence therefore always replaces whatever date the field held before,
            // and it uses the same day-month-year field type as P_24.
            case "P_12":
              _p_12 = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
              break;
            case "P_13":
              _p_13 = reader.ReadString();
              break;
            case "P_14":
              _p_14 = reader.ReadString();
              break;
            case "P_15":
              _p_15 = reader.ReadString();
              break;
            case "P_16":
              _p_16 = reader.ReadString();
              break;
            case "P_17":
              _p_17 = reader.ReadString();
              break;
            case "P_18":
              _p_18 = reader.ReadString();
              break;
            case "P_19":
              _p_19 = reader.ReadString();
              break;
            case "P_20":
              _p_20 = reader.ReadString();
              break;
            case "P_21":
              _p_21 = reader.ReadString();
              break;
            // P_21_poczta is a separate string from P_21 and is set only by its own element, so
            // reading one never touches the other. P_33_poczta further down stands in the same
            // relation to P_33.
            case "P_21_poczta":
              _p_21_poczta = reader.ReadString();
              break;
            case "P_22":
              _p_22 = reader.ReadString();
              break;
            case "P_23":
              _p_23 = reader.ReadString();
              break;
            // P_24 is the second day-month-year date in this method. It is built the same way as
            // P_12 and does not depend on P_12 or on the P_5 year.
            case "P_24":
              _p_24 = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
              break;
            case "P_25":
              _p_25 = reader.ReadString();
              break;
            case "P_26":
              _p_26 = reader.ReadString();
              break;
            case "P_27":
              _p_27 = reader.ReadString();
              break;
            case "P_28":
              _p_28 = reader.ReadString();
              break;
            case "P_29":
              _p_29 = reader.ReadString();
              break;
            // P_25 to P_33 are plain strings as well. They are not trimmed, checked or combined
            // here, so any whitespace inside the element text stays in the stored value.
            case "P_30":
              _p_30 = reader.ReadString();
              break;
            case "P_31":
              _p_31 = reader.ReadString();
              break;
            case "P_32":
              _p_32 = reader.ReadString();
              break;
            case "P_33":
              _p_33 = reader.ReadString();
              break;
            case "P_33_poczta":
              _p_33_poczta = reader.ReadString();
              break;
            case "P_34":
              // Checkbox pairs (P_34 with P_34cb, up to P_41 with P_41cb) are separate flags. Each
              // is set only by its own element.
              _p_34 = true;
              break;
            case "P_34cb":
              _p_34cb = true;
              break;
            case "P_35":
              _p_35 = true;
              break;
            case "P_35cb":
              _p_35cb = true;
              break;
            case "P_36":
              _p_36 = true;
              break;
            case "P_36cb":
              _p_36cb = true;
              break;
            case "P_37":
              _p_37 = true;
              break;
            case "P_37cb":
              _p_37cb = true;
              break;
            // Every flag case in this run only assigns true, so this method never sets any of
            // these flags back to false. When an element is absent, the flag keeps whatever value
            // the object held before Deserialize ran.
            case "P_38":
              _p_38 = true;
              break;
            case "P_38cb":
              _p_38cb = true;
              break;
            case "P_39":
              _p_39 = true;
              break;
            case "P_39cb":
              _p_39cb = true;
              break;
            case "P_40":
              _p_40 = true;
              break;
            case "P_40cb":
              _p_40cb = true;
              break;
            case "P_41":
              _p_41 = true;
              break;
            case "P_41cb":
              _p_41cb = true;
              break;
            case "P_42_48_udzial_s3":
              // This nested part reads its own children. It is handed its element name so it can
              // tell where its section ends.
              _p_42_48_udzial_s3.Deserialize(reader, "P_42_48_udzial_s3");
              break;
            case "P_42_zPIT11":
              // The raw text is read first and kept in the _user field, and then parsed from that
              // copy. ReadString moves the reader on, so the text can only be taken once. Keeping
              // the raw string lets the entered text survive even when parsing does not give a
              // number.
              _p_42_zPIT11_user = reader.ReadString();
              // Most amounts use FieldType.Currency. Selected fields, for example P_56, P_61, P_66,
              // P_73 and P_80, use FieldType.Currency instead. The type chosen for each field
              // affects how NullableDecimal treats the text, so it must stay with that field.
              _p_42_zPIT11 = new NullableDecimal(FieldType.Currency, _p_42_zPIT11_user);
              break;
            // The _2 amount has its own raw and parsed pair and is read separately from
            // P_42_zPIT11. Neither value is added to or copied into the other here.
            case "P_42_zPIT11_2":
              _p_42_zPIT11_2_user = reader.ReadString();
              _p_42_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_42_zPIT11_2_user);
              break;
            // Like P_42_48_udzial_s3, this nested part is an existing field object and is not
            // created here. It must already be non-null before Deserialize runs, or the call
            // throws a NullReferenceException. A second P_43_49_udzial_s3 element is read into the
            // same object again rather than into a new one.
            case "P_43_49_udzial_s3":
              _p_43_49_udzial_s3.Deserialize(reader, "P_43_49_udzial_s3");
              break;
            // Every amount case keeps the two-step order used for P_42_zPIT11: the parse reads the
            // _user field that was just assigned. For example, with
            // <P_43_zPIT11>1234.56</P_43_zPIT11>, _p_43_zPIT11_user becomes "1234.56" and
            // _p_43_zPIT11 is built from FieldType.Currency and that same string. Swapping the two
            // lines would parse whatever the _user field held before.
            case "P_43_zPIT11":
              _p_43_zPIT11_user = reader.ReadString();
              _p_43_zPIT11 = new NullableDecimal(FieldType.Currency, _p_43_zPIT11_user);
              break;
            case "P_43_zPIT11_2":
              _p_43_zPIT11_2_user = reader.ReadString();
              _p_43_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_43_zPIT11_2_user);
              break;
            case "P_44_zPIT11":
              _p_44_zPIT11_user = reader.ReadString();
              _p_44_zPIT11 = new NullableDecimal(FieldType.Currency, _p_44_zPIT11_user);
              break;
            case "P_44_zPIT11_2":
              _p_44_zPIT11_2_user = reader.ReadString();
              _p_44_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_44_zPIT11_2_user);
              break;
            case "P_45_zPIT11":
              _p_45_zPIT11_user = reader.ReadString();
              _p_45_zPIT11 = new NullableDecimal(FieldType.Currency, _p_45_zPIT11_user);
              break;
            case "P_45_zPIT11_2":
              _p_45_zPIT11_2_user = reader.ReadString();
              _p_45_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_45_zPIT11_2_user);
              break;
            // P_46 and P_47 have only the plain zPIT11 amount, and no _2 element is handled for
            // them. An element such as P_46_zPIT11_2 would therefore fall through to
            // DeserializeAddOn.
            case "P_46_zPIT11":
              _p_46_zPIT11_user = reader.ReadString();
              _p_46_zPIT11 = new NullableDecimal(FieldType.Currency, _p_46_zPIT11_user);
              break;
            case "P_47_zPIT11":
              _p_47_zPIT11_user = reader.ReadString();
              _p_47_zPIT11 = new NullableDecimal(FieldType.Currency, _p_47_zPIT11_user);
              break;
            case "P_48_zPIT11":
              _p_48_zPIT11_user = reader.ReadString();
              _p_48_zPIT11 = new NullableDecimal(FieldType.Currency, _p_48_zPIT11_user);
              break;
            case "P_48_zPIT11_2":
              _p_48_zPIT11_2_user = reader.ReadString();
              _p_48_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_48_zPIT11_2_user);
              break;
            // The four zPIT40A11A variants of P_48 (_4, _26, _E and _P) are separate amounts, each
            // with its own raw and parsed pair. P_49 below has the same set. Nothing here checks
            // that the variants are used together or that their values agree.
            case "P_48_zPIT40A11A_4":
              _p_48_zPIT40A11A_4_user = reader.ReadString();
              _p_48_zPIT40A11A_4 = new NullableDecimal(FieldType.Currency, _p_48_zPIT40A11A_4_user);
              break;
            case "P_48_zPIT40A11A_26":
              _p_48_zPIT40A11A_26_user = reader.ReadString();
              _p_48_zPIT40A11A_26 = new NullableDecimal(FieldType.Currency, _p_48_zPIT40A11A_26_user);
              break;
            case "P_48_zPIT40A11A_E":
              _p_48_zPIT40A11A_E_user = reader.ReadString();
              _p_48_zPIT40A11A_E = new NullableDecimal(FieldType.Currency, _p_48_zPIT40A11A_E_user);
              break;
            case "P_48_zPIT40A11A_P":
              _p_48_zPIT40A11A_P_user = reader.ReadString();
              _p_48_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, _p_48_zPIT40A11A_P_user);
              break;
            case "P_49_zPIT11":
              _p_49_zPIT11_user = reader.ReadString();
              _p_49_zPIT11 = new NullableDecimal(FieldType.Currency, _p_49_zPIT11_user);
              break;
            case "P_49_zPIT11_2":
              _p_49_zPIT11_2_user = reader.ReadString();
              _p_49_zPIT11_2 = new NullableDecimal(FieldType.Currency, _p_49_zPIT11_2_user);
              break;
            case "P_49_zPIT40A11A_4":
              _p_49_zPIT40A11A_4_user = reader.ReadString();
              _p_49_zPIT40A11A_4 = new NullableDecimal(FieldType.Currency, _p_49_zPIT40A11A_4_user);
              break;
            case "P_49_zPIT40A11A_26":
              _p_49_zPIT40A11A_26_user = reader.ReadString();
              _p_49_zPIT40A11A_26 = new NullableDecimal(FieldType.Currency, _p_49_zPIT40A11A_26_user);
              break;
            case "P_49_zPIT40A11A_E":
              _p_49_zPIT40A11A_E_user = reader.ReadString();
              _p_49_zPIT40A11A_E = new NullableDecimal(FieldType.Currency, _p_49_zPIT40A11A_E_user);
              break;
            case "P_49_zPIT40A11A_P":
              _p_49_zPIT40A11A_P_user = reader.ReadString();
              _p_49_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, _p_49_zPIT40A11A_P_user);
              break;
            // P_50 and P_51 have no suffix and follow the same raw-then-parsed order. They are the
            // only plain amounts between the P_49 and P_52 groups.
            case "P_50":
              _p_50_user = reader.ReadString();
              _p_50 = new NullableDecimal(FieldType.Currency, _p_50_user);
              break;
            case "P_51":
              _p_51_user = reader.ReadString();
              _p_51 = new NullableDecimal(FieldType.Currency, _p_51_user);
              break;
            // The P_52 amounts with the suffixes _26, _E and _Ez are kept apart from the plain
            // P_52_zPIT11. Each element overwrites only its own pair of fields, and nothing here
            // combines them.
            case "P_52_zPIT11":
              _p_52_zPIT11_user = reader.ReadString();
              _p_52_zPIT11 = new NullableDecimal(FieldType.Currency, _p_52_zPIT11_user);
              break;
            case "P_52_zPIT11_26":
              _p_52_zPIT11_26_user = reader.ReadString();
              _p_52_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_52_zPIT11_26_user);
              break;
            case "P_52_zPIT11_E":
              _p_52_zPIT11_E_user = reader.ReadString();
              _p_52_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_52_zPIT11_E_user);
              break;
            case "P_52_zPIT11_Ez":
              _p_52_zPIT11_Ez_user = reader.ReadString();
              _p_52_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_52_zPIT11_Ez_user);
              break;
            case "P_53_2umowy":
              // P_53_2umowy, P_53_BiletyImienne, P_53_Dojazd and P_53_Rozlaka are presence flags.
              // Only P_53_Bilety in this group carries an amount.
              _p_53_2umowy = true;
              break;
            case "P_53_Bilety":
              _p_53_Bilety_user = reader.ReadString();
              _p_53_Bilety = new NullableDecimal(FieldType.Currency, _p_53_Bilety_user);
              break;
            case "P_53_BiletyImienne":
              _p_53_BiletyImienne = true;
              break;
            case "P_53_Dojazd":
              _p_53_Dojazd = true;
              break;
            case "P_53_Rozlaka":
              _p_53_Rozlaka = true;
              break;
            // The P_53 amounts with the zPIT11 suffixes are read whether or not any of the P_53
            // flags above appeared. Flags and amounts of the same number may come in any order.
            case "P_53_zPIT11":
              _p_53_zPIT11_user = reader.ReadString();
              _p_53_zPIT11 = new NullableDecimal(FieldType.Currency, _p_53_zPIT11_user);
              break;
            case "P_53_zPIT11_26":
              _p_53_zPIT11_26_user = reader.ReadString();
              _p_53_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_53_zPIT11_26_user);
              break;
            case "P_53_zPIT11_E":
              _p_53_zPIT11_E_user = reader.ReadString();
              _p_53_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_53_zPIT11_E_user);
              break;
            case "P_54":
              _p_54_user = reader.ReadString();
              _p_54 = new NullableDecimal(FieldType.Currency, _p_54_user);
              break;
            case "P_55":
              _p_55_user = reader.ReadString();
              _p_55 = new NullableDecimal(FieldType.Currency, _p_55_user);
              break;
            case "P_56_zPIT11":
              _p_56_zPIT11_user = reader.ReadString();
              // Currency-typed amount. See the note on P_42_zPIT11 about Amount versus Currency.
              _p_56_zPIT11 = new NullableDecimal(FieldType.Currency, _p_56_zPIT11_user);
              break;
            case "P_56_zPIT11_26":
              _p_56_zPIT11_26_user = reader.ReadString();
              _p_56_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_56_zPIT11_26_user);
              break;
            case "P_56_zPIT11_E":
              _p_56_zPIT11_E_user = reader.ReadString();
              _p_56_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_56_zPIT11_E_user);
              break;
            // P_57 has the same four zPIT11 variants as P_52, while P_56 above has no _Ez variant.
            // An element P_56_zPIT11_Ez would go to DeserializeAddOn.
            case "P_57_zPIT11":
              _p_57_zPIT11_user = reader.ReadString();
              _p_57_zPIT11 = new NullableDecimal(FieldType.Currency, _p_57_zPIT11_user);
              break;
            case "P_57_zPIT11_26":
              _p_57_zPIT11_26_user = reader.ReadString();
              _p_57_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_57_zPIT11_26_user);
              break;
            case "P_57_zPIT11_E":
              _p_57_zPIT11_E_user = reader.ReadString();
              _p_57_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_57_zPIT11_E_user);
              break;
            case "P_57_zPIT11_Ez":
              _p_57_zPIT11_Ez_user = reader.ReadString();
              _p_57_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_57_zPIT11_Ez_user);
              break;
            // P_58_Autorskie is a presence flag, while the other P_58 entries are amounts. The
            // flag and the amounts are not tied together here, so any mix of them can be set.
            case "P_58_Autorskie":
              _p_58_Autorskie = true;
              break;
            case "P_58_UbezpSpol":
              _p_58_UbezpSpol_user = reader.ReadString();
              _p_58_UbezpSpol = new NullableDecimal(FieldType.Currency, _p_58_UbezpSpol_user);
              break;
            case "P_58_Udokumentowane":
              _p_58_Udokumentowane_user = reader.ReadString();
              _p_58_Udokumentowane = new NullableDecimal(FieldType.Currency, _p_58_Udokumentowane_user);
              break;
            case "P_58_zPIT11":
              _p_58_zPIT11_user = reader.ReadString();
              _p_58_zPIT11 = new NullableDecimal(FieldType.Currency, _p_58_zPIT11_user);
              break;
            case "P_58_zPIT11_26":
              _p_58_zPIT11_26_user = reader.ReadString();
              _p_58_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_58_zPIT11_26_user);
              break;
            case "P_58_zPIT11_E":
              _p_58_zPIT11_E_user = reader.ReadString();
              _p_58_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_58_zPIT11_E_user);
              break;
            case "P_59":
              _p_59_user = reader.ReadString();
              _p_59 = new NullableDecimal(FieldType.Currency, _p_59_user);
              break;
            case "P_60":
              _p_60_user = reader.ReadString();
              _p_60 = new NullableDecimal(FieldType.Currency, _p_60_user);
              break;
            case "P_61_rozlicza_PIT11A":
              // The rozlicza flags are set only by presence. The matching zPIT11A and zPIT40A
              // amounts are read separately and do not depend on these flags here.
              _p_61_rozlicza_PIT11A = true;
              break;
            case "P_61_rozlicza_PIT40A":
              _p_61_rozlicza_PIT40A = true;
              break;
            case "P_61_zPIT11A":
              _p_61_zPIT11A_user = reader.ReadString();
              _p_61_zPIT11A = new NullableDecimal(FieldType.Currency, _p_61_zPIT11A_user);
              break;
            case "P_61_zPIT40A":
              _p_61_zPIT40A_user = reader.ReadString();
              _p_61_zPIT40A = new NullableDecimal(FieldType.Currency, _p_61_zPIT40A_user);
              break;
            case "P_62":
              _p_62_user = reader.ReadString();
              _p_62 = new NullableDecimal(FieldType.Currency, _p_62_user);
              break;
            // Each of the three P_63 amounts has a Limit flag of its own. The amount and its flag
            // can come in either order, since neither case looks at the other.
            case "P_63_Kontrakty":
              _p_63_Kontrakty_user = reader.ReadString();
              _p_63_Kontrakty = new NullableDecimal(FieldType.Currency, _p_63_Kontrakty_user);
              break;
            case "P_63_KontraktyLimit":
              // The Limit flags are presence-only and are read independently of the amount of the
              // same number.
              _p_63_KontraktyLimit = true;
              break;
            case "P_63_Spoleczne":
              _p_63_Spoleczne_user = reader.ReadString();
              _p_63_Spoleczne = new NullableDecimal(FieldType.Currency, _p_63_Spoleczne_user);
              break;
            case "P_63_SpoleczneLimit":
              _p_63_SpoleczneLimit = true;
              break;
            case "P_63_Zarzady":
              _p_63_Zarzady_user = reader.ReadString();
              _p_63_Zarzady = new NullableDecimal(FieldType.Currency, _p_63_Zarzady_user);
              break;
            case "P_63_ZarzadyLimit":
              _p_63_ZarzadyLimit = true;
              break;
            case "P_63_zPIT11":
              _p_63_zPIT11_user = reader.ReadString();
              _p_63_zPIT11 = new NullableDecimal(FieldType.Currency, _p_63_zPIT11_user);
              break;
            case "P_64":
              _p_64_user = reader.ReadString();
              _p_64 = new NullableDecimal(FieldType.Currency, _p_64_user);
              break;
            case "P_65":
              _p_65_user = reader.ReadString();
              _p_65 = new NullableDecimal(FieldType.Currency, _p_65_user);
              break;
            case "P_66_zPIT11":
              _p_66_zPIT11_user = reader.ReadString();
              _p_66_zPIT11 = new NullableDecimal(FieldType.Currency, _p_66_zPIT11_user);
              break;
            case "P_66_zPIT11_26":
              _p_66_zPIT11_26_user = reader.ReadString();
              _p_66_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_66_zPIT11_26_user);
              break;
            case "P_66_zPIT11_E":
              _p_66_zPIT11_E_user = reader.ReadString();
              _p_66_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_66_zPIT11_E_user);
              break;
            // _Osobiscie is one more P_66 amount with the usual raw and parsed pair. P_103 further
            // down uses the same suffix in its own fields.
            case "P_66_zPIT11_Osobiscie":
              _p_66_zPIT11_Osobiscie_user = reader.ReadString();
              _p_66_zPIT11_Osobiscie = new NullableDecimal(FieldType.Currency, _p_66_zPIT11_Osobiscie_user);
              break;
            case "P_67_zPIT11":
              _p_67_zPIT11_user = reader.ReadString();
              _p_67_zPIT11 = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_user);
              break;
            case "P_67_zPIT11_26":
              _p_67_zPIT11_26_user = reader.ReadString();
              _p_67_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_26_user);
              break;
            case "P_67_zPIT11_E":
              _p_67_zPIT11_E_user = reader.ReadString();
              _p_67_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_E_user);
              break;
            case "P_67_zPIT11_Ez":
              _p_67_zPIT11_Ez_user = reader.ReadString();
              _p_67_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_67_zPIT11_Ez_user);
              break;
            case "P_68_zPIT11":
              _p_68_zPIT11_user = reader.ReadString();
              _p_68_zPIT11 = new NullableDecimal(FieldType.Currency, _p_68_zPIT11_user);
              break;
            case "P_68_zPIT11_26":
              _p_68_zPIT11_26_user = reader.ReadString();
              _p_68_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_68_zPIT11_26_user);
              break;
            case "P_68_zPIT11_E":
              _p_68_zPIT11_E_user = reader.ReadString();
              _p_68_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_68_zPIT11_E_user);
              break;
            // P_69 to P_75 are single amounts without a suffix. A document can hold any subset of
            // them, and the ones that are absent keep the values they had before.
            case "P_69":
              _p_69_user = reader.ReadString();
              _p_69 = new NullableDecimal(FieldType.Currency, _p_69_user);
              break;
            case "P_70":
              _p_70_user = reader.ReadString();
              _p_70 = new NullableDecimal(FieldType.Currency, _p_70_user);
              break;
            case "P_71":
              _p_71_user = reader.ReadString();
              _p_71 = new NullableDecimal(FieldType.Currency, _p_71_user);
              break;
            case "P_72":
              _p_72_user = reader.ReadString();
              _p_72 = new NullableDecimal(FieldType.Currency, _p_72_user);
              break;
            case "P_73":
              _p_73_user = reader.ReadString();
              _p_73 = new NullableDecimal(FieldType.Currency, _p_73_user);
              break;
            case "P_74":
              _p_74_user = reader.ReadString();
              _p_74 = new NullableDecimal(FieldType.Currency, _p_74_user);
              break;
            case "P_75":
              _p_75_user = reader.ReadString();
              _p_75 = new NullableDecimal(FieldType.Currency, _p_75_user);
              break;
            // P_76 comes in three separate amounts, two zPIT11 variants and one zPIT40A11A. Each
            // is parsed on its own, and none is totalled here.
            case "P_76_zPIT11_czescF":
              _p_76_zPIT11_czescF_user = reader.ReadString();
              _p_76_zPIT11_czescF = new NullableDecimal(FieldType.Currency, _p_76_zPIT11_czescF_user);
              break;
            case "P_76_zPIT11_inne":
              _p_76_zPIT11_inne_user = reader.ReadString();
              _p_76_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_76_zPIT11_inne_user);
              break;
            case "P_76_zPIT40A11A":
              _p_76_zPIT40A11A_user = reader.ReadString();
              _p_76_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_76_zPIT40A11A_user);
              break;
            case "P_77":
              _p_77_user = reader.ReadString();
              _p_77 = new NullableDecimal(FieldType.Currency, _p_77_user);
              break;
            case "P_78":
              _p_78_user = reader.ReadString();
              _p_78 = new NullableDecimal(FieldType.Currency, _p_78_user);
              break;
            case "P_79":
              _p_79_user = reader.ReadString();
              _p_79 = new NullableDecimal(FieldType.Currency, _p_79_user);
              break;
            // P_80 has ten separate amounts, split by zPIT11 or zPIT40A11A and by the mac and
            // prakt groups with their _26 and _E forms. Each is a standalone pair, so adding or
            // removing one case affects no other.
            case "P_80_zPIT11_inne":
              _p_80_zPIT11_inne_user = reader.ReadString();
              _p_80_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_inne_user);
              break;
            case "P_80_zPIT11_mac":
              _p_80_zPIT11_mac_user = reader.ReadString();
              _p_80_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_mac_user);
              break;
            case "P_80_zPIT11_mac_26":
              _p_80_zPIT11_mac_26_user = reader.ReadString();
              _p_80_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_mac_26_user);
              break;
            case "P_80_zPIT11_mac_E":
              _p_80_zPIT11_mac_E_user = reader.ReadString();
              _p_80_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_mac_E_user);
              break;
            case "P_80_zPIT11_prakt":
              _p_80_zPIT11_prakt_user = reader.ReadString();
              _p_80_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_prakt_user);
              break;
            case "P_80_zPIT11_prakt_26":
              _p_80_zPIT11_prakt_26_user = reader.ReadString();
              _p_80_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_80_zPIT11_prakt_26_user);
              break;
            case "P_80_zPIT40A11A":
              _p_80_zPIT40A11A_user = reader.ReadString();
              _p_80_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_80_zPIT40A11A_user);
              break;
            case "P_80_zPIT40A11A_mac":
              _p_80_zPIT40A11A_mac_user = reader.ReadString();
              _p_80_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_80_zPIT40A11A_mac_user);
              break;
            case "P_80_zPIT40A11A_mac_26":
              _p_80_zPIT40A11A_mac_26_user = reader.ReadString();
              _p_80_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_80_zPIT40A11A_mac_26_user);
              break;
            case "P_80_zPIT40A11A_mac_E":
              _p_80_zPIT40A11A_mac_E_user = reader.ReadString();
              _p_80_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_80_zPIT40A11A_mac_E_user);
              break;
            // P_81 carries only the prakt pair, plain and _26. It has no mac or zPIT40A11A
            // variants, so such names would reach DeserializeAddOn.
            case "P_81_zPIT11_prakt":
              _p_81_zPIT11_prakt_user = reader.ReadString();
              _p_81_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_81_zPIT11_prakt_user);
              break;
            case "P_81_zPIT11_prakt_26":
              _p_81_zPIT11_prakt_26_user = reader.ReadString();
              _p_81_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_81_zPIT11_prakt_26_user);
              break;
            // The plain P_82 and the suffixed P_82 variants are separate elements with separate
            // fields. Matching is by exact name, so the plain case never picks up a suffixed
            // element.
            case "P_82":
              _p_82_user = reader.ReadString();
              _p_82 = new NullableDecimal(FieldType.Currency, _p_82_user);
              break;
            case "P_82_zPIT11_mac":
              _p_82_zPIT11_mac_user = reader.ReadString();
              _p_82_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_mac_user);
              break;
            case "P_82_zPIT11_mac_26":
              _p_82_zPIT11_mac_26_user = reader.ReadString();
              _p_82_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_mac_26_user);
              break;
            case "P_82_zPIT11_mac_E":
              _p_82_zPIT11_mac_E_user = reader.ReadString();
              _p_82_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_mac_E_user);
              break;
            case "P_82_zPIT11_mac_Ez":
              _p_82_zPIT11_mac_Ez_user = reader.ReadString();
              _p_82_zPIT11_mac_Ez = new NullableDecimal(FieldType.Currency, _p_82_zPIT11_mac_Ez_user);
              break;
            case "P_82_zPIT40A11A_mac":
              _p_82_zPIT40A11A_mac_user = reader.ReadString();
              _p_82_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_82_zPIT40A11A_mac_user);
              break;
            case "P_82_zPIT40A11A_mac_26":
              _p_82_zPIT40A11A_mac_26_user = reader.ReadString();
              _p_82_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_82_zPIT40A11A_mac_26_user);
              break;
            case "P_82_zPIT40A11A_mac_E":
              _p_82_zPIT40A11A_mac_E_user = reader.ReadString();
              _p_82_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_82_zPIT40A11A_mac_E_user);
              break;
            // P_84 follows P_82 with no case for P_83, so an element of that name would be passed
            // to DeserializeAddOn like any other name not listed here.
            case "P_84":
              _p_84_user = reader.ReadString();
              _p_84 = new NullableDecimal(FieldType.Currency, _p_84_user);
              break;
            case "P_85":
              _p_85_user = reader.ReadString();
              _p_85 = new NullableDecimal(FieldType.Currency, _p_85_user);
              break;
            case "P_86":
              _p_86_user = reader.ReadString();
              _p_86 = new NullableDecimal(FieldType.Currency, _p_86_user);
              break;
            case "P_87":
              _p_87_user = reader.ReadString();
              _p_87 = new NullableDecimal(FieldType.Currency, _p_87_user);
              break;
            case "P_88":
              _p_88_user = reader.ReadString();
              _p_88 = new NullableDecimal(FieldType.Currency, _p_88_user);
              break;
            // From P_89 on, the cases repeat the suffix layout used from P_52 on, 37 numbers
            // higher. For example, P_90 matches P_53, P_95 matches P_58, P_98 matches P_61 and
            // P_100 matches P_63. The two runs share no fields, and each field is set only by its
            // own case.
            case "P_89_zPIT11":
              _p_89_zPIT11_user = reader.ReadString();
              _p_89_zPIT11 = new NullableDecimal(FieldType.Currency, _p_89_zPIT11_user);
              break;
            case "P_89_zPIT11_26":
              _p_89_zPIT11_26_user = reader.ReadString();
              _p_89_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_89_zPIT11_26_user);
              break;
            case "P_89_zPIT11_E":
              _p_89_zPIT11_E_user = reader.ReadString();
              _p_89_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_89_zPIT11_E_user);
              break;
            case "P_89_zPIT11_Ez":
              _p_89_zPIT11_Ez_user = reader.ReadString();
              _p_89_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_89_zPIT11_Ez_user);
              break;
            // The P_90 flags work like the P_53 ones. Presence sets true, the element text is
            // ignored, and P_90_Bilety is the only amount in this group.
            case "P_90_2umowy":
              _p_90_2umowy = true;
              break;
            case "P_90_Bilety":
              _p_90_Bilety_user = reader.ReadString();
              _p_90_Bilety = new NullableDecimal(FieldType.Currency, _p_90_Bilety_user);
              break;
            case "P_90_BiletyImienne":
              _p_90_BiletyImienne = true;
              break;
            case "P_90_Dojazd":
              _p_90_Dojazd = true;
              break;
            case "P_90_Rozlaka":
              _p_90_Rozlaka = true;
              break;
            case "P_90_zPIT11":
              _p_90_zPIT11_user = reader.ReadString();
              _p_90_zPIT11 = new NullableDecimal(FieldType.Currency, _p_90_zPIT11_user);
              break;
            case "P_90_zPIT11_26":
              _p_90_zPIT11_26_user = reader.ReadString();
              _p_90_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_90_zPIT11_26_user);
              break;
            case "P_90_zPIT11_E":
              _p_90_zPIT11_E_user = reader.ReadString();
              _p_90_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_90_zPIT11_E_user);
              break;
            case "P_91":
              _p_91_user = reader.ReadString();
              _p_91 = new NullableDecimal(FieldType.Currency, _p_91_user);
              break;
            case "P_92":
              _p_92_user = reader.ReadString();
              _p_92 = new NullableDecimal(FieldType.Currency, _p_92_user);
              break;
            case "P_93_zPIT11":
              _p_93_zPIT11_user = reader.ReadString();
              _p_93_zPIT11 = new NullableDecimal(FieldType.Currency, _p_93_zPIT11_user);
              break;
            case "P_93_zPIT11_26":
              _p_93_zPIT11_26_user = reader.ReadString();
              _p_93_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_93_zPIT11_26_user);
              break;
            case "P_93_zPIT11_E":
              _p_93_zPIT11_E_user = reader.ReadString();
              _p_93_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_93_zPIT11_E_user);
              break;
            case "P_94_zPIT11":
              _p_94_zPIT11_user = reader.ReadString();
              _p_94_zPIT11 = new NullableDecimal(FieldType.Currency, _p_94_zPIT11_user);
              break;
            case "P_94_zPIT11_26":
              _p_94_zPIT11_26_user = reader.ReadString();
              _p_94_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_94_zPIT11_26_user);
              break;
            case "P_94_zPIT11_E":
              _p_94_zPIT11_E_user = reader.ReadString();
              _p_94_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_94_zPIT11_E_user);
              break;
            case "P_94_zPIT11_Ez":
              _p_94_zPIT11_Ez_user = reader.ReadString();
              _p_94_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_94_zPIT11_Ez_user);
              break;
            // P_95_Autorskie is a presence flag like P_58_Autorskie. The P_95 amounts next to it
            // are read whether or not the flag appears.
            case "P_95_Autorskie":
              _p_95_Autorskie = true;
              break;
            case "P_95_UbezpSpol":
              _p_95_UbezpSpol_user = reader.ReadString();
              _p_95_UbezpSpol = new NullableDecimal(FieldType.Currency, _p_95_UbezpSpol_user);
              break;
            case "P_95_Udokumentowane":
              _p_95_Udokumentowane_user = reader.ReadString();
              _p_95_Udokumentowane = new NullableDecimal(FieldType.Currency, _p_95_Udokumentowane_user);
              break;
            case "P_95_zPIT11":
              _p_95_zPIT11_user = reader.ReadString();
              _p_95_zPIT11 = new NullableDecimal(FieldType.Currency, _p_95_zPIT11_user);
              break;
            case "P_95_zPIT11_26":
              _p_95_zPIT11_26_user = reader.ReadString();
              _p_95_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_95_zPIT11_26_user);
              break;
            case "P_95_zPIT11_E":
              _p_95_zPIT11_E_user = reader.ReadString();
              _p_95_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_95_zPIT11_E_user);
              break;
            case "P_96":
              _p_96_user = reader.ReadString();
              _p_96 = new NullableDecimal(FieldType.Currency, _p_96_user);
              break;
            case "P_97":
              _p_97_user = reader.ReadString();
              _p_97 = new NullableDecimal(FieldType.Currency, _p_97_user);
              break;
            // The P_98 rozlicza flags and the P_98 amounts are set separately, in the same way as
            // their P_61 counterparts.
            case "P_98_rozlicza_PIT11A":
              _p_98_rozlicza_PIT11A = true;
              break;
            case "P_98_rozlicza_PIT40A":
              _p_98_rozlicza_PIT40A = true;
              break;
            case "P_98_zPIT11A":
              _p_98_zPIT11A_user = reader.ReadString();
              _p_98_zPIT11A = new NullableDecimal(FieldType.Currency, _p_98_zPIT11A_user);
              break;
            case "P_98_zPIT40A":
              _p_98_zPIT40A_user = reader.ReadString();
              _p_98_zPIT40A = new NullableDecimal(FieldType.Currency, _p_98_zPIT40A_user);
              break;
            case "P_99":
              _p_99_user = reader.ReadString();
              _p_99 = new NullableDecimal(FieldType.Currency, _p_99_user);
              break;
            // The three P_100 amounts and their Limit flags match the P_63 group. Each amount and
            // each flag can appear without the other.
            case "P_100_Kontrakty":
              _p_100_Kontrakty_user = reader.ReadString();
              _p_100_Kontrakty = new NullableDecimal(FieldType.Currency, _p_100_Kontrakty_user);
              break;
            case "P_100_KontraktyLimit":
              _p_100_KontraktyLimit = true;
              break;
            case "P_100_Spoleczne":
              _p_100_Spoleczne_user = reader.ReadString();
              _p_100_Spoleczne = new NullableDecimal(FieldType.Currency, _p_100_Spoleczne_user);
              break;
            case "P_100_SpoleczneLimit":
              _p_100_SpoleczneLimit = true;
              break;
            case "P_100_Zarzady":
              _p_100_Zarzady_user = reader.ReadString();
              _p_100_Zarzady = new NullableDecimal(FieldType.Currency, _p_100_Zarzady_user);
              break;
            case "P_100_ZarzadyLimit":
              _p_100_ZarzadyLimit = true;
              break;
            case "P_100_zPIT11":
              _p_100_zPIT11_user = reader.ReadString();
              _p_100_zPIT11 = new NullableDecimal(FieldType.Currency, _p_100_zPIT11_user);
              break;
            case "P_101":
              _p_101_user = reader.ReadString();
              _p_101 = new NullableDecimal(FieldType.Currency, _p_101_user);
              break;
            case "P_102":
              _p_102_user = reader.ReadString();
              _p_102 = new NullableDecimal(FieldType.Currency, _p_102_user);
              break;
            case "P_103_zPIT11":
              _p_103_zPIT11_user = reader.ReadString();
              _p_103_zPIT11 = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_user);
              break;
            case "P_103_zPIT11_26":
              _p_103_zPIT11_26_user = reader.ReadString();
              _p_103_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_26_user);
              break;
            case "P_103_zPIT11_E":
              _p_103_zPIT11_E_user = reader.ReadString();
              _p_103_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_E_user);
              break;
            case "P_103_zPIT11_Osobiscie":
              _p_103_zPIT11_Osobiscie_user = reader.ReadString();
              _p_103_zPIT11_Osobiscie = new NullableDecimal(FieldType.Currency, _p_103_zPIT11_Osobiscie_user);
              break;
            case "P_104_zPIT11":
              _p_104_zPIT11_user = reader.ReadString();
              _p_104_zPIT11 = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_user);
              break;
            case "P_104_zPIT11_26":
              _p_104_zPIT11_26_user = reader.ReadString();
              _p_104_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_26_user);
              break;
            case "P_104_zPIT11_E":
              _p_104_zPIT11_E_user = reader.ReadString();
              _p_104_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_E_user);
              break;
            case "P_104_zPIT11_Ez":
              _p_104_zPIT11_Ez_user = reader.ReadString();
              _p_104_zPIT11_Ez = new NullableDecimal(FieldType.Currency, _p_104_zPIT11_Ez_user);
              break;
            case "P_105_zPIT11":
              _p_105_zPIT11_user = reader.ReadString();
              _p_105_zPIT11 = new NullableDecimal(FieldType.Currency, _p_105_zPIT11_user);
              break;
            case "P_105_zPIT11_26":
              _p_105_zPIT11_26_user = reader.ReadString();
              _p_105_zPIT11_26 = new NullableDecimal(FieldType.Currency, _p_105_zPIT11_26_user);
              break;
            case "P_105_zPIT11_E":
              _p_105_zPIT11_E_user = reader.ReadString();
              _p_105_zPIT11_E = new NullableDecimal(FieldType.Currency, _p_105_zPIT11_E_user);
              break;
            // P_106 to P_112 are plain amounts with no suffix. Each is parsed from its own _user
            // text.
            case "P_106":
              _p_106_user = reader.ReadString();
              _p_106 = new NullableDecimal(FieldType.Currency, _p_106_user);
              break;
            case "P_107":
              _p_107_user = reader.ReadString();
              _p_107 = new NullableDecimal(FieldType.Currency, _p_107_user);
              break;
            case "P_108":
              _p_108_user = reader.ReadString();
              _p_108 = new NullableDecimal(FieldType.Currency, _p_108_user);
              break;
            case "P_109":
              _p_109_user = reader.ReadString();
              _p_109 = new NullableDecimal(FieldType.Currency, _p_109_user);
              break;
            case "P_110":
              _p_110_user = reader.ReadString();
              _p_110 = new NullableDecimal(FieldType.Currency, _p_110_user);
              break;
            case "P_111":
              _p_111_user = reader.ReadString();
              _p_111 = new NullableDecimal(FieldType.Currency, _p_111_user);
              break;
            case "P_112":
              _p_112_user = reader.ReadString();
              _p_112 = new NullableDecimal(FieldType.Currency, _p_112_user);
              break;
            // P_113 repeats the three P_76 variants in its own fields.
            case "P_113_zPIT11_czescF":
              _p_113_zPIT11_czescF_user = reader.ReadString();
              _p_113_zPIT11_czescF = new NullableDecimal(FieldType.Currency, _p_113_zPIT11_czescF_user);
              break;
            case "P_113_zPIT11_inne":
              _p_113_zPIT11_inne_user = reader.ReadString();
              _p_113_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_113_zPIT11_inne_user);
              break;
            case "P_113_zPIT40A11A":
              _p_113_zPIT40A11A_user = reader.ReadString();
              _p_113_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_113_zPIT40A11A_user);
              break;
            case "P_114":
              _p_114_user = reader.ReadString();
              _p_114 = new NullableDecimal(FieldType.Currency, _p_114_user);
              break;
            case "P_115":
              _p_115_user = reader.ReadString();
              _p_115 = new NullableDecimal(FieldType.Currency, _p_115_user);
              break;
            case "P_116":
              _p_116_user = reader.ReadString();
              _p_116 = new NullableDecimal(FieldType.Currency, _p_116_user);
              break;
            // P_117 repeats the ten P_80 variants in its own fields. P_118 then repeats the two
            // P_81 prakt pairs.
            case "P_117_zPIT11_inne":
              _p_117_zPIT11_inne_user = reader.ReadString();
              _p_117_zPIT11_inne = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_inne_user);
              break;
            case "P_117_zPIT11_mac":
              _p_117_zPIT11_mac_user = reader.ReadString();
              _p_117_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_mac_user);
              break;
            case "P_117_zPIT11_mac_26":
              _p_117_zPIT11_mac_26_user = reader.ReadString();
              _p_117_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_mac_26_user);
              break;
            case "P_117_zPIT11_mac_E":
              _p_117_zPIT11_mac_E_user = reader.ReadString();
              _p_117_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_mac_E_user);
              break;
            case "P_117_zPIT11_prakt":
              _p_117_zPIT11_prakt_user = reader.ReadString();
              _p_117_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_prakt_user);
              break;
            case "P_117_zPIT11_prakt_26":
              _p_117_zPIT11_prakt_26_user = reader.ReadString();
              _p_117_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_117_zPIT11_prakt_26_user);
              break;
            case "P_117_zPIT40A11A":
              _p_117_zPIT40A11A_user = reader.ReadString();
              _p_117_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_117_zPIT40A11A_user);
              break;
            case "P_117_zPIT40A11A_mac":
              _p_117_zPIT40A11A_mac_user = reader.ReadString();
              _p_117_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_117_zPIT40A11A_mac_user);
              break;
            case "P_117_zPIT40A11A_mac_26":
              _p_117_zPIT40A11A_mac_26_user = reader.ReadString();
              _p_117_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_117_zPIT40A11A_mac_26_user);
              break;
            case "P_117_zPIT40A11A_mac_E":
              _p_117_zPIT40A11A_mac_E_user = reader.ReadString();
              _p_117_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_117_zPIT40A11A_mac_E_user);
              break;
            case "P_118_zPIT11_prakt":
              _p_118_zPIT11_prakt_user = reader.ReadString();
              _p_118_zPIT11_prakt = new NullableDecimal(FieldType.Currency, _p_118_zPIT11_prakt_user);
              break;
            case "P_118_zPIT11_prakt_26":
              _p_118_zPIT11_prakt_26_user = reader.ReadString();
              _p_118_zPIT11_prakt_26 = new NullableDecimal(FieldType.Currency, _p_118_zPIT11_prakt_26_user);
              break;
            // The plain P_119 is a separate element from the P_119 mac variants below it, which
            // repeat the P_82 set.
            case "P_119":
              _p_119_user = reader.ReadString();
              _p_119 = new NullableDecimal(FieldType.Currency, _p_119_user);
              break;
            case "P_119_zPIT11_mac":
              _p_119_zPIT11_mac_user = reader.ReadString();
              _p_119_zPIT11_mac = new NullableDecimal(FieldType.Currency, _p_119_zPIT11_mac_user);
              break;
            case "P_119_zPIT11_mac_26":
              _p_119_zPIT11_mac_26_user = reader.ReadString();
              _p_119_zPIT11_mac_26 = new NullableDecimal(FieldType.Currency, _p_119_zPIT11_mac_26_user);
              break;
            case "P_119_zPIT11_mac_E":
              _p_119_zPIT11_mac_E_user = reader.ReadString();
              _p_119_zPIT11_mac_E = new NullableDecimal(FieldType.Currency, _p_119_zPIT11_mac_E_user);
              break;
            case "P_119_zPIT11_mac_Ez":
              _p_119_zPIT11_mac_Ez_user = reader.ReadString();
              _p_119_zPIT11_mac_Ez = new NullableDecimal(FieldType.Currency, _p_119_zPIT11_mac_Ez_user);
              break;
            case "P_119_zPIT40A11A_mac":
              _p_119_zPIT40A11A_mac_user = reader.ReadString();
              _p_119_zPIT40A11A_mac = new NullableDecimal(FieldType.Currency, _p_119_zPIT40A11A_mac_user);
              break;
            case "P_119_zPIT40A11A_mac_26":
              _p_119_zPIT40A11A_mac_26_user = reader.ReadString();
              _p_119_zPIT40A11A_mac_26 = new NullableDecimal(FieldType.Currency, _p_119_zPIT40A11A_mac_26_user);
              break;
            case "P_119_zPIT40A11A_mac_E":
              _p_119_zPIT40A11A_mac_E_user = reader.ReadString();
              _p_119_zPIT40A11A_mac_E = new NullableDecimal(FieldType.Currency, _p_119_zPIT40A11A_mac_E_user);
              break;
            // P_121 follows P_119 with no case for P_120, so an element of that name is passed to
            // DeserializeAddOn.
            case "P_121":
              _p_121_user = reader.ReadString();
              _p_121 = new NullableDecimal(FieldType.Currency, _p_121_user);
              break;
            case "P_122":
              _p_122_user = reader.ReadString();
              _p_122 = new NullableDecimal(FieldType.Currency, _p_122_user);
              break;
            case "P_123":
              _p_123_user = reader.ReadString();
              _p_123 = new NullableDecimal(FieldType.Currency, _p_123_user);
              break;
            case "P_124":
              _p_124_user = reader.ReadString();
              _p_124 = new NullableDecimal(FieldType.Currency, _p_124_user);
              break;
            case "P_125":
              _p_125_user = reader.ReadString();
              _p_125 = new NullableDecimal(FieldType.Currency, _p_125_user);
              break;
            // P_126 and P_127 each carry three amounts. The _26E and _nieodliczane suffixes appear
            // only in these two numbers in this method.
            case "P_126_zPIT11":
              _p_126_zPIT11_user = reader.ReadString();
              _p_126_zPIT11 = new NullableDecimal(FieldType.Currency, _p_126_zPIT11_user);
              break;
            case "P_126_zPIT11_26E":
              _p_126_zPIT11_26E_user = reader.ReadString();
              _p_126_zPIT11_26E = new NullableDecimal(FieldType.Currency, _p_126_zPIT11_26E_user);
              break;
            case "P_126_zPIT11_nieodliczane":
              _p_126_zPIT11_nieodliczane_user = reader.ReadString();
              _p_126_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, _p_126_zPIT11_nieodliczane_user);
              break;
            case "P_127_zPIT11":
              _p_127_zPIT11_user = reader.ReadString();
              _p_127_zPIT11 = new NullableDecimal(FieldType.Currency, _p_127_zPIT11_user);
              break;
            case "P_127_zPIT11_26E":
              _p_127_zPIT11_26E_user = reader.ReadString();
              _p_127_zPIT11_26E = new NullableDecimal(FieldType.Currency, _p_127_zPIT11_26E_user);
              break;
            case "P_127_zPIT11_nieodliczane":
              _p_127_zPIT11_nieodliczane_user = reader.ReadString();
              _p_127_zPIT11_nieodliczane = new NullableDecimal(FieldType.Currency, _p_127_zPIT11_nieodliczane_user);
              break;
            // P_128 to P_134 are plain amounts with no suffix.
            case "P_128":
              _p_128_user = reader.ReadString();
              _p_128 = new NullableDecimal(FieldType.Currency, _p_128_user);
              break;
            case "P_129":
              _p_129_user = reader.ReadString();
              _p_129 = new NullableDecimal(FieldType.Currency, _p_129_user);
              break;
            case "P_130":
              _p_130_user = reader.ReadString();
              _p_130 = new NullableDecimal(FieldType.Currency, _p_130_user);
              break;
            case "P_131":
              _p_131_user = reader.ReadString();
              _p_131 = new NullableDecimal(FieldType.Currency, _p_131_user);
              break;
            case "P_132":
              _p_132_user = reader.ReadString();
              _p_132 = new NullableDecimal(FieldType.Currency, _p_132_user);
              break;
            case "P_133":
              _p_133_user = reader.ReadString();
              _p_133 = new NullableDecimal(FieldType.Currency, _p_133_user);
              break;
            case "P_134":
              _p_134_user = reader.ReadString();
              _p_134 = new NullableDecimal(FieldType.Currency, _p_134_user);
              break;
            case "P_135_zPIT40A11A_M":
              // P_135 values are kept as plain strings. They get no _user copy and no
              // NullableDecimal, unlike the P_136 fields with the same suffixes.
              _p_135_zPIT40A11A_M = reader.ReadString();
              break;
            case "P_135_zPIT40A11A_P":
              _p_135_zPIT40A11A_P = reader.ReadString();
              break;
            // P_136_inne has no counterpart among the P_135 cases, which hold only the two
            // zPIT40A11A strings.
            case "P_136_inne":
              _p_136_inne_user = reader.ReadString();
              _p_136_inne = new NullableDecimal(FieldType.Currency, _p_136_inne_user);
              break;
            case "P_136_zPIT40A11A_M":
              _p_136_zPIT40A11A_M_user = reader.ReadString();
              _p_136_zPIT40A11A_M = new NullableDecimal(FieldType.Currency, _p_136_zPIT40A11A_M_user);
              break;
            case "P_136_zPIT40A11A_P":
              _p_136_zPIT40A11A_P_user = reader.ReadString();
              _p_136_zPIT40A11A_P = new NullableDecimal(FieldType.Currency, _p_136_zPIT40A11A_P_user);
              break;
            case "P_137":
              _p_137_user = reader.ReadString();
              _p_137 = new NullableDecimal(FieldType.Currency, _p_137_user);
              break;
            case "P_138":
              _p_138_user = reader.ReadString();
              _p_138 = new NullableDecimal(FieldType.Currency, _p_138_user);
              break;
            case "P_139":
              _p_139_user = reader.ReadString();
              _p_139 = new NullableDecimal(FieldType.Currency, _p_139_user);
              break;
            case "P_140":
              _p_140_user = reader.ReadString();
              _p_140 = new NullableDecimal(FieldType.Currency, _p_140_user);
              break;
            case "P_141":
              _p_141_user = reader.ReadString();
              _p_141 = new NullableDecimal(FieldType.Currency, _p_141_user);
              break;
            case "P_142":
              _p_142_user = reader.ReadString();
              _p_142 = new NullableDecimal(FieldType.Currency, _p_142_user);
              break;
            case "P_143":
              _p_143_user = reader.ReadString();
              _p_143 = new NullableDecimal(FieldType.Currency, _p_143_user);
              break;
            case "P_144":
              _p_144_user = reader.ReadString();
              _p_144 = new NullableDecimal(FieldType.Currency, _p_144_user);
              break;
            // P_144 and P_145 each have a plain amount along with SpolZdrowInne, zPIT11 and
            // zPIT40A11A variants. P_145 also has SkladkiM, which P_144 lacks.
            case "P_144_SpolZdrowInne":
              _p_144_SpolZdrowInne_user = reader.ReadString();
              _p_144_SpolZdrowInne = new NullableDecimal(FieldType.Currency, _p_144_SpolZdrowInne_user);
              break;
            case "P_144_zPIT11":
              _p_144_zPIT11_user = reader.ReadString();
              _p_144_zPIT11 = new NullableDecimal(FieldType.Currency, _p_144_zPIT11_user);
              break;
            case "P_144_zPIT40A11A":
              _p_144_zPIT40A11A_user = reader.ReadString();
              _p_144_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_144_zPIT40A11A_user);
              break;
            case "P_145":
              _p_145_user = reader.ReadString();
              _p_145 = new NullableDecimal(FieldType.Currency, _p_145_user);
              break;
            case "P_145_SkladkiM":
              _p_145_SkladkiM_user = reader.ReadString();
              _p_145_SkladkiM = new NullableDecimal(FieldType.Currency, _p_145_SkladkiM_user);
              break;
            case "P_145_SpolZdrowInne":
              _p_145_SpolZdrowInne_user = reader.ReadString();
              _p_145_SpolZdrowInne = new NullableDecimal(FieldType.Currency, _p_145_SpolZdrowInne_user);
              break;
            case "P_145_zPIT11":
              _p_145_zPIT11_user = reader.ReadString();
              _p_145_zPIT11 = new NullableDecimal(FieldType.Currency, _p_145_zPIT11_user);
              break;
            case "P_145_zPIT40A11A":
              _p_145_zPIT40A11A_user = reader.ReadString();
              _p_145_zPIT40A11A = new NullableDecimal(FieldType.Currency, _p_145_zPIT40A11A_user);
              break;
            case "P_146":
              _p_146_user = reader.ReadString();
              _p_146 = new NullableDecimal(FieldType.Currency, _p_146_user);
              break;
            case "P_147":
              _p_147_user = reader.ReadString();
              _p_147 = new NullableDecimal(FieldType.Currency, _p_147_user);
              break;
            case "P_148":
              _p_148_user = reader.ReadString();
              _p_148 = new NullableDecimal(FieldType.Currency, _p_148_user);
              break;
            case "P_149":
              _p_149_user = reader.ReadString();
              _p_149 = new NullableDecimal(FieldType.Currency, _p_149_user);
              break;
            case "P_150":
              _p_150_user = reader.ReadString();
              _p_150 = new NullableDecimal(FieldType.Currency, _p_150_user);
              break;
            // P_151_p and P_153_p are plain strings. There is no case for P_152, so that name goes
            // to DeserializeAddOn.
            case "P_151_p":
              _p_151_p = reader.ReadString();
              break;
            case "P_153_p":
              _p_153_p = reader.ReadString();
              break;
            case "P_154_sw":
              // This flag is inverted: the presence of P_154_sw sets it false. A missing element
              // leaves the value it already had.
              _p_154_sw = false;
              break;
            // P_156 is a single amount. There are no cases for P_155, P_157 or P_158.
            case "P_156":
              _p_156_user = reader.ReadString();
              _p_156 = new NullableDecimal(FieldType.Currency, _p_156_user);
              break;
            // The two P_159 flags are independent of each other and of P_159_PitDw. A document may
            // set both flags, and neither one changes how the enum is parsed.
            case "P_159_MalzonekInne":
              _p_159_MalzonekInne = true;
              break;
            case "P_159_PitDw":
              // Parsed through EdytorPITDExtension in the same way as the other enum fields.
              _p_159_PitDw = EdytorPITDExtension.Parse(EdytorPITD.None, reader.ReadString());
              break;
            case "P_159_MelsarelInne":
              _p_159_MelsarelInne = true;
              break;
            // P_161_DaneMalzonka is kept as text. The three P_161 Kwota entries are parsed amounts
            // that keep their raw text as well.
            case "P_161_DaneMalzonka":
              _p_161_DaneMalzonka = reader.ReadString();
              break;
            case "P_161_KwotaB1malzonka":
              _p_161_KwotaB1malzonka_user = reader.ReadString();
              _p_161_KwotaB1malzonka = new NullableDecimal(FieldType.Currency, _p_161_KwotaB1malzonka_user);
              break;
            case "P_161_KwotaB3malzonka":
              _p_161_KwotaB3malzonka_user = reader.ReadString();
              _p_161_KwotaB3malzonka = new NullableDecimal(FieldType.Currency, _p_161_KwotaB3malzonka_user);
              break;
            case "P_161_KwotaC2malzonka":
              _p_161_KwotaC2malzonka_user = reader.ReadString();
              _p_161_KwotaC2malzonka = new NullableDecimal(FieldType.Currency, _p_161_KwotaC2malzonka_user);
              break;
            // The two P_162 flags are set separately, and a document may set both.
            case "P_162_malzonek":
              _p_162_malzonek = true;
              break;
            case "P_162_melsarel":
              _p_162_melsarel = true;
              break;
            // P_164_Waluta is stored as raw text and is not matched against any list of values
            // here.
            case "P_164_Waluta":
              _p_164_Waluta = reader.ReadString();
              break;
            case "P_164_WalutaPLN":
              // Inverted like P_154_sw: the presence of P_164_WalutaPLN sets it false.
              // P_164_Waluta, read just above, keeps its own text separately.
              _p_164_WalutaPLN = false;
              break;
            // P_165_IBAN and P_165_SWIFT are kept exactly as read. Their format is not checked
            // here, and they are not tied to P_164.
            case "P_165_IBAN":
              _p_165_IBAN = reader.ReadString();
              break;
            case "P_165_SWIFT":
              _p_165_SWIFT = reader.ReadString();
              break;
            // P_166_1 and P_166_2 are separate flags. Nothing here stops both from being true at
            // once.
            case "P_166_1":
              _p_166_1 = true;
              break;
            case "P_166_2":
              _p_166_2 = true;
              break;
            // P_167 and P_168 each have a separate M variant stored in its own string. Reading one
            // of them never changes the other.
            case "P_167":
              _p_167 = reader.ReadString();
              break;
            case "P_167_telefonM":
              _p_167_telefonM = reader.ReadString();
              break;
            case "P_168":
              _p_168 = reader.ReadString();
              break;
            case "P_168_emailM":
              _p_168_emailM = reader.ReadString();
              break;
            case "PIT_O":
              // Each PIT_O occurrence gets a fresh instance bound to _form and to this form, and
              // is stored in the next slot. The index moves on only after that instance has read
              // its own content, so a second PIT_O lands in the following slot.
              _PIT_O[o] = new PIT_O(_form, this);
              // With three PIT_O elements, o takes the values 0, 1 and 2 and ends at 3. Because of
              // the post-increment, the instance just stored in slot o is the one whose
              // Deserialize runs.
              _PIT_O[o++].Deserialize(reader);
              break;
            case "PIT_D":
              // Only one PIT_D is kept. A repeated element replaces the earlier instance. The same
              // holds for PIT_2K and ORD_ZU below.
              _PIT_D = new PIT_D(_form, this);
              _PIT_D.Deserialize(reader);
              break;
            case "PIT_2K":
              _PIT_2K = new PIT_2K(_form, this);
              _PIT_2K.Deserialize(reader);
              break;
            case "ORD_ZU":
              _ORD_ZU = new ORD_ZU(_form, this);
              _ORD_ZU.Deserialize(reader);
              break;
            // A new UPO instance is created on every occurrence, so no state from an earlier one
            // carries over. It receives the reader while it is still on its own start tag, like
            // the other attached forms.
            case "UPO":
              _UPO = new UPO(_form, this);
              _UPO.Deserialize(reader);
              break;
            case "UPOerror":
              // UPOerror is stored in the same _UPO field as UPO, so whichever of the two comes
              // last in the file is the one kept.
              _UPO = new UPOerror(_form, this);
              _UPO.Deserialize(reader);
              break;
            // Any exception from Read, from a Parse method, from a value constructor or from a
            // nested Deserialize leaves this method at once. There is no try or finally, so
            // DeserializeFinalize does not run in that case, and the fields read so far keep their
            // new values.
            case "PIT_37":
              // This is reached on the PIT_37 end tag, and it is the normal way out. Finalization
              // runs once here and the method returns, so the call after the loop is not reached
              // on this path.
              DeserializeFinalize();
              return;
            default:
              // Every other name goes to the shared handler, including end tags and whitespace or
              // text nodes of names not listed above. Any node the add-on handler consumes is not
              // seen by this loop.
              DeserializeAddOn(reader, reader.Name);
              break;
          }

        }
      // This is reached only when the reader runs out of nodes before a PIT_37 end tag.
      // Finalization still runs so the partly read form is finished the same way as on the normal
      // path.
      DeserializeFinalize();
    }
  }
}
