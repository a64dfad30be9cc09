/*
 * The code serves the second page of the PIT_39 form and keeps no field values of its own: every
 * read and write goes through the PIT_39 parent given to the constructor. GetPage builds the
 * display list for fields 30 to 53 from the parent's values and validators. SetValue accepts user
 * text for fields 30 to 47 only, stores it on the parent, clears the form cache and returns fresh
 * values for all 24 fields. SubWizardClick opens a sub-wizard whose wrappers read and write parent
 * properties through delegates. Next and Back move between pages through the form's navigation
 * objects.
 */
using Common;
using Common.Forms;
using System.Collections.Generic;

namespace Model.Forms
{
    public class PIT_39_page_2 : APage
    {
        /// <summary>
        /// Owning form model, typed as PIT_39 so its P_xx properties, user-text fields and
        /// validators can be reached without casting the base-class Parent.
        /// </summary>
        private readonly PIT_39 _parent;

        public PIT_39_page_2(PIT_39 parent)
        {
            // Both the base-class Parent and the typed field point at the same object, so code
            // that uses either sees the same state.
            Parent = _parent = parent;
        }

        /// <summary>
        /// Image file drawn behind the page's fields when it is rendered.
        /// </summary>
        public override string GetPageBackground() => "PIT-39_str2.gif";

        /// <summary>
        /// Rebuilt from the parent on each call, so it always shows the current values rather than
        /// a copy taken earlier.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // Fields 30 to 34 and 47 are formatted as Currency, and 35 to 46 and 53 as Integer.
            // Fields 48, 50 and 52 are passed without formatting. Fields 49, 51 and 53 are built
            // without a validation argument. The formats must match those in SetValue's returned
            // list so a field shows the same text either way.
            return [
                new(PIT_39._field_p_30, _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
                new(PIT_39._field_p_31, _parent.P_31.ToString(FieldType.Currency), _parent.P_31_Validate()),
                new(PIT_39._field_p_32, _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
                new(PIT_39._field_p_33, _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
                new(PIT_39._field_p_34, _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
                new(PIT_39._field_p_35, _parent.P_35.ToString(FieldType.Integer), _parent.P_35_Validate()),
                new(PIT_39._field_p_36, _parent.P_36.ToString(FieldType.Integer), _parent.P_36_Validate()),
                new(PIT_39._field_p_37, _parent.P_37.ToString(FieldType.Integer), _parent.P_37_Validate()),
                new(PIT_39._field_p_38, _parent.P_38.ToString(FieldType.Integer), _parent.P_38_Validate()),
                new(PIT_39._field_p_39, _parent.P_39.ToString(FieldType.Integer), _parent.P_39_Validate()),
                new(PIT_39._field_p_40, _parent.P_40.ToString(FieldType.Integer), _parent.P_40_Validate()),
                new(PIT_39._field_p_41, _parent.P_41.ToString(FieldType.Integer), _parent.P_41_Validate()),
                new(PIT_39._field_p_42, _parent.P_42.ToString(FieldType.Integer), _parent.P_42_Validate()),
                new(PIT_39._field_p_43, _parent.P_43.ToString(FieldType.Integer), _parent.P_43_Validate()),
                new(PIT_39._field_p_44, _parent.P_44.ToString(FieldType.Integer), _parent.P_44_Validate()),
                new(PIT_39._field_p_45, _parent.P_45.ToString(FieldType.Integer), _parent.P_45_Validate()),
                new(PIT_39._field_p_46, _parent.P_46.ToString(FieldType.Integer), _parent.P_46_Validate()),
                new(PIT_39._field_p_47, _parent.P_47.ToString(FieldType.Currency), _parent.P_47_Validate()),
                new(PIT_39._field_p_48, _parent.P_48, _parent.P_48_Validate()),
                new(PIT_39._field_p_49, _parent.P_49.ToString(FieldType.Currency)),
                new(PIT_39._field_p_50, _parent.P_50, _parent.P_50_Validate()),
                new(PIT_39._field_p_51, _parent.P_51.ToString()),
                new(PIT_39._field_p_52, _parent.P_52, _parent.P_52_Validate()),
                new(PIT_39._field_p_53, _parent.P_53.ToString(FieldType.Integer)),
                ];
        }

        /// <summary>
        /// Returns the raw text the user last typed, which can differ from the parsed value shown
        /// by GetPage. Only the editable fields 30 to 47 are covered. Any other key, including 48
        /// to 53 that GetPage lists, throws FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string field)
        {
            return field switch
            {
                "30" => _parent._p_30_user,
                "31" => _parent._p_31_user,
                "32" => _parent._p_32_user,
                "33" => _parent._p_33_user,
                "34" => _parent._p_34_user,
                "35" => _parent._p_35_user,
                "36" => _parent._p_36_user,
                "37" => _parent._p_37_user,
                "38" => _parent._p_38_user,
                "39" => _parent._p_39_user,
                "40" => _parent._p_40_user,
                "41" => _parent._p_41_user,
                "42" => _parent._p_42_user,
                "43" => _parent._p_43_user,
                "44" => _parent._p_44_user,
                "45" => _parent._p_45_user,
                "46" => _parent._p_46_user,
                "47" => _parent._p_47_user,
                _ => throw new FieldNotFoundException(field, this),
            };
        }

        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Input is upper-cased with the Polish culture and trimmed before it is parsed or
            // stored, so " 12,50 " is handled and remembered as "12,50".
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // Each case parses the text and then stores the same normalized text as the field's
            // user value. Fields 48 to 53 have no case, so they cannot be set from this page and
            // fall to the default branch.
            switch (field)
            {
                case "30":
                    // Currency parsing applies to fields 30 to 34 and 47.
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
                    // Fields 35 to 46 are parsed as Integer rather than Currency.
                    _parent.P_35 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_35_user = value;
                    break;
                case "36":
                    _parent.P_36 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_36_user = value;
                    break;
                case "37":
                    _parent.P_37 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_37_user = value;
                    break;
                case "38":
                    _parent.P_38 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_38_user = value;
                    break;
                case "39":
                    _parent.P_39 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_39_user = value;
                    break;
                case "40":
                    _parent.P_40 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_40_user = value;
                    break;
                case "41":
                    _parent.P_41 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_41_user = value;
                    break;
                case "42":
                    _parent.P_42 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_42_user = value;
                    break;
                case "43":
                    _parent.P_43 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_43_user = value;
                    break;
                case "44":
                    _parent.P_44 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_44_user = value;
                    break;
                case "45":
                    _parent.P_45 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_45_user = value;
                    break;
                case "46":
                    _parent.P_46 = new NullableDecimal(FieldType.Integer, value);
                    _parent._p_46_user = value;
                    break;
                case "47":
                    // Field 47 returns to Currency after the Integer run of 35 to 46.
                    _parent.P_47 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_47_user = value;
                    break;
                default:
                    // An unknown field throws before any parent state changes, so the cache is not
                    // cleared in that case.
                    throw new FieldNotFoundException(field, this);
            }

            // Runs after the new value is stored and before the values below are read, so none of
            // them come from a cache filled before this change.
            _parent._form.ClearCache();

            // Capacity 24 equals the number of entries. All fields are returned, not just the
            // edited one, so the caller can refresh values such as 48 to 53 that this page never
            // sets directly. Keys are bare field numbers, the same strings SetValue and
            // GetUserValue accept.
            return new List<FieldUpdate>(24)
            {
                new("30", _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
                new("31", _parent.P_31.ToString(FieldType.Currency), _parent.P_31_Validate()),
                new("32", _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
                new("33", _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
                new("34", _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
                new("35", _parent.P_35.ToString(FieldType.Integer), _parent.P_35_Validate()),
                new("36", _parent.P_36.ToString(FieldType.Integer), _parent.P_36_Validate()),
                new("37", _parent.P_37.ToString(FieldType.Integer), _parent.P_37_Validate()),
                new("38", _parent.P_38.ToString(FieldType.Integer), _parent.P_38_Validate()),
                new("39", _parent.P_39.ToString(FieldType.Integer), _parent.P_39_Validate()),
                new("40", _parent.P_40.ToString(FieldType.Integer), _parent.P_40_Validate()),
                new("41", _parent.P_41.ToString(FieldType.Integer), _parent.P_41_Validate()),
                new("42", _parent.P_42.ToString(FieldType.Integer), _parent.P_42_Validate()),
                new("43", _parent.P_43.ToString(FieldType.Integer), _parent.P_43_Validate()),
                new("44", _parent.P_44.ToString(FieldType.Integer), _parent.P_44_Validate()),
                new("45", _parent.P_45.ToString(FieldType.Integer), _parent.P_45_Validate()),
                new("46", _parent.P_46.ToString(FieldType.Integer), _parent.P_46_Validate()),
                new("47", _parent.P_47.ToString(FieldType.Currency), _parent.P_47_Validate()),
                new("48", _parent.P_48, _parent.P_48_Validate()),
                new("49", _parent.P_49.ToString(FieldType.Currency)),
                new("50", _parent.P_50, _parent.P_50_Validate()),
                new("51", _parent.P_51.ToString()),
                new("52", _parent.P_52, _parent.P_52_Validate()),
                new("53", _parent.P_53.ToString(FieldType.Integer)),
            };


        }

        /// <summary>
        /// Builds the sub-wizard for the clicked field and makes it current. Its wrappers hold
        /// delegates over the parent, so edits made in the sub-wizard land directly on the PIT_39
        /// model.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            Common.Wizards.ISubWizard ret;
            switch (field)
            {
                case "30":
                    // Each wrapper gets a value getter and setter, a user-text getter and setter,
                    // and a validator. Values and raw text for P_30_zGroszami and P_30_Calkowity
                    // both stay in sync with the parent.
                    ret = new Model.WizardsWizard.Wizard_SubWizardZryczaltowanyDochodowy(
                        new NullableDecimalWrapper(() => _parent.P_30_zGroszami, value => _parent.P_30_zGroszami = value, () => _parent._p_30_zGroszami_user, value => _parent._p_30_zGroszami_user = value, () => _parent.P_30_zGroszami_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_30_Calkowity, value => _parent.P_30_Calkowity = value, () => _parent._p_30_Calkowity_user, value => _parent._p_30_Calkowity_user = value, () => _parent.P_30_Calkowity_Validate()),
                        _parent._form.parent.wizard);
                    break;
                case "31":
                    // Same wiring as field 30, but for the P_31 pair and a different sub-wizard
                    // class.
                    ret = new Model.WizardsWizard.Wizard_SubWizardZryczaltowanyPrzychodowy(
                        new NullableDecimalWrapper(() => _parent.P_31_zGroszami, value => _parent.P_31_zGroszami = value, () => _parent._p_31_zGroszami_user, value => _parent._p_31_zGroszami_user = value, () => _parent.P_31_zGroszami_Validate()),
                        new NullableDecimalWrapper(() => _parent.P_31_Calkowity, value => _parent.P_31_Calkowity = value, () => _parent._p_31_Calkowity_user, value => _parent._p_31_Calkowity_user = value, () => _parent.P_31_Calkowity_Validate()),
                        _parent._form.parent.wizard);
                    break;
                case "48":
                case "49":
                case "50":
                case "51":
                    // Fields 48 to 51 share one sub-wizard type built over the whole parent rather
                    // than over individual wrappers.
                    ret = new Model.SubWizards.OppSubWizard(_parent, _parent._form.parent.wizard);
                    break;
                case "52":
                    // Field 52 is edited through three string wrappers. Phone and additional text
                    // take their maximum length from the PIT_39 field definitions, while the email
                    // wrapper gets no limit set here.
                    ret = new Model.WizardsWizard.Wizard_SubWizardDaneDodatkowe(
                        new StringWrapper(() => _parent.P_52_emailP, value => _parent.P_52_emailP = value, () => _parent.P_52_emailP_Validate()),
                        new StringWrapper(() => _parent.P_52_telefonP, value => _parent.P_52_telefonP = value, () => _parent.P_52_telefonP_Validate()).SetMaxLength(PIT_39._field_p_52_telefonP.MaxLength),
                        new StringWrapper(() => _parent.P_52_dodatkowe, value => _parent.P_52_dodatkowe = value, () => _parent.P_52_dodatkowe_Validate()).SetMaxLength(PIT_39._field_p_52_dodatkowe.MaxLength),
                         _parent._form.parent.wizard);
                    break;
                case "53":
                    // P_53 is exposed only through a read-only wrapper, so this sub-wizard can
                    // show the value but not write it back through the wrapper.
                    ret = new Model.SubWizards.AttachmentSubWizard(_parent, new NullableDecimalWrapperRead(() => _parent.P_53), _parent._form.parent.wizard);
                    break;
                default:
                    // An unknown field throws before SetCurrentSubWizardClass, leaving the current
                    // sub-wizard unchanged.
                    throw new FieldNotFoundException(field, this);
            }
            _parent._form.parent.SetCurrentSubWizardClass(ret);
        }

        public override Dictionary<string, string>? Next()
        {
            // Page advance is left to the form, which receives the whole PIT_39 model. Returning
            // null passes no value dictionary back to the caller.
            _parent._form.Next(_parent);
            return null;
        }

        /// <summary>
        /// Always returns to the parent's first page, Pages[0], whatever page was shown before.
        /// </summary>
        public override void Back() => _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);

        public override string Name => "Strona nr 2";

        /// <summary>
        /// True only when this exact instance is the form's current model class. Reference equality
        /// is used, so another page object of the same type does not count.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());


    }
}
