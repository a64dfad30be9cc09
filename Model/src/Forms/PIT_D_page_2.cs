/*
 * Serves the second page of the PIT_D form, fields 23 through 35, as a page model over a shared
 * PIT_D instance that owns all of the values. Each field keeps two things on that parent: a parsed
 * NullableDecimal in P_xx and the normalised text the user typed in _p_xx_user. GetPage and
 * SetValue read both to report formatted values with their validation results, and SetValue also
 * writes them and clears the form cache. SubWizardClick opens a helper wizard whose wrappers read
 * and write the same parent state through lambdas. Next and Back hand navigation to the form and
 * to the first page.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;

namespace Model.Forms;

public class PIT_D_page_2 : APage
{
    /// <summary>
    /// Typed reference to the owning form. Every member here goes through it to reach the P_xx
    /// values, the _p_xx_user text, the validators and _form.
    /// </summary>
    private readonly PIT_D _parent;

    public PIT_D_page_2(PIT_D parent)
    {
        // The chained assignment stores one reference both in the typed field and in the
        // base-class Parent.
        Parent = _parent = parent;
    }

    /// <summary>
    /// Returns the name of the image file drawn behind this page's fields.
    /// </summary>
    public override string GetPageBackground()
    {
        return "PIT-D_str2.gif";
    }

    /// <summary>
    /// Builds the first view of all 13 fields. Each entry holds the field id constant, the value
    /// formatted as a generic number and the result of that field's validator, and the capacity of
    /// 13 matches the entry count.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage()
    {
        List<FieldDefinition> list = new(13)
        {
            new(PIT_D._field_p_23, _parent.P_23.ToString(FieldType.GenericNumber), _parent.P_23_Validate()),
            new(PIT_D._field_p_24, _parent.P_24.ToString(FieldType.GenericNumber), _parent.P_24_Validate()),
            new(PIT_D._field_p_25, _parent.P_25.ToString(FieldType.GenericNumber), _parent.P_25_Validate()),
            new(PIT_D._field_p_26, _parent.P_26.ToString(FieldType.GenericNumber), _parent.P_26_Validate()),
            new(PIT_D._field_p_27, _parent.P_27.ToString(FieldType.GenericNumber), _parent.P_27_Validate()),
            new(PIT_D._field_p_28, _parent.P_28.ToString(FieldType.GenericNumber), _parent.P_28_Validate()),
            new(PIT_D._field_p_29, _parent.P_29.ToString(FieldType.GenericNumber), _parent.P_29_Validate()),
            new(PIT_D._field_p_30, _parent.P_30.ToString(FieldType.GenericNumber), _parent.P_30_Validate()),
            new(PIT_D._field_p_31, _parent.P_31.ToString(FieldType.GenericNumber), _parent.P_31_Validate()),
            new(PIT_D._field_p_32, _parent.P_32.ToString(FieldType.GenericNumber), _parent.P_32_Validate()),
            new(PIT_D._field_p_33, _parent.P_33.ToString(FieldType.GenericNumber), _parent.P_33_Validate()),
            new(PIT_D._field_p_34, _parent.P_34.ToString(FieldType.GenericNumber), _parent.P_34_Validate()),
            new(PIT_D._field_p_35, _parent.P_35.ToString(FieldType.GenericNumber), _parent.P_35_Validate())
        };

        return list;
    }

    /// <summary>
    /// Returns the raw text that SetValue last stored for a field, keyed by the bare number "23" to
    /// "35". Any other key throws FieldNotFoundException rather than returning null.
    /// </summary>
    public override string GetUserValue(string field)
    {
        return field switch
        {
            "23" => _parent._p_23_user,
            "24" => _parent._p_24_user,
            "25" => _parent._p_25_user,
            "26" => _parent._p_26_user,
            "27" => _parent._p_27_user,
            "28" => _parent._p_28_user,
            "29" => _parent._p_29_user,
            "30" => _parent._p_30_user,
            "31" => _parent._p_31_user,
            "32" => _parent._p_32_user,
            "33" => _parent._p_33_user,
            "34" => _parent._p_34_user,
            "35" => _parent._p_35_user,
            _ => throw new FieldNotFoundException(field, this)
        };
    }

    /// <summary>
    /// Stores one field's new value and reports the current state of the whole page. The value is
    /// normalised, parsed into the field's NullableDecimal and kept as text; then the form cache is
    /// cleared and all 13 fields are read again.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Normalises the input before both parsing and storage by upper-casing it with the Polish
        // culture and then trimming it, so "  12 " is parsed and remembered as "12". A null value
        // throws here, before any field changes.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        // Each case writes the parsed value first and the normalised text second. An unknown field
        // throws before anything is written and before the cache is cleared.
        switch (field)
        {
            case "23":
                _parent.P_23 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_23_user = value;
                break;
            case "24":
                _parent.P_24 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_24_user = value;
                break;
            case "25":
                _parent.P_25 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_25_user = value;
                break;
            case "26":
                _parent.P_26 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_26_user = value;
                break;
            case "27":
                _parent.P_27 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_27_user = value;
                break;
            case "28":
                _parent.P_28 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_28_user = value;
                break;
            case "29":
                _parent.P_29 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_29_user = value;
                break;
            case "30":
                _parent.P_30 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_30_user = value;
                break;
            case "31":
                _parent.P_31 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_31_user = value;
                break;
            case "32":
                _parent.P_32 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_32_user = value;
                break;
            case "33":
                _parent.P_33 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_33_user = value;
                break;
            case "34":
                _parent.P_34 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_34_user = value;
                break;
            case "35":
                _parent.P_35 = new NullableDecimal(FieldType.GenericNumber, value);
                _parent._p_35_user = value;
                break;
            default:
                throw new FieldNotFoundException(field, this);
        }

        // This runs after the store and before the updates are built, so anything the form cached
        // from earlier values is dropped before the page is read again.
        _parent._form.ClearCache();

        // Returns every field, not only the changed one, so the caller can redraw the whole page
        // from the current state. The ids here are the bare numbers used by GetUserValue and
        // SetValue, not the _field_p_ constants used in GetPage.
        List<FieldUpdate> list = new(13)
        {
            new("23", _parent.P_23.ToString(FieldType.GenericNumber), _parent.P_23_Validate()),
            new("24", _parent.P_24.ToString(FieldType.GenericNumber), _parent.P_24_Validate()),
            new("25", _parent.P_25.ToString(FieldType.GenericNumber), _parent.P_25_Validate()),
            new("26", _parent.P_26.ToString(FieldType.GenericNumber), _parent.P_26_Validate()),
            new("27", _parent.P_27.ToString(FieldType.GenericNumber), _parent.P_27_Validate()),
            new("28", _parent.P_28.ToString(FieldType.GenericNumber), _parent.P_28_Validate()),
            new("29", _parent.P_29.ToString(FieldType.GenericNumber), _parent.P_29_Validate()),
            new("30", _parent.P_30.ToString(FieldType.GenericNumber), _parent.P_30_Validate()),
            new("31", _parent.P_31.ToString(FieldType.GenericNumber), _parent.P_31_Validate()),
            new("32", _parent.P_32.ToString(FieldType.GenericNumber), _parent.P_32_Validate()),
            new("33", _parent.P_33.ToString(FieldType.GenericNumber), _parent.P_33_Validate()),
            new("34", _parent.P_34.ToString(FieldType.GenericNumber), _parent.P_34_Validate()),
            new("35", _parent.P_35.ToString(FieldType.GenericNumber), _parent.P_35_Validate())
        };

        return list;
    }

    /// <summary>
    /// Opens the helper wizard tied to a clicked field. Fields 23 to 26 share one Dolaczanie
    /// sub-wizard, fields 30 to 35 share another, and field 27 gets its own. Any other field,
    /// including 28 and 29, throws before the current sub-wizard is replaced.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        ISubWizard subWizard;

        switch (field)
        {
            case "23":
            case "24":
            case "25":
            case "26":
                // Each wrapper holds getter and setter lambdas over _parent rather than copied
                // values, so edits made in the sub-wizard land directly in the P_20 group and its
                // user-text fields, and the validators run against live state. That group is P_20
                // with its SamPodziele flag, followed by the P_21 to P_26 variants. The bool
                // wrappers carry no user text and no validator.
                subWizard = new Model.WizardsWizard.Wizard_SubWizardPITDDolaczanie(
                    new NullableDecimalWrapper(() => _parent.P_20, value => _parent.P_20 = value,
                        () => _parent._p_20_user, value => _parent._p_20_user = value, () => _parent.P_20_Validate()),
                    new BoolWrapper(() => _parent.P_20_SamPodziele, value => _parent.P_20_SamPodziele = value),
                    new NullableDecimalWrapper(() => _parent.P_21_DoPIT28, value => _parent.P_21_DoPIT28 = value,
                        () => _parent._p_21_DoPIT28_user, value => _parent._p_21_DoPIT28_user = value,
                        () => _parent.P_21_DoPIT28_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_22_DoPIT3637, value => _parent.P_22_DoPIT3637 = value,
                        () => _parent._p_22_DoPIT3637_user, value => _parent._p_22_DoPIT3637_user = value,
                        () => _parent.P_22_DoPIT3637_Validate()),
                    new BoolWrapper(() => _parent.P_22_WspolmalzonekOsobno,
                        value => _parent.P_22_WspolmalzonekOsobno = value),
                    new NullableDecimalWrapper(() => _parent.P_23_Pit28melsarel,
                        value => _parent.P_23_Pit28melsarel = value, () => _parent._p_23_Pit28melsarel_user,
                        value => _parent._p_23_Pit28melsarel_user = value,
                        () => _parent.P_23_Pit28melsarel_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_24_Pit28malzonek,
                        value => _parent.P_24_Pit28malzonek = value, () => _parent._p_24_Pit28malzonek_user,
                        value => _parent._p_24_Pit28malzonek_user = value,
                        () => _parent.P_24_Pit28malzonek_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_25_Pit3637melsarel,
                        value => _parent.P_25_Pit3637melsarel = value, () => _parent._p_25_Pit3637melsarel_user,
                        value => _parent._p_25_Pit3637melsarel_user = value,
                        () => _parent.P_25_Pit3637melsarel_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_26_Pit3637malzonek,
                        value => _parent.P_26_Pit3637malzonek = value, () => _parent._p_26_Pit3637malzonek_user,
                        value => _parent._p_26_Pit3637malzonek_user = value,
                        () => _parent.P_26_Pit3637malzonek_Validate()),
                    _parent._form.parent.wizard);
                break;
            case "33":
            case "34":
            case "35":
            case "30":
            case "31":
            case "32":
                // Uses the same sub-wizard type and argument order as the 23 to 26 case, shifted
                // to the P_29 group: P_29 and its SamPodziele flag, then the P_30 to P_35
                // variants. Because P_29 is this page's field 29, a change made here shows up on
                // the page.
                subWizard = new Model.WizardsWizard.Wizard_SubWizardPITDDolaczanie(
                    new NullableDecimalWrapper(() => _parent.P_29, value => _parent.P_29 = value,
                        () => _parent._p_29_user, value => _parent._p_29_user = value, () => _parent.P_29_Validate()),
                    new BoolWrapper(() => _parent.P_29_SamPodziele, value => _parent.P_29_SamPodziele = value),
                    new NullableDecimalWrapper(() => _parent.P_30_DoPIT28, value => _parent.P_30_DoPIT28 = value,
                        () => _parent._p_30_DoPIT28_user, value => _parent._p_30_DoPIT28_user = value,
                        () => _parent.P_30_DoPIT28_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_31_DoPIT3637, value => _parent.P_31_DoPIT3637 = value,
                        () => _parent._p_31_DoPIT3637_user, value => _parent._p_31_DoPIT3637_user = value,
                        () => _parent.P_31_DoPIT3637_Validate()),
                    new BoolWrapper(() => _parent.P_31_WspolmalzonekOsobno,
                        value => _parent.P_31_WspolmalzonekOsobno = value),
                    new NullableDecimalWrapper(() => _parent.P_32_Pit28melsarel,
                        value => _parent.P_32_Pit28melsarel = value, () => _parent._p_32_Pit28melsarel_user,
                        value => _parent._p_32_Pit28melsarel_user = value,
                        () => _parent.P_32_Pit28melsarel_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_33_Pit28malzonek,
                        value => _parent.P_33_Pit28malzonek = value, () => _parent._p_33_Pit28malzonek_user,
                        value => _parent._p_33_Pit28malzonek_user = value,
                        () => _parent.P_33_Pit28malzonek_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_34_Pit3637melsarel,
                        value => _parent.P_34_Pit3637melsarel = value, () => _parent._p_34_Pit3637melsarel_user,
                        value => _parent._p_34_Pit3637melsarel_user = value,
                        () => _parent.P_34_Pit3637melsarel_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_35_Pit3637malzonek,
                        value => _parent.P_35_Pit3637malzonek = value, () => _parent._p_35_Pit3637malzonek_user,
                        value => _parent._p_35_Pit3637malzonek_user = value,
                        () => _parent.P_35_Pit3637malzonek_Validate()),
                    _parent._form.parent.wizard);
                break;
            case "27":
            {
                // Field 27 gets a two-value sub-wizard holding the P_27_KwotaWydatkow amount and
                // P_27 itself, so a change made there rewrites this page's field 27 and its
                // _p_27_user text.
                subWizard = new Model.WizardsWizard.Wizard_SubWizardPITDPole27(
                    new NullableDecimalWrapper(() => _parent.P_27_KwotaWydatkow, value => _parent.P_27_KwotaWydatkow = value,
                        () => _parent._p_27_KwotaWydatkow_user, value => _parent._p_27_KwotaWydatkow_user = value,
                        () => _parent.P_27_KwotaWydatkow_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_27,
                        value => _parent.P_27 = value, () => _parent._p_27_user,
                        value => _parent._p_27_user = value,
                        () => _parent.P_27_Validate()),
                    _parent._form.parent.wizard);
                break;
            }
            default:
                throw new FieldNotFoundException(field, this);
        }
        // This line is reached only when a case assigned subWizard. It registers that sub-wizard
        // as the current one on the form's parent.
        _parent._form.parent.SetCurrentSubWizardClass(subWizard);
    }

    /// <summary>
    /// Delegates moving forward to the form and passes the PIT_D owner. It always returns null, so
    /// this page hands back no dictionary.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        _parent._form.Next(_parent);
        return null;
    }

    public override void Back()
    {
        // Going back always selects the first entry of the parent's Pages list.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);
    }

    public override string Name => "Strona nr 2";

    /// <summary>
    /// True only when this exact instance is the form parent's current model class. The comparison
    /// is by reference, so another page object, even one of the same type, does not count.
    /// </summary>
    public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
}
