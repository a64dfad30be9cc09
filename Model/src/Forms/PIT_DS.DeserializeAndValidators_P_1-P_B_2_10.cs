/*
 * Reads the PIT_DS form's fields from XML and checks them, as one part of the partial class.
 * Deserialize walks the form's child elements. It stores text fields as strings and numeric fields
 * twice: as the raw text in the _user fields and as a NullableDecimal parsed with a field type.
 * Validate maps each field key to a lazy iterator of Polish error messages. The per-field
 * validators test length, number format, row completeness, a fixed list of codes, or a value
 * computed from other fields. Because the iterators are lazy, each validator reads the field
 * values that are current when it is enumerated, not when Validate is called, so loading or
 * editing must finish before the results are read.
 */
using Common;
using Common.Forms;
using Common.Helpers;
using System.Collections;
using System.Collections.Generic;
using System.Xml;

namespace Model.Forms
{
    public partial class PIT_DS : PIT_DS_dummy
    {
        /// <summary>
        /// Precondition: the reader is positioned on the PIT_DS start element. The first Read moves
        /// past that start tag, so the next node named PIT_DS is taken as the closing tag. Any node
        /// whose name matches no case throws FieldNotFoundException, so the XML may hold only the
        /// listed fields and comments. Whitespace nodes have an empty name, so they also reach the
        /// default case unless the reader is set to skip them.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // A self-closing PIT_DS has no children and no end tag to wait for, so every field
            // keeps its current value.
            if (reader.IsEmptyElement)
            {
                return;
            }
            while (reader.Read())
            {
                // Comment nodes have an empty name and would otherwise fall into the default case
                // and throw.
                if (reader.NodeType == XmlNodeType.Comment)
                {
                    continue;
                }
                switch (reader.Name)
                {
                    case "P_B_1_7":
                        // Text fields keep the element's text as it is; ReadString returns an
                        // empty string for an element with no text.
                        _p_B_1_7 = reader.ReadString();
                        break;
                    case "P_B_1_8":
                        _p_B_1_8 = reader.ReadString();
                        break;
                    case "P_B_1_9":
                        _p_B_1_9 = reader.ReadString();
                        break;
                    case "P_B_1_10":
                        // The nested assignment stores the raw text in _p_B_1_10_user first and
                        // passes the same string to the parser. This lets the validators tell an
                        // empty input apart from text that failed to parse. The _10 fields use
                        // FieldType.Integer, and _11 to _13 use GenericNumber.
                        _p_B_1_10 = new NullableDecimal(FieldType.Integer, _p_B_1_10_user = reader.ReadString());
                        break;
                    case "P_B_1_11":
                        _p_B_1_11 = new NullableDecimal(FieldType.GenericNumber, _p_B_1_11_user = reader.ReadString());
                        break;
                    case "P_B_1_12":
                        _p_B_1_12 = new NullableDecimal(FieldType.GenericNumber, _p_B_1_12_user = reader.ReadString());
                        break;
                    case "P_B_1_13":
                        _p_B_1_13 = new NullableDecimal(FieldType.GenericNumber, _p_B_1_13_user = reader.ReadString());
                        break;
                    case "P_B_2_7":
                        _p_B_2_7 = reader.ReadString();
                        break;
                    case "P_B_2_8":
                        _p_B_2_8 = reader.ReadString();
                        break;
                    case "P_B_2_9":
                        _p_B_2_9 = reader.ReadString();
                        break;
                    case "P_B_2_10":
                        _p_B_2_10 = new NullableDecimal(FieldType.Integer, _p_B_2_10_user = reader.ReadString());
                        break;
                    case "P_B_2_11":
                        _p_B_2_11 = new NullableDecimal(FieldType.GenericNumber, _p_B_2_11_user = reader.ReadString());
                        break;
                    case "P_B_2_12":
                        _p_B_2_12 = new NullableDecimal(FieldType.GenericNumber, _p_B_2_12_user = reader.ReadString());
                        break;
                    case "P_B_2_13":
                        _p_B_2_13 = new NullableDecimal(FieldType.GenericNumber, _p_B_2_13_user = reader.ReadString());
                        break;
                    case "P_B_3_7":
                        _p_B_3_7 = reader.ReadString();
                        break;
                    case "P_B_3_8":
                        _p_B_3_8 = reader.ReadString();
                        break;
                    case "P_B_3_9":
                        _p_B_3_9 = reader.ReadString();
                        break;
                    case "P_B_3_10":
                        _p_B_3_10 = new NullableDecimal(FieldType.Integer, _p_B_3_10_user = reader.ReadString());
                        break;
                    case "P_B_3_11":
                        _p_B_3_11 = new NullableDecimal(FieldType.GenericNumber, _p_B_3_11_user = reader.ReadString());
                        break;
                    case "P_B_3_12":
                        _p_B_3_12 = new NullableDecimal(FieldType.GenericNumber, _p_B_3_12_user = reader.ReadString());
                        break;
                    case "P_B_3_13":
                        _p_B_3_13 = new NullableDecimal(FieldType.GenericNumber, _p_B_3_13_user = reader.ReadString());
                        break;
                    case "P_rodzaj":
                        // This is the only field parsed into an enum. It keeps no raw-text copy,
                        // and Validate has no entry for it.
                        _p_rodzaj = RodzajExtension.Parse(default(Rodzaj), reader.ReadString());
                        break;
                    case "P_25":
                        // P_25 to P_28 follow the same raw-text-plus-parsed-value pattern as the B
                        // rows.
                        _p_25 = new NullableDecimal(FieldType.GenericNumber, _p_25_user = reader.ReadString());
                        break;
                    case "P_26":
                        _p_26 = new NullableDecimal(FieldType.GenericNumber, _p_26_user = reader.ReadString());
                        break;
                    case "P_27":
                        _p_27 = new NullableDecimal(FieldType.GenericNumber, _p_27_user = reader.ReadString());
                        break;
                    case "P_28":
                        _p_28 = new NullableDecimal(FieldType.GenericNumber, _p_28_user = reader.ReadString());
                        break;
                    case "P_C_1_14":
                        _p_C_1_14 = reader.ReadString();
                        break;
                    case "P_C_1_15":
                        _p_C_1_15 = reader.ReadString();
                        break;
                    case "P_C_1_16":
                        _p_C_1_16 = reader.ReadString();
                        break;
                    case "P_C_1_17":
                        _p_C_1_17 = new NullableDecimal(FieldType.Integer, _p_C_1_17_user = reader.ReadString());
                        break;
                    case "P_C_1_18":
                        // In the C rows the _17 fields use Integer, the _18 fields use Currency,
                        // and _19 to _24 use GenericNumber. The parse rules differ for each of
                        // these field types.
                        _p_C_1_18 = new NullableDecimal(FieldType.Currency, _p_C_1_18_user = reader.ReadString());
                        break;
                    case "P_C_1_19":
                        _p_C_1_19 = new NullableDecimal(FieldType.GenericNumber, _p_C_1_19_user = reader.ReadString());
                        break;
                    case "P_C_1_20":
                        _p_C_1_20 = new NullableDecimal(FieldType.GenericNumber, _p_C_1_20_user = reader.ReadString());
                        break;
                    case "P_C_1_21":
                        _p_C_1_21 = new NullableDecimal(FieldType.GenericNumber, _p_C_1_21_user = reader.ReadString());
                        break;
                    case "P_C_1_22":
                        _p_C_1_22 = new NullableDecimal(FieldType.GenericNumber, _p_C_1_22_user = reader.ReadString());
                        break;
                    case "P_C_1_23":
                        _p_C_1_23 = new NullableDecimal(FieldType.GenericNumber, _p_C_1_23_user = reader.ReadString());
                        break;
                    case "P_C_1_24":
                        _p_C_1_24 = new NullableDecimal(FieldType.GenericNumber, _p_C_1_24_user = reader.ReadString());
                        break;
                    case "P_C_2_14":
                        _p_C_2_14 = reader.ReadString();
                        break;
                    case "P_C_2_15":
                        _p_C_2_15 = reader.ReadString();
                        break;
                    case "P_C_2_16":
                        _p_C_2_16 = reader.ReadString();
                        break;
                    case "P_C_2_17":
                        _p_C_2_17 = new NullableDecimal(FieldType.Integer, _p_C_2_17_user = reader.ReadString());
                        break;
                    case "P_C_2_18":
                        _p_C_2_18 = new NullableDecimal(FieldType.Currency, _p_C_2_18_user = reader.ReadString());
                        break;
                    case "P_C_2_19":
                        _p_C_2_19 = new NullableDecimal(FieldType.GenericNumber, _p_C_2_19_user = reader.ReadString());
                        break;
                    case "P_C_2_20":
                        _p_C_2_20 = new NullableDecimal(FieldType.GenericNumber, _p_C_2_20_user = reader.ReadString());
                        break;
                    case "P_C_2_21":
                        _p_C_2_21 = new NullableDecimal(FieldType.GenericNumber, _p_C_2_21_user = reader.ReadString());
                        break;
                    case "P_C_2_22":
                        _p_C_2_22 = new NullableDecimal(FieldType.GenericNumber, _p_C_2_22_user = reader.ReadString());
                        break;
                    case "P_C_2_23":
                        _p_C_2_23 = new NullableDecimal(FieldType.GenericNumber, _p_C_2_23_user = reader.ReadString());
                        break;
                    case "P_C_2_24":
                        _p_C_2_24 = new NullableDecimal(FieldType.GenericNumber, _p_C_2_24_user = reader.ReadString());
                        break;
                    case "P_C_3_14":
                        _p_C_3_14 = reader.ReadString();
                        break;
                    case "P_C_3_15":
                        _p_C_3_15 = reader.ReadString();
                        break;
                    case "P_C_3_16":
                        _p_C_3_16 = reader.ReadString();
                        break;
                    case "P_C_3_17":
                        _p_C_3_17 = new NullableDecimal(FieldType.Integer, _p_C_3_17_user = reader.ReadString());
                        break;
                    case "P_C_3_18":
                        _p_C_3_18 = new NullableDecimal(FieldType.Currency, _p_C_3_18_user = reader.ReadString());
                        break;
                    case "P_C_3_19":
                        _p_C_3_19 = new NullableDecimal(FieldType.GenericNumber, _p_C_3_19_user = reader.ReadString());
                        break;
                    case "P_C_3_20":
                        _p_C_3_20 = new NullableDecimal(FieldType.GenericNumber, _p_C_3_20_user = reader.ReadString());
                        break;
                    case "P_C_3_21":
                        _p_C_3_21 = new NullableDecimal(FieldType.GenericNumber, _p_C_3_21_user = reader.ReadString());
                        break;
                    case "P_C_3_22":
                        _p_C_3_22 = new NullableDecimal(FieldType.GenericNumber, _p_C_3_22_user = reader.ReadString());
                        break;
                    case "P_C_3_23":
                        _p_C_3_23 = new NullableDecimal(FieldType.GenericNumber, _p_C_3_23_user = reader.ReadString());
                        break;
                    case "P_C_3_24":
                        _p_C_3_24 = new NullableDecimal(FieldType.GenericNumber, _p_C_3_24_user = reader.ReadString());
                        break;
                    // This ends reading with the reader left on the PIT_DS end tag, so the caller
                    // continues from there.
                    case "PIT_DS":
                        return;
                    default:
                        // Unknown elements are not skipped. One unexpected name stops the whole
                        // load, and fields read before it keep their new values.
                        throw new FieldNotFoundException(reader, this);
                }
            }
        }

        /// <summary>
        /// The key is the property name without its P_ prefix, for example P_B_1_7 becomes "B_1_7".
        /// Each value is an iterator that has not run yet. Dictionary.Add throws on a duplicate
        /// key, so each field may be added once only.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string[]> Validate()
        {
            // The capacity 59 equals the number of entries added: one for P_1, seven for each of
            // the three B rows, four for P_25 to P_28, and eleven for each of the three C rows (1
            // + 21 + 4 + 33).
            var dictionary = new System.Collections.Generic.Dictionary<string, string[]>(59);
            dictionary.Add("1", P_1_Validate());
            dictionary.Add("B_1_7", P_B_1_7_Validate());
            dictionary.Add("B_1_8", P_B_1_8_Validate());
            dictionary.Add("B_1_9", P_B_1_9_Validate());
            dictionary.Add("B_1_10", P_B_1_10_Validate());
            dictionary.Add("B_1_11", P_B_1_11_Validate());
            dictionary.Add("B_1_12", P_B_1_12_Validate());
            dictionary.Add("B_1_13", P_B_1_13_Validate());
            dictionary.Add("B_2_7", P_B_2_7_Validate());
            dictionary.Add("B_2_8", P_B_2_8_Validate());
            dictionary.Add("B_2_9", P_B_2_9_Validate());
            dictionary.Add("B_2_10", P_B_2_10_Validate());
            dictionary.Add("B_2_11", P_B_2_11_Validate());
            dictionary.Add("B_2_12", P_B_2_12_Validate());
            dictionary.Add("B_2_13", P_B_2_13_Validate());
            dictionary.Add("B_3_7", P_B_3_7_Validate());
            dictionary.Add("B_3_8", P_B_3_8_Validate());
            dictionary.Add("B_3_9", P_B_3_9_Validate());
            dictionary.Add("B_3_10", P_B_3_10_Validate());
            dictionary.Add("B_3_11", P_B_3_11_Validate());
            dictionary.Add("B_3_12", P_B_3_12_Validate());
            dictionary.Add("B_3_13", P_B_3_13_Validate());
            dictionary.Add("25", P_25_Validate());
            dictionary.Add("26", P_26_Validate());
            dictionary.Add("27", P_27_Validate());
            dictionary.Add("28", P_28_Validate());
            dictionary.Add("C_1_14", P_C_1_14_Validate());
            dictionary.Add("C_1_15", P_C_1_15_Validate());
            dictionary.Add("C_1_16", P_C_1_16_Validate());
            dictionary.Add("C_1_17", P_C_1_17_Validate());
            dictionary.Add("C_1_18", P_C_1_18_Validate());
            dictionary.Add("C_1_19", P_C_1_19_Validate());
            dictionary.Add("C_1_20", P_C_1_20_Validate());
            dictionary.Add("C_1_21", P_C_1_21_Validate());
            dictionary.Add("C_1_22", P_C_1_22_Validate());
            dictionary.Add("C_1_23", P_C_1_23_Validate());
            dictionary.Add("C_1_24", P_C_1_24_Validate());
            dictionary.Add("C_2_14", P_C_2_14_Validate());
            dictionary.Add("C_2_15", P_C_2_15_Validate());
            dictionary.Add("C_2_16", P_C_2_16_Validate());
            dictionary.Add("C_2_17", P_C_2_17_Validate());
            dictionary.Add("C_2_18", P_C_2_18_Validate());
            dictionary.Add("C_2_19", P_C_2_19_Validate());
            dictionary.Add("C_2_20", P_C_2_20_Validate());
            dictionary.Add("C_2_21", P_C_2_21_Validate());
            dictionary.Add("C_2_22", P_C_2_22_Validate());
            dictionary.Add("C_2_23", P_C_2_23_Validate());
            dictionary.Add("C_2_24", P_C_2_24_Validate());
            dictionary.Add("C_3_14", P_C_3_14_Validate());
            dictionary.Add("C_3_15", P_C_3_15_Validate());
            dictionary.Add("C_3_16", P_C_3_16_Validate());
            dictionary.Add("C_3_17", P_C_3_17_Validate());
            dictionary.Add("C_3_18", P_C_3_18_Validate());
            dictionary.Add("C_3_19", P_C_3_19_Validate());
            dictionary.Add("C_3_20", P_C_3_20_Validate());
            dictionary.Add("C_3_21", P_C_3_21_Validate());
            dictionary.Add("C_3_22", P_C_3_22_Validate());
            dictionary.Add("C_3_23", P_C_3_23_Validate());
            dictionary.Add("C_3_24", P_C_3_24_Validate());
            return dictionary;
        }

        /// <summary>
        /// Checks the NIP in three stages, and the first two stop at their own message. An
        /// all-digit placeholder gets a warning, a value failing NipHelper gets a format error, and
        /// an empty value is reported as required.
        /// </summary>
        public IEnumerable<string> P_1_Validate()
        {
            if (!string.IsNullOrEmpty(P_1))
            {
                // These three literal values get a warning instead of the checksum result. The
                // yield break stops the checksum message from being added as well.
                if (P_1 == "0000000000" || P_1 == "1111111111" || P_1 == "9999999999")
                {
                    yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
                    yield break;
                }
            }
            // Only non-empty values reach NipHelper. An empty NIP falls through to the requirement
            // message below.
            if (!string.IsNullOrEmpty(P_1) && !NipHelper.IsValid(P_1))
            {
                yield return "Podany numer NIP jest nieprawidłowy";
                yield break;
            }
            if (APit.EMPTY(P_1))
            {
                yield return "By złożyć PIT/DS należy wybrać rozliczenie za pomocą numeru NIP oraz podać numer NIP";
            }
        }

        /// <summary>
        /// The B row 1 fields _7 to _12 are treated as one entry that must be filled as a whole.
        /// This validator also carries the form-wide rule that at least one entry must exist.
        /// </summary>
        public IEnumerable<string> P_B_1_7_Validate()
        {
            if (!string.IsNullOrEmpty(P_B_1_7))
            {
                // The length check runs only when the field metadata sets a MaxLength. For
                // example, with MaxLength 5, "abcdef" yields one message naming 5. The yield break
                // then suppresses the row messages below.
                if (_field_p_B_1_7.MaxLength != null)
                {
                    if (P_B_1_7.Length > _field_p_B_1_7.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_B_1_7.MaxLength.Value + " znaków";
                        yield break;
                    }
                }
            }
            // This links the first B entry with the first C entry. If both P_B_1_7 and P_C_1_14
            // are empty, the form has no special agricultural production branch at all. The
            // message is attached to this key only, even though P_C_1_14 is equally involved.
            if (APit.EMPTY(P_B_1_7) && APit.EMPTY(P_C_1_14))
            {
                yield return "Należy podać przynajmniej jeden dział specjalny produkcji rolnej prowadzony indywidualnie lub wspólnie z innym melsareliem/melsarelami lub w formie spółki";
            }
            // This is the row completeness rule. An empty _7 is reported as soon as any of _8 to
            // _12 in the same row is filled. _13 is not among the triggers, so a filled _13 alone
            // raises nothing here. The rule can add a second message after the one above.
            if (APit.EMPTY(P_B_1_7))
            {
                if (!APit.EMPTY(P_B_1_8) || !APit.EMPTY(P_B_1_9) || !APit.EMPTY(P_B_1_10) || !APit.EMPTY(P_B_1_11) || !APit.EMPTY(P_B_1_12))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
        }

        /// <summary>
        /// This follows the same length-then-completeness pattern as P_B_1_7_Validate, with _8 as
        /// the checked field. It has no cross-check with the C rows.
        /// </summary>
        public IEnumerable<string> P_B_1_8_Validate()
        {
            if (!string.IsNullOrEmpty(P_B_1_8))
            {
                if (_field_p_B_1_8.MaxLength != null)
                {
                    if (P_B_1_8.Length > _field_p_B_1_8.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_B_1_8.MaxLength.Value + " znaków";
                        yield break;
                    }
                }
            }
            if (APit.EMPTY(P_B_1_8))
            {
                if (!APit.EMPTY(P_B_1_7) || !APit.EMPTY(P_B_1_9) || !APit.EMPTY(P_B_1_10) || !APit.EMPTY(P_B_1_11) || !APit.EMPTY(P_B_1_12))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
        }

        /// <summary>
        /// After the length and completeness checks, the value must be one of a fixed set of
        /// two-digit codes.
        /// </summary>
        public IEnumerable<string> P_B_1_9_Validate()
        {
            if (!string.IsNullOrEmpty(P_B_1_9))
            {
                if (_field_p_B_1_9.MaxLength != null)
                {
                    if (P_B_1_9.Length > _field_p_B_1_9.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_B_1_9.MaxLength.Value + " znaków";
                        yield break;
                    }
                }
            }
            if (APit.EMPTY(P_B_1_9))
            {
                if (!APit.EMPTY(P_B_1_7) || !APit.EMPTY(P_B_1_8) || !APit.EMPTY(P_B_1_10) || !APit.EMPTY(P_B_1_11) || !APit.EMPTY(P_B_1_12))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
            // An empty value skips this test, because emptiness is handled above. A non-empty
            // value must match one of the literal codes exactly, so "09", "20" or "1" fail and
            // "21" passes. There is no yield break before this test, so a value can get both a
            // length message and this message only if it passed the length check.
            if (!APit.EMPTY(P_B_1_9) && P_B_1_9 != "01" && P_B_1_9 != "02" && P_B_1_9 != "03" && P_B_1_9 != "04" && P_B_1_9 != "05" && P_B_1_9 != "06" && P_B_1_9 != "07" && P_B_1_9 != "08" && P_B_1_9 != "21" && P_B_1_9 != "22" && P_B_1_9 != "23" && P_B_1_9 != "31" && P_B_1_9 != "32" && P_B_1_9 != "33" && P_B_1_9 != "34" && P_B_1_9 != "41" && P_B_1_9 != "42" && P_B_1_9 != "51" && P_B_1_9 != "52" && P_B_1_9 != "53" && P_B_1_9 != "54" && P_B_1_9 != "55" && P_B_1_9 != "56" && P_B_1_9 != "57" && P_B_1_9 != "58" && P_B_1_9 != "59" && P_B_1_9 != "60" && P_B_1_9 != "61" && P_B_1_9 != "62" && P_B_1_9 != "63" && P_B_1_9 != "64" && P_B_1_9 != "71" && P_B_1_9 != "72" && P_B_1_9 != "73" && P_B_1_9 != "74" && P_B_1_9 != "75" && P_B_1_9 != "76" && P_B_1_9 != "77" && P_B_1_9 != "78" && P_B_1_9 != "79" && P_B_1_9 != "80" && P_B_1_9 != "81" && P_B_1_9 != "82" && P_B_1_9 != "83" && P_B_1_9 != "84" && P_B_1_9 != "85")
            {
                yield return "Podany numer działu specjalnego produkcji rolnej jest nieprawidłowy. Sprawdź część E i wpisz prawidłowy dział";
            }
        }

        /// <summary>
        /// The first check compares the raw text with the parsed value. Text that was entered but
        /// produced no value gets the format message, and the yield break skips the completeness
        /// check.
        /// </summary>
        public IEnumerable<string> P_B_1_10_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_B_1_10_user) && !this._p_B_1_10.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // An empty _10 is required once any other field of row 1 from _7 to _12 is filled.
            if (APit.EMPTY(P_B_1_10))
            {
                if (!APit.EMPTY(P_B_1_7) || !APit.EMPTY(P_B_1_8) || !APit.EMPTY(P_B_1_9) || !APit.EMPTY(P_B_1_11) || !APit.EMPTY(P_B_1_12))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
        }

        /// <summary>
        /// The format check, then the completeness check, then a sign check, in that order. Only a
        /// format error stops the later checks.
        /// </summary>
        public IEnumerable<string> P_B_1_11_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_B_1_11_user) && !this._p_B_1_11.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (APit.EMPTY(P_B_1_11))
            {
                if (!APit.EMPTY(P_B_1_7) || !APit.EMPTY(P_B_1_8) || !APit.EMPTY(P_B_1_9) || !APit.EMPTY(P_B_1_10) || !APit.EMPTY(P_B_1_12))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
            // The test is greater than or equal to zero, so a zero amount passes and only negative
            // amounts get the message.
            if (!(P_B_1_11 >= (NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// This has the same three stages as P_B_1_11_Validate, applied to _12.
        /// </summary>
        public IEnumerable<string> P_B_1_12_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_B_1_12_user) && !this._p_B_1_12.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            if (APit.EMPTY(P_B_1_12))
            {
                if (!APit.EMPTY(P_B_1_7) || !APit.EMPTY(P_B_1_8) || !APit.EMPTY(P_B_1_9) || !APit.EMPTY(P_B_1_10) || !APit.EMPTY(P_B_1_11))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
            if (!(P_B_1_12 >= (NullableDecimal)decimal.Zero))
            {
                yield return "Kwota powinna być większa od 0";
            }
        }

        /// <summary>
        /// _13 is not user input in the usual sense. It must hold the difference of _11 and _12,
        /// and it has no completeness rule.
        /// </summary>
        public IEnumerable<string> P_B_1_13_Validate()
        {
            if (!string.IsNullOrEmpty(this._p_B_1_13_user) && !this._p_B_1_13.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // The check runs only when _13 holds a value, so an empty _13 always passes. The
            // expected value is rebuilt as a GenericNumber NullableDecimal from P_B_1_11 minus
            // P_B_1_12 and compared with the stored one. For example, 500 and 200 require 300,
            // while a stored 250 gets the message asking to fill B.1.11 and B.1.12 first.
            if (this._p_B_1_13.hasValue && this._p_B_1_13 != new NullableDecimal(FieldType.GenericNumber, P_B_1_11 - P_B_1_12))
            {
                yield return "Pole B.1.13 liczy się samo w oparciu o dane wpisane w pola B.1.11, B.1.12. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
            }
        }

        /// <summary>
        /// Row 2 validators mirror row 1 but use the _2_ fields throughout.
        /// </summary>
        public IEnumerable<string> P_B_2_7_Validate()
        {
            if (!string.IsNullOrEmpty(P_B_2_7))
            {
                if (_field_p_B_2_7.MaxLength != null)
                {
                    if (P_B_2_7.Length > _field_p_B_2_7.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_B_2_7.MaxLength.Value + " znaków";
                        yield break;
                    }
                }
            }
            // Unlike P_B_1_7_Validate, this has no check against the C row, so an entirely empty
            // row 2 is not an error. Only a partly filled row is reported.
            if (APit.EMPTY(P_B_2_7))
            {
                if (!APit.EMPTY(P_B_2_8) || !APit.EMPTY(P_B_2_9) || !APit.EMPTY(P_B_2_10) || !APit.EMPTY(P_B_2_11) || !APit.EMPTY(P_B_2_12))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
        }

        /// <summary>
        /// This follows the same length-then-completeness pattern, with _8 checked against _7 and
        /// _9 to _12 of row 2.
        /// </summary>
        public IEnumerable<string> P_B_2_8_Validate()
        {
            if (!string.IsNullOrEmpty(P_B_2_8))
            {
                if (_field_p_B_2_8.MaxLength != null)
                {
                    if (P_B_2_8.Length > _field_p_B_2_8.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_B_2_8.MaxLength.Value + " znaków";
                        yield break;
                    }
                }
            }
            if (APit.EMPTY(P_B_2_8))
            {
                if (!APit.EMPTY(P_B_2_7) || !APit.EMPTY(P_B_2_9) || !APit.EMPTY(P_B_2_10) || !APit.EMPTY(P_B_2_11) || !APit.EMPTY(P_B_2_12))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
        }

        /// <summary>
        /// This follows the same pattern as P_B_1_9_Validate and uses the identical code list.
        /// </summary>
        public IEnumerable<string> P_B_2_9_Validate()
        {
            if (!string.IsNullOrEmpty(P_B_2_9))
            {
                if (_field_p_B_2_9.MaxLength != null)
                {
                    if (P_B_2_9.Length > _field_p_B_2_9.MaxLength.Value)
                    {
                        yield return "Pole nie może zawierać więcej niż " + _field_p_B_2_9.MaxLength.Value + " znaków";
                        yield break;
                    }
                }
            }
            if (APit.EMPTY(P_B_2_9))
            {
                if (!APit.EMPTY(P_B_2_7) || !APit.EMPTY(P_B_2_8) || !APit.EMPTY(P_B_2_10) || !APit.EMPTY(P_B_2_11) || !APit.EMPTY(P_B_2_12))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
            // The allowed codes must stay in step with the list in P_B_1_9_Validate, because both
            // rows accept the same branch codes.
            if (!APit.EMPTY(P_B_2_9) && P_B_2_9 != "01" && P_B_2_9 != "02" && P_B_2_9 != "03" && P_B_2_9 != "04" && P_B_2_9 != "05" && P_B_2_9 != "06" && P_B_2_9 != "07" && P_B_2_9 != "08" && P_B_2_9 != "21" && P_B_2_9 != "22" && P_B_2_9 != "23" && P_B_2_9 != "31" && P_B_2_9 != "32" && P_B_2_9 != "33" && P_B_2_9 != "34" && P_B_2_9 != "41" && P_B_2_9 != "42" && P_B_2_9 != "51" && P_B_2_9 != "52" && P_B_2_9 != "53" && P_B_2_9 != "54" && P_B_2_9 != "55" && P_B_2_9 != "56" && P_B_2_9 != "57" && P_B_2_9 != "58" && P_B_2_9 != "59" && P_B_2_9 != "60" && P_B_2_9 != "61" && P_B_2_9 != "62" && P_B_2_9 != "63" && P_B_2_9 != "64" && P_B_2_9 != "71" && P_B_2_9 != "72" && P_B_2_9 != "73" && P_B_2_9 != "74" && P_B_2_9 != "75" && P_B_2_9 != "76" && P_B_2_9 != "77" && P_B_2_9 != "78" && P_B_2_9 != "79" && P_B_2_9 != "80" && P_B_2_9 != "81" && P_B_2_9 != "82" && P_B_2_9 != "83" && P_B_2_9 != "84" && P_B_2_9 != "85")
            {
                yield return "Podany numer działu specjalnego produkcji rolnej jest nieprawidłowy. Sprawdź część E i wpisz prawidłowy dział";
            }
        }

        /// <summary>
        /// This is the Integer-typed field of row 2. A parse failure of the raw text is reported
        /// first and stops the checks; otherwise the field is required once any other field of row
        /// 2 from _7 to _12 is filled.
        /// </summary>
        public IEnumerable<string> P_B_2_10_Validate()
        {
            // Reading _p_B_2_10_user rather than the property shows whether the user typed
            // anything. The parsed value alone cannot distinguish empty input from bad input.
            if (!string.IsNullOrEmpty(this._p_B_2_10_user) && !this._p_B_2_10.hasValue)
            {
                yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
                yield break;
            }
            // The sibling list leaves out _13, matching the rule used for the other fields of the
            // row.
            if (APit.EMPTY(P_B_2_10))
            {
                if (!APit.EMPTY(P_B_2_7) || !APit.EMPTY(P_B_2_8) || !APit.EMPTY(P_B_2_9) || !APit.EMPTY(P_B_2_11) || !APit.EMPTY(P_B_2_12))
                {
                    yield return "To pole wymaga uzupełnienia";
                }
            }
        }
    }
}
