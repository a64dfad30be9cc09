/*
 * Turns one PIT_28 return into XML through an XmlWriter supplied by the caller. Serialize opens a
 * single PIT_28 element and fills its start tag with header attributes read from public
 * properties. It then writes child elements from the backing fields in a fixed order, followed by
 * the nested P_26_44_udzial wrapper, the attachments and schedules, and finally either the receipt
 * or a comment. Empty strings, unset dates and None enum values are left out, and most bool fields
 * become empty marker elements. The method neither starts nor flushes the document, so the caller
 * owns the writer before and after the call.
 */
using Common.Forms;
using System.Xml;

namespace Model.Forms {
    /// <summary>
    /// Zeznanie roczne sporządzone przez ryczałtowca (formularz) 
    /// </summary>
    public partial class PIT_28 : PIT_28_dummy {
        
        /// <summary>
        /// Writes the whole return as one PIT_28 element. All header attributes come first and the
        /// child elements follow, because an XmlWriter accepts attributes only while the start tag
        /// is still open. An attribute written after the first WriteElementString makes the writer
        /// throw InvalidOperationException, so any new attribute has to go in this first block.
        /// </summary>
        public override void Serialize(XmlWriter writer) {
            // Everything written below nests inside this element until the final WriteEndElement.
            // No try/finally guards the sequence. If any later call throws, the writer is left
            // with PIT_28 still open, and whatever was already emitted stays in its output. The
            // caller has to discard such a partial result and not save it.
            writer.WriteStartElement("PIT_28");
            // The attributes read the public properties, such as P_1_NIP, while the child elements
            // further down read the backing fields, such as _p_1_NIP. The same datum can therefore
            // appear twice in different forms, and changing one source leaves the other unchanged.
            writer.WriteAttributeString("MelsarelNIP", P_1_NIP);
            // Both identifier attributes are written on every save, whichever of the two the form
            // actually holds. Only their child elements are conditional, so a return with just a
            // NIP still carries a MelsarelPESEL attribute but has no P_1_Pesel element.
            writer.WriteAttributeString("MelsarelPESEL", P_1_Pesel);
            // The check flag goes out as its ToString text in the attribute. The P_1_s element
            // below repeats it.
            writer.WriteAttributeString("MelsarelCheck", P_1_s.ToString());
            // P_2 is saved only here. No P_2 element is written further down, so the Refid
            // attribute is the one place a reader can recover it, and removing this line would
            // drop the value from the file.
            writer.WriteAttributeString("Refid", P_2);
            // Rok is always written as an empty attribute, whatever the form holds. Readers of
            // this file must not expect the year here.
            writer.WriteAttributeString("Rok", string.Empty);
            // The P_5 value goes out twice: as this attribute through the P_5 property, and as the
            // P_5 element read from _p_5. Only the element is skipped when the text is empty.
            writer.WriteAttributeString("MelsarelUrzadSkarbowy", P_5);
            // Enum values are written by name through ToString. Renaming an enum member changes
            // the saved files.
            writer.WriteAttributeString("CelZlozenia", P_6.ToString());
            // This is written even when the value is RodzajKorekty.None, so the header always
            // names a member. The P_7 element below is skipped for None. For example, a return
            // with _p_7 at None gives RodzajKorekty="None" in the header and no P_7 element at
            // all.
            writer.WriteAttributeString("RodzajKorekty", P_7.ToString());
            // P_8 and P_9 are also written as child elements further down. These attributes read
            // the properties, while the elements read _p_8 and _p_9 and appear only when
            // non-empty.
            writer.WriteAttributeString("MelsarelNazwisko", P_8);
            writer.WriteAttributeString("MelsarelImie", P_9);
            // Unlike the P_10 child element, this attribute is written even when the date is unset
            // or its text failed to parse. Whatever P_10.ToString returns for such a value lands
            // here.
            writer.WriteAttributeString("MelsarelDataUrodzenia", P_10.ToString(FieldType.Date_dd_mm_yyyy));
            writer.WriteAttributeString("MelsarelKraj", P_11);
            writer.WriteAttributeString("MelsarelWojewodztwo", P_12);
            writer.WriteAttributeString("MelsarelPowiat", P_13);
            writer.WriteAttributeString("MelsarelGmina", P_14);
            writer.WriteAttributeString("MelsarelUlica", P_15);
            // The attributes from P_11 to P_19_poczta are unconditional and follow the same
            // sequence as the matching elements further down. In the elements, each part is
            // instead skipped when empty.
            writer.WriteAttributeString("MelsarelNrDomu", P_16);
            writer.WriteAttributeString("MelsarelNrLokalu", P_17);
            writer.WriteAttributeString("MelsarelMiejscowosc", P_18);
            // P_19 is copied as stored. No FieldType formatting is applied to it, unlike the date
            // and currency attributes in this header.
            writer.WriteAttributeString("MelsarelKodPocztowy", P_19);
            writer.WriteAttributeString("MelsarelPoczta", P_19_poczta); 
            // The attribute takes the enum name from the P_rodzaj property on every save, None
            // included. The P_rodzaj element further down is written only for other members.
            writer.WriteAttributeString("Rodzaj", P_rodzaj.ToString());
            // P_63, P_237, P_238 and P_254 are formatted with FieldType.Currency from their public
            // properties. The matching P_63, P_237 and P_238 elements instead copy the _user
            // strings as stored. The same amount can therefore appear in the file in two textual
            // forms, and a change to the Currency format alters only these header attributes,
            // never the elements.
            writer.WriteAttributeString("MelsarelPrzychod", P_63.ToString(FieldType.Currency));
            writer.WriteAttributeString("Doplata", P_237.ToString(FieldType.Currency));
            writer.WriteAttributeString("Zwrot", P_238.ToString(FieldType.Currency));
            // P_253_p and P_255_p are repeated further down as child elements. Those elements are
            // omitted when empty, while the NumerKRS and CELOPP attributes are present on every
            // save.
            writer.WriteAttributeString("NumerKRS", P_253_p);
            writer.WriteAttributeString("Kwota_OPP", P_254.ToString(FieldType.Currency));
            writer.WriteAttributeString("CELOPP", P_255_p);
            // The donation consent flag goes out as the text form of the bool, unlike the
            // empty-element form used below.
            writer.WriteAttributeString("Zgoda_OPP", P_256_sw.ToString());
            // MelsarelTelefon and MelsarelEmail are likewise duplicated as the P_257 and P_258
            // elements, which read _p_257 and _p_258 and are skipped when empty.
            writer.WriteAttributeString("MelsarelTelefon", P_257);
            writer.WriteAttributeString("MelsarelEmail", P_258);
            // The payer account flag goes out as the text form of the bool.
            writer.WriteAttributeString("PayerAccount", P_269_melsarel.ToString());
            // No element is written for P_271_1, so this attribute is the only place that value is
            // kept. The P_271_IBAN and P_271_SWIFT elements near the end come from their own
            // fields and are never compared with it.
            writer.WriteAttributeString("FullAccNumber", P_271_1);
            
            // From here on, a null or empty string field produces no element at all. A reader must
            // treat a missing element as an empty value, never as an error.
            if (!string.IsNullOrEmpty(_p_1_NIP))

                writer.WriteElementString("P_1_NIP", _p_1_NIP);

            // P_1_Pesel is tested on its own, not as an either-or with P_1_NIP. A return holding
            // both identifiers writes both elements, one after the other.
            if (!string.IsNullOrEmpty(_p_1_Pesel))

                writer.WriteElementString("P_1_Pesel", _p_1_Pesel);

            // P_1_s is written on every save, even at its default value, so this element is always
            // present.
            writer.WriteElementString("P_1_s", _p_1_s.ToString());

            // The element is written when the field holds a parsed value or when its raw text is
            // not empty. Text the user typed that did not parse is still saved this way and not
            // lost. The year is written as a year (FieldType.Date_yyyy).
            if (_p_4.hasValue || !string.IsNullOrEmpty(_p_4.text))

                writer.WriteElementString("P_4", _p_4.ToString(FieldType.Date_yyyy));

            // From here on, the element sequence follows the order of these calls exactly.
            // Inserting a new field in the middle shifts every later element for any reader that
            // walks the children in sequence. Moving a block changes the layout of all newly saved
            // files.
            if (!string.IsNullOrEmpty(_p_5))

                writer.WriteElementString("P_5", _p_5);

            // P_6 is written on every save, just like P_1_s.
            writer.WriteElementString("P_6", _p_6.ToString());

            // The default Brak is not written. A missing P_7 element therefore means Brak.
            if (_p_7 != RodzajKorekty.None)

                writer.WriteElementString("P_7", _p_7.ToString());

            // P_8 and P_9 are tested apart, never as a pair. A return with only P_8 filled writes
            // P_8 and no P_9.
            if (!string.IsNullOrEmpty(_p_8))

                writer.WriteElementString("P_8", _p_8);

            // Because the two are independent, reading code must not assume P_9 follows P_8. With
            // only _p_9 filled, P_9 comes straight after P_6 or the optional P_7.
            if (!string.IsNullOrEmpty(_p_9))

                writer.WriteElementString("P_9", _p_9);

            // This follows the same rule as P_4: a parsed date or non-empty raw text is saved.
            // FieldType.Date_dd_mm_yyyy is the format used for the birth date, the same as in the
            // MelsarelDataUrodzenia attribute.
            if (_p_10.hasValue || !string.IsNullOrEmpty(_p_10.text))

                writer.WriteElementString("P_10", _p_10.ToString(FieldType.Date_dd_mm_yyyy));

            // Each part from P_11 to P_19_poczta is written on its own test, so a partly filled
            // set keeps only the filled parts. With only _p_11 and _p_18 set, just the P_11 and
            // P_18 elements appear in this run.
            if (!string.IsNullOrEmpty(_p_11))

                writer.WriteElementString("P_11", _p_11);

            if (!string.IsNullOrEmpty(_p_12))

                writer.WriteElementString("P_12", _p_12);

            if (!string.IsNullOrEmpty(_p_13))

                writer.WriteElementString("P_13", _p_13);

            if (!string.IsNullOrEmpty(_p_14))

                writer.WriteElementString("P_14", _p_14);

            if (!string.IsNullOrEmpty(_p_15))

                writer.WriteElementString("P_15", _p_15);

            if (!string.IsNullOrEmpty(_p_16))

                writer.WriteElementString("P_16", _p_16);

            if (!string.IsNullOrEmpty(_p_17))

                writer.WriteElementString("P_17", _p_17);

            if (!string.IsNullOrEmpty(_p_18))

                writer.WriteElementString("P_18", _p_18);

            if (!string.IsNullOrEmpty(_p_19))

                writer.WriteElementString("P_19", _p_19);

            // This element keeps its _poczta suffix in the name because the field is a plain
            // string and not a _user field. Only the _user suffix is ever dropped from element
            // names.
            if (!string.IsNullOrEmpty(_p_19_poczta))

                writer.WriteElementString("P_19_poczta", _p_19_poczta);

            // Boolean flags are written as empty elements. Presence means true, absence means
            // false, and the element text carries no value.
            if (_p_20)

                writer.WriteElementString("P_20", string.Empty);

            // Fields ending in _user are saved as the stored string, with no FieldType formatting
            // applied. The element name drops the _user suffix.
            if (!string.IsNullOrEmpty(_p_21_user))

                writer.WriteElementString("P_21", _p_21_user);

            // P_20/P_21, P_22/P_23 and P_24/P_25 each pair a marker flag with a _user text, and
            // the two halves are tested apart. A true _p_22 with empty text writes only the empty
            // P_22 element, and text with the flag off writes only P_23.
            if (_p_22)

                writer.WriteElementString("P_22", string.Empty);

            if (!string.IsNullOrEmpty(_p_23_user))

                writer.WriteElementString("P_23", _p_23_user);

            if (_p_24)

                writer.WriteElementString("P_24", string.Empty);

            if (!string.IsNullOrEmpty(_p_25_user))

                writer.WriteElementString("P_25", _p_25_user);

            // A missing P_rodzaj element means Rodzaj.None.
            if (_p_rodzaj != Rodzaj.None)

                writer.WriteElementString("P_rodzaj", _p_rodzaj.ToString());

            // P_26 comes after the P_rodzaj element rather than straight after P_25. It opens the
            // group of fields up to P_34, where each member may be followed by kwota, recznie and
            // recznieKwota companions.
            if (!string.IsNullOrEmpty(_p_26_user))

                writer.WriteElementString("P_26", _p_26_user);

            // This is the only nested field in the form. The udzial object writes its own content
            // between this start and end tag, and ShouldSerialize decides whether the wrapper
            // appears at all. The WriteEndElement must stay paired with the WriteStartElement, or
            // every later element ends up inside P_26_44_udzial.
            if (_p_26_44_udzial.ShouldSerialize) {
                // The wrapper must stay between the P_26 and P_26_kwota elements to keep the file
                // order. The udzial data has no counterpart among the header attributes.
                writer.WriteStartElement("P_26_44_udzial");
                // The wrapper's name comes from this method. The nested Serialize receives the
                // same writer, already positioned inside P_26_44_udzial, and writes only the inner
                // content.
                _p_26_44_udzial.Serialize(writer);
                // This closes P_26_44_udzial and returns the writer to the PIT_28 level for
                // P_26_kwota. The pairing holds only if the nested Serialize leaves its own
                // elements balanced.
                writer.WriteEndElement();
            }

            // As an example, _p_26_kwota_user "500" with _p_26_recznie false and an empty
            // _p_26_recznieKwota_user writes only a P_26_kwota element holding 500, and no recznie
            // elements.
            if (!string.IsNullOrEmpty(_p_26_kwota_user))

                writer.WriteElementString("P_26_kwota", _p_26_kwota_user);

            // The recznie flag and the recznieKwota text are written separately. A saved file can
            // therefore hold an amount without the flag, or the flag without an amount.
            if (_p_26_recznie)

                writer.WriteElementString("P_26_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_26_recznieKwota_user))

                writer.WriteElementString("P_26_recznieKwota", _p_26_recznieKwota_user);

            // P_27 through P_34 repeat the P_26 layout without the udzial wrapper: base value,
            // kwota, recznie marker and recznieKwota, always in that order and each tested alone.
            // A true _p_27_recznie with a recznieKwota of "80" and the other two empty writes just
            // P_27_recznie and P_27_recznieKwota.
            if (!string.IsNullOrEmpty(_p_27_user))

                writer.WriteElementString("P_27", _p_27_user);

            if (!string.IsNullOrEmpty(_p_27_kwota_user))

                writer.WriteElementString("P_27_kwota", _p_27_kwota_user);

            if (_p_27_recznie)

                writer.WriteElementString("P_27_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_27_recznieKwota_user))

                writer.WriteElementString("P_27_recznieKwota", _p_27_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_28_user))

                writer.WriteElementString("P_28", _p_28_user);

            if (!string.IsNullOrEmpty(_p_28_kwota_user))

                writer.WriteElementString("P_28_kwota", _p_28_kwota_user);

            if (_p_28_recznie)

                writer.WriteElementString("P_28_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_28_recznieKwota_user))

                writer.WriteElementString("P_28_recznieKwota", _p_28_recznieKwota_user);

            // The four tests of each group share no condition. Clearing the base P_29 value in the
            // form does not suppress its kwota, recznie or recznieKwota elements if those still
            // hold data.
            if (!string.IsNullOrEmpty(_p_29_user))

                writer.WriteElementString("P_29", _p_29_user);

            if (!string.IsNullOrEmpty(_p_29_kwota_user))

                writer.WriteElementString("P_29_kwota", _p_29_kwota_user);

            // Like every recznie marker, P_29_recznie carries no text. A reader must test whether
            // the element exists and must not parse its content.
            if (_p_29_recznie)

                writer.WriteElementString("P_29_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_29_recznieKwota_user))

                writer.WriteElementString("P_29_recznieKwota", _p_29_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_30_user))

                writer.WriteElementString("P_30", _p_30_user);

            if (!string.IsNullOrEmpty(_p_30_kwota_user))

                writer.WriteElementString("P_30_kwota", _p_30_kwota_user);

            if (_p_30_recznie)

                writer.WriteElementString("P_30_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_30_recznieKwota_user))

                writer.WriteElementString("P_30_recznieKwota", _p_30_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_31_user))

                writer.WriteElementString("P_31", _p_31_user);

            if (!string.IsNullOrEmpty(_p_31_kwota_user))

                writer.WriteElementString("P_31_kwota", _p_31_kwota_user);

            if (_p_31_recznie)

                writer.WriteElementString("P_31_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_31_recznieKwota_user))

                writer.WriteElementString("P_31_recznieKwota", _p_31_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_32_user))

                writer.WriteElementString("P_32", _p_32_user);

            if (!string.IsNullOrEmpty(_p_32_kwota_user))

                writer.WriteElementString("P_32_kwota", _p_32_kwota_user);

            if (_p_32_recznie)

                writer.WriteElementString("P_32_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_32_recznieKwota_user))

                writer.WriteElementString("P_32_recznieKwota", _p_32_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_33_user))

                writer.WriteElementString("P_33", _p_33_user);

            if (!string.IsNullOrEmpty(_p_33_kwota_user))

                writer.WriteElementString("P_33_kwota", _p_33_kwota_user);

            if (_p_33_recznie)

                writer.WriteElementString("P_33_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_33_recznieKwota_user))

                writer.WriteElementString("P_33_recznieKwota", _p_33_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_34_user))

                writer.WriteElementString("P_34", _p_34_user);

            if (!string.IsNullOrEmpty(_p_34_kwota_user))

                writer.WriteElementString("P_34_kwota", _p_34_kwota_user);

            if (_p_34_recznie)

                writer.WriteElementString("P_34_recznie", string.Empty);

            // This is the last member of the four-part layout. P_35 right after it has no
            // companions at all.
            if (!string.IsNullOrEmpty(_p_34_recznieKwota_user))

                writer.WriteElementString("P_34_recznieKwota", _p_34_recznieKwota_user);

            // P_35 has no kwota or recznie companion elements, unlike P_26 to P_34. From P_36 to
            // P_44 only the recznie pair follows the base field.
            if (!string.IsNullOrEmpty(_p_35_user))

                writer.WriteElementString("P_35", _p_35_user);

            // From P_36 on there is no kwota companion. Each number writes at most the base value,
            // the recznie marker and recznieKwota, so up to three elements per number through
            // P_44.
            if (!string.IsNullOrEmpty(_p_36_user))

                writer.WriteElementString("P_36", _p_36_user);

            // The P_36 marker follows the base value directly, because no kwota element sits
            // between them in these groups.
            if (_p_36_recznie)

                writer.WriteElementString("P_36_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_36_recznieKwota_user))

                writer.WriteElementString("P_36_recznieKwota", _p_36_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_37_user))

                writer.WriteElementString("P_37", _p_37_user);

            if (_p_37_recznie)

                writer.WriteElementString("P_37_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_37_recznieKwota_user))

                writer.WriteElementString("P_37_recznieKwota", _p_37_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_38_user))

                writer.WriteElementString("P_38", _p_38_user);

            if (_p_38_recznie)

                writer.WriteElementString("P_38_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_38_recznieKwota_user))

                writer.WriteElementString("P_38_recznieKwota", _p_38_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_39_user))

                writer.WriteElementString("P_39", _p_39_user);

            if (_p_39_recznie)

                writer.WriteElementString("P_39_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_39_recznieKwota_user))

                writer.WriteElementString("P_39_recznieKwota", _p_39_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_40_user))

                writer.WriteElementString("P_40", _p_40_user);

            if (_p_40_recznie)

                writer.WriteElementString("P_40_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_40_recznieKwota_user))

                writer.WriteElementString("P_40_recznieKwota", _p_40_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_41_user))

                writer.WriteElementString("P_41", _p_41_user);

            if (_p_41_recznie)

                writer.WriteElementString("P_41_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_41_recznieKwota_user))

                writer.WriteElementString("P_41_recznieKwota", _p_41_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_42_user))

                writer.WriteElementString("P_42", _p_42_user);

            if (_p_42_recznie)

                writer.WriteElementString("P_42_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_42_recznieKwota_user))

                writer.WriteElementString("P_42_recznieKwota", _p_42_recznieKwota_user);

            if (!string.IsNullOrEmpty(_p_43_user))

                writer.WriteElementString("P_43", _p_43_user);

            if (_p_43_recznie)

                writer.WriteElementString("P_43_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_43_recznieKwota_user))

                writer.WriteElementString("P_43_recznieKwota", _p_43_recznieKwota_user);

            // P_44 closes the three-element groups. After its recznieKwota, the plain P_45
            // follows.
            if (!string.IsNullOrEmpty(_p_44_user))

                writer.WriteElementString("P_44", _p_44_user);

            if (_p_44_recznie)

                writer.WriteElementString("P_44_recznie", string.Empty);

            if (!string.IsNullOrEmpty(_p_44_recznieKwota_user))

                writer.WriteElementString("P_44_recznieKwota", _p_44_recznieKwota_user);

            // P_45 and P_46 return to single plain elements. The P_46 value then gains the
            // podwojnyLimit marker and a P_46_suma text.
            if (!string.IsNullOrEmpty(_p_45_user))

                writer.WriteElementString("P_45", _p_45_user);

            if (!string.IsNullOrEmpty(_p_46_user))

                writer.WriteElementString("P_46", _p_46_user);

            // The podwojnyLimit flag sits between P_46 and P_46_suma, following the same
            // presence-means-true rule.
            if (_p_46_podwojnyLimit)

                writer.WriteElementString("P_46_podwojnyLimit", string.Empty);

            // P_46_suma is tested apart from P_46 and from the flag, so the sum can be saved while
            // P_46 itself is empty.
            if (!string.IsNullOrEmpty(_p_46_suma_user))

                writer.WriteElementString("P_46_suma", _p_46_suma_user);

            // From P_47 to P_64, every field is a plain _user string written under its own number
            // and skipped when null or empty. There are no companions or flags in this run.
            if (!string.IsNullOrEmpty(_p_47_user))

                writer.WriteElementString("P_47", _p_47_user);

            if (!string.IsNullOrEmpty(_p_48_user))

                writer.WriteElementString("P_48", _p_48_user);

            if (!string.IsNullOrEmpty(_p_49_user))

                writer.WriteElementString("P_49", _p_49_user);

            if (!string.IsNullOrEmpty(_p_50_user))

                writer.WriteElementString("P_50", _p_50_user);

            if (!string.IsNullOrEmpty(_p_51_user))

                writer.WriteElementString("P_51", _p_51_user);

            if (!string.IsNullOrEmpty(_p_52_user))

                writer.WriteElementString("P_52", _p_52_user);

            if (!string.IsNullOrEmpty(_p_53_user))

                writer.WriteElementString("P_53", _p_53_user);

            if (!string.IsNullOrEmpty(_p_54_user))

                writer.WriteElementString("P_54", _p_54_user);

            if (!string.IsNullOrEmpty(_p_55_user))

                writer.WriteElementString("P_55", _p_55_user);

            if (!string.IsNullOrEmpty(_p_56_user))

                writer.WriteElementString("P_56", _p_56_user);

            if (!string.IsNullOrEmpty(_p_57_user))

                writer.WriteElementString("P_57", _p_57_user);

            if (!string.IsNullOrEmpty(_p_58_user))

                writer.WriteElementString("P_58", _p_58_user);

            if (!string.IsNullOrEmpty(_p_59_user))

                writer.WriteElementString("P_59", _p_59_user);

            if (!string.IsNullOrEmpty(_p_60_user))

                writer.WriteElementString("P_60", _p_60_user);

            if (!string.IsNullOrEmpty(_p_61_user))

                writer.WriteElementString("P_61", _p_61_user);

            if (!string.IsNullOrEmpty(_p_62_user))

                writer.WriteElementString("P_62", _p_62_user);

            // The P_63 element copies _p_63_user as typed. The MelsarelPrzychod attribute formats
            // the P_63 property with FieldType.Currency, so a reader gets the stored text here and
            // the formatted one in the header.
            if (!string.IsNullOrEmpty(_p_63_user))

                writer.WriteElementString("P_63", _p_63_user);

            if (!string.IsNullOrEmpty(_p_64_user))

                writer.WriteElementString("P_64", _p_64_user);

            if (!string.IsNullOrEmpty(_p_65_user))

                writer.WriteElementString("P_65", _p_65_user);

            // Each of P_65 to P_73 may be followed by a _zA companion element. The two are tested
            // independently, so either can appear alone.
            if (!string.IsNullOrEmpty(_p_65_zA_user))

                writer.WriteElementString("P_65_zA", _p_65_zA_user);

            // The pairs follow the independent rule. For example, an empty _p_66_user with
            // _p_66_zA_user "12" writes P_66_zA alone, with no P_66 element before it.
            if (!string.IsNullOrEmpty(_p_66_user))

                writer.WriteElementString("P_66", _p_66_user);

            if (!string.IsNullOrEmpty(_p_66_zA_user))

                writer.WriteElementString("P_66_zA", _p_66_zA_user);

            if (!string.IsNullOrEmpty(_p_67_user))

                writer.WriteElementString("P_67", _p_67_user);

            if (!string.IsNullOrEmpty(_p_67_zA_user))

                writer.WriteElementString("P_67_zA", _p_67_zA_user);

            if (!string.IsNullOrEmpty(_p_68_user))

                writer.WriteElementString("P_68", _p_68_user);

            if (!string.IsNullOrEmpty(_p_68_zA_user))

                writer.WriteElementString("P_68_zA", _p_68_zA_user);

            if (!string.IsNullOrEmpty(_p_69_user))

                writer.WriteElementString("P_69", _p_69_user);

            if (!string.IsNullOrEmpty(_p_69_zA_user))

                writer.WriteElementString("P_69_zA", _p_69_zA_user);

            if (!string.IsNullOrEmpty(_p_70_user))

                writer.WriteElementString("P_70", _p_70_user);

            if (!string.IsNullOrEmpty(_p_70_zA_user))

                writer.WriteElementString("P_70_zA", _p_70_zA_user);

            if (!string.IsNullOrEmpty(_p_71_user))

                writer.WriteElementString("P_71", _p_71_user);

            if (!string.IsNullOrEmpty(_p_71_zA_user))

                writer.WriteElementString("P_71_zA", _p_71_zA_user);

            if (!string.IsNullOrEmpty(_p_72_user))

                writer.WriteElementString("P_72", _p_72_user);

            if (!string.IsNullOrEmpty(_p_72_zA_user))

                writer.WriteElementString("P_72_zA", _p_72_zA_user);

            if (!string.IsNullOrEmpty(_p_73_user))

                writer.WriteElementString("P_73", _p_73_user);

            if (!string.IsNullOrEmpty(_p_73_zA_user))

                writer.WriteElementString("P_73_zA", _p_73_zA_user);

            // P_74 ends the _zA pairs. From here to P_96, each number has only its base element.
            if (!string.IsNullOrEmpty(_p_74_user))

                writer.WriteElementString("P_74", _p_74_user);

            if (!string.IsNullOrEmpty(_p_75_user))

                writer.WriteElementString("P_75", _p_75_user);

            if (!string.IsNullOrEmpty(_p_76_user))

                writer.WriteElementString("P_76", _p_76_user);

            if (!string.IsNullOrEmpty(_p_77_user))

                writer.WriteElementString("P_77", _p_77_user);

            if (!string.IsNullOrEmpty(_p_78_user))

                writer.WriteElementString("P_78", _p_78_user);

            if (!string.IsNullOrEmpty(_p_79_user))

                writer.WriteElementString("P_79", _p_79_user);

            if (!string.IsNullOrEmpty(_p_80_user))

                writer.WriteElementString("P_80", _p_80_user);

            if (!string.IsNullOrEmpty(_p_81_user))

                writer.WriteElementString("P_81", _p_81_user);

            if (!string.IsNullOrEmpty(_p_82_user))

                writer.WriteElementString("P_82", _p_82_user);

            if (!string.IsNullOrEmpty(_p_83_user))

                writer.WriteElementString("P_83", _p_83_user);

            if (!string.IsNullOrEmpty(_p_84_user))

                writer.WriteElementString("P_84", _p_84_user);

            if (!string.IsNullOrEmpty(_p_85_user))

                writer.WriteElementString("P_85", _p_85_user);

            if (!string.IsNullOrEmpty(_p_86_user))

                writer.WriteElementString("P_86", _p_86_user);

            if (!string.IsNullOrEmpty(_p_87_user))

                writer.WriteElementString("P_87", _p_87_user);

            if (!string.IsNullOrEmpty(_p_88_user))

                writer.WriteElementString("P_88", _p_88_user);

            if (!string.IsNullOrEmpty(_p_89_user))

                writer.WriteElementString("P_89", _p_89_user);

            if (!string.IsNullOrEmpty(_p_90_user))

                writer.WriteElementString("P_90", _p_90_user);

            if (!string.IsNullOrEmpty(_p_91_user))

                writer.WriteElementString("P_91", _p_91_user);

            if (!string.IsNullOrEmpty(_p_92_user))

                writer.WriteElementString("P_92", _p_92_user);

            if (!string.IsNullOrEmpty(_p_93_user))

                writer.WriteElementString("P_93", _p_93_user);

            if (!string.IsNullOrEmpty(_p_94_user))

                writer.WriteElementString("P_94", _p_94_user);

            if (!string.IsNullOrEmpty(_p_95_user))

                writer.WriteElementString("P_95", _p_95_user);

            if (!string.IsNullOrEmpty(_p_96_user))

                writer.WriteElementString("P_96", _p_96_user);

            // Where a field carries a name part after the number, as in _p_97_Kwota_user, only the
            // _user suffix is dropped and the element keeps the rest, here P_97_Kwota.
            // P_98_Spoleczne, P_105_Zdrowotne and P_106_Kwota follow the same rule.
            if (!string.IsNullOrEmpty(_p_97_Kwota_user))

                writer.WriteElementString("P_97_Kwota", _p_97_Kwota_user);

            if (!string.IsNullOrEmpty(_p_98_Spoleczne_user))

                writer.WriteElementString("P_98_Spoleczne", _p_98_Spoleczne_user);

            if (!string.IsNullOrEmpty(_p_99_user))

                writer.WriteElementString("P_99", _p_99_user);

            if (!string.IsNullOrEmpty(_p_100_user))

                writer.WriteElementString("P_100", _p_100_user);

            if (!string.IsNullOrEmpty(_p_101_user))

                writer.WriteElementString("P_101", _p_101_user);

            if (!string.IsNullOrEmpty(_p_102_user))

                writer.WriteElementString("P_102", _p_102_user);

            if (!string.IsNullOrEmpty(_p_103_user))

                writer.WriteElementString("P_103", _p_103_user);

            if (!string.IsNullOrEmpty(_p_104_user))

                writer.WriteElementString("P_104", _p_104_user);

            if (!string.IsNullOrEmpty(_p_105_Zdrowotne_user))

                writer.WriteElementString("P_105_Zdrowotne", _p_105_Zdrowotne_user);

            if (!string.IsNullOrEmpty(_p_106_Kwota_user))

                writer.WriteElementString("P_106_Kwota", _p_106_Kwota_user);

            // From P_107 to P_232 the run is uniform: one optional element per number, named P_
            // plus the number, in ascending order with no gaps or companions.
            if (!string.IsNullOrEmpty(_p_107_user))

                writer.WriteElementString("P_107", _p_107_user);

            if (!string.IsNullOrEmpty(_p_108_user))

                writer.WriteElementString("P_108", _p_108_user);

            if (!string.IsNullOrEmpty(_p_109_user))

                writer.WriteElementString("P_109", _p_109_user);

            if (!string.IsNullOrEmpty(_p_110_user))

                writer.WriteElementString("P_110", _p_110_user);

            if (!string.IsNullOrEmpty(_p_111_user))

                writer.WriteElementString("P_111", _p_111_user);

            if (!string.IsNullOrEmpty(_p_112_user))

                writer.WriteElementString("P_112", _p_112_user);

            if (!string.IsNullOrEmpty(_p_113_user))

                writer.WriteElementString("P_113", _p_113_user);

            if (!string.IsNullOrEmpty(_p_114_user))

                writer.WriteElementString("P_114", _p_114_user);

            if (!string.IsNullOrEmpty(_p_115_user))

                writer.WriteElementString("P_115", _p_115_user);

            if (!string.IsNullOrEmpty(_p_116_user))

                writer.WriteElementString("P_116", _p_116_user);

            if (!string.IsNullOrEmpty(_p_117_user))

                writer.WriteElementString("P_117", _p_117_user);

            if (!string.IsNullOrEmpty(_p_118_user))

                writer.WriteElementString("P_118", _p_118_user);

            // Nothing in this run validates the text. WriteElementString escapes markup characters
            // such as ampersands and angle brackets, but otherwise whatever the _user field holds
            // reaches the file as typed, separators and spaces included.
            if (!string.IsNullOrEmpty(_p_119_user))

                writer.WriteElementString("P_119", _p_119_user);

            if (!string.IsNullOrEmpty(_p_120_user))

                writer.WriteElementString("P_120", _p_120_user);

            if (!string.IsNullOrEmpty(_p_121_user))

                writer.WriteElementString("P_121", _p_121_user);

            if (!string.IsNullOrEmpty(_p_122_user))

                writer.WriteElementString("P_122", _p_122_user);

            if (!string.IsNullOrEmpty(_p_123_user))

                writer.WriteElementString("P_123", _p_123_user);

            if (!string.IsNullOrEmpty(_p_124_user))

                writer.WriteElementString("P_124", _p_124_user);

            if (!string.IsNullOrEmpty(_p_125_user))

                writer.WriteElementString("P_125", _p_125_user);

            if (!string.IsNullOrEmpty(_p_126_user))

                writer.WriteElementString("P_126", _p_126_user);

            if (!string.IsNullOrEmpty(_p_127_user))

                writer.WriteElementString("P_127", _p_127_user);

            if (!string.IsNullOrEmpty(_p_128_user))

                writer.WriteElementString("P_128", _p_128_user);

            if (!string.IsNullOrEmpty(_p_129_user))

                writer.WriteElementString("P_129", _p_129_user);

            if (!string.IsNullOrEmpty(_p_130_user))

                writer.WriteElementString("P_130", _p_130_user);

            if (!string.IsNullOrEmpty(_p_131_user))

                writer.WriteElementString("P_131", _p_131_user);

            if (!string.IsNullOrEmpty(_p_132_user))

                writer.WriteElementString("P_132", _p_132_user);

            if (!string.IsNullOrEmpty(_p_133_user))

                writer.WriteElementString("P_133", _p_133_user);

            if (!string.IsNullOrEmpty(_p_134_user))

                writer.WriteElementString("P_134", _p_134_user);

            if (!string.IsNullOrEmpty(_p_135_user))

                writer.WriteElementString("P_135", _p_135_user);

            if (!string.IsNullOrEmpty(_p_136_user))

                writer.WriteElementString("P_136", _p_136_user);

            if (!string.IsNullOrEmpty(_p_137_user))

                writer.WriteElementString("P_137", _p_137_user);

            if (!string.IsNullOrEmpty(_p_138_user))

                writer.WriteElementString("P_138", _p_138_user);

            if (!string.IsNullOrEmpty(_p_139_user))

                writer.WriteElementString("P_139", _p_139_user);

            if (!string.IsNullOrEmpty(_p_140_user))

                writer.WriteElementString("P_140", _p_140_user);

            if (!string.IsNullOrEmpty(_p_141_user))

                writer.WriteElementString("P_141", _p_141_user);

            if (!string.IsNullOrEmpty(_p_142_user))

                writer.WriteElementString("P_142", _p_142_user);

            if (!string.IsNullOrEmpty(_p_143_user))

                writer.WriteElementString("P_143", _p_143_user);

            if (!string.IsNullOrEmpty(_p_144_user))

                writer.WriteElementString("P_144", _p_144_user);

            if (!string.IsNullOrEmpty(_p_145_user))

                writer.WriteElementString("P_145", _p_145_user);

            if (!string.IsNullOrEmpty(_p_146_user))

                writer.WriteElementString("P_146", _p_146_user);

            if (!string.IsNullOrEmpty(_p_147_user))

                writer.WriteElementString("P_147", _p_147_user);

            if (!string.IsNullOrEmpty(_p_148_user))

                writer.WriteElementString("P_148", _p_148_user);

            if (!string.IsNullOrEmpty(_p_149_user))

                writer.WriteElementString("P_149", _p_149_user);

            if (!string.IsNullOrEmpty(_p_150_user))

                writer.WriteElementString("P_150", _p_150_user);

            if (!string.IsNullOrEmpty(_p_151_user))

                writer.WriteElementString("P_151", _p_151_user);

            if (!string.IsNullOrEmpty(_p_152_user))

                writer.WriteElementString("P_152", _p_152_user);

            if (!string.IsNullOrEmpty(_p_153_user))

                writer.WriteElementString("P_153", _p_153_user);

            if (!string.IsNullOrEmpty(_p_154_user))

                writer.WriteElementString("P_154", _p_154_user);

            if (!string.IsNullOrEmpty(_p_155_user))

                writer.WriteElementString("P_155", _p_155_user);

            if (!string.IsNullOrEmpty(_p_156_user))

                writer.WriteElementString("P_156", _p_156_user);

            if (!string.IsNullOrEmpty(_p_157_user))

                writer.WriteElementString("P_157", _p_157_user);

            if (!string.IsNullOrEmpty(_p_158_user))

                writer.WriteElementString("P_158", _p_158_user);

            if (!string.IsNullOrEmpty(_p_159_user))

                writer.WriteElementString("P_159", _p_159_user);

            if (!string.IsNullOrEmpty(_p_160_user))

                writer.WriteElementString("P_160", _p_160_user);

            if (!string.IsNullOrEmpty(_p_161_user))

                writer.WriteElementString("P_161", _p_161_user);

            if (!string.IsNullOrEmpty(_p_162_user))

                writer.WriteElementString("P_162", _p_162_user);

            if (!string.IsNullOrEmpty(_p_163_user))

                writer.WriteElementString("P_163", _p_163_user);

            if (!string.IsNullOrEmpty(_p_164_user))

                writer.WriteElementString("P_164", _p_164_user);

            if (!string.IsNullOrEmpty(_p_165_user))

                writer.WriteElementString("P_165", _p_165_user);

            if (!string.IsNullOrEmpty(_p_166_user))

                writer.WriteElementString("P_166", _p_166_user);

            if (!string.IsNullOrEmpty(_p_167_user))

                writer.WriteElementString("P_167", _p_167_user);

            if (!string.IsNullOrEmpty(_p_168_user))

                writer.WriteElementString("P_168", _p_168_user);

            // A field holding only whitespace, such as a single space, is neither null nor empty.
            // It is therefore written as an element containing that space, not skipped.
            if (!string.IsNullOrEmpty(_p_169_user))

                writer.WriteElementString("P_169", _p_169_user);

            if (!string.IsNullOrEmpty(_p_170_user))

                writer.WriteElementString("P_170", _p_170_user);

            if (!string.IsNullOrEmpty(_p_171_user))

                writer.WriteElementString("P_171", _p_171_user);

            if (!string.IsNullOrEmpty(_p_172_user))

                writer.WriteElementString("P_172", _p_172_user);

            if (!string.IsNullOrEmpty(_p_173_user))

                writer.WriteElementString("P_173", _p_173_user);

            if (!string.IsNullOrEmpty(_p_174_user))

                writer.WriteElementString("P_174", _p_174_user);

            if (!string.IsNullOrEmpty(_p_175_user))

                writer.WriteElementString("P_175", _p_175_user);

            if (!string.IsNullOrEmpty(_p_176_user))

                writer.WriteElementString("P_176", _p_176_user);

            if (!string.IsNullOrEmpty(_p_177_user))

                writer.WriteElementString("P_177", _p_177_user);

            if (!string.IsNullOrEmpty(_p_178_user))

                writer.WriteElementString("P_178", _p_178_user);

            if (!string.IsNullOrEmpty(_p_179_user))

                writer.WriteElementString("P_179", _p_179_user);

            if (!string.IsNullOrEmpty(_p_180_user))

                writer.WriteElementString("P_180", _p_180_user);

            if (!string.IsNullOrEmpty(_p_181_user))

                writer.WriteElementString("P_181", _p_181_user);

            if (!string.IsNullOrEmpty(_p_182_user))

                writer.WriteElementString("P_182", _p_182_user);

            if (!string.IsNullOrEmpty(_p_183_user))

                writer.WriteElementString("P_183", _p_183_user);

            if (!string.IsNullOrEmpty(_p_184_user))

                writer.WriteElementString("P_184", _p_184_user);

            if (!string.IsNullOrEmpty(_p_185_user))

                writer.WriteElementString("P_185", _p_185_user);

            if (!string.IsNullOrEmpty(_p_186_user))

                writer.WriteElementString("P_186", _p_186_user);

            if (!string.IsNullOrEmpty(_p_187_user))

                writer.WriteElementString("P_187", _p_187_user);

            if (!string.IsNullOrEmpty(_p_188_user))

                writer.WriteElementString("P_188", _p_188_user);

            if (!string.IsNullOrEmpty(_p_189_user))

                writer.WriteElementString("P_189", _p_189_user);

            if (!string.IsNullOrEmpty(_p_190_user))

                writer.WriteElementString("P_190", _p_190_user);

            if (!string.IsNullOrEmpty(_p_191_user))

                writer.WriteElementString("P_191", _p_191_user);

            if (!string.IsNullOrEmpty(_p_192_user))

                writer.WriteElementString("P_192", _p_192_user);

            if (!string.IsNullOrEmpty(_p_193_user))

                writer.WriteElementString("P_193", _p_193_user);

            if (!string.IsNullOrEmpty(_p_194_user))

                writer.WriteElementString("P_194", _p_194_user);

            if (!string.IsNullOrEmpty(_p_195_user))

                writer.WriteElementString("P_195", _p_195_user);

            if (!string.IsNullOrEmpty(_p_196_user))

                writer.WriteElementString("P_196", _p_196_user);

            if (!string.IsNullOrEmpty(_p_197_user))

                writer.WriteElementString("P_197", _p_197_user);

            if (!string.IsNullOrEmpty(_p_198_user))

                writer.WriteElementString("P_198", _p_198_user);

            if (!string.IsNullOrEmpty(_p_199_user))

                writer.WriteElementString("P_199", _p_199_user);

            if (!string.IsNullOrEmpty(_p_200_user))

                writer.WriteElementString("P_200", _p_200_user);

            if (!string.IsNullOrEmpty(_p_201_user))

                writer.WriteElementString("P_201", _p_201_user);

            if (!string.IsNullOrEmpty(_p_202_user))

                writer.WriteElementString("P_202", _p_202_user);

            if (!string.IsNullOrEmpty(_p_203_user))

                writer.WriteElementString("P_203", _p_203_user);

            if (!string.IsNullOrEmpty(_p_204_user))

                writer.WriteElementString("P_204", _p_204_user);

            if (!string.IsNullOrEmpty(_p_205_user))

                writer.WriteElementString("P_205", _p_205_user);

            if (!string.IsNullOrEmpty(_p_206_user))

                writer.WriteElementString("P_206", _p_206_user);

            if (!string.IsNullOrEmpty(_p_207_user))

                writer.WriteElementString("P_207", _p_207_user);

            if (!string.IsNullOrEmpty(_p_208_user))

                writer.WriteElementString("P_208", _p_208_user);

            if (!string.IsNullOrEmpty(_p_209_user))

                writer.WriteElementString("P_209", _p_209_user);

            if (!string.IsNullOrEmpty(_p_210_user))

                writer.WriteElementString("P_210", _p_210_user);

            if (!string.IsNullOrEmpty(_p_211_user))

                writer.WriteElementString("P_211", _p_211_user);

            if (!string.IsNullOrEmpty(_p_212_user))

                writer.WriteElementString("P_212", _p_212_user);

            if (!string.IsNullOrEmpty(_p_213_user))

                writer.WriteElementString("P_213", _p_213_user);

            if (!string.IsNullOrEmpty(_p_214_user))

                writer.WriteElementString("P_214", _p_214_user);

            if (!string.IsNullOrEmpty(_p_215_user))

                writer.WriteElementString("P_215", _p_215_user);

            if (!string.IsNullOrEmpty(_p_216_user))

                writer.WriteElementString("P_216", _p_216_user);

            if (!string.IsNullOrEmpty(_p_217_user))

                writer.WriteElementString("P_217", _p_217_user);

            if (!string.IsNullOrEmpty(_p_218_user))

                writer.WriteElementString("P_218", _p_218_user);

            if (!string.IsNullOrEmpty(_p_219_user))

                writer.WriteElementString("P_219", _p_219_user);

            if (!string.IsNullOrEmpty(_p_220_user))

                writer.WriteElementString("P_220", _p_220_user);

            if (!string.IsNullOrEmpty(_p_221_user))

                writer.WriteElementString("P_221", _p_221_user);

            if (!string.IsNullOrEmpty(_p_222_user))

                writer.WriteElementString("P_222", _p_222_user);

            if (!string.IsNullOrEmpty(_p_223_user))

                writer.WriteElementString("P_223", _p_223_user);

            if (!string.IsNullOrEmpty(_p_224_user))

                writer.WriteElementString("P_224", _p_224_user);

            if (!string.IsNullOrEmpty(_p_225_user))

                writer.WriteElementString("P_225", _p_225_user);

            if (!string.IsNullOrEmpty(_p_226_user))

                writer.WriteElementString("P_226", _p_226_user);

            if (!string.IsNullOrEmpty(_p_227_user))

                writer.WriteElementString("P_227", _p_227_user);

            if (!string.IsNullOrEmpty(_p_228_user))

                writer.WriteElementString("P_228", _p_228_user);

            if (!string.IsNullOrEmpty(_p_229_user))

                writer.WriteElementString("P_229", _p_229_user);

            if (!string.IsNullOrEmpty(_p_230_user))

                writer.WriteElementString("P_230", _p_230_user);

            if (!string.IsNullOrEmpty(_p_231_user))

                writer.WriteElementString("P_231", _p_231_user);

            // P_232 is the last plain field before P_233, which uses the hasValue-or-text test
            // instead of IsNullOrEmpty.
            if (!string.IsNullOrEmpty(_p_232_user))

                writer.WriteElementString("P_232", _p_232_user);

            // This follows the same hasValue-or-text rule as P_4 and is a year as well.
            if (_p_233.hasValue || !string.IsNullOrEmpty(_p_233.text))

                writer.WriteElementString("P_233", _p_233.ToString(FieldType.Date_yyyy));

            // P_234 is a plain string following the usual rule that an empty value means no
            // element.
            if (!string.IsNullOrEmpty(_p_234_user))

                writer.WriteElementString("P_234", _p_234_user);

            // A missing P_235 element means P_235_radio.None.
            if (_p_235 != P_235_radio.None)

                writer.WriteElementString("P_235", _p_235.ToString());

            // There is no plain P_236 element. That number writes only the manual amount in
            // P_236_Recznie and the SamOblicze marker, each on its own test.
            if (!string.IsNullOrEmpty(_p_236_Recznie_user))

                writer.WriteElementString("P_236_Recznie", _p_236_Recznie_user);

            // SamOblicze is a presence flag written after the manual P_236 amount.
            if (_p_236_SamOblicze)

                writer.WriteElementString("P_236_SamOblicze", string.Empty);

            // The P_237 element holds the _user text, separate from the Doplata attribute, which
            // formats the P_237 property with FieldType.Currency.
            if (!string.IsNullOrEmpty(_p_237_user))

                writer.WriteElementString("P_237", _p_237_user);

            // P_237 and P_237_DoZaplaty come from separate fields, and each is written only when
            // it is non-empty.
            if (!string.IsNullOrEmpty(_p_237_DoZaplaty_user))

                writer.WriteElementString("P_237_DoZaplaty", _p_237_DoZaplaty_user);

            // This marker depends only on _p_237_SamOblicze. It is independent of both P_237
            // strings above, so it may appear with neither of them.
            if (_p_237_SamOblicze)

                writer.WriteElementString("P_237_SamOblicze", string.Empty);

            // P_238 has a P_238_Nadplata companion but no SamOblicze marker, unlike P_236 and
            // P_237. Its header counterpart is the Zwrot attribute.
            if (!string.IsNullOrEmpty(_p_238_user))

                writer.WriteElementString("P_238", _p_238_user);

            // _p_238_Nadplata_user is tested alone, so this text can be saved without the P_238
            // value.
            if (!string.IsNullOrEmpty(_p_238_Nadplata_user))

                writer.WriteElementString("P_238_Nadplata", _p_238_Nadplata_user);

            // P_239 to P_252 are plain one-element fields written in ascending order.
            if (!string.IsNullOrEmpty(_p_239_user))

                writer.WriteElementString("P_239", _p_239_user);

            if (!string.IsNullOrEmpty(_p_240_user))

                writer.WriteElementString("P_240", _p_240_user);

            if (!string.IsNullOrEmpty(_p_241_user))

                writer.WriteElementString("P_241", _p_241_user);

            if (!string.IsNullOrEmpty(_p_242_user))

                writer.WriteElementString("P_242", _p_242_user);

            if (!string.IsNullOrEmpty(_p_243_user))

                writer.WriteElementString("P_243", _p_243_user);

            if (!string.IsNullOrEmpty(_p_244_user))

                writer.WriteElementString("P_244", _p_244_user);

            if (!string.IsNullOrEmpty(_p_245_user))

                writer.WriteElementString("P_245", _p_245_user);

            if (!string.IsNullOrEmpty(_p_246_user))

                writer.WriteElementString("P_246", _p_246_user);

            if (!string.IsNullOrEmpty(_p_247_user))

                writer.WriteElementString("P_247", _p_247_user);

            if (!string.IsNullOrEmpty(_p_248_user))

                writer.WriteElementString("P_248", _p_248_user);

            if (!string.IsNullOrEmpty(_p_249_user))

                writer.WriteElementString("P_249", _p_249_user);


            if (!string.IsNullOrEmpty(_p_250_user))

                writer.WriteElementString("P_250", _p_250_user);

            if (!string.IsNullOrEmpty(_p_251_user))

                writer.WriteElementString("P_251", _p_251_user);

            // P_252 is the last numbered _user field. After it come fields such as _p_253_p,
            // _p_257 and _p_265_DaneMalzonka, which store raw values without the _user suffix.
            if (!string.IsNullOrEmpty(_p_252_user))

                writer.WriteElementString("P_252", _p_252_user);


            // There is no P_254 element. The amount exists only as the Kwota_OPP attribute in the
            // header.
            if (!string.IsNullOrEmpty(_p_253_p))

                writer.WriteElementString("P_253_p", _p_253_p);

            // P_255_p is a plain string saved as stored when non-empty. It is also always present
            // in the header as the CELOPP attribute.
            if (!string.IsNullOrEmpty(_p_255_p))

                writer.WriteElementString("P_255_p", _p_255_p);

            // This condition is inverted compared with the other flags. The P_256_sw element is
            // present only when _p_256_sw is false, so a reader has to take presence as false and
            // absence as true. The Zgoda_OPP attribute carries the value itself.
            if (!_p_256_sw)

                writer.WriteElementString("P_256_sw", string.Empty);

            if (!string.IsNullOrEmpty(_p_257))

                writer.WriteElementString("P_257", _p_257);

            // The P_258 element appears only when _p_258 is non-empty, while MelsarelEmail is
            // always in the header. Neither value is checked for format here.
            if (!string.IsNullOrEmpty(_p_258))

                writer.WriteElementString("P_258", _p_258);

            // Both spouse and taxpayer flags are written independently, so both, one or neither
            // may be present.
            if (_p_263_MalzonekInne)

                writer.WriteElementString("P_263_MalzonekInne", string.Empty);

            if (_p_263_MelsarelInne)

                writer.WriteElementString("P_263_MelsarelInne", string.Empty);

            // Zawsze is the value left out here, not a Brak or None member as elsewhere. A missing
            // P_264_PitDw element has to be read back as Zawsze.
            if (_p_264_PitDw != EdytorPITD.None)

                writer.WriteElementString("P_264_PitDw", _p_264_PitDw.ToString());

            // The spouse data is a plain string field with no _user suffix, written as stored.
            if (!string.IsNullOrEmpty(_p_265_DaneMalzonka))

                writer.WriteElementString("P_265_DaneMalzonka", _p_265_DaneMalzonka);

            // The three amounts B1, B3 and C2 are separate _user strings. Each is written under
            // its name without the suffix, whether or not P_265_DaneMalzonka was written.
            if (!string.IsNullOrEmpty(_p_265_KwotaB1malzonka_user))

                writer.WriteElementString("P_265_KwotaB1malzonka", _p_265_KwotaB1malzonka_user);

            if (!string.IsNullOrEmpty(_p_265_KwotaB3malzonka_user))

                writer.WriteElementString("P_265_KwotaB3malzonka", _p_265_KwotaB3malzonka_user);

            if (!string.IsNullOrEmpty(_p_265_KwotaC2malzonka_user))

                writer.WriteElementString("P_265_KwotaC2malzonka", _p_265_KwotaC2malzonka_user);

            // Unlike P_256_sw and P_270_WalutaPLN, these three follow the direct rule. When
            // reading, the presence of P_266, P_267 or P_268 means true.
            if (_p_266)

                writer.WriteElementString("P_266", string.Empty);

            if (_p_267)

                writer.WriteElementString("P_267", string.Empty);

            if (_p_268)

                writer.WriteElementString("P_268", string.Empty);

            // This element marks the flag that the PayerAccount attribute also carries as text.
            if (_p_269_melsarel)

                writer.WriteElementString("P_269_melsarel", string.Empty);

            // P_270_Waluta is a plain string saved as stored. It is tested separately from the
            // WalutaPLN marker below, so both are kept without being checked against each other.
            if (!string.IsNullOrEmpty(_p_270_Waluta))

                writer.WriteElementString("P_270_Waluta", _p_270_Waluta);

            // This is inverted like P_256_sw. The P_270_WalutaPLN element marks a false
            // _p_270_WalutaPLN, and its absence means true.
            if (!_p_270_WalutaPLN)

                writer.WriteElementString("P_270_WalutaPLN", string.Empty);

            // The IBAN and SWIFT elements read their own fields. The FullAccNumber attribute comes
            // from a different field, P_271_1.
            if (!string.IsNullOrEmpty(_p_271_IBAN))

                writer.WriteElementString("P_271_IBAN", _p_271_IBAN);

            // SWIFT is tested apart from IBAN, so either code can be saved without the other.
            if (!string.IsNullOrEmpty(_p_271_SWIFT))

                writer.WriteElementString("P_271_SWIFT", _p_271_SWIFT);

            // Attachments are written only after every form field, and each one writes its own
            // element. Exists gates each one, so an attachment with no data leaves no trace in the
            // file.
            if (_PIT_D.Exists)

                _PIT_D.Serialize(writer);

            // The attachment order is fixed: PIT_D, PIT_2K, every PIT_O, every PIT_28B, ORD_ZU,
            // then the receipt or the comment. _PIT_D and _PIT_2K must be non-null when Serialize
            // runs, because their Exists is read directly.
            if (_PIT_2K.Exists)

                _PIT_2K.Serialize(writer);

            // _PIT_O and _PIT_28B may hold several schedules. They are written in list order, and
            // each is skipped individually when Exists is false.
            foreach (APit pit in _PIT_O)

                if (pit.Exists) pit.Serialize(writer);

            // Both lists must be non-null, because a foreach over a null collection throws
            // NullReferenceException and would leave PIT_28 open. An empty list writes nothing.
            // For three _PIT_28B entries where only the second has Exists true, only that entry's
            // Serialize runs. The closing WriteComment also throws ArgumentException if NameMF
            // contains "--" or ends with "-", since XmlWriter rejects such comment text.
            foreach (APit pit in _PIT_28B)

                if (pit.Exists) pit.Serialize(writer);

            // The correction-related attachment comes after the schedules and before the receipt.
            if (_ORD_ZU.Exists) _ORD_ZU.Serialize(writer);

            // The file always ends with either the receipt element or, when there is no receipt,
            // an XML comment holding NameMF. Exactly one of the two is written.
            if (_UPO.Exists)

                _UPO.Serialize(writer);

            else writer.WriteComment(NameMF);

            // This closes the PIT_28 element opened at the start. Nothing may be written for this
            // form after it.
            writer.WriteEndElement();
        }
    }
}
