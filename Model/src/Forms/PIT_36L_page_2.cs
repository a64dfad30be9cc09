/*
 * Serves the second page of the PIT_36L form to the wizard. It turns the values held by a PIT_36L
 * model into field definitions and updates for fields 28 to 58, and routes edits back into that
 * model. Every value, validation result and help text lives in the parent model, so the page keeps
 * no state of its own beyond the reference to it. Plain entries arrive through SetValue, which
 * stores the converted value and the typed text, clears the form's cache and returns the whole
 * page. Computed fields are edited through sub wizards opened by SubWizardClick, and Next and Back
 * switch to neighbouring entries of the parent's Pages list.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// One page object among the parent's Pages. The wizard calls its overrides to draw, edit and
/// navigate this page, and every override reads or writes the same PIT_36L instance, so two pages
/// of one parent see each other's changes.
/// </summary>
public class PIT_36L_page_2 : APage
{
    /// <summary>
    /// Typed reference to the owning model, used for every read and write so the page can reach
    /// PIT_36L members without casting the base Parent property.
    /// </summary>
    private readonly PIT_36L _parent;

    /// <summary>
    /// Takes the parent that will hold this page. No model data is created or copied here, so
    /// anything changed through the page is visible through the parent at once.
    /// </summary>
    public PIT_36L_page_2(PIT_36L parent)
    {
        // Sets the base-class Parent and the typed field to the same object in one chained
        // assignment, keeping both views of the owner pointing at one model.
        Parent = _parent = parent;
    }

    /// <summary>
    /// Names the image drawn behind this page's fields; only the file name is returned, and
    /// locating and loading it is left to the caller.
    /// </summary>
    public override string GetPageBackground()
    {
        return "PIT-36L_str2.gif";
    }

    /// <summary>
    /// Built afresh on each call from the parent's current values, so the page always shows what
    /// the model holds at that moment. Fields 32 and 37 are formatted as currency, 38 is passed
    /// through as text and the rest as integers. Entries with a third argument carry the result of
    /// the matching _Validate method; fields 40, 41, 43 to 47 and 49 have none. Where the parent
    /// has a help text, it is appended to the static definition, e.g. field 39 is shown as
    /// PIT_36L._field_p_39 with _field_p_39_Help added.
    /// </summary>
    public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>
    {
        new(PIT_36L._field_p_28, _parent.P_28.ToString(FieldType.Integer), _parent.P_28_Validate()),
        new(PIT_36L._field_p_29, _parent.P_29.ToString(FieldType.Integer), _parent.P_29_Validate()),
        new(PIT_36L._field_p_30, _parent.P_30.ToString(FieldType.Integer), _parent.P_30_Validate()),
        new(PIT_36L._field_p_31, _parent.P_31.ToString(FieldType.Integer), _parent.P_31_Validate()),
        new(PIT_36L._field_p_32, _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
        new(PIT_36L._field_p_33, _parent.P_33.ToString(FieldType.Integer), _parent.P_33_Validate()),
        new(PIT_36L._field_p_34, _parent.P_34.ToString(FieldType.Integer), _parent.P_34_Validate()),
        new(PIT_36L._field_p_35, _parent.P_35.ToString(FieldType.Integer), _parent.P_35_Validate()),
        new(PIT_36L._field_p_36, _parent.P_36.ToString(FieldType.Integer), _parent.P_36_Validate()),
        new(PIT_36L._field_p_37, _parent.P_37.ToString(FieldType.Currency), _parent.P_37_Validate()),
        new(PIT_36L._field_p_38, _parent.P_38, _parent.P_38_Validate()),

        new(PIT_36L._field_p_39
            .AppendHelp(_parent._field_p_39_Help),
            _parent.P_39.ToString(FieldType.Integer), _parent.P_39_Validate()),

        new(PIT_36L._field_p_40, _parent.P_40.ToString(FieldType.Integer)),

        new(PIT_36L._field_p_41
            .AppendHelp(_parent._field_p_41_Help),
            _parent.P_41.ToString(FieldType.Integer)),

        new(PIT_36L._field_p_42, _parent.P_42.ToString(FieldType.Integer), _parent.P_42_Validate()),

        new(PIT_36L._field_p_43
            .AppendHelp(_parent._field_p_43_Help),
            _parent.P_43.ToString(FieldType.Integer)),

        new(PIT_36L._field_p_44
            .AppendHelp(_parent._field_p_44_Help),
            _parent.P_44.ToString(FieldType.Integer)),
        new(PIT_36L._field_p_45
            .AppendHelp(_parent._field_p_45_Help),
            _parent.P_45.ToString(FieldType.Integer)),
        new(PIT_36L._field_p_46
            .AppendHelp(_parent._field_p_46_Help),
            _parent.P_46.ToString(FieldType.Integer)),

        new(PIT_36L._field_p_47
            .AppendHelp(_parent._field_p_47_Help),
            _parent.P_47.ToString(FieldType.Integer)),

        new(PIT_36L._field_p_48, _parent.P_48.ToString(FieldType.Integer), _parent.P_48_Validate()),

        new(PIT_36L._field_p_49
            .AppendHelp(_parent._field_p_49_Help),
            _parent.P_49.ToString(FieldType.Integer)),

        new(PIT_36L._field_p_50, _parent.P_50.ToString(FieldType.Integer), _parent.P_50_Validate()),
        new(PIT_36L._field_p_51, _parent.P_51.ToString(FieldType.Integer), _parent.P_51_Validate()),
        new(PIT_36L._field_p_52, _parent.P_52.ToString(FieldType.Integer), _parent.P_52_Validate()),
        new(PIT_36L._field_p_53, _parent.P_53.ToString(FieldType.Integer), _parent.P_53_Validate()),
        new(PIT_36L._field_p_54, _parent.P_54.ToString(FieldType.Integer), _parent.P_54_Validate()),
        new(PIT_36L._field_p_55, _parent.P_55.ToString(FieldType.Integer), _parent.P_55_Validate()),
        new(PIT_36L._field_p_56, _parent.P_56.ToString(FieldType.Integer), _parent.P_56_Validate()),
        new(PIT_36L._field_p_57, _parent.P_57.ToString(FieldType.Integer), _parent.P_57_Validate()),
        new(PIT_36L._field_p_58, _parent.P_58.ToString(FieldType.Integer), _parent.P_58_Validate())
    };

    /// <summary>
    /// Returns the text the user last typed for a directly editable field, so an editor can show
    /// the raw entry instead of the formatted value. Exactly the twenty fields that SetValue
    /// accepts are listed; asking for a field filled through a sub wizard, such as 32 or 39, or for
    /// any unknown name, throws FieldNotFoundException.
    /// </summary>
    public override string? GetUserValue(string field)
    {
        // Field 38 is answered from _p_38 itself, with no _user counterpart, because SetValue
        // assigns its text straight to P_38 without any conversion.
        return field switch
        {
            "28" => _parent._p_28_user,
            "29" => _parent._p_29_user,
            "30" => _parent._p_30_user,
            "31" => _parent._p_31_user,
            "33" => _parent._p_33_user,
            "34" => _parent._p_34_user,
            "35" => _parent._p_35_user,
            "36" => _parent._p_36_user,
            "38" => _parent._p_38,
            "42" => _parent._p_42_user,
            "48" => _parent._p_48_user,
            "50" => _parent._p_50_user,
            "51" => _parent._p_51_user,
            "52" => _parent._p_52_user,
            "53" => _parent._p_53_user,
            "54" => _parent._p_54_user,
            "55" => _parent._p_55_user,
            "56" => _parent._p_56_user,
            "57" => _parent._p_57_user,
            "58" => _parent._p_58_user,
            _ => throw new FieldNotFoundException(field, this),
        };
    }

    /// <summary>
    /// Applies one entry from the page and answers with the refreshed value and validation of all
    /// 31 fields from 28 to 58, including those the user cannot type into, so the caller can redraw
    /// the whole page after a single edit.
    /// </summary>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Normalises the entry before it is stored: upper-cased with Polish culture rules, then
        // trimmed, so ' 1200 ' is kept as '1200' both in the converted value and in the _user
        // text. A null value would throw here, before any field changes.
        value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();

        // Each numeric case stores the text converted as an integer-typed value in P_xx and the
        // same normalised text in _p_xx_user, which GetUserValue hands back later.
        switch (field)
        {
            // Example: field '28' with value ' 15 ' becomes '15', P_28 is built from it as an
            // Integer value, _p_28_user keeps '15', and the returned list shows P_28 formatted as
            // an integer next to the result of P_28_Validate.
            case "28":
                _parent.P_28 = new(FieldType.Integer, value);
                _parent._p_28_user = value;
                break;

            case "29":
                _parent.P_29 = new(FieldType.Integer, value);
                _parent._p_29_user = value;
                break;

            case "30":
                _parent.P_30 = new(FieldType.Integer, value);
                _parent._p_30_user = value;
                break;

            case "31":
                _parent.P_31 = new(FieldType.Integer, value);
                _parent._p_31_user = value;
                break;

            case "33":
                _parent.P_33 = new(FieldType.Integer, value);
                _parent._p_33_user = value;
                break;

            case "34":
                _parent.P_34 = new(FieldType.Integer, value);
                _parent._p_34_user = value;
                break;

            case "35":
                _parent.P_35 = new(FieldType.Integer, value);
                _parent._p_35_user = value;
                break;

            case "36":
                _parent.P_36 = new(FieldType.Integer, value);
                _parent._p_36_user = value;
                break;

            // Field 38 is free text: the normalised string is assigned as it is, and no separate
            // user copy is kept.
            case "38":
                _parent.P_38 = value;
                break;

            case "42":
                _parent.P_42 = new(FieldType.Integer, value);
                _parent._p_42_user = value;
                break;

            case "48":
                _parent.P_48 = new(FieldType.Integer, value);
                _parent._p_48_user = value;
                break;

            case "50":
                _parent.P_50 = new(FieldType.Integer, value);
                _parent._p_50_user = value;
                break;

            case "51":
                _parent.P_51 = new(FieldType.Integer, value);
                _parent._p_51_user = value;
                break;

            case "52":
                _parent.P_52 = new(FieldType.Integer, value);
                _parent._p_52_user = value;
                break;

            case "53":
                _parent.P_53 = new(FieldType.Integer, value);
                _parent._p_53_user = value;
                break;

            case "54":
                _parent.P_54 = new(FieldType.Integer, value);
                _parent._p_54_user = value;
                break;

            case "55":
                _parent.P_55 = new(FieldType.Integer, value);
                _parent._p_55_user = value;
                break;

            case "56":
                _parent.P_56 = new(FieldType.Integer, value);
                _parent._p_56_user = value;
                break;

            case "57":
                _parent.P_57 = new(FieldType.Integer, value);
                _parent._p_57_user = value;
                break;

            case "58":
                _parent.P_58 = new(FieldType.Integer, value);
                _parent._p_58_user = value;
                break;

            // Unknown names throw before ClearCache and before any update list is built, so a bad
            // field name leaves the model and the cache as they were.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Runs after the new value is stored and before the fields are read back below; keep that
        // order when adding cases so the returned list is always built after the cache has been
        // cleared.
        _parent._form.ClearCache();

        // Same fields, formats and validation calls as GetPage, but without the appended help
        // texts, so each update carries only the definition, the formatted value and the
        // validation result.
        return new List<FieldUpdate>
        {
            new(PIT_36L._field_p_28, _parent.P_28.ToString(FieldType.Integer), _parent.P_28_Validate()),
            new(PIT_36L._field_p_29, _parent.P_29.ToString(FieldType.Integer), _parent.P_29_Validate()),
            new(PIT_36L._field_p_30, _parent.P_30.ToString(FieldType.Integer), _parent.P_30_Validate()),
            new(PIT_36L._field_p_31, _parent.P_31.ToString(FieldType.Integer), _parent.P_31_Validate()),
            new(PIT_36L._field_p_32, _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
            new(PIT_36L._field_p_33, _parent.P_33.ToString(FieldType.Integer), _parent.P_33_Validate()),
            new(PIT_36L._field_p_34, _parent.P_34.ToString(FieldType.Integer), _parent.P_34_Validate()),
            new(PIT_36L._field_p_35, _parent.P_35.ToString(FieldType.Integer), _parent.P_35_Validate()),
            new(PIT_36L._field_p_36, _parent.P_36.ToString(FieldType.Integer), _parent.P_36_Validate()),
            new(PIT_36L._field_p_37, _parent.P_37.ToString(FieldType.Currency), _parent.P_37_Validate()),
            new(PIT_36L._field_p_38, _parent.P_38, _parent.P_38_Validate()),
            new(PIT_36L._field_p_39, _parent.P_39.ToString(FieldType.Integer), _parent.P_39_Validate()),
            new(PIT_36L._field_p_40, _parent.P_40.ToString(FieldType.Integer)),
            new(PIT_36L._field_p_41, _parent.P_41.ToString(FieldType.Integer)),
            new(PIT_36L._field_p_42, _parent.P_42.ToString(FieldType.Integer), _parent.P_42_Validate()),
            new(PIT_36L._field_p_43, _parent.P_43.ToString(FieldType.Integer)),
            new(PIT_36L._field_p_44, _parent.P_44.ToString(FieldType.Integer)),
            new(PIT_36L._field_p_45, _parent.P_45.ToString(FieldType.Integer)),
            new(PIT_36L._field_p_46, _parent.P_46.ToString(FieldType.Integer)),
            new(PIT_36L._field_p_47, _parent.P_47.ToString(FieldType.Integer)),
            new(PIT_36L._field_p_48, _parent.P_48.ToString(FieldType.Integer), _parent.P_48_Validate()),
            new(PIT_36L._field_p_49, _parent.P_49.ToString(FieldType.Integer)),
            new(PIT_36L._field_p_50, _parent.P_50.ToString(FieldType.Integer), _parent.P_50_Validate()),
            new(PIT_36L._field_p_51, _parent.P_51.ToString(FieldType.Integer), _parent.P_51_Validate()),
            new(PIT_36L._field_p_52, _parent.P_52.ToString(FieldType.Integer), _parent.P_52_Validate()),
            new(PIT_36L._field_p_53, _parent.P_53.ToString(FieldType.Integer), _parent.P_53_Validate()),
            new(PIT_36L._field_p_54, _parent.P_54.ToString(FieldType.Integer), _parent.P_54_Validate()),
            new(PIT_36L._field_p_55, _parent.P_55.ToString(FieldType.Integer), _parent.P_55_Validate()),
            new(PIT_36L._field_p_56, _parent.P_56.ToString(FieldType.Integer), _parent.P_56_Validate()),
            new(PIT_36L._field_p_57, _parent.P_57.ToString(FieldType.Integer), _parent.P_57_Validate()),
            new(PIT_36L._field_p_58, _parent.P_58.ToString(FieldType.Integer), _parent.P_58_Validate())
        };
    }

    /// <summary>
    /// Opens the sub wizard for a field whose value is built from other inputs. Each editable
    /// wrapper gets lambdas that read and write a parent property, its user text and its
    /// validation, so whatever the sub wizard edits lands directly in the PIT_36L model. The
    /// read-only wrappers let the sub wizard show the resulting page field with its validation or
    /// help. An unknown field name throws FieldNotFoundException before any sub wizard is handed
    /// over.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        // Assigned in every case of the switch below; the default throws, so the call at the end
        // only ever receives a constructed sub wizard.
        ISubWizard subWizard;

        // Only fields filled through a sub wizard have a case: 32, 37, 38, 39, 40, 41, 43 to 47
        // and 49.
        switch (field)
        {
            // Field 32 passes an EnumWrapper over P_32sposob, then wrappers over the dg-suffixed
            // amounts, a read-only view of P_32 with P_32_Validate, the P_103_KopiujDG flag and
            // further dg amounts, followed by Rodzaj.Melsarel, a description and the owning
            // wizard. Case 37 passes the same sequence with the dspr counterparts, so the position
            // of each argument has to stay matched between the two cases.
            case "32":
                subWizard = new Wizard_SubWizardPodatekNaleznyZaplacony(
                    new EnumWrapper<MiesięczneKwartalneOptional>(() => _parent.P_32sposob, (value) => _parent.P_32sposob = value),
                    new NullableDecimalWrapper(() => _parent.P_85dg, (value) => _parent.P_85dg = value, () => _parent._p_85dg_user, (value) => _parent._p_85dg_user = value, () => _parent.P_85dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_86dg, (value) => _parent.P_86dg = value, () => _parent._p_86dg_user, (value) => _parent._p_86dg_user = value, () => _parent.P_86dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_87dg, (value) => _parent.P_87dg = value, () => _parent._p_87dg_user, (value) => _parent._p_87dg_user = value, () => _parent.P_87dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_88dg, (value) => _parent.P_88dg = value, () => _parent._p_88dg_user, (value) => _parent._p_88dg_user = value, () => _parent.P_88dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_89dg, (value) => _parent.P_89dg = value, () => _parent._p_89dg_user, (value) => _parent._p_89dg_user = value, () => _parent.P_89dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_90dg, (value) => _parent.P_90dg = value, () => _parent._p_90dg_user, (value) => _parent._p_90dg_user = value, () => _parent.P_90dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_109dg, (value) => _parent.P_109dg = value, () => _parent._p_109dg_user, (value) => _parent._p_109dg_user = value, () => _parent.P_109dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_110dg, (value) => _parent.P_110dg = value, () => _parent._p_110dg_user, (value) => _parent._p_110dg_user = value, () => _parent.P_110dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_111dg, (value) => _parent.P_111dg = value, () => _parent._p_111dg_user, (value) => _parent._p_111dg_user = value, () => _parent.P_111dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_112dg, (value) => _parent.P_112dg = value, () => _parent._p_112dg_user, (value) => _parent._p_112dg_user = value, () => _parent.P_112dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_113dg, (value) => _parent.P_113dg = value, () => _parent._p_113dg_user, (value) => _parent._p_113dg_user = value, () => _parent.P_113dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_114dg, (value) => _parent.P_114dg = value, () => _parent._p_114dg_user, (value) => _parent._p_114dg_user = value, () => _parent.P_114dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_87dg, (value) => _parent.P_87dg = value, () => _parent._p_87dg_user, (value) => _parent._p_87dg_user = value, () => _parent.P_87dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_90dg, (value) => _parent.P_90dg = value, () => _parent._p_90dg_user, (value) => _parent._p_90dg_user = value, () => _parent.P_90dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_111dg, (value) => _parent.P_111dg = value, () => _parent._p_111dg_user, (value) => _parent._p_111dg_user = value, () => _parent.P_111dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_114dg, (value) => _parent.P_114dg = value, () => _parent._p_114dg_user, (value) => _parent._p_114dg_user = value, () => _parent.P_114dg_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_32, () => _parent.P_32_Validate()),
                    new BoolWrapper(() => _parent.P_103_KopiujDG, (value) => _parent.P_103_KopiujDG = value),
                    new NullableDecimalWrapper(() => _parent.P_103dg, (value) => _parent.P_103dg = value, () => _parent._p_103dg_user, (value) => _parent._p_103dg_user = value, () => _parent.P_103dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_104dg, (value) => _parent.P_104dg = value, () => _parent._p_104dg_user, (value) => _parent._p_104dg_user = value, () => _parent.P_104dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_105dg, (value) => _parent.P_105dg = value, () => _parent._p_105dg_user, (value) => _parent._p_105dg_user = value, () => _parent.P_105dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_106dg, (value) => _parent.P_106dg = value, () => _parent._p_106dg_user, (value) => _parent._p_106dg_user = value, () => _parent.P_106dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_107dg, (value) => _parent.P_107dg = value, () => _parent._p_107dg_user, (value) => _parent._p_107dg_user = value, () => _parent.P_107dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_108dg, (value) => _parent.P_108dg = value, () => _parent._p_108dg_user, (value) => _parent._p_108dg_user = value, () => _parent.P_108dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_130dg, (value) => _parent.P_130dg = value, () => _parent._p_130dg_user, (value) => _parent._p_130dg_user = value, () => _parent.P_130dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_131dg, (value) => _parent.P_131dg = value, () => _parent._p_131dg_user, (value) => _parent._p_131dg_user = value, () => _parent.P_131dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_132dg, (value) => _parent.P_132dg = value, () => _parent._p_132dg_user, (value) => _parent._p_132dg_user = value, () => _parent.P_132dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_133dg, (value) => _parent.P_133dg = value, () => _parent._p_133dg_user, (value) => _parent._p_133dg_user = value, () => _parent.P_133dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_134dg, (value) => _parent.P_134dg = value, () => _parent._p_134dg_user, (value) => _parent._p_134dg_user = value, () => _parent.P_134dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_135dg, (value) => _parent.P_135dg = value, () => _parent._p_135dg_user, (value) => _parent._p_135dg_user = value, () => _parent.P_135dg_Validate()),
                    new BoolWrapper(() => _parent.P_103_KopiujDG, (value) => _parent.P_103_KopiujDG = value),
                    new NullableDecimalWrapper(() => _parent.P_105dg, (value) => _parent.P_105dg = value, () => _parent._p_105dg_user, (value) => _parent._p_105dg_user = value, () => _parent.P_105dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_108dg, (value) => _parent.P_108dg = value, () => _parent._p_108dg_user, (value) => _parent._p_108dg_user = value, () => _parent.P_108dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_132dg, (value) => _parent.P_132dg = value, () => _parent._p_132dg_user, (value) => _parent._p_132dg_user = value, () => _parent.P_132dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_135dg, (value) => _parent.P_135dg = value, () => _parent._p_135dg_user, (value) => _parent._p_135dg_user = value, () => _parent.P_135dg_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_136dg, (value) => _parent.P_136dg = value, () => _parent._p_136dg_user, (value) => _parent._p_136dg_user = value, () => _parent.P_136dg_Validate()),
                    Rodzaj.Melsarel,
                    "działalności gospodarczej opodatkowanej liniowo",
                    _parent._form.parent.wizard);
                break;

            // Mirrors case 32 argument for argument with the dspr properties and P_37; the two
            // places where case 32 passes a BoolWrapper over P_103_KopiujDG receive null here.
            case "37":
                subWizard = new Wizard_SubWizardPodatekNaleznyZaplacony(
                    new EnumWrapper<MiesięczneKwartalneOptional>(() => _parent.P_37sposob, (value) => _parent.P_37sposob = value),
                    new NullableDecimalWrapper(() => _parent.P_85dspr, (value) => _parent.P_85dspr = value, () => _parent._p_85dspr_user, (value) => _parent._p_85dspr_user = value, () => _parent.P_85dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_86dspr, (value) => _parent.P_86dspr = value, () => _parent._p_86dspr_user, (value) => _parent._p_86dspr_user = value, () => _parent.P_86dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_87dspr, (value) => _parent.P_87dspr = value, () => _parent._p_87dspr_user, (value) => _parent._p_87dspr_user = value, () => _parent.P_87dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_88dspr, (value) => _parent.P_88dspr = value, () => _parent._p_88dspr_user, (value) => _parent._p_88dspr_user = value, () => _parent.P_88dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_89dspr, (value) => _parent.P_89dspr = value, () => _parent._p_89dspr_user, (value) => _parent._p_89dspr_user = value, () => _parent.P_89dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_90dspr, (value) => _parent.P_90dspr = value, () => _parent._p_90dspr_user, (value) => _parent._p_90dspr_user = value, () => _parent.P_90dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_109dspr, (value) => _parent.P_109dspr = value, () => _parent._p_109dspr_user, (value) => _parent._p_109dspr_user = value, () => _parent.P_109dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_110dspr, (value) => _parent.P_110dspr = value, () => _parent._p_110dspr_user, (value) => _parent._p_110dspr_user = value, () => _parent.P_110dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_111dspr, (value) => _parent.P_111dspr = value, () => _parent._p_111dspr_user, (value) => _parent._p_111dspr_user = value, () => _parent.P_111dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_112dspr, (value) => _parent.P_112dspr = value, () => _parent._p_112dspr_user, (value) => _parent._p_112dspr_user = value, () => _parent.P_112dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_113dspr, (value) => _parent.P_113dspr = value, () => _parent._p_113dspr_user, (value) => _parent._p_113dspr_user = value, () => _parent.P_113dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_114dspr, (value) => _parent.P_114dspr = value, () => _parent._p_114dspr_user, (value) => _parent._p_114dspr_user = value, () => _parent.P_114dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_87dspr, (value) => _parent.P_87dspr = value, () => _parent._p_87dspr_user, (value) => _parent._p_87dspr_user = value, () => _parent.P_87dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_90dspr, (value) => _parent.P_90dspr = value, () => _parent._p_90dspr_user, (value) => _parent._p_90dspr_user = value, () => _parent.P_90dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_111dspr, (value) => _parent.P_111dspr = value, () => _parent._p_111dspr_user, (value) => _parent._p_111dspr_user = value, () => _parent.P_111dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_114dspr, (value) => _parent.P_114dspr = value, () => _parent._p_114dspr_user, (value) => _parent._p_114dspr_user = value, () => _parent.P_114dspr_Validate()),
                    new NullableDecimalWrapperRead(() => _parent.P_37, () => _parent.P_37_Validate()),
                    null,  // nie_dotyczy
                    new NullableDecimalWrapper(() => _parent.P_103dspr, (value) => _parent.P_103dspr = value, () => _parent._p_103dspr_user, (value) => _parent._p_103dspr_user = value, () => _parent.P_103dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_104dspr, (value) => _parent.P_104dspr = value, () => _parent._p_104dspr_user, (value) => _parent._p_104dspr_user = value, () => _parent.P_104dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_105dspr, (value) => _parent.P_105dspr = value, () => _parent._p_105dspr_user, (value) => _parent._p_105dspr_user = value, () => _parent.P_105dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_106dspr, (value) => _parent.P_106dspr = value, () => _parent._p_106dspr_user, (value) => _parent._p_106dspr_user = value, () => _parent.P_106dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_107dspr, (value) => _parent.P_107dspr = value, () => _parent._p_107dspr_user, (value) => _parent._p_107dspr_user = value, () => _parent.P_107dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_108dspr, (value) => _parent.P_108dspr = value, () => _parent._p_108dspr_user, (value) => _parent._p_108dspr_user = value, () => _parent.P_108dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_130dspr, (value) => _parent.P_130dspr = value, () => _parent._p_130dspr_user, (value) => _parent._p_130dspr_user = value, () => _parent.P_130dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_131dspr, (value) => _parent.P_131dspr = value, () => _parent._p_131dspr_user, (value) => _parent._p_131dspr_user = value, () => _parent.P_131dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_132dspr, (value) => _parent.P_132dspr = value, () => _parent._p_132dspr_user, (value) => _parent._p_132dspr_user = value, () => _parent.P_132dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_133dspr, (value) => _parent.P_133dspr = value, () => _parent._p_133dspr_user, (value) => _parent._p_133dspr_user = value, () => _parent.P_133dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_134dspr, (value) => _parent.P_134dspr = value, () => _parent._p_134dspr_user, (value) => _parent._p_134dspr_user = value, () => _parent.P_134dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_135dspr, (value) => _parent.P_135dspr = value, () => _parent._p_135dspr_user, (value) => _parent._p_135dspr_user = value, () => _parent.P_135dspr_Validate()),
                    null,  // nie_dotyczy
                    new NullableDecimalWrapper(() => _parent.P_105dspr, (value) => _parent.P_105dspr = value, () => _parent._p_105dspr_user, (value) => _parent._p_105dspr_user = value, () => _parent.P_105dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_108dspr, (value) => _parent.P_108dspr = value, () => _parent._p_108dspr_user, (value) => _parent._p_108dspr_user = value, () => _parent.P_108dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_132dspr, (value) => _parent.P_132dspr = value, () => _parent._p_132dspr_user, (value) => _parent._p_132dspr_user = value, () => _parent.P_132dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_135dspr, (value) => _parent.P_135dspr = value, () => _parent._p_135dspr_user, (value) => _parent._p_135dspr_user = value, () => _parent.P_135dspr_Validate()),
                    new NullableDecimalWrapper(() => _parent.P_136dspr, (value) => _parent.P_136dspr = value, () => _parent._p_136dspr_user, (value) => _parent._p_136dspr_user = value, () => _parent.P_136dspr_Validate()),
                    Rodzaj.Melsarel,
                    "działów specjalnych produkcji rolnej opodatkowanych liniowo",
                    _parent._form.parent.wizard);
                break;

            // Fields 38 and 39 open the same sub wizard, so a click on either offers both for
            // editing: the text of P_38 capped at the page field's MaxLength, the editable
            // P_39_Kwota with its user text and validation, and a read-only view of P_39 with its
            // validation and the parent's help text.
            case "38":
            case "39":
                subWizard = new Wizard_SubWizardDzialalnoscStraty(
                    new StringWrapper(() => _parent.P_38, (value) => _parent.P_38 = value, _parent.P_38_Validate).SetMaxLength(PIT_36L._field_p_38.MaxLength),
                    new NullableDecimalWrapper(() => _parent.P_39_Kwota, (value) => _parent.P_39_Kwota = value, () => _parent._p_39_Kwota_user, (value) => _parent._p_39_Kwota_user = value, _parent.P_39_Kwota_Validate),
                    new NullableDecimalWrapperRead(() => _parent.P_39, _parent.P_39_Validate, _parent._field_p_39_Help),
                    null,   // nie_dotyczy
                    null,   // nie_dotyczy
                    null,   // nie_dotyczy
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard);
                break;

            // Fields 40 and 41 share a sub wizard type and differ only in the amount edited, the
            // read-only target and the label; the three nulls and the three false flags are the
            // same in both. The read-only view of P_40 takes its help from the static
            // PIT_36L._field_p_40, whereas case 41 uses the parent's _field_p_41_Help.
            case "40":
                subWizard = new Wizard_SubWizardSpoleczneZdrowotne(
                    new NullableDecimalWrapper(() => _parent.P_40_Spoleczne, (value) => _parent.P_40_Spoleczne = value, () => _parent._p_40_Spoleczne_user, (value) => _parent._p_40_Spoleczne_user = value, _parent.P_40_Spoleczne_Validate),
                    null,   // NA_PODSTAWIE
                    null,   // NALEZNE
                    null,   // DO_ODLICZENIA_OD_PODATKU
                    new NullableDecimalWrapperRead(() => _parent.P_40, PIT_36L._field_p_40.Help),
                    Rodzaj.Melsarel,
                    "SPOŁECZNE",
                    false,
                    false,
                    false,
                    null,  // maksDoOdliczeniaOdPodatku. Ponieważ pole jest wyłączone - nie ustawiam wartości.
                    _parent._form.parent.wizard);
                break;

            // Edits P_41_Zdrowotne with its user text and validation; P_41 itself is only read
            // here, through a wrapper with no setter.
            case "41":
                subWizard = new Wizard_SubWizardSpoleczneZdrowotne(
                    new NullableDecimalWrapper(() => _parent.P_41_Zdrowotne, (value) => _parent.P_41_Zdrowotne = value, () => _parent._p_41_Zdrowotne_user, (value) => _parent._p_41_Zdrowotne_user = value, _parent.P_41_Zdrowotne_Validate),
                    null,   // NA_PODSTAWIE
                    null,   // NALEZNE
                    null,   // DO_ODLICZENIA_OD_PODATKU
                    new NullableDecimalWrapperRead(() => _parent.P_41, _parent._field_p_41_Help),
                    Rodzaj.Melsarel,
                    "ZDROWOTNE",
                    false,
                    false,
                    false,
                    null,  // maksDoOdliczeniaOdPodatku. Ponieważ pole jest wyłączone - nie ustawiam wartości.
                    _parent._form.parent.wizard);
                break;

            // Fields 43 to 47 and 49 each open the same deduction sub wizard with three things
            // changed: the editable _Kwota amount with its user text and validation, a read-only
            // view of the resulting field with the parent's help text, and the description string
            // shown to the user.
            case "43":
                subWizard = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_43_Kwota, (value) => _parent.P_43_Kwota = value, () => _parent._p_43_Kwota_user, (value) => _parent._p_43_Kwota_user = value, _parent.P_43_Kwota_Validate),
                    new NullableDecimalWrapperRead(() => _parent.P_43, _parent._field_p_43_Help),
                    "kosztów uzyskania przychodów poniesionych na działalność badawczo-rozwojową, na podstawie art. 26e ustawy",
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard);
                break;

            case "44":
                subWizard = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_44_Kwota, (value) => _parent.P_44_Kwota = value, () => _parent._p_44_Kwota_user, (value) => _parent._p_44_Kwota_user = value, _parent.P_44_Kwota_Validate),
                    new NullableDecimalWrapperRead(() => _parent.P_44, _parent._field_p_44_Help),
                    "kosztów produkcji próbnej nowego produktu i wprowadzenia na rynek nowego produktu, na podstawie art. 26ga ustawy",
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard);
                break;

            case "45":
                subWizard = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_45_Kwota, (value) => _parent.P_45_Kwota = value, () => _parent._p_45_Kwota_user, (value) => _parent._p_45_Kwota_user = value, _parent.P_45_Kwota_Validate),
                    new NullableDecimalWrapperRead(() => _parent.P_45, _parent._field_p_45_Help),
                    "kosztów uzyskania przychodów poniesionych w celu zwiększenia przychodów ze sprzedaży produktów, na podstawie art. 26gb ustawy",
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard);
                break;

            case "46":
                subWizard = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_46_Kwota, (value) => _parent.P_46_Kwota = value, () => _parent._p_46_Kwota_user, (value) => _parent._p_46_Kwota_user = value, _parent.P_46_Kwota_Validate),
                    new NullableDecimalWrapperRead(() => _parent.P_46, _parent._field_p_46_Help),
                    "kosztów uzyskania przychodów poniesionych na działalność sportową, kulturalną oraz wspierającą szkolnictwo wyższę i naukę, na podstawie art. 26ha ustawy",
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard);
                break;

            // Unlike the other deduction cases, the amount wrapper here also receives the help
            // text of PIT_36L._field_p_47_Kwota.
            case "47":
                subWizard = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_47_Kwota, (value) => _parent.P_47_Kwota = value, () => _parent._p_47_Kwota_user, (value) => _parent._p_47_Kwota_user = value, _parent.P_47_Kwota_Validate, PIT_36L._field_p_47_Kwota.Help),
                    new NullableDecimalWrapperRead(() => _parent.P_47, _parent._field_p_47_Help),
                    "wydatków na nabycie terminala płatniczego oraz wydatków związancyh z obsługą transakcji płatniczych przy użyciu terminala płatniczego, na podstawie art. 26hd ustawy",
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard);
                break;

            // Field 49 follows the same pattern; field 48 has no case because it is typed in
            // directly and handled by SetValue.
            case "49":
                subWizard = new Wizard_SubWizardDzialalnoscOdliczenia(
                    new NullableDecimalWrapper(() => _parent.P_49_Kwota, (value) => _parent.P_49_Kwota = value, () => _parent._p_49_Kwota_user, (value) => _parent._p_49_Kwota_user = value, _parent.P_49_Kwota_Validate),
                    new NullableDecimalWrapperRead(() => _parent.P_49, _parent._field_p_49_Help),
                    "kosztów uzyskania przychodów poniesionych na robotyzację, na podstawie art. 52jb ustawy",
                    Rodzaj.Melsarel,
                    _parent._form.parent.wizard);
                break;
            // Reached for directly editable fields such as 28 or 48 as well as for unknown names.
            default:
                throw new FieldNotFoundException(field, this);
        }

        // Hands the built sub wizard to the wizard that owns the parent form; from then on its
        // wrappers read and write the parent model.
        _parent._form.parent.SetCurrentSubWizardClass(subWizard);
    }

    /// <summary>
    /// Moves on to the page at index 2 of the parent's Pages list and returns null whatever the
    /// field values are.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        // Switches to the parent's existing page object rather than a new one, so its values
        // remain the ones shared through the parent.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
        return null;
    }

    /// <summary>
    /// Returns to the page at index 0 of the same Pages list, the neighbour on the opposite side
    /// from Next.
    /// </summary>
    public override void Back()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);
    }

    /// <summary>
    /// Label under which the wizard lists this page.
    /// </summary>
    public override string Name => "Strona nr 2";
    /// <summary>
    /// True only while the wizard's current model class is this page object, so the caller can mark
    /// the active page; it is evaluated again on every read.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
