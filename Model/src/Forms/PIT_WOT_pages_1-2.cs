/*
 * Provides two pages of a paged form editor over one shared PIT_WOT object, plus three small
 * helpers that turn a name into a value of a nested enum. Each page reads the parent's properties
 * to build its field list, returns the raw text last entered for a field, and writes new input
 * back into the parent. After a write it clears the form cache and returns fresh values and
 * validation results for every field on that page. Fields 1–6 on page 1 cannot be set here and are
 * edited through sub-wizards instead. Navigation passes between Pages[0] and Pages[1], and the
 * form itself is asked to move before page 1 or past page 2.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms
{
    /// <summary>
    /// Lets a caller write someValue.Parse("Option_1"); the receiver `a` is never read, so its
    /// value does not affect the result.
    /// </summary>
    public static class PIT_O_P_1_s_radio_Extension
    {
        public static PIT_O.P_1_s_radio Parse(this PIT_O.P_1_s_radio a, string value)
        {
            // Enum.Parse<T> matches names case-sensitively, also accepts numeric strings, and
            // throws ArgumentException for an unknown name and ArgumentNullException for null.
            return Enum.Parse<PIT_O.P_1_s_radio>(value);
        }
    }

    public static class PIT_O_P_2_s_radio_Extension
    {
        /// <summary>
        /// The receiver `a` is unused here as well; the result comes only from the string.
        /// </summary>
        public static PIT_O.P_2_s_radio Parse(this PIT_O.P_2_s_radio a, string value)
        {
            return Enum.Parse<PIT_O.P_2_s_radio>(value);
        }
    }

    public static class OkresZatrudnieniaExtension
    {
        /// <summary>
        /// Same pattern for the employment-period enum that drives the paired checkboxes on both
        /// pages.
        /// </summary>
        public static PIT_WOT.OkresZatrudnienia Parse(this PIT_WOT.OkresZatrudnienia a , string value)
        {
            return Enum.Parse<PIT_WOT.OkresZatrudnienia>(value);
        }
    }

    #region Page

    /// <summary>
    /// First page: header fields 1–10 and employment sections B_1 to B_3. Every read and write goes
    /// straight to the shared PIT_WOT, so the page holds no form data of its own.
    /// </summary>
    public class PIT_WOT_page_1 : APage
    {
        /// <summary>
        /// Typed copy of the parent, so members can be read without casting the base Parent
        /// property.
        /// </summary>
        private readonly PIT_WOT _parent;
        public PIT_WOT_page_1(PIT_WOT parent)
        {
            // The base Parent and the typed field are set to the same object, which keeps them in
            // sync from construction.
            Parent = _parent = parent;
        }
        /// <summary>
        /// Image name of the scanned form sheet drawn behind the fields.
        /// </summary>
        public override string GetPageBackground() => "PIT-WOT_str1.gif";
        /// <summary>
        /// Builds a new list on each call, so it always reflects current parent values. Only P_1
        /// among fields 1–6 carries a validation result. Each field 13 pair is two checkboxes built
        /// from one enum: the first is "true" only for Option_1 and the second only for Option_2,
        /// and both show the same validator result.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition> {
            new FieldDefinition(PIT_WOT._field_p_1, _parent.P_1, _parent.P_1_Validate()),
            new FieldDefinition(PIT_WOT._field_p_2, _parent.P_2.ToString(FieldType.Date_yyyy)),
            new FieldDefinition(PIT_WOT._field_p_3, _parent.P_3.ToString(FieldType.GenericNumber)),
            new FieldDefinition(PIT_WOT._field_p_4, _parent.P_4),
            new FieldDefinition(PIT_WOT._field_p_5, _parent.P_5),
            new FieldDefinition(PIT_WOT._field_p_6, _parent.P_6.ToString(FieldType.Date_dd_mm_yyyy)),
            new FieldDefinition(PIT_WOT._field_p_7, _parent.P_7.ToString(), _parent.P_7_Validate()),
            new FieldDefinition(PIT_WOT._field_p_8, _parent.P_8.ToString(), _parent.P_8_Validate()),
            new FieldDefinition(PIT_WOT._field_p_9, _parent.P_9.ToString(), _parent.P_9_Validate()),
            new FieldDefinition(PIT_WOT._field_p_10, _parent.P_10.ToString(), _parent.P_10_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_1_11, _parent.P_B_1_11, _parent.P_B_1_11_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_1_12_1, _parent.P_B_1_12_1.ToString(FieldType.GenericNumber), _parent.P_B_1_12_1_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_1_12_2, _parent.P_B_1_12_2.ToString(FieldType.GenericNumber), _parent.P_B_1_12_2_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_1_13_1, _parent.P_B_1_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false", _parent.P_B_1_13_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_1_13_2, _parent.P_B_1_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false", _parent.P_B_1_13_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_1_14, _parent.P_B_1_14.ToString(FieldType.GenericNumber), _parent.P_B_1_14_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_1_15, _parent.P_B_1_15.ToString(FieldType.GenericNumber), _parent.P_B_1_15_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_2_11, _parent.P_B_2_11, _parent.P_B_2_11_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_2_12_1, _parent.P_B_2_12_1.ToString(FieldType.GenericNumber), _parent.P_B_2_12_1_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_2_12_2, _parent.P_B_2_12_2.ToString(FieldType.GenericNumber), _parent.P_B_2_12_2_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_2_13_1, _parent.P_B_2_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false", _parent.P_B_2_13_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_2_13_2, _parent.P_B_2_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false", _parent.P_B_2_13_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_2_14, _parent.P_B_2_14.ToString(FieldType.GenericNumber), _parent.P_B_2_14_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_2_15, _parent.P_B_2_15.ToString(FieldType.GenericNumber), _parent.P_B_2_15_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_3_11, _parent.P_B_3_11, _parent.P_B_3_11_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_3_12_1, _parent.P_B_3_12_1.ToString(FieldType.GenericNumber), _parent.P_B_3_12_1_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_3_12_2, _parent.P_B_3_12_2.ToString(FieldType.GenericNumber), _parent.P_B_3_12_2_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_3_13_1, _parent.P_B_3_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false", _parent.P_B_3_13_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_3_13_2, _parent.P_B_3_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false", _parent.P_B_3_13_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_3_14, _parent.P_B_3_14.ToString(FieldType.GenericNumber), _parent.P_B_3_14_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_3_15, _parent.P_B_3_15.ToString(FieldType.GenericNumber), _parent.P_B_3_15_Validate()),
        };

        /// <summary>
        /// Returns the stored backing values, not the formatted ones. For numeric fields this is
        /// the *_user text exactly as saved by SetValue (upper-cased and trimmed), so a value that
        /// was typed but formats differently is echoed as typed. Fields 7–10 give "True" or "False"
        /// from bool.ToString. Keys 1–6 are not listed here and throw like any unknown key.
        /// </summary>
        public override string GetUserValue(string field)
        => field switch
        {
            "7" => _parent._p_7.ToString(),
            "8" => _parent._p_8.ToString(),
            "9" => _parent._p_9.ToString(),
            "10" => _parent._p_10.ToString(),
            "B_1_11" => _parent._p_B_1_11,
            "B_1_12_1" => _parent._p_B_1_12_1_user,
            "B_1_12_2" => _parent._p_B_1_12_2_user,
            "B_1_13:1" => _parent._p_B_1_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false",
            "B_1_13:2" => _parent._p_B_1_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false",
            "B_1_14" => _parent._p_B_1_14_user,
            "B_1_15" => _parent._p_B_1_15_user,
            "B_2_11" => _parent._p_B_2_11,
            "B_2_12_1" => _parent._p_B_2_12_1_user,
            "B_2_12_2" => _parent._p_B_2_12_2_user,
            "B_2_13:1" => _parent._p_B_2_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false",
            "B_2_13:2" => _parent._p_B_2_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false",
            "B_2_14" => _parent._p_B_2_14_user,
            "B_2_15" => _parent._p_B_2_15_user,
            "B_3_11" => _parent._p_B_3_11,
            "B_3_12_1" => _parent._p_B_3_12_1_user,
            "B_3_12_2" => _parent._p_B_3_12_2_user,
            "B_3_13:1" => _parent._p_B_3_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false",
            "B_3_13:2" => _parent._p_B_3_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false",
            "B_3_14" => _parent._p_B_3_14_user,
            "B_3_15" => _parent._p_B_3_15_user,
            _ => throw new FieldNotFoundException(field, this),
        };

        /// <summary>
        /// Writes one field into the parent, then returns every field on this page. If the key is
        /// unknown, or the text cannot be parsed for a boolean field, it throws before the cache is
        /// cleared, so nothing later in the method runs.
        /// </summary>
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // All input is upper-cased using Polish culture rules and trimmed before use. For
            // example, " true " becomes "TRUE", which the checkbox cases compare against exactly.
            // Free-text fields such as B_1_11 are therefore stored in upper case. A null value
            // throws here.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (field)
            {
                case "7":
                    // bool.Parse ignores case and surrounding spaces but throws FormatException on
                    // anything else, including an empty string. In that case the parent keeps its
                    // old value.
                    _parent.P_7 = bool.Parse(value);
                    break;
                case "8":
                    _parent.P_8 = bool.Parse(value);
                    break;
                case "9":
                    _parent.P_9 = bool.Parse(value);
                    break;
                case "10":
                    _parent.P_10 = bool.Parse(value);
                    break;
                case "B_1_11":
                    // Stored upper-cased. This text field has no separate *_user copy, because
                    // GetUserValue reads its backing field directly.
                    _parent.P_B_1_11 = value;
                    break;
                case "B_1_12_1":
                    // The parsed number and the raw text are stored side by side: the number feeds
                    // formatting and validation, and the text is what GetUserValue gives back.
                    // Example: "1 200,50" is kept verbatim in _p_B_1_12_1_user whatever
                    // NullableDecimal makes of it.
                    _parent.P_B_1_12_1 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_1_12_1_user = value;
                    break;
                case "B_1_12_2":
                    _parent.P_B_1_12_2 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_1_12_2_user = value;
                    break;
                case "B_1_13:1":
                    // Checking box 1 selects Option_1. Unchecking it sets None whatever the
                    // current value is, so a "FALSE" sent for box 1 while Option_2 is selected
                    // also clears Option_2.
                    _parent.P_B_1_13 = value == "TRUE"
                     ? PIT_WOT.OkresZatrudnienia.Option_1
                     : PIT_WOT.OkresZatrudnienia.None;
                    break;
                case "B_1_13:2":
                    // Mirror of the box-1 case. Because both boxes write one enum, checking box 2
                    // replaces an earlier Option_1, which makes the pair act like radio buttons.
                    _parent.P_B_1_13 = value == "TRUE"
                     ? PIT_WOT.OkresZatrudnienia.Option_2
                     : PIT_WOT.OkresZatrudnienia.None;
                    break;
                case "B_1_14":
                    _parent.P_B_1_14 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_1_14_user = value;
                    break;
                case "B_1_15":
                    _parent.P_B_1_15 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_1_15_user = value;
                    break;
                // Sections B_2 and B_3 repeat the B_1 handling with their own parent members. A
                // change to one section must be copied to each of them, and to page 2's B_4.
                case "B_2_11":
                    _parent.P_B_2_11 = value;
                    break;
                case "B_2_12_1":
                    _parent.P_B_2_12_1 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_2_12_1_user = value;
                    break;
                case "B_2_12_2":
                    _parent.P_B_2_12_2 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_2_12_2_user = value;
                    break;
                case "B_2_13:1":
                    _parent.P_B_2_13 = value == "TRUE"
                     ? PIT_WOT.OkresZatrudnienia.Option_1
                     : PIT_WOT.OkresZatrudnienia.None;
                    break;
                case "B_2_13:2":
                    _parent.P_B_2_13 = value == "TRUE"
                     ? PIT_WOT.OkresZatrudnienia.Option_2
                     : PIT_WOT.OkresZatrudnienia.None;
                    break;
                case "B_2_14":
                    _parent.P_B_2_14 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_2_14_user = value;
                    break;
                case "B_2_15":
                    _parent.P_B_2_15 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_2_15_user = value;
                    break;
                case "B_3_11":
                    _parent.P_B_3_11 = value;
                    break;
                case "B_3_12_1":
                    _parent.P_B_3_12_1 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_3_12_1_user = value;
                    break;
                case "B_3_12_2":
                    _parent.P_B_3_12_2 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_3_12_2_user = value;
                    break;
                case "B_3_13:1":
                    _parent.P_B_3_13 = value == "TRUE"
                     ? PIT_WOT.OkresZatrudnienia.Option_1
                     : PIT_WOT.OkresZatrudnienia.None;
                    break;
                case "B_3_13:2":
                    _parent.P_B_3_13 = value == "TRUE"
                     ? PIT_WOT.OkresZatrudnienia.Option_2
                     : PIT_WOT.OkresZatrudnienia.None;
                    break;
                case "B_3_14":
                    _parent.P_B_3_14 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_3_14_user = value;
                    break;
                case "B_3_15":
                    _parent.P_B_3_15 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_3_15_user = value;
                    break;
                // Keys 1–6 reach this branch as well; they are changed only through
                // SubWizardClick.
                default:
                    throw new FieldNotFoundException(field, this);
            }
            // Runs only after a successful write and before the update list reads the parent
            // again.
            _parent._form.ClearCache();
            // Reports every field on the page, not only the one changed, so the caller also gets
            // the twin checkbox of a field 13 pair and any validation result that changed
            // alongside. Keys here are the plain strings SetValue accepts, while GetPage uses the
            // PIT_WOT._field_* definitions; the two lists must be kept in the same order and with
            // the same formatting.
            return new List<FieldUpdate> {
                new FieldUpdate("1",_parent.P_1,_parent.P_1_Validate()),
                new FieldUpdate("2", _parent.P_2.ToString(FieldType.Date_yyyy)),
                new FieldUpdate("3", _parent.P_3.ToString(FieldType.GenericNumber)),
                new FieldUpdate("4", _parent.P_4),
                new FieldUpdate("5", _parent.P_5),
                new FieldUpdate("6", _parent.P_6.ToString(FieldType.Date_dd_mm_yyyy)),
                new FieldUpdate("7", _parent.P_7.ToString(), _parent.P_7_Validate()),
                new FieldUpdate("8", _parent.P_8.ToString(), _parent.P_8_Validate()),
                new FieldUpdate("9", _parent.P_9.ToString(), _parent.P_9_Validate()),
                new FieldUpdate("10", _parent.P_10.ToString(), _parent.P_10_Validate()),
                new FieldUpdate("B_1_11", _parent.P_B_1_11,_parent.P_B_1_11_Validate()),
                new FieldUpdate("B_1_12_1", _parent.P_B_1_12_1.ToString(FieldType.GenericNumber), _parent.P_B_1_12_1_Validate()),
                new FieldUpdate("B_1_12_2", _parent.P_B_1_12_2.ToString(FieldType.GenericNumber), _parent.P_B_1_12_2_Validate()),
                new FieldUpdate("B_1_13:1", _parent.P_B_1_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false", _parent.P_B_1_13_Validate()),
                new FieldUpdate("B_1_13:2", _parent.P_B_1_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false", _parent.P_B_1_13_Validate()),
                new FieldUpdate("B_1_14", _parent.P_B_1_14.ToString(FieldType.GenericNumber), _parent.P_B_1_14_Validate()),
                new FieldUpdate("B_1_15", _parent.P_B_1_15.ToString(FieldType.GenericNumber),_parent.P_B_1_15_Validate()),
                new FieldUpdate("B_2_11", _parent.P_B_2_11,_parent.P_B_2_11_Validate()),
                new FieldUpdate("B_2_12_1", _parent.P_B_2_12_1.ToString(FieldType.GenericNumber), _parent.P_B_2_12_1_Validate()),
                new FieldUpdate("B_2_12_2", _parent.P_B_2_12_2.ToString(FieldType.GenericNumber), _parent.P_B_2_12_2_Validate()),
                new FieldUpdate("B_2_13:1", _parent.P_B_2_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false", _parent.P_B_2_13_Validate()),
                new FieldUpdate("B_2_13:2", _parent.P_B_2_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false", _parent.P_B_2_13_Validate()),
                new FieldUpdate("B_2_14", _parent.P_B_2_14.ToString(FieldType.GenericNumber), _parent.P_B_2_14_Validate()),
                new FieldUpdate("B_2_15", _parent.P_B_2_15.ToString(FieldType.GenericNumber),_parent.P_B_2_15_Validate()),
                new FieldUpdate("B_3_11", _parent.P_B_3_11,_parent.P_B_3_11_Validate()),
                new FieldUpdate("B_3_12_1", _parent.P_B_3_12_1.ToString(FieldType.GenericNumber), _parent.P_B_3_12_1_Validate()),
                new FieldUpdate("B_3_12_2", _parent.P_B_3_12_2.ToString(FieldType.GenericNumber), _parent.P_B_3_12_2_Validate()),
                new FieldUpdate("B_3_13:1", _parent.P_B_3_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false", _parent.P_B_3_13_Validate()),
                new FieldUpdate("B_3_13:2", _parent.P_B_3_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false", _parent.P_B_3_13_Validate()),
                new FieldUpdate("B_3_14", _parent.P_B_3_14.ToString(FieldType.GenericNumber), _parent.P_B_3_14_Validate()),
                new FieldUpdate("B_3_15", _parent.P_B_3_15.ToString(FieldType.GenericNumber),_parent.P_B_3_15_Validate()),
            };
        }

        /// <summary>
        /// Opens a helper wizard for the header fields that cannot be typed into. Fields 1, 4, 5
        /// and 6 share the personal-data sub-wizard, and field 2 opens the tax-year one. Any other
        /// key, including 3, throws before a sub-wizard is set.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            ISubWizard sub_wizard;
            switch (field)
            {
                case "1":
                case "4":
                case "5":
                case "6":
                    // Each sub-wizard gets the top-level wizard reached through the parent's form,
                    // not this page.
                    sub_wizard = new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard);
                    break;
                case "2":
                    sub_wizard = new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard);
                    break;
                default:
                    throw new FieldNotFoundException(field, this);
            }
            // Only reached when a sub-wizard was chosen, so the current sub-wizard is never set to
            // an unassigned value.
            _parent._form.parent.SetCurrentSubWizardClass(sub_wizard);
        }
        /// <summary>
        /// Moves to the second page by making it the current model. Null is returned, so no extra
        /// values are handed back to the caller.
        /// </summary>
        public override Dictionary<string, string>? Next()
        {
            // Relies on Pages holding page 2 at index 1.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
            return null;
        }

        /// <summary>
        /// Page 1 has no earlier page inside this form, so it asks the owning form to step back
        /// from the whole PIT_WOT.
        /// </summary>
        public override void Back()
        {
            _parent._form.Back(_parent);
        }

        public override string Name => "Strona nr 1";
        /// <summary>
        /// True only when this exact instance is the current model, compared by reference rather
        /// than by equality.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
    }

    /// <summary>
    /// Second page: field 16 and employment section B_4, with the same read, write and update rules
    /// as page 1.
    /// </summary>
    public class PIT_WOT_page_2 : APage
    {
        /// <summary>
        /// Same typed parent reference as on page 1; both pages must be built with the same PIT_WOT
        /// for their edits to meet.
        /// </summary>
        private readonly PIT_WOT _parent;
        public PIT_WOT_page_2(PIT_WOT parent)
        {
            Parent = _parent = parent;
        }
        public override string GetPageBackground() => "PIT-WOT_str2.gif";
        /// <summary>
        /// Same layout rules as page 1: the two field 13 checkboxes come from P_B_4_13 and share
        /// one validator.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>() {
            new FieldDefinition(PIT_WOT._field_p_16, _parent.P_16.ToString(FieldType.GenericNumber), _parent.P_16_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_4_11, _parent.P_B_4_11, _parent.P_B_4_11_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_4_12_1, _parent.P_B_4_12_1.ToString(FieldType.GenericNumber), _parent.P_B_4_12_1_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_4_12_2, _parent.P_B_4_12_2.ToString(FieldType.GenericNumber), _parent.P_B_4_12_2_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_4_13_1, _parent.P_B_4_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false", _parent.P_B_4_13_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_4_13_2, _parent.P_B_4_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false", _parent.P_B_4_13_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_4_14, _parent.P_B_4_14.ToString(FieldType.GenericNumber), _parent.P_B_4_14_Validate()),
            new FieldDefinition(PIT_WOT._field_p_B_4_15, _parent.P_B_4_15.ToString(FieldType.GenericNumber), _parent.P_B_4_15_Validate()),
        };

        /// <summary>
        /// Field 16 and the B_4 numbers return their saved raw text; the checkbox keys are worked
        /// out again from the enum on each call.
        /// </summary>
        public override string GetUserValue(string field)
        => field switch
        {
            "16" => _parent._p_16_user,
            "B_4_11" => _parent._p_B_4_11,
            "B_4_12_1" => _parent._p_B_4_12_1_user,
            "B_4_12_2" => _parent._p_B_4_12_2_user,
            "B_4_13:1" => _parent._p_B_4_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false",
            "B_4_13:2" => _parent._p_B_4_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false",
            "B_4_14" => _parent._p_B_4_14_user,
            "B_4_15" => _parent._p_B_4_15_user,
            _ => throw new FieldNotFoundException(field, this),
        };
        /// <summary>
        /// Same flow as on page 1: normalise the input, store it, clear the cache, then return
        /// every field on this page. Any key outside this page throws.
        /// </summary>
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // The same Polish upper-casing and trimming as page 1, so "true" is compared as
            // "TRUE".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (field)
            {
                case "16":
                    // Field 16 keeps both the parsed number and the text as entered, as the B_x
                    // numbers do.
                    _parent.P_16 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_16_user = value;
                    break;
                case "B_4_11":
                    _parent.P_B_4_11 = value;
                    break;
                case "B_4_12_1":
                    _parent.P_B_4_12_1 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_4_12_1_user = value;
                    break;
                case "B_4_12_2":
                    _parent.P_B_4_12_2 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_4_12_2_user = value;
                    break;
                case "B_4_13:1":
                    // Unchecking either box sets the period to None, even when the other option
                    // was the one selected.
                    _parent.P_B_4_13 = value == "TRUE"
                     ? PIT_WOT.OkresZatrudnienia.Option_1
                     : PIT_WOT.OkresZatrudnienia.None;
                    break;
                case "B_4_13:2":
                    _parent.P_B_4_13 = value == "TRUE"
                     ? PIT_WOT.OkresZatrudnienia.Option_2
                     : PIT_WOT.OkresZatrudnienia.None;
                    break;
                case "B_4_14":
                    _parent.P_B_4_14 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_4_14_user = value;
                    break;
                case "B_4_15":
                    _parent.P_B_4_15 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_B_4_15_user = value;
                    break;
                default:
                    throw new FieldNotFoundException(field, this);
            }
            // Cleared only after a successful write; an unknown key leaves the cache as it was.
            _parent._form.ClearCache();
            // Lists all eight fields of this page in the same order and formatting as GetPage.
            return new List<FieldUpdate> {
                new FieldUpdate("16",_parent.P_16.ToString(FieldType.GenericNumber),_parent.P_16_Validate()),
                new FieldUpdate("B_4_11", _parent.P_B_4_11,_parent.P_B_4_11_Validate()),
                new FieldUpdate("B_4_12_1", _parent.P_B_4_12_1.ToString(FieldType.GenericNumber), _parent.P_B_4_12_1_Validate()),
                new FieldUpdate("B_4_12_2", _parent.P_B_4_12_2.ToString(FieldType.GenericNumber), _parent.P_B_4_12_2_Validate()),
                new FieldUpdate("B_4_13:1", _parent.P_B_4_13 == PIT_WOT.OkresZatrudnienia.Option_1 ? "true" : "false", _parent.P_B_4_13_Validate()),
                new FieldUpdate("B_4_13:2", _parent.P_B_4_13 == PIT_WOT.OkresZatrudnienia.Option_2 ? "true" : "false", _parent.P_B_4_13_Validate()),
                new FieldUpdate("B_4_14", _parent.P_B_4_14.ToString(FieldType.GenericNumber), _parent.P_B_4_14_Validate()),
                new FieldUpdate("B_4_15", _parent.P_B_4_15.ToString(FieldType.GenericNumber), _parent.P_B_4_15_Validate()),
            };
        }
        /// <summary>
        /// This page has no sub-wizard fields, so every click throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }
        /// <summary>
        /// As the last page, it hands control to the form, which decides what follows the whole
        /// PIT_WOT.
        /// </summary>
        public override Dictionary<string, string>? Next()
        {
            _parent._form.Next(_parent);
            return null;
        }

        /// <summary>
        /// Returns to page 1 and relies on Pages[0] being that page.
        /// </summary>
        public override void Back()
        {
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[0]);
        }

        public override string Name => "Strona nr 2";

        /// <summary>
        /// Same reference test as page 1, so exactly one of the two pages reports Clicked when
        /// either is current.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
    }
    #endregion
}
