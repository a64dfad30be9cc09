/*
 * Writes one PIT_37 tax return as XML into a writer that the caller supplies. The class is
 * partial, and its other parts hold the fields read here. Serialize opens a PIT_37 element and
 * adds summary attributes read through the P_ members. It then adds child elements read directly
 * from the _p_ backing fields, mostly skipping empty or default values. Share tables, schedules
 * and the receipt each write their own XML into the same writer, so their output nests inside
 * PIT_37 in the order they are called. Serialize never flushes or closes the writer; the caller
 * does that after it returns.
 */
using Common;
using Common.Forms;
using System;

namespace Model.Forms
{
    public partial class PIT_37 : PIT_37_dummy
    {








        /// <summary>
        /// Writes the whole return as one PIT_37 element: a flat set of summary attributes first,
        /// then one child element per filled field, then attached schedules, then the receipt or
        /// the form's name. XmlWriter allows attributes only before the first child element or
        /// text, so every WriteAttributeString must stay ahead of the first element write.
        /// </summary>
        public override void Serialize(System.Xml.XmlWriter writer)
        {
            // Opens the root element with no prefix. It must be the first write, because the
            // attributes that follow attach to this open element only until its first child is
            // written. The one WriteEndElement at the end of the method closes it. If the writer
            // is already inside another element, PIT_37 nests there, so the caller decides where
            // the return sits in a larger document.
            writer.WriteStartElement("PIT_37");

            // Summary attributes are written unconditionally, even when the value is empty, so the
            // attribute set is the same for every return. XmlWriter escapes the values, so a name
            // or address with quotes or ampersands needs no handling here.
            writer.WriteAttributeString("MelsarelNIP", P_1_NIP);
            // The PESEL attribute is written next to the NIP one whatever either holds. Which
            // identifier the taxpayer used can only be told from which of the P_1_NIP and
            // P_1_Pesel elements appear further down.
            writer.WriteAttributeString("MelsarelPESEL", P_1_Pesel);
            // The check value is written as its ToString text, read through P_1_s. The P_1_s
            // element further down reads _p_1_s instead, so the attribute and the element agree
            // only while that member returns the field unchanged.
            writer.WriteAttributeString("MelsarelCheck", P_1_s.ToString());

            // The spouse block mirrors the taxpayer block attribute for attribute; keep the two in
            // step when adding a field.
            writer.WriteAttributeString("MalzonekNIP", P_2_NIP);
            // Spouse identifiers are written even when no spouse was entered, so the attribute set
            // never shrinks. Only the attribute values, not their presence, show whether spouse
            // data exists.
            writer.WriteAttributeString("MalzonekPESEL", P_2_Pesel);
            // This attribute has the same shape as MelsarelCheck: the ToString text of the member.
            // The matching P_2_s element below is left out when _p_2_s equals MalzonekCheck.None,
            // but this attribute is written at every value, so an attribute reader always finds
            // some text here.
            writer.WriteAttributeString("MalzonekCheck", P_2_s.ToString());

            // P_3 is passed through as stored under the name Refid, with no format applied. It is
            // the only identifier in the attribute block that is not split into a taxpayer and a
            // spouse version.
            writer.WriteAttributeString("Refid", P_3);

            // The year attribute is always written empty; the year value is carried only by the
            // P_5 element further down, and only when it has a value or text.
            writer.WriteAttributeString("Rok", "");

            // The tax office attribute comes from P_6. The P_6 element below is skipped when _p_6
            // is empty, even though its count says 1, so an empty office shows up only as this
            // attribute.
            writer.WriteAttributeString("MelsarelUrzadSkarbowy", P_6);

            // The purpose, correction kind and filing method are written as ToString text. For
            // enum values that text is the member name, so renaming a member changes the output
            // and breaks any reader that matches on the old text.
            writer.WriteAttributeString("CelZlozenia", P_7.ToString());
            // The correction kind is written here at every value, Normalna included. Only the P_8
            // element further down is left out when the value equals RodzajKorekty.Normalna.
            writer.WriteAttributeString("RodzajKorekty", P_8.ToString());
            // The filing method appears twice in the output with the same ToString text: here as
            // SposobZlozenia, and later as the P_9 element, which has no guard.
            writer.WriteAttributeString("SposobZlozenia", P_9.ToString());

            // Surname and first name are written as stored. XmlWriter escapes characters such as
            // <, & and quotes, but characters that XML cannot hold at all, such as most control
            // characters, make the writer throw while character checking is on, which is the
            // default setting.
            writer.WriteAttributeString("MelsarelNazwisko", P_10);
            // The first name takes no trimming or case change here, so leading or trailing spaces
            // typed by the user reach the attribute unchanged.
            writer.WriteAttributeString("MelsarelImie", P_11);
            // Dates and amounts go through ToString with a FieldType, so the attribute text takes
            // that type's format rather than the raw stored value.
            writer.WriteAttributeString("MelsarelDataUrodzenia", P_12.ToString(FieldType.Date_dd_mm_yyyy));
            // The taxpayer address runs from P_13 to P_21_poczta in form order, and the spouse
            // address uses P_25 to P_33_poczta. Each taxpayer field therefore sits twelve numbers
            // below its spouse twin: P_17 pairs with P_29, and P_12 pairs with P_24.
            writer.WriteAttributeString("MelsarelKraj", P_13);
            writer.WriteAttributeString("MelsarelWojewodztwo", P_14);
            writer.WriteAttributeString("MelsarelPowiat", P_15);
            writer.WriteAttributeString("MelsarelGmina", P_16);
            writer.WriteAttributeString("MelsarelUlica", P_17);
            // House and flat numbers are strings, so values such as 12A or 3/5 pass through
            // unchanged; no numeric format is applied to them.
            writer.WriteAttributeString("MelsarelNrDomu", P_18);
            // In the element block the flat number is the one taxpayer address part marked 0,1.
            // The attribute, like every other summary attribute, is written regardless of its
            // value.
            writer.WriteAttributeString("MelsarelNrLokalu", P_19);
            writer.WriteAttributeString("MelsarelMiejscowosc", P_20);
            writer.WriteAttributeString("MelsarelKodPocztowy", P_21);
            // The post office name uses the _poczta suffix on the same number as the postal code,
            // P_21, rather than a number of its own. The spouse block repeats this at P_33_poczta.
            writer.WriteAttributeString("MelsarelPoczta", P_21_poczta);

            // The spouse name block begins here. In the element block every spouse field from P_22
            // to P_33_poczta is marked 0,1, while most taxpayer fields are marked 1. Both sets are
            // skipped when empty, so the output itself does not enforce that difference.
            writer.WriteAttributeString("MalzonekNazwisko", P_22);
            writer.WriteAttributeString("MalzonekImie", P_23);
            // Uses the same date format as the taxpayer birth date: both go through ToString with
            // Date_dd_mm_yyyy. Changing the format for one without the other makes the two dates
            // differ in form.
            writer.WriteAttributeString("MalzonekDataUrodzenia", P_24.ToString(FieldType.Date_dd_mm_yyyy));
            writer.WriteAttributeString("MalzonekKraj", P_25);
            writer.WriteAttributeString("MalzonekWojewodztwo", P_26);
            writer.WriteAttributeString("MalzonekPowiat", P_27);
            writer.WriteAttributeString("MalzonekGmina", P_28);
            writer.WriteAttributeString("MalzonekUlica", P_29);
            writer.WriteAttributeString("MalzonekNrDomu", P_30);
            writer.WriteAttributeString("MalzonekNrLokalu", P_31);
            writer.WriteAttributeString("MalzonekMiejscowosc", P_32);
            writer.WriteAttributeString("MalzonekKodPocztowy", P_33);
            writer.WriteAttributeString("MalzonekPoczta", P_33_poczta);

            // Amount summaries pair taxpayer and spouse per column in the same order as the form:
            // each Melsarel attribute is directly followed by its Malzonek counterpart.
            writer.WriteAttributeString("MelsarelPrzychodAlt1", P_42.ToString(FieldType.Integer));
            // Each amount column is a pair written taxpayer first: P_42 taxpayer, P_43 spouse,
            // P_44 taxpayer, and so on. Even numbers from 42 to 48 belong to the taxpayer and odd
            // numbers from 43 to 49 to the spouse. Every one of them goes through
            // FieldType.Integer.
            writer.WriteAttributeString("MalzonekPrzychodAlt1", P_43.ToString(FieldType.Integer));
            writer.WriteAttributeString("MelsarelPrzychodAlt2", P_44.ToString(FieldType.Integer));
            writer.WriteAttributeString("MalzonekPrzychodAlt2", P_45.ToString(FieldType.Integer));
            writer.WriteAttributeString("MelsarelPrzychodAlt3", P_46.ToString(FieldType.Integer));
            writer.WriteAttributeString("MalzonekPrzychodAlt3", P_47.ToString(FieldType.Integer));
            writer.WriteAttributeString("MelsarelPrzychodAlt4", P_48.ToString(FieldType.Integer));
            writer.WriteAttributeString("MalzonekPrzychodAlt4", P_49.ToString(FieldType.Integer));
            // The totals break the pairing pattern. The taxpayer total is P_85 and the spouse
            // total is P_122, thirty-seven numbers apart. The same gap links many taxpayer and
            // spouse element groups below, such as P_53 and P_90, or P_63 and P_100.
            writer.WriteAttributeString("MelsarelPrzychod", P_85.ToString(FieldType.Integer));
            writer.WriteAttributeString("MalzonekPrzychod", P_122.ToString(FieldType.Integer));

            // Tax due and the amount to pay use the Int format while the refund uses TwoInt, so
            // these three are not formatted alike.
            writer.WriteAttributeString("PodatekNalezny", P_141.ToString(FieldType.Integer));
            // The amount to pay, P_142, uses the same Integer format as the tax due, P_141, on the
            // line above.
            writer.WriteAttributeString("Doplata", P_142.ToString(FieldType.Integer));
            // The refund, P_149, is also formatted with FieldType.Integer, so all three of these
            // result amounts share one format.
            writer.WriteAttributeString("Zwrot", P_149.ToString(FieldType.Integer));

            // The KRS number and the purpose text are strings written as stored. Only the amount
            // between them, P_152, goes through the Integer format.
            writer.WriteAttributeString("NumerKRS", P_151_p);
            writer.WriteAttributeString("Kwota_OPP", P_152.ToString(FieldType.Integer));
            // P_153_p is always written here. Its element further down is marked 0,1 and is
            // skipped when empty, exactly as the P_151_p element is, even though that one is
            // marked 1.
            writer.WriteAttributeString("CELOPP", P_153_p);
            // The consent flag is written here as its bool text, while the P_154_sw element below
            // is written only when the flag is false, so the two carry the flag in opposite
            // senses.
            writer.WriteAttributeString("Zgoda_OPP", P_154_sw.ToString());

            // Account owner flags are written as bool text; the full account number is written as
            // stored, with no formatting.
            writer.WriteAttributeString("PayerAccount", P_162_1.ToString());
            // bool.ToString gives True or False with a capital first letter, not the lowercase
            // true and false used by XML Schema booleans. Readers of these attributes must compare
            // against that casing.
            writer.WriteAttributeString("PartnerAccount", P_162_2.ToString());
            // The full account number is written from P_165_1. The element block writes the
            // account only through P_165_IBAN and P_165_SWIFT, so P_165_1 reaches the output only
            // in this attribute.
            writer.WriteAttributeString("FullAccNumber", P_165_1);

            // Phone and e-mail appear twice. They are written here through the P_ members, and
            // again as the P_167 to P_168_emailM elements at the end of the field block, where
            // they are read from the _p_ fields and left out when empty.
            writer.WriteAttributeString("MelsarelTelefon", P_167);
            writer.WriteAttributeString("MalzonekTelefon", P_167_telefonM);
            writer.WriteAttributeString("MelsarelEmail", P_168);
            writer.WriteAttributeString("MalzonekEmail", P_168_emailM);

            // From here each form field is written as its own element, mostly only when it holds
            // something; the trailing counts give how many times the element may occur, and fields
            // marked 1 with a guard are still left out when empty.
            if (!String.IsNullOrEmpty(_p_1_NIP)) writer.WriteElementString("P_1_NIP", _p_1_NIP); // 0,1
            // A value made of one space is not null or empty, so it passes this guard and is
            // written as an element holding that space. Only null and the zero-length string are
            // skipped. The same holds for every string guard in this method.
            if (!String.IsNullOrEmpty(_p_1_Pesel)) writer.WriteElementString("P_1_Pesel", _p_1_Pesel); // 0,1
            // P_1_s is always written, even at its default, because the form requires exactly one
            // occurrence.
            writer.WriteElementString("P_1_s", _p_1_s.ToString()); // 1
            // The spouse identifiers use the same guards as the taxpayer ones, so a return with no
            // spouse data writes neither P_2_NIP nor P_2_Pesel.
            if (!String.IsNullOrEmpty(_p_2_NIP)) writer.WriteElementString("P_2_NIP", _p_2_NIP); // 0,1
            // No check links the spouse identifiers to the spouse check value written next; each
            // element depends only on its own field.
            if (!String.IsNullOrEmpty(_p_2_Pesel)) writer.WriteElementString("P_2_Pesel", _p_2_Pesel); // 0,1
            // The spouse check is omitted when it equals Rozny, so a reader must treat a missing
            // P_2_s as Rozny.
            if (_p_2_s != MalzonekCheck.None) writer.WriteElementString("P_2_s", _p_2_s.ToString()); // 0,1
            // Date-like fields are written when they hold either a parsed value or raw text, so
            // unparsed input the user typed is still kept.
            if (_p_5.hasValue || !String.IsNullOrEmpty(_p_5.text)) writer.WriteElementString("P_5", _p_5.ToString(FieldType.Date_yyyy)); // 0,1
            // Marked 1, yet skipped when empty. An empty office therefore leaves no P_6 element,
            // while the MelsarelUrzadSkarbowy attribute is still written.
            if (!String.IsNullOrEmpty(_p_6)) writer.WriteElementString("P_6", _p_6); // 1
            // P_7 has no guard, so it is written at every value, including the default of its
            // type.
            writer.WriteElementString("P_7", _p_7.ToString()); // 1
            // Calosc is the value left implicit, so the correction kind appears only when it
            // differs from it.
            if (_p_8 != RodzajKorekty.Normalna) writer.WriteElementString("P_8", _p_8.ToString()); // 0,1
            // P_9 has no guard, like P_7. By contrast, P_8 just above is left out when it equals
            // RodzajKorekty.Normalna, and P_2_s is left out when it equals MalzonekCheck.None. A
            // reader must supply those values itself when the elements are missing.
            writer.WriteElementString("P_9", _p_9.ToString()); // 1
            // Checkbox fields become empty elements whose presence alone means ticked; an unticked
            // box leaves no trace.
            if (_p_9_5) { writer.WriteStartElement("P_9_5"); writer.WriteEndElement(); }
            // Each flag is tested on its own, so P_9_5 and P_9_6 can both appear; nothing here
            // makes them exclusive. WriteStartElement followed directly by WriteEndElement gives a
            // self-closing element such as <P_9_6 />.
            if (_p_9_6) { writer.WriteStartElement("P_9_6"); writer.WriteEndElement(); }
            // From here the taxpayer name and address elements follow the order of the attributes,
            // but each one is left out when its field is null or empty.
            if (!String.IsNullOrEmpty(_p_10)) writer.WriteElementString("P_10", _p_10); // 1
            if (!String.IsNullOrEmpty(_p_11)) writer.WriteElementString("P_11", _p_11); // 1
            // The birth date uses the same two-part guard as P_5, since both values have hasValue
            // and text members. Only the FieldType differs: day-month-year here, year only for
            // P_5.
            if (_p_12.hasValue || !String.IsNullOrEmpty(_p_12.text)) writer.WriteElementString("P_12", _p_12.ToString(FieldType.Date_dd_mm_yyyy)); // 0,1
            if (!String.IsNullOrEmpty(_p_13)) writer.WriteElementString("P_13", _p_13); // 1
            if (!String.IsNullOrEmpty(_p_14)) writer.WriteElementString("P_14", _p_14); // 1
            if (!String.IsNullOrEmpty(_p_15)) writer.WriteElementString("P_15", _p_15); // 1
            if (!String.IsNullOrEmpty(_p_16)) writer.WriteElementString("P_16", _p_16); // 1
            if (!String.IsNullOrEmpty(_p_17)) writer.WriteElementString("P_17", _p_17); // 1
            if (!String.IsNullOrEmpty(_p_18)) writer.WriteElementString("P_18", _p_18); // 1
            // The flat number is the one taxpayer address element marked 0,1. The others are
            // marked 1 but use the same empty-string guard, so an empty one is also left out.
            if (!String.IsNullOrEmpty(_p_19)) writer.WriteElementString("P_19", _p_19); // 0,1
            if (!String.IsNullOrEmpty(_p_20)) writer.WriteElementString("P_20", _p_20); // 1
            if (!String.IsNullOrEmpty(_p_21)) writer.WriteElementString("P_21", _p_21); // 1
            if (!String.IsNullOrEmpty(_p_21_poczta)) writer.WriteElementString("P_21_poczta", _p_21_poczta); // 1
            // Spouse fields start here. When no spouse data was entered, every element from P_22
            // to P_33_poczta is skipped, and the spouse appears only in the attributes written
            // earlier.
            if (!String.IsNullOrEmpty(_p_22)) writer.WriteElementString("P_22", _p_22); // 0,1
            if (!String.IsNullOrEmpty(_p_23)) writer.WriteElementString("P_23", _p_23); // 0,1
            // Uses the same two-part guard and format as the taxpayer birth date P_12, twelve
            // numbers lower.
            if (_p_24.hasValue || !String.IsNullOrEmpty(_p_24.text)) writer.WriteElementString("P_24", _p_24.ToString(FieldType.Date_dd_mm_yyyy)); // 0,1
            if (!String.IsNullOrEmpty(_p_25)) writer.WriteElementString("P_25", _p_25); // 0,1
            if (!String.IsNullOrEmpty(_p_26)) writer.WriteElementString("P_26", _p_26); // 0,1
            if (!String.IsNullOrEmpty(_p_27)) writer.WriteElementString("P_27", _p_27); // 0,1
            if (!String.IsNullOrEmpty(_p_28)) writer.WriteElementString("P_28", _p_28); // 0,1
            if (!String.IsNullOrEmpty(_p_29)) writer.WriteElementString("P_29", _p_29); // 0,1
            if (!String.IsNullOrEmpty(_p_30)) writer.WriteElementString("P_30", _p_30); // 0,1
            if (!String.IsNullOrEmpty(_p_31)) writer.WriteElementString("P_31", _p_31); // 0,1
            if (!String.IsNullOrEmpty(_p_32)) writer.WriteElementString("P_32", _p_32); // 0,1
            if (!String.IsNullOrEmpty(_p_33)) writer.WriteElementString("P_33", _p_33); // 0,1
            if (!String.IsNullOrEmpty(_p_33_poczta)) writer.WriteElementString("P_33_poczta", _p_33_poczta); // 0,1
            // P_34 to P_41 come in pairs of a plain flag and a cb flag, each written on its own.
            // If _p_34 is true and _p_34cb is false, only <P_34 /> is written. If both are true,
            // both elements appear, P_34 first. Swapping the lines of a pair changes the element
            // order in the output.
            if (_p_34) { writer.WriteStartElement("P_34"); writer.WriteEndElement(); }
            if (_p_34cb) { writer.WriteStartElement("P_34cb"); writer.WriteEndElement(); }
            if (_p_35) { writer.WriteStartElement("P_35"); writer.WriteEndElement(); }
            if (_p_35cb) { writer.WriteStartElement("P_35cb"); writer.WriteEndElement(); }
            if (_p_36) { writer.WriteStartElement("P_36"); writer.WriteEndElement(); }
            if (_p_36cb) { writer.WriteStartElement("P_36cb"); writer.WriteEndElement(); }
            if (_p_37) { writer.WriteStartElement("P_37"); writer.WriteEndElement(); }
            if (_p_37cb) { writer.WriteStartElement("P_37cb"); writer.WriteEndElement(); }
            if (_p_38) { writer.WriteStartElement("P_38"); writer.WriteEndElement(); }
            if (_p_38cb) { writer.WriteStartElement("P_38cb"); writer.WriteEndElement(); }
            if (_p_39) { writer.WriteStartElement("P_39"); writer.WriteEndElement(); }
            if (_p_39cb) { writer.WriteStartElement("P_39cb"); writer.WriteEndElement(); }
            if (_p_40) { writer.WriteStartElement("P_40"); writer.WriteEndElement(); }
            if (_p_40cb) { writer.WriteStartElement("P_40cb"); writer.WriteEndElement(); }
            if (_p_41) { writer.WriteStartElement("P_41"); writer.WriteEndElement(); }
            // P_41cb is the last of the paired flags. The share tables and amounts that follow are
            // keyed by income line numbers from P_42 onward.
            if (_p_41cb) { writer.WriteStartElement("P_41cb"); writer.WriteEndElement(); }
            // The share tables write their own content inside a wrapper element and are included
            // only when they report ShouldSerialize.
            if (_p_42_48_udzial_s3.ShouldSerialize) { writer.WriteStartElement("P_42_48_udzial_s3"); _p_42_48_udzial_s3.Serialize(writer); writer.WriteEndElement(); }
            // Fields with the _user suffix write what the user typed, not a computed value, under
            // an element name without the suffix; readers match on the element name, so the name
            // must not gain the suffix.
            if (!String.IsNullOrEmpty(_p_42_zPIT11_user)) writer.WriteElementString("P_42_zPIT11", _p_42_zPIT11_user); // 0,1
            // A second P_42 source is kept in its own field with a _2 suffix and written right
            // after the first, so both values are kept. Nothing here adds them together.
            if (!String.IsNullOrEmpty(_p_42_zPIT11_2_user)) writer.WriteElementString("P_42_zPIT11_2", _p_42_zPIT11_2_user); // 0,1
            // The spouse share table matches the taxpayer one at P_42_48. Its wrapper is opened
            // only when ShouldSerialize is true, so an empty table leaves no empty wrapper. The
            // table's own Serialize runs between the start and end calls and must leave the
            // wrapper open; otherwise the end call here would close PIT_37 instead.
            if (_p_43_49_udzial_s3.ShouldSerialize) { writer.WriteStartElement("P_43_49_udzial_s3"); _p_43_49_udzial_s3.Serialize(writer); writer.WriteEndElement(); }
            // The odd-numbered zPIT11 fields from P_43 to P_49 form the spouse column that matches
            // the even-numbered taxpayer fields, as in the attribute pairs above.
            if (!String.IsNullOrEmpty(_p_43_zPIT11_user)) writer.WriteElementString("P_43_zPIT11", _p_43_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_43_zPIT11_2_user)) writer.WriteElementString("P_43_zPIT11_2", _p_43_zPIT11_2_user); // 0,1
            if (!String.IsNullOrEmpty(_p_44_zPIT11_user)) writer.WriteElementString("P_44_zPIT11", _p_44_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_44_zPIT11_2_user)) writer.WriteElementString("P_44_zPIT11_2", _p_44_zPIT11_2_user); // 0,1
            if (!String.IsNullOrEmpty(_p_45_zPIT11_user)) writer.WriteElementString("P_45_zPIT11", _p_45_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_45_zPIT11_2_user)) writer.WriteElementString("P_45_zPIT11_2", _p_45_zPIT11_2_user); // 0,1
            if (!String.IsNullOrEmpty(_p_46_zPIT11_user)) writer.WriteElementString("P_46_zPIT11", _p_46_zPIT11_user); // 0,1
            // P_46 and P_47 have no _2 variant, unlike the pairs before them, so only one source
            // is written for each of these two.
            if (!String.IsNullOrEmpty(_p_47_zPIT11_user)) writer.WriteElementString("P_47_zPIT11", _p_47_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_48_zPIT11_user)) writer.WriteElementString("P_48_zPIT11", _p_48_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_48_zPIT11_2_user)) writer.WriteElementString("P_48_zPIT11_2", _p_48_zPIT11_2_user); // 0,1
            // P_48 and P_49 add four zPIT40A11A variants, with suffixes 4, 26, E and P, written in
            // that order after the zPIT11 pair.
            if (!String.IsNullOrEmpty(_p_48_zPIT40A11A_4_user)) writer.WriteElementString("P_48_zPIT40A11A_4", _p_48_zPIT40A11A_4_user); // 0,1
            if (!String.IsNullOrEmpty(_p_48_zPIT40A11A_26_user)) writer.WriteElementString("P_48_zPIT40A11A_26", _p_48_zPIT40A11A_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_48_zPIT40A11A_E_user)) writer.WriteElementString("P_48_zPIT40A11A_E", _p_48_zPIT40A11A_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_48_zPIT40A11A_P_user)) writer.WriteElementString("P_48_zPIT40A11A_P", _p_48_zPIT40A11A_P_user); // 0,1
            if (!String.IsNullOrEmpty(_p_49_zPIT11_user)) writer.WriteElementString("P_49_zPIT11", _p_49_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_49_zPIT11_2_user)) writer.WriteElementString("P_49_zPIT11_2", _p_49_zPIT11_2_user); // 0,1
            if (!String.IsNullOrEmpty(_p_49_zPIT40A11A_4_user)) writer.WriteElementString("P_49_zPIT40A11A_4", _p_49_zPIT40A11A_4_user); // 0,1
            if (!String.IsNullOrEmpty(_p_49_zPIT40A11A_26_user)) writer.WriteElementString("P_49_zPIT40A11A_26", _p_49_zPIT40A11A_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_49_zPIT40A11A_E_user)) writer.WriteElementString("P_49_zPIT40A11A_E", _p_49_zPIT40A11A_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_49_zPIT40A11A_P_user)) writer.WriteElementString("P_49_zPIT40A11A_P", _p_49_zPIT40A11A_P_user); // 0,1
            // P_50 and P_51 are single values with no source suffix, written under the bare number
            // from their _user fields.
            if (!String.IsNullOrEmpty(_p_50_user)) writer.WriteElementString("P_50", _p_50_user); // 0,1
            if (!String.IsNullOrEmpty(_p_51_user)) writer.WriteElementString("P_51", _p_51_user); // 0,1
            if (!String.IsNullOrEmpty(_p_52_zPIT11_user)) writer.WriteElementString("P_52_zPIT11", _p_52_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_52_zPIT11_26_user)) writer.WriteElementString("P_52_zPIT11_26", _p_52_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_52_zPIT11_E_user)) writer.WriteElementString("P_52_zPIT11_E", _p_52_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_52_zPIT11_Ez_user)) writer.WriteElementString("P_52_zPIT11_Ez", _p_52_zPIT11_Ez_user); // 0,1
            // In the P_53 group the flags are placed among the amounts in suffix order: 2umowy,
            // Bilety, BiletyImienne, Dojazd, Rozlaka, then the zPIT11 variants. Each flag produces
            // an empty element only when it is true.
            if (_p_53_2umowy) { writer.WriteStartElement("P_53_2umowy"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_53_Bilety_user)) writer.WriteElementString("P_53_Bilety", _p_53_Bilety_user); // 0,1
            if (_p_53_BiletyImienne) { writer.WriteStartElement("P_53_BiletyImienne"); writer.WriteEndElement(); }
            if (_p_53_Dojazd) { writer.WriteStartElement("P_53_Dojazd"); writer.WriteEndElement(); }
            if (_p_53_Rozlaka) { writer.WriteStartElement("P_53_Rozlaka"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_53_zPIT11_user)) writer.WriteElementString("P_53_zPIT11", _p_53_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_53_zPIT11_26_user)) writer.WriteElementString("P_53_zPIT11_26", _p_53_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_53_zPIT11_E_user)) writer.WriteElementString("P_53_zPIT11_E", _p_53_zPIT11_E_user); // 0,1
            // P_54 and P_55 are plain amounts that sit between the P_53 and P_56 groups.
            if (!String.IsNullOrEmpty(_p_54_user)) writer.WriteElementString("P_54", _p_54_user); // 0,1
            if (!String.IsNullOrEmpty(_p_55_user)) writer.WriteElementString("P_55", _p_55_user); // 0,1
            if (!String.IsNullOrEmpty(_p_56_zPIT11_user)) writer.WriteElementString("P_56_zPIT11", _p_56_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_56_zPIT11_26_user)) writer.WriteElementString("P_56_zPIT11_26", _p_56_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_56_zPIT11_E_user)) writer.WriteElementString("P_56_zPIT11_E", _p_56_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_57_zPIT11_user)) writer.WriteElementString("P_57_zPIT11", _p_57_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_57_zPIT11_26_user)) writer.WriteElementString("P_57_zPIT11_26", _p_57_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_57_zPIT11_E_user)) writer.WriteElementString("P_57_zPIT11_E", _p_57_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_57_zPIT11_Ez_user)) writer.WriteElementString("P_57_zPIT11_Ez", _p_57_zPIT11_Ez_user); // 0,1
            // P_58 starts with the Autorskie flag, then the UbezpSpol and Udokumentowane amounts,
            // then its zPIT11 variants. The same layout appears again at P_95, thirty-seven
            // numbers higher.
            if (_p_58_Autorskie) { writer.WriteStartElement("P_58_Autorskie"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_58_UbezpSpol_user)) writer.WriteElementString("P_58_UbezpSpol", _p_58_UbezpSpol_user); // 0,1
            if (!String.IsNullOrEmpty(_p_58_Udokumentowane_user)) writer.WriteElementString("P_58_Udokumentowane", _p_58_Udokumentowane_user); // 0,1
            if (!String.IsNullOrEmpty(_p_58_zPIT11_user)) writer.WriteElementString("P_58_zPIT11", _p_58_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_58_zPIT11_26_user)) writer.WriteElementString("P_58_zPIT11_26", _p_58_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_58_zPIT11_E_user)) writer.WriteElementString("P_58_zPIT11_E", _p_58_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_59_user)) writer.WriteElementString("P_59", _p_59_user); // 0,1
            if (!String.IsNullOrEmpty(_p_60_user)) writer.WriteElementString("P_60", _p_60_user); // 0,1
            // Both rozlicza flags are written first, then the P_61_zPIT11A and P_61_zPIT40A
            // amounts. A flag can be written with no amount, and an amount with no flag, because
            // each guard reads only its own field.
            if (_p_61_rozlicza_PIT11A) { writer.WriteStartElement("P_61_rozlicza_PIT11A"); writer.WriteEndElement(); }
            if (_p_61_rozlicza_PIT40A) { writer.WriteStartElement("P_61_rozlicza_PIT40A"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_61_zPIT11A_user)) writer.WriteElementString("P_61_zPIT11A", _p_61_zPIT11A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_61_zPIT40A_user)) writer.WriteElementString("P_61_zPIT40A", _p_61_zPIT40A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_62_user)) writer.WriteElementString("P_62", _p_62_user); // 0,1
            // Each P_63 amount is followed by its Limit flag, giving Kontrakty, KontraktyLimit,
            // Spoleczne, SpoleczneLimit, Zarzady, ZarzadyLimit in that order. P_100 repeats this
            // pattern for the spouse.
            if (!String.IsNullOrEmpty(_p_63_Kontrakty_user)) writer.WriteElementString("P_63_Kontrakty", _p_63_Kontrakty_user); // 0,1
            if (_p_63_KontraktyLimit) { writer.WriteStartElement("P_63_KontraktyLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_63_Spoleczne_user)) writer.WriteElementString("P_63_Spoleczne", _p_63_Spoleczne_user); // 0,1
            if (_p_63_SpoleczneLimit) { writer.WriteStartElement("P_63_SpoleczneLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_63_Zarzady_user)) writer.WriteElementString("P_63_Zarzady", _p_63_Zarzady_user); // 0,1
            if (_p_63_ZarzadyLimit) { writer.WriteStartElement("P_63_ZarzadyLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_63_zPIT11_user)) writer.WriteElementString("P_63_zPIT11", _p_63_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_64_user)) writer.WriteElementString("P_64", _p_64_user); // 0,1
            if (!String.IsNullOrEmpty(_p_65_user)) writer.WriteElementString("P_65", _p_65_user); // 0,1
            // P_66 has an Osobiscie variant that P_67 and P_68 lack; P_103 repeats it on the
            // spouse side.
            if (!String.IsNullOrEmpty(_p_66_zPIT11_user)) writer.WriteElementString("P_66_zPIT11", _p_66_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_66_zPIT11_26_user)) writer.WriteElementString("P_66_zPIT11_26", _p_66_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_66_zPIT11_E_user)) writer.WriteElementString("P_66_zPIT11_E", _p_66_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_66_zPIT11_Osobiscie_user)) writer.WriteElementString("P_66_zPIT11_Osobiscie", _p_66_zPIT11_Osobiscie_user); // 0,1
            if (!String.IsNullOrEmpty(_p_67_zPIT11_user)) writer.WriteElementString("P_67_zPIT11", _p_67_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_67_zPIT11_26_user)) writer.WriteElementString("P_67_zPIT11_26", _p_67_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_67_zPIT11_E_user)) writer.WriteElementString("P_67_zPIT11_E", _p_67_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_67_zPIT11_Ez_user)) writer.WriteElementString("P_67_zPIT11_Ez", _p_67_zPIT11_Ez_user); // 0,1
            if (!String.IsNullOrEmpty(_p_68_zPIT11_user)) writer.WriteElementString("P_68_zPIT11", _p_68_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_68_zPIT11_26_user)) writer.WriteElementString("P_68_zPIT11_26", _p_68_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_68_zPIT11_E_user)) writer.WriteElementString("P_68_zPIT11_E", _p_68_zPIT11_E_user); // 0,1
            // P_69 to P_75 are plain amounts written under their bare numbers from the _user
            // fields.
            if (!String.IsNullOrEmpty(_p_69_user)) writer.WriteElementString("P_69", _p_69_user); // 0,1
            if (!String.IsNullOrEmpty(_p_70_user)) writer.WriteElementString("P_70", _p_70_user); // 0,1
            if (!String.IsNullOrEmpty(_p_71_user)) writer.WriteElementString("P_71", _p_71_user); // 0,1
            if (!String.IsNullOrEmpty(_p_72_user)) writer.WriteElementString("P_72", _p_72_user); // 0,1
            if (!String.IsNullOrEmpty(_p_73_user)) writer.WriteElementString("P_73", _p_73_user); // 0,1
            if (!String.IsNullOrEmpty(_p_74_user)) writer.WriteElementString("P_74", _p_74_user); // 0,1
            if (!String.IsNullOrEmpty(_p_75_user)) writer.WriteElementString("P_75", _p_75_user); // 0,1
            // P_76 has three sources, written as czescF, inne, then zPIT40A11A. P_113 repeats them
            // for the spouse in the same order.
            if (!String.IsNullOrEmpty(_p_76_zPIT11_czescF_user)) writer.WriteElementString("P_76_zPIT11_czescF", _p_76_zPIT11_czescF_user); // 0,1
            if (!String.IsNullOrEmpty(_p_76_zPIT11_inne_user)) writer.WriteElementString("P_76_zPIT11_inne", _p_76_zPIT11_inne_user); // 0,1
            if (!String.IsNullOrEmpty(_p_76_zPIT40A11A_user)) writer.WriteElementString("P_76_zPIT40A11A", _p_76_zPIT40A11A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_77_user)) writer.WriteElementString("P_77", _p_77_user); // 0,1
            if (!String.IsNullOrEmpty(_p_78_user)) writer.WriteElementString("P_78", _p_78_user); // 0,1
            if (!String.IsNullOrEmpty(_p_79_user)) writer.WriteElementString("P_79", _p_79_user); // 0,1
            // The P_80 group is the widest: zPIT11 amounts split into inne, mac and prakt, with 26
            // and E sub-variants, followed by the zPIT40A11A ones. P_117 matches it field for
            // field, so a field added here needs its twin there to keep both columns alike.
            if (!String.IsNullOrEmpty(_p_80_zPIT11_inne_user)) writer.WriteElementString("P_80_zPIT11_inne", _p_80_zPIT11_inne_user); // 0,1
            if (!String.IsNullOrEmpty(_p_80_zPIT11_mac_user)) writer.WriteElementString("P_80_zPIT11_mac", _p_80_zPIT11_mac_user); // 0,1
            if (!String.IsNullOrEmpty(_p_80_zPIT11_mac_26_user)) writer.WriteElementString("P_80_zPIT11_mac_26", _p_80_zPIT11_mac_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_80_zPIT11_mac_E_user)) writer.WriteElementString("P_80_zPIT11_mac_E", _p_80_zPIT11_mac_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_80_zPIT11_prakt_user)) writer.WriteElementString("P_80_zPIT11_prakt", _p_80_zPIT11_prakt_user); // 0,1
            if (!String.IsNullOrEmpty(_p_80_zPIT11_prakt_26_user)) writer.WriteElementString("P_80_zPIT11_prakt_26", _p_80_zPIT11_prakt_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_80_zPIT40A11A_user)) writer.WriteElementString("P_80_zPIT40A11A", _p_80_zPIT40A11A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_80_zPIT40A11A_mac_user)) writer.WriteElementString("P_80_zPIT40A11A_mac", _p_80_zPIT40A11A_mac_user); // 0,1
            if (!String.IsNullOrEmpty(_p_80_zPIT40A11A_mac_26_user)) writer.WriteElementString("P_80_zPIT40A11A_mac_26", _p_80_zPIT40A11A_mac_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_80_zPIT40A11A_mac_E_user)) writer.WriteElementString("P_80_zPIT40A11A_mac_E", _p_80_zPIT40A11A_mac_E_user); // 0,1
            // P_81 carries only the prakt variants, plain and 26, which P_118 repeats.
            if (!String.IsNullOrEmpty(_p_81_zPIT11_prakt_user)) writer.WriteElementString("P_81_zPIT11_prakt", _p_81_zPIT11_prakt_user); // 0,1
            if (!String.IsNullOrEmpty(_p_81_zPIT11_prakt_26_user)) writer.WriteElementString("P_81_zPIT11_prakt_26", _p_81_zPIT11_prakt_26_user); // 0,1
            // P_82 writes its bare amount first, then the mac variants. It has an Ez variant under
            // zPIT11_mac that P_80 lacks. P_119 matches this group.
            if (!String.IsNullOrEmpty(_p_82_user)) writer.WriteElementString("P_82", _p_82_user); // 0,1
            if (!String.IsNullOrEmpty(_p_82_zPIT11_mac_user)) writer.WriteElementString("P_82_zPIT11_mac", _p_82_zPIT11_mac_user); // 0,1
            if (!String.IsNullOrEmpty(_p_82_zPIT11_mac_26_user)) writer.WriteElementString("P_82_zPIT11_mac_26", _p_82_zPIT11_mac_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_82_zPIT11_mac_E_user)) writer.WriteElementString("P_82_zPIT11_mac_E", _p_82_zPIT11_mac_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_82_zPIT11_mac_Ez_user)) writer.WriteElementString("P_82_zPIT11_mac_Ez", _p_82_zPIT11_mac_Ez_user); // 0,1
            if (!String.IsNullOrEmpty(_p_82_zPIT40A11A_mac_user)) writer.WriteElementString("P_82_zPIT40A11A_mac", _p_82_zPIT40A11A_mac_user); // 0,1
            if (!String.IsNullOrEmpty(_p_82_zPIT40A11A_mac_26_user)) writer.WriteElementString("P_82_zPIT40A11A_mac_26", _p_82_zPIT40A11A_mac_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_82_zPIT40A11A_mac_E_user)) writer.WriteElementString("P_82_zPIT40A11A_mac_E", _p_82_zPIT40A11A_mac_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_84_user)) writer.WriteElementString("P_84", _p_84_user); // 0,1
            // The P_85 element is the typed counterpart of the MelsarelPrzychod attribute. The
            // attribute goes through the Integer format, while the element holds the raw
            // _p_85_user text, so the two can differ in form.
            if (!String.IsNullOrEmpty(_p_85_user)) writer.WriteElementString("P_85", _p_85_user); // 0,1
            if (!String.IsNullOrEmpty(_p_86_user)) writer.WriteElementString("P_86", _p_86_user); // 0,1
            if (!String.IsNullOrEmpty(_p_87_user)) writer.WriteElementString("P_87", _p_87_user); // 0,1
            if (!String.IsNullOrEmpty(_p_88_user)) writer.WriteElementString("P_88", _p_88_user); // 0,1
            // The spouse amounts start here. From P_89 to P_122 the groups repeat the taxpayer
            // groups P_52 to P_85 with each number raised by 37; for example P_52 plus 37 gives
            // P_89, with the same zPIT11, 26, E and Ez variants.
            if (!String.IsNullOrEmpty(_p_89_zPIT11_user)) writer.WriteElementString("P_89_zPIT11", _p_89_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_89_zPIT11_26_user)) writer.WriteElementString("P_89_zPIT11_26", _p_89_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_89_zPIT11_E_user)) writer.WriteElementString("P_89_zPIT11_E", _p_89_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_89_zPIT11_Ez_user)) writer.WriteElementString("P_89_zPIT11_Ez", _p_89_zPIT11_Ez_user); // 0,1
            // The P_90 flags and amounts repeat the P_53 group, including its suffix order.
            if (_p_90_2umowy) { writer.WriteStartElement("P_90_2umowy"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_90_Bilety_user)) writer.WriteElementString("P_90_Bilety", _p_90_Bilety_user); // 0,1
            if (_p_90_BiletyImienne) { writer.WriteStartElement("P_90_BiletyImienne"); writer.WriteEndElement(); }
            if (_p_90_Dojazd) { writer.WriteStartElement("P_90_Dojazd"); writer.WriteEndElement(); }
            if (_p_90_Rozlaka) { writer.WriteStartElement("P_90_Rozlaka"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_90_zPIT11_user)) writer.WriteElementString("P_90_zPIT11", _p_90_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_90_zPIT11_26_user)) writer.WriteElementString("P_90_zPIT11_26", _p_90_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_90_zPIT11_E_user)) writer.WriteElementString("P_90_zPIT11_E", _p_90_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_91_user)) writer.WriteElementString("P_91", _p_91_user); // 0,1
            if (!String.IsNullOrEmpty(_p_92_user)) writer.WriteElementString("P_92", _p_92_user); // 0,1
            if (!String.IsNullOrEmpty(_p_93_zPIT11_user)) writer.WriteElementString("P_93_zPIT11", _p_93_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_93_zPIT11_26_user)) writer.WriteElementString("P_93_zPIT11_26", _p_93_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_93_zPIT11_E_user)) writer.WriteElementString("P_93_zPIT11_E", _p_93_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_94_zPIT11_user)) writer.WriteElementString("P_94_zPIT11", _p_94_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_94_zPIT11_26_user)) writer.WriteElementString("P_94_zPIT11_26", _p_94_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_94_zPIT11_E_user)) writer.WriteElementString("P_94_zPIT11_E", _p_94_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_94_zPIT11_Ez_user)) writer.WriteElementString("P_94_zPIT11_Ez", _p_94_zPIT11_Ez_user); // 0,1
            if (_p_95_Autorskie) { writer.WriteStartElement("P_95_Autorskie"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_95_UbezpSpol_user)) writer.WriteElementString("P_95_UbezpSpol", _p_95_UbezpSpol_user); // 0,1
            if (!String.IsNullOrEmpty(_p_95_Udokumentowane_user)) writer.WriteElementString("P_95_Udokumentowane", _p_95_Udokumentowane_user); // 0,1
            if (!String.IsNullOrEmpty(_p_95_zPIT11_user)) writer.WriteElementString("P_95_zPIT11", _p_95_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_95_zPIT11_26_user)) writer.WriteElementString("P_95_zPIT11_26", _p_95_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_95_zPIT11_E_user)) writer.WriteElementString("P_95_zPIT11_E", _p_95_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_96_user)) writer.WriteElementString("P_96", _p_96_user); // 0,1
            if (!String.IsNullOrEmpty(_p_97_user)) writer.WriteElementString("P_97", _p_97_user); // 0,1
            // The spouse rozlicza flags at P_98 repeat those at P_61 and are just as independent
            // of their amounts.
            if (_p_98_rozlicza_PIT11A) { writer.WriteStartElement("P_98_rozlicza_PIT11A"); writer.WriteEndElement(); }
            if (_p_98_rozlicza_PIT40A) { writer.WriteStartElement("P_98_rozlicza_PIT40A"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_98_zPIT11A_user)) writer.WriteElementString("P_98_zPIT11A", _p_98_zPIT11A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_98_zPIT40A_user)) writer.WriteElementString("P_98_zPIT40A", _p_98_zPIT40A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_99_user)) writer.WriteElementString("P_99", _p_99_user); // 0,1
            // The P_100 amounts and Limit flags alternate exactly as in the P_63 group.
            if (!String.IsNullOrEmpty(_p_100_Kontrakty_user)) writer.WriteElementString("P_100_Kontrakty", _p_100_Kontrakty_user); // 0,1
            if (_p_100_KontraktyLimit) { writer.WriteStartElement("P_100_KontraktyLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_100_Spoleczne_user)) writer.WriteElementString("P_100_Spoleczne", _p_100_Spoleczne_user); // 0,1
            if (_p_100_SpoleczneLimit) { writer.WriteStartElement("P_100_SpoleczneLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_100_Zarzady_user)) writer.WriteElementString("P_100_Zarzady", _p_100_Zarzady_user); // 0,1
            if (_p_100_ZarzadyLimit) { writer.WriteStartElement("P_100_ZarzadyLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_100_zPIT11_user)) writer.WriteElementString("P_100_zPIT11", _p_100_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_101_user)) writer.WriteElementString("P_101", _p_101_user); // 0,1
            if (!String.IsNullOrEmpty(_p_102_user)) writer.WriteElementString("P_102", _p_102_user); // 0,1
            if (!String.IsNullOrEmpty(_p_103_zPIT11_user)) writer.WriteElementString("P_103_zPIT11", _p_103_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_103_zPIT11_26_user)) writer.WriteElementString("P_103_zPIT11_26", _p_103_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_103_zPIT11_E_user)) writer.WriteElementString("P_103_zPIT11_E", _p_103_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_103_zPIT11_Osobiscie_user)) writer.WriteElementString("P_103_zPIT11_Osobiscie", _p_103_zPIT11_Osobiscie_user); // 0,1
            if (!String.IsNullOrEmpty(_p_104_zPIT11_user)) writer.WriteElementString("P_104_zPIT11", _p_104_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_104_zPIT11_26_user)) writer.WriteElementString("P_104_zPIT11_26", _p_104_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_104_zPIT11_E_user)) writer.WriteElementString("P_104_zPIT11_E", _p_104_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_104_zPIT11_Ez_user)) writer.WriteElementString("P_104_zPIT11_Ez", _p_104_zPIT11_Ez_user); // 0,1
            if (!String.IsNullOrEmpty(_p_105_zPIT11_user)) writer.WriteElementString("P_105_zPIT11", _p_105_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_105_zPIT11_26_user)) writer.WriteElementString("P_105_zPIT11_26", _p_105_zPIT11_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_105_zPIT11_E_user)) writer.WriteElementString("P_105_zPIT11_E", _p_105_zPIT11_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_106_user)) writer.WriteElementString("P_106", _p_106_user); // 0,1
            if (!String.IsNullOrEmpty(_p_107_user)) writer.WriteElementString("P_107", _p_107_user); // 0,1
            if (!String.IsNullOrEmpty(_p_108_user)) writer.WriteElementString("P_108", _p_108_user); // 0,1
            if (!String.IsNullOrEmpty(_p_109_user)) writer.WriteElementString("P_109", _p_109_user); // 0,1
            if (!String.IsNullOrEmpty(_p_110_user)) writer.WriteElementString("P_110", _p_110_user); // 0,1
            if (!String.IsNullOrEmpty(_p_111_user)) writer.WriteElementString("P_111", _p_111_user); // 0,1
            if (!String.IsNullOrEmpty(_p_112_user)) writer.WriteElementString("P_112", _p_112_user); // 0,1
            if (!String.IsNullOrEmpty(_p_113_zPIT11_czescF_user)) writer.WriteElementString("P_113_zPIT11_czescF", _p_113_zPIT11_czescF_user); // 0,1
            if (!String.IsNullOrEmpty(_p_113_zPIT11_inne_user)) writer.WriteElementString("P_113_zPIT11_inne", _p_113_zPIT11_inne_user); // 0,1
            if (!String.IsNullOrEmpty(_p_113_zPIT40A11A_user)) writer.WriteElementString("P_113_zPIT40A11A", _p_113_zPIT40A11A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_114_user)) writer.WriteElementString("P_114", _p_114_user); // 0,1
            if (!String.IsNullOrEmpty(_p_115_user)) writer.WriteElementString("P_115", _p_115_user); // 0,1
            if (!String.IsNullOrEmpty(_p_116_user)) writer.WriteElementString("P_116", _p_116_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT11_inne_user)) writer.WriteElementString("P_117_zPIT11_inne", _p_117_zPIT11_inne_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT11_mac_user)) writer.WriteElementString("P_117_zPIT11_mac", _p_117_zPIT11_mac_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT11_mac_26_user)) writer.WriteElementString("P_117_zPIT11_mac_26", _p_117_zPIT11_mac_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT11_mac_E_user)) writer.WriteElementString("P_117_zPIT11_mac_E", _p_117_zPIT11_mac_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT11_prakt_user)) writer.WriteElementString("P_117_zPIT11_prakt", _p_117_zPIT11_prakt_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT11_prakt_26_user)) writer.WriteElementString("P_117_zPIT11_prakt_26", _p_117_zPIT11_prakt_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT40A11A_user)) writer.WriteElementString("P_117_zPIT40A11A", _p_117_zPIT40A11A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT40A11A_mac_user)) writer.WriteElementString("P_117_zPIT40A11A_mac", _p_117_zPIT40A11A_mac_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT40A11A_mac_26_user)) writer.WriteElementString("P_117_zPIT40A11A_mac_26", _p_117_zPIT40A11A_mac_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_117_zPIT40A11A_mac_E_user)) writer.WriteElementString("P_117_zPIT40A11A_mac_E", _p_117_zPIT40A11A_mac_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_118_zPIT11_prakt_user)) writer.WriteElementString("P_118_zPIT11_prakt", _p_118_zPIT11_prakt_user); // 0,1
            if (!String.IsNullOrEmpty(_p_118_zPIT11_prakt_26_user)) writer.WriteElementString("P_118_zPIT11_prakt_26", _p_118_zPIT11_prakt_26_user); // 0,1
            // P_119 begins with its bare amount like P_82, then the zPIT11 mac variants including
            // Ez, then the zPIT40A11A mac variants.
            if (!String.IsNullOrEmpty(_p_119_user)) writer.WriteElementString("P_119", _p_119_user); // 0,1
            if (!String.IsNullOrEmpty(_p_119_zPIT11_mac_user)) writer.WriteElementString("P_119_zPIT11_mac", _p_119_zPIT11_mac_user); // 0,1
            if (!String.IsNullOrEmpty(_p_119_zPIT11_mac_26_user)) writer.WriteElementString("P_119_zPIT11_mac_26", _p_119_zPIT11_mac_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_119_zPIT11_mac_E_user)) writer.WriteElementString("P_119_zPIT11_mac_E", _p_119_zPIT11_mac_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_119_zPIT11_mac_Ez_user)) writer.WriteElementString("P_119_zPIT11_mac_Ez", _p_119_zPIT11_mac_Ez_user); // 0,1
            if (!String.IsNullOrEmpty(_p_119_zPIT40A11A_mac_user)) writer.WriteElementString("P_119_zPIT40A11A_mac", _p_119_zPIT40A11A_mac_user); // 0,1
            if (!String.IsNullOrEmpty(_p_119_zPIT40A11A_mac_26_user)) writer.WriteElementString("P_119_zPIT40A11A_mac_26", _p_119_zPIT40A11A_mac_26_user); // 0,1
            if (!String.IsNullOrEmpty(_p_119_zPIT40A11A_mac_E_user)) writer.WriteElementString("P_119_zPIT40A11A_mac_E", _p_119_zPIT40A11A_mac_E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_121_user)) writer.WriteElementString("P_121", _p_121_user); // 0,1
            // P_122 is the typed spouse total. The MalzonekPrzychod attribute writes the same
            // number through the Integer format instead.
            if (!String.IsNullOrEmpty(_p_122_user)) writer.WriteElementString("P_122", _p_122_user); // 0,1
            if (!String.IsNullOrEmpty(_p_123_user)) writer.WriteElementString("P_123", _p_123_user); // 0,1
            if (!String.IsNullOrEmpty(_p_124_user)) writer.WriteElementString("P_124", _p_124_user); // 0,1
            if (!String.IsNullOrEmpty(_p_125_user)) writer.WriteElementString("P_125", _p_125_user); // 0,1
            // P_126 and P_127 each have a plain zPIT11 amount, a 26E variant and a nieodliczane
            // variant. Here 26E is a single suffix, not the separate 26 and E variants used
            // earlier.
            if (!String.IsNullOrEmpty(_p_126_zPIT11_user)) writer.WriteElementString("P_126_zPIT11", _p_126_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_126_zPIT11_26E_user)) writer.WriteElementString("P_126_zPIT11_26E", _p_126_zPIT11_26E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_126_zPIT11_nieodliczane_user)) writer.WriteElementString("P_126_zPIT11_nieodliczane", _p_126_zPIT11_nieodliczane_user); // 0,1
            if (!String.IsNullOrEmpty(_p_127_zPIT11_user)) writer.WriteElementString("P_127_zPIT11", _p_127_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_127_zPIT11_26E_user)) writer.WriteElementString("P_127_zPIT11_26E", _p_127_zPIT11_26E_user); // 0,1
            if (!String.IsNullOrEmpty(_p_127_zPIT11_nieodliczane_user)) writer.WriteElementString("P_127_zPIT11_nieodliczane", _p_127_zPIT11_nieodliczane_user); // 0,1
            // P_128 to P_134 are plain amounts under bare numbers.
            if (!String.IsNullOrEmpty(_p_128_user)) writer.WriteElementString("P_128", _p_128_user); // 0,1
            if (!String.IsNullOrEmpty(_p_129_user)) writer.WriteElementString("P_129", _p_129_user); // 0,1
            if (!String.IsNullOrEmpty(_p_130_user)) writer.WriteElementString("P_130", _p_130_user); // 0,1
            if (!String.IsNullOrEmpty(_p_131_user)) writer.WriteElementString("P_131", _p_131_user); // 0,1
            if (!String.IsNullOrEmpty(_p_132_user)) writer.WriteElementString("P_132", _p_132_user); // 0,1
            if (!String.IsNullOrEmpty(_p_133_user)) writer.WriteElementString("P_133", _p_133_user); // 0,1
            if (!String.IsNullOrEmpty(_p_134_user)) writer.WriteElementString("P_134", _p_134_user); // 0,1
            // These two fields are written from their plain backing fields rather than _user ones,
            // unlike the neighbouring amounts.
            if (!String.IsNullOrEmpty(_p_135_zPIT40A11A_M)) writer.WriteElementString("P_135_zPIT40A11A_M", _p_135_zPIT40A11A_M); // 0,1
            // The P variant of P_135 follows the M variant and, like it, reads the field without
            // _user.
            if (!String.IsNullOrEmpty(_p_135_zPIT40A11A_P)) writer.WriteElementString("P_135_zPIT40A11A_P", _p_135_zPIT40A11A_P); // 0,1
            // P_136 returns to the _user fields, and its inne variant comes before the two
            // zPIT40A11A variants.
            if (!String.IsNullOrEmpty(_p_136_inne_user)) writer.WriteElementString("P_136_inne", _p_136_inne_user); // 0,1
            if (!String.IsNullOrEmpty(_p_136_zPIT40A11A_M_user)) writer.WriteElementString("P_136_zPIT40A11A_M", _p_136_zPIT40A11A_M_user); // 0,1
            if (!String.IsNullOrEmpty(_p_136_zPIT40A11A_P_user)) writer.WriteElementString("P_136_zPIT40A11A_P", _p_136_zPIT40A11A_P_user); // 0,1
            if (!String.IsNullOrEmpty(_p_137_user)) writer.WriteElementString("P_137", _p_137_user); // 0,1
            if (!String.IsNullOrEmpty(_p_138_user)) writer.WriteElementString("P_138", _p_138_user); // 0,1
            if (!String.IsNullOrEmpty(_p_139_user)) writer.WriteElementString("P_139", _p_139_user); // 0,1
            if (!String.IsNullOrEmpty(_p_140_user)) writer.WriteElementString("P_140", _p_140_user); // 0,1
            // P_141, P_142 and later P_149 write the typed text here, while the PodatekNalezny,
            // Doplata and Zwrot attributes write the same numbers through the Integer format.
            if (!String.IsNullOrEmpty(_p_141_user)) writer.WriteElementString("P_141", _p_141_user); // 0,1
            if (!String.IsNullOrEmpty(_p_142_user)) writer.WriteElementString("P_142", _p_142_user); // 0,1
            if (!String.IsNullOrEmpty(_p_143_user)) writer.WriteElementString("P_143", _p_143_user); // 0,1
            if (!String.IsNullOrEmpty(_p_144_user)) writer.WriteElementString("P_144", _p_144_user); // 0,1
            // P_144 and P_145 are each followed by SpolZdrowInne, zPIT11 and zPIT40A11A variants.
            // P_145 also has a SkladkiM variant, written between its bare amount and
            // SpolZdrowInne.
            if (!String.IsNullOrEmpty(_p_144_SpolZdrowInne_user)) writer.WriteElementString("P_144_SpolZdrowInne", _p_144_SpolZdrowInne_user); // 0,1
            if (!String.IsNullOrEmpty(_p_144_zPIT11_user)) writer.WriteElementString("P_144_zPIT11", _p_144_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_144_zPIT40A11A_user)) writer.WriteElementString("P_144_zPIT40A11A", _p_144_zPIT40A11A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_145_user)) writer.WriteElementString("P_145", _p_145_user); // 0,1
            if (!String.IsNullOrEmpty(_p_145_SkladkiM_user)) writer.WriteElementString("P_145_SkladkiM", _p_145_SkladkiM_user); // 0,1
            if (!String.IsNullOrEmpty(_p_145_SpolZdrowInne_user)) writer.WriteElementString("P_145_SpolZdrowInne", _p_145_SpolZdrowInne_user); // 0,1
            if (!String.IsNullOrEmpty(_p_145_zPIT11_user)) writer.WriteElementString("P_145_zPIT11", _p_145_zPIT11_user); // 0,1
            if (!String.IsNullOrEmpty(_p_145_zPIT40A11A_user)) writer.WriteElementString("P_145_zPIT40A11A", _p_145_zPIT40A11A_user); // 0,1
            if (!String.IsNullOrEmpty(_p_146_user)) writer.WriteElementString("P_146", _p_146_user); // 0,1
            if (!String.IsNullOrEmpty(_p_147_user)) writer.WriteElementString("P_147", _p_147_user); // 0,1
            if (!String.IsNullOrEmpty(_p_148_user)) writer.WriteElementString("P_148", _p_148_user); // 0,1
            if (!String.IsNullOrEmpty(_p_149_user)) writer.WriteElementString("P_149", _p_149_user); // 0,1
            if (!String.IsNullOrEmpty(_p_150_user)) writer.WriteElementString("P_150", _p_150_user); // 0,1
            // Marked 1 but skipped when empty, so an empty KRS number leaves no element while the
            // NumerKRS attribute is still written. P_152 has no element here; that amount reaches
            // the output only as the Kwota_OPP attribute.
            if (!String.IsNullOrEmpty(_p_151_p)) writer.WriteElementString("P_151_p", _p_151_p); // 1
            if (!String.IsNullOrEmpty(_p_153_p)) writer.WriteElementString("P_153_p", _p_153_p); // 0,1
            // This empty element is written when the consent flag is false, the opposite of the
            // other checkboxes.
            if (!_p_154_sw) { writer.WriteStartElement("P_154_sw"); writer.WriteEndElement(); }
            // This field may occur one or more times, yet it is written at most once and only when
            // not empty.
            if (!String.IsNullOrEmpty(_p_156_user)) writer.WriteElementString("P_156", _p_156_user); // 1,*
            // P_159_MalzonekInne and P_159_MelsarelInne are written around the P_159_PitDw value.
            // All three are independent, so both flags and the value can appear together. The
            // value is left out only when it equals EdytorPITD.None.
            if (_p_159_MalzonekInne) { writer.WriteStartElement("P_159_MalzonekInne"); writer.WriteEndElement(); }
            // Malzonek is the value left implicit; any other choice is written out.
            if (_p_159_PitDw != EdytorPITD.None) writer.WriteElementString("P_159_PitDw", _p_159_PitDw.ToString()); // 0,1
            if (_p_159_MelsarelInne) { writer.WriteStartElement("P_159_MelsarelInne"); writer.WriteEndElement(); }
            // P_161_DaneMalzonka is read from its plain field, while the three spouse amounts
            // after it use _user fields.
            if (!String.IsNullOrEmpty(_p_161_DaneMalzonka)) writer.WriteElementString("P_161_DaneMalzonka", _p_161_DaneMalzonka); // 0,1
            if (!String.IsNullOrEmpty(_p_161_KwotaB1malzonka_user)) writer.WriteElementString("P_161_KwotaB1malzonka", _p_161_KwotaB1malzonka_user); // 0,1
            if (!String.IsNullOrEmpty(_p_161_KwotaB3malzonka_user)) writer.WriteElementString("P_161_KwotaB3malzonka", _p_161_KwotaB3malzonka_user); // 0,1
            if (!String.IsNullOrEmpty(_p_161_KwotaC2malzonka_user)) writer.WriteElementString("P_161_KwotaC2malzonka", _p_161_KwotaC2malzonka_user); // 0,1
            // Here the spouse flag is written before the taxpayer one, the reverse of the
            // PayerAccount and PartnerAccount attributes. Those attributes read P_162_1 and
            // P_162_2, not these fields.
            if (_p_162_malzonek) { writer.WriteStartElement("P_162_malzonek"); writer.WriteEndElement(); }
            if (_p_162_melsarel) { writer.WriteStartElement("P_162_melsarel"); writer.WriteEndElement(); }
            // The currency code is written as stored, and only when it is not empty. The WalutaPLN
            // element after it depends only on the PLN flag, so both can appear together.
            if (!String.IsNullOrEmpty(_p_164_Waluta)) writer.WriteElementString("P_164_Waluta", _p_164_Waluta); // 0,1
            // Like the consent flag, this element is written when the PLN flag is false, so its
            // presence marks a currency other than PLN.
            if (!_p_164_WalutaPLN) { writer.WriteStartElement("P_164_WalutaPLN"); writer.WriteEndElement(); }
            // IBAN and SWIFT are written as stored, each only when not empty; no grouping or
            // spacing is applied here.
            if (!String.IsNullOrEmpty(_p_165_IBAN)) writer.WriteElementString("P_165_IBAN", _p_165_IBAN); // 0,1
            if (!String.IsNullOrEmpty(_p_165_SWIFT)) writer.WriteElementString("P_165_SWIFT", _p_165_SWIFT); // 0,1
            // P_166_1 and P_166_2 are separate flags, and each gives an empty element when true,
            // so both may appear.
            if (_p_166_1) { writer.WriteStartElement("P_166_1"); writer.WriteEndElement(); }
            if (_p_166_2) { writer.WriteStartElement("P_166_2"); writer.WriteEndElement(); }
            // The contact details close the field block. They repeat the MelsarelTelefon,
            // MalzonekTelefon, MelsarelEmail and MalzonekEmail attributes, but here they are read
            // from the _p_ fields and skipped when empty.
            if (!String.IsNullOrEmpty(_p_167)) writer.WriteElementString("P_167", _p_167); // 0,1
            if (!String.IsNullOrEmpty(_p_167_telefonM)) writer.WriteElementString("P_167_telefonM", _p_167_telefonM); // 0,1
            if (!String.IsNullOrEmpty(_p_168)) writer.WriteElementString("P_168", _p_168); // 0,1
            if (!String.IsNullOrEmpty(_p_168_emailM)) writer.WriteElementString("P_168_emailM", _p_168_emailM); // 0,1

            // Schedules are written after all form fields and only when they exist; PIT_O can
            // repeat, and each entry is written in list order.
            foreach (var w in _PIT_O)
                if (w.Exists) w.Serialize(writer);
            // PIT_D, PIT_2K and ORD_ZU each appear at most once, in this fixed order, after every
            // PIT_O entry. _PIT_O must not be null, because a foreach over null throws before any
            // schedule is written. With two existing PIT_O entries and every schedule present, the
            // output order is PIT_O, PIT_O, PIT_D, PIT_2K, ORD_ZU.
            if (_PIT_D.Exists) _PIT_D.Serialize(writer);
            if (_PIT_2K.Exists) _PIT_2K.Serialize(writer);
            // ORD_ZU is the last schedule, and the receipt or the name comment always follows it.
            // Each schedule's Serialize must leave the writer at the depth it found, or the final
            // WriteEndElement would close the wrong element.
            if (_ORD_ZU.Exists) _ORD_ZU.Serialize(writer);


            // The receipt, when present, closes the content; without it a comment holding NameMF
            // is written in its place so the output still names the form.
            if (_UPO.Exists)
                _UPO.Serialize(writer);
            else
                writer.WriteComment(NameMF);

            // Closes the PIT_37 element opened at the start; every branch above leaves the writer
            // at the same depth.
            writer.WriteEndElement();
        }

    }
}
