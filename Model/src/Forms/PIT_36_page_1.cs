/*
 * Shows and edits the first page of a PIT_36 form; every value lives on the shared PIT_36 parent,
 * and this page only maps field ids to and from it. GetPage and SetValue build the same 44 entries
 * from the parent's properties, turning each choice group into one "true"/"false" checkbox per
 * option, while GetUserValue reads the parent's backing fields for a single id. SetValue
 * normalises the incoming text, writes one property, clears the form cache and returns a full
 * refresh so that linked checkboxes and validation marks redraw together. SubWizardClick sends a
 * field to a sub-wizard, and Next, Back and Clicked move or test navigation through the form's
 * parent.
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
    /// <summary>
    /// Holds no field values of its own, so any page object built on the same parent sees and
    /// changes the same data.
    /// </summary>
    public class PIT_36_page_1: APage
    {
        /// <summary>
        /// The same object the constructor also stores in the base Parent; every read and write on
        /// this page goes through it.
        /// </summary>
        private readonly PIT_36 _parent;

        public PIT_36_page_1(PIT_36 parent)
        {
            // Both references are set from one argument, so Parent and _parent cannot point at
            // different forms.
            this.Parent = _parent = parent;
        }

        public override string GetPageBackground()
        {
            // Image drawn behind the fields of this page.
            return "PIT-36_str1.gif";
        }

        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // The capacity of 44 matches the entries exactly. The three-argument entries (1, 2, 5,
            // 14, 26) also carry the result of the parent's validation for that field. Each option
            // of a choice group is its own entry, and only the option equal to the current value
            // reads "true".
            return new List<FieldDefinition>(44)
            {
                new FieldDefinition(PIT_36._field_p_1, _parent.P_1, _parent.P_1_Validate()),
                new FieldDefinition(PIT_36._field_p_1_s_NIP, _parent.P_1_s == MelsarelCheck.NIP ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_1_s_Pesel, _parent.P_1_s == MelsarelCheck.Pesel ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_2, _parent.P_2, _parent.P_2_Validate()),
                new FieldDefinition(PIT_36._field_p_2_s_NIP, _parent.P_2_s == MalzonekCheck.NIP ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_2_s_Pesel, _parent.P_2_s == MalzonekCheck.Pesel ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_3, _parent.P_3),
                new FieldDefinition(PIT_36._field_p_4, _parent.P_4.ToString(FieldType.GenericNumber)),
                new FieldDefinition(PIT_36._field_p_5, _parent.P_5.ToString(FieldType.Date_yyyy), _parent.P_5_Validate()),
                new FieldDefinition(PIT_36._field_p_6_Indywidualnie, _parent.P_6 == SposobZlozenia.Indywidualnie ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_6_SamotneMatki, _parent.P_6 == SposobZlozenia.SamotneMatki ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_6_Wspolnie, _parent.P_6 == SposobZlozenia.Wspolnie ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_6_ZeZmarlym, _parent.P_6 == SposobZlozenia.ZeZmarlym ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_7, _parent.P_7.ToString()),
                new FieldDefinition(PIT_36._field_p_8, _parent.P_8.ToString()),
                new FieldDefinition(PIT_36._field_p_9, _parent.P_9),
                new FieldDefinition(PIT_36._field_p_10_Korekta, _parent.P_10 == CelZlozenia.Korekta ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_10_Zlozenie, _parent.P_10 == CelZlozenia.Zlozenie ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_11_Normalna, _parent.P_11 == RodzajKorekty.Normalna ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_11_UnikanieOpodatkowania, _parent.P_11 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
                new FieldDefinition(PIT_36._field_p_12,  _parent.P_12),
                new FieldDefinition(PIT_36._field_p_13,  _parent.P_13),
                new FieldDefinition(PIT_36._field_p_14,  _parent.P_14.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_14_Validate()),
                new FieldDefinition(PIT_36._field_p_15,  _parent.P_15),
                new FieldDefinition(PIT_36._field_p_16,  _parent.P_16),
                new FieldDefinition(PIT_36._field_p_17,  _parent.P_17),
                new FieldDefinition(PIT_36._field_p_18,  _parent.P_18),
                new FieldDefinition(PIT_36._field_p_19,  _parent.P_19),
                new FieldDefinition(PIT_36._field_p_20,  _parent.P_20),
                new FieldDefinition(PIT_36._field_p_21,  _parent.P_21),
                new FieldDefinition(PIT_36._field_p_22,  _parent.P_22),
                new FieldDefinition(PIT_36._field_p_23,  _parent.P_23),
                new FieldDefinition(PIT_36._field_p_24,  _parent.P_24),
                new FieldDefinition(PIT_36._field_p_25,  _parent.P_25),
                new FieldDefinition(PIT_36._field_p_26,  _parent.P_26.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_26_Validate()),
                new FieldDefinition(PIT_36._field_p_27,  _parent.P_27),
                new FieldDefinition(PIT_36._field_p_28,  _parent.P_28),
                new FieldDefinition(PIT_36._field_p_29,  _parent.P_29),
                new FieldDefinition(PIT_36._field_p_30,  _parent.P_30),
                new FieldDefinition(PIT_36._field_p_31,  _parent.P_31),
                new FieldDefinition(PIT_36._field_p_32,  _parent.P_32),
                new FieldDefinition(PIT_36._field_p_33,  _parent.P_33),
                new FieldDefinition(PIT_36._field_p_34,  _parent.P_34),
                new FieldDefinition(PIT_36._field_p_35,  _parent.P_35),
            };
        }

        public override string GetUserValue(string field)
        {
            // Reads the backing _p_ fields rather than the P_ properties used by GetPage. Ids 1,
            // 2, 3 and 4 have no case here, so asking for them ends in the default throw.
            switch (field)
            {
                case "1_s:NIP": return _parent._p_1_s == MelsarelCheck.NIP ? "true" : "false";
                case "1_s:Pesel": return _parent._p_1_s == MelsarelCheck.Pesel ? "true" : "false";
                case "2_s:NIP": return _parent._p_2_s == MalzonekCheck.NIP ? "true" : "false";
                case "2_s:Pesel": return _parent._p_2_s == MalzonekCheck.Pesel ? "true" : "false";
                // Uses the same year-only format that SetValue parses with, so a value read here
                // can be written back unchanged.
                case "5": return _parent._p_5.ToString(FieldType.Date_yyyy);
                case "6:Indywidualnie": return _parent._p_6 == SposobZlozenia.Indywidualnie ? "true" : "false";
                case "6:SamotneMatki": return _parent._p_6 == SposobZlozenia.SamotneMatki ? "true" : "false";
                case "6:Wspolnie": return _parent._p_6 == SposobZlozenia.Wspolnie ? "true" : "false";
                case "6:ZeZmarlym": return _parent._p_6 == SposobZlozenia.ZeZmarlym ? "true" : "false";
                // bool.ToString yields "True" or "False" with a capital letter, unlike the
                // lowercase strings of the checkbox cases.
                case "7": return _parent._p_7.ToString();
                case "8": return _parent._p_8.ToString();
                case "9": return _parent._p_9;
                case "10:Korekta": return _parent._p_10 == CelZlozenia.Korekta ? "true" : "false";
                case "10:Zlozenie": return _parent._p_10 == CelZlozenia.Zlozenie ? "true" : "false";
                case "11:Normalna": return _parent._p_11 == RodzajKorekty.Normalna ? "true" : "false";
                case "11:UnikanieOpodatkowania": return _parent._p_11 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false";
                case "12": return _parent._p_12;
                case "13": return _parent._p_13;
                case "14": return _parent._p_14.ToString(FieldType.Date_dd_mm_yyyy);
                case "15": return _parent._p_15;
                case "16": return _parent._p_16;
                case "17": return _parent._p_17;
                case "18": return _parent._p_18;
                case "19": return _parent._p_19;
                case "20": return _parent._p_20;
                case "21": return _parent._p_21;
                case "22": return _parent._p_22;
                case "23": return _parent._p_23;
                case "24": return _parent._p_24;
                case "25": return _parent._p_25;
                case "26": return _parent._p_26.ToString(FieldType.Date_dd_mm_yyyy);
                case "27": return _parent._p_27;
                case "28": return _parent._p_28;
                case "29": return _parent._p_29;
                case "30": return _parent._p_30;
                case "31": return _parent._p_31;
                case "32": return _parent._p_32;
                case "33": return _parent._p_33;
                case "34": return _parent._p_34;
                case "35": return _parent._p_35;
                default:
                    // Any id outside the cases above, including an empty string, throws with the
                    // id and this page.
                    throw new FieldNotFoundException(field, this);
            }
        }

        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Upper-casing uses Polish culture rules before trimming, so " abc " becomes "ABC" and
            // letters like "ż" become "Ż". Checkbox cases then compare against "TRUE" only, so
            // "true", "True " and "TRUE" all count as checked. A null value throws here before any
            // field is touched.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (field)
            {
                // The two 1_s boxes act as a pair that is never empty: unchecking NIP selects
                // Pesel, and unchecking Pesel selects NIP.
                case "1_s:NIP": _parent.P_1_s = value == "TRUE" ? MelsarelCheck.NIP : MelsarelCheck.Pesel; break;
                case "1_s:Pesel": _parent.P_1_s = value == "TRUE" ? MelsarelCheck.Pesel : MelsarelCheck.NIP; break;
                // Unlike the taxpayer, the spouse identifier can be cleared: unchecking either box
                // sets MalzonekCheck.None, so the spouse may have neither NIP nor PESEL
                // marked.
                case "2_s:NIP": _parent.P_2_s = value == "TRUE" ? MalzonekCheck.NIP : MalzonekCheck.None; break;
                case "2_s:Pesel": _parent.P_2_s = value == "TRUE" ? MalzonekCheck.Pesel : MalzonekCheck.None; break;
                // Text that NullableDateTime parses with the year-only format; 14 and 26 use the
                // day-month-year format instead.
                case "5": _parent.P_5 = new NullableDateTime(value, FieldType.Date_yyyy); break;
                // Unchecking one option of group 6 selects the next one in the cycle
                // Indywidualnie, SamotneMatki, Wspolnie, ZeZmarlym and back, so the group always
                // has a value; for example, unchecking "6:Wspolnie" sets ZeZmarlym.
                case "6:Indywidualnie": _parent.P_6 = value == "TRUE" ? SposobZlozenia.Indywidualnie : SposobZlozenia.SamotneMatki; break;
                case "6:SamotneMatki": _parent.P_6 = value == "TRUE" ? SposobZlozenia.SamotneMatki : SposobZlozenia.Wspolnie; break;
                case "6:Wspolnie": _parent.P_6 = value == "TRUE" ? SposobZlozenia.Wspolnie : SposobZlozenia.ZeZmarlym; break;
                case "6:ZeZmarlym": _parent.P_6 = value == "TRUE" ? SposobZlozenia.ZeZmarlym : SposobZlozenia.Indywidualnie; break;
                // After normalisation bool.Parse sees "TRUE" or "FALSE", which it accepts
                // regardless of case; any other text throws FormatException, so the property keeps
                // its old value and the cache is not cleared.
                case "7": _parent.P_7 = bool.Parse(value); break;
                case "8": _parent.P_8 = bool.Parse(value); break;
                // Plain text fields are stored already upper-cased and trimmed, so reading them
                // back shows the normalised form, not what was typed.
                case "9": _parent.P_9 = value; break;
                // Like 1_s, the 10 pair always holds one of its two values: unchecking either box
                // selects the other.
                case "10:Korekta": _parent.P_10 = value == "TRUE" ? CelZlozenia.Korekta : CelZlozenia.Zlozenie; break;
                case "10:Zlozenie": _parent.P_10 = value == "TRUE" ? CelZlozenia.Zlozenie : CelZlozenia.Korekta; break;
                // The correction kind may be left blank: unchecking either box sets
                // RodzajKorekty.None.
                case "11:Normalna": _parent.P_11 = value == "TRUE" ? RodzajKorekty.Normalna : RodzajKorekty.None; break;
                case "11:UnikanieOpodatkowania": _parent.P_11 = value == "TRUE" ? RodzajKorekty.UnikanieOpodatkowania : RodzajKorekty.None; break;
                case "12": _parent.P_12 = value; break;
                case "13": _parent.P_13 = value; break;
                case "14": _parent.P_14 = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy); break;
                case "15": _parent.P_15 = value; break;
                case "16": _parent.P_16 = value; break;
                case "17": _parent.P_17 = value; break;
                case "18": _parent.P_18 = value; break;
                case "19": _parent.P_19 = value; break;
                case "20": _parent.P_20 = value; break;
                case "21": _parent.P_21 = value; break;
                case "22": _parent.P_22 = value; break;
                case "23": _parent.P_23 = value; break;
                case "24": _parent.P_24 = value; break;
                case "25": _parent.P_25 = value; break;
                case "26": _parent.P_26 = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy); break;
                case "27": _parent.P_27 = value; break;
                case "28": _parent.P_28 = value; break;
                case "29": _parent.P_29 = value; break;
                case "30": _parent.P_30 = value; break;
                case "31": _parent.P_31 = value; break;
                case "32": _parent.P_32 = value; break;
                case "33": _parent.P_33 = value; break;
                case "34": _parent.P_34 = value; break;
                case "35": _parent.P_35 = value; break;
                default:
                    // Reached for ids 1 to 4 too, so those values can only change through other
                    // code; the throw also skips the cache clear and the refresh list.
                    throw new FieldNotFoundException(field, this);
            }

            // Runs only after a successful write, so anything the form has cached from the old
            // value is dropped before the refresh below reads the new one.
            _parent._form.ClearCache();

            // Every field of the page is sent back, not only the one that changed, because one
            // write can move another box. For example, unchecking "1_s:NIP" returns "1_s:NIP"
            // false and "1_s:Pesel" true. Ids here are literal strings, while GetPage uses the
            // PIT_36 _field_p_ constants.
            return new List<FieldUpdate>(44)
            {
                new FieldUpdate("1", _parent.P_1, _parent.P_1_Validate()),
                new FieldUpdate("1_s:NIP", _parent.P_1_s == MelsarelCheck.NIP ? "true" : "false"),
                new FieldUpdate("1_s:Pesel", _parent.P_1_s == MelsarelCheck.Pesel ? "true" : "false"),
                new FieldUpdate("2", _parent.P_2, _parent.P_2_Validate()),
                new FieldUpdate("2_s:NIP", _parent.P_2_s == MalzonekCheck.NIP ? "true" : "false"),
                new FieldUpdate("2_s:Pesel", _parent.P_2_s == MalzonekCheck.Pesel ? "true" : "false"),
                new FieldUpdate("3", _parent.P_3),
                new FieldUpdate("4", _parent.P_4.ToString(FieldType.GenericNumber)),
                new FieldUpdate("5", _parent.P_5.ToString(FieldType.Date_yyyy), _parent.P_5_Validate()),
                new FieldUpdate("6:Indywidualnie", _parent.P_6 == SposobZlozenia.Indywidualnie ? "true" : "false"),
                new FieldUpdate("6:SamotneMatki", _parent.P_6 == SposobZlozenia.SamotneMatki ? "true" : "false"),
                new FieldUpdate("6:Wspolnie", _parent.P_6 == SposobZlozenia.Wspolnie ? "true" : "false"),
                new FieldUpdate("6:ZeZmarlym", _parent.P_6 == SposobZlozenia.ZeZmarlym ? "true" : "false"),
                new FieldUpdate("7", _parent.P_7.ToString()),
                new FieldUpdate("8", _parent.P_8.ToString()),
                new FieldUpdate("9", _parent.P_9),
                new FieldUpdate("10:Korekta", _parent.P_10 == CelZlozenia.Korekta ? "true" : "false"),
                new FieldUpdate("10:Zlozenie", _parent.P_10 == CelZlozenia.Zlozenie ? "true" : "false"),
                new FieldUpdate("11:Normalna", _parent.P_11 == RodzajKorekty.Normalna ? "true" : "false"),
                new FieldUpdate("11:UnikanieOpodatkowania", _parent.P_11 == RodzajKorekty.UnikanieOpodatkowania ? "true" : "false"),
                new FieldUpdate("12", _parent.P_12),
                new FieldUpdate("13", _parent.P_13),
                new FieldUpdate("14", _parent.P_14.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_14_Validate()),
                new FieldUpdate("15", _parent.P_15),
                new FieldUpdate("16", _parent.P_16),
                new FieldUpdate("17", _parent.P_17),
                new FieldUpdate("18", _parent.P_18),
                new FieldUpdate("19", _parent.P_19),
                new FieldUpdate("20", _parent.P_20),
                new FieldUpdate("21", _parent.P_21),
                new FieldUpdate("22", _parent.P_22),
                new FieldUpdate("23", _parent.P_23),
                new FieldUpdate("24", _parent.P_24),
                new FieldUpdate("25", _parent.P_25),
                new FieldUpdate("26", _parent.P_26.ToString(FieldType.Date_dd_mm_yyyy), _parent.P_26_Validate()),
                new FieldUpdate("27", _parent.P_27),
                new FieldUpdate("28", _parent.P_28),
                new FieldUpdate("29", _parent.P_29),
                new FieldUpdate("30", _parent.P_30),
                new FieldUpdate("31", _parent.P_31),
                new FieldUpdate("32", _parent.P_32),
                new FieldUpdate("33", _parent.P_33),
                new FieldUpdate("34", _parent.P_34),
                new FieldUpdate("35", _parent.P_35),
            };
        }

        public override void SubWizardClick(string field)
        {
            // Choosing a sub-wizard depends only on the field id: each branch builds a new
            // sub-wizard and installs it as the current one on the form's parent.
            switch (field)
            {
                case "12":
                case "22":
                case "13":
                case "23":
                case "14":
                case "15":
                case "16":
                case "17":
                case "18":
                case "19":
                case "20":
                case "21":
                case "1":
                case "9":
                    {
                        // Ids 1, 9 and 12 to 23 open TaxPayerSubWizard with Rodzaj.Melsarel on the
                        // same parent form.
                        ISubWizard curr_f1 = new TaxPayerSubWizard(_parent, Rodzaj.Melsarel, _parent._form.parent.wizard);
                        _parent._form.parent.SetCurrentSubWizardClass(curr_f1);
                    }
                    break;
                case "32":
                case "33":
                case "24":
                case "34":
                case "25":
                case "35":
                case "26":
                case "27":
                case "28":
                case "29":
                case "30":
                case "31":
                case "2":
                    {
                        // Ids 2 and 24 to 35 open the same TaxPayerSubWizard type, but with
                        // Rodzaj.Malzonek.
                        ISubWizard curr_f2 = new TaxPayerSubWizard(_parent, Rodzaj.Malzonek, _parent._form.parent.wizard);
                        _parent._form.parent.SetCurrentSubWizardClass(curr_f2);
                    }
                    break;
                case "5":
                    {
                        // Only id 5 opens this sub-wizard, and it receives just the wizard, not
                        // the parent form.
                        ISubWizard curr_f5 = new Wizard_SubWizardRokRozliczenia( _parent._form.parent.wizard);
                        _parent._form.parent.SetCurrentSubWizardClass(curr_f5);
                    }
                    break;
                case "10:Korekta":
                case "10:Zlozenie":
                case "11:Normalna":
                case "11:UnikanieOpodatkowania":
                    {
                        // All four checkboxes of groups 10 and 11 open one OrdZuSubWizard, which
                        // is given the parent's _ORD_ZU value.
                        ISubWizard curr_ord_zu = new OrdZuSubWizard(_parent, _parent._ORD_ZU, _parent._form.parent.wizard);
                        _parent._form.parent.SetCurrentSubWizardClass(curr_ord_zu);
                    }
                    break;
                default:
                    // Ids with no sub-wizard, such as 3, 4, 6, 7, 8 and the 1_s and 2_s boxes,
                    // throw.
                    throw new FieldNotFoundException(field, this);
            }
        }

        public override Dictionary<string, string>? Next()
        {
            // Moves the form to the page at index 1 of the parent's Pages by making it the current
            // model class; nothing else on this page changes.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
            return null;
        }

        public override void Back()
        {
            // Hands the move back to the form, passing the whole PIT_36 rather than this page.
            _parent._form.Back(_parent);
        }

        public override string Name
        {
            get
            {
                // Fixed display name of this page.
                return "Strona nr 1";
            }
        }

        public override bool Clicked
        {
            get
            {
                // True only while the form's parent reports this exact page object as its current
                // model class, which Next changes.
                return this == _parent._form.parent.GetCurrentModelClass();
            }
        }
    }
}
