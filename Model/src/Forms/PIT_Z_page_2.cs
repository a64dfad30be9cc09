/*
 * Implements the second page of the PIT_Z form, covering fields 27 to 39, over the same PIT_Z
 * parent object as the first page. Fields are shown by GetPage, edited by SetValue and sent back
 * with their validation results, following the same pattern as page one. Field 31 differs: it
 * holds a Date_yyyy value and keeps no raw user text. No sub-wizards exist here, so SubWizardClick
 * always throws. Back returns the wizard to Pages[0], and Next hands the PIT_Z object to the form.
 */
using Common;
using Common.Forms;
using System.Globalization;

namespace Model.Forms
{

    public class PIT_Z_page_2 : APage
    {
        //Przekierowanie i spłaszczenie zmiennych pochodzących z kalsy nadrzędnej w celu uproszczenia wzoru XML.
        private readonly PIT_Z _parent;
        public PIT_Z_page_2(PIT_Z parent)
        {
            // Stores the parent both in the inherited Parent and in the typed field used by every
            // other member.
            Parent = _parent = parent;
        }
        public override string GetPageBackground()
        {
            return "PIT-Z_str2.gif";
        }
        /// <summary>
        /// Every field here carries a validation result. Field 31 is the only one formatted with
        /// Date_yyyy instead of GenericNumber.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            return
            [
                new(PIT_Z._field_p_27, _parent.P_27.ToString(FieldType.GenericNumber), _parent.P_27_Validate()),
                new(PIT_Z._field_p_28, _parent.P_28.ToString(FieldType.GenericNumber), _parent.P_28_Validate()),
                new(PIT_Z._field_p_29, _parent.P_29.ToString(FieldType.GenericNumber), _parent.P_29_Validate()),
                new(PIT_Z._field_p_30, _parent.P_30.ToString(FieldType.GenericNumber), _parent.P_30_Validate()),
                new(PIT_Z._field_p_31, _parent.P_31.ToString(FieldType.Date_yyyy), _parent.P_31_Validate()),
                new(PIT_Z._field_p_32, _parent.P_32.ToString(FieldType.GenericNumber), _parent.P_32_Validate()),
                new(PIT_Z._field_p_33, _parent.P_33.ToString(FieldType.GenericNumber), _parent.P_33_Validate()),
                new(PIT_Z._field_p_34, _parent.P_34.ToString(FieldType.GenericNumber), _parent.P_34_Validate()),
                new(PIT_Z._field_p_35, _parent.P_35.ToString(FieldType.GenericNumber), _parent.P_35_Validate()),
                new(PIT_Z._field_p_36, _parent.P_36.ToString(FieldType.GenericNumber), _parent.P_36_Validate()),
                new(PIT_Z._field_p_37, _parent.P_37.ToString(FieldType.GenericNumber), _parent.P_37_Validate()),
                new(PIT_Z._field_p_38, _parent.P_38.ToString(FieldType.GenericNumber), _parent.P_38_Validate()),
                new(PIT_Z._field_p_39, _parent.P_39.ToString(FieldType.GenericNumber), _parent.P_39_Validate()),
            ];
        }
        public override string GetUserValue(string field)
        {
            // Field 31 has no separate raw-text field, so its user value is the stored _p_31
            // formatted with Date_yyyy. All other fields return the text kept by SetValue.
            return field switch
            {
                "27" => _parent._p_27_user,
                "28" => _parent._p_28_user,
                "29" => _parent._p_29_user,
                "30" => _parent._p_30_user,
                "31" => _parent._p_31.ToString(FieldType.Date_yyyy),
                "32" => _parent._p_32_user,
                "33" => _parent._p_33_user,
                "34" => _parent._p_34_user,
                "35" => _parent._p_35_user,
                "36" => _parent._p_36_user,
                "37" => _parent._p_37_user,
                "38" => _parent._p_38_user,
                "39" => _parent._p_39_user,
                _ => throw new FieldNotFoundException(field, this),
            };
        }
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Wprowadzone wartości muszą być jednakowe dla różnych wielkości liter.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // The input has already been normalized as on page one, so " 2024 " arrives here as
            // "2024". Each numeric case stores the parsed value first and the raw text second.
            switch (field)
            {
                case "27":
                    _parent.P_27 = new(FieldType.GenericNumber, value);
                    _parent._p_27_user = value;
                    break;
                case "28":
                    _parent.P_28 = new(FieldType.GenericNumber, value);
                    _parent._p_28_user = value;
                    break;
                case "29":
                    _parent.P_29 = new(FieldType.GenericNumber, value);
                    _parent._p_29_user = value;
                    break;
                case "30":
                    _parent.P_30 = new(FieldType.GenericNumber, value);
                    _parent._p_30_user = value;
                    break;
                case "31":
                    // Uses a different constructor overload, with the text first and the format
                    // second. It stores no user text, which is why GetUserValue formats the stored
                    // value for this field instead.
                    _parent.P_31 = new(value, FieldType.Date_yyyy);
                    break;
                case "32":
                    _parent.P_32 = new(FieldType.GenericNumber, value);
                    _parent._p_32_user = value;
                    break;
                case "33":
                    _parent.P_33 = new(FieldType.GenericNumber, value);
                    _parent._p_33_user = value;
                    break;
                case "34":
                    _parent.P_34 = new(FieldType.GenericNumber, value);
                    _parent._p_34_user = value;
                    break;
                case "35":
                    _parent.P_35 = new(FieldType.GenericNumber, value);
                    _parent._p_35_user = value;
                    break;
                case "36":
                    _parent.P_36 = new(FieldType.GenericNumber, value);
                    _parent._p_36_user = value;
                    break;
                case "37":
                    _parent.P_37 = new(FieldType.GenericNumber, value);
                    _parent._p_37_user = value;
                    break;
                case "38":
                    _parent.P_38 = new(FieldType.GenericNumber, value);
                    _parent._p_38_user = value;
                    break;
                case "39":
                    _parent.P_39 = new(FieldType.GenericNumber, value);
                    _parent._p_39_user = value;
                    break;
                default:
                    throw new FieldNotFoundException(field, this);
            }
            // Reached only after a known field was assigned. Unknown fields, including any from
            // page one, throw before the cache is cleared.
            _parent._form.ClearCache();
            // Returns every field of this page with the same formats and validation calls as
            // GetPage, keyed by the literal field number.
            return
            [
                new FieldUpdate("27", _parent.P_27.ToString(FieldType.GenericNumber), _parent.P_27_Validate()),
                new FieldUpdate("28", _parent.P_28.ToString(FieldType.GenericNumber), _parent.P_28_Validate()),
                new FieldUpdate("29", _parent.P_29.ToString(FieldType.GenericNumber), _parent.P_29_Validate()),
                new FieldUpdate("30", _parent.P_30.ToString(FieldType.GenericNumber), _parent.P_30_Validate()),
                new FieldUpdate("31", _parent.P_31.ToString(FieldType.Date_yyyy), _parent.P_31_Validate()),
                new FieldUpdate("32", _parent.P_32.ToString(FieldType.GenericNumber), _parent.P_32_Validate()),
                new FieldUpdate("33", _parent.P_33.ToString(FieldType.GenericNumber), _parent.P_33_Validate()),
                new FieldUpdate("34", _parent.P_34.ToString(FieldType.GenericNumber), _parent.P_34_Validate()),
                new FieldUpdate("35", _parent.P_35.ToString(FieldType.GenericNumber), _parent.P_35_Validate()),
                new FieldUpdate("36", _parent.P_36.ToString(FieldType.GenericNumber), _parent.P_36_Validate()),
                new FieldUpdate("37", _parent.P_37.ToString(FieldType.GenericNumber), _parent.P_37_Validate()),
                new FieldUpdate("38", _parent.P_38.ToString(FieldType.GenericNumber), _parent.P_38_Validate()),
                new FieldUpdate("39", _parent.P_39.ToString(FieldType.GenericNumber), _parent.P_39_Validate()),
            ];
        }
        public override void SubWizardClick(string field)
        {
            // This page defines no sub-wizard buttons, so any field name is rejected.
            throw new FieldNotFoundException(field, this);
        }
        public override Dictionary<string, string>? Next()
        {
            // Unlike page one, this Next does not switch to another page itself. It passes the
            // PIT_Z object to the form's Next, and null is returned whenever that call completes.
            _parent._form.Next(_parent);
            return null;
        }
        public override void Back()
        {
            // Returns to page one by making Pages[0] the current model class directly, the mirror
            // of page one's Next.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);
        }
        public override string Name => "Strona nr 2";
        /// <summary>
        /// True only while this exact page instance is the wizard's current model class.
        /// </summary>
        public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
    }
}
