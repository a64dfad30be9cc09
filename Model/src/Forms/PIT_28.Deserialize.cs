/*
 * Reads the form's values from an XmlReader by walking every node after the form's start tag and
 * choosing an action by the node's exact name. Text fields keep the text as read. Numeric fields
 * keep that text in a _user field, plus a NullableDecimal parsed from it under a per-field
 * FieldType. Dates become NullableDateTime, enums go through their Parse extensions, and flag
 * elements set a bool just by being present. Schedule elements get a new child object built with
 * _form and this, which reads its own subtree. The walk stops at the next PIT_28 tag and runs
 * DeserializeFinalize there.
 */
using System;
using System.Xml;
using Common;
using Common.Forms;

namespace Model.Forms {
    /// <summary>
    /// PIT 28
    /// </summary>
    public partial class PIT_28 : PIT_28_dummy {
        /// <summary>
        /// Wczytanie z pliku
        /// </summary>
        /// <param name="reader"></param>
        /// <exception cref="FieldNotFoundException">Nie znaleziono pola w pliku XML</exception>
        public override void Deserialize(XmlReader reader) {
            // Counts the PIT_O schedules read so far and is the slot the next one goes into. The
            // first PIT_O lands in _PIT_O[0] and the second in _PIT_O[1]. Because it is local,
            // every call starts again at slot 0. Slots beyond the count keep whatever they held
            // before this call.
            int xml_PIT_O = 0;
            // Same counter for PIT_28B schedules, kept apart from the PIT_O count so both kinds
            // can be mixed in any order. For example, PIT_O, PIT_28B, PIT_O fills _PIT_O[0],
            // _PIT_28B[0] and _PIT_O[1].
            int xml_PIT_28B = 0;
            // A self-closing <PIT_28/> has no children and no closing tag, so nothing is read.
            // DeserializeFinalize is not called either, so every field keeps the value it had
            // before the call.
            if (!reader.IsEmptyElement) {
                // Every node is handed to the switch below by its Name, whatever its node type.
                // This includes the closing tags the switch stops on. Any node whose Name matches
                // no case ends in FieldNotFoundException, including a nameless node such as
                // whitespace. Only comments are let through beforehand.
                while (reader.Read()) {
                    // Comments must be skipped before the switch. Otherwise they would fall
                    // through to the default branch and abort loading with FieldNotFoundException.
                    if (XmlNodeType.Comment == reader.NodeType) {
                        continue;     // omijamy wszelkie komentarze. Są niepotrzebne.
                    }

                    // Names are compared with exact, case-sensitive string matching, so "p_5" or a
                    // prefixed name is unknown and throws. If an element appears twice, the later
                    // one overwrites the earlier, except for the PIT_O and PIT_28B schedules,
                    // which each take a new slot. For elements read with ReadString, the reader
                    // stops on the element's closing tag, and the next Read moves past it. For
                    // flag elements nothing is read, so their closing tag, if written as a pair,
                    // comes back here under the same name and just sets the same value again.
                    switch (reader.Name) {
                        // ReadString returns the element's text content, including whitespace and
                        // CDATA sections, and nothing here trims it. So <P_1_NIP> 123 </P_1_NIP>
                        // stores the text with both spaces. An element with no text stores an
                        // empty string rather than null, so later code that tests these fields
                        // sees an empty string for a blank element.
                        case "P_1_NIP":
                            // Kept as the raw text exactly as stored. No format check happens at
                            // load time.
                            _p_1_NIP = reader.ReadString();
                            break;
                        case "P_1_Pesel":
                            // Raw text, stored without checking. Both this and P_1_NIP may be
                            // present in one file, and both are kept.
                            _p_1_Pesel = reader.ReadString();
                            break;
                        // The default passed first is the zero value of the target enum type,
                        // whichever member, if any, has that value. The same holds for P_6, P_7,
                        // P_rodzaj and P_264_PitDw. Each enum keeps its own Parse extension, so
                        // replacing one call with another enum's extension would not compile
                        // against the field's type.
                        case "P_1_s":
                            // Parses the taxpayer choice from its text. The first argument is
                            // default, as with the other enum fields except P_235.
                            _p_1_s = MelsarelCheckExtension.Parse(default, reader.ReadString());
                            break;
                        case "P_4":
                            // The tax year. FieldType.Date_yyyy decides how the text is read, so it
                            // must stay in step with the format the field is saved in.
                            _p_4 = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
                            break;
                        // Plain text with no companion field. P_5, P_8, P_9 and the run from P_11
                        // to P_19_poczta keep only the string, and no parsed value is built for
                        // them while loading.
                        case "P_5":
                            _p_5 = reader.ReadString();
                            break;
                        case "P_6":
                            // Parses the enum from its stored text, with default as the first
                            // argument.
                            _p_6 = CelZlozeniaExtension.Parse(default, reader.ReadString());
                            break;
                        case "P_7":
                            // Same pattern as P_6, for its own enum type.
                            _p_7 = RodzajKorektyExtension.Parse(default, reader.ReadString());
                            break;
                        // Each case writes exactly one field or flag, so the order of elements in
                        // the file makes no difference to the result. File order matters only in
                        // three places: repeated elements, where the last one wins; UPO and
                        // UPOerror, which share one field; and PIT_O and PIT_28B, where order
                        // decides which slot each schedule lands in.
                        case "P_8":
                            _p_8 = reader.ReadString();
                            break;
                        case "P_9":
                            _p_9 = reader.ReadString();
                            break;
                        case "P_10":
                            // This date uses FieldType.Date_dd_mm_yyyy, not FieldType.Date_yyyy like P_4
                            // and P_233. Swapping the field type would change how the stored value
                            // is read.
                            _p_10 = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                            break;
                        // A repeated text element just overwrites the field. For <P_11>a</P_11>
                        // followed later by <P_11>b</P_11>, _p_11 ends as "b", and no error or
                        // warning comes from the repeat.
                        case "P_11":
                            _p_11 = reader.ReadString();
                            break;
                        case "P_12":
                            _p_12 = reader.ReadString();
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
                        // The suffixed name is a case of its own. An element named P_19 fills only
                        // _p_19 and never touches _p_19_poczta, and the reverse holds too.
                        case "P_19_poczta":
                            _p_19_poczta = reader.ReadString();
                            break;
                        case "P_20":
                            // A flag stored only by its presence. The element's content is never
                            // read, and its presence alone sets true. When it is absent, the field
                            // keeps its earlier value.
                            _p_20 = true;
                            break;
                        case "P_21":
                            // Pattern used by every numeric field from here on. The raw text goes
                            // into the _user field, and the parsed NullableDecimal is built from
                            // that same string. Both must be assigned together so the two never
                            // disagree after loading. Assigning only one leaves the other holding
                            // a stale value.
                            _p_21_user = reader.ReadString();
                            // The FieldType given here picks how the text is parsed, so each
                            // field's type must match the one it is saved with.
                            _p_21 = new NullableDecimal(FieldType.Currency, _p_21_user);
                            break;
                        // A flag case reads nothing, so the reader stays on the flag's start tag,
                        // and the next Read moves into any content the element has. A flag written
                        // with text inside, such as <P_22>1</P_22>, therefore yields a text node
                        // with an empty Name. That node reaches the default branch and throws
                        // FieldNotFoundException, so flag elements have to be empty or hold no
                        // child nodes at all.
                        case "P_22":
                            // Presence flag, handled the same way as P_20.
                            _p_22 = true;
                            break;
                        // P_21, P_23 and P_25 are amounts placed between the P_22 and P_24 flags.
                        // Each amount and each flag loads on its own, so a file can hold a flag
                        // without the amount beside it, or an amount without the flag, and both
                        // cases load without error.
                        case "P_23":
                            _p_23_user = reader.ReadString();
                            _p_23 = new NullableDecimal(FieldType.Currency, _p_23_user);
                            break;
                        case "P_24":
                            // Presence flag, handled the same way as P_20.
                            _p_24 = true;
                            break;
                        case "P_25":
                            _p_25_user = reader.ReadString();
                            _p_25 = new NullableDecimal(FieldType.Currency, _p_25_user);
                            break;
                        case "P_rodzaj":
                            // Parses the kind enum from text, with default as the first argument.
                            _p_rodzaj = RodzajExtension.Parse(default, reader.ReadString());
                            break;
                        // From P_26 to P_34 each number has four elements: the plain amount, a
                        // _kwota amount, a _recznie flag and a _recznieKwota amount. The three
                        // amounts each keep their own _user text and parsed value. After a load,
                        // P_26, P_26_kwota and P_26_recznieKwota can therefore hold three
                        // different numbers, and none of them is derived from another here.
                        case "P_26":
                            _p_26_user = reader.ReadString();
                            _p_26 = new NullableDecimal(FieldType.Currency, _p_26_user);
                            break;
                        case "P_26_44_udzial":
                            // Unlike the other fields, this one is not replaced. The existing
                            // _p_26_44_udzial object reads its own content and is given its
                            // element name. Leaving its closing tag unread would bring that name
                            // back into this switch, and the case would run again.
                            _p_26_44_udzial.Deserialize(reader, "P_26_44_udzial");
                            break;
                        case "P_26_kwota":
                            _p_26_kwota_user = reader.ReadString();
                            _p_26_kwota = new NullableDecimal(FieldType.Currency, _p_26_kwota_user);
                            break;
                        case "P_26_recznie":
                            // Presence flag. It sits next to the manual amount in
                            // P_26_recznieKwota, and the two are loaded independently. Neither the
                            // flag nor the amount needs the other to be present.
                            _p_26_recznie = true;
                            break;
                        case "P_26_recznieKwota":
                            _p_26_recznieKwota_user = reader.ReadString();
                            // Manual amount, kept as raw text plus its parsed value, like every
                            // numeric field.
                            _p_26_recznieKwota = new NullableDecimal(FieldType.Currency, _p_26_recznieKwota_user);
                            break;
                        // The same four-element group as P_26, repeated for each number up to P_34
                        // with only the digits in the element and field names changing. Adding a
                        // new element to one group means adding a case for it here, or files that
                        // contain it will throw.
                        case "P_27":
                            _p_27_user = reader.ReadString();
                            _p_27 = new NullableDecimal(FieldType.Currency, _p_27_user);
                            break;
                        case "P_27_kwota":
                            _p_27_kwota_user = reader.ReadString();
                            _p_27_kwota = new NullableDecimal(FieldType.Currency, _p_27_kwota_user);
                            break;
                        case "P_27_recznie":
                            // Presence flag, handled as for P_26_recznie.
                            _p_27_recznie = true;
                            break;
                        case "P_27_recznieKwota":
                            _p_27_recznieKwota_user = reader.ReadString();
                            _p_27_recznieKwota = new NullableDecimal(FieldType.Currency, _p_27_recznieKwota_user);
                            break;
                        // P_28 is a numeric field and shares no handling with the PIT_28 case near
                        // the end, which ends the walk. The two names differ only by the letters
                        // IT, and because matching is exact, an element named P_28 never stops the
                        // loop.
                        case "P_28":
                            _p_28_user = reader.ReadString();
                            _p_28 = new NullableDecimal(FieldType.Currency, _p_28_user);
                            break;
                        case "P_28_kwota":
                            _p_28_kwota_user = reader.ReadString();
                            _p_28_kwota = new NullableDecimal(FieldType.Currency, _p_28_kwota_user);
                            break;
                        case "P_28_recznie":
                            // Presence flag, handled as for P_26_recznie.
                            _p_28_recznie = true;
                            break;
                        case "P_28_recznieKwota":
                            _p_28_recznieKwota_user = reader.ReadString();
                            _p_28_recznieKwota = new NullableDecimal(FieldType.Currency, _p_28_recznieKwota_user);
                            break;
                        case "P_29":
                            _p_29_user = reader.ReadString();
                            _p_29 = new NullableDecimal(FieldType.Currency, _p_29_user);
                            break;
                        case "P_29_kwota":
                            _p_29_kwota_user = reader.ReadString();
                            _p_29_kwota = new NullableDecimal(FieldType.Currency, _p_29_kwota_user);
                            break;
                        case "P_29_recznie":
                            // Presence flag, handled as for P_26_recznie.
                            _p_29_recznie = true;
                            break;
                        case "P_29_recznieKwota":
                            _p_29_recznieKwota_user = reader.ReadString();
                            _p_29_recznieKwota = new NullableDecimal(FieldType.Currency, _p_29_recznieKwota_user);
                            break;
                        // If P_30 appears twice, say with 10 and then 20, the second run of this
                        // case replaces both _p_30_user and _p_30. Both then hold the text 20 and
                        // the value parsed from it, and the first occurrence leaves no trace.
                        case "P_30":
                            _p_30_user = reader.ReadString();
                            _p_30 = new NullableDecimal(FieldType.Currency, _p_30_user);
                            break;
                        case "P_30_kwota":
                            _p_30_kwota_user = reader.ReadString();
                            _p_30_kwota = new NullableDecimal(FieldType.Currency, _p_30_kwota_user);
                            break;
                        case "P_30_recznie":
                            // Presence flag, handled as for P_26_recznie.
                            _p_30_recznie = true;
                            break;
                        case "P_30_recznieKwota":
                            _p_30_recznieKwota_user = reader.ReadString();
                            _p_30_recznieKwota = new NullableDecimal(FieldType.Currency, _p_30_recznieKwota_user);
                            break;
                        case "P_31":
                            _p_31_user = reader.ReadString();
                            _p_31 = new NullableDecimal(FieldType.Currency, _p_31_user);
                            break;
                        case "P_31_kwota":
                            _p_31_kwota_user = reader.ReadString();
                            _p_31_kwota = new NullableDecimal(FieldType.Currency, _p_31_kwota_user);
                            break;
                        case "P_31_recznie":
                            // Presence flag, handled as for P_26_recznie.
                            _p_31_recznie = true;
                            break;
                        case "P_31_recznieKwota":
                            _p_31_recznieKwota_user = reader.ReadString();
                            _p_31_recznieKwota = new NullableDecimal(FieldType.Currency, _p_31_recznieKwota_user);
                            break;
                        case "P_32":
                            _p_32_user = reader.ReadString();
                            _p_32 = new NullableDecimal(FieldType.Currency, _p_32_user);
                            break;
                        case "P_32_kwota":
                            _p_32_kwota_user = reader.ReadString();
                            _p_32_kwota = new NullableDecimal(FieldType.Currency, _p_32_kwota_user);
                            break;
                        case "P_32_recznie":
                            // Presence flag, handled as for P_26_recznie.
                            _p_32_recznie = true;
                            break;
                        case "P_32_recznieKwota":
                            _p_32_recznieKwota_user = reader.ReadString();
                            _p_32_recznieKwota = new NullableDecimal(FieldType.Currency, _p_32_recznieKwota_user);
                            break;
                        case "P_33":
                            _p_33_user = reader.ReadString();
                            _p_33 = new NullableDecimal(FieldType.Currency, _p_33_user);
                            break;
                        case "P_33_kwota":
                            _p_33_kwota_user = reader.ReadString();
                            _p_33_kwota = new NullableDecimal(FieldType.Currency, _p_33_kwota_user);
                            break;
                        case "P_33_recznie":
                            // Presence flag, handled as for P_26_recznie.
                            _p_33_recznie = true;
                            break;
                        case "P_33_recznieKwota":
                            _p_33_recznieKwota_user = reader.ReadString();
                            _p_33_recznieKwota = new NullableDecimal(FieldType.Currency, _p_33_recznieKwota_user);
                            break;
                        // P_34 is the last number with the full four-element group of plain,
                        // _kwota, _recznie and _recznieKwota.
                        case "P_34":
                            _p_34_user = reader.ReadString();
                            _p_34 = new NullableDecimal(FieldType.Currency, _p_34_user);
                            break;
                        case "P_34_kwota":
                            _p_34_kwota_user = reader.ReadString();
                            _p_34_kwota = new NullableDecimal(FieldType.Currency, _p_34_kwota_user);
                            break;
                        case "P_34_recznie":
                            // Presence flag, handled as for P_26_recznie.
                            _p_34_recznie = true;
                            break;
                        case "P_34_recznieKwota":
                            _p_34_recznieKwota_user = reader.ReadString();
                            _p_34_recznieKwota = new NullableDecimal(FieldType.Currency, _p_34_recznieKwota_user);
                            break;
                        // P_35 has only its plain amount. An element such as P_35_kwota,
                        // P_35_recznie or P_35_recznieKwota matches no case and ends the load with
                        // FieldNotFoundException.
                        case "P_35":
                            _p_35_user = reader.ReadString();
                            _p_35 = new NullableDecimal(FieldType.Currency, _p_35_user);
                            break;
                        case "P_36":
                            _p_36_user = reader.ReadString();
                            _p_36 = new NullableDecimal(FieldType.Currency, _p_36_user);
                            break;
                        case "P_36_recznie":
                            // From P_36 to P_44 each field has a recznie flag and a recznieKwota
                            // amount, but no _kwota element. A _kwota element for these numbers
                            // would be unknown here and throw.
                            _p_36_recznie = true;
                            break;
                        case "P_36_recznieKwota":
                            _p_36_recznieKwota_user = reader.ReadString();
                            _p_36_recznieKwota = new NullableDecimal(FieldType.Currency, _p_36_recznieKwota_user);
                            break;
                        case "P_37":
                            _p_37_user = reader.ReadString();
                            _p_37 = new NullableDecimal(FieldType.Currency, _p_37_user);
                            break;
                        // A presence flag, so the element's content is never looked at.
                        // <P_37_recznie/> sets true. A paired <P_37_recznie></P_37_recznie> sets
                        // true on the start tag and again on the closing tag, with the same
                        // result.
                        case "P_37_recznie":
                            _p_37_recznie = true;
                            break;
                        case "P_37_recznieKwota":
                            _p_37_recznieKwota_user = reader.ReadString();
                            _p_37_recznieKwota = new NullableDecimal(FieldType.Currency, _p_37_recznieKwota_user);
                            break;
                        case "P_38":
                            _p_38_user = reader.ReadString();
                            _p_38 = new NullableDecimal(FieldType.Currency, _p_38_user);
                            break;
                        case "P_38_recznie":
                            _p_38_recznie = true;
                            break;
                        case "P_38_recznieKwota":
                            _p_38_recznieKwota_user = reader.ReadString();
                            _p_38_recznieKwota = new NullableDecimal(FieldType.Currency, _p_38_recznieKwota_user);
                            break;
                        case "P_39":
                            _p_39_user = reader.ReadString();
                            _p_39 = new NullableDecimal(FieldType.Currency, _p_39_user);
                            break;
                        case "P_39_recznie":
                            _p_39_recznie = true;
                            break;
                        case "P_39_recznieKwota":
                            _p_39_recznieKwota_user = reader.ReadString();
                            _p_39_recznieKwota = new NullableDecimal(FieldType.Currency, _p_39_recznieKwota_user);
                            break;
                        case "P_40":
                            _p_40_user = reader.ReadString();
                            _p_40 = new NullableDecimal(FieldType.Currency, _p_40_user);
                            break;
                        case "P_40_recznie":
                            _p_40_recznie = true;
                            break;
                        // Loading the manual amount does not set _p_40_recznie. A file that holds
                        // only P_40_recznieKwota leaves that flag at whatever value it had before
                        // the call, and a file with only the flag leaves the amount pair
                        // untouched.
                        case "P_40_recznieKwota":
                            _p_40_recznieKwota_user = reader.ReadString();
                            _p_40_recznieKwota = new NullableDecimal(FieldType.Currency, _p_40_recznieKwota_user);
                            break;
                        case "P_41":
                            _p_41_user = reader.ReadString();
                            _p_41 = new NullableDecimal(FieldType.Currency, _p_41_user);
                            break;
                        case "P_41_recznie":
                            _p_41_recznie = true;
                            break;
                        case "P_41_recznieKwota":
                            _p_41_recznieKwota_user = reader.ReadString();
                            _p_41_recznieKwota = new NullableDecimal(FieldType.Currency, _p_41_recznieKwota_user);
                            break;
                        case "P_42":
                            _p_42_user = reader.ReadString();
                            _p_42 = new NullableDecimal(FieldType.Currency, _p_42_user);
                            break;
                        case "P_42_recznie":
                            _p_42_recznie = true;
                            break;
                        case "P_42_recznieKwota":
                            _p_42_recznieKwota_user = reader.ReadString();
                            _p_42_recznieKwota = new NullableDecimal(FieldType.Currency, _p_42_recznieKwota_user);
                            break;
                        case "P_43":
                            _p_43_user = reader.ReadString();
                            _p_43 = new NullableDecimal(FieldType.Currency, _p_43_user);
                            break;
                        case "P_43_recznie":
                            _p_43_recznie = true;
                            break;
                        case "P_43_recznieKwota":
                            _p_43_recznieKwota_user = reader.ReadString();
                            _p_43_recznieKwota = new NullableDecimal(FieldType.Currency, _p_43_recznieKwota_user);
                            break;
                        case "P_44":
                            _p_44_user = reader.ReadString();
                            _p_44 = new NullableDecimal(FieldType.Currency, _p_44_user);
                            break;
                        case "P_44_recznie":
                            _p_44_recznie = true;
                            break;
                        case "P_44_recznieKwota":
                            _p_44_recznieKwota_user = reader.ReadString();
                            _p_44_recznieKwota = new NullableDecimal(FieldType.Currency, _p_44_recznieKwota_user);
                            break;
                        // P_45 stands alone, with no _kwota, _recznie or other suffixed element
                        // matched for it.
                        case "P_45":
                            _p_45_user = reader.ReadString();
                            _p_45 = new NullableDecimal(FieldType.Currency, _p_45_user);
                            break;
                        case "P_46":
                            _p_46_user = reader.ReadString();
                            _p_46 = new NullableDecimal(FieldType.Currency, _p_46_user);
                            break;
                        case "P_46_podwojnyLimit":
                            // Presence flag. It is set only when the element exists, and its
                            // content is never read.
                            _p_46_podwojnyLimit = true;
                            break;
                        // A separate amount from P_46, with its own _user text. Reading it leaves
                        // _p_46 and _p_46_user untouched, and reading P_46 leaves this pair
                        // untouched.
                        case "P_46_suma":
                            _p_46_suma_user = reader.ReadString();
                            _p_46_suma = new NullableDecimal(FieldType.Currency, _p_46_suma_user);
                            break;
                        // P_47 through P_64 form a plain run of one element each. Each stores its
                        // raw text in _user and a FieldType.Currency value built from that text,
                        // with no flags or suffixed companions.
                        case "P_47":
                            _p_47_user = reader.ReadString();
                            _p_47 = new NullableDecimal(FieldType.Currency, _p_47_user);
                            break;
                        case "P_48":
                            _p_48_user = reader.ReadString();
                            _p_48 = new NullableDecimal(FieldType.Currency, _p_48_user);
                            break;
                        case "P_49":
                            _p_49_user = reader.ReadString();
                            _p_49 = new NullableDecimal(FieldType.Currency, _p_49_user);
                            break;
                        case "P_50":
                            _p_50_user = reader.ReadString();
                            _p_50 = new NullableDecimal(FieldType.Currency, _p_50_user);
                            break;
                        case "P_51":
                            _p_51_user = reader.ReadString();
                            _p_51 = new NullableDecimal(FieldType.Currency, _p_51_user);
                            break;
                        case "P_52":
                            _p_52_user = reader.ReadString();
                            _p_52 = new NullableDecimal(FieldType.Currency, _p_52_user);
                            break;
                        case "P_53":
                            _p_53_user = reader.ReadString();
                            _p_53 = new NullableDecimal(FieldType.Currency, _p_53_user);
                            break;
                        case "P_54":
                            _p_54_user = reader.ReadString();
                            _p_54 = new NullableDecimal(FieldType.Currency, _p_54_user);
                            break;
                        case "P_55":
                            _p_55_user = reader.ReadString();
                            _p_55 = new NullableDecimal(FieldType.Currency, _p_55_user);
                            break;
                        case "P_56":
                            _p_56_user = reader.ReadString();
                            _p_56 = new NullableDecimal(FieldType.Currency, _p_56_user);
                            break;
                        case "P_57":
                            _p_57_user = reader.ReadString();
                            _p_57 = new NullableDecimal(FieldType.Currency, _p_57_user);
                            break;
                        case "P_58":
                            _p_58_user = reader.ReadString();
                            _p_58 = new NullableDecimal(FieldType.Currency, _p_58_user);
                            break;
                        case "P_59":
                            _p_59_user = reader.ReadString();
                            _p_59 = new NullableDecimal(FieldType.Currency, _p_59_user);
                            break;
                        case "P_60":
                            _p_60_user = reader.ReadString();
                            _p_60 = new NullableDecimal(FieldType.Currency, _p_60_user);
                            break;
                        case "P_61":
                            _p_61_user = reader.ReadString();
                            _p_61 = new NullableDecimal(FieldType.Currency, _p_61_user);
                            break;
                        case "P_62":
                            _p_62_user = reader.ReadString();
                            _p_62 = new NullableDecimal(FieldType.Currency, _p_62_user);
                            break;
                        case "P_63":
                            _p_63_user = reader.ReadString();
                            _p_63 = new NullableDecimal(FieldType.Currency, _p_63_user);
                            break;
                        case "P_64":
                            _p_64_user = reader.ReadString();
                            _p_64 = new NullableDecimal(FieldType.Currency, _p_64_user);
                            break;
                        case "P_65":
                            _p_65_user = reader.ReadString();
                            _p_65 = new NullableDecimal(FieldType.Currency, _p_65_user);
                            break;
                        case "P_65_zA":
                            // The _zA variants from P_65 to P_73 are separate fields with their
                            // own raw text. They load independently of the plain fields of the
                            // same number.
                            _p_65_zA_user = reader.ReadString();
                            _p_65_zA = new NullableDecimal(FieldType.Currency, _p_65_zA_user);
                            break;
                        case "P_66":
                            _p_66_user = reader.ReadString();
                            _p_66 = new NullableDecimal(FieldType.Currency, _p_66_user);
                            break;
                        // The suffix is matched case-sensitively, like every name in this switch,
                        // so P_66_za or P_66_ZA is unknown and throws.
                        case "P_66_zA":
                            _p_66_zA_user = reader.ReadString();
                            _p_66_zA = new NullableDecimal(FieldType.Currency, _p_66_zA_user);
                            break;
                        case "P_67":
                            _p_67_user = reader.ReadString();
                            _p_67 = new NullableDecimal(FieldType.Currency, _p_67_user);
                            break;
                        case "P_67_zA":
                            _p_67_zA_user = reader.ReadString();
                            _p_67_zA = new NullableDecimal(FieldType.Currency, _p_67_zA_user);
                            break;
                        case "P_68":
                            _p_68_user = reader.ReadString();
                            _p_68 = new NullableDecimal(FieldType.Currency, _p_68_user);
                            break;
                        case "P_68_zA":
                            _p_68_zA_user = reader.ReadString();
                            _p_68_zA = new NullableDecimal(FieldType.Currency, _p_68_zA_user);
                            break;
                        case "P_69":
                            _p_69_user = reader.ReadString();
                            _p_69 = new NullableDecimal(FieldType.Currency, _p_69_user);
                            break;
                        case "P_69_zA":
                            _p_69_zA_user = reader.ReadString();
                            _p_69_zA = new NullableDecimal(FieldType.Currency, _p_69_zA_user);
                            break;
                        case "P_70":
                            _p_70_user = reader.ReadString();
                            _p_70 = new NullableDecimal(FieldType.Currency, _p_70_user);
                            break;
                        case "P_70_zA":
                            _p_70_zA_user = reader.ReadString();
                            _p_70_zA = new NullableDecimal(FieldType.Currency, _p_70_zA_user);
                            break;
                        case "P_71":
                            _p_71_user = reader.ReadString();
                            _p_71 = new NullableDecimal(FieldType.Currency, _p_71_user);
                            break;
                        case "P_71_zA":
                            _p_71_zA_user = reader.ReadString();
                            _p_71_zA = new NullableDecimal(FieldType.Currency, _p_71_zA_user);
                            break;
                        case "P_72":
                            _p_72_user = reader.ReadString();
                            _p_72 = new NullableDecimal(FieldType.Currency, _p_72_user);
                            break;
                        case "P_72_zA":
                            _p_72_zA_user = reader.ReadString();
                            _p_72_zA = new NullableDecimal(FieldType.Currency, _p_72_zA_user);
                            break;
                        case "P_73":
                            _p_73_user = reader.ReadString();
                            _p_73 = new NullableDecimal(FieldType.Currency, _p_73_user);
                            break;
                        case "P_73_zA":
                            _p_73_zA_user = reader.ReadString();
                            _p_73_zA = new NullableDecimal(FieldType.Currency, _p_73_zA_user);
                            break;
                        // P_74 is the last FieldType.Currency field before the GenericNumber run
                        // that starts with P_75.
                        case "P_74":
                            _p_74_user = reader.ReadString();
                            _p_74 = new NullableDecimal(FieldType.Currency, _p_74_user);
                            break;
                        case "P_75":
                            _p_75_user = reader.ReadString();
                            // P_75 to P_96 are still NullableDecimal, but they are built with
                            // FieldType.GenericNumber instead of FieldType.Currency. The field type
                            // decides how the text is parsed, so it must not be aligned with the
                            // neighbouring fields without checking how these are saved.
                            _p_75 = new NullableDecimal(FieldType.GenericNumber, _p_75_user);
                            break;
                        case "P_76":
                            _p_76_user = reader.ReadString();
                            _p_76 = new NullableDecimal(FieldType.GenericNumber, _p_76_user);
                            break;
                        case "P_77":
                            _p_77_user = reader.ReadString();
                            _p_77 = new NullableDecimal(FieldType.GenericNumber, _p_77_user);
                            break;
                        case "P_78":
                            _p_78_user = reader.ReadString();
                            _p_78 = new NullableDecimal(FieldType.GenericNumber, _p_78_user);
                            break;
                        case "P_79":
                            _p_79_user = reader.ReadString();
                            _p_79 = new NullableDecimal(FieldType.GenericNumber, _p_79_user);
                            break;
                        case "P_80":
                            _p_80_user = reader.ReadString();
                            _p_80 = new NullableDecimal(FieldType.GenericNumber, _p_80_user);
                            break;
                        case "P_81":
                            _p_81_user = reader.ReadString();
                            _p_81 = new NullableDecimal(FieldType.GenericNumber, _p_81_user);
                            break;
                        case "P_82":
                            _p_82_user = reader.ReadString();
                            _p_82 = new NullableDecimal(FieldType.GenericNumber, _p_82_user);
                            break;
                        case "P_83":
                            _p_83_user = reader.ReadString();
                            _p_83 = new NullableDecimal(FieldType.GenericNumber, _p_83_user);
                            break;
                        case "P_84":
                            _p_84_user = reader.ReadString();
                            _p_84 = new NullableDecimal(FieldType.GenericNumber, _p_84_user);
                            break;
                        case "P_85":
                            _p_85_user = reader.ReadString();
                            _p_85 = new NullableDecimal(FieldType.GenericNumber, _p_85_user);
                            break;
                        case "P_86":
                            _p_86_user = reader.ReadString();
                            _p_86 = new NullableDecimal(FieldType.GenericNumber, _p_86_user);
                            break;
                        case "P_87":
                            _p_87_user = reader.ReadString();
                            _p_87 = new NullableDecimal(FieldType.GenericNumber, _p_87_user);
                            break;
                        case "P_88":
                            _p_88_user = reader.ReadString();
                            _p_88 = new NullableDecimal(FieldType.GenericNumber, _p_88_user);
                            break;
                        case "P_89":
                            _p_89_user = reader.ReadString();
                            _p_89 = new NullableDecimal(FieldType.GenericNumber, _p_89_user);
                            break;
                        case "P_90":
                            _p_90_user = reader.ReadString();
                            _p_90 = new NullableDecimal(FieldType.GenericNumber, _p_90_user);
                            break;
                        case "P_91":
                            _p_91_user = reader.ReadString();
                            _p_91 = new NullableDecimal(FieldType.GenericNumber, _p_91_user);
                            break;
                        case "P_92":
                            _p_92_user = reader.ReadString();
                            _p_92 = new NullableDecimal(FieldType.GenericNumber, _p_92_user);
                            break;
                        case "P_93":
                            _p_93_user = reader.ReadString();
                            _p_93 = new NullableDecimal(FieldType.GenericNumber, _p_93_user);
                            break;
                        case "P_94":
                            _p_94_user = reader.ReadString();
                            _p_94 = new NullableDecimal(FieldType.GenericNumber, _p_94_user);
                            break;
                        case "P_95":
                            _p_95_user = reader.ReadString();
                            _p_95 = new NullableDecimal(FieldType.GenericNumber, _p_95_user);
                            break;
                        case "P_96":
                            _p_96_user = reader.ReadString();
                            _p_96 = new NullableDecimal(FieldType.GenericNumber, _p_96_user);
                            break;
                        // FieldType.Currency resumes here, after the GenericNumber run from P_75
                        // to P_96. A case added between P_75 and P_96 would need GenericNumber to
                        // match its neighbours, and one added from here on would need Currency.
                        case "P_97_Kwota":
                            _p_97_Kwota_user = reader.ReadString();
                            // Numbering with a suffix, such as P_97_Kwota and P_98_Spoleczne. Only
                            // the full element name matches, so a plain "P_97" would be unknown
                            // and throw.
                            _p_97_Kwota = new NullableDecimal(FieldType.Currency, _p_97_Kwota_user);
                            break;
                        // Like P_97_Kwota, only the suffixed name is listed, and no plain P_98
                        // case exists.
                        case "P_98_Spoleczne":
                            _p_98_Spoleczne_user = reader.ReadString();
                            _p_98_Spoleczne = new NullableDecimal(FieldType.Currency, _p_98_Spoleczne_user);
                            break;
                        // P_99 to P_104 are plain FieldType.Currency pairs sitting between the
                        // suffixed P_98_Spoleczne and P_105_Zdrowotne elements.
                        case "P_99":
                            _p_99_user = reader.ReadString();
                            _p_99 = new NullableDecimal(FieldType.Currency, _p_99_user);
                            break;
                        case "P_100":
                            _p_100_user = reader.ReadString();
                            _p_100 = new NullableDecimal(FieldType.Currency, _p_100_user);
                            break;
                        case "P_101":
                            _p_101_user = reader.ReadString();
                            _p_101 = new NullableDecimal(FieldType.Currency, _p_101_user);
                            break;
                        case "P_102":
                            _p_102_user = reader.ReadString();
                            _p_102 = new NullableDecimal(FieldType.Currency, _p_102_user);
                            break;
                        case "P_103":
                            _p_103_user = reader.ReadString();
                            _p_103 = new NullableDecimal(FieldType.Currency, _p_103_user);
                            break;
                        case "P_104":
                            _p_104_user = reader.ReadString();
                            _p_104 = new NullableDecimal(FieldType.Currency, _p_104_user);
                            break;
                        case "P_105_Zdrowotne":
                            _p_105_Zdrowotne_user = reader.ReadString();
                            // Suffixed element name, like P_97_Kwota. Only the exact name with its
                            // suffix is recognised.
                            _p_105_Zdrowotne = new NullableDecimal(FieldType.Currency, _p_105_Zdrowotne_user);
                            break;
                        // Suffixed again, with no plain P_106 case. Plain numbering resumes at
                        // P_107 and runs without gaps to P_232, all as text-plus-value pairs.
                        case "P_106_Kwota":
                            _p_106_Kwota_user = reader.ReadString();
                            _p_106_Kwota = new NullableDecimal(FieldType.Currency, _p_106_Kwota_user);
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
                        case "P_113":
                            _p_113_user = reader.ReadString();
                            _p_113 = new NullableDecimal(FieldType.Currency, _p_113_user);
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
                        case "P_117":
                            _p_117_user = reader.ReadString();
                            _p_117 = new NullableDecimal(FieldType.Currency, _p_117_user);
                            break;
                        // Any numeric element added to the form needs a case shaped like this one.
                        // It must assign _user first and then build the NullableDecimal from that
                        // field with the right FieldType. Without such a case, a file holding the
                        // element stops the whole load with FieldNotFoundException.
                        case "P_118":
                            _p_118_user = reader.ReadString();
                            _p_118 = new NullableDecimal(FieldType.Currency, _p_118_user);
                            break;
                        case "P_119":
                            _p_119_user = reader.ReadString();
                            _p_119 = new NullableDecimal(FieldType.Currency, _p_119_user);
                            break;
                        case "P_120":
                            _p_120_user = reader.ReadString();
                            _p_120 = new NullableDecimal(FieldType.Currency, _p_120_user);
                            break;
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
                        case "P_126":
                            _p_126_user = reader.ReadString();
                            _p_126 = new NullableDecimal(FieldType.Currency, _p_126_user);
                            break;
                        case "P_127":
                            _p_127_user = reader.ReadString();
                            _p_127 = new NullableDecimal(FieldType.Currency, _p_127_user);
                            break;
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
                        case "P_135":
                            _p_135_user = reader.ReadString();
                            _p_135 = new NullableDecimal(FieldType.Currency, _p_135_user);
                            break;
                        case "P_136":
                            _p_136_user = reader.ReadString();
                            _p_136 = new NullableDecimal(FieldType.Currency, _p_136_user);
                            break;
                        case "P_137":
                            _p_137_user = reader.ReadString();
                            _p_137 = new NullableDecimal(FieldType.Currency, _p_137_user);
                            break;
                        case "P_138":
                            _p_138_user = reader.ReadString();
                            _p_138 = new NullableDecimal(FieldType.Currency, _p_138_user);
                            break;
                        // Numbers inside names are compared as text, not as numbers. An element
                        // named P_0139 does not match this case and throws, even though the number
                        // is the same.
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
                        case "P_145":
                            _p_145_user = reader.ReadString();
                            _p_145 = new NullableDecimal(FieldType.Currency, _p_145_user);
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
                        // Any spaces around the digits are kept in _p_150_user, because ReadString
                        // returns them and nothing here trims them. The same untrimmed string is
                        // what the NullableDecimal constructor receives, so how such spaces affect
                        // the value is decided there.
                        case "P_150":
                            _p_150_user = reader.ReadString();
                            _p_150 = new NullableDecimal(FieldType.Currency, _p_150_user);
                            break;
                        case "P_151":
                            _p_151_user = reader.ReadString();
                            _p_151 = new NullableDecimal(FieldType.Currency, _p_151_user);
                            break;
                        case "P_152":
                            _p_152_user = reader.ReadString();
                            _p_152 = new NullableDecimal(FieldType.Currency, _p_152_user);
                            break;
                        case "P_153":
                            _p_153_user = reader.ReadString();
                            _p_153 = new NullableDecimal(FieldType.Currency, _p_153_user);
                            break;
                        case "P_154":
                            _p_154_user = reader.ReadString();
                            _p_154 = new NullableDecimal(FieldType.Currency, _p_154_user);
                            break;
                        case "P_155":
                            _p_155_user = reader.ReadString();
                            _p_155 = new NullableDecimal(FieldType.Currency, _p_155_user);
                            break;
                        case "P_156":
                            _p_156_user = reader.ReadString();
                            _p_156 = new NullableDecimal(FieldType.Currency, _p_156_user);
                            break;
                        case "P_157":
                            _p_157_user = reader.ReadString();
                            _p_157 = new NullableDecimal(FieldType.Currency, _p_157_user);
                            break;
                        case "P_158":
                            _p_158_user = reader.ReadString();
                            _p_158 = new NullableDecimal(FieldType.Currency, _p_158_user);
                            break;
                        case "P_159":
                            _p_159_user = reader.ReadString();
                            _p_159 = new NullableDecimal(FieldType.Currency, _p_159_user);
                            break;
                        case "P_160":
                            _p_160_user = reader.ReadString();
                            _p_160 = new NullableDecimal(FieldType.Currency, _p_160_user);
                            break;
                        case "P_161":
                            _p_161_user = reader.ReadString();
                            _p_161 = new NullableDecimal(FieldType.Currency, _p_161_user);
                            break;
                        case "P_162":
                            _p_162_user = reader.ReadString();
                            _p_162 = new NullableDecimal(FieldType.Currency, _p_162_user);
                            break;
                        case "P_163":
                            _p_163_user = reader.ReadString();
                            _p_163 = new NullableDecimal(FieldType.Currency, _p_163_user);
                            break;
                        // ReadString counts CDATA content as text. <P_164><![CDATA[12]]></P_164>
                        // stores "12" in _p_164_user, just as <P_164>12</P_164> would, and the
                        // parsed value is built from the same string.
                        case "P_164":
                            _p_164_user = reader.ReadString();
                            _p_164 = new NullableDecimal(FieldType.Currency, _p_164_user);
                            break;
                        case "P_165":
                            _p_165_user = reader.ReadString();
                            _p_165 = new NullableDecimal(FieldType.Currency, _p_165_user);
                            break;
                        case "P_166":
                            _p_166_user = reader.ReadString();
                            _p_166 = new NullableDecimal(FieldType.Currency, _p_166_user);
                            break;
                        case "P_167":
                            _p_167_user = reader.ReadString();
                            _p_167 = new NullableDecimal(FieldType.Currency, _p_167_user);
                            break;
                        case "P_168":
                            _p_168_user = reader.ReadString();
                            _p_168 = new NullableDecimal(FieldType.Currency, _p_168_user);
                            break;
                        case "P_169":
                            _p_169_user = reader.ReadString();
                            _p_169 = new NullableDecimal(FieldType.Currency, _p_169_user);
                            break;
                        case "P_170":
                            _p_170_user = reader.ReadString();
                            _p_170 = new NullableDecimal(FieldType.Currency, _p_170_user);
                            break;
                        case "P_171":
                            _p_171_user = reader.ReadString();
                            _p_171 = new NullableDecimal(FieldType.Currency, _p_171_user);
                            break;
                        case "P_172":
                            _p_172_user = reader.ReadString();
                            _p_172 = new NullableDecimal(FieldType.Currency, _p_172_user);
                            break;
                        case "P_173":
                            _p_173_user = reader.ReadString();
                            _p_173 = new NullableDecimal(FieldType.Currency, _p_173_user);
                            break;
                        case "P_174":
                            _p_174_user = reader.ReadString();
                            _p_174 = new NullableDecimal(FieldType.Currency, _p_174_user);
                            break;
                        case "P_175":
                            _p_175_user = reader.ReadString();
                            _p_175 = new NullableDecimal(FieldType.Currency, _p_175_user);
                            break;
                        case "P_176":
                            _p_176_user = reader.ReadString();
                            _p_176 = new NullableDecimal(FieldType.Currency, _p_176_user);
                            break;
                        case "P_177":
                            _p_177_user = reader.ReadString();
                            _p_177 = new NullableDecimal(FieldType.Currency, _p_177_user);
                            break;
                        case "P_178":
                            _p_178_user = reader.ReadString();
                            _p_178 = new NullableDecimal(FieldType.Currency, _p_178_user);
                            break;
                        case "P_179":
                            _p_179_user = reader.ReadString();
                            _p_179 = new NullableDecimal(FieldType.Currency, _p_179_user);
                            break;
                        case "P_180":
                            _p_180_user = reader.ReadString();
                            _p_180 = new NullableDecimal(FieldType.Currency, _p_180_user);
                            break;
                        case "P_181":
                            _p_181_user = reader.ReadString();
                            _p_181 = new NullableDecimal(FieldType.Currency, _p_181_user);
                            break;
                        case "P_182":
                            _p_182_user = reader.ReadString();
                            _p_182 = new NullableDecimal(FieldType.Currency, _p_182_user);
                            break;
                        case "P_183":
                            _p_183_user = reader.ReadString();
                            _p_183 = new NullableDecimal(FieldType.Currency, _p_183_user);
                            break;
                        case "P_184":
                            _p_184_user = reader.ReadString();
                            _p_184 = new NullableDecimal(FieldType.Currency, _p_184_user);
                            break;
                        case "P_185":
                            _p_185_user = reader.ReadString();
                            _p_185 = new NullableDecimal(FieldType.Currency, _p_185_user);
                            break;
                        // If the reader meets malformed XML while ReadString is collecting the
                        // text, it throws XmlException before the assignment. _p_186_user and
                        // _p_186 then both keep their earlier values, and DeserializeFinalize is
                        // not reached.
                        case "P_186":
                            _p_186_user = reader.ReadString();
                            _p_186 = new NullableDecimal(FieldType.Currency, _p_186_user);
                            break;
                        case "P_187":
                            _p_187_user = reader.ReadString();
                            _p_187 = new NullableDecimal(FieldType.Currency, _p_187_user);
                            break;
                        case "P_188":
                            _p_188_user = reader.ReadString();
                            _p_188 = new NullableDecimal(FieldType.Currency, _p_188_user);
                            break;
                        case "P_189":
                            _p_189_user = reader.ReadString();
                            _p_189 = new NullableDecimal(FieldType.Currency, _p_189_user);
                            break;
                        // The order inside each pair matters. _p_190_user is assigned first
                        // because the NullableDecimal is built from that field, not from the
                        // reader. Swapping the two lines would build _p_190 from the previous text
                        // and leave the pair out of step.
                        case "P_190":
                            _p_190_user = reader.ReadString();
                            _p_190 = new NullableDecimal(FieldType.Currency, _p_190_user);
                            break;
                        case "P_191":
                            _p_191_user = reader.ReadString();
                            _p_191 = new NullableDecimal(FieldType.Currency, _p_191_user);
                            break;
                        case "P_192":
                            _p_192_user = reader.ReadString();
                            _p_192 = new NullableDecimal(FieldType.Currency, _p_192_user);
                            break;
                        case "P_193":
                            _p_193_user = reader.ReadString();
                            _p_193 = new NullableDecimal(FieldType.Currency, _p_193_user);
                            break;
                        case "P_194":
                            _p_194_user = reader.ReadString();
                            _p_194 = new NullableDecimal(FieldType.Currency, _p_194_user);
                            break;
                        case "P_195":
                            _p_195_user = reader.ReadString();
                            _p_195 = new NullableDecimal(FieldType.Currency, _p_195_user);
                            break;
                        case "P_196":
                            _p_196_user = reader.ReadString();
                            // P_196 to P_208 switch to FieldType.Currency, and P_209 goes back to
                            // FieldType.Currency. These type boundaries are per field and have to
                            // be kept exactly.
                            _p_196 = new NullableDecimal(FieldType.Currency, _p_196_user);
                            break;
                        case "P_197":
                            _p_197_user = reader.ReadString();
                            _p_197 = new NullableDecimal(FieldType.Currency, _p_197_user);
                            break;
                        case "P_198":
                            _p_198_user = reader.ReadString();
                            _p_198 = new NullableDecimal(FieldType.Currency, _p_198_user);
                            break;
                        case "P_199":
                            _p_199_user = reader.ReadString();
                            _p_199 = new NullableDecimal(FieldType.Currency, _p_199_user);
                            break;
                        case "P_200":
                            _p_200_user = reader.ReadString();
                            _p_200 = new NullableDecimal(FieldType.Currency, _p_200_user);
                            break;
                        case "P_201":
                            _p_201_user = reader.ReadString();
                            _p_201 = new NullableDecimal(FieldType.Currency, _p_201_user);
                            break;
                        case "P_202":
                            _p_202_user = reader.ReadString();
                            _p_202 = new NullableDecimal(FieldType.Currency, _p_202_user);
                            break;
                        case "P_203":
                            _p_203_user = reader.ReadString();
                            _p_203 = new NullableDecimal(FieldType.Currency, _p_203_user);
                            break;
                        case "P_204":
                            _p_204_user = reader.ReadString();
                            _p_204 = new NullableDecimal(FieldType.Currency, _p_204_user);
                            break;
                        case "P_205":
                            _p_205_user = reader.ReadString();
                            _p_205 = new NullableDecimal(FieldType.Currency, _p_205_user);
                            break;
                        case "P_206":
                            _p_206_user = reader.ReadString();
                            _p_206 = new NullableDecimal(FieldType.Currency, _p_206_user);
                            break;
                        case "P_207":
                            _p_207_user = reader.ReadString();
                            _p_207 = new NullableDecimal(FieldType.Currency, _p_207_user);
                            break;
                        case "P_208":
                            _p_208_user = reader.ReadString();
                            _p_208 = new NullableDecimal(FieldType.Currency, _p_208_user);
                            break;
                        case "P_209":
                            _p_209_user = reader.ReadString();
                            // FieldType.Currency again from here up to P_231.
                            _p_209 = new NullableDecimal(FieldType.Currency, _p_209_user);
                            break;
                        case "P_210":
                            _p_210_user = reader.ReadString();
                            _p_210 = new NullableDecimal(FieldType.Currency, _p_210_user);
                            break;
                        case "P_211":
                            _p_211_user = reader.ReadString();
                            _p_211 = new NullableDecimal(FieldType.Currency, _p_211_user);
                            break;
                        case "P_212":
                            _p_212_user = reader.ReadString();
                            _p_212 = new NullableDecimal(FieldType.Currency, _p_212_user);
                            break;
                        case "P_213":
                            _p_213_user = reader.ReadString();
                            _p_213 = new NullableDecimal(FieldType.Currency, _p_213_user);
                            break;
                        case "P_214":
                            _p_214_user = reader.ReadString();
                            _p_214 = new NullableDecimal(FieldType.Currency, _p_214_user);
                            break;
                        case "P_215":
                            _p_215_user = reader.ReadString();
                            _p_215 = new NullableDecimal(FieldType.Currency, _p_215_user);
                            break;
                        case "P_216":
                            _p_216_user = reader.ReadString();
                            _p_216 = new NullableDecimal(FieldType.Currency, _p_216_user);
                            break;
                        case "P_217":
                            _p_217_user = reader.ReadString();
                            _p_217 = new NullableDecimal(FieldType.Currency, _p_217_user);
                            break;
                        case "P_218":
                            _p_218_user = reader.ReadString();
                            _p_218 = new NullableDecimal(FieldType.Currency, _p_218_user);
                            break;
                        case "P_219":
                            _p_219_user = reader.ReadString();
                            _p_219 = new NullableDecimal(FieldType.Currency, _p_219_user);
                            break;
                        case "P_220":
                            _p_220_user = reader.ReadString();
                            _p_220 = new NullableDecimal(FieldType.Currency, _p_220_user);
                            break;
                        case "P_221":
                            _p_221_user = reader.ReadString();
                            _p_221 = new NullableDecimal(FieldType.Currency, _p_221_user);
                            break;
                        case "P_222":
                            _p_222_user = reader.ReadString();
                            _p_222 = new NullableDecimal(FieldType.Currency, _p_222_user);
                            break;
                        case "P_223":
                            _p_223_user = reader.ReadString();
                            _p_223 = new NullableDecimal(FieldType.Currency, _p_223_user);
                            break;
                        case "P_224":
                            _p_224_user = reader.ReadString();
                            _p_224 = new NullableDecimal(FieldType.Currency, _p_224_user);
                            break;
                        // If the NullableDecimal constructor throws on this text, _p_225_user
                        // already holds the new string while _p_225 keeps its earlier value,
                        // because the text is stored first.
                        case "P_225":
                            _p_225_user = reader.ReadString();
                            _p_225 = new NullableDecimal(FieldType.Currency, _p_225_user);
                            break;
                        case "P_226":
                            _p_226_user = reader.ReadString();
                            _p_226 = new NullableDecimal(FieldType.Currency, _p_226_user);
                            break;
                        case "P_227":
                            _p_227_user = reader.ReadString();
                            _p_227 = new NullableDecimal(FieldType.Currency, _p_227_user);
                            break;
                        case "P_228":
                            _p_228_user = reader.ReadString();
                            _p_228 = new NullableDecimal(FieldType.Currency, _p_228_user);
                            break;
                        case "P_229":
                            _p_229_user = reader.ReadString();
                            _p_229 = new NullableDecimal(FieldType.Currency, _p_229_user);
                            break;
                        case "P_230":
                            _p_230_user = reader.ReadString();
                            _p_230 = new NullableDecimal(FieldType.Currency, _p_230_user);
                            break;
                        case "P_231":
                            _p_231_user = reader.ReadString();
                            _p_231 = new NullableDecimal(FieldType.Currency, _p_231_user);
                            break;
                        case "P_232":
                            _p_232_user = reader.ReadString();
                            // P_232 uses FieldType.Currency, as do the numeric fields after it up
                            // to P_252, apart from the P_233 date and the P_235 enum.
                            _p_232 = new NullableDecimal(FieldType.Currency, _p_232_user);
                            break;
                        case "P_233":
                            // A date field placed between the numbers. It has no _user text field,
                            // so only the parsed value is kept.
                            _p_233 = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
                            break;
                        // P_234 follows the P_233 date and returns to the usual text-plus-value
                        // pair under FieldType.Currency.
                        case "P_234":
                            _p_234_user = reader.ReadString();
                            _p_234 = new NullableDecimal(FieldType.Currency, _p_234_user);
                            break;
                        case "P_235":
                            // Unlike the other enum fields, this passes P_235_radio.None
                            // explicitly as the first argument instead of default.
                            _p_235 = PIT_28_P_235_radio_Extension.Parse(P_235_radio.None, reader.ReadString());
                            break;
                        case "P_236_Recznie":
                            _p_236_Recznie_user = reader.ReadString();
                            // Manual amount, read as FieldType.Currency. Its presence flag is the
                            // separate P_236_SamOblicze element.
                            _p_236_Recznie = new NullableDecimal(FieldType.Currency, _p_236_Recznie_user);
                            break;
                        case "P_236_SamOblicze":
                            // Presence flag, loaded independently of P_236_Recznie.
                            _p_236_SamOblicze = true;
                            break;
                        case "P_237":
                            _p_237_user = reader.ReadString();
                            _p_237 = new NullableDecimal(FieldType.Currency, _p_237_user);
                            break;
                        case "P_237_DoZaplaty":
                            _p_237_DoZaplaty_user = reader.ReadString();
                            // A separate field from P_237, with its own raw text and its own
                            // parsed value.
                            _p_237_DoZaplaty = new NullableDecimal(FieldType.Currency, _p_237_DoZaplaty_user);
                            break;
                        case "P_237_SamOblicze":
                            // Presence flag, loaded independently of the P_237 amounts.
                            _p_237_SamOblicze = true;
                            break;
                        // P_238 has its own pair, separate from the P_238_Nadplata pair below. No
                        // flag element is listed for P_238, unlike P_236 and P_237, which each
                        // have a _SamOblicze flag.
                        case "P_238":
                            _p_238_user = reader.ReadString();
                            _p_238 = new NullableDecimal(FieldType.Currency, _p_238_user);
                            break;
                        case "P_238_Nadplata":
                            _p_238_Nadplata_user = reader.ReadString();
                            // A separate field from P_238, with its own raw text and its own
                            // parsed value.
                            _p_238_Nadplata = new NullableDecimal(FieldType.Currency, _p_238_Nadplata_user);
                            break;
                        // P_239 to P_252 are the last plain FieldType.Currency pairs. After P_252
                        // the cases go back to raw text, flags and enums, none of which keeps a
                        // parsed numeric value.
                        case "P_239":
                            _p_239_user = reader.ReadString();
                            _p_239 = new NullableDecimal(FieldType.Currency, _p_239_user);
                            break;
                        case "P_240":
                            _p_240_user = reader.ReadString();
                            _p_240 = new NullableDecimal(FieldType.Currency, _p_240_user);
                            break;
                        case "P_241":
                            _p_241_user = reader.ReadString();
                            _p_241 = new NullableDecimal(FieldType.Currency, _p_241_user);
                            break;
                        case "P_242":
                            _p_242_user = reader.ReadString();
                            _p_242 = new NullableDecimal(FieldType.Currency, _p_242_user);
                            break;
                        case "P_243":
                            _p_243_user = reader.ReadString();
                            _p_243 = new NullableDecimal(FieldType.Currency, _p_243_user);
                            break;
                        case "P_244":
                            _p_244_user = reader.ReadString();
                            _p_244 = new NullableDecimal(FieldType.Currency, _p_244_user);
                            break;
                        case "P_245":
                            _p_245_user = reader.ReadString();
                            _p_245 = new NullableDecimal(FieldType.Currency, _p_245_user);
                            break;
                        case "P_246":
                            _p_246_user = reader.ReadString();
                            _p_246 = new NullableDecimal(FieldType.Currency, _p_246_user);
                            break;
                        case "P_247":
                            _p_247_user = reader.ReadString();
                            _p_247 = new NullableDecimal(FieldType.Currency, _p_247_user);
                            break;
                        case "P_248":
                            _p_248_user = reader.ReadString();
                            _p_248 = new NullableDecimal(FieldType.Currency, _p_248_user);
                            break;
                        case "P_249":
                            _p_249_user = reader.ReadString();
                            _p_249 = new NullableDecimal(FieldType.Currency, _p_249_user);
                            break;
                        case "P_250":
                            _p_250_user = reader.ReadString();
                            _p_250 = new NullableDecimal(FieldType.Currency, _p_250_user);
                            break;
                        case "P_251":
                            _p_251_user = reader.ReadString();
                            _p_251 = new NullableDecimal(FieldType.Currency, _p_251_user);
                            break;
                        case "P_252":
                            _p_252_user = reader.ReadString();
                            _p_252 = new NullableDecimal(FieldType.Currency, _p_252_user);
                            break;
                        case "P_253_p":
                            // Raw text. These _p fields have no parsed counterpart.
                            _p_253_p = reader.ReadString();
                            break;
                        // No case exists for P_254, so such an element throws. The same holds for
                        // P_259 to P_262, which fall between P_258 and P_263_MalzonekInne.
                        case "P_255_p":
                            _p_255_p = reader.ReadString();
                            break;
                        case "P_256_sw":
                            // Presence sets this to false, the opposite of the other flags. An
                            // absent element leaves the earlier value in place, whatever it was.
                            // Keep this polarity as it is.
                            _p_256_sw = false;
                            break;
                        // P_257 and P_258 are kept as raw text only, with no _user companion and
                        // no parse, like the _p fields above them.
                        case "P_257":
                            _p_257 = reader.ReadString();
                            break;
                        case "P_258":
                            _p_258 = reader.ReadString();
                            break;
                        case "P_263_MalzonekInne":
                            // Presence flag, loaded independently of P_263_MelsarelInne.
                            _p_263_MalzonekInne = true;
                            break;
                        // Like P_263_MalzonekInne, presence sets this flag to true, not to false
                        // as P_256_sw and P_270_WalutaPLN do.
                        case "P_263_MelsarelInne":
                            _p_263_MelsarelInne = true;
                            break;
                        case "P_264_PitDw":
                            // Enum parse with default, following the same pattern as P_6.
                            _p_264_PitDw = EdytorPITDExtension.Parse(default, reader.ReadString());
                            break;
                        // Stored as text only, while the three P_265 amounts that follow each keep
                        // text plus a parsed value.
                        case "P_265_DaneMalzonka":
                            _p_265_DaneMalzonka = reader.ReadString();
                            break;
                        case "P_265_KwotaB1malzonka":
                            _p_265_KwotaB1malzonka_user = reader.ReadString();
                            // Spouse amounts are kept as raw text plus a FieldType.Currency value,
                            // the same pattern as the main numeric fields.
                            _p_265_KwotaB1malzonka = new NullableDecimal(FieldType.Currency, _p_265_KwotaB1malzonka_user);
                            break;
                        // B1, B3 and C2 are three separate pairs. No case exists for a B2 or C1
                        // name, so such elements throw.
                        case "P_265_KwotaB3malzonka":
                            _p_265_KwotaB3malzonka_user = reader.ReadString();
                            _p_265_KwotaB3malzonka = new NullableDecimal(FieldType.Currency, _p_265_KwotaB3malzonka_user);
                            break;
                        case "P_265_KwotaC2malzonka":
                            _p_265_KwotaC2malzonka_user = reader.ReadString();
                            _p_265_KwotaC2malzonka = new NullableDecimal(FieldType.Currency, _p_265_KwotaC2malzonka_user);
                            break;
                        case "P_266":
                            // Presence flags from P_266 to P_269_melsarel. Each is set only when
                            // its element exists.
                            _p_266 = true;
                            break;
                        case "P_267":
                            _p_267 = true;
                            break;
                        case "P_268":
                            _p_268 = true;
                            break;
                        case "P_269_melsarel":
                            _p_269_melsarel = true;
                            break;
                        // Kept as raw text with no enum parse, unlike P_264_PitDw.
                        case "P_270_Waluta":
                            _p_270_Waluta = reader.ReadString();
                            break;
                        case "P_270_WalutaPLN":
                            // Presence sets this to false, like P_256_sw. It is loaded
                            // independently of the currency text in P_270_Waluta.
                            _p_270_WalutaPLN = false;
                            break;
                        case "P_271_IBAN":
                            // Raw text, not checked or reformatted when loaded.
                            _p_271_IBAN = reader.ReadString();
                            break;
                        // Raw text, loaded independently of P_271_IBAN, so either element may
                        // appear without the other.
                        case "P_271_SWIFT":
                            _p_271_SWIFT = reader.ReadString();
                            break;
                        case "PIT_D":
                            // A new schedule object replaces any earlier one, so a second PIT_D
                            // element discards the first. It gets _form and this as its context
                            // before it reads itself.
                            _PIT_D = new PIT_D(_form, this);
                            // The schedule reads its own subtree. Whatever it leaves unread comes
                            // back to this switch, where names this form does not know would
                            // throw.
                            _PIT_D.Deserialize(reader);
                            break;
                        // Every PIT_2K element gets a fresh object, so nothing from an earlier
                        // PIT_2K element carries over. The object kept is the one built for the
                        // last PIT_2K in the file.
                        case "PIT_2K":
                            _PIT_2K = new PIT_2K(_form, this);
                            _PIT_2K.Deserialize(reader);
                            break;
                        case "PIT_O":
                            // Takes the next free slot, then the post-increment in the following
                            // line moves the counter on. It advances only after a slot has been
                            // assigned, so the count matches the number of PIT_O elements read.
                            _PIT_O[xml_PIT_O] = new PIT_O(_form, this);
                            // The counter is incremented here, after indexing, so the object just
                            // created is the one that deserializes.
                            _PIT_O[xml_PIT_O++].Deserialize(reader);
                            break;
                        case "PIT_28B":
                            // Same slot-then-increment pattern as PIT_O, using its own counter.
                            _PIT_28B[xml_PIT_28B] = new PIT_28B(_form, this);
                            _PIT_28B[xml_PIT_28B++].Deserialize(reader);
                            break;
                        // ORD_ZU is a single field, not a slot array like PIT_O, so at most one
                        // ORD_ZU object is kept after a load, and it belongs to the last ORD_ZU
                        // element read.
                        case "ORD_ZU":
                            _ORD_ZU = new ORD_ZU(_form, this);
                            _ORD_ZU.Deserialize(reader);
                            break;
                        // The new object is stored in _UPO before its Deserialize call. If that
                        // read throws, _UPO already refers to the new, partly filled object, and
                        // the earlier one is no longer held here.
                        case "UPO":
                            _UPO = new UPO(_form, this);
                            _UPO.Deserialize(reader);
                            break;
                        case "UPOerror":
                            // UPO and UPOerror share the _UPO field. Whichever element comes last
                            // in the file is the one kept.
                            _UPO = new UPOerror(_form, this);
                            _UPO.Deserialize(reader);
                            break;
                        // Reached on the form's own PIT_28 tag inside the loop, which is normally
                        // its closing tag. It runs the final calculations once and returns at
                        // once. The reader is left on that tag, so the caller continues with
                        // whatever follows the form. Returning here is what stops the loop from
                        // reading past this form.
                        case "PIT_28":     // bez wcięcia !!!
                            // Must run after all fields and schedules are read, because the final
                            // calculations work on the loaded values.
                            DeserializeFinalize();
                            // The method uses return rather than break, because break would only
                            // leave the switch and the loop would keep reading past the form into
                            // the caller's content. If the input then ended, the
                            // DeserializeFinalize after the loop would run a second time.
                            return;
                        // A single unknown node stops the walk on the spot, so any valid elements
                        // and schedules after it in the file are never read.
                        default:
                            // Any unlisted name aborts the whole load with the reader and this
                            // form as context. Fields read up to that point keep their new values,
                            // and DeserializeFinalize is not run.
                            throw new FieldNotFoundException(reader, this);
                    }
                }

                // Reached only if the input ends before a PIT_28 tag is met. The final
                // calculations still run on whatever was read.
                DeserializeFinalize();
            }
        }
    }
}
