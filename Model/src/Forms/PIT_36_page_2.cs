/*
 * Exposes page two of a PIT-36 declaration to a wizard front end, while every answer stays in the
 * owning PIT_36: the page reads values out of it for display and writes edits back into it. A
 * yes/no edit goes from SetValue into a P_ property of the parent, then through
 * _parent._form.ClearCache, and only then is every field on the page read again and returned, so
 * computed totals and validation messages are built from the new answer. Clicking one of the
 * totals 67-76 builds an income sub-wizard whose slots are getter and setter lambdas over the same
 * parent properties, so edits made there land in the object this page displays. Navigation and the
 * Clicked check go through _parent._form.parent, which holds the current page and the current
 * sub-wizard.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms;
/// <summary>
/// Page two of the PIT-36 form. It holds no data of its own: every value is read from and written
/// to the owning PIT_36 through _parent.
/// </summary>
public class PIT_36_page_2 : APage
{
    /// <summary>
    /// Typed reference to the owner. The base Parent property holds the same object, but this field
    /// lets the page reach PIT_36 members without a cast.
    /// </summary>
    private readonly PIT_36 _parent;

    /// <summary>
    /// The same parent is stored in both Parent and _parent, so the two always point at one form.
    /// </summary>
    public PIT_36_page_2(PIT_36 parent)
    {
        // The inner assignment runs first, and its value, the same parent reference, is then
        // stored in Parent, so both hold one object from the moment of construction. parent must
        // not be null: it is stored as given, and every other member of the page dereferences
        // _parent.
        Parent = _parent = parent;
    }

    /// <summary>
    /// Returns a fixed image name with no path, the same on every call. The page keeps no state
    /// that could choose another background, so turning the name into a file is left to the caller.
    /// </summary>
    public override string GetPageBackground() => "PIT-36_str2.gif";

    /// <summary>
    /// Builds the page's display list, in on-screen order. Only the declaration fields 46, 47, 52,
    /// 53 and 59-66 carry a validation result. Fields 58_1 and 58_2 use the single-character
    /// format. Fields 67-76 use the money format and are read-only computed totals.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>()
    {
        new(PIT_36._field_p_36, _parent.P_36.ToString()),
        new(PIT_36._field_p_37, _parent.P_37.ToString()),
        new(PIT_36._field_p_38, _parent.P_38.ToString()),
        new(PIT_36._field_p_39, _parent.P_39.ToString()),
        new(PIT_36._field_p_40, _parent.P_40.ToString()),
        new(PIT_36._field_p_41, _parent.P_41.ToString()),
        new(PIT_36._field_p_42, _parent.P_42.ToString()),
        new(PIT_36._field_p_43, _parent.P_43.ToString()),
        new(PIT_36._field_p_44, _parent.P_44.ToString()),
        new(PIT_36._field_p_45, _parent.P_45.ToString()),
        new(PIT_36._field_p_46, _parent.P_46.ToString(), _parent.P_46_Validate()),
        new(PIT_36._field_p_47, _parent.P_47.ToString(), _parent.P_47_Validate()),
        new(PIT_36._field_p_48, _parent.P_48.ToString()),
        new(PIT_36._field_p_49, _parent.P_49.ToString()),
        new(PIT_36._field_p_50, _parent.P_50.ToString()),
        new(PIT_36._field_p_51, _parent.P_51.ToString()),
        new(PIT_36._field_p_52, _parent.P_52.ToString(), _parent.P_52_Validate()),
        new(PIT_36._field_p_53, _parent.P_53.ToString(), _parent.P_53_Validate()),
        new(PIT_36._field_p_54, _parent.P_54.ToString()),
        new(PIT_36._field_p_55, _parent.P_55.ToString()),
        new(PIT_36._field_p_56, _parent.P_56.ToString()),
        new(PIT_36._field_p_57, _parent.P_57.ToString()),
        new(PIT_36._field_p_58_1, _parent.P_58_1.ToString(FieldType.Date_yyyy)),
        new(PIT_36._field_p_58_2, _parent.P_58_2.ToString(FieldType.Date_yyyy)),
        new(PIT_36._field_p_59.AppendHelp(_parent._field_p_59_Help), _parent.P_59.ToString(), _parent.P_59_Validate()),
        new(PIT_36._field_p_60.AppendHelp(_parent._field_p_60_Help), _parent.P_60.ToString(), _parent.P_60_Validate()),
        new(PIT_36._field_p_61.AppendHelp(_parent._field_p_61_Help), _parent.P_61.ToString(), _parent.P_61_Validate()),
        new(PIT_36._field_p_62.AppendHelp(_parent._field_p_62_Help), _parent.P_62.ToString(), _parent.P_62_Validate()),
        new(PIT_36._field_p_63.AppendHelp(_parent._field_p_63_Help), _parent.P_63.ToString(), _parent.P_63_Validate()),
        new(PIT_36._field_p_64.AppendHelp(_parent._field_p_64_Help), _parent.P_64.ToString(), _parent.P_64_Validate()),
        new(PIT_36._field_p_65.AppendHelp(_parent._field_p_65_Help), _parent.P_65.ToString(), _parent.P_65_Validate()),
        new(PIT_36._field_p_66.AppendHelp(_parent._field_p_66_Help), _parent.P_66.ToString(), _parent.P_66_Validate()),
        new(PIT_36._field_p_67.AppendHelp(_parent._field_p_67_Help), _parent.P_67.ToString(FieldType.Currency)),
        new(PIT_36._field_p_68.AppendHelp(_parent._field_p_68_Help), _parent.P_68.ToString(FieldType.Currency)),
        new(PIT_36._field_p_69.AppendHelp(_parent._field_p_69_Help), _parent.P_69.ToString(FieldType.Currency)),
        new(PIT_36._field_p_70.AppendHelp(_parent._field_p_70_Help), _parent.P_70.ToString(FieldType.Currency)),
        new(PIT_36._field_p_71.AppendHelp(_parent._field_p_71_Help), _parent.P_71.ToString(FieldType.Currency)),
        new(PIT_36._field_p_72.AppendHelp(_parent._field_p_72_Help), _parent.P_72.ToString(FieldType.Currency)),
        new(PIT_36._field_p_73.AppendHelp(_parent._field_p_73_Help), _parent.P_73.ToString(FieldType.Currency)),
        new(PIT_36._field_p_74.AppendHelp(_parent._field_p_74_Help), _parent.P_74.ToString(FieldType.Currency)),
        new(PIT_36._field_p_75.AppendHelp(_parent._field_p_75_Help), _parent.P_75.ToString(FieldType.Currency)),
        new(PIT_36._field_p_76.AppendHelp(_parent._field_p_76_Help), _parent.P_76.ToString(FieldType.Currency)),
    };

    /// <summary>
    /// Returns the raw value the user entered for an editable field. It reads the underscore
    /// backing fields, not the computed P_ properties. Only 40-57 and 59-66 are accepted. The
    /// computed fields 36-39, 58_1, 58_2 and 67-76 throw FieldNotFoundException, as does any other
    /// key.
    /// </summary>
    public override string GetUserValue(string field) => field switch
    {
        "40" => _parent._p_40.ToString(),
        "41" => _parent._p_41.ToString(),
        "42" => _parent._p_42.ToString(),
        "43" => _parent._p_43.ToString(),
        "44" => _parent._p_44.ToString(),
        "45" => _parent._p_45.ToString(),
        "46" => _parent._p_46.ToString(),
        "47" => _parent._p_47.ToString(),
        "48" => _parent._p_48.ToString(),
        "49" => _parent._p_49.ToString(),
        "50" => _parent._p_50.ToString(),
        "51" => _parent._p_51.ToString(),
        "52" => _parent._p_52.ToString(),
        "53" => _parent._p_53.ToString(),
        "54" => _parent._p_54.ToString(),
        "55" => _parent._p_55.ToString(),
        "56" => _parent._p_56.ToString(),
        "57" => _parent._p_57.ToString(),
        "59" => _parent._p_59.ToString(),
        "60" => _parent._p_60.ToString(),
        "61" => _parent._p_61.ToString(),
        "62" => _parent._p_62.ToString(),
        "63" => _parent._p_63.ToString(),
        "64" => _parent._p_64.ToString(),
        "65" => _parent._p_65.ToString(),
        "66" => _parent._p_66.ToString(),
        _ => throw new FieldNotFoundException(field, this),
    };
    /// <summary>
    /// Stores a yes/no answer and then returns every value on the page. A single answer can change
    /// computed fields elsewhere, so the caller gets the full set back instead of just the edited
    /// field.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // bool.Parse ignores case and surrounding whitespace and accepts only the words true and
        // false. Any other text, including an empty string, throws FormatException before anything
        // is stored. A null value throws here already, at ToUpper.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        // The keys are the same set GetUserValue accepts. An unknown key throws before the cache
        // is cleared, so a failed call leaves the form unchanged.
        switch (field)
        {
            // Each case parses the normalized text and assigns it through the parent's P_
            // property, not the _p_ field that GetUserValue reads, so whatever PIT_36 does in that
            // setter runs on every edit. Example: SetValue("40", " true ") becomes " TRUE " after
            // ToUpper and "TRUE" after Trim, bool.Parse turns that into true, and true is assigned
            // to P_40. Fields 40-45 have no validator, so their entries in the returned list carry
            // a value only.
            case "40":
                // The parse happens inside the case, before the assignment. A FormatException
                // therefore leaves P_40 as it was and also skips ClearCache below, so the form's
                // cache is exactly as it was before the call.
                _parent.P_40 = bool.Parse(value);
                // Every case ends in break rather than returning, because the cache clear and the
                // rebuilt list after the switch are shared by all 26 accepted fields. C# does not
                // let one case run on into the next.
                break;
            case "41":
                _parent.P_41 = bool.Parse(value);
                break;
            case "42":
                _parent.P_42 = bool.Parse(value);
                break;
            case "43":
                _parent.P_43 = bool.Parse(value);
                break;
            case "44":
                _parent.P_44 = bool.Parse(value);
                break;
            // 45 closes the group 40-45. These fields are shown by GetPage without a validator or
            // help text and can be set here. 36-39 are shown the same way but have no case, so
            // they cannot be set.
            case "45":
                _parent.P_45 = bool.Parse(value);
                break;
            // 46 is the first of four single answers on this page (46, 47, 52, 53) that carry a
            // validator. After this assignment and the cache clear, the returned list pairs the
            // new P_46 text with a fresh P_46_Validate result, so a message shown for the old
            // answer is replaced in the same round trip.
            case "46":
                _parent.P_46 = bool.Parse(value);
                break;
            // The P_47_Validate result is rebuilt on every SetValue call, not only when 47 is
            // edited, because the returned list always includes it. If an edit to another field
            // changes the outcome of 47's check, that shows up without 47 being touched.
            case "47":
                _parent.P_47 = bool.Parse(value);
                break;
            // 48-51 follow the plain pattern: they have no validator, so the reply gives only
            // their value text. Every other entry in the list is still read again as well.
            case "48":
                _parent.P_48 = bool.Parse(value);
                break;
            case "49":
                _parent.P_49 = bool.Parse(value);
                break;
            case "50":
                _parent.P_50 = bool.Parse(value);
                break;
            case "51":
                _parent.P_51 = bool.Parse(value);
                break;
            // 52 and 53 form the second validated pair. Between 48 and 57 they are the only
            // entries whose FieldUpdate gets a third argument, both in GetPage and in the list
            // returned below.
            case "52":
                _parent.P_52 = bool.Parse(value);
                break;
            case "53":
                _parent.P_53 = bool.Parse(value);
                break;
            // 54-57 are plain answers again. Like 40-45 and 48-51, they are accepted here and by
            // GetUserValue and have no validator.
            case "54":
                _parent.P_54 = bool.Parse(value);
                break;
            case "55":
                _parent.P_55 = bool.Parse(value);
                break;
            case "56":
                _parent.P_56 = bool.Parse(value);
                break;
            // 57 is the last key before a gap. There is no case for 58, 58_1 or 58_2, so those
            // fields, which GetPage shows with FieldType.Date_yyyy, fall through to the default
            // and throw.
            case "57":
                _parent.P_57 = bool.Parse(value);
                break;
            // From 59 on, the answers are the declarations that SubWizardClick binds into the
            // income sub-wizards. P_59 is passed, with the same getter and setter, to the
            // sub-wizards for 67, 69, 71 and 73, so an answer set here and one set inside those
            // sub-wizards are the same property. The sub-wizard for 75 does not receive 59; it
            // takes only 61, 63 and 65.
            case "59":
                _parent.P_59 = bool.Parse(value);
                break;
            // P_60 is the second-column counterpart of P_59. It is bound in the sub-wizards for
            // 68, 70, 72 and 74, which are built with Rodzaj.Malzonek, and not in the one for 76.
            case "60":
                _parent.P_60 = bool.Parse(value);
                break;
            // P_61 reaches every first-column sub-wizard: 67, 69, 71, 73 and also 75. Example:
            // answer 61 here, then open 75, and that sub-wizard reads the same P_61 through its
            // getter, because both paths go through the parent property.
            case "61":
                _parent.P_61 = bool.Parse(value);
                break;
            // P_62 likewise reaches every second-column sub-wizard: 68, 70, 72, 74 and 76.
            case "62":
                _parent.P_62 = bool.Parse(value);
                break;
            // P_63 fills the fifth constructor slot of the Praca sub-wizards for 67-73 and the
            // fourth slot of the Dzialalnosc sub-wizard for 75. Reordering those constructor
            // arguments would bind the wrong declaration.
            case "63":
                _parent.P_63 = bool.Parse(value);
                break;
            // P_64 mirrors P_63 in the second column. It fills the fifth Praca slot for 68-74 and
            // the fourth Dzialalnosc slot for 76.
            case "64":
                _parent.P_64 = bool.Parse(value);
                break;
            // 65 is the last first-column declaration. In the sub-wizards it fills the sixth
            // constructor slot for 67-73 and the fifth slot for 75.
            case "65":
                _parent.P_65 = bool.Parse(value);
                break;
            // 66 is the last editable field. The totals 67-76 that follow it on the page have no
            // case and are never written through SetValue. SubWizardClick opens the sub-wizards
            // that write their inputs, such as P_67_zPIT11, and their refreshed currency text
            // reaches the caller through the list below.
            case "66":
                _parent.P_66 = bool.Parse(value);
                break;
            // Any key outside 40-57 and 59-66 lands here, including the displayed 36-39, 58_1,
            // 58_2 and 67-76. Because ToUpper ran before the switch, a call with both an unknown
            // key and a null value fails on the null, not with FieldNotFoundException. Example:
            // SetValue("67", "true") throws here even though its text would parse.
            default:
                throw new FieldNotFoundException(field, this);
        }
        // The cache is cleared after the assignment and before anything is read back, so the
        // values returned below are built from the new answer.
        _parent._form.ClearCache();
        // The keys and their order match GetPage, except that these are bare field numbers. The
        // same fields carry validation results here as in GetPage, so a changed answer refreshes
        // both the value and its message.
        return new List<FieldUpdate>()
        {
            new("36", _parent.P_36.ToString()),
            new("37", _parent.P_37.ToString()),
            new("38", _parent.P_38.ToString()),
            new("39", _parent.P_39.ToString()),
            new("40", _parent.P_40.ToString()),
            new("41", _parent.P_41.ToString()),
            new("42", _parent.P_42.ToString()),
            new("43", _parent.P_43.ToString()),
            new("44", _parent.P_44.ToString()),
            new("45", _parent.P_45.ToString()),
            new("46", _parent.P_46.ToString(), _parent.P_46_Validate()),
            new("47", _parent.P_47.ToString(), _parent.P_47_Validate()),
            new("48", _parent.P_48.ToString()),
            new("49", _parent.P_49.ToString()),
            new("50", _parent.P_50.ToString()),
            new("51", _parent.P_51.ToString()),
            new("52", _parent.P_52.ToString(), _parent.P_52_Validate()),
            new("53", _parent.P_53.ToString(), _parent.P_53_Validate()),
            new("54", _parent.P_54.ToString()),
            new("55", _parent.P_55.ToString()),
            new("56", _parent.P_56.ToString()),
            new("57", _parent.P_57.ToString()),
            new("58_1", _parent.P_58_1.ToString(FieldType.Date_yyyy)),
            new("58_2", _parent.P_58_2.ToString(FieldType.Date_yyyy)),
            new("59", _parent.P_59.ToString(), _parent.P_59_Validate()),
            new("60", _parent.P_60.ToString(), _parent.P_60_Validate()),
            new("61", _parent.P_61.ToString(), _parent.P_61_Validate()),
            new("62", _parent.P_62.ToString(), _parent.P_62_Validate()),
            new("63", _parent.P_63.ToString(), _parent.P_63_Validate()),
            new("64", _parent.P_64.ToString(), _parent.P_64_Validate()),
            new("65", _parent.P_65.ToString(), _parent.P_65_Validate()),
            new("66", _parent.P_66.ToString(), _parent.P_66_Validate()),
            new("67", _parent.P_67.ToString(FieldType.Currency)),
            new("68", _parent.P_68.ToString(FieldType.Currency)),
            new("69", _parent.P_69.ToString(FieldType.Currency)),
            new("70", _parent.P_70.ToString(FieldType.Currency)),
            new("71", _parent.P_71.ToString(FieldType.Currency)),
            new("72", _parent.P_72.ToString(FieldType.Currency)),
            new("73", _parent.P_73.ToString(FieldType.Currency)),
            new("74", _parent.P_74.ToString(FieldType.Currency)),
            new("75", _parent.P_75.ToString(FieldType.Currency)),
            new("76", _parent.P_76.ToString(FieldType.Currency)),
        };
    }

    /// <summary>
    /// Opens the guided sub-step for one of the computed income fields 67-76 and makes it the
    /// current sub-wizard. The odd fields pass the first column of declarations (P_59, P_61, P_63,
    /// P_65) with Rodzaj.Melsarel. The even fields pass the second column (P_60, P_62, P_64,
    /// P_66) with Rodzaj.Malzonek. Any other field throws.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // Each branch maps the sub-wizard's generic parameter names to this form's concrete
        // positions. The parameter names stay those of field 67, so P_59 in field 68 is bound to
        // P_60. Slots that do not apply to a kind of income get null.
        ISubWizard nextSubWizard = field switch
        {
            "67" => new Wizard_SubWizardPrzychodyPraca(
                new(() => _parent.P_77_zPIT11, value => _parent.P_77_zPIT11 = value, () => _parent._p_77_zPIT11_user, value => _parent._p_77_zPIT11_user = value, " (PIT-11 poz. 29)", () => _parent.P_77_zPIT11_Validate(), PIT_36._field_p_77_zPIT11.Help),
                null,
                new(() => _parent.P_59, value => _parent.P_59 = value, () => _parent.P_59_Validate(), _parent._field_p_59_Help),
                new(() => _parent.P_61, value => _parent.P_61 = value, () => _parent.P_61_Validate(), _parent._field_p_61_Help),
                new(() => _parent.P_63, value => _parent.P_63 = value, () => _parent.P_63_Validate(), _parent._field_p_63_Help),
                new(() => _parent.P_65, value => _parent.P_65 = value, () => _parent.P_65_Validate(), _parent._field_p_65_Help),
                new(() => _parent.P_77_zPIT11_26, value => _parent.P_77_zPIT11_26 = value, () => _parent._p_77_zPIT11_26_user, value => _parent._p_77_zPIT11_26_user = value, " (PIT-11 poz. 36)", () => _parent.P_77_zPIT11_26_Validate(), PIT_36._field_p_77_zPIT11_26.Help),
                new(() => _parent.P_67_zPIT11, value => _parent.P_67_zPIT11 = value, () => _parent._p_67_zPIT11_user, value => _parent._p_67_zPIT11_user = value, " (PIT-11 poz. 110)", () => _parent.P_67_zPIT11_Validate(), PIT_36._field_p_67_zPIT11.Help),
                new(() => _parent.P_77_zPIT11_E, value => _parent.P_77_zPIT11_E = value, () => _parent._p_77_zPIT11_E_user, value => _parent._p_77_zPIT11_E_user = value, " (PIT-11 poz. 43)", () => _parent.P_77_zPIT11_E_Validate(), PIT_36._field_p_77_zPIT11_E.Help),
                new(() => _parent.P_77_zPIT11_Ez, value => _parent.P_77_zPIT11_Ez = value, () => _parent._p_77_zPIT11_Ez_user, value => _parent._p_77_zPIT11_Ez_user = value, " (PIT-11 poz. 43)", () => _parent.P_77_zPIT11_Ez_Validate(), _parent._field_p_77_zPIT11_Ez_Help),
                new(() => _parent.P_67_zPIT11_2, value => _parent.P_67_zPIT11_2 = value, () => _parent._p_67_zPIT11_2_user, value => _parent._p_67_zPIT11_2_user = value, " (PIT-11 poz. 115)", () => _parent.P_67_zPIT11_2_Validate(), PIT_36._field_p_67_zPIT11_2.Help),
                null,
                null,
                null,
                null,
                null,
                null,
                new(() => _parent.P_77_zPITZG),
                new(() => _parent.P_67, _parent._field_p_67_Help),
                new(() => _parent.P_77, () => _parent.P_77_Validate()),
                Rodzaj.Melsarel,
                "ze stosunku pracy i stosunków pokrewnych",
                _parent._form.parent.wizard
                ),
            "68" => new Wizard_SubWizardPrzychodyPraca(
                new(() => _parent.P_139_zPIT11, value => _parent.P_139_zPIT11 = value, () => _parent._p_139_zPIT11_user, value => _parent._p_139_zPIT11_user = value, " (PIT-11 poz. 29)", () => _parent.P_139_zPIT11_Validate(), PIT_36._field_p_139_zPIT11.Help),
                null,
                new(() => _parent.P_60, value => _parent.P_60 = value, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                new(() => _parent.P_62, value => _parent.P_62 = value, () => _parent.P_62_Validate(), _parent._field_p_62_Help),
                new(() => _parent.P_64, value => _parent.P_64 = value, () => _parent.P_64_Validate(), _parent._field_p_64_Help),
                new(() => _parent.P_66, value => _parent.P_66 = value, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                new(() => _parent.P_139_zPIT11_26, value => _parent.P_139_zPIT11_26 = value, () => _parent._p_139_zPIT11_26_user, value => _parent._p_139_zPIT11_26_user = value, " (PIT-11 poz. 36)", () => _parent.P_139_zPIT11_26_Validate(), PIT_36._field_p_139_zPIT11_26.Help),
                new(() => _parent.P_68_zPIT11, value => _parent.P_68_zPIT11 = value, () => _parent._p_68_zPIT11_user, value => _parent._p_68_zPIT11_user = value, " (PIT-11 poz. 110)", () => _parent.P_68_zPIT11_Validate(), PIT_36._field_p_68_zPIT11.Help),
                new(() => _parent.P_139_zPIT11_E, value => _parent.P_139_zPIT11_E = value, () => _parent._p_139_zPIT11_E_user, value => _parent._p_139_zPIT11_E_user = value, " (PIT-11 poz. 43)", () => _parent.P_139_zPIT11_E_Validate(), PIT_36._field_p_139_zPIT11_E.Help),
                new(() => _parent.P_139_zPIT11_Ez, value => _parent.P_139_zPIT11_Ez = value, () => _parent._p_139_zPIT11_Ez_user, value => _parent._p_139_zPIT11_Ez_user = value, " (PIT-11 poz. 43)", () => _parent.P_139_zPIT11_Ez_Validate(), _parent._field_p_139_zPIT11_Ez_Help),
                new(() => _parent.P_68_zPIT11_2, value => _parent.P_68_zPIT11_2 = value, () => _parent._p_68_zPIT11_2_user, value => _parent._p_68_zPIT11_2_user = value, " (PIT-11 poz. 115)", () => _parent.P_68_zPIT11_2_Validate(), PIT_36._field_p_68_zPIT11_2.Help),
                null,
                null,
                null,
                null,
                null,
                null,
                new(() => _parent.P_139_zPITZG),
                new(() => _parent.P_68, _parent._field_p_68_Help),
                new(() => _parent.P_139, () => _parent.P_139_Validate()),
                Rodzaj.Malzonek,
                "ze stosunku pracy i stosunków pokrewnych",
                _parent._form.parent.wizard
                ),
            "69" => new Wizard_SubWizardPrzychodyPraca(
                new(() => _parent.P_103_zPIT11, value => _parent.P_103_zPIT11 = value, () => _parent._p_103_zPIT11_user, value => _parent._p_103_zPIT11_user = value, " (PIT-11 poz. 58)", () => _parent.P_103_zPIT11_Validate(), PIT_36._field_p_103_zPIT11.Help),
                null,
                new(() => _parent.P_59, value => _parent.P_59 = value, () => _parent.P_59_Validate(), _parent._field_p_59_Help),
                new(() => _parent.P_61, value => _parent.P_61 = value, () => _parent.P_61_Validate(), _parent._field_p_61_Help),
                new(() => _parent.P_63, value => _parent.P_63 = value, () => _parent.P_63_Validate(), _parent._field_p_63_Help),
                new(() => _parent.P_65, value => _parent.P_65 = value, () => _parent.P_65_Validate(), _parent._field_p_65_Help),
                new(() => _parent.P_103_zPIT11_26, value => _parent.P_103_zPIT11_26 = value, () => _parent._p_103_zPIT11_26_user, value => _parent._p_103_zPIT11_26_user = value, " (PIT-11 poz. 62)", () => _parent.P_103_zPIT11_26_Validate(), PIT_36._field_p_103_zPIT11_26.Help),
                new(() => _parent.P_69_zPIT11, value => _parent.P_69_zPIT11 = value, () => _parent._p_69_zPIT11_user, value => _parent._p_69_zPIT11_user = value, " (PIT-11 poz. 111)", () => _parent.P_69_zPIT11_Validate(), PIT_36._field_p_69_zPIT11.Help),
                new(() => _parent.P_103_zPIT11_E, value => _parent.P_103_zPIT11_E = value, () => _parent._p_103_zPIT11_E_user, value => _parent._p_103_zPIT11_E_user = value, " (PIT-11 poz. 66)", () => _parent.P_103_zPIT11_E_Validate(), PIT_36._field_p_103_zPIT11_E.Help),
                new(() => _parent.P_103_zPIT11_Ez, value => _parent.P_103_zPIT11_Ez = value, () => _parent._p_103_zPIT11_Ez_user, value => _parent._p_103_zPIT11_Ez_user = value, " (PIT-11 poz. 66)", () => _parent.P_103_zPIT11_Ez_Validate(), _parent._field_p_103_zPIT11_Ez_Help),
                new(() => _parent.P_69_zPIT11_2, value => _parent.P_69_zPIT11_2 = value, () => _parent._p_69_zPIT11_2_user, value => _parent._p_69_zPIT11_2_user = value, " (PIT-11 poz. 116)", () => _parent.P_69_zPIT11_2_Validate(), PIT_36._field_p_69_zPIT11_2.Help),
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                new(() => _parent.P_69, _parent._field_p_69_Help),
                new(() => _parent.P_103, () => _parent.P_103_Validate(), PIT_36._field_p_103.Help),
                Rodzaj.Melsarel,
                "z umowy zlecenie i umowy o dzieło",
                _parent._form.parent.wizard
                ),
            "70" => new Wizard_SubWizardPrzychodyPraca(
                new(() => _parent.P_165_zPIT11, value => _parent.P_165_zPIT11 = value, () => _parent._p_165_zPIT11_user, value => _parent._p_165_zPIT11_user = value, " (PIT-11 poz. 58)", () => _parent.P_165_zPIT11_Validate(), PIT_36._field_p_165_zPIT11.Help),
                null,
                new(() => _parent.P_60, value => _parent.P_60 = value, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                new(() => _parent.P_62, value => _parent.P_62 = value, () => _parent.P_62_Validate(), _parent._field_p_62_Help),
                new(() => _parent.P_64, value => _parent.P_64 = value, () => _parent.P_64_Validate(), _parent._field_p_64_Help),
                new(() => _parent.P_66, value => _parent.P_66 = value, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                new(() => _parent.P_165_zPIT11_26, value => _parent.P_165_zPIT11_26 = value, () => _parent._p_165_zPIT11_26_user, value => _parent._p_165_zPIT11_26_user = value, " (PIT-11 poz. 62)", () => _parent.P_165_zPIT11_26_Validate(), PIT_36._field_p_165_zPIT11_26.Help),
                new(() => _parent.P_70_zPIT11, value => _parent.P_70_zPIT11 = value, () => _parent._p_70_zPIT11_user, value => _parent._p_70_zPIT11_user = value, " (PIT-11 poz. 111)", () => _parent.P_70_zPIT11_Validate(), PIT_36._field_p_70_zPIT11.Help),
                new(() => _parent.P_165_zPIT11_E, value => _parent.P_165_zPIT11_E = value, () => _parent._p_165_zPIT11_E_user, value => _parent._p_165_zPIT11_E_user = value, " (PIT-11 poz. 66)", () => _parent.P_165_zPIT11_E_Validate(), PIT_36._field_p_165_zPIT11_E.Help),
                new(() => _parent.P_165_zPIT11_Ez, value => _parent.P_165_zPIT11_Ez = value, () => _parent._p_165_zPIT11_Ez_user, value => _parent._p_165_zPIT11_Ez_user = value, " (PIT-11 poz. 66)", () => _parent.P_165_zPIT11_Ez_Validate(), _parent._field_p_165_zPIT11_Ez_Help),
                new(() => _parent.P_70_zPIT11_2, value => _parent.P_70_zPIT11_2 = value, () => _parent._p_70_zPIT11_2_user, value => _parent._p_70_zPIT11_2_user = value, " (PIT-11 poz. 116)", () => _parent.P_70_zPIT11_2_Validate(), PIT_36._field_p_70_zPIT11_2.Help),
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                new(() => _parent.P_70, _parent._field_p_70_Help),
                new(() => _parent.P_165, () => _parent.P_165_Validate(), PIT_36._field_p_165.Help),
                Rodzaj.Malzonek,
                "z umowy zlecenie i umowy o dzieło",
                _parent._form.parent.wizard
                ),
            "71" => new Wizard_SubWizardPrzychodyPraca(
                new(() => _parent.P_131_zPIT11_prakt, value => _parent.P_131_zPIT11_prakt = value, () => _parent._p_131_zPIT11_prakt_user, value => _parent._p_131_zPIT11_prakt_user = value, " (PIT-11 poz. 75)", () => _parent.P_131_zPIT11_prakt_Validate(), PIT_36._field_p_131_zPIT11_prakt.Help),
                null,
                new(() => _parent.P_59, value => _parent.P_59 = value, () => _parent.P_59_Validate(), _parent._field_p_59_Help),
                new(() => _parent.P_61, value => _parent.P_61 = value, () => _parent.P_61_Validate(), _parent._field_p_61_Help),
                new(() => _parent.P_63, value => _parent.P_63 = value, () => _parent.P_63_Validate(), _parent._field_p_63_Help),
                new(() => _parent.P_65, value => _parent.P_65 = value, () => _parent.P_65_Validate(), _parent._field_p_65_Help),
                new(() => _parent.P_131_zPIT11_prakt_26, value => _parent.P_131_zPIT11_prakt_26 = value, () => _parent._p_131_zPIT11_prakt_26_user, value => _parent._p_131_zPIT11_prakt_26_user = value, " (PIT-11 poz. 78)", () => _parent.P_131_zPIT11_prakt_26_Validate(), PIT_36._field_p_131_zPIT11_prakt_26.Help),
                new(() => _parent.P_71_zPIT11, value => _parent.P_71_zPIT11 = value, () => _parent._p_71_zPIT11_user, value => _parent._p_71_zPIT11_user = value, " (PIT-11 poz. 112)", () => _parent.P_71_zPIT11_Validate(), PIT_36._field_p_71_zPIT11.Help),
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                new(() => _parent.P_71, _parent._field_p_71_Help),
                new(() => _parent.P_131),
                Rodzaj.Melsarel,
                "z tytułu praktyk absolwenckich lub staży uczniowskich",
                _parent._form.parent.wizard
                ),
            "72" => new Wizard_SubWizardPrzychodyPraca(
                new(() => _parent.P_193_zPIT11_prakt, value => _parent.P_193_zPIT11_prakt = value, () => _parent._p_193_zPIT11_prakt_user, value => _parent._p_193_zPIT11_prakt_user = value, " (PIT-11 poz. 75)", () => _parent.P_193_zPIT11_prakt_Validate(), PIT_36._field_p_193_zPIT11_prakt.Help),
                null,
                new(() => _parent.P_60, value => _parent.P_60 = value, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                new(() => _parent.P_62, value => _parent.P_62 = value, () => _parent.P_62_Validate(), _parent._field_p_62_Help),
                new(() => _parent.P_64, value => _parent.P_64 = value, () => _parent.P_64_Validate(), _parent._field_p_64_Help),
                new(() => _parent.P_66, value => _parent.P_66 = value, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                new(() => _parent.P_193_zPIT11_prakt_26, value => _parent.P_193_zPIT11_prakt_26 = value, () => _parent._p_193_zPIT11_prakt_26_user, value => _parent._p_193_zPIT11_prakt_26_user = value, " (PIT-11 poz. 78)", () => _parent.P_193_zPIT11_prakt_26_Validate(), PIT_36._field_p_193_zPIT11_prakt_26.Help),
                new(() => _parent.P_72_zPIT11, value => _parent.P_72_zPIT11 = value, () => _parent._p_72_zPIT11_user, value => _parent._p_72_zPIT11_user = value, " (PIT-11 poz. 112)", () => _parent.P_72_zPIT11_Validate(), PIT_36._field_p_72_zPIT11.Help),
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                new(() => _parent.P_72, _parent._field_p_72_Help),
                new(() => _parent.P_193),
                Rodzaj.Malzonek,
                "z tytułu praktyk absolwenckich lub staży uczniowskich",
                _parent._form.parent.wizard
                ),
            "73" => new Wizard_SubWizardPrzychodyPraca
                (
                new(() => _parent.P_133_zPIT11_mac, value => _parent.P_133_zPIT11_mac = value, () => _parent._p_133_zPIT11_mac_user, value => _parent._p_133_zPIT11_mac_user = value, " (PIT-11 poz. 81)", () => _parent.P_133_zPIT11_mac_Validate(), PIT_36._field_p_133_zPIT11_mac.Help),
                new(() => _parent.P_133_zPIT40A11A_mac, value => _parent.P_133_zPIT40A11A_mac = value, () => _parent._p_133_zPIT40A11A_mac_user, value => _parent._p_133_zPIT40A11A_mac_user = value, " (PIT-40A/11A poz. 42)", () => _parent.P_133_zPIT40A11A_mac_Validate()),
                new(() => _parent.P_59, value => _parent.P_59 = value, () => _parent.P_59_Validate(), _parent._field_p_59_Help),
                new(() => _parent.P_61, value => _parent.P_61 = value, () => _parent.P_61_Validate(), _parent._field_p_61_Help),
                new(() => _parent.P_63, value => _parent.P_63 = value, () => _parent.P_63_Validate(), _parent._field_p_63_Help),
                new(() => _parent.P_65, value => _parent.P_65 = value, () => _parent.P_65_Validate(), _parent._field_p_65_Help),
                new(() => _parent.P_133_zPIT11_mac_26, value => _parent.P_133_zPIT11_mac_26 = value, () => _parent._p_133_zPIT11_mac_26_user, value => _parent._p_133_zPIT11_mac_26_user = value, " (PIT-11 poz. 84)", () => _parent.P_133_zPIT11_mac_26_Validate(), PIT_36._field_p_133_zPIT11_mac_26.Help),
                new(() => _parent.P_73_zPIT11, value => _parent.P_73_zPIT11 = value, () => _parent._p_73_zPIT11_user, value => _parent._p_73_zPIT11_user = value, " (PIT-11 poz. 113)", () => _parent.P_73_zPIT11_Validate(), PIT_36._field_p_73_zPIT11.Help),
                new(() => _parent.P_133_zPIT11_mac_E, value => _parent.P_133_zPIT11_mac_E = value, () => _parent._p_133_zPIT11_mac_E_user, value => _parent._p_133_zPIT11_mac_E_user = value, " (PIT-11 poz. 87)", () => _parent.P_133_zPIT11_mac_E_Validate(), PIT_36._field_p_133_zPIT11_mac_E.Help),
                new(() => _parent.P_133_zPIT11_mac_Ez, value => _parent.P_133_zPIT11_mac_Ez = value, () => _parent._p_133_zPIT11_mac_Ez_user, value => _parent._p_133_zPIT11_mac_Ez_user = value, " (PIT-11 poz. 87)", () => _parent.P_133_zPIT11_mac_Ez_Validate(), _parent._field_p_133_zPIT11_mac_Ez_Help),
                new(() => _parent.P_73_zPIT11_2, value => _parent.P_73_zPIT11_2 = value, () => _parent._p_73_zPIT11_2_user, value => _parent._p_73_zPIT11_2_user = value, " (PIT-11 poz. 117)", () => _parent.P_73_zPIT11_2_Validate(), PIT_36._field_p_73_zPIT11_2.Help),
                new(() => _parent.P_133_zPIT40A11A_mac_26, value => _parent.P_133_zPIT40A11A_mac_26 = value, () => _parent._p_133_zPIT40A11A_mac_26_user, value => _parent._p_133_zPIT40A11A_mac_26_user = value, " (PIT-40A/11A poz. 38)", () => _parent.P_133_zPIT40A11A_mac_26_Validate()),
                new(() => _parent.P_133_zPIT40A11A_mac_E, value => _parent.P_133_zPIT40A11A_mac_E = value, () => _parent._p_133_zPIT40A11A_mac_E_user, value => _parent._p_133_zPIT40A11A_mac_E_user = value, " (PIT-40A/11A poz. 40)", () => _parent.P_133_zPIT40A11A_mac_E_Validate()),
                new(() => _parent.P_73_zPIT40A11A_26, value => _parent.P_73_zPIT40A11A_26 = value, () => _parent._p_73_zPIT40A11A_26_user, value => _parent._p_73_zPIT40A11A_26_user = value, " (PIT-40A/11A poz. 46)", () => _parent.P_73_zPIT40A11A_26_Validate(), PIT_36._field_p_73_zPIT40A11A_26.Help),
                new(() => _parent.P_73_zPIT40A11A_P, value => _parent.P_73_zPIT40A11A_P = value, () => _parent._p_73_zPIT40A11A_P_user, value => _parent._p_73_zPIT40A11A_P_user = value, " (PIT-40A/11A poz. 47)", () => _parent.P_73_zPIT40A11A_P_Validate(), PIT_36._field_p_73_zPIT40A11A_P.Help),
                new(() => _parent.P_73_zPIT40A11A_4, value => _parent.P_73_zPIT40A11A_4 = value, () => _parent._p_73_zPIT40A11A_4_user, value => _parent._p_73_zPIT40A11A_4_user = value, " (PIT-40A/11A poz. 48)", () => _parent.P_73_zPIT40A11A_4_Validate(), PIT_36._field_p_73_zPIT40A11A_4.Help),
                new(() => _parent.P_73_zPIT40A11A_E, value => _parent.P_73_zPIT40A11A_E = value, () => _parent._p_73_zPIT40A11A_E_user, value => _parent._p_73_zPIT40A11A_E_user = value, " (PIT-40A/11A poz. 49)", () => _parent.P_73_zPIT40A11A_E_Validate(), PIT_36._field_p_73_zPIT40A11A_E.Help),
                null,
                new(() => _parent.P_73, _parent._field_p_73_Help),
                new(() => _parent.P_133, () => _parent.P_133_Validate()),
                Rodzaj.Melsarel,
                "z zasiłku macierzyńskiego",
                _parent._form.parent.wizard
                ),
            "74" => new Wizard_SubWizardPrzychodyPraca(
                new(() => _parent.P_195_zPIT11_mac, value => _parent.P_195_zPIT11_mac = value, () => _parent._p_195_zPIT11_mac_user, value => _parent._p_195_zPIT11_mac_user = value, " (PIT-11 poz. 81)", () => _parent.P_195_zPIT11_mac_Validate(), PIT_36._field_p_195_zPIT11_mac.Help),
                new(() => _parent.P_195_zPIT40A11A_mac, value => _parent.P_195_zPIT40A11A_mac = value, () => _parent._p_195_zPIT40A11A_mac_user, value => _parent._p_195_zPIT40A11A_mac_user = value, " (PIT-40A/11A poz. 42)", () => _parent.P_195_zPIT40A11A_mac_Validate()),
                new(() => _parent.P_60, value => _parent.P_60 = value, () => _parent.P_60_Validate(), _parent._field_p_60_Help),
                new(() => _parent.P_62, value => _parent.P_62 = value, () => _parent.P_62_Validate(), _parent._field_p_62_Help),
                new(() => _parent.P_64, value => _parent.P_64 = value, () => _parent.P_64_Validate(), _parent._field_p_64_Help),
                new(() => _parent.P_66, value => _parent.P_66 = value, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                new(() => _parent.P_195_zPIT11_mac_26, value => _parent.P_195_zPIT11_mac_26 = value, () => _parent._p_195_zPIT11_mac_26_user, value => _parent._p_195_zPIT11_mac_26_user = value, " (PIT-11 poz. 84)", () => _parent.P_195_zPIT11_mac_26_Validate(), PIT_36._field_p_195_zPIT11_mac_26.Help),
                new(() => _parent.P_74_zPIT11, value => _parent.P_74_zPIT11 = value, () => _parent._p_74_zPIT11_user, value => _parent._p_74_zPIT11_user = value, " (PIT-11 poz. 113)", () => _parent.P_74_zPIT11_Validate(), PIT_36._field_p_74_zPIT11.Help),
                new(() => _parent.P_195_zPIT11_mac_E, value => _parent.P_195_zPIT11_mac_E = value, () => _parent._p_195_zPIT11_mac_E_user, value => _parent._p_195_zPIT11_mac_E_user = value, " (PIT-11 poz. 87)", () => _parent.P_195_zPIT11_mac_E_Validate(), PIT_36._field_p_195_zPIT11_mac_E.Help),
                new(() => _parent.P_195_zPIT11_mac_Ez, value => _parent.P_195_zPIT11_mac_Ez = value, () => _parent._p_195_zPIT11_mac_Ez_user, value => _parent._p_195_zPIT11_mac_Ez_user = value, " (PIT-11 poz. 87)", () => _parent.P_195_zPIT11_mac_Ez_Validate(), _parent._field_p_195_zPIT11_mac_Ez_Help),
                new(() => _parent.P_74_zPIT11_2, value => _parent.P_74_zPIT11_2 = value, () => _parent._p_74_zPIT11_2_user, value => _parent._p_74_zPIT11_2_user = value, " (PIT-11 poz. 117)", () => _parent.P_74_zPIT11_2_Validate(), PIT_36._field_p_74_zPIT11_2.Help),
                new(() => _parent.P_195_zPIT40A11A_mac_26, value => _parent.P_195_zPIT40A11A_mac_26 = value, () => _parent._p_195_zPIT40A11A_mac_26_user, value => _parent._p_195_zPIT40A11A_mac_26_user = value, " (PIT-40A/11A poz. 38)", () => _parent.P_195_zPIT40A11A_mac_26_Validate()),
                new(() => _parent.P_195_zPIT40A11A_mac_E, value => _parent.P_195_zPIT40A11A_mac_E = value, () => _parent._p_195_zPIT40A11A_mac_E_user, value => _parent._p_195_zPIT40A11A_mac_E_user = value, " (PIT-40A/11A poz. 40)", () => _parent.P_195_zPIT40A11A_mac_E_Validate()),
                new(() => _parent.P_74_zPIT40A11A_26, value => _parent.P_74_zPIT40A11A_26 = value, () => _parent._p_74_zPIT40A11A_26_user, value => _parent._p_74_zPIT40A11A_26_user = value, " (PIT-40A/11A poz. 46)", () => _parent.P_74_zPIT40A11A_26_Validate(), PIT_36._field_p_74_zPIT40A11A_26.Help),
                new(() => _parent.P_74_zPIT40A11A_P, value => _parent.P_74_zPIT40A11A_P = value, () => _parent._p_74_zPIT40A11A_P_user, value => _parent._p_74_zPIT40A11A_P_user = value, " (PIT-40A/11A poz. 47)", () => _parent.P_74_zPIT40A11A_P_Validate(), PIT_36._field_p_74_zPIT40A11A_P.Help),
                new(() => _parent.P_74_zPIT40A11A_4, value => _parent.P_74_zPIT40A11A_4 = value, () => _parent._p_74_zPIT40A11A_4_user, value => _parent._p_74_zPIT40A11A_4_user = value, " (PIT-40A/11A poz. 48)", () => _parent.P_74_zPIT40A11A_4_Validate(), PIT_36._field_p_74_zPIT40A11A_4.Help),
                new(() => _parent.P_74_zPIT40A11A_E, value => _parent.P_74_zPIT40A11A_E = value, () => _parent._p_74_zPIT40A11A_E_user, value => _parent._p_74_zPIT40A11A_E_user = value, " (PIT-40A/11A poz. 49)", () => _parent.P_74_zPIT40A11A_E_Validate(), PIT_36._field_p_74_zPIT40A11A_E.Help),
                null,
                new(() => _parent.P_74, _parent._field_p_74_Help),
                new(() => _parent.P_133, () => _parent.P_133_Validate()),
                Rodzaj.Malzonek,
                "z zasiłku macierzyńskiego",
                _parent._form.parent.wizard
                ),
            "75" => new Wizard_SubWizardPrzychodyDzialalnosc
                (
                new(() => _parent.P_87_zPITB),
                new(() => _parent.P_87_zPITZG),
                new(() => _parent.P_61, value => _parent.P_61 = value, () => _parent.P_61_Validate(), _parent._field_p_61_Help),
                new(() => _parent.P_63, value => _parent.P_63 = value, () => _parent.P_63_Validate(), _parent._field_p_63_Help),
                new(() => _parent.P_65, value => _parent.P_65 = value, () => _parent.P_65_Validate(), _parent._field_p_65_Help),
                new(() => _parent.P_75_recznie, value => _parent.P_75_recznie = value),
                new(() => _parent.P_75_recznieKwota, value => _parent.P_75_recznieKwota = value, () => _parent._p_75_recznieKwota_user, value => _parent._p_75_recznieKwota_user = value, () => _parent.P_75_recznieKwota_Validate()),
                new(() => _parent.P_75_s3),
                new NullableDecimalWrapper(() => _parent.P_87, value => _parent.P_87 = value, () => _parent._p_87_user, value => _parent._p_87_user = value, () => _parent.P_87_Validate()),
                Rodzaj.Melsarel,
                _parent._form.parent.wizard
                ),
            "76" => new Wizard_SubWizardPrzychodyDzialalnosc
                (
                new(() => _parent.P_149_zPITB),
                new(() => _parent.P_149_zPITZG),
                new(() => _parent.P_62, value => _parent.P_62 = value, () => _parent.P_62_Validate(), _parent._field_p_62_Help),
                new(() => _parent.P_64, value => _parent.P_64 = value, () => _parent.P_64_Validate(), _parent._field_p_64_Help),
                new(() => _parent.P_66, value => _parent.P_66 = value, () => _parent.P_66_Validate(), _parent._field_p_66_Help),
                new(() => _parent.P_76_recznie, value => _parent.P_76_recznie = value),
                new(() => _parent.P_76_recznieKwota, value => _parent.P_76_recznieKwota = value, () => _parent._p_76_recznieKwota_user, value => _parent._p_76_recznieKwota_user = value, () => _parent.P_76_recznieKwota_Validate()),
                new(() => _parent.P_76_s3),
                new NullableDecimalWrapper(() => _parent.P_149, value => _parent.P_149 = value, () => _parent._p_149_user, value => _parent._p_149_user = value, () => _parent.P_149_Validate()),
                Rodzaj.Malzonek,
                _parent._form.parent.wizard
                ),
            _ => throw new FieldNotFoundException(field, this),
        };
        // Reached only when the switch matched, so an unknown field never replaces the current
        // sub-wizard.
        _parent._form.parent.SetCurrentSubWizardClass(nextSubWizard);
    }

    /// <summary>
    /// Moves to the next page. Pages[2] is this form's third page, since this one is Pages[1]. The
    /// method returns null and passes no values on.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        // Only the current page changes. SetValue already wrote each answer into the parent as it
        // was entered, so nothing is copied or checked before leaving, and a failing validator on
        // 46-66 does not block the move. Pages[2] belongs to the same PIT_36, so it reads the same
        // state.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
        // Null tells the caller there are no values to hand over. The nullable return type allows
        // this.
        return null;
    }

    /// <summary>
    /// Returns to the form's first page, Pages[0].
    /// </summary>
    public override void Back() => _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);

    /// <summary>
    /// A fixed Polish title meaning page number two. It is a constant and does not follow the
    /// form's state or this page's index in Pages.
    /// </summary>
    public override string Name => "Strona nr 2";
    /// <summary>
    /// True only while this exact page instance is the current model class. The comparison is by
    /// reference, so a different page object of the same form does not count.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
