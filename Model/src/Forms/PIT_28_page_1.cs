/*
 * Presents page one of a PIT_28 form to a field-based editor by reading and writing values held on
 * the owning PIT_28 object. GetPage builds the initial snapshot of every field on the page, with
 * validation results attached. SetValue normalizes the incoming text, assigns one field, clears
 * the form cache, then returns a fresh snapshot of all fields so the caller can redraw them.
 * GetUserValue returns the stored text for editable fields, and SubWizardClick, Next and Back hand
 * navigation to the owning form's parent wizard.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.SubWizards;
using Model.WizardsWizard;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.Forms
{
    public class PIT_28_page_1 : APage
    {
        #region ctor
        /// <summary>
        /// Owning form object; every value this page shows or edits lives there, so the page keeps
        /// no field state of its own.
        /// </summary>
        readonly PIT_28 _parent;

        public PIT_28_page_1(PIT_28 parent)
        {
            // Sets both the base-class Parent and the typed reference, so base logic and this
            // page's code reach the same PIT_28 instance.
            Parent = _parent = parent;
        }
        #endregion

        public override string GetPageBackground()
        {
            return "PIT-28_str1.gif";
        }

        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // Capacity 29 matches the entries listed. Each choice option, such as the NIP/Pesel
            // pair or the 6 and 7 options, is its own "true"/"false" field. A third argument
            // carries that field's validation result. Fields 20, 22 and 24 also get help text
            // appended to their definition.
            List<FieldDefinition> ret = new(29)
            {
                new FieldDefinition(PIT_28._field_p_1, _parent.P_1, _parent.P_1_Validate()),
                new FieldDefinition(PIT_28._field_p_1_s_NIP, _parent.P_1_s == MelsarelCheck.NIP ? "true" : "false"),
                new FieldDefinition(PIT_28._field_p_1_s_Pesel, _parent.P_1_s == MelsarelCheck.Pesel ? "true" : "false"),
                new FieldDefinition(PIT_28._field_p_2, _parent.P_2),
                new FieldDefinition(PIT_28._field_p_3, _parent.P_3.ToString(FieldType.Integer)),
                new FieldDefinition(PIT_28._field_p_4, _parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
                new FieldDefinition(PIT_28._field_p_5, _parent.P_5),
                new FieldDefinition(PIT_28._field_p_6_Korekta, _parent.P_6 == CelZlozenia.Korekta ? "true" : "false"),
                new FieldDefinition(PIT_28._field_p_6_Zlozenie, _parent.P_6 == CelZlozenia.Zlozenie ? "true" : "false"),
                new FieldDefinition(PIT_28._field_p_7_Normalna, _parent.P_7 == RodzajKorekty.Normalna ? "true" : "false"),
                new FieldDefinition(PIT_28._field_p_7_UnikanieOpodatkowania, _parent.P_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
                new FieldDefinition(PIT_28._field_p_8, _parent.P_8),
                new FieldDefinition(PIT_28._field_p_9, _parent.P_9),
                new FieldDefinition(PIT_28._field_p_10, _parent.P_10.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_10_Validate()),
                new FieldDefinition(PIT_28._field_p_11, _parent.P_11),
                new FieldDefinition(PIT_28._field_p_12, _parent.P_12),
                new FieldDefinition(PIT_28._field_p_13, _parent.P_13),
                new FieldDefinition(PIT_28._field_p_14, _parent.P_14),
                new FieldDefinition(PIT_28._field_p_15, _parent.P_15),
                new FieldDefinition(PIT_28._field_p_16, _parent.P_16),
                new FieldDefinition(PIT_28._field_p_17, _parent.P_17),
                new FieldDefinition(PIT_28._field_p_18, _parent.P_18),
                new FieldDefinition(PIT_28._field_p_19, _parent.P_19),
                new FieldDefinition(PIT_28._field_p_20.AppendHelp(_parent._field_p_20_Help), _parent.P_20.ToString(), _parent.P_20_Validate()),
                new FieldDefinition(PIT_28._field_p_21, _parent.P_21.ToString(FieldType.Currency), _parent.P_21_Validate()),
                new FieldDefinition(PIT_28._field_p_22.AppendHelp(_parent._field_p_22_Help), _parent.P_22.ToString(), _parent.P_22_Validate()),
                new FieldDefinition(PIT_28._field_p_23, _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
                new FieldDefinition(PIT_28._field_p_24.AppendHelp(_parent._field_p_24_Help), _parent.P_24.ToString(), _parent.P_24_Validate()),
                new FieldDefinition(PIT_28._field_p_25, _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
            };
            return ret;
        }

        /// <summary>
        /// Reads the backing fields directly rather than the properties. For 21, 23 and 25 it
        /// returns the raw text the user last typed (the _user fields) instead of the
        /// currency-formatted value. Fields 1, 2 and 3 have no entry, so asking for them throws
        /// FieldNotFoundException, as does any unknown key.
        /// </summary>
        public override string GetUserValue(string field)
        {
            return field switch
            {
                "1_s:NIP" => _parent._p_1_s == MelsarelCheck.NIP ? "true" : "false",
                "1_s:Pesel" => _parent._p_1_s == MelsarelCheck.Pesel ? "true" : "false",
                "4" => _parent._p_4.ToString(FieldType.Date_yyyy),
                "5" => _parent._p_5,
                "6:Korekta" => _parent._p_6 == CelZlozenia.Korekta ? "true" : "false",
                "6:Zlozenie" => _parent._p_6 == CelZlozenia.Zlozenie ? "true" : "false",
                "7:Normalna" => _parent._p_7 == RodzajKorekty.Normalna ? "true" : "false",
                "7:UnikanieOpodatkowania" => _parent._p_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false",
                "8" => _parent._p_8,
                "9" => _parent._p_9,
                "10" => _parent._p_10.ToString(FieldType.Date_dd_mm_yyyy),
                "11" => _parent._p_11,
                "12" => _parent._p_12,
                "13" => _parent._p_13,
                "14" => _parent._p_14,
                "15" => _parent._p_15,
                "16" => _parent._p_16,
                "17" => _parent._p_17,
                "18" => _parent._p_18,
                "19" => _parent._p_19,
                "20" => _parent._p_20.ToString(),
                "21" => _parent._p_21_user,
                "22" => _parent._p_22.ToString(),
                "23" => _parent._p_23_user,
                "24" => _parent._p_24.ToString(),
                "25" => _parent._p_25_user,
                _ => throw new FieldNotFoundException(field, this),
            };
        }

        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Uppercasing under the pl-PL culture and trimming lets " true " match the "TRUE"
            // comparisons below. It also means every plain text field (5, 8, 9, 11–19) is stored
            // uppercased and without surrounding spaces.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (field)
            {
                // Any value other than "TRUE" selects the opposite option. Exactly one of NIP and
                // Pesel is therefore always chosen, and unchecking one checks the other.
                case "1_s:NIP":
                    _parent.P_1_s = (value == "TRUE") ? MelsarelCheck.NIP : MelsarelCheck.Pesel;
                    break;
                // Mirror of the NIP case: "TRUE" selects Pesel and anything else falls back to
                // NIP.
                case "1_s:Pesel":
                    _parent.P_1_s = (value == "TRUE") ? MelsarelCheck.Pesel : MelsarelCheck.NIP;
                    break;
                case "4":
                    // The year-only text is parsed through NullableDateTime using the same
                    // Date_yyyy format that GetPage and GetUserValue use for output.
                    _parent.P_4 = new NullableDateTime(value, FieldType.Date_yyyy);
                    break;
                case "5":
                    _parent.P_5 = value;
                    break;
                // Same two-way pairing as 1_s: unchecking Korekta sets Zlozenie, and unchecking
                // Zlozenie sets Korekta.
                case "6:Korekta":
                    _parent.P_6 = (value == "TRUE") ? CelZlozenia.Korekta : CelZlozenia.Zlozenie;
                    break;
                case "6:Zlozenie":
                    _parent.P_6 = (value == "TRUE") ? CelZlozenia.Zlozenie : CelZlozenia.Korekta;
                    break;
                // Unlike 1_s and 6, unchecking either option of 7 sets RodzajKorekty.None, so
                // field 7 can end with neither option selected.
                case "7:Normalna":
                    _parent.P_7 = (value == "TRUE") ? RodzajKorekty.Normalna : RodzajKorekty.None;
                    break;
                case "7:UnikanieOpodatkowania":
                    _parent.P_7 = (value == "TRUE") ? RodzajKorekty.UnikanieOpodatkowania : RodzajKorekty.None;
                    break;
                case "8":
                    _parent.P_8 = value;
                    break;
                case "9":
                    _parent.P_9 = value;
                    break;
                case "10":
                    // Parsed with the day-month-year format, matching how field 10 is formatted in
                    // the snapshots.
                    _parent.P_10 = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy);
                    break;
                case "11":
                    _parent.P_11 = value;
                    break;
                case "12":
                    _parent.P_12 = value;
                    break;
                case "13":
                    _parent.P_13 = value;
                    break;
                case "14":
                    _parent.P_14 = value;
                    break;
                case "15":
                    _parent.P_15 = value;
                    break;
                case "16":
                    _parent.P_16 = value;
                    break;
                case "17":
                    _parent.P_17 = value;
                    break;
                case "18":
                    _parent.P_18 = value;
                    break;
                case "19":
                    _parent.P_19 = value;
                    break;
                case "20":
                    // bool.Parse ignores case, so the uppercased "TRUE" or "FALSE" parses. Any
                    // other text, including an empty string, throws FormatException before the
                    // cache is cleared.
                    _parent.P_20 = bool.Parse(value);
                    break;
                case "21":
                    // Keeps the parsed amount and the raw text separately; GetUserValue later
                    // returns the raw text. If the NullableDecimal constructor throws, the
                    // assignment below is never reached and the previous raw text stays.
                    _parent.P_21 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_21_user = value;
                    break;
                case "22":
                    // Same bool.Parse rule as field 20.
                    _parent.P_22 = bool.Parse(value);
                    break;
                case "23":
                    // Same parsed-plus-raw storage as field 21.
                    _parent.P_23 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_23_user = value;
                    break;
                case "24":
                    // Same bool.Parse rule as field 20.
                    _parent.P_24 = bool.Parse(value);
                    break;
                case "25":
                    // Same parsed-plus-raw storage as field 21.
                    _parent.P_25 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_25_user = value;
                    break;
                default:
                    {
                        // Unknown keys, and the read-only fields 1, 2 and 3, end here without
                        // changing anything.
                        throw new FieldNotFoundException(field, this);
                    }
            }
            // Reached only after a successful assignment; a throwing parse or an unknown field
            // skips it.
            _parent._form.ClearCache();

            // Returns the whole page rather than just the edited field, because one edit can
            // change others. For example, setting "1_s:NIP" to "false" also flips "1_s:Pesel" to
            // "true". Keys are the short ids that SetValue and GetUserValue accept, and the 29
            // entries follow the same order as GetPage.
            return new List<FieldUpdate>(29)
            {
                new FieldUpdate("1", _parent.P_1, _parent.P_1_Validate()),
                new FieldUpdate("1_s:NIP", _parent.P_1_s == MelsarelCheck.NIP ? "true" : "false"),
                new FieldUpdate("1_s:Pesel", _parent.P_1_s == MelsarelCheck.Pesel ? "true" : "false"),
                new FieldUpdate("2", _parent.P_2),
                new FieldUpdate("3", _parent.P_3.ToString(FieldType.Integer)),
                new FieldUpdate("4", _parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
                new FieldUpdate("5", _parent.P_5),
                new FieldUpdate("6:Korekta", _parent.P_6 == CelZlozenia.Korekta ? "true" : "false"),
                new FieldUpdate("6:Zlozenie", _parent.P_6 == CelZlozenia.Zlozenie ? "true" : "false"),
                new FieldUpdate("7:Normalna", _parent.P_7 == RodzajKorekty.Normalna ? "true" : "false"),
                new FieldUpdate("7:UnikanieOpodatkowania", _parent.P_7 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
                new FieldUpdate("8", _parent.P_8),
                new FieldUpdate("9", _parent.P_9),
                new FieldUpdate("10", _parent.P_10.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_10_Validate()),
                new FieldUpdate("11", _parent.P_11),
                new FieldUpdate("12", _parent.P_12),
                new FieldUpdate("13", _parent.P_13),
                new FieldUpdate("14", _parent.P_14),
                new FieldUpdate("15", _parent.P_15),
                new FieldUpdate("16", _parent.P_16),
                new FieldUpdate("17", _parent.P_17),
                new FieldUpdate("18", _parent.P_18),
                new FieldUpdate("19", _parent.P_19),
                new FieldUpdate("20", _parent.P_20.ToString(), _parent.P_20_Validate()),
                new FieldUpdate("21", _parent.P_21.ToString(FieldType.Currency), _parent.P_21_Validate()),
                new FieldUpdate("22", _parent.P_22.ToString(), _parent.P_22_Validate()),
                new FieldUpdate("23", _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
                new FieldUpdate("24", _parent.P_24.ToString(), _parent.P_24_Validate()),
                new FieldUpdate("25", _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
            };
        }

        /// <summary>
        /// Maps a clicked field to the sub-wizard that edits its group and makes it current on the
        /// parent wizard. Fields 2, 3 and 20–25 have no sub-wizard and throw
        /// FieldNotFoundException.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            ISubWizard wiz = field switch
            {
                "1" or "5" or "8" or "9" or "10" or "11" or "12" or "13" or "14" or "15" or "16" or "17" or "18" or "19" =>
                    new TaxPayerSubWizard(_parent, new EnumWrapper<Rodzaj>(() => _parent.P_rodzaj, value => _parent.P_rodzaj = value), _parent._form.parent.wizard),
                "4" => new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard),
                "6:Korekta" or "6:Zlozenie" or "7:Normalna" or "7:UnikanieOpodatkowania" =>
                    new OrdZuSubWizard(_parent, _parent._ORD_ZU, _parent._form.parent.wizard),
                _ => throw new FieldNotFoundException(field, this),
            };

            // Only reached when a sub-wizard was created, since every other field throws inside
            // the switch above.
            _parent._form.parent.SetCurrentSubWizardClass(wiz);
        }

        public override Dictionary<string, string>? Next()
        {
            // Moves the parent wizard to Pages[1], the page after this one in the owning form's
            // page list, and returns null instead of a dictionary.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
            return null;
        }
        /// <summary>
        /// Backward navigation is left to the owning form, which is passed the PIT_28 object.
        /// </summary>
        public override void Back() => _parent._form.Back(_parent);

        public override string Name => "Strona nr 1";
        /// <summary>
        /// Uses reference equality, so this is true only when this exact page instance is the
        /// parent wizard's current model class; another page of the same type does not count.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());

    }
}
