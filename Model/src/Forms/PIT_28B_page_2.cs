/*
 * Presents and edits the second page of a PIT_28B form, reading and writing values stored on the
 * parent PIT_28B object. GetPage builds the display list for the whole page, and GetUserValue
 * returns the text last entered for one field. SetValue normalises the input text, stores it for
 * the named field, clears the form's cache, and then returns the refreshed display and validation
 * state of every field on the page. The page has no sub-wizards; Back and Next hand control to the
 * owning form or its parent to change pages.
 */
using Common;
using Common.Forms;
using System.Globalization;

namespace Model.Forms
{
    /// <summary>
    /// One page object per PIT_28B; all data lives on the parent, so the page keeps no field values
    /// of its own.
    /// </summary>
    public class PIT_28B_page_2 : APage
    {
        /// <summary>
        /// Typed reference to the same object stored in the base Parent property, used to reach the
        /// P_* properties, the _user texts and the owning form.
        /// </summary>
        private readonly PIT_28B _parent;

        /// <summary>
        /// Assigns the parent to both the base Parent and the typed _parent, so both refer to one
        /// object from construction onwards.
        /// </summary>
        public PIT_28B_page_2(PIT_28B parent) => Parent = _parent = parent;

        /// <summary>
        /// Background image drawn behind the fields of this page.
        /// </summary>
        public override string GetPageBackground() => @"PIT-28B_str2.gif";

        /// <summary>
        /// Rebuilt on every call from the parent's current values, so it always reflects the latest
        /// SetValue; each entry pairs display text with that field's validation result.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // Money fields are formatted with FieldType.Currency. Field 66 is passed as its stored
            // string with no formatting. The order here matches the update list in SetValue, so
            // the two lists stay aligned.
            return
            [
                new(PIT_28B._field_p_48, _parent.P_48.ToString(FieldType.Currency), _parent.P_48_Validate()),
                new(PIT_28B._field_p_49, _parent.P_49.ToString(FieldType.Currency), _parent.P_49_Validate()),
                new(PIT_28B._field_p_50, _parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
                new(PIT_28B._field_p_51, _parent.P_51.ToString(FieldType.Currency), _parent.P_51_Validate()),
                new(PIT_28B._field_p_52, _parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
                new(PIT_28B._field_p_53, _parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
                new(PIT_28B._field_p_54, _parent.P_54.ToString(FieldType.Currency), _parent.P_54_Validate()),
                new(PIT_28B._field_p_55, _parent.P_55.ToString(FieldType.Currency), _parent.P_55_Validate()),
                new(PIT_28B._field_p_56, _parent.P_56.ToString(FieldType.Currency), _parent.P_56_Validate()),
                new(PIT_28B._field_p_57, _parent.P_57.ToString(FieldType.Currency), _parent.P_57_Validate()),
                new(PIT_28B._field_p_58, _parent.P_58.ToString(FieldType.Currency), _parent.P_58_Validate()),
                new(PIT_28B._field_p_59, _parent.P_59.ToString(FieldType.Currency), _parent.P_59_Validate()),
                new(PIT_28B._field_p_60, _parent.P_60.ToString(FieldType.Currency), _parent.P_60_Validate()),
                new(PIT_28B._field_p_61, _parent.P_61.ToString(FieldType.Currency), _parent.P_61_Validate()),
                new(PIT_28B._field_p_62, _parent.P_62.ToString(FieldType.Currency), _parent.P_62_Validate()),
                new(PIT_28B._field_p_63, _parent.P_63.ToString(FieldType.Currency), _parent.P_63_Validate()),
                new(PIT_28B._field_p_64, _parent.P_64.ToString(FieldType.Currency), _parent.P_64_Validate()),
                new(PIT_28B._field_p_65, _parent.P_65.ToString(FieldType.Currency), _parent.P_65_Validate()),
                new(PIT_28B._field_p_66, _parent.P_66, _parent.P_66_Validate()),

                new(PIT_28B._field_p_C_2_30 , _parent.P_C_2_30.ToString(FieldType.Currency), _parent.P_C_2_30_Validate()),
                new(PIT_28B._field_p_C_2_31 , _parent.P_C_2_31.ToString(FieldType.Currency), _parent.P_C_2_31_Validate()),
                new(PIT_28B._field_p_C_2_32 , _parent.P_C_2_32.ToString(FieldType.Currency), _parent.P_C_2_32_Validate()),
                new(PIT_28B._field_p_C_2_33 , _parent.P_C_2_33.ToString(FieldType.Currency), _parent.P_C_2_33_Validate()),
                new(PIT_28B._field_p_C_2_34 , _parent.P_C_2_34.ToString(FieldType.Currency), _parent.P_C_2_34_Validate()),
                new(PIT_28B._field_p_C_2_35 , _parent.P_C_2_35.ToString(FieldType.Currency), _parent.P_C_2_35_Validate()),
                new(PIT_28B._field_p_C_2_36 , _parent.P_C_2_36.ToString(FieldType.Currency), _parent.P_C_2_36_Validate()),
                new(PIT_28B._field_p_C_2_37 , _parent.P_C_2_37.ToString(FieldType.Currency), _parent.P_C_2_37_Validate()),
                new(PIT_28B._field_p_C_2_38 , _parent.P_C_2_38.ToString(FieldType.Currency), _parent.P_C_2_38_Validate()),
                new(PIT_28B._field_p_C_2_39 , _parent.P_C_2_39.ToString(FieldType.Currency), _parent.P_C_2_39_Validate()),
                new(PIT_28B._field_p_C_2_40 , _parent.P_C_2_40.ToString(FieldType.Currency), _parent.P_C_2_40_Validate()),
                new(PIT_28B._field_p_C_2_41 , _parent.P_C_2_41.ToString(FieldType.Currency), _parent.P_C_2_41_Validate()),
                new(PIT_28B._field_p_C_2_42 , _parent.P_C_2_42.ToString(FieldType.Currency), _parent.P_C_2_42_Validate()),
                new(PIT_28B._field_p_C_2_43 , _parent.P_C_2_43.ToString(FieldType.Currency), _parent.P_C_2_43_Validate()),
                new(PIT_28B._field_p_C_2_44 , _parent.P_C_2_44.ToString(FieldType.Currency), _parent.P_C_2_44_Validate()),
                new(PIT_28B._field_p_C_2_45 , _parent.P_C_2_45.ToString(FieldType.Currency), _parent.P_C_2_45_Validate()),
                new(PIT_28B._field_p_C_2_46 , _parent.P_C_2_46.ToString(FieldType.Currency), _parent.P_C_2_46_Validate()),
                new(PIT_28B._field_p_C_2_47 , _parent.P_C_2_47.ToString(FieldType.Currency), _parent.P_C_2_47_Validate()),
            ];
        }

        /// <summary>
        /// Returns the raw text the user last entered, as normalised by SetValue, rather than the
        /// formatted value GetPage shows.
        /// </summary>
        public override string GetUserValue(string field)
        {
            // Keys are the bare field ids used by SetValue, such as "48" or "C_2_30"; any other id
            // throws FieldNotFoundException.
            return field switch
            {
                #region Przychody ze źródeł za granicą

                "48" => _parent._p_48_user,
                "49" => _parent._p_49_user,
                "50" => _parent._p_50_user,
                "51" => _parent._p_51_user,
                "52" => _parent._p_52_user,
                "53" => _parent._p_53_user,
                "54" => _parent._p_54_user,
                "55" => _parent._p_55_user,
                "56" => _parent._p_56_user,
                "57" => _parent._p_57_user,
                "58" => _parent._p_58_user,
                "59" => _parent._p_59_user,
                "60" => _parent._p_60_user,
                "61" => _parent._p_61_user,
                "62" => _parent._p_62_user,
                "63" => _parent._p_63_user,
                "64" => _parent._p_64_user,
                "65" => _parent._p_65_user,

                #endregion

                "66" => _parent._p_66,

                #region Informacje o dochodach uzyskanych za granicą

                "C_2_30" => _parent._p_C_2_30_user,
                "C_2_31" => _parent._p_C_2_31_user,
                "C_2_32" => _parent._p_C_2_32_user,
                "C_2_33" => _parent._p_C_2_33_user,
                "C_2_34" => _parent._p_C_2_34_user,
                "C_2_35" => _parent._p_C_2_35_user,
                "C_2_36" => _parent._p_C_2_36_user,
                "C_2_37" => _parent._p_C_2_37_user,
                "C_2_38" => _parent._p_C_2_38_user,
                "C_2_39" => _parent._p_C_2_39_user,
                "C_2_40" => _parent._p_C_2_40_user,
                "C_2_41" => _parent._p_C_2_41_user,
                "C_2_42" => _parent._p_C_2_42_user,
                "C_2_43" => _parent._p_C_2_43_user,
                "C_2_44" => _parent._p_C_2_44_user,
                "C_2_45" => _parent._p_C_2_45_user,
                "C_2_46" => _parent._p_C_2_46_user,
                "C_2_47" => _parent._p_C_2_47_user,

                #endregion

                _ => throw new FieldNotFoundException(field, this),
            };
        }

        /// <summary>
        /// Accepts one field id and its new text, updates the parent, and returns the full
        /// refreshed state of the page.
        /// </summary>
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Normalisation runs before the switch, so both the typed value and the stored user
            // text use the uppercased, trimmed form; for example, " 12,50 " becomes "12,50".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // An unknown id reaches default and throws before any value changes and before the
            // cache is cleared.
            switch (field)
            {
                #region Przychody ze źródeł za granicą

                // Each money case first parses the value into the typed property and then keeps
                // the normalised text. What happens to unparseable text depends on the
                // FieldType.Currency constructor.
                case "48":
                    // The typed value is assigned first; if the Currency constructor throws, the
                    // next line does not run and _p_48_user keeps its old text.
                    _parent.P_48 = new(FieldType.Currency, value);
                    // Stores the normalised text that GetUserValue returns for "48".
                    _parent._p_48_user = value;
                    break;

                case "49":
                    // Example: entering " 1 234,56 " leaves "1 234,56" in _p_49_user, while the
                    // displayed text comes from P_49.ToString(FieldType.Currency), so the shown
                    // and the stored texts can differ.
                    _parent.P_49 = new(FieldType.Currency, value);
                    // The same parse-then-store pair repeats for every money field from 48 to 65,
                    // each writing only its own property and _user text.
                    _parent._p_49_user = value;
                    break;

                case "50":
                    _parent.P_50 = new(FieldType.Currency, value);
                    _parent._p_50_user = value;
                    break;

                case "51":
                    _parent.P_51 = new(FieldType.Currency, value);
                    _parent._p_51_user = value;
                    break;

                case "52":
                    _parent.P_52 = new(FieldType.Currency, value);
                    _parent._p_52_user = value;
                    break;

                case "53":
                    _parent.P_53 = new(FieldType.Currency, value);
                    _parent._p_53_user = value;
                    break;

                case "54":
                    _parent.P_54 = new(FieldType.Currency, value);
                    _parent._p_54_user = value;
                    break;

                case "55":
                    _parent.P_55 = new(FieldType.Currency, value);
                    _parent._p_55_user = value;
                    break;

                case "56":
                    _parent.P_56 = new(FieldType.Currency, value);
                    _parent._p_56_user = value;
                    break;

                case "57":
                    _parent.P_57 = new(FieldType.Currency, value);
                    _parent._p_57_user = value;
                    break;

                case "58":
                    _parent.P_58 = new(FieldType.Currency, value);
                    _parent._p_58_user = value;
                    break;

                case "59":
                    _parent.P_59 = new(FieldType.Currency, value);
                    _parent._p_59_user = value;
                    break;

                case "60":
                    _parent.P_60 = new(FieldType.Currency, value);
                    _parent._p_60_user = value;
                    break;

                case "61":
                    _parent.P_61 = new(FieldType.Currency, value);
                    _parent._p_61_user = value;
                    break;

                case "62":
                    _parent.P_62 = new(FieldType.Currency, value);
                    _parent._p_62_user = value;
                    break;

                case "63":
                    _parent.P_63 = new(FieldType.Currency, value);
                    _parent._p_63_user = value;
                    break;

                case "64":
                    _parent.P_64 = new(FieldType.Currency, value);
                    _parent._p_64_user = value;
                    break;

                case "65":
                    _parent.P_65 = new(FieldType.Currency, value);
                    _parent._p_65_user = value;
                    break;

                #endregion

                // Field 66 is plain text, not money, so no Currency parsing happens here.
                case "66":
                    // Writes through the P_66 property and keeps no separate _user copy, while
                    // GetUserValue reads _parent._p_66 for this field.
                    _parent.P_66 = value;
                    break;

                #region Informacje o dochodach uzyskanych za granicą

                // The C_2_30 to C_2_47 cases follow the pattern of 48 to 65, setting the P_C_2_*
                // property and then its _p_C_2_*_user text.
                case "C_2_30":
                    _parent.P_C_2_30 = new(FieldType.Currency, value);
                    _parent._p_C_2_30_user = value;
                    break;

                case "C_2_31":
                    _parent.P_C_2_31 = new(FieldType.Currency, value);
                    _parent._p_C_2_31_user = value;
                    break;

                case "C_2_32":
                    _parent.P_C_2_32 = new(FieldType.Currency, value);
                    _parent._p_C_2_32_user = value;
                    break;

                case "C_2_33":
                    _parent.P_C_2_33 = new(FieldType.Currency, value);
                    _parent._p_C_2_33_user = value;
                    break;

                case "C_2_34":
                    _parent.P_C_2_34 = new(FieldType.Currency, value);
                    _parent._p_C_2_34_user = value;
                    break;

                case "C_2_35":
                    _parent.P_C_2_35 = new(FieldType.Currency, value);
                    _parent._p_C_2_35_user = value;
                    break;

                case "C_2_36":
                    _parent.P_C_2_36 = new(FieldType.Currency, value);
                    _parent._p_C_2_36_user = value;
                    break;

                case "C_2_37":
                    _parent.P_C_2_37 = new(FieldType.Currency, value);
                    _parent._p_C_2_37_user = value;
                    break;

                case "C_2_38":
                    _parent.P_C_2_38 = new(FieldType.Currency, value);
                    _parent._p_C_2_38_user = value;
                    break;

                case "C_2_39":
                    _parent.P_C_2_39 = new(FieldType.Currency, value);
                    _parent._p_C_2_39_user = value;
                    break;

                case "C_2_40":
                    _parent.P_C_2_40 = new(FieldType.Currency, value);
                    _parent._p_C_2_40_user = value;
                    break;

                case "C_2_41":
                    _parent.P_C_2_41 = new(FieldType.Currency, value);
                    _parent._p_C_2_41_user = value;
                    break;

                case "C_2_42":
                    _parent.P_C_2_42 = new(FieldType.Currency, value);
                    _parent._p_C_2_42_user = value;
                    break;

                case "C_2_43":
                    _parent.P_C_2_43 = new(FieldType.Currency, value);
                    _parent._p_C_2_43_user = value;
                    break;

                case "C_2_44":
                    _parent.P_C_2_44 = new(FieldType.Currency, value);
                    _parent._p_C_2_44_user = value;
                    break;

                case "C_2_45":
                    _parent.P_C_2_45 = new(FieldType.Currency, value);
                    _parent._p_C_2_45_user = value;
                    break;

                case "C_2_46":
                    _parent.P_C_2_46 = new(FieldType.Currency, value);
                    _parent._p_C_2_46_user = value;
                    break;

                case "C_2_47":
                    _parent.P_C_2_47 = new(FieldType.Currency, value);
                    _parent._p_C_2_47_user = value;
                    // Every matched case ends in break, so control always reaches the cache clear
                    // below.
                    break;

                #endregion

                // Reached only for ids that no case matches, which leaves the parent unchanged.
                default:
                    throw new FieldNotFoundException(field, this);
            }
            // Runs only after a case has matched, so the form's cache is cleared after each
            // accepted change and never for a rejected id.
            _parent._form.ClearCache();
            // Returns all 37 fields (19 from 48 to 66 and 18 from C_2_30 to C_2_47), not just the
            // edited one, so the caller can refresh each displayed value and validation flag,
            // including results that other fields affect.
            return
            [
                new("48", _parent.P_48.ToString(FieldType.Currency), _parent.P_48_Validate()),
                new("49", _parent.P_49.ToString(FieldType.Currency), _parent.P_49_Validate()),
                new("50", _parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
                new("51", _parent.P_51.ToString(FieldType.Currency), _parent.P_51_Validate()),
                new("52", _parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
                new("53", _parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
                new("54", _parent.P_54.ToString(FieldType.Currency), _parent.P_54_Validate()),
                new("55", _parent.P_55.ToString(FieldType.Currency), _parent.P_55_Validate()),
                new("56", _parent.P_56.ToString(FieldType.Currency), _parent.P_56_Validate()),
                new("57", _parent.P_57.ToString(FieldType.Currency), _parent.P_57_Validate()),
                new("58", _parent.P_58.ToString(FieldType.Currency), _parent.P_58_Validate()),
                new("59", _parent.P_59.ToString(FieldType.Currency), _parent.P_59_Validate()),
                new("60", _parent.P_60.ToString(FieldType.Currency), _parent.P_60_Validate()),
                new("61", _parent.P_61.ToString(FieldType.Currency), _parent.P_61_Validate()),
                new("62", _parent.P_62.ToString(FieldType.Currency), _parent.P_62_Validate()),
                new("63", _parent.P_63.ToString(FieldType.Currency), _parent.P_63_Validate()),
                new("64", _parent.P_64.ToString(FieldType.Currency), _parent.P_64_Validate()),
                new("65", _parent.P_65.ToString(FieldType.Currency), _parent.P_65_Validate()),
                new("66", _parent.P_66, _parent.P_66_Validate()),

                new("C_2_30" , _parent.P_C_2_30.ToString(FieldType.Currency), _parent.P_C_2_30_Validate()),
                new("C_2_31" , _parent.P_C_2_31.ToString(FieldType.Currency), _parent.P_C_2_31_Validate()),
                new("C_2_32" , _parent.P_C_2_32.ToString(FieldType.Currency), _parent.P_C_2_32_Validate()),
                new("C_2_33" , _parent.P_C_2_33.ToString(FieldType.Currency), _parent.P_C_2_33_Validate()),
                new("C_2_34" , _parent.P_C_2_34.ToString(FieldType.Currency), _parent.P_C_2_34_Validate()),
                new("C_2_35" , _parent.P_C_2_35.ToString(FieldType.Currency), _parent.P_C_2_35_Validate()),
                new("C_2_36" , _parent.P_C_2_36.ToString(FieldType.Currency), _parent.P_C_2_36_Validate()),
                new("C_2_37" , _parent.P_C_2_37.ToString(FieldType.Currency), _parent.P_C_2_37_Validate()),
                new("C_2_38" , _parent.P_C_2_38.ToString(FieldType.Currency), _parent.P_C_2_38_Validate()),
                new("C_2_39" , _parent.P_C_2_39.ToString(FieldType.Currency), _parent.P_C_2_39_Validate()),
                new("C_2_40" , _parent.P_C_2_40.ToString(FieldType.Currency), _parent.P_C_2_40_Validate()),
                new("C_2_41" , _parent.P_C_2_41.ToString(FieldType.Currency), _parent.P_C_2_41_Validate()),
                new("C_2_42" , _parent.P_C_2_42.ToString(FieldType.Currency), _parent.P_C_2_42_Validate()),
                new("C_2_43" , _parent.P_C_2_43.ToString(FieldType.Currency), _parent.P_C_2_43_Validate()),
                new("C_2_44" , _parent.P_C_2_44.ToString(FieldType.Currency), _parent.P_C_2_44_Validate()),
                new("C_2_45" , _parent.P_C_2_45.ToString(FieldType.Currency), _parent.P_C_2_45_Validate()),
                new("C_2_46" , _parent.P_C_2_46.ToString(FieldType.Currency), _parent.P_C_2_46_Validate()),
                new("C_2_47" , _parent.P_C_2_47.ToString(FieldType.Currency), _parent.P_C_2_47_Validate()),
            ];
        }

        /// <summary>
        /// No field on this page opens a sub-wizard, so every id throws FieldNotFoundException.
        /// </summary>
        public override void SubWizardClick(string field) => throw new FieldNotFoundException(field, this);

        /// <summary>
        /// Forwards navigation to the owning form, passing the parent form object rather than this
        /// page.
        /// </summary>
        public override Dictionary<string, string>? Next()
        {
            _parent._form.Next(_parent);
            // No dictionary is returned; the form's Next call above is the whole effect.
            return null;
        }

        /// <summary>
        /// Goes straight to the parent's first page through the form's parent, without calling
        /// _form.Back.
        /// </summary>
        public override void Back() => _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);

        /// <summary>
        /// Display name of the page in the page list.
        /// </summary>
        public override string Name => @"Strona nr 2";

        /// <summary>
        /// Uses reference identity, so only this exact page instance counts as current, and never
        /// another object that may compare equal.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
    }
}
