/*
 * Writes one PIT_36 return object to XML through an XmlWriter that the caller supplies, producing
 * a single PIT_36 element built in layers. Header attributes come first and are read from the
 * public properties, with no emptiness check. Child elements follow and are read from the private
 * backing fields, most of them only when the field holds something. The attached schedules follow
 * next, each one writing itself when its Exists is set, and the element ends with _UPO or, when
 * that is absent, a comment in its place. Nothing in this method assigns to a field, so everything
 * written reflects the object's state at the moment of the call.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using Common.Forms;
using Common;

namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
        /// <summary>
        /// Writes the whole return as one PIT_36 element. Summary attributes come first, then one
        /// child element per entered field, then the attached schedules, then the receipt. The
        /// caller owns the writer and must have it positioned where an element may start. This
        /// method opens and closes exactly one element.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // Every WriteAttributeString call must come before the first child element. XmlWriter
            // accepts attributes only while the start tag is still open, so an attribute moved
            // below the field elements would throw instead of being written.
            writer.WriteStartElement("PIT_36");
            // The header attributes read the public members, such as P_1_NIP, while the field
            // elements below read the backing fields, such as _p_1_NIP. The header and the body
            // can therefore carry different text for the same field. Keep each half reading the
            // same kind of member it reads now.
            writer.WriteAttributeString("MelsarelNIP", P_1_NIP);
            // MelsarelPESEL, like every attribute in this block, has no emptiness check, so the
            // header carries the full set of attribute names in every file, and a reader can look
            // any of them up without testing for presence. When P_1_Pesel returns an empty string
            // the attribute still appears with an empty value. The element rule further down
            // differs: there, an empty _p_1_Pesel leaves no P_1_Pesel element at all.
            writer.WriteAttributeString("MelsarelPESEL", P_1_Pesel);
            // The enum is written by its member name through ToString(), not as a number. Renaming
            // an enum member changes the saved text.
            writer.WriteAttributeString("MelsarelCheck", P_1_s.ToString());
            // The Malzonek attributes are written for every return, including one where no
            // Malzonek data was entered. Their presence therefore says nothing about whether that
            // part of the form is in use. A reader has to look at the attribute values, or at the
            // P_2_ elements below, which appear only when the fields are filled.
            writer.WriteAttributeString("MalzonekNIP", P_2_NIP);
            writer.WriteAttributeString("MalzonekPESEL", P_2_Pesel);
            // The header writes P_2_s.ToString() at every value, the zero one included. The body
            // drops the zero value of _p_2_s, so a zero Malzonek choice is visible in this
            // attribute and absent from the element list.
            writer.WriteAttributeString("MalzonekCheck", P_2_s.ToString());
            // Refid comes from P_3, which has no matching element in the list below: after P_2_s
            // the body goes straight to P_5. This attribute is therefore the only place this
            // method writes P_3, and a reader that rebuilds fields from elements alone will not
            // get it back.
            writer.WriteAttributeString("Refid", P_3);
            // Rok is always written with an empty value. Nothing in this method fills it in.
            writer.WriteAttributeString("Rok", "");
            // SposobZlozenia and the P_6 element below carry the same field, one through the
            // property P_6 and one through the field _p_6, both via ToString(). Neither has a
            // guard, so this value is present twice in every saved file.
            writer.WriteAttributeString("SposobZlozenia", P_6.ToString());
            // MelsarelUrzadSkarbowy takes P_9 as the property returns it. The matching P_9 element
            // is written only when _p_9 is non-empty, so with an empty value the attribute exists
            // with no text while the element is left out.
            writer.WriteAttributeString("MelsarelUrzadSkarbowy", P_9);
            // CelZlozenia comes from P_10 through a plain ToString(). The P_10 element below makes
            // the same call on the field _p_10, so any change to how that type turns into text
            // changes both the attribute and the element.
            writer.WriteAttributeString("CelZlozenia", P_10.ToString());
            // RodzajKorekty is written here at every value of P_11. In the body the zero value of
            // _p_11 produces no element. With P_11 at zero, the header therefore holds that
            // value's text while no P_11 element exists.
            writer.WriteAttributeString("RodzajKorekty", P_11.ToString());
            // MelsarelNazwisko and MelsarelImie come from P_12 and P_13, in the same order as the
            // P_12 and P_13 elements below. Attribute order carries no meaning for an XML reader,
            // but keeping this block parallel with the Malzonek block makes the two easy to
            // compare.
            writer.WriteAttributeString("MelsarelNazwisko", P_12);
            writer.WriteAttributeString("MelsarelImie", P_13);
            // Dates and amounts in the header go through ToString(FieldType.Date_dd_mm_yyyy) or
            // ToString(FieldType.Currency), so their text follows that formatter's rules rather than
            // the current culture's default.
            writer.WriteAttributeString("MelsarelDataUrodzenia", P_14.ToString(FieldType.Date_dd_mm_yyyy));
            // The address attributes map one to one onto the Malzonek address block further down.
            // MelsarelKraj reads P_15 where MalzonekKraj reads P_27, and so on, up to
            // MelsarelPoczta from P_23_poczta against MalzonekPoczta from P_35_poczta. A field
            // added to one block has no counterpart in the other unless it is added there too.
            writer.WriteAttributeString("MelsarelKraj", P_15);
            writer.WriteAttributeString("MelsarelWojewodztwo", P_16);
            writer.WriteAttributeString("MelsarelPowiat", P_17);
            writer.WriteAttributeString("MelsarelGmina", P_18);
            // MelsarelUlica, MelsarelNrDomu and MelsarelNrLokalu are three separate attributes
            // from P_19, P_20 and P_21. Nothing here joins them into one string, and none of them
            // is checked for emptiness.
            writer.WriteAttributeString("MelsarelUlica", P_19);
            writer.WriteAttributeString("MelsarelNrDomu", P_20);
            writer.WriteAttributeString("MelsarelNrLokalu", P_21);
            writer.WriteAttributeString("MelsarelMiejscowosc", P_22);
            // MelsarelKodPocztowy is written from P_23 exactly as the property returns it. No
            // formatting overload is applied, so any separator in the value is whatever the
            // property holds.
            writer.WriteAttributeString("MelsarelKodPocztowy", P_23);
            writer.WriteAttributeString("MelsarelPoczta", P_23_poczta);
            writer.WriteAttributeString("MalzonekNazwisko", P_24);
            writer.WriteAttributeString("MalzonekImie", P_25);
            // Unlike the P_26 element below, this attribute has no hasValue or text check. It is
            // written even when no date was entered, with whatever
            // P_26.ToString(FieldType.Date_dd_mm_yyyy) returns for an empty date.
            writer.WriteAttributeString("MalzonekDataUrodzenia", P_26.ToString(FieldType.Date_dd_mm_yyyy));
            // MalzonekKraj opens the Malzonek address, which runs from P_27 to P_35_poczta in the
            // same attribute order as the Melsarel address. Each attribute is written whether or
            // not the Malzonek side is filled in.
            writer.WriteAttributeString("MalzonekKraj", P_27);
            writer.WriteAttributeString("MalzonekWojewodztwo", P_28);
            writer.WriteAttributeString("MalzonekPowiat", P_29);
            writer.WriteAttributeString("MalzonekGmina", P_30);
            writer.WriteAttributeString("MalzonekUlica", P_31);
            writer.WriteAttributeString("MalzonekNrDomu", P_32);
            writer.WriteAttributeString("MalzonekNrLokalu", P_33);
            writer.WriteAttributeString("MalzonekMiejscowosc", P_34);
            writer.WriteAttributeString("MalzonekKodPocztowy", P_35);
            // MalzonekPoczta closes the identity and address part of the header. Every value from
            // P_12 to P_35_poczta is written again as an element further down, but only when its
            // field is filled.
            writer.WriteAttributeString("MalzonekPoczta", P_35_poczta);
            // The income attributes come in taxpayer and spouse pairs: P_67/P_68, P_69/P_70,
            // P_71/P_72 and P_73/P_74. Each pair shares the suffix AltN.
            writer.WriteAttributeString("MelsarelPrzychodAlt1", P_67.ToString(FieldType.Currency));
            // Each currency attribute goes through ToString(FieldType.Currency) on a property. The
            // header therefore holds the property's value as formatted, while any body element for
            // the same line holds the text stored in a *_user field. The two come from different
            // members and are never compared here.
            writer.WriteAttributeString("MalzonekPrzychodAlt1", P_68.ToString(FieldType.Currency));
            // The Alt2 pair reads P_69 and P_70. In the body, P_67 to P_74 have only source inputs
            // such as P_69_zPIT11, and no plain P_69 or P_70 element. These eight amounts
            // therefore reach the file in formatted form only through the AltN attributes.
            writer.WriteAttributeString("MelsarelPrzychodAlt2", P_69.ToString(FieldType.Currency));
            writer.WriteAttributeString("MalzonekPrzychodAlt2", P_70.ToString(FieldType.Currency));
            // Alt3 reads P_71 and P_72. Their body inputs are only P_71_zPIT11 and P_72_zPIT11,
            // without the _2 variants that the P_67, P_68, P_69, P_70, P_73 and P_74 inputs have.
            writer.WriteAttributeString("MelsarelPrzychodAlt3", P_71.ToString(FieldType.Currency));
            writer.WriteAttributeString("MalzonekPrzychodAlt3", P_72.ToString(FieldType.Currency));
            // Alt4 reads P_73 and P_74, the pair with the most body inputs: two PIT11 inputs and
            // four zPIT40A11A variants on each side.
            writer.WriteAttributeString("MelsarelPrzychodAlt4", P_73.ToString(FieldType.Currency));
            writer.WriteAttributeString("MalzonekPrzychodAlt4", P_74.ToString(FieldType.Currency));
            // P_135 is written as the taxpayer total and P_197 as the spouse total. The same
            // pairing continues in the field list below, where each spouse block repeats the
            // taxpayer block 62 numbers higher, as in 73 and 135 against 135 and 197.
            writer.WriteAttributeString("MelsarelPrzychod", P_135.ToString(FieldType.Currency));
            // Both totals are written for every return. A file with no Malzonek data still carries
            // MalzonekPrzychod, holding whatever the Currency overload makes of P_197. The P_197
            // element in the body is written only when _p_197_user holds text.
            writer.WriteAttributeString("MalzonekPrzychod", P_197.ToString(FieldType.Currency));
            // Doplata and Zwrot both come out of the header unconditionally. A zero amount still
            // produces an attribute, formatted by the Money formatter.
            writer.WriteAttributeString("Doplata", P_434.ToString(FieldType.Currency));
            // P_434 and P_436 also have body elements, written from _p_434_user and _p_436_user
            // when typed. A file can therefore hold a formatted header amount and a separately
            // typed element for the same line.
            writer.WriteAttributeString("Zwrot", P_436.ToString(FieldType.Currency));
            // NumerKRS reads P_510_p, the same field later written as the P_510_p element from
            // _p_510_p. The header copy is present in every file; the element only when the field
            // is non-empty.
            writer.WriteAttributeString("NumerKRS", P_510_p);
            // Kwota_OPP reads P_511, which has no element in the list below: the body goes from
            // P_510_p straight to P_512_p. The amount therefore reaches the file only here, in
            // formatted form.
            writer.WriteAttributeString("Kwota_OPP", P_511.ToString(FieldType.Currency));
            // CELOPP reads P_512_p, which is also written as the P_512_p element when _p_512_p is
            // non-empty.
            writer.WriteAttributeString("CELOPP", P_512_p);
            // Zgoda_OPP is written with bool.ToString(), so its value is "True" or "False".
            writer.WriteAttributeString("Zgoda_OPP", P_513_sw.ToString());
            // MelsarelTelefon reads P_514 while MelsarelEmail further down reads P_515. The
            // Malzonek contact attributes between them read P_514_emailM and P_514_telefonM. The
            // attribute names, not the field numbers, show which value is which.
            writer.WriteAttributeString("MelsarelTelefon", P_514);
            writer.WriteAttributeString("MalzonekEmail", P_514_emailM);
            writer.WriteAttributeString("MalzonekTelefon", P_514_telefonM);
            writer.WriteAttributeString("MelsarelEmail", P_515);
            // PayerAccount and PartnerAccount are written through ToString() of whatever type
            // P_536_1 and P_536_2 hold.
            writer.WriteAttributeString("PayerAccount", P_536_1.ToString());
            // PartnerAccount does for P_536_2 what PayerAccount does for P_536_1. Neither account
            // value has an element of its own in the body, where only the flags P_536_malzonek and
            // P_536_melsarel are written, and only when set.
            writer.WriteAttributeString("PartnerAccount", P_536_2.ToString());
            // FullAccNumber reads P_539_1. The body writes P_539_IBAN and P_539_SWIFT but no
            // P_539_1 element, so this attribute is the only place this method writes that value.
            writer.WriteAttributeString("FullAccNumber", P_539_1);

            // From here on, each field becomes its own element only when it carries something.
            // Empty or null strings are skipped with String.IsNullOrEmpty, so a reader has to
            // treat a missing element as an empty field.
            if (!String.IsNullOrEmpty(_p_1_NIP)) writer.WriteElementString("P_1_NIP", _p_1_NIP);
            // Typical case: with _p_1_NIP empty and _p_1_Pesel filled, only P_1_Pesel appears.
            // String.IsNullOrEmpty treats whitespace as content, so a field holding a single space
            // is written as an element containing that space.
            if (!String.IsNullOrEmpty(_p_1_Pesel)) writer.WriteElementString("P_1_Pesel", _p_1_Pesel);
            // P_1_s is written even at its default value, unlike P_2_s two lines below. The
            // taxpayer's choice is therefore always present, and the spouse's choice only when it
            // is non-zero.
            writer.WriteElementString("P_1_s", _p_1_s.ToString());
            // The Malzonek identifiers follow the same string rule. A return without Malzonek data
            // therefore writes neither P_2_NIP nor P_2_Pesel, although the header attributes
            // MalzonekNIP and MalzonekPESEL are present anyway.
            if (!String.IsNullOrEmpty(_p_2_NIP)) writer.WriteElementString("P_2_NIP", _p_2_NIP);
            if (!String.IsNullOrEmpty(_p_2_Pesel)) writer.WriteElementString("P_2_Pesel", _p_2_Pesel);
            // A zero value of the enum counts as "not chosen" and is left out. Adding a real
            // option with the value 0 would make that option impossible to save.
            if (_p_2_s != (MalzonekCheck)0) writer.WriteElementString("P_2_s", _p_2_s.ToString());

            // A date is kept when it has a parsed value or when some text was typed. Text that did
            // not parse as a date still reaches the file, so what the user entered survives a
            // save.
            if (_p_5.hasValue || !String.IsNullOrEmpty(_p_5.text)) writer.WriteElementString("P_5", _p_5.ToString(FieldType.Date_yyyy));
            // P_6 and P_10 are always written, including their default enum value. This differs
            // from P_11 and the other optional enums, which drop zero.
            writer.WriteElementString("P_6", _p_6.ToString());
            // Checkbox fields are stored by presence alone: an empty element means true, and no
            // element means false. No "True" or "False" text is ever written for them.
            if (_p_7) { writer.WriteStartElement("P_7"); writer.WriteEndElement(); }
            // P_8 uses the same presence encoding as P_7. XmlWriter writes an element that was
            // started and ended with nothing in between in the short form, as <P_8 />, so a set
            // flag costs one empty tag and no text.
            if (_p_8) { writer.WriteStartElement("P_8"); writer.WriteEndElement(); }
            // The P_9 element is written from _p_9 only when non-empty. The header attribute
            // MelsarelUrzadSkarbowy was written from the property P_9 with no such check.
            if (!String.IsNullOrEmpty(_p_9)) writer.WriteElementString("P_9", _p_9);
            // The P_10 text comes from the field _p_10, while CelZlozenia in the header comes from
            // the property P_10. Both are plain ToString() calls, but they read different members
            // and nothing here checks that they agree.
            writer.WriteElementString("P_10", _p_10.ToString());
            // RodzajKorekty follows the same rule as the other optional enums: the value 0 means
            // not set and produces no element.
            if (_p_11 != (RodzajKorekty)0) writer.WriteElementString("P_11", _p_11.ToString());
            // P_12 and P_13 follow the standard string rule, so a missing name leaves no element.
            // Their header copies MelsarelNazwisko and MelsarelImie come from the properties and
            // are always present.
            if (!String.IsNullOrEmpty(_p_12)) writer.WriteElementString("P_12", _p_12);
            if (!String.IsNullOrEmpty(_p_13)) writer.WriteElementString("P_13", _p_13);
            // The birth dates use FieldType.Date_dd_mm_yyyy while P_5 (the year) uses FieldType.Date_yyyy, so the stored
            // precision differs between these fields.
            if (_p_14.hasValue || !String.IsNullOrEmpty(_p_14.text)) writer.WriteElementString("P_14", _p_14.ToString(FieldType.Date_dd_mm_yyyy));
            // The address fields from P_15 to P_23 each use the string rule, so a partly filled
            // address writes only the parts that were entered. Worked case: with only P_22 and
            // P_23 filled, the body holds those two elements and nothing for the other address
            // lines.
            if (!String.IsNullOrEmpty(_p_15)) writer.WriteElementString("P_15", _p_15);
            if (!String.IsNullOrEmpty(_p_16)) writer.WriteElementString("P_16", _p_16);
            if (!String.IsNullOrEmpty(_p_17)) writer.WriteElementString("P_17", _p_17);
            if (!String.IsNullOrEmpty(_p_18)) writer.WriteElementString("P_18", _p_18);
            if (!String.IsNullOrEmpty(_p_19)) writer.WriteElementString("P_19", _p_19);
            if (!String.IsNullOrEmpty(_p_20)) writer.WriteElementString("P_20", _p_20);
            if (!String.IsNullOrEmpty(_p_21)) writer.WriteElementString("P_21", _p_21);
            if (!String.IsNullOrEmpty(_p_22)) writer.WriteElementString("P_22", _p_22);
            // P_23 is written as the field holds it, with no formatting applied here, which
            // matches how the header copies P_23 into MelsarelKodPocztowy.
            if (!String.IsNullOrEmpty(_p_23)) writer.WriteElementString("P_23", _p_23);
            // The post-office field carries the suffix _poczta, so it is written under its own
            // element name and not merged into P_23.
            if (!String.IsNullOrEmpty(_p_23_poczta)) writer.WriteElementString("P_23_poczta", _p_23_poczta);
            // The Malzonek block from P_24 to P_35_poczta repeats the rules of the Melsarel block:
            // strings are written only when non-empty, and the birth date P_26 is written on
            // either a parsed value or typed text.
            if (!String.IsNullOrEmpty(_p_24)) writer.WriteElementString("P_24", _p_24);
            if (!String.IsNullOrEmpty(_p_25)) writer.WriteElementString("P_25", _p_25);
            // P_26 uses the same guard as P_14. Worked case: with hasValue false and empty text,
            // nothing is written. With hasValue false and text "abc", the element is written, and
            // its content is whatever the Date_dd_mm_yyyy overload returns for such a value.
            if (_p_26.hasValue || !String.IsNullOrEmpty(_p_26.text)) writer.WriteElementString("P_26", _p_26.ToString(FieldType.Date_dd_mm_yyyy));
            if (!String.IsNullOrEmpty(_p_27)) writer.WriteElementString("P_27", _p_27);
            if (!String.IsNullOrEmpty(_p_28)) writer.WriteElementString("P_28", _p_28);
            if (!String.IsNullOrEmpty(_p_29)) writer.WriteElementString("P_29", _p_29);
            if (!String.IsNullOrEmpty(_p_30)) writer.WriteElementString("P_30", _p_30);
            if (!String.IsNullOrEmpty(_p_31)) writer.WriteElementString("P_31", _p_31);
            if (!String.IsNullOrEmpty(_p_32)) writer.WriteElementString("P_32", _p_32);
            if (!String.IsNullOrEmpty(_p_33)) writer.WriteElementString("P_33", _p_33);
            if (!String.IsNullOrEmpty(_p_34)) writer.WriteElementString("P_34", _p_34);
            if (!String.IsNullOrEmpty(_p_35)) writer.WriteElementString("P_35", _p_35);
            // P_35_poczta closes the Malzonek address. Like the header, the element list keeps
            // this value apart from the P_35 element before it.
            if (!String.IsNullOrEmpty(_p_35_poczta)) writer.WriteElementString("P_35_poczta", _p_35_poczta);
            // The flags from P_40 to P_57 form a plain run of presence-only elements. Each is
            // written on its own, and nothing here stops two of them from being set together, so
            // this method writes whatever combination the fields hold.
            if (_p_40) { writer.WriteStartElement("P_40"); writer.WriteEndElement(); }
            if (_p_41) { writer.WriteStartElement("P_41"); writer.WriteEndElement(); }
            if (_p_42) { writer.WriteStartElement("P_42"); writer.WriteEndElement(); }
            if (_p_43) { writer.WriteStartElement("P_43"); writer.WriteEndElement(); }
            if (_p_44) { writer.WriteStartElement("P_44"); writer.WriteEndElement(); }
            if (_p_45) { writer.WriteStartElement("P_45"); writer.WriteEndElement(); }
            if (_p_46) { writer.WriteStartElement("P_46"); writer.WriteEndElement(); }
            if (_p_47) { writer.WriteStartElement("P_47"); writer.WriteEndElement(); }
            if (_p_48) { writer.WriteStartElement("P_48"); writer.WriteEndElement(); }
            if (_p_49) { writer.WriteStartElement("P_49"); writer.WriteEndElement(); }
            if (_p_50) { writer.WriteStartElement("P_50"); writer.WriteEndElement(); }
            if (_p_51) { writer.WriteStartElement("P_51"); writer.WriteEndElement(); }
            if (_p_52) { writer.WriteStartElement("P_52"); writer.WriteEndElement(); }
            if (_p_53) { writer.WriteStartElement("P_53"); writer.WriteEndElement(); }
            if (_p_54) { writer.WriteStartElement("P_54"); writer.WriteEndElement(); }
            if (_p_55) { writer.WriteStartElement("P_55"); writer.WriteEndElement(); }
            if (_p_56) { writer.WriteStartElement("P_56"); writer.WriteEndElement(); }
            if (_p_57) { writer.WriteStartElement("P_57"); writer.WriteEndElement(); }
            // P_58 has no element in this list. The numbering runs from P_57 straight to P_59.
            if (_p_59) { writer.WriteStartElement("P_59"); writer.WriteEndElement(); }
            // Each flag from 59 to 66 has a companion flag ending in "cb". The two are written
            // independently, and either one may be present without the other.
            if (_p_59cb) { writer.WriteStartElement("P_59cb"); writer.WriteEndElement(); }
            // P_60 and P_60cb are written one after the other, the plain flag first. Worked case:
            // _p_60 false and _p_60cb true gives only <P_60cb />, and a reader must not take that
            // as implying P_60.
            if (_p_60) { writer.WriteStartElement("P_60"); writer.WriteEndElement(); }
            if (_p_60cb) { writer.WriteStartElement("P_60cb"); writer.WriteEndElement(); }
            if (_p_61) { writer.WriteStartElement("P_61"); writer.WriteEndElement(); }
            if (_p_61cb) { writer.WriteStartElement("P_61cb"); writer.WriteEndElement(); }
            if (_p_62) { writer.WriteStartElement("P_62"); writer.WriteEndElement(); }
            if (_p_62cb) { writer.WriteStartElement("P_62cb"); writer.WriteEndElement(); }
            if (_p_63) { writer.WriteStartElement("P_63"); writer.WriteEndElement(); }
            if (_p_63cb) { writer.WriteStartElement("P_63cb"); writer.WriteEndElement(); }
            if (_p_64) { writer.WriteStartElement("P_64"); writer.WriteEndElement(); }
            if (_p_64cb) { writer.WriteStartElement("P_64cb"); writer.WriteEndElement(); }
            if (_p_65) { writer.WriteStartElement("P_65"); writer.WriteEndElement(); }
            if (_p_65cb) { writer.WriteStartElement("P_65cb"); writer.WriteEndElement(); }
            if (_p_66) { writer.WriteStartElement("P_66"); writer.WriteEndElement(); }
            // The cb pairs end with P_66cb. From P_67 on, the entries are no longer bare flags but
            // share objects and typed amounts.
            if (_p_66cb) { writer.WriteStartElement("P_66cb"); writer.WriteEndElement(); }
            // Each share field writes its own contents. The wrapper element is opened and closed
            // here, so the nested Serialize must write only attributes or children and must not
            // close the element. Whether the wrapper appears at all is decided by ShouldSerialize,
            // not by a string check.
            if (_p_67_50_udzial_s3.ShouldSerialize) { writer.WriteStartElement("P_67_50_udzial_s3"); _p_67_50_udzial_s3.Serialize(writer); writer.WriteEndElement(); }
            // Fields backed by a *_user string are written under the name without "_user". Only
            // the text typed by the user is stored, not a value computed from it, so on reading
            // the computed value has to be rebuilt from these inputs.
            if (!String.IsNullOrEmpty(_p_67_zPIT11_user)) writer.WriteElementString("P_67_zPIT11", _p_67_zPIT11_user);
            // Each _user element is independent of the others on the same line. _p_67_zPIT11_user
            // may be empty while _p_67_zPIT11_2_user is written, so a reader must not assume that
            // the first element exists whenever the second does.
            if (!String.IsNullOrEmpty(_p_67_zPIT11_2_user)) writer.WriteElementString("P_67_zPIT11_2", _p_67_zPIT11_2_user);
            // P_68_51_udzial_s3 is the second share object and sits between the P_67 and P_68
            // inputs. Each side's wrapper therefore comes just before that side's PIT11 inputs,
            // and both wrappers depend on ShouldSerialize rather than on any string.
            if (_p_68_51_udzial_s3.ShouldSerialize) { writer.WriteStartElement("P_68_51_udzial_s3"); _p_68_51_udzial_s3.Serialize(writer); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_68_zPIT11_user)) writer.WriteElementString("P_68_zPIT11", _p_68_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_68_zPIT11_2_user)) writer.WriteElementString("P_68_zPIT11_2", _p_68_zPIT11_2_user);
            // P_69 to P_72 carry only PIT11 inputs. P_69 and P_70 each have the _2 variant; P_71
            // and P_72 have only the single zPIT11 element.
            if (!String.IsNullOrEmpty(_p_69_zPIT11_user)) writer.WriteElementString("P_69_zPIT11", _p_69_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_69_zPIT11_2_user)) writer.WriteElementString("P_69_zPIT11_2", _p_69_zPIT11_2_user);
            if (!String.IsNullOrEmpty(_p_70_zPIT11_user)) writer.WriteElementString("P_70_zPIT11", _p_70_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_70_zPIT11_2_user)) writer.WriteElementString("P_70_zPIT11_2", _p_70_zPIT11_2_user);
            if (!String.IsNullOrEmpty(_p_71_zPIT11_user)) writer.WriteElementString("P_71_zPIT11", _p_71_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_72_zPIT11_user)) writer.WriteElementString("P_72_zPIT11", _p_72_zPIT11_user);
            // P_73 and P_74 each write up to six inputs in a fixed order: zPIT11, zPIT11_2, then
            // zPIT40A11A_4, _26, _E and _P. The order is the same for both sides, so the two
            // blocks can be compared element by element.
            if (!String.IsNullOrEmpty(_p_73_zPIT11_user)) writer.WriteElementString("P_73_zPIT11", _p_73_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_73_zPIT11_2_user)) writer.WriteElementString("P_73_zPIT11_2", _p_73_zPIT11_2_user);
            if (!String.IsNullOrEmpty(_p_73_zPIT40A11A_4_user)) writer.WriteElementString("P_73_zPIT40A11A_4", _p_73_zPIT40A11A_4_user);
            if (!String.IsNullOrEmpty(_p_73_zPIT40A11A_26_user)) writer.WriteElementString("P_73_zPIT40A11A_26", _p_73_zPIT40A11A_26_user);
            if (!String.IsNullOrEmpty(_p_73_zPIT40A11A_E_user)) writer.WriteElementString("P_73_zPIT40A11A_E", _p_73_zPIT40A11A_E_user);
            if (!String.IsNullOrEmpty(_p_73_zPIT40A11A_P_user)) writer.WriteElementString("P_73_zPIT40A11A_P", _p_73_zPIT40A11A_P_user);
            if (!String.IsNullOrEmpty(_p_74_zPIT11_user)) writer.WriteElementString("P_74_zPIT11", _p_74_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_74_zPIT11_2_user)) writer.WriteElementString("P_74_zPIT11_2", _p_74_zPIT11_2_user);
            if (!String.IsNullOrEmpty(_p_74_zPIT40A11A_4_user)) writer.WriteElementString("P_74_zPIT40A11A_4", _p_74_zPIT40A11A_4_user);
            if (!String.IsNullOrEmpty(_p_74_zPIT40A11A_26_user)) writer.WriteElementString("P_74_zPIT40A11A_26", _p_74_zPIT40A11A_26_user);
            if (!String.IsNullOrEmpty(_p_74_zPIT40A11A_E_user)) writer.WriteElementString("P_74_zPIT40A11A_E", _p_74_zPIT40A11A_E_user);
            if (!String.IsNullOrEmpty(_p_74_zPIT40A11A_P_user)) writer.WriteElementString("P_74_zPIT40A11A_P", _p_74_zPIT40A11A_P_user);
            // The manual-override flag and its amount are separate elements. The amount can be
            // present without the flag, and the other way round.
            if (_p_75_recznie) { writer.WriteStartElement("P_75_recznie"); writer.WriteEndElement(); }
            // The P_75 amount is stored under P_75_recznieKwota, which is the field name without
            // _user. The P_76 pair that follows has the same shape: a presence flag, then the
            // typed amount.
            if (!String.IsNullOrEmpty(_p_75_recznieKwota_user)) writer.WriteElementString("P_75_recznieKwota", _p_75_recznieKwota_user);
            if (_p_76_recznie) { writer.WriteStartElement("P_76_recznie"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_76_recznieKwota_user)) writer.WriteElementString("P_76_recznieKwota", _p_76_recznieKwota_user);
            // P_77_zPIT11 and its _26, _E and _Ez variants are four separate inputs, each saved
            // only when typed. A file may hold any subset of them.
            if (!String.IsNullOrEmpty(_p_77_zPIT11_user)) writer.WriteElementString("P_77_zPIT11", _p_77_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_77_zPIT11_26_user)) writer.WriteElementString("P_77_zPIT11_26", _p_77_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_77_zPIT11_E_user)) writer.WriteElementString("P_77_zPIT11_E", _p_77_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_77_zPIT11_Ez_user)) writer.WriteElementString("P_77_zPIT11_Ez", _p_77_zPIT11_Ez_user);
            // The P_78 group mixes flags and amounts. P_78_2umowy, P_78_BiletyImienne, P_78_Dojazd
            // and P_78_Rozlaka are presence-only, while P_78_Bilety is a typed amount. The same
            // set returns as the P_140 group further down.
            if (_p_78_2umowy) { writer.WriteStartElement("P_78_2umowy"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_78_Bilety_user)) writer.WriteElementString("P_78_Bilety", _p_78_Bilety_user);
            if (_p_78_BiletyImienne) { writer.WriteStartElement("P_78_BiletyImienne"); writer.WriteEndElement(); }
            if (_p_78_Dojazd) { writer.WriteStartElement("P_78_Dojazd"); writer.WriteEndElement(); }
            if (_p_78_Rozlaka) { writer.WriteStartElement("P_78_Rozlaka"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_78_zPIT11_user)) writer.WriteElementString("P_78_zPIT11", _p_78_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_78_zPIT11_26_user)) writer.WriteElementString("P_78_zPIT11_26", _p_78_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_78_zPIT11_E_user)) writer.WriteElementString("P_78_zPIT11_E", _p_78_zPIT11_E_user);
            // P_79 and P_80 are stored under bare numbers because their fields are _p_79_user and
            // _p_80_user, and removing _user leaves nothing but the number.
            if (!String.IsNullOrEmpty(_p_79_user)) writer.WriteElementString("P_79", _p_79_user);
            if (!String.IsNullOrEmpty(_p_80_user)) writer.WriteElementString("P_80", _p_80_user);
            if (!String.IsNullOrEmpty(_p_81_zPIT11_user)) writer.WriteElementString("P_81_zPIT11", _p_81_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_81_zPIT11_26_user)) writer.WriteElementString("P_81_zPIT11_26", _p_81_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_81_zPIT11_E_user)) writer.WriteElementString("P_81_zPIT11_E", _p_81_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_82_zPIT11_user)) writer.WriteElementString("P_82_zPIT11", _p_82_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_82_zPIT11_26_user)) writer.WriteElementString("P_82_zPIT11_26", _p_82_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_82_zPIT11_E_user)) writer.WriteElementString("P_82_zPIT11_E", _p_82_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_82_zPIT11_Ez_user)) writer.WriteElementString("P_82_zPIT11_Ez", _p_82_zPIT11_Ez_user);
            // P_83_Autorskie is stored by presence, while P_83_UbezpSpol and P_83_Udokumentowane
            // are typed amounts. The P_145 group later has the same three members.
            if (_p_83_Autorskie) { writer.WriteStartElement("P_83_Autorskie"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_83_UbezpSpol_user)) writer.WriteElementString("P_83_UbezpSpol", _p_83_UbezpSpol_user);
            if (!String.IsNullOrEmpty(_p_83_Udokumentowane_user)) writer.WriteElementString("P_83_Udokumentowane", _p_83_Udokumentowane_user);
            if (!String.IsNullOrEmpty(_p_83_zPIT11_user)) writer.WriteElementString("P_83_zPIT11", _p_83_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_83_zPIT11_26_user)) writer.WriteElementString("P_83_zPIT11_26", _p_83_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_83_zPIT11_E_user)) writer.WriteElementString("P_83_zPIT11_E", _p_83_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_84_user)) writer.WriteElementString("P_84", _p_84_user);
            if (!String.IsNullOrEmpty(_p_85_user)) writer.WriteElementString("P_85", _p_85_user);
            // Both flags for the settlement source can be set at once. Each becomes its own empty
            // element.
            if (_p_86_rozlicza_PIT11A) { writer.WriteStartElement("P_86_rozlicza_PIT11A"); writer.WriteEndElement(); }
            if (_p_86_rozlicza_PIT40A) { writer.WriteStartElement("P_86_rozlicza_PIT40A"); writer.WriteEndElement(); }
            // The P_86_zPIT11A and P_86_zPIT40A amounts are saved independently of the two
            // rozlicza flags above them, so an amount can be present while its flag is absent, and
            // the other way round.
            if (!String.IsNullOrEmpty(_p_86_zPIT11A_user)) writer.WriteElementString("P_86_zPIT11A", _p_86_zPIT11A_user);
            if (!String.IsNullOrEmpty(_p_86_zPIT40A_user)) writer.WriteElementString("P_86_zPIT40A", _p_86_zPIT40A_user);
            if (!String.IsNullOrEmpty(_p_87_user)) writer.WriteElementString("P_87", _p_87_user);
            if (!String.IsNullOrEmpty(_p_88_user)) writer.WriteElementString("P_88", _p_88_user);
            if (!String.IsNullOrEmpty(_p_89_user)) writer.WriteElementString("P_89", _p_89_user);
            if (!String.IsNullOrEmpty(_p_90_user)) writer.WriteElementString("P_90", _p_90_user);
            // The monthly or quarterly choice is optional. The value 0 of
            // MiesięczneKwartalneOptional means no choice and is not written.
            if (_p_91sposob != (MiesięczneKwartalneOptional)0) writer.WriteElementString("P_91sposob", _p_91sposob.ToString());
            // P_92 follows P_91sposob but does not depend on it: P_92 is saved whenever _p_92_user
            // holds text, even when no choice was made for P_91sposob.
            if (!String.IsNullOrEmpty(_p_92_user)) writer.WriteElementString("P_92", _p_92_user);
            // P_93_CzyDS is written as a string element, not through the presence encoding used
            // for bool fields, so its text is kept exactly as typed.
            if (!String.IsNullOrEmpty(_p_93_CzyDS_user)) writer.WriteElementString("P_93_CzyDS", _p_93_CzyDS_user);
            if (!String.IsNullOrEmpty(_p_93_Przychod_user)) writer.WriteElementString("P_93_Przychod", _p_93_Przychod_user);
            if (!String.IsNullOrEmpty(_p_93_PrzychodDS_user)) writer.WriteElementString("P_93_PrzychodDS", _p_93_PrzychodDS_user);
            if (!String.IsNullOrEmpty(_p_94_KUP_user)) writer.WriteElementString("P_94_KUP", _p_94_KUP_user);
            if (!String.IsNullOrEmpty(_p_95_user)) writer.WriteElementString("P_95", _p_95_user);
            if (!String.IsNullOrEmpty(_p_96_user)) writer.WriteElementString("P_96", _p_96_user);
            // P_97sposob follows the same rule as P_91sposob. Worked case: a value whose
            // underlying number is 0 writes nothing, and a named non-zero value writes its member
            // name. A non-zero value with no named member is written by Enum.ToString as its
            // number, such as "5".
            if (_p_97sposob != (MiesięczneKwartalneOptional)0) writer.WriteElementString("P_97sposob", _p_97sposob.ToString());
            if (!String.IsNullOrEmpty(_p_98_user)) writer.WriteElementString("P_98", _p_98_user);
            if (!String.IsNullOrEmpty(_p_98_zPIT11_user)) writer.WriteElementString("P_98_zPIT11", _p_98_zPIT11_user);
            // The P_99 group pairs each typed amount with a Limit flag. Kontrakty, Spoleczne and
            // Zarzady each write the amount when typed and then the flag when set, alternating in
            // that order.
            if (!String.IsNullOrEmpty(_p_99_Kontrakty_user)) writer.WriteElementString("P_99_Kontrakty", _p_99_Kontrakty_user);
            if (_p_99_KontraktyLimit) { writer.WriteStartElement("P_99_KontraktyLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_99_Spoleczne_user)) writer.WriteElementString("P_99_Spoleczne", _p_99_Spoleczne_user);
            if (_p_99_SpoleczneLimit) { writer.WriteStartElement("P_99_SpoleczneLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_99_Zarzady_user)) writer.WriteElementString("P_99_Zarzady", _p_99_Zarzady_user);
            if (_p_99_ZarzadyLimit) { writer.WriteStartElement("P_99_ZarzadyLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_99_zPIT11_user)) writer.WriteElementString("P_99_zPIT11", _p_99_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_100_user)) writer.WriteElementString("P_100", _p_100_user);
            if (!String.IsNullOrEmpty(_p_101_user)) writer.WriteElementString("P_101", _p_101_user);
            // P_102 has four PIT11 inputs, one more than the lines around it: _Osobiscie. P_164
            // later repeats the same four.
            if (!String.IsNullOrEmpty(_p_102_zPIT11_user)) writer.WriteElementString("P_102_zPIT11", _p_102_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_102_zPIT11_26_user)) writer.WriteElementString("P_102_zPIT11_26", _p_102_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_102_zPIT11_E_user)) writer.WriteElementString("P_102_zPIT11_E", _p_102_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_102_zPIT11_Osobiscie_user)) writer.WriteElementString("P_102_zPIT11_Osobiscie", _p_102_zPIT11_Osobiscie_user);
            if (!String.IsNullOrEmpty(_p_103_zPIT11_user)) writer.WriteElementString("P_103_zPIT11", _p_103_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_103_zPIT11_26_user)) writer.WriteElementString("P_103_zPIT11_26", _p_103_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_103_zPIT11_E_user)) writer.WriteElementString("P_103_zPIT11_E", _p_103_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_103_zPIT11_Ez_user)) writer.WriteElementString("P_103_zPIT11_Ez", _p_103_zPIT11_Ez_user);
            if (!String.IsNullOrEmpty(_p_104_zPIT11_user)) writer.WriteElementString("P_104_zPIT11", _p_104_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_104_zPIT11_26_user)) writer.WriteElementString("P_104_zPIT11_26", _p_104_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_104_zPIT11_E_user)) writer.WriteElementString("P_104_zPIT11_E", _p_104_zPIT11_E_user);
            // P_105 and P_106 each have a plain value and a _zPL value, saved as separate
            // elements, so a file may hold either, both or neither for each line.
            if (!String.IsNullOrEmpty(_p_105_user)) writer.WriteElementString("P_105", _p_105_user);
            if (!String.IsNullOrEmpty(_p_105_zPL_user)) writer.WriteElementString("P_105_zPL", _p_105_zPL_user);
            if (!String.IsNullOrEmpty(_p_106_user)) writer.WriteElementString("P_106", _p_106_user);
            if (!String.IsNullOrEmpty(_p_106_zPL_user)) writer.WriteElementString("P_106_zPL", _p_106_zPL_user);
            // From P_107 to P_123 every line is a single _user field written under its bare
            // number. An unfilled line leaves a gap in the element sequence: a file may hold P_107
            // and P_110 with nothing in between.
            if (!String.IsNullOrEmpty(_p_107_user)) writer.WriteElementString("P_107", _p_107_user);
            if (!String.IsNullOrEmpty(_p_108_user)) writer.WriteElementString("P_108", _p_108_user);
            if (!String.IsNullOrEmpty(_p_109_user)) writer.WriteElementString("P_109", _p_109_user);
            if (!String.IsNullOrEmpty(_p_110_user)) writer.WriteElementString("P_110", _p_110_user);
            if (!String.IsNullOrEmpty(_p_111_user)) writer.WriteElementString("P_111", _p_111_user);
            if (!String.IsNullOrEmpty(_p_112_user)) writer.WriteElementString("P_112", _p_112_user);
            if (!String.IsNullOrEmpty(_p_113_user)) writer.WriteElementString("P_113", _p_113_user);
            if (!String.IsNullOrEmpty(_p_114_user)) writer.WriteElementString("P_114", _p_114_user);
            if (!String.IsNullOrEmpty(_p_115_user)) writer.WriteElementString("P_115", _p_115_user);
            if (!String.IsNullOrEmpty(_p_116_user)) writer.WriteElementString("P_116", _p_116_user);
            if (!String.IsNullOrEmpty(_p_117_user)) writer.WriteElementString("P_117", _p_117_user);
            if (!String.IsNullOrEmpty(_p_118_user)) writer.WriteElementString("P_118", _p_118_user);
            if (!String.IsNullOrEmpty(_p_119_user)) writer.WriteElementString("P_119", _p_119_user);
            if (!String.IsNullOrEmpty(_p_120_user)) writer.WriteElementString("P_120", _p_120_user);
            if (!String.IsNullOrEmpty(_p_121_user)) writer.WriteElementString("P_121", _p_121_user);
            if (!String.IsNullOrEmpty(_p_122_user)) writer.WriteElementString("P_122", _p_122_user);
            if (!String.IsNullOrEmpty(_p_123_user)) writer.WriteElementString("P_123", _p_123_user);
            // P_124 has three inputs, czescF, inne and zPIT40A11A, and each is saved apart from
            // the others.
            if (!String.IsNullOrEmpty(_p_124_zPIT11_czescF_user)) writer.WriteElementString("P_124_zPIT11_czescF", _p_124_zPIT11_czescF_user);
            if (!String.IsNullOrEmpty(_p_124_zPIT11_inne_user)) writer.WriteElementString("P_124_zPIT11_inne", _p_124_zPIT11_inne_user);
            if (!String.IsNullOrEmpty(_p_124_zPIT40A11A_user)) writer.WriteElementString("P_124_zPIT40A11A", _p_124_zPIT40A11A_user);
            if (!String.IsNullOrEmpty(_p_125_user)) writer.WriteElementString("P_125", _p_125_user);
            if (!String.IsNullOrEmpty(_p_125_zPIT11_user)) writer.WriteElementString("P_125_zPIT11", _p_125_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_126_user)) writer.WriteElementString("P_126", _p_126_user);
            if (!String.IsNullOrEmpty(_p_127_user)) writer.WriteElementString("P_127", _p_127_user);
            // P_128 has ten inputs, split into a zPIT11 family and a zPIT40A11A family with mac,
            // prakt, _26 and _E variants. Each is independent, so a reader gets exactly the subset
            // that was typed.
            if (!String.IsNullOrEmpty(_p_128_zPIT11_inne_user)) writer.WriteElementString("P_128_zPIT11_inne", _p_128_zPIT11_inne_user);
            if (!String.IsNullOrEmpty(_p_128_zPIT11_mac_user)) writer.WriteElementString("P_128_zPIT11_mac", _p_128_zPIT11_mac_user);
            if (!String.IsNullOrEmpty(_p_128_zPIT11_mac_26_user)) writer.WriteElementString("P_128_zPIT11_mac_26", _p_128_zPIT11_mac_26_user);
            if (!String.IsNullOrEmpty(_p_128_zPIT11_mac_E_user)) writer.WriteElementString("P_128_zPIT11_mac_E", _p_128_zPIT11_mac_E_user);
            if (!String.IsNullOrEmpty(_p_128_zPIT11_prakt_user)) writer.WriteElementString("P_128_zPIT11_prakt", _p_128_zPIT11_prakt_user);
            if (!String.IsNullOrEmpty(_p_128_zPIT11_prakt_26_user)) writer.WriteElementString("P_128_zPIT11_prakt_26", _p_128_zPIT11_prakt_26_user);
            if (!String.IsNullOrEmpty(_p_128_zPIT40A11A_user)) writer.WriteElementString("P_128_zPIT40A11A", _p_128_zPIT40A11A_user);
            if (!String.IsNullOrEmpty(_p_128_zPIT40A11A_mac_user)) writer.WriteElementString("P_128_zPIT40A11A_mac", _p_128_zPIT40A11A_mac_user);
            if (!String.IsNullOrEmpty(_p_128_zPIT40A11A_mac_26_user)) writer.WriteElementString("P_128_zPIT40A11A_mac_26", _p_128_zPIT40A11A_mac_26_user);
            if (!String.IsNullOrEmpty(_p_128_zPIT40A11A_mac_E_user)) writer.WriteElementString("P_128_zPIT40A11A_mac_E", _p_128_zPIT40A11A_mac_E_user);
            if (!String.IsNullOrEmpty(_p_129_user)) writer.WriteElementString("P_129", _p_129_user);
            if (!String.IsNullOrEmpty(_p_130_user)) writer.WriteElementString("P_130", _p_130_user);
            // P_131 has prakt inputs only, with a _26 variant. P_133 below has mac inputs only,
            // seven elements across the zPIT11 and zPIT40A11A families.
            if (!String.IsNullOrEmpty(_p_131_zPIT11_prakt_user)) writer.WriteElementString("P_131_zPIT11_prakt", _p_131_zPIT11_prakt_user);
            if (!String.IsNullOrEmpty(_p_131_zPIT11_prakt_26_user)) writer.WriteElementString("P_131_zPIT11_prakt_26", _p_131_zPIT11_prakt_26_user);
            if (!String.IsNullOrEmpty(_p_132_user)) writer.WriteElementString("P_132", _p_132_user);
            if (!String.IsNullOrEmpty(_p_133_zPIT11_mac_user)) writer.WriteElementString("P_133_zPIT11_mac", _p_133_zPIT11_mac_user);
            if (!String.IsNullOrEmpty(_p_133_zPIT11_mac_26_user)) writer.WriteElementString("P_133_zPIT11_mac_26", _p_133_zPIT11_mac_26_user);
            if (!String.IsNullOrEmpty(_p_133_zPIT11_mac_E_user)) writer.WriteElementString("P_133_zPIT11_mac_E", _p_133_zPIT11_mac_E_user);
            if (!String.IsNullOrEmpty(_p_133_zPIT11_mac_Ez_user)) writer.WriteElementString("P_133_zPIT11_mac_Ez", _p_133_zPIT11_mac_Ez_user);
            if (!String.IsNullOrEmpty(_p_133_zPIT40A11A_mac_user)) writer.WriteElementString("P_133_zPIT40A11A_mac", _p_133_zPIT40A11A_mac_user);
            if (!String.IsNullOrEmpty(_p_133_zPIT40A11A_mac_26_user)) writer.WriteElementString("P_133_zPIT40A11A_mac_26", _p_133_zPIT40A11A_mac_26_user);
            if (!String.IsNullOrEmpty(_p_133_zPIT40A11A_mac_E_user)) writer.WriteElementString("P_133_zPIT40A11A_mac_E", _p_133_zPIT40A11A_mac_E_user);
            // P_134 is the last plain line before the P_135 element, whose typed text sits beside
            // the formatted MelsarelPrzychod attribute.
            if (!String.IsNullOrEmpty(_p_134_user)) writer.WriteElementString("P_134", _p_134_user);
            // P_135 as an element carries the typed text from _p_135_user. The MelsarelPrzychod
            // attribute carries the formatted value of the property P_135. The two need not match.
            if (!String.IsNullOrEmpty(_p_135_user)) writer.WriteElementString("P_135", _p_135_user);
            // P_136 to P_138 continue the plain _user pattern after the total.
            if (!String.IsNullOrEmpty(_p_136_user)) writer.WriteElementString("P_136", _p_136_user);
            if (!String.IsNullOrEmpty(_p_137_user)) writer.WriteElementString("P_137", _p_137_user);
            if (!String.IsNullOrEmpty(_p_138_user)) writer.WriteElementString("P_138", _p_138_user);
            // The P_139 inputs open the Malzonek income block. From here the element names follow
            // the block that starts at P_77, with the same suffixes in the same order.
            if (!String.IsNullOrEmpty(_p_139_zPIT11_user)) writer.WriteElementString("P_139_zPIT11", _p_139_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_139_zPIT11_26_user)) writer.WriteElementString("P_139_zPIT11_26", _p_139_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_139_zPIT11_E_user)) writer.WriteElementString("P_139_zPIT11_E", _p_139_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_139_zPIT11_Ez_user)) writer.WriteElementString("P_139_zPIT11_Ez", _p_139_zPIT11_Ez_user);
            // The P_140 flags and amounts match the P_78 group one for one: 2umowy, Bilety,
            // BiletyImienne, Dojazd and Rozlaka, then three PIT11 inputs.
            if (_p_140_2umowy) { writer.WriteStartElement("P_140_2umowy"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_140_Bilety_user)) writer.WriteElementString("P_140_Bilety", _p_140_Bilety_user);
            if (_p_140_BiletyImienne) { writer.WriteStartElement("P_140_BiletyImienne"); writer.WriteEndElement(); }
            if (_p_140_Dojazd) { writer.WriteStartElement("P_140_Dojazd"); writer.WriteEndElement(); }
            if (_p_140_Rozlaka) { writer.WriteStartElement("P_140_Rozlaka"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_140_zPIT11_user)) writer.WriteElementString("P_140_zPIT11", _p_140_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_140_zPIT11_26_user)) writer.WriteElementString("P_140_zPIT11_26", _p_140_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_140_zPIT11_E_user)) writer.WriteElementString("P_140_zPIT11_E", _p_140_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_141_user)) writer.WriteElementString("P_141", _p_141_user);
            if (!String.IsNullOrEmpty(_p_142_user)) writer.WriteElementString("P_142", _p_142_user);
            if (!String.IsNullOrEmpty(_p_143_zPIT11_user)) writer.WriteElementString("P_143_zPIT11", _p_143_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_143_zPIT11_26_user)) writer.WriteElementString("P_143_zPIT11_26", _p_143_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_143_zPIT11_E_user)) writer.WriteElementString("P_143_zPIT11_E", _p_143_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_144_zPIT11_user)) writer.WriteElementString("P_144_zPIT11", _p_144_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_144_zPIT11_26_user)) writer.WriteElementString("P_144_zPIT11_26", _p_144_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_144_zPIT11_E_user)) writer.WriteElementString("P_144_zPIT11_E", _p_144_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_144_zPIT11_Ez_user)) writer.WriteElementString("P_144_zPIT11_Ez", _p_144_zPIT11_Ez_user);
            // P_145_Autorskie is the flag of the P_145 group and is stored by presence, like
            // P_83_Autorskie.
            if (_p_145_Autorskie) { writer.WriteStartElement("P_145_Autorskie"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_145_UbezpSpol_user)) writer.WriteElementString("P_145_UbezpSpol", _p_145_UbezpSpol_user);
            if (!String.IsNullOrEmpty(_p_145_Udokumentowane_user)) writer.WriteElementString("P_145_Udokumentowane", _p_145_Udokumentowane_user);
            if (!String.IsNullOrEmpty(_p_145_zPIT11_user)) writer.WriteElementString("P_145_zPIT11", _p_145_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_145_zPIT11_26_user)) writer.WriteElementString("P_145_zPIT11_26", _p_145_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_145_zPIT11_E_user)) writer.WriteElementString("P_145_zPIT11_E", _p_145_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_146_user)) writer.WriteElementString("P_146", _p_146_user);
            if (!String.IsNullOrEmpty(_p_147_user)) writer.WriteElementString("P_147", _p_147_user);
            // P_148_rozlicza_PIT11A and P_148_rozlicza_PIT40A repeat the arrangement of the P_86
            // pair: both may be set, and each produces its own empty element.
            if (_p_148_rozlicza_PIT11A) { writer.WriteStartElement("P_148_rozlicza_PIT11A"); writer.WriteEndElement(); }
            if (_p_148_rozlicza_PIT40A) { writer.WriteStartElement("P_148_rozlicza_PIT40A"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_148_zPIT11A_user)) writer.WriteElementString("P_148_zPIT11A", _p_148_zPIT11A_user);
            if (!String.IsNullOrEmpty(_p_148_zPIT40A_user)) writer.WriteElementString("P_148_zPIT40A", _p_148_zPIT40A_user);
            if (!String.IsNullOrEmpty(_p_149_user)) writer.WriteElementString("P_149", _p_149_user);
            if (!String.IsNullOrEmpty(_p_150_user)) writer.WriteElementString("P_150", _p_150_user);
            if (!String.IsNullOrEmpty(_p_151_user)) writer.WriteElementString("P_151", _p_151_user);
            // P_152 is the last element before the pair that breaks numeric order.
            if (!String.IsNullOrEmpty(_p_152_user)) writer.WriteElementString("P_152", _p_152_user);
            // These two lines break the numbering: P_154 and P_161_zPIT11 come out before
            // P_153sposob. The element order is whatever these lines produce, so a reader that
            // depends on order must expect this sequence.
            if (!String.IsNullOrEmpty(_p_154_user)) writer.WriteElementString("P_154", _p_154_user);
            // P_161_zPIT11 is saved here, ahead of P_153sposob. The rest of the P_161 group
            // (Kontrakty, Spoleczne and Zarzady with their Limit flags) is written further down,
            // after P_160_zPIT11.
            if (!String.IsNullOrEmpty(_p_161_zPIT11_user)) writer.WriteElementString("P_161_zPIT11", _p_161_zPIT11_user);
            // P_153sposob uses the same zero check as the other MiesięczneKwartalneOptional fields
            // and has the same place in the Malzonek block that P_91sposob has in the Melsarel
            // block.
            if (_p_153sposob != (MiesięczneKwartalneOptional)0) writer.WriteElementString("P_153sposob", _p_153sposob.ToString());
            // The P_155 inputs mirror the P_93 ones: CzyDS, Przychod and PrzychodDS as typed
            // strings, then P_156_KUP in the place of P_94_KUP.
            if (!String.IsNullOrEmpty(_p_155_CzyDS_user)) writer.WriteElementString("P_155_CzyDS", _p_155_CzyDS_user);
            if (!String.IsNullOrEmpty(_p_155_Przychod_user)) writer.WriteElementString("P_155_Przychod", _p_155_Przychod_user);
            if (!String.IsNullOrEmpty(_p_155_PrzychodDS_user)) writer.WriteElementString("P_155_PrzychodDS", _p_155_PrzychodDS_user);
            if (!String.IsNullOrEmpty(_p_156_KUP_user)) writer.WriteElementString("P_156_KUP", _p_156_KUP_user);
            if (!String.IsNullOrEmpty(_p_157_user)) writer.WriteElementString("P_157", _p_157_user);
            if (!String.IsNullOrEmpty(_p_158_user)) writer.WriteElementString("P_158", _p_158_user);
            // P_159sposob is the spouse's counterpart of P_97sposob and follows the same rule for
            // the zero value.
            if (_p_159sposob != (MiesięczneKwartalneOptional)0) writer.WriteElementString("P_159sposob", _p_159sposob.ToString());
            // P_160 and P_160_zPIT11 take the places of P_98 and P_98_zPIT11 and are saved
            // separately.
            if (!String.IsNullOrEmpty(_p_160_user)) writer.WriteElementString("P_160", _p_160_user);
            if (!String.IsNullOrEmpty(_p_160_zPIT11_user)) writer.WriteElementString("P_160_zPIT11", _p_160_zPIT11_user);
            // The P_161 amounts and Limit flags alternate exactly as in the P_99 group: each
            // amount is checked for text and each flag for true.
            if (!String.IsNullOrEmpty(_p_161_Kontrakty_user)) writer.WriteElementString("P_161_Kontrakty", _p_161_Kontrakty_user);
            if (_p_161_KontraktyLimit) { writer.WriteStartElement("P_161_KontraktyLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_161_Spoleczne_user)) writer.WriteElementString("P_161_Spoleczne", _p_161_Spoleczne_user);
            if (_p_161_SpoleczneLimit) { writer.WriteStartElement("P_161_SpoleczneLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_161_Zarzady_user)) writer.WriteElementString("P_161_Zarzady", _p_161_Zarzady_user);
            if (_p_161_ZarzadyLimit) { writer.WriteStartElement("P_161_ZarzadyLimit"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_162_user)) writer.WriteElementString("P_162", _p_162_user);
            if (!String.IsNullOrEmpty(_p_163_user)) writer.WriteElementString("P_163", _p_163_user);
            // P_164 has the same four inputs as P_102, the _Osobiscie variant included.
            if (!String.IsNullOrEmpty(_p_164_zPIT11_user)) writer.WriteElementString("P_164_zPIT11", _p_164_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_164_zPIT11_26_user)) writer.WriteElementString("P_164_zPIT11_26", _p_164_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_164_zPIT11_E_user)) writer.WriteElementString("P_164_zPIT11_E", _p_164_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_164_zPIT11_Osobiscie_user)) writer.WriteElementString("P_164_zPIT11_Osobiscie", _p_164_zPIT11_Osobiscie_user);
            if (!String.IsNullOrEmpty(_p_165_zPIT11_user)) writer.WriteElementString("P_165_zPIT11", _p_165_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_165_zPIT11_26_user)) writer.WriteElementString("P_165_zPIT11_26", _p_165_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_165_zPIT11_E_user)) writer.WriteElementString("P_165_zPIT11_E", _p_165_zPIT11_E_user);
            if (!String.IsNullOrEmpty(_p_165_zPIT11_Ez_user)) writer.WriteElementString("P_165_zPIT11_Ez", _p_165_zPIT11_Ez_user);
            if (!String.IsNullOrEmpty(_p_166_zPIT11_user)) writer.WriteElementString("P_166_zPIT11", _p_166_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_166_zPIT11_26_user)) writer.WriteElementString("P_166_zPIT11_26", _p_166_zPIT11_26_user);
            if (!String.IsNullOrEmpty(_p_166_zPIT11_E_user)) writer.WriteElementString("P_166_zPIT11_E", _p_166_zPIT11_E_user);
            // P_167 and P_168 with their _zPL variants take the places of P_105 and P_106, with
            // the same separate elements.
            if (!String.IsNullOrEmpty(_p_167_user)) writer.WriteElementString("P_167", _p_167_user);
            if (!String.IsNullOrEmpty(_p_167_zPL_user)) writer.WriteElementString("P_167_zPL", _p_167_zPL_user);
            if (!String.IsNullOrEmpty(_p_168_user)) writer.WriteElementString("P_168", _p_168_user);
            if (!String.IsNullOrEmpty(_p_168_zPL_user)) writer.WriteElementString("P_168_zPL", _p_168_zPL_user);
            // P_169 to P_185 are plain _user lines, like P_107 to P_123, and leave gaps wherever
            // nothing was typed.
            if (!String.IsNullOrEmpty(_p_169_user)) writer.WriteElementString("P_169", _p_169_user);
            if (!String.IsNullOrEmpty(_p_170_user)) writer.WriteElementString("P_170", _p_170_user);
            if (!String.IsNullOrEmpty(_p_171_user)) writer.WriteElementString("P_171", _p_171_user);
            if (!String.IsNullOrEmpty(_p_172_user)) writer.WriteElementString("P_172", _p_172_user);
            if (!String.IsNullOrEmpty(_p_173_user)) writer.WriteElementString("P_173", _p_173_user);
            if (!String.IsNullOrEmpty(_p_174_user)) writer.WriteElementString("P_174", _p_174_user);
            if (!String.IsNullOrEmpty(_p_175_user)) writer.WriteElementString("P_175", _p_175_user);
            if (!String.IsNullOrEmpty(_p_176_user)) writer.WriteElementString("P_176", _p_176_user);
            if (!String.IsNullOrEmpty(_p_177_user)) writer.WriteElementString("P_177", _p_177_user);
            if (!String.IsNullOrEmpty(_p_178_user)) writer.WriteElementString("P_178", _p_178_user);
            if (!String.IsNullOrEmpty(_p_179_user)) writer.WriteElementString("P_179", _p_179_user);
            if (!String.IsNullOrEmpty(_p_180_user)) writer.WriteElementString("P_180", _p_180_user);
            if (!String.IsNullOrEmpty(_p_181_user)) writer.WriteElementString("P_181", _p_181_user);
            if (!String.IsNullOrEmpty(_p_182_user)) writer.WriteElementString("P_182", _p_182_user);
            if (!String.IsNullOrEmpty(_p_183_user)) writer.WriteElementString("P_183", _p_183_user);
            if (!String.IsNullOrEmpty(_p_184_user)) writer.WriteElementString("P_184", _p_184_user);
            if (!String.IsNullOrEmpty(_p_185_user)) writer.WriteElementString("P_185", _p_185_user);
            // The three P_186 inputs repeat P_124's czescF, inne and zPIT40A11A.
            if (!String.IsNullOrEmpty(_p_186_zPIT11_czescF_user)) writer.WriteElementString("P_186_zPIT11_czescF", _p_186_zPIT11_czescF_user);
            if (!String.IsNullOrEmpty(_p_186_zPIT11_inne_user)) writer.WriteElementString("P_186_zPIT11_inne", _p_186_zPIT11_inne_user);
            if (!String.IsNullOrEmpty(_p_186_zPIT40A11A_user)) writer.WriteElementString("P_186_zPIT40A11A", _p_186_zPIT40A11A_user);
            // P_187 pairs a plain value with a zPIT11 value, as P_125 does in the Melsarel block.
            if (!String.IsNullOrEmpty(_p_187_user)) writer.WriteElementString("P_187", _p_187_user);
            if (!String.IsNullOrEmpty(_p_187_zPIT11_user)) writer.WriteElementString("P_187_zPIT11", _p_187_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_188_user)) writer.WriteElementString("P_188", _p_188_user);
            if (!String.IsNullOrEmpty(_p_189_user)) writer.WriteElementString("P_189", _p_189_user);
            // P_190 writes the same ten inputs as P_128, in the same order.
            if (!String.IsNullOrEmpty(_p_190_zPIT11_inne_user)) writer.WriteElementString("P_190_zPIT11_inne", _p_190_zPIT11_inne_user);
            if (!String.IsNullOrEmpty(_p_190_zPIT11_mac_user)) writer.WriteElementString("P_190_zPIT11_mac", _p_190_zPIT11_mac_user);
            if (!String.IsNullOrEmpty(_p_190_zPIT11_mac_26_user)) writer.WriteElementString("P_190_zPIT11_mac_26", _p_190_zPIT11_mac_26_user);
            if (!String.IsNullOrEmpty(_p_190_zPIT11_mac_E_user)) writer.WriteElementString("P_190_zPIT11_mac_E", _p_190_zPIT11_mac_E_user);
            if (!String.IsNullOrEmpty(_p_190_zPIT11_prakt_user)) writer.WriteElementString("P_190_zPIT11_prakt", _p_190_zPIT11_prakt_user);
            if (!String.IsNullOrEmpty(_p_190_zPIT11_prakt_26_user)) writer.WriteElementString("P_190_zPIT11_prakt_26", _p_190_zPIT11_prakt_26_user);
            if (!String.IsNullOrEmpty(_p_190_zPIT40A11A_user)) writer.WriteElementString("P_190_zPIT40A11A", _p_190_zPIT40A11A_user);
            if (!String.IsNullOrEmpty(_p_190_zPIT40A11A_mac_user)) writer.WriteElementString("P_190_zPIT40A11A_mac", _p_190_zPIT40A11A_mac_user);
            if (!String.IsNullOrEmpty(_p_190_zPIT40A11A_mac_26_user)) writer.WriteElementString("P_190_zPIT40A11A_mac_26", _p_190_zPIT40A11A_mac_26_user);
            if (!String.IsNullOrEmpty(_p_190_zPIT40A11A_mac_E_user)) writer.WriteElementString("P_190_zPIT40A11A_mac_E", _p_190_zPIT40A11A_mac_E_user);
            if (!String.IsNullOrEmpty(_p_191_user)) writer.WriteElementString("P_191", _p_191_user);
            if (!String.IsNullOrEmpty(_p_192_user)) writer.WriteElementString("P_192", _p_192_user);
            // P_193 repeats the prakt inputs of P_131, and P_195 below repeats the seven mac
            // inputs of P_133.
            if (!String.IsNullOrEmpty(_p_193_zPIT11_prakt_user)) writer.WriteElementString("P_193_zPIT11_prakt", _p_193_zPIT11_prakt_user);
            if (!String.IsNullOrEmpty(_p_193_zPIT11_prakt_26_user)) writer.WriteElementString("P_193_zPIT11_prakt_26", _p_193_zPIT11_prakt_26_user);
            if (!String.IsNullOrEmpty(_p_194_user)) writer.WriteElementString("P_194", _p_194_user);
            if (!String.IsNullOrEmpty(_p_195_zPIT11_mac_user)) writer.WriteElementString("P_195_zPIT11_mac", _p_195_zPIT11_mac_user);
            if (!String.IsNullOrEmpty(_p_195_zPIT11_mac_26_user)) writer.WriteElementString("P_195_zPIT11_mac_26", _p_195_zPIT11_mac_26_user);
            if (!String.IsNullOrEmpty(_p_195_zPIT11_mac_E_user)) writer.WriteElementString("P_195_zPIT11_mac_E", _p_195_zPIT11_mac_E_user);
            if (!String.IsNullOrEmpty(_p_195_zPIT11_mac_Ez_user)) writer.WriteElementString("P_195_zPIT11_mac_Ez", _p_195_zPIT11_mac_Ez_user);
            if (!String.IsNullOrEmpty(_p_195_zPIT40A11A_mac_user)) writer.WriteElementString("P_195_zPIT40A11A_mac", _p_195_zPIT40A11A_mac_user);
            if (!String.IsNullOrEmpty(_p_195_zPIT40A11A_mac_26_user)) writer.WriteElementString("P_195_zPIT40A11A_mac_26", _p_195_zPIT40A11A_mac_26_user);
            if (!String.IsNullOrEmpty(_p_195_zPIT40A11A_mac_E_user)) writer.WriteElementString("P_195_zPIT40A11A_mac_E", _p_195_zPIT40A11A_mac_E_user);
            // P_196 comes just before the P_197 element. The MalzonekPrzychod header attribute
            // reads the property P_197 rather than this typed text.
            if (!String.IsNullOrEmpty(_p_196_user)) writer.WriteElementString("P_196", _p_196_user);
            if (!String.IsNullOrEmpty(_p_197_user)) writer.WriteElementString("P_197", _p_197_user);
            // From P_198 to P_204 the plain _user pattern continues after the Malzonek block.
            if (!String.IsNullOrEmpty(_p_198_user)) writer.WriteElementString("P_198", _p_198_user);
            if (!String.IsNullOrEmpty(_p_199_user)) writer.WriteElementString("P_199", _p_199_user);
            if (!String.IsNullOrEmpty(_p_200_user)) writer.WriteElementString("P_200", _p_200_user);
            if (!String.IsNullOrEmpty(_p_201_user)) writer.WriteElementString("P_201", _p_201_user);
            if (!String.IsNullOrEmpty(_p_202_user)) writer.WriteElementString("P_202", _p_202_user);
            if (!String.IsNullOrEmpty(_p_203_user)) writer.WriteElementString("P_203", _p_203_user);
            if (!String.IsNullOrEmpty(_p_204_user)) writer.WriteElementString("P_204", _p_204_user);
            // P_205_1 and P_205_2 are written from plain fields without the _user suffix, so their
            // element names match the field names directly.
            if (!String.IsNullOrEmpty(_p_205_1)) writer.WriteElementString("P_205_1", _p_205_1);
            // P_205_2 follows P_205_1 under the same direct naming, with the field name minus its
            // leading underscore and with a capital P.
            if (!String.IsNullOrEmpty(_p_205_2)) writer.WriteElementString("P_205_2", _p_205_2);
            // Fields ending in _Kwota keep that suffix in the element name, because only the
            // trailing _user is removed. Worked case: _p_206_Kwota_user becomes P_206_Kwota.
            if (!String.IsNullOrEmpty(_p_206_Kwota_user)) writer.WriteElementString("P_206_Kwota", _p_206_Kwota_user);
            if (!String.IsNullOrEmpty(_p_207_Kwota_user)) writer.WriteElementString("P_207_Kwota", _p_207_Kwota_user);
            // P_208 and P_209 each have four inputs, zDG, zPIT11, zPIT11_26E and
            // zPIT11_nieodliczane, saved separately in that order.
            if (!String.IsNullOrEmpty(_p_208_zDG_user)) writer.WriteElementString("P_208_zDG", _p_208_zDG_user);
            if (!String.IsNullOrEmpty(_p_208_zPIT11_user)) writer.WriteElementString("P_208_zPIT11", _p_208_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_208_zPIT11_26E_user)) writer.WriteElementString("P_208_zPIT11_26E", _p_208_zPIT11_26E_user);
            if (!String.IsNullOrEmpty(_p_208_zPIT11_nieodliczane_user)) writer.WriteElementString("P_208_zPIT11_nieodliczane", _p_208_zPIT11_nieodliczane_user);
            if (!String.IsNullOrEmpty(_p_209_zDG_user)) writer.WriteElementString("P_209_zDG", _p_209_zDG_user);
            if (!String.IsNullOrEmpty(_p_209_zPIT11_user)) writer.WriteElementString("P_209_zPIT11", _p_209_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_209_zPIT11_26E_user)) writer.WriteElementString("P_209_zPIT11_26E", _p_209_zPIT11_26E_user);
            if (!String.IsNullOrEmpty(_p_209_zPIT11_nieodliczane_user)) writer.WriteElementString("P_209_zPIT11_nieodliczane", _p_209_zPIT11_nieodliczane_user);
            if (!String.IsNullOrEmpty(_p_210_user)) writer.WriteElementString("P_210", _p_210_user);
            if (!String.IsNullOrEmpty(_p_211_user)) writer.WriteElementString("P_211", _p_211_user);
            if (!String.IsNullOrEmpty(_p_212_user)) writer.WriteElementString("P_212", _p_212_user);
            if (!String.IsNullOrEmpty(_p_213_user)) writer.WriteElementString("P_213", _p_213_user);
            // P_214_Kwota to P_223_Kwota are a run of ten _Kwota fields, each written only when
            // typed.
            if (!String.IsNullOrEmpty(_p_214_Kwota_user)) writer.WriteElementString("P_214_Kwota", _p_214_Kwota_user);
            if (!String.IsNullOrEmpty(_p_215_Kwota_user)) writer.WriteElementString("P_215_Kwota", _p_215_Kwota_user);
            if (!String.IsNullOrEmpty(_p_216_Kwota_user)) writer.WriteElementString("P_216_Kwota", _p_216_Kwota_user);
            if (!String.IsNullOrEmpty(_p_217_Kwota_user)) writer.WriteElementString("P_217_Kwota", _p_217_Kwota_user);
            if (!String.IsNullOrEmpty(_p_218_Kwota_user)) writer.WriteElementString("P_218_Kwota", _p_218_Kwota_user);
            if (!String.IsNullOrEmpty(_p_219_Kwota_user)) writer.WriteElementString("P_219_Kwota", _p_219_Kwota_user);
            if (!String.IsNullOrEmpty(_p_220_Kwota_user)) writer.WriteElementString("P_220_Kwota", _p_220_Kwota_user);
            if (!String.IsNullOrEmpty(_p_221_Kwota_user)) writer.WriteElementString("P_221_Kwota", _p_221_Kwota_user);
            if (!String.IsNullOrEmpty(_p_222_Kwota_user)) writer.WriteElementString("P_222_Kwota", _p_222_Kwota_user);
            if (!String.IsNullOrEmpty(_p_223_Kwota_user)) writer.WriteElementString("P_223_Kwota", _p_223_Kwota_user);
            // P_224 and P_225 interrupt the _Kwota run with bare names before P_226_Kwota and
            // P_227_Kwota resume it.
            if (!String.IsNullOrEmpty(_p_224_user)) writer.WriteElementString("P_224", _p_224_user);
            if (!String.IsNullOrEmpty(_p_225_user)) writer.WriteElementString("P_225", _p_225_user);
            if (!String.IsNullOrEmpty(_p_226_Kwota_user)) writer.WriteElementString("P_226_Kwota", _p_226_Kwota_user);
            if (!String.IsNullOrEmpty(_p_227_Kwota_user)) writer.WriteElementString("P_227_Kwota", _p_227_Kwota_user);
            // P_228 to P_296 are a long run of plain _user lines. An empty one drops out without
            // affecting its neighbours, and no grouping element surrounds the run, so a reader
            // sees a flat list of whatever was typed.
            if (!String.IsNullOrEmpty(_p_228_user)) writer.WriteElementString("P_228", _p_228_user);
            if (!String.IsNullOrEmpty(_p_229_user)) writer.WriteElementString("P_229", _p_229_user);
            if (!String.IsNullOrEmpty(_p_230_user)) writer.WriteElementString("P_230", _p_230_user);
            if (!String.IsNullOrEmpty(_p_231_user)) writer.WriteElementString("P_231", _p_231_user);
            if (!String.IsNullOrEmpty(_p_232_user)) writer.WriteElementString("P_232", _p_232_user);
            if (!String.IsNullOrEmpty(_p_233_user)) writer.WriteElementString("P_233", _p_233_user);
            if (!String.IsNullOrEmpty(_p_234_user)) writer.WriteElementString("P_234", _p_234_user);
            if (!String.IsNullOrEmpty(_p_235_user)) writer.WriteElementString("P_235", _p_235_user);
            if (!String.IsNullOrEmpty(_p_236_user)) writer.WriteElementString("P_236", _p_236_user);
            if (!String.IsNullOrEmpty(_p_237_user)) writer.WriteElementString("P_237", _p_237_user);
            if (!String.IsNullOrEmpty(_p_238_user)) writer.WriteElementString("P_238", _p_238_user);
            if (!String.IsNullOrEmpty(_p_239_user)) writer.WriteElementString("P_239", _p_239_user);
            if (!String.IsNullOrEmpty(_p_240_user)) writer.WriteElementString("P_240", _p_240_user);
            if (!String.IsNullOrEmpty(_p_241_user)) writer.WriteElementString("P_241", _p_241_user);
            if (!String.IsNullOrEmpty(_p_242_user)) writer.WriteElementString("P_242", _p_242_user);
            if (!String.IsNullOrEmpty(_p_243_user)) writer.WriteElementString("P_243", _p_243_user);
            if (!String.IsNullOrEmpty(_p_244_user)) writer.WriteElementString("P_244", _p_244_user);
            if (!String.IsNullOrEmpty(_p_245_user)) writer.WriteElementString("P_245", _p_245_user);
            if (!String.IsNullOrEmpty(_p_246_user)) writer.WriteElementString("P_246", _p_246_user);
            if (!String.IsNullOrEmpty(_p_247_user)) writer.WriteElementString("P_247", _p_247_user);
            if (!String.IsNullOrEmpty(_p_248_user)) writer.WriteElementString("P_248", _p_248_user);
            if (!String.IsNullOrEmpty(_p_249_user)) writer.WriteElementString("P_249", _p_249_user);
            if (!String.IsNullOrEmpty(_p_250_user)) writer.WriteElementString("P_250", _p_250_user);
            if (!String.IsNullOrEmpty(_p_251_user)) writer.WriteElementString("P_251", _p_251_user);
            if (!String.IsNullOrEmpty(_p_252_user)) writer.WriteElementString("P_252", _p_252_user);
            if (!String.IsNullOrEmpty(_p_253_user)) writer.WriteElementString("P_253", _p_253_user);
            // Each element in this run is a straight copy of its own _user text. Nothing here
            // derives one line from another or formats the text.
            if (!String.IsNullOrEmpty(_p_254_user)) writer.WriteElementString("P_254", _p_254_user);
            if (!String.IsNullOrEmpty(_p_255_user)) writer.WriteElementString("P_255", _p_255_user);
            if (!String.IsNullOrEmpty(_p_256_user)) writer.WriteElementString("P_256", _p_256_user);
            if (!String.IsNullOrEmpty(_p_257_user)) writer.WriteElementString("P_257", _p_257_user);
            if (!String.IsNullOrEmpty(_p_258_user)) writer.WriteElementString("P_258", _p_258_user);
            if (!String.IsNullOrEmpty(_p_259_user)) writer.WriteElementString("P_259", _p_259_user);
            if (!String.IsNullOrEmpty(_p_260_user)) writer.WriteElementString("P_260", _p_260_user);
            if (!String.IsNullOrEmpty(_p_261_user)) writer.WriteElementString("P_261", _p_261_user);
            if (!String.IsNullOrEmpty(_p_262_user)) writer.WriteElementString("P_262", _p_262_user);
            if (!String.IsNullOrEmpty(_p_263_user)) writer.WriteElementString("P_263", _p_263_user);
            if (!String.IsNullOrEmpty(_p_264_user)) writer.WriteElementString("P_264", _p_264_user);
            if (!String.IsNullOrEmpty(_p_265_user)) writer.WriteElementString("P_265", _p_265_user);
            if (!String.IsNullOrEmpty(_p_266_user)) writer.WriteElementString("P_266", _p_266_user);
            if (!String.IsNullOrEmpty(_p_267_user)) writer.WriteElementString("P_267", _p_267_user);
            if (!String.IsNullOrEmpty(_p_268_user)) writer.WriteElementString("P_268", _p_268_user);
            if (!String.IsNullOrEmpty(_p_269_user)) writer.WriteElementString("P_269", _p_269_user);
            if (!String.IsNullOrEmpty(_p_270_user)) writer.WriteElementString("P_270", _p_270_user);
            if (!String.IsNullOrEmpty(_p_271_user)) writer.WriteElementString("P_271", _p_271_user);
            if (!String.IsNullOrEmpty(_p_272_user)) writer.WriteElementString("P_272", _p_272_user);
            if (!String.IsNullOrEmpty(_p_273_user)) writer.WriteElementString("P_273", _p_273_user);
            if (!String.IsNullOrEmpty(_p_274_user)) writer.WriteElementString("P_274", _p_274_user);
            if (!String.IsNullOrEmpty(_p_275_user)) writer.WriteElementString("P_275", _p_275_user);
            if (!String.IsNullOrEmpty(_p_276_user)) writer.WriteElementString("P_276", _p_276_user);
            if (!String.IsNullOrEmpty(_p_277_user)) writer.WriteElementString("P_277", _p_277_user);
            if (!String.IsNullOrEmpty(_p_278_user)) writer.WriteElementString("P_278", _p_278_user);
            if (!String.IsNullOrEmpty(_p_279_user)) writer.WriteElementString("P_279", _p_279_user);
            if (!String.IsNullOrEmpty(_p_280_user)) writer.WriteElementString("P_280", _p_280_user);
            if (!String.IsNullOrEmpty(_p_281_user)) writer.WriteElementString("P_281", _p_281_user);
            if (!String.IsNullOrEmpty(_p_282_user)) writer.WriteElementString("P_282", _p_282_user);
            if (!String.IsNullOrEmpty(_p_283_user)) writer.WriteElementString("P_283", _p_283_user);
            if (!String.IsNullOrEmpty(_p_284_user)) writer.WriteElementString("P_284", _p_284_user);
            if (!String.IsNullOrEmpty(_p_285_user)) writer.WriteElementString("P_285", _p_285_user);
            if (!String.IsNullOrEmpty(_p_286_user)) writer.WriteElementString("P_286", _p_286_user);
            if (!String.IsNullOrEmpty(_p_287_user)) writer.WriteElementString("P_287", _p_287_user);
            if (!String.IsNullOrEmpty(_p_288_user)) writer.WriteElementString("P_288", _p_288_user);
            if (!String.IsNullOrEmpty(_p_289_user)) writer.WriteElementString("P_289", _p_289_user);
            if (!String.IsNullOrEmpty(_p_290_user)) writer.WriteElementString("P_290", _p_290_user);
            if (!String.IsNullOrEmpty(_p_291_user)) writer.WriteElementString("P_291", _p_291_user);
            if (!String.IsNullOrEmpty(_p_292_user)) writer.WriteElementString("P_292", _p_292_user);
            if (!String.IsNullOrEmpty(_p_293_user)) writer.WriteElementString("P_293", _p_293_user);
            if (!String.IsNullOrEmpty(_p_294_user)) writer.WriteElementString("P_294", _p_294_user);
            if (!String.IsNullOrEmpty(_p_295_user)) writer.WriteElementString("P_295", _p_295_user);
            if (!String.IsNullOrEmpty(_p_296_user)) writer.WriteElementString("P_296", _p_296_user);
            // P_297_zPIT40A11A_M and P_297_zPIT40A11A_P are read from fields without the _user
            // suffix, so their element names equal the field names minus the leading underscore
            // and with a capital P.
            if (!String.IsNullOrEmpty(_p_297_zPIT40A11A_M)) writer.WriteElementString("P_297_zPIT40A11A_M", _p_297_zPIT40A11A_M);
            if (!String.IsNullOrEmpty(_p_297_zPIT40A11A_P)) writer.WriteElementString("P_297_zPIT40A11A_P", _p_297_zPIT40A11A_P);
            // P_298 has three inputs from _user fields: inne, zPIT40A11A_M and zPIT40A11A_P. The M
            // and P names match the P_297 pair above, but these values come from different fields.
            if (!String.IsNullOrEmpty(_p_298_inne_user)) writer.WriteElementString("P_298_inne", _p_298_inne_user);
            if (!String.IsNullOrEmpty(_p_298_zPIT40A11A_M_user)) writer.WriteElementString("P_298_zPIT40A11A_M", _p_298_zPIT40A11A_M_user);
            if (!String.IsNullOrEmpty(_p_298_zPIT40A11A_P_user)) writer.WriteElementString("P_298_zPIT40A11A_P", _p_298_zPIT40A11A_P_user);
            // P_299 to P_310 are plain lines again, each written under its bare number.
            if (!String.IsNullOrEmpty(_p_299_user)) writer.WriteElementString("P_299", _p_299_user);
            if (!String.IsNullOrEmpty(_p_300_user)) writer.WriteElementString("P_300", _p_300_user);
            if (!String.IsNullOrEmpty(_p_301_user)) writer.WriteElementString("P_301", _p_301_user);
            if (!String.IsNullOrEmpty(_p_302_user)) writer.WriteElementString("P_302", _p_302_user);
            if (!String.IsNullOrEmpty(_p_303_user)) writer.WriteElementString("P_303", _p_303_user);
            if (!String.IsNullOrEmpty(_p_304_user)) writer.WriteElementString("P_304", _p_304_user);
            if (!String.IsNullOrEmpty(_p_305_user)) writer.WriteElementString("P_305", _p_305_user);
            if (!String.IsNullOrEmpty(_p_306_user)) writer.WriteElementString("P_306", _p_306_user);
            if (!String.IsNullOrEmpty(_p_307_user)) writer.WriteElementString("P_307", _p_307_user);
            if (!String.IsNullOrEmpty(_p_308_user)) writer.WriteElementString("P_308", _p_308_user);
            if (!String.IsNullOrEmpty(_p_309_user)) writer.WriteElementString("P_309", _p_309_user);
            // P_310 is written before its Kopiuj flags and its dg and dspr parts. The same order
            // (total, then flags, then parts) recurs at P_362.
            if (!String.IsNullOrEmpty(_p_310_user)) writer.WriteElementString("P_310", _p_310_user);
            // The copy flags and the matching dg/dspr amounts are independent elements. A flag may
            // be saved without its amounts, and amounts may be saved without the flag.
            if (_p_310_KopiujDG) { writer.WriteStartElement("P_310_KopiujDG"); writer.WriteEndElement(); }
            if (_p_310_KopiujDSPR) { writer.WriteStartElement("P_310_KopiujDSPR"); writer.WriteEndElement(); }
            // Names ending in dg and dspr lose only the _user suffix. Worked case: _p_310dg_user
            // becomes P_310dg, with no underscore before dg.
            if (!String.IsNullOrEmpty(_p_310dg_user)) writer.WriteElementString("P_310dg", _p_310dg_user);
            if (!String.IsNullOrEmpty(_p_310dspr_user)) writer.WriteElementString("P_310dspr", _p_310dspr_user);
            // From P_311 to P_315 each line writes up to three elements: the plain value, its dg
            // part and its dspr part, each only when typed. Worked case: with only _p_311dspr_user
            // set, the file holds P_311dspr and neither P_311 nor P_311dg.
            if (!String.IsNullOrEmpty(_p_311_user)) writer.WriteElementString("P_311", _p_311_user);
            if (!String.IsNullOrEmpty(_p_311dg_user)) writer.WriteElementString("P_311dg", _p_311dg_user);
            if (!String.IsNullOrEmpty(_p_311dspr_user)) writer.WriteElementString("P_311dspr", _p_311dspr_user);
            if (!String.IsNullOrEmpty(_p_312_user)) writer.WriteElementString("P_312", _p_312_user);
            if (!String.IsNullOrEmpty(_p_312dg_user)) writer.WriteElementString("P_312dg", _p_312dg_user);
            if (!String.IsNullOrEmpty(_p_312dspr_user)) writer.WriteElementString("P_312dspr", _p_312dspr_user);
            if (!String.IsNullOrEmpty(_p_313_user)) writer.WriteElementString("P_313", _p_313_user);
            if (!String.IsNullOrEmpty(_p_313dg_user)) writer.WriteElementString("P_313dg", _p_313dg_user);
            if (!String.IsNullOrEmpty(_p_313dspr_user)) writer.WriteElementString("P_313dspr", _p_313dspr_user);
            if (!String.IsNullOrEmpty(_p_314_user)) writer.WriteElementString("P_314", _p_314_user);
            if (!String.IsNullOrEmpty(_p_314dg_user)) writer.WriteElementString("P_314dg", _p_314dg_user);
            if (!String.IsNullOrEmpty(_p_314dspr_user)) writer.WriteElementString("P_314dspr", _p_314dspr_user);
            if (!String.IsNullOrEmpty(_p_315_user)) writer.WriteElementString("P_315", _p_315_user);
            if (!String.IsNullOrEmpty(_p_315dg_user)) writer.WriteElementString("P_315dg", _p_315dg_user);
            if (!String.IsNullOrEmpty(_p_315dspr_user)) writer.WriteElementString("P_315dspr", _p_315dspr_user);
            // P_316 to P_327 have no dg or dspr parts and are written as single elements.
            if (!String.IsNullOrEmpty(_p_316_user)) writer.WriteElementString("P_316", _p_316_user);
            if (!String.IsNullOrEmpty(_p_317_user)) writer.WriteElementString("P_317", _p_317_user);
            if (!String.IsNullOrEmpty(_p_318_user)) writer.WriteElementString("P_318", _p_318_user);
            if (!String.IsNullOrEmpty(_p_319_user)) writer.WriteElementString("P_319", _p_319_user);
            if (!String.IsNullOrEmpty(_p_320_user)) writer.WriteElementString("P_320", _p_320_user);
            if (!String.IsNullOrEmpty(_p_321_user)) writer.WriteElementString("P_321", _p_321_user);
            if (!String.IsNullOrEmpty(_p_322_user)) writer.WriteElementString("P_322", _p_322_user);
            if (!String.IsNullOrEmpty(_p_323_user)) writer.WriteElementString("P_323", _p_323_user);
            if (!String.IsNullOrEmpty(_p_324_user)) writer.WriteElementString("P_324", _p_324_user);
            if (!String.IsNullOrEmpty(_p_325_user)) writer.WriteElementString("P_325", _p_325_user);
            if (!String.IsNullOrEmpty(_p_326_user)) writer.WriteElementString("P_326", _p_326_user);
            if (!String.IsNullOrEmpty(_p_327_user)) writer.WriteElementString("P_327", _p_327_user);
            // P_328 to P_339 return to the triple pattern of plain value, dg and dspr, twelve
            // lines in all.
            if (!String.IsNullOrEmpty(_p_328_user)) writer.WriteElementString("P_328", _p_328_user);
            if (!String.IsNullOrEmpty(_p_328dg_user)) writer.WriteElementString("P_328dg", _p_328dg_user);
            if (!String.IsNullOrEmpty(_p_328dspr_user)) writer.WriteElementString("P_328dspr", _p_328dspr_user);
            if (!String.IsNullOrEmpty(_p_329_user)) writer.WriteElementString("P_329", _p_329_user);
            if (!String.IsNullOrEmpty(_p_329dg_user)) writer.WriteElementString("P_329dg", _p_329dg_user);
            if (!String.IsNullOrEmpty(_p_329dspr_user)) writer.WriteElementString("P_329dspr", _p_329dspr_user);
            if (!String.IsNullOrEmpty(_p_330_user)) writer.WriteElementString("P_330", _p_330_user);
            if (!String.IsNullOrEmpty(_p_330dg_user)) writer.WriteElementString("P_330dg", _p_330dg_user);
            if (!String.IsNullOrEmpty(_p_330dspr_user)) writer.WriteElementString("P_330dspr", _p_330dspr_user);
            if (!String.IsNullOrEmpty(_p_331_user)) writer.WriteElementString("P_331", _p_331_user);
            if (!String.IsNullOrEmpty(_p_331dg_user)) writer.WriteElementString("P_331dg", _p_331dg_user);
            if (!String.IsNullOrEmpty(_p_331dspr_user)) writer.WriteElementString("P_331dspr", _p_331dspr_user);
            if (!String.IsNullOrEmpty(_p_332_user)) writer.WriteElementString("P_332", _p_332_user);
            if (!String.IsNullOrEmpty(_p_332dg_user)) writer.WriteElementString("P_332dg", _p_332dg_user);
            if (!String.IsNullOrEmpty(_p_332dspr_user)) writer.WriteElementString("P_332dspr", _p_332dspr_user);
            if (!String.IsNullOrEmpty(_p_333_user)) writer.WriteElementString("P_333", _p_333_user);
            if (!String.IsNullOrEmpty(_p_333dg_user)) writer.WriteElementString("P_333dg", _p_333dg_user);
            if (!String.IsNullOrEmpty(_p_333dspr_user)) writer.WriteElementString("P_333dspr", _p_333dspr_user);
            if (!String.IsNullOrEmpty(_p_334_user)) writer.WriteElementString("P_334", _p_334_user);
            if (!String.IsNullOrEmpty(_p_334dg_user)) writer.WriteElementString("P_334dg", _p_334dg_user);
            if (!String.IsNullOrEmpty(_p_334dspr_user)) writer.WriteElementString("P_334dspr", _p_334dspr_user);
            if (!String.IsNullOrEmpty(_p_335_user)) writer.WriteElementString("P_335", _p_335_user);
            if (!String.IsNullOrEmpty(_p_335dg_user)) writer.WriteElementString("P_335dg", _p_335dg_user);
            if (!String.IsNullOrEmpty(_p_335dspr_user)) writer.WriteElementString("P_335dspr", _p_335dspr_user);
            if (!String.IsNullOrEmpty(_p_336_user)) writer.WriteElementString("P_336", _p_336_user);
            if (!String.IsNullOrEmpty(_p_336dg_user)) writer.WriteElementString("P_336dg", _p_336dg_user);
            if (!String.IsNullOrEmpty(_p_336dspr_user)) writer.WriteElementString("P_336dspr", _p_336dspr_user);
            if (!String.IsNullOrEmpty(_p_337_user)) writer.WriteElementString("P_337", _p_337_user);
            if (!String.IsNullOrEmpty(_p_337dg_user)) writer.WriteElementString("P_337dg", _p_337dg_user);
            if (!String.IsNullOrEmpty(_p_337dspr_user)) writer.WriteElementString("P_337dspr", _p_337dspr_user);
            if (!String.IsNullOrEmpty(_p_338_user)) writer.WriteElementString("P_338", _p_338_user);
            if (!String.IsNullOrEmpty(_p_338dg_user)) writer.WriteElementString("P_338dg", _p_338dg_user);
            if (!String.IsNullOrEmpty(_p_338dspr_user)) writer.WriteElementString("P_338dspr", _p_338dspr_user);
            if (!String.IsNullOrEmpty(_p_339_user)) writer.WriteElementString("P_339", _p_339_user);
            if (!String.IsNullOrEmpty(_p_339dg_user)) writer.WriteElementString("P_339dg", _p_339dg_user);
            if (!String.IsNullOrEmpty(_p_339dspr_user)) writer.WriteElementString("P_339dspr", _p_339dspr_user);
            // P_340 to P_354 are fifteen single elements.
            if (!String.IsNullOrEmpty(_p_340_user)) writer.WriteElementString("P_340", _p_340_user);
            if (!String.IsNullOrEmpty(_p_341_user)) writer.WriteElementString("P_341", _p_341_user);
            if (!String.IsNullOrEmpty(_p_342_user)) writer.WriteElementString("P_342", _p_342_user);
            if (!String.IsNullOrEmpty(_p_343_user)) writer.WriteElementString("P_343", _p_343_user);
            if (!String.IsNullOrEmpty(_p_344_user)) writer.WriteElementString("P_344", _p_344_user);
            if (!String.IsNullOrEmpty(_p_345_user)) writer.WriteElementString("P_345", _p_345_user);
            if (!String.IsNullOrEmpty(_p_346_user)) writer.WriteElementString("P_346", _p_346_user);
            if (!String.IsNullOrEmpty(_p_347_user)) writer.WriteElementString("P_347", _p_347_user);
            if (!String.IsNullOrEmpty(_p_348_user)) writer.WriteElementString("P_348", _p_348_user);
            if (!String.IsNullOrEmpty(_p_349_user)) writer.WriteElementString("P_349", _p_349_user);
            if (!String.IsNullOrEmpty(_p_350_user)) writer.WriteElementString("P_350", _p_350_user);
            if (!String.IsNullOrEmpty(_p_351_user)) writer.WriteElementString("P_351", _p_351_user);
            if (!String.IsNullOrEmpty(_p_352_user)) writer.WriteElementString("P_352", _p_352_user);
            if (!String.IsNullOrEmpty(_p_353_user)) writer.WriteElementString("P_353", _p_353_user);
            if (!String.IsNullOrEmpty(_p_354_user)) writer.WriteElementString("P_354", _p_354_user);
            // P_355 to P_361 use the triple pattern, seven lines in all.
            if (!String.IsNullOrEmpty(_p_355_user)) writer.WriteElementString("P_355", _p_355_user);
            if (!String.IsNullOrEmpty(_p_355dg_user)) writer.WriteElementString("P_355dg", _p_355dg_user);
            if (!String.IsNullOrEmpty(_p_355dspr_user)) writer.WriteElementString("P_355dspr", _p_355dspr_user);
            if (!String.IsNullOrEmpty(_p_356_user)) writer.WriteElementString("P_356", _p_356_user);
            if (!String.IsNullOrEmpty(_p_356dg_user)) writer.WriteElementString("P_356dg", _p_356dg_user);
            if (!String.IsNullOrEmpty(_p_356dspr_user)) writer.WriteElementString("P_356dspr", _p_356dspr_user);
            if (!String.IsNullOrEmpty(_p_357_user)) writer.WriteElementString("P_357", _p_357_user);
            if (!String.IsNullOrEmpty(_p_357dg_user)) writer.WriteElementString("P_357dg", _p_357dg_user);
            if (!String.IsNullOrEmpty(_p_357dspr_user)) writer.WriteElementString("P_357dspr", _p_357dspr_user);
            if (!String.IsNullOrEmpty(_p_358_user)) writer.WriteElementString("P_358", _p_358_user);
            if (!String.IsNullOrEmpty(_p_358dg_user)) writer.WriteElementString("P_358dg", _p_358dg_user);
            if (!String.IsNullOrEmpty(_p_358dspr_user)) writer.WriteElementString("P_358dspr", _p_358dspr_user);
            if (!String.IsNullOrEmpty(_p_359_user)) writer.WriteElementString("P_359", _p_359_user);
            if (!String.IsNullOrEmpty(_p_359dg_user)) writer.WriteElementString("P_359dg", _p_359dg_user);
            if (!String.IsNullOrEmpty(_p_359dspr_user)) writer.WriteElementString("P_359dspr", _p_359dspr_user);
            if (!String.IsNullOrEmpty(_p_360_user)) writer.WriteElementString("P_360", _p_360_user);
            if (!String.IsNullOrEmpty(_p_360dg_user)) writer.WriteElementString("P_360dg", _p_360dg_user);
            if (!String.IsNullOrEmpty(_p_360dspr_user)) writer.WriteElementString("P_360dspr", _p_360dspr_user);
            if (!String.IsNullOrEmpty(_p_361_user)) writer.WriteElementString("P_361", _p_361_user);
            if (!String.IsNullOrEmpty(_p_361dg_user)) writer.WriteElementString("P_361dg", _p_361dg_user);
            if (!String.IsNullOrEmpty(_p_361dspr_user)) writer.WriteElementString("P_361dspr", _p_361dspr_user);
            // P_362 opens the second block with Kopiuj flags, arranged as at P_310: the total,
            // then both flags, then the dg and dspr parts.
            if (!String.IsNullOrEmpty(_p_362_user)) writer.WriteElementString("P_362", _p_362_user);
            if (_p_362_KopiujDG) { writer.WriteStartElement("P_362_KopiujDG"); writer.WriteEndElement(); }
            if (_p_362_KopiujDSPR) { writer.WriteStartElement("P_362_KopiujDSPR"); writer.WriteEndElement(); }
            if (!String.IsNullOrEmpty(_p_362dg_user)) writer.WriteElementString("P_362dg", _p_362dg_user);
            if (!String.IsNullOrEmpty(_p_362dspr_user)) writer.WriteElementString("P_362dspr", _p_362dspr_user);
            // P_363 to P_367 repeat the triple pattern of P_311 to P_315.
            if (!String.IsNullOrEmpty(_p_363_user)) writer.WriteElementString("P_363", _p_363_user);
            if (!String.IsNullOrEmpty(_p_363dg_user)) writer.WriteElementString("P_363dg", _p_363dg_user);
            if (!String.IsNullOrEmpty(_p_363dspr_user)) writer.WriteElementString("P_363dspr", _p_363dspr_user);
            if (!String.IsNullOrEmpty(_p_364_user)) writer.WriteElementString("P_364", _p_364_user);
            if (!String.IsNullOrEmpty(_p_364dg_user)) writer.WriteElementString("P_364dg", _p_364dg_user);
            if (!String.IsNullOrEmpty(_p_364dspr_user)) writer.WriteElementString("P_364dspr", _p_364dspr_user);
            if (!String.IsNullOrEmpty(_p_365_user)) writer.WriteElementString("P_365", _p_365_user);
            if (!String.IsNullOrEmpty(_p_365dg_user)) writer.WriteElementString("P_365dg", _p_365dg_user);
            if (!String.IsNullOrEmpty(_p_365dspr_user)) writer.WriteElementString("P_365dspr", _p_365dspr_user);
            if (!String.IsNullOrEmpty(_p_366_user)) writer.WriteElementString("P_366", _p_366_user);
            if (!String.IsNullOrEmpty(_p_366dg_user)) writer.WriteElementString("P_366dg", _p_366dg_user);
            if (!String.IsNullOrEmpty(_p_366dspr_user)) writer.WriteElementString("P_366dspr", _p_366dspr_user);
            if (!String.IsNullOrEmpty(_p_367_user)) writer.WriteElementString("P_367", _p_367_user);
            if (!String.IsNullOrEmpty(_p_367dg_user)) writer.WriteElementString("P_367dg", _p_367dg_user);
            if (!String.IsNullOrEmpty(_p_367dspr_user)) writer.WriteElementString("P_367dspr", _p_367dspr_user);
            // P_368 to P_379 are a run of twelve single elements, the same length as P_316 to
            // P_327.
            if (!String.IsNullOrEmpty(_p_368_user)) writer.WriteElementString("P_368", _p_368_user);
            if (!String.IsNullOrEmpty(_p_369_user)) writer.WriteElementString("P_369", _p_369_user);
            if (!String.IsNullOrEmpty(_p_370_user)) writer.WriteElementString("P_370", _p_370_user);
            if (!String.IsNullOrEmpty(_p_371_user)) writer.WriteElementString("P_371", _p_371_user);
            if (!String.IsNullOrEmpty(_p_372_user)) writer.WriteElementString("P_372", _p_372_user);
            if (!String.IsNullOrEmpty(_p_373_user)) writer.WriteElementString("P_373", _p_373_user);
            if (!String.IsNullOrEmpty(_p_374_user)) writer.WriteElementString("P_374", _p_374_user);
            if (!String.IsNullOrEmpty(_p_375_user)) writer.WriteElementString("P_375", _p_375_user);
            if (!String.IsNullOrEmpty(_p_376_user)) writer.WriteElementString("P_376", _p_376_user);
            if (!String.IsNullOrEmpty(_p_377_user)) writer.WriteElementString("P_377", _p_377_user);
            if (!String.IsNullOrEmpty(_p_378_user)) writer.WriteElementString("P_378", _p_378_user);
            if (!String.IsNullOrEmpty(_p_379_user)) writer.WriteElementString("P_379", _p_379_user);
            // P_380 to P_391 use the triple pattern, twelve lines, as P_328 to P_339 do.
            if (!String.IsNullOrEmpty(_p_380_user)) writer.WriteElementString("P_380", _p_380_user);
            if (!String.IsNullOrEmpty(_p_380dg_user)) writer.WriteElementString("P_380dg", _p_380dg_user);
            if (!String.IsNullOrEmpty(_p_380dspr_user)) writer.WriteElementString("P_380dspr", _p_380dspr_user);
            if (!String.IsNullOrEmpty(_p_381_user)) writer.WriteElementString("P_381", _p_381_user);
            if (!String.IsNullOrEmpty(_p_381dg_user)) writer.WriteElementString("P_381dg", _p_381dg_user);
            if (!String.IsNullOrEmpty(_p_381dspr_user)) writer.WriteElementString("P_381dspr", _p_381dspr_user);
            if (!String.IsNullOrEmpty(_p_382_user)) writer.WriteElementString("P_382", _p_382_user);
            if (!String.IsNullOrEmpty(_p_382dg_user)) writer.WriteElementString("P_382dg", _p_382dg_user);
            if (!String.IsNullOrEmpty(_p_382dspr_user)) writer.WriteElementString("P_382dspr", _p_382dspr_user);
            if (!String.IsNullOrEmpty(_p_383_user)) writer.WriteElementString("P_383", _p_383_user);
            if (!String.IsNullOrEmpty(_p_383dg_user)) writer.WriteElementString("P_383dg", _p_383dg_user);
            if (!String.IsNullOrEmpty(_p_383dspr_user)) writer.WriteElementString("P_383dspr", _p_383dspr_user);
            if (!String.IsNullOrEmpty(_p_384_user)) writer.WriteElementString("P_384", _p_384_user);
            if (!String.IsNullOrEmpty(_p_384dg_user)) writer.WriteElementString("P_384dg", _p_384dg_user);
            if (!String.IsNullOrEmpty(_p_384dspr_user)) writer.WriteElementString("P_384dspr", _p_384dspr_user);
            if (!String.IsNullOrEmpty(_p_385_user)) writer.WriteElementString("P_385", _p_385_user);
            if (!String.IsNullOrEmpty(_p_385dg_user)) writer.WriteElementString("P_385dg", _p_385dg_user);
            if (!String.IsNullOrEmpty(_p_385dspr_user)) writer.WriteElementString("P_385dspr", _p_385dspr_user);
            if (!String.IsNullOrEmpty(_p_386_user)) writer.WriteElementString("P_386", _p_386_user);
            if (!String.IsNullOrEmpty(_p_386dg_user)) writer.WriteElementString("P_386dg", _p_386dg_user);
            if (!String.IsNullOrEmpty(_p_386dspr_user)) writer.WriteElementString("P_386dspr", _p_386dspr_user);
            if (!String.IsNullOrEmpty(_p_387_user)) writer.WriteElementString("P_387", _p_387_user);
            if (!String.IsNullOrEmpty(_p_387dg_user)) writer.WriteElementString("P_387dg", _p_387dg_user);
            if (!String.IsNullOrEmpty(_p_387dspr_user)) writer.WriteElementString("P_387dspr", _p_387dspr_user);
            if (!String.IsNullOrEmpty(_p_388_user)) writer.WriteElementString("P_388", _p_388_user);
            if (!String.IsNullOrEmpty(_p_388dg_user)) writer.WriteElementString("P_388dg", _p_388dg_user);
            if (!String.IsNullOrEmpty(_p_388dspr_user)) writer.WriteElementString("P_388dspr", _p_388dspr_user);
            if (!String.IsNullOrEmpty(_p_389_user)) writer.WriteElementString("P_389", _p_389_user);
            if (!String.IsNullOrEmpty(_p_389dg_user)) writer.WriteElementString("P_389dg", _p_389dg_user);
            if (!String.IsNullOrEmpty(_p_389dspr_user)) writer.WriteElementString("P_389dspr", _p_389dspr_user);
            if (!String.IsNullOrEmpty(_p_390_user)) writer.WriteElementString("P_390", _p_390_user);
            if (!String.IsNullOrEmpty(_p_390dg_user)) writer.WriteElementString("P_390dg", _p_390dg_user);
            if (!String.IsNullOrEmpty(_p_390dspr_user)) writer.WriteElementString("P_390dspr", _p_390dspr_user);
            if (!String.IsNullOrEmpty(_p_391_user)) writer.WriteElementString("P_391", _p_391_user);
            if (!String.IsNullOrEmpty(_p_391dg_user)) writer.WriteElementString("P_391dg", _p_391dg_user);
            if (!String.IsNullOrEmpty(_p_391dspr_user)) writer.WriteElementString("P_391dspr", _p_391dspr_user);
            // P_392 to P_406 are fifteen single elements, as P_340 to P_354 are.
            if (!String.IsNullOrEmpty(_p_392_user)) writer.WriteElementString("P_392", _p_392_user);
            if (!String.IsNullOrEmpty(_p_393_user)) writer.WriteElementString("P_393", _p_393_user);
            if (!String.IsNullOrEmpty(_p_394_user)) writer.WriteElementString("P_394", _p_394_user);
            if (!String.IsNullOrEmpty(_p_395_user)) writer.WriteElementString("P_395", _p_395_user);
            if (!String.IsNullOrEmpty(_p_396_user)) writer.WriteElementString("P_396", _p_396_user);
            if (!String.IsNullOrEmpty(_p_397_user)) writer.WriteElementString("P_397", _p_397_user);
            if (!String.IsNullOrEmpty(_p_398_user)) writer.WriteElementString("P_398", _p_398_user);
            if (!String.IsNullOrEmpty(_p_399_user)) writer.WriteElementString("P_399", _p_399_user);
            if (!String.IsNullOrEmpty(_p_400_user)) writer.WriteElementString("P_400", _p_400_user);
            if (!String.IsNullOrEmpty(_p_401_user)) writer.WriteElementString("P_401", _p_401_user);
            if (!String.IsNullOrEmpty(_p_402_user)) writer.WriteElementString("P_402", _p_402_user);
            if (!String.IsNullOrEmpty(_p_403_user)) writer.WriteElementString("P_403", _p_403_user);
            if (!String.IsNullOrEmpty(_p_404_user)) writer.WriteElementString("P_404", _p_404_user);
            if (!String.IsNullOrEmpty(_p_405_user)) writer.WriteElementString("P_405", _p_405_user);
            // P_407 to P_413 are the last lines with the triple pattern, seven of them, as P_355
            // to P_361 are.
            if (!String.IsNullOrEmpty(_p_406_user)) writer.WriteElementString("P_406", _p_406_user);
            if (!String.IsNullOrEmpty(_p_407_user)) writer.WriteElementString("P_407", _p_407_user);
            if (!String.IsNullOrEmpty(_p_407dg_user)) writer.WriteElementString("P_407dg", _p_407dg_user);
            if (!String.IsNullOrEmpty(_p_407dspr_user)) writer.WriteElementString("P_407dspr", _p_407dspr_user);
            if (!String.IsNullOrEmpty(_p_408_user)) writer.WriteElementString("P_408", _p_408_user);
            if (!String.IsNullOrEmpty(_p_408dg_user)) writer.WriteElementString("P_408dg", _p_408dg_user);
            if (!String.IsNullOrEmpty(_p_408dspr_user)) writer.WriteElementString("P_408dspr", _p_408dspr_user);
            if (!String.IsNullOrEmpty(_p_409_user)) writer.WriteElementString("P_409", _p_409_user);
            if (!String.IsNullOrEmpty(_p_409dg_user)) writer.WriteElementString("P_409dg", _p_409dg_user);
            if (!String.IsNullOrEmpty(_p_409dspr_user)) writer.WriteElementString("P_409dspr", _p_409dspr_user);
            if (!String.IsNullOrEmpty(_p_410_user)) writer.WriteElementString("P_410", _p_410_user);
            if (!String.IsNullOrEmpty(_p_410dg_user)) writer.WriteElementString("P_410dg", _p_410dg_user);
            if (!String.IsNullOrEmpty(_p_410dspr_user)) writer.WriteElementString("P_410dspr", _p_410dspr_user);
            if (!String.IsNullOrEmpty(_p_411_user)) writer.WriteElementString("P_411", _p_411_user);
            if (!String.IsNullOrEmpty(_p_411dg_user)) writer.WriteElementString("P_411dg", _p_411dg_user);
            if (!String.IsNullOrEmpty(_p_411dspr_user)) writer.WriteElementString("P_411dspr", _p_411dspr_user);
            if (!String.IsNullOrEmpty(_p_412_user)) writer.WriteElementString("P_412", _p_412_user);
            if (!String.IsNullOrEmpty(_p_412dg_user)) writer.WriteElementString("P_412dg", _p_412dg_user);
            if (!String.IsNullOrEmpty(_p_412dspr_user)) writer.WriteElementString("P_412dspr", _p_412dspr_user);
            if (!String.IsNullOrEmpty(_p_413_user)) writer.WriteElementString("P_413", _p_413_user);
            if (!String.IsNullOrEmpty(_p_413dg_user)) writer.WriteElementString("P_413dg", _p_413dg_user);
            if (!String.IsNullOrEmpty(_p_413dspr_user)) writer.WriteElementString("P_413dspr", _p_413dspr_user);
            // P_414 is written before its parts, and P_415 before its own, so each total comes
            // first in its group of elements.
            if (!String.IsNullOrEmpty(_p_414_user)) writer.WriteElementString("P_414", _p_414_user);
            // Each deduction total from P_414 and P_415 is saved alongside its part values, such
            // as the amounts from schedules or from DG. All of them are optional and independent.
            if (!String.IsNullOrEmpty(_p_414_SpolZdrowInne_user)) writer.WriteElementString("P_414_SpolZdrowInne", _p_414_SpolZdrowInne_user);
            if (!String.IsNullOrEmpty(_p_414_zDGN_Zdrowotna_user)) writer.WriteElementString("P_414_zDGN_Zdrowotna", _p_414_zDGN_Zdrowotna_user);
            if (!String.IsNullOrEmpty(_p_414_zPIT11_user)) writer.WriteElementString("P_414_zPIT11", _p_414_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_414_zPIT40A11A_user)) writer.WriteElementString("P_414_zPIT40A11A", _p_414_zPIT40A11A_user);
            // P_415 has one part that P_414 lacks, P_415_SkladkiM, written between the total and
            // the SpolZdrowInne part.
            if (!String.IsNullOrEmpty(_p_415_user)) writer.WriteElementString("P_415", _p_415_user);
            if (!String.IsNullOrEmpty(_p_415_SkladkiM_user)) writer.WriteElementString("P_415_SkladkiM", _p_415_SkladkiM_user);
            if (!String.IsNullOrEmpty(_p_415_SpolZdrowInne_user)) writer.WriteElementString("P_415_SpolZdrowInne", _p_415_SpolZdrowInne_user);
            if (!String.IsNullOrEmpty(_p_415_zDGN_Zdrowotna_user)) writer.WriteElementString("P_415_zDGN_Zdrowotna", _p_415_zDGN_Zdrowotna_user);
            if (!String.IsNullOrEmpty(_p_415_zPIT11_user)) writer.WriteElementString("P_415_zPIT11", _p_415_zPIT11_user);
            if (!String.IsNullOrEmpty(_p_415_zPIT40A11A_user)) writer.WriteElementString("P_415_zPIT40A11A", _p_415_zPIT40A11A_user);
            // P_416 to P_420 are single elements leading into the P_421 group.
            if (!String.IsNullOrEmpty(_p_416_user)) writer.WriteElementString("P_416", _p_416_user);
            if (!String.IsNullOrEmpty(_p_417_user)) writer.WriteElementString("P_417", _p_417_user);
            if (!String.IsNullOrEmpty(_p_418_user)) writer.WriteElementString("P_418", _p_418_user);
            if (!String.IsNullOrEmpty(_p_419_user)) writer.WriteElementString("P_419", _p_419_user);
            if (!String.IsNullOrEmpty(_p_420_user)) writer.WriteElementString("P_420", _p_420_user);
            // P_421 is the first of three elements. The Calkowity and zGroszami forms that follow
            // are stored apart, and nothing here checks them against P_421.
            if (!String.IsNullOrEmpty(_p_421_user)) writer.WriteElementString("P_421", _p_421_user);
            // For each of P_421 to P_424, the plain value, the whole-number form and the form with
            // grosze are written as three separate elements when typed.
            if (!String.IsNullOrEmpty(_p_421_Calkowity_user)) writer.WriteElementString("P_421_Calkowity", _p_421_Calkowity_user);
            if (!String.IsNullOrEmpty(_p_421_zGroszami_user)) writer.WriteElementString("P_421_zGroszami", _p_421_zGroszami_user);
            // P_422 repeats the three-element shape of P_421, and P_423 and P_424 below do the
            // same.
            if (!String.IsNullOrEmpty(_p_422_user)) writer.WriteElementString("P_422", _p_422_user);
            if (!String.IsNullOrEmpty(_p_422_Calkowity_user)) writer.WriteElementString("P_422_Calkowity", _p_422_Calkowity_user);
            if (!String.IsNullOrEmpty(_p_422_zGroszami_user)) writer.WriteElementString("P_422_zGroszami", _p_422_zGroszami_user);
            if (!String.IsNullOrEmpty(_p_423_user)) writer.WriteElementString("P_423", _p_423_user);
            if (!String.IsNullOrEmpty(_p_423_Calkowity_user)) writer.WriteElementString("P_423_Calkowity", _p_423_Calkowity_user);
            if (!String.IsNullOrEmpty(_p_423_zGroszami_user)) writer.WriteElementString("P_423_zGroszami", _p_423_zGroszami_user);
            if (!String.IsNullOrEmpty(_p_424_user)) writer.WriteElementString("P_424", _p_424_user);
            if (!String.IsNullOrEmpty(_p_424_Calkowity_user)) writer.WriteElementString("P_424_Calkowity", _p_424_Calkowity_user);
            if (!String.IsNullOrEmpty(_p_424_zGroszami_user)) writer.WriteElementString("P_424_zGroszami", _p_424_zGroszami_user);
            // From P_425 to P_509 the list returns to plain _user lines, each written under its
            // bare number when typed.
            if (!String.IsNullOrEmpty(_p_425_user)) writer.WriteElementString("P_425", _p_425_user);
            if (!String.IsNullOrEmpty(_p_426_user)) writer.WriteElementString("P_426", _p_426_user);
            if (!String.IsNullOrEmpty(_p_427_user)) writer.WriteElementString("P_427", _p_427_user);
            if (!String.IsNullOrEmpty(_p_428_user)) writer.WriteElementString("P_428", _p_428_user);
            if (!String.IsNullOrEmpty(_p_429_user)) writer.WriteElementString("P_429", _p_429_user);
            if (!String.IsNullOrEmpty(_p_430_user)) writer.WriteElementString("P_430", _p_430_user);
            if (!String.IsNullOrEmpty(_p_431_user)) writer.WriteElementString("P_431", _p_431_user);
            if (!String.IsNullOrEmpty(_p_432_user)) writer.WriteElementString("P_432", _p_432_user);
            if (!String.IsNullOrEmpty(_p_433_user)) writer.WriteElementString("P_433", _p_433_user);
            // The P_434 and P_436 elements are the typed texts. The Doplata and Zwrot header
            // attributes read the properties P_434 and P_436 and are written whether or not
            // anything was typed.
            if (!String.IsNullOrEmpty(_p_434_user)) writer.WriteElementString("P_434", _p_434_user);
            if (!String.IsNullOrEmpty(_p_435_user)) writer.WriteElementString("P_435", _p_435_user);
            if (!String.IsNullOrEmpty(_p_436_user)) writer.WriteElementString("P_436", _p_436_user);
            if (!String.IsNullOrEmpty(_p_437_user)) writer.WriteElementString("P_437", _p_437_user);
            if (!String.IsNullOrEmpty(_p_438_user)) writer.WriteElementString("P_438", _p_438_user);
            if (!String.IsNullOrEmpty(_p_439_user)) writer.WriteElementString("P_439", _p_439_user);
            if (!String.IsNullOrEmpty(_p_440_user)) writer.WriteElementString("P_440", _p_440_user);
            if (!String.IsNullOrEmpty(_p_441_user)) writer.WriteElementString("P_441", _p_441_user);
            if (!String.IsNullOrEmpty(_p_442_user)) writer.WriteElementString("P_442", _p_442_user);
            if (!String.IsNullOrEmpty(_p_443_user)) writer.WriteElementString("P_443", _p_443_user);
            if (!String.IsNullOrEmpty(_p_444_user)) writer.WriteElementString("P_444", _p_444_user);
            if (!String.IsNullOrEmpty(_p_445_user)) writer.WriteElementString("P_445", _p_445_user);
            if (!String.IsNullOrEmpty(_p_446_user)) writer.WriteElementString("P_446", _p_446_user);
            if (!String.IsNullOrEmpty(_p_447_user)) writer.WriteElementString("P_447", _p_447_user);
            if (!String.IsNullOrEmpty(_p_448_user)) writer.WriteElementString("P_448", _p_448_user);
            if (!String.IsNullOrEmpty(_p_449_user)) writer.WriteElementString("P_449", _p_449_user);
            if (!String.IsNullOrEmpty(_p_450_user)) writer.WriteElementString("P_450", _p_450_user);
            if (!String.IsNullOrEmpty(_p_451_user)) writer.WriteElementString("P_451", _p_451_user);
            if (!String.IsNullOrEmpty(_p_452_user)) writer.WriteElementString("P_452", _p_452_user);
            if (!String.IsNullOrEmpty(_p_453_user)) writer.WriteElementString("P_453", _p_453_user);
            if (!String.IsNullOrEmpty(_p_454_user)) writer.WriteElementString("P_454", _p_454_user);
            if (!String.IsNullOrEmpty(_p_455_user)) writer.WriteElementString("P_455", _p_455_user);
            if (!String.IsNullOrEmpty(_p_456_user)) writer.WriteElementString("P_456", _p_456_user);
            if (!String.IsNullOrEmpty(_p_457_user)) writer.WriteElementString("P_457", _p_457_user);
            if (!String.IsNullOrEmpty(_p_458_user)) writer.WriteElementString("P_458", _p_458_user);
            if (!String.IsNullOrEmpty(_p_459_user)) writer.WriteElementString("P_459", _p_459_user);
            if (!String.IsNullOrEmpty(_p_460_user)) writer.WriteElementString("P_460", _p_460_user);
            if (!String.IsNullOrEmpty(_p_461_user)) writer.WriteElementString("P_461", _p_461_user);
            if (!String.IsNullOrEmpty(_p_462_user)) writer.WriteElementString("P_462", _p_462_user);
            if (!String.IsNullOrEmpty(_p_463_user)) writer.WriteElementString("P_463", _p_463_user);
            if (!String.IsNullOrEmpty(_p_464_user)) writer.WriteElementString("P_464", _p_464_user);
            if (!String.IsNullOrEmpty(_p_465_user)) writer.WriteElementString("P_465", _p_465_user);
            if (!String.IsNullOrEmpty(_p_466_user)) writer.WriteElementString("P_466", _p_466_user);
            if (!String.IsNullOrEmpty(_p_467_user)) writer.WriteElementString("P_467", _p_467_user);
            if (!String.IsNullOrEmpty(_p_468_user)) writer.WriteElementString("P_468", _p_468_user);
            if (!String.IsNullOrEmpty(_p_469_user)) writer.WriteElementString("P_469", _p_469_user);
            if (!String.IsNullOrEmpty(_p_470_user)) writer.WriteElementString("P_470", _p_470_user);
            if (!String.IsNullOrEmpty(_p_471_user)) writer.WriteElementString("P_471", _p_471_user);
            if (!String.IsNullOrEmpty(_p_472_user)) writer.WriteElementString("P_472", _p_472_user);
            if (!String.IsNullOrEmpty(_p_473_user)) writer.WriteElementString("P_473", _p_473_user);
            if (!String.IsNullOrEmpty(_p_474_user)) writer.WriteElementString("P_474", _p_474_user);
            if (!String.IsNullOrEmpty(_p_475_user)) writer.WriteElementString("P_475", _p_475_user);
            if (!String.IsNullOrEmpty(_p_476_user)) writer.WriteElementString("P_476", _p_476_user);
            if (!String.IsNullOrEmpty(_p_477_user)) writer.WriteElementString("P_477", _p_477_user);
            if (!String.IsNullOrEmpty(_p_478_user)) writer.WriteElementString("P_478", _p_478_user);
            if (!String.IsNullOrEmpty(_p_479_user)) writer.WriteElementString("P_479", _p_479_user);
            if (!String.IsNullOrEmpty(_p_480_user)) writer.WriteElementString("P_480", _p_480_user);
            if (!String.IsNullOrEmpty(_p_481_user)) writer.WriteElementString("P_481", _p_481_user);
            if (!String.IsNullOrEmpty(_p_482_user)) writer.WriteElementString("P_482", _p_482_user);
            if (!String.IsNullOrEmpty(_p_483_user)) writer.WriteElementString("P_483", _p_483_user);
            if (!String.IsNullOrEmpty(_p_484_user)) writer.WriteElementString("P_484", _p_484_user);
            if (!String.IsNullOrEmpty(_p_485_user)) writer.WriteElementString("P_485", _p_485_user);
            if (!String.IsNullOrEmpty(_p_486_user)) writer.WriteElementString("P_486", _p_486_user);
            if (!String.IsNullOrEmpty(_p_487_user)) writer.WriteElementString("P_487", _p_487_user);
            if (!String.IsNullOrEmpty(_p_488_user)) writer.WriteElementString("P_488", _p_488_user);
            if (!String.IsNullOrEmpty(_p_489_user)) writer.WriteElementString("P_489", _p_489_user);
            if (!String.IsNullOrEmpty(_p_490_user)) writer.WriteElementString("P_490", _p_490_user);
            if (!String.IsNullOrEmpty(_p_491_user)) writer.WriteElementString("P_491", _p_491_user);
            if (!String.IsNullOrEmpty(_p_492_user)) writer.WriteElementString("P_492", _p_492_user);
            if (!String.IsNullOrEmpty(_p_493_user)) writer.WriteElementString("P_493", _p_493_user);
            if (!String.IsNullOrEmpty(_p_494_user)) writer.WriteElementString("P_494", _p_494_user);
            if (!String.IsNullOrEmpty(_p_495_user)) writer.WriteElementString("P_495", _p_495_user);
            if (!String.IsNullOrEmpty(_p_496_user)) writer.WriteElementString("P_496", _p_496_user);
            if (!String.IsNullOrEmpty(_p_497_user)) writer.WriteElementString("P_497", _p_497_user);
            if (!String.IsNullOrEmpty(_p_498_user)) writer.WriteElementString("P_498", _p_498_user);
            if (!String.IsNullOrEmpty(_p_499_user)) writer.WriteElementString("P_499", _p_499_user);
            if (!String.IsNullOrEmpty(_p_500_user)) writer.WriteElementString("P_500", _p_500_user);
            if (!String.IsNullOrEmpty(_p_501_user)) writer.WriteElementString("P_501", _p_501_user);
            if (!String.IsNullOrEmpty(_p_502_user)) writer.WriteElementString("P_502", _p_502_user);
            if (!String.IsNullOrEmpty(_p_503_user)) writer.WriteElementString("P_503", _p_503_user);
            // The plain run ends at P_509. The fields that follow, from P_510_p to P_540_2, mostly
            // come from fields without the _user suffix and are named after them directly.
            if (!String.IsNullOrEmpty(_p_504_user)) writer.WriteElementString("P_504", _p_504_user);
            if (!String.IsNullOrEmpty(_p_505_user)) writer.WriteElementString("P_505", _p_505_user);
            if (!String.IsNullOrEmpty(_p_506_user)) writer.WriteElementString("P_506", _p_506_user);
            if (!String.IsNullOrEmpty(_p_507_user)) writer.WriteElementString("P_507", _p_507_user);
            if (!String.IsNullOrEmpty(_p_508_user)) writer.WriteElementString("P_508", _p_508_user);
            if (!String.IsNullOrEmpty(_p_509_user)) writer.WriteElementString("P_509", _p_509_user);
            // P_510_p and P_512_p come from fields that are not user-typed and also appear in the
            // header as NumerKRS and CELOPP.
            if (!String.IsNullOrEmpty(_p_510_p)) writer.WriteElementString("P_510_p", _p_510_p);
            if (!String.IsNullOrEmpty(_p_512_p)) writer.WriteElementString("P_512_p", _p_512_p);
            // This flag is inverted: the element is written when _p_513_sw is false. Its absence
            // on reading means true, which is the opposite of the other checkbox elements.
            if (!_p_513_sw) { writer.WriteStartElement("P_513_sw"); writer.WriteEndElement(); }
            // The contact fields P_514, P_514_emailM, P_514_telefonM and P_515 are plain strings,
            // saved only when non-empty, while their header attributes are present in every file.
            if (!String.IsNullOrEmpty(_p_514)) writer.WriteElementString("P_514", _p_514);
            if (!String.IsNullOrEmpty(_p_514_emailM)) writer.WriteElementString("P_514_emailM", _p_514_emailM);
            if (!String.IsNullOrEmpty(_p_514_telefonM)) writer.WriteElementString("P_514_telefonM", _p_514_telefonM);
            if (!String.IsNullOrEmpty(_p_515)) writer.WriteElementString("P_515", _p_515);
            // The run from P_517 to P_532 is sparse. Only P_517, P_519 to P_521 and P_528 to P_532
            // are written, each from its _user field when typed.
            if (!String.IsNullOrEmpty(_p_517_user)) writer.WriteElementString("P_517", _p_517_user);
            if (!String.IsNullOrEmpty(_p_519_user)) writer.WriteElementString("P_519", _p_519_user);
            if (!String.IsNullOrEmpty(_p_520_user)) writer.WriteElementString("P_520", _p_520_user);
            if (!String.IsNullOrEmpty(_p_521_user)) writer.WriteElementString("P_521", _p_521_user);
            if (!String.IsNullOrEmpty(_p_528_user)) writer.WriteElementString("P_528", _p_528_user);
            if (!String.IsNullOrEmpty(_p_530_user)) writer.WriteElementString("P_530", _p_530_user);
            if (!String.IsNullOrEmpty(_p_531_user)) writer.WriteElementString("P_531", _p_531_user);
            if (!String.IsNullOrEmpty(_p_532_user)) writer.WriteElementString("P_532", _p_532_user);
            // P_533_MalzonekInne is written before P_533_MelsarelInne. Both are presence flags and
            // can be set together.
            if (_p_533_MalzonekInne) { writer.WriteStartElement("P_533_MalzonekInne"); writer.WriteEndElement(); }
            if (_p_533_MelsarelInne) { writer.WriteStartElement("P_533_MelsarelInne"); writer.WriteEndElement(); }
            // The value 0 of EdytorPITD means no editor choice and produces no element.
            if (_p_534_PitDw != (EdytorPITD)0) writer.WriteElementString("P_534_PitDw", _p_534_PitDw.ToString());
            // P_535_DaneMalzonka comes from a field without _user. The three Kwota...malzonka
            // amounts after it come from _user fields and lose that suffix in their element names.
            if (!String.IsNullOrEmpty(_p_535_DaneMalzonka)) writer.WriteElementString("P_535_DaneMalzonka", _p_535_DaneMalzonka);
            if (!String.IsNullOrEmpty(_p_535_KwotaB1malzonka_user)) writer.WriteElementString("P_535_KwotaB1malzonka", _p_535_KwotaB1malzonka_user);
            if (!String.IsNullOrEmpty(_p_535_KwotaB3malzonka_user)) writer.WriteElementString("P_535_KwotaB3malzonka", _p_535_KwotaB3malzonka_user);
            if (!String.IsNullOrEmpty(_p_535_KwotaC2malzonka_user)) writer.WriteElementString("P_535_KwotaC2malzonka", _p_535_KwotaC2malzonka_user);
            // P_536_malzonek and P_536_melsarel are independent presence flags. The account values
            // P_536_1 and P_536_2 were written only as header attributes.
            if (_p_536_malzonek) { writer.WriteStartElement("P_536_malzonek"); writer.WriteEndElement(); }
            if (_p_536_melsarel) { writer.WriteStartElement("P_536_melsarel"); writer.WriteEndElement(); }
            // P_538_Waluta is written when non-empty, independently of the inverted
            // P_538_WalutaPLN flag that follows, so a file may hold a currency text together with
            // either state of that flag.
            if (!String.IsNullOrEmpty(_p_538_Waluta)) writer.WriteElementString("P_538_Waluta", _p_538_Waluta);
            // This flag is inverted like P_513_sw: the empty element marks that PLN was not
            // chosen, and its absence means PLN.
            if (!_p_538_WalutaPLN) { writer.WriteStartElement("P_538_WalutaPLN"); writer.WriteEndElement(); }
            // P_539_IBAN and P_539_SWIFT are plain strings, while the header's FullAccNumber
            // carries P_539_1.
            if (!String.IsNullOrEmpty(_p_539_IBAN)) writer.WriteElementString("P_539_IBAN", _p_539_IBAN);
            if (!String.IsNullOrEmpty(_p_539_SWIFT)) writer.WriteElementString("P_539_SWIFT", _p_539_SWIFT);
            // P_540_1 and P_540_2 are independent flags, and both can be present at once.
            if (_p_540_1) { writer.WriteStartElement("P_540_1"); writer.WriteEndElement(); }
            // P_540_2 is the last field element. Everything after it is a schedule or the receipt.
            if (_p_540_2) { writer.WriteStartElement("P_540_2"); writer.WriteEndElement(); }

            //końcówka
            foreach (APit w in _PIT_O) if (w.Exists) w.Serialize(writer);
            // The schedules follow all field elements in a fixed order: O, D, 2K, B, ZG, M, Z, DS,
            // WOT, then ORD_ZU. Single schedules and every list entry are written only when Exists
            // is set, so an empty list or an unfilled schedule leaves nothing in the file. Each
            // schedule writes its own element, so nothing is opened here on its behalf.
            if (_PIT_D.Exists) _PIT_D.Serialize(writer);
            // The D and 2K schedules are single objects, each checked once, while B, ZG, M, Z, DS
            // and WOT below are lists walked with foreach.
            if (_PIT_2K.Exists) _PIT_2K.Serialize(writer);
            // Entries of a list are written in list order. Entries whose Exists is false are
            // skipped without leaving a gap marker, so positions in the file need not match
            // positions in the list.
            foreach (APit w in _PIT_B) if (w.Exists) w.Serialize(writer);
            // Nothing in this method catches exceptions. If a schedule's Serialize, or any earlier
            // ToString, throws, the method stops partway and leaves the PIT_36 element open on the
            // writer, so the caller must handle that state.
            foreach (APit w in _PIT_ZG) if (w.Exists) w.Serialize(writer);
            foreach (APit w in _PIT_M) if (w.Exists) w.Serialize(writer);
            foreach (APit w in _PIT_Z) if (w.Exists) w.Serialize(writer);
            foreach (APit w in _PIT_DS) if (w.Exists) w.Serialize(writer);
            foreach (APit w in _PIT_WOT) if (w.Exists) w.Serialize(writer);
            // ORD_ZU is a single object like _PIT_D and _PIT_2K and is the last schedule before
            // the receipt.
            if (_ORD_ZU.Exists) _ORD_ZU.Serialize(writer);

            // The receipt goes last. When there is none, an XML comment holding NameMF is written
            // in its place, and a reader has to skip that comment rather than expect a UPO
            // element.
            if (_UPO.Exists) _UPO.Serialize(writer);
            else writer.WriteComment(this.NameMF);
            // This closes the PIT_36 element opened at the top. It must stay last, after the
            // receipt or its comment, or those would end up outside the return.
            writer.WriteEndElement();
        }
    }
}
