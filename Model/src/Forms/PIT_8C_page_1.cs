/*
 * Binds the first page of the PIT-8C form to a PIT_8C model and converts between the model's typed
 * cells and display strings. GetPage and the list that SetValue returns cover the same 17 fields:
 * 4, 8 and 23 to 37. SetValue accepts every field from 1 to 38, so it can also write cells that
 * this page does not show. After each write, SetValue clears the form's cache and sends all 17
 * shown fields back with fresh values and validation results. Paging and the current-page check
 * are handed to the parent's form object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Common;
using Common.Forms;

using Common.Helpers;


using static Model.Forms.PIT_8C;

namespace Model.Forms
{
    public class PIT_8C_page_1 : APage
    {
        /// <summary>
        /// Kept typed as PIT_8C, unlike the base Parent, so the page can reach the model's cells,
        /// raw-entry strings, validators and form object.
        /// </summary>
        private readonly PIT_8C _parent;

        public PIT_8C_page_1(PIT_8C parent)
        {
            // Assigns both in one statement so Parent and _parent always point to the same model.
            Parent = _parent = parent;
        }

        /// <summary>
        /// Name of the background image the page's fields are drawn on.
        /// </summary>
        public override string GetPageBackground() => "PIT-8C.gif";

        /// <summary>
        /// Each entry pairs a field with its formatted value and its validation result. Field 4 is
        /// formatted as a year and fields 23 to 37 as currency. The list is rebuilt on every call,
        /// so it always reflects the current cells.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            return new List<FieldDefinition>(17)
            {
                new FieldDefinition(_field_p_4, _parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
                new FieldDefinition(_field_p_8, _parent.P_8, _parent.P_8_Validate()),
                new FieldDefinition(_field_p_23, _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
                new FieldDefinition(_field_p_24, _parent.P_24.ToString(FieldType.Currency), _parent.P_24_Validate()),
                new FieldDefinition(_field_p_25, _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
                new FieldDefinition(_field_p_26, _parent.P_26.ToString(FieldType.Currency), _parent.P_26_Validate()),
                new FieldDefinition(_field_p_27, _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
                new FieldDefinition(_field_p_28, _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),
                new FieldDefinition(_field_p_29, _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
                new FieldDefinition(_field_p_30, _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
                new FieldDefinition(_field_p_31, _parent.P_31.ToString(FieldType.Currency), _parent.P_31_Validate()),
                new FieldDefinition(_field_p_32, _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
                new FieldDefinition(_field_p_33, _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
                new FieldDefinition(_field_p_34, _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
                new FieldDefinition(_field_p_35, _parent.P_35.ToString(FieldType.Currency), _parent.P_35_Validate()),
                new FieldDefinition(_field_p_36, _parent.P_36.ToString(FieldType.Currency), _parent.P_36_Validate()),
                new FieldDefinition(_field_p_37, _parent.P_37.ToString(FieldType.Currency), _parent.P_37_Validate()),
            };
        }

        /// <summary>
        /// Returns the text as the user typed it, for editing, not the formatted value. For
        /// currency fields this is the stored _user string, so an entry the model parses
        /// differently still shows as typed. Field 4 has no raw copy and is re-formatted from its
        /// date, and field 8 is a plain string. Only these 17 fields are handled; any other name
        /// throws.
        /// </summary>
        public override string GetUserValue(string field)
        {
            switch (field)
            {
                case "4": return _parent._p_4.ToString(FieldType.Date_yyyy);
                case "8": return _parent._p_8;
                case "23": return _parent._p_23_user;
                case "24": return _parent._p_24_user;
                case "25": return _parent._p_25_user;
                case "26": return _parent._p_26_user;
                case "27": return _parent._p_27_user;
                case "28": return _parent._p_28_user;
                case "29": return _parent._p_29_user;
                case "30": return _parent._p_30_user;
                case "31": return _parent._p_31_user;
                case "32": return _parent._p_32_user;
                case "33": return _parent._p_33_user;
                case "34": return _parent._p_34_user;
                case "35": return _parent._p_35_user;
                case "36": return _parent._p_36_user;
                case "37": return _parent._p_37_user;
                default: throw new FieldNotFoundException(field, this);
            }
        }

        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Input is normalised before it is stored: upper-cased with Polish culture rules and
            // then trimmed. For example " abc " becomes "ABC". value must not be null, because
            // ToUpper is called on it directly.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (field)
            {
                case "1": _parent.P_1 = value; break;
                case "2": _parent.P_2 = value; break;
                // Currency fields keep two copies: the parsed NullableDecimal used by the model,
                // and the normalised text returned later by GetUserValue.
                case "3":
                    _parent.P_3 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_3_user = value;
                    break;
                // The year-only format here matches how GetPage and GetUserValue show field 4.
                case "4": _parent.P_4 = new NullableDateTime(value, FieldType.Date_yyyy); break;
                case "5": _parent.P_5 = value; break;
                case "6": _parent.P_6 = value; break;
                case "7": _parent.P_7 = value; break;
                case "8": _parent.P_8 = value; break;
                case "9": _parent.P_9 = value; break;
                case "10": _parent.P_10 = value; break;
                case "11": _parent.P_11 = value; break;
                case "12": _parent.P_12 = value; break;
                // Field 13 is parsed as a full day-month-year date, unlike field 4, which holds
                // only a year.
                case "13": _parent.P_13 = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy); break;
                case "14": _parent.P_14 = value; break;
                case "15": _parent.P_15 = value; break;
                case "16": _parent.P_16 = value; break;
                case "17": _parent.P_17 = value; break;
                case "18": _parent.P_18 = value; break;
                case "19": _parent.P_19 = value; break;
                case "20": _parent.P_20 = value; break;
                case "21": _parent.P_21 = value; break;
                case "22": _parent.P_22 = value; break;
                case "23":
                    _parent.P_23 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_23_user = value;
                    break;
                case "24":
                    _parent.P_24 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_24_user = value;
                    break;
                case "25":
                    _parent.P_25 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_25_user = value;
                    break;
                case "26":
                    _parent.P_26 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_26_user = value;
                    break;
                case "27":
                    _parent.P_27 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_27_user = value;
                    break;
                case "28":
                    _parent.P_28 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_28_user = value;
                    break;
                case "29":
                    _parent.P_29 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_29_user = value;
                    break;
                case "30":
                    _parent.P_30 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_30_user = value;
                    break;
                case "31":
                    _parent.P_31 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_31_user = value;
                    break;
                case "32":
                    _parent.P_32 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_32_user = value;
                    break;
                case "33":
                    _parent.P_33 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_33_user = value;
                    break;
                case "34":
                    _parent.P_34 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_34_user = value;
                    break;
                case "35":
                    _parent.P_35 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_35_user = value;
                    break;
                case "36":
                    _parent.P_36 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_36_user = value;
                    break;
                case "37":
                    _parent.P_37 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_37_user = value;
                    break;
                case "38": _parent.P_38 = value; break;
                // An unknown field throws before the cache is cleared, so a bad name leaves the
                // form unchanged.
                default: throw new FieldNotFoundException(field, this);
            }

            // Runs after the cell is written and before the updates are built, so the values and
            // validations read back below come after the clear.
            _parent._form.ClearCache();

            // The same 17 shown fields are returned whatever field was set, so a change to a field
            // this page does not show can still refresh values or validation marks on this page.
            return new List<FieldUpdate>(17)
            {
                new FieldUpdate("4", _parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
                new FieldUpdate("8", _parent.P_8, _parent.P_8_Validate()),
                new FieldUpdate("23", _parent.P_23.ToString(FieldType.Currency), _parent.P_23_Validate()),
                new FieldUpdate("24", _parent.P_24.ToString(FieldType.Currency), _parent.P_24_Validate()),
                new FieldUpdate("25", _parent.P_25.ToString(FieldType.Currency), _parent.P_25_Validate()),
                new FieldUpdate("26", _parent.P_26.ToString(FieldType.Currency), _parent.P_26_Validate()),
                new FieldUpdate("27", _parent.P_27.ToString(FieldType.Currency), _parent.P_27_Validate()),
                new FieldUpdate("28", _parent.P_28.ToString(FieldType.Currency), _parent.P_28_Validate()),
                new FieldUpdate("29", _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
                new FieldUpdate("30", _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
                new FieldUpdate("31", _parent.P_31.ToString(FieldType.Currency), _parent.P_31_Validate()),
                new FieldUpdate("32", _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
                new FieldUpdate("33", _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
                new FieldUpdate("34", _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
                new FieldUpdate("35", _parent.P_35.ToString(FieldType.Currency), _parent.P_35_Validate()),
                new FieldUpdate("36", _parent.P_36.ToString(FieldType.Currency), _parent.P_36_Validate()),
                new FieldUpdate("37", _parent.P_37.ToString(FieldType.Currency), _parent.P_37_Validate()),
            };
        }

        /// <summary>
        /// This page defines no sub-wizard fields, so every call throws.
        /// </summary>
        public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);

        /// <summary>
        /// Navigation is left to the form object, which receives this model; returning null means
        /// the page passes back no values.
        /// </summary>
        public override Dictionary<string, string> Next()
        {
            _parent._form.Next(_parent);

            return null;
        }

        public override void Back() { _parent._form.Back(_parent); }

        public override string Name => "Strona nr 1";

        /// <summary>
        /// Reference comparison: true only when the form's parent reports this exact page object as
        /// its current model class.
        /// </summary>
        public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
    }
}
