/*
 * Maps the fifth PIT-O page onto its parent form. GetPage and SetValue turn the parent's values
 * for the three child entries into display strings with validation results, and SetValue also
 * writes the directly editable columns back. The page holds only a reference to the PIT_O passed
 * to its constructor, so every call reads that parent's current state. An edit through SetValue
 * normalizes the text, writes the parent, clears the form cache and only then rebuilds the full
 * field list, so the validators never see stale results. SubWizardClick gives a child wizard live
 * getter and setter lambdas over the same parent, and Next, Back and Clicked route navigation
 * through the form's host.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms
{
    /// <summary>
    /// Fifth page of the PIT-O form, holding three child entries: E_6, E_7 and E_8. Each child has
    /// ten columns. Columns 1 to 6 are filled through the child wizard, and columns 7 to 10 are
    /// edited directly on the page. All state lives in the parent PIT_O; this page only maps field
    /// names onto it.
    /// </summary>
    public class PIT_O_page_5 : APage
    {
        /// <summary>
        /// Set once in the constructor and never reassigned. Every member reads and writes through
        /// it, so the page caches no values of its own. Two pages built over the same PIT_O
        /// therefore always show the same data.
        /// </summary>
        private readonly PIT_O _parent;

        /// <summary>
        /// The parent is stored twice: once as the base Parent and once in a typed field, so the
        /// members below can reach PIT_O without casting.
        /// </summary>
        public PIT_O_page_5(PIT_O parent)
        {
            // The chained assignment stores the argument in _parent first and then in the base
            // Parent, so both always refer to the same object. A null parent is not rejected here.
            // It is stored as is, and any member that dereferences _parent would then throw a
            // NullReferenceException.
            Parent = _parent = parent;
        }

        /// <summary>
        /// Returns a fixed image name that does not depend on any form state. It stays the same
        /// whatever the children's values are.
        /// </summary>
        public override string GetPageBackground()
        {
            return "PIT-O_str5.gif";
        }

        /// <summary>
        /// Order follows the on-page layout, child by child. Columns 6, 9 and 10 carry no
        /// validator. Columns 7 and 8 have their parent help text appended to the field definition.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // A new list is built on every call. The values are read and the validators run at
            // that moment, so the result reflects the parent as it is now, not as it was when the
            // page was created. Amounts and dates go through ToString with a FieldType, while
            // columns 9 and 10 use plain bool.ToString. For example, a true P_E_6_9 is shown as
            // "True". Columns 1 to 3 are passed straight through without formatting.
            return
            [
                new(PIT_O._field_p_E_6_1, _parent.P_E_6_1,
                    _parent.P_E_6_1_Validate()),
                new(PIT_O._field_p_E_6_2, _parent.P_E_6_2,
                    _parent.P_E_6_2_Validate()),
                new(PIT_O._field_p_E_6_3, _parent.P_E_6_3,
                    _parent.P_E_6_3_Validate()),
                new(PIT_O._field_p_E_6_4, _parent.P_E_6_4.ToString(FieldType.Date_dd_mm_yyyy),
                    _parent.P_E_6_4_Validate()),
                new(PIT_O._field_p_E_6_5, _parent.P_E_6_5.ToString(FieldType.Currency),
                    _parent.P_E_6_5_Validate()),
                new(PIT_O._field_p_E_6_6, _parent.P_E_6_6.ToString(FieldType.Currency)),
                new FieldDefinition(PIT_O._field_p_E_6_7.AppendHelp(_parent._field_p_E_6_7_Help),
                    _parent.P_E_6_7.ToString(FieldType.Do10groszy),
                    _parent.P_E_6_7_Validate()),
                new FieldDefinition(PIT_O._field_p_E_6_8.AppendHelp(_parent._field_p_E_6_8_Help),
                    _parent.P_E_6_8.ToString(FieldType.Do10groszy),
                    _parent.P_E_6_8_Validate()),
                new(PIT_O._field_p_E_6_9, _parent.P_E_6_9.ToString()),
                new(PIT_O._field_p_E_6_10, _parent.P_E_6_10.ToString()),
                new(PIT_O._field_p_E_7_1, _parent.P_E_7_1,
                    _parent.P_E_7_1_Validate()),
                new(PIT_O._field_p_E_7_2, _parent.P_E_7_2,
                    _parent.P_E_7_2_Validate()),
                new(PIT_O._field_p_E_7_3, _parent.P_E_7_3,
                    _parent.P_E_7_3_Validate()),
                new(PIT_O._field_p_E_7_4, _parent.P_E_7_4.ToString(FieldType.Date_dd_mm_yyyy),
                    _parent.P_E_7_4_Validate()),
                new(PIT_O._field_p_E_7_5, _parent.P_E_7_5.ToString(FieldType.Currency),
                    _parent.P_E_7_5_Validate()),
                new(PIT_O._field_p_E_7_6, _parent.P_E_7_6.ToString(FieldType.Currency)),
                new FieldDefinition(PIT_O._field_p_E_7_7.AppendHelp(_parent._field_p_E_7_7_Help),
                    _parent.P_E_7_7.ToString(FieldType.Do10groszy),
                    _parent.P_E_7_7_Validate()),
                new FieldDefinition(PIT_O._field_p_E_7_8.AppendHelp(_parent._field_p_E_7_8_Help),
                    _parent.P_E_7_8.ToString(FieldType.Do10groszy),
                    _parent.P_E_7_8_Validate()),
                new(PIT_O._field_p_E_7_9, _parent.P_E_7_9.ToString()),
                new(PIT_O._field_p_E_7_10, _parent.P_E_7_10.ToString()),
                new(PIT_O._field_p_E_8_1, _parent.P_E_8_1,
                    _parent.P_E_8_1_Validate()),
                new(PIT_O._field_p_E_8_2, _parent.P_E_8_2,
                    _parent.P_E_8_2_Validate()),
                new(PIT_O._field_p_E_8_3, _parent.P_E_8_3,
                    _parent.P_E_8_3_Validate()),
                new(PIT_O._field_p_E_8_4, _parent.P_E_8_4.ToString(FieldType.Date_dd_mm_yyyy),
                    _parent.P_E_8_4_Validate()),
                new(PIT_O._field_p_E_8_5, _parent.P_E_8_5.ToString(FieldType.Currency),
                    _parent.P_E_8_5_Validate()),
                new(PIT_O._field_p_E_8_6, _parent.P_E_8_6.ToString(FieldType.Currency)),
                new FieldDefinition(PIT_O._field_p_E_8_7.AppendHelp(_parent._field_p_E_8_7_Help),
                    _parent.P_E_8_7.ToString(FieldType.Do10groszy),
                    _parent.P_E_8_7_Validate()),
                new FieldDefinition(PIT_O._field_p_E_8_8.AppendHelp(_parent._field_p_E_8_8_Help),
                    _parent.P_E_8_8.ToString(FieldType.Do10groszy),
                    _parent.P_E_8_8_Validate()),
                new(PIT_O._field_p_E_8_9, _parent.P_E_8_9.ToString()),
                new(PIT_O._field_p_E_8_10, _parent.P_E_8_10.ToString())
            ];
        }

        /// <summary>
        /// Only the editable columns 7 to 10 have user text. Asking for any other field throws,
        /// which matches the cases SetValue accepts.
        /// </summary>
        public override string GetUserValue(string field) => field switch
        {
            "E_6_7" => _parent._p_E_6_7_user,
            "E_6_8" => _parent._p_E_6_8_user,
            "E_6_9" => _parent._p_E_6_9.ToString(),
            "E_6_10" => _parent._p_E_6_10.ToString(),
            "E_7_7" => _parent._p_E_7_7_user,
            "E_7_8" => _parent._p_E_7_8_user,
            "E_7_9" => _parent._p_E_7_9.ToString(),
            "E_7_10" => _parent._p_E_7_10.ToString(),
            "E_8_7" => _parent._p_E_8_7_user,
            "E_8_8" => _parent._p_E_8_8_user,
            "E_8_9" => _parent._p_E_8_9.ToString(),
            "E_8_10" => _parent._p_E_8_10.ToString(),
            _ => throw new FieldNotFoundException(field, this)
        };

        /// <summary>
        /// Control flows in this order: normalize the text, pick the field, write the parent, clear
        /// the form cache, then report every field of the page. A null value throws a
        /// NullReferenceException at ToUpper, before the switch runs, so nothing is written for
        /// that call.
        /// </summary>
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Input is upper-cased with the Polish culture and then trimmed before any field sees
            // it. bool.Parse ignores case, so "TRUE" and "FALSE" still parse for the flag fields.
            // Any other text, including an empty string, makes bool.Parse throw a FormatException,
            // and the parent is then left unchanged for that field.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL"))
                .Trim();
            // The cases come in groups of four per child: two amount columns (7 and 8) and two
            // flag columns (9 and 10). Each group differs from the others only in the E_6, E_7 or
            // E_8 prefix, so a change to one group normally has to be repeated in the other two.
            switch (field)
            {
                // The amount fields keep two values: the parsed None10 value used for the form,
                // and the raw text the user typed. GetUserValue returns the raw text, so the user
                // sees their own input back even when it does not parse as expected. Both
                // assignments must stay together, or the displayed text and the stored amount will
                // drift apart.
                case "E_6_7":
                    // The parsed amount is assigned before the user text. If building the new
                    // value were to throw, the user text would then stay unchanged as well, and
                    // the two would keep matching.
                    _parent.P_E_6_7 = new(FieldType.Do10groszy, value);
                    // The stored user text is the normalized string, not the raw input. For
                    // example, " 12,5 " is stored as "12,5", and letters come back upper-cased.
                    // GetUserValue returns exactly this normalized text.
                    _parent._p_E_6_7_user = value;
                    break;
                // Same pair of writes as E_6_7, applied to the second amount column of the first
                // child. The amount and its user text must still be assigned together here.
                case "E_6_8":
                    _parent.P_E_6_8 = new(FieldType.Do10groszy, value);
                    _parent._p_E_6_8_user = value;
                    break;
                // The flag fields have no separate user text. GetUserValue rebuilds it with
                // bool.ToString, which gives "True" or "False". That string goes back through the
                // upper-casing above and bool.Parse accepts it.
                case "E_6_9":
                    // The value is already trimmed, so bool.Parse sees only the word itself. For
                    // example, "true" becomes "TRUE" and parses as true, while "yes" becomes "YES"
                    // and throws a FormatException. In that case the flag, the cache and the
                    // returned list are all left untouched for this call.
                    _parent.P_E_6_9 = bool.Parse(value);
                    break;
                case "E_6_10":
                    _parent.P_E_6_10 = bool.Parse(value);
                    break;
                // This block repeats the E_6 amount and flag handling for the second child. The
                // amount is still assigned first and its user text second.
                case "E_7_7":
                    _parent.P_E_7_7 = new(FieldType.Do10groszy, value);
                    _parent._p_E_7_7_user = value;
                    break;
                case "E_7_8":
                    _parent.P_E_7_8 = new(FieldType.Do10groszy, value);
                    _parent._p_E_7_8_user = value;
                    break;
                case "E_7_9":
                    _parent.P_E_7_9 = bool.Parse(value);
                    break;
                case "E_7_10":
                    _parent.P_E_7_10 = bool.Parse(value);
                    break;
                // This block repeats the same handling for the third child. Keep it in step with
                // the E_6 and E_7 blocks when the write pattern changes.
                case "E_8_7":
                    _parent.P_E_8_7 = new(FieldType.Do10groszy, value);
                    _parent._p_E_8_7_user = value;
                    break;
                case "E_8_8":
                    _parent.P_E_8_8 = new(FieldType.Do10groszy, value);
                    _parent._p_E_8_8_user = value;
                    break;
                case "E_8_9":
                    _parent.P_E_8_9 = bool.Parse(value);
                    break;
                case "E_8_10":
                    _parent.P_E_8_10 = bool.Parse(value);
                    break;
                // Only columns 7 to 10 of each child can be edited here. Columns 1 to 6 are
                // changed through the child wizard opened by SubWizardClick. An unknown field
                // throws before ClearCache runs, so the cache is only cleared after a real edit.
                default:
                    // The field name and this page are both passed to the exception. Because the
                    // switch throws before any parent write or cache clear, a bad name leaves the
                    // whole form exactly as it was.
                    throw new FieldNotFoundException(field, this);
            }
            // The cache must be cleared before the list below is built. The validators and derived
            // values read in that list would otherwise return results computed before this edit.
            _parent._form.ClearCache();
            // Every field of all three children is returned, not only the edited one. A change to
            // one amount or flag can change validation or derived values in the other columns and
            // in the other children. The entries mirror GetPage, but use bare field names and no
            // help text.
            return
            [
                new("E_6_1", _parent.P_E_6_1, _parent.P_E_6_1_Validate()),
                new("E_6_2", _parent.P_E_6_2, _parent.P_E_6_2_Validate()),
                new("E_6_3", _parent.P_E_6_3, _parent.P_E_6_3_Validate()),
                new("E_6_4", _parent.P_E_6_4.ToString(FieldType.Date_dd_mm_yyyy),
                    _parent.P_E_6_4_Validate()),
                new("E_6_5", _parent.P_E_6_5.ToString(FieldType.Currency),
                    _parent.P_E_6_5_Validate()),
                new("E_6_6", _parent.P_E_6_6.ToString(FieldType.Currency)),
                new("E_6_7", _parent.P_E_6_7.ToString(FieldType.Do10groszy),
                    _parent.P_E_6_7_Validate()),
                new("E_6_8", _parent.P_E_6_8.ToString(FieldType.Do10groszy),
                    _parent.P_E_6_8_Validate()),
                new("E_6_9", _parent.P_E_6_9.ToString()),
                new("E_6_10", _parent.P_E_6_10.ToString()),
                new("E_7_1", _parent.P_E_7_1, _parent.P_E_7_1_Validate()),
                new("E_7_2", _parent.P_E_7_2, _parent.P_E_7_2_Validate()),
                new("E_7_3", _parent.P_E_7_3, _parent.P_E_7_3_Validate()),
                new("E_7_4", _parent.P_E_7_4.ToString(FieldType.Date_dd_mm_yyyy),
                    _parent.P_E_7_4_Validate()),
                new("E_7_5", _parent.P_E_7_5.ToString(FieldType.Currency),
                    _parent.P_E_7_5_Validate()),
                new("E_7_6", _parent.P_E_7_6.ToString(FieldType.Currency)),
                new("E_7_7", _parent.P_E_7_7.ToString(FieldType.Do10groszy),
                    _parent.P_E_7_7_Validate()),
                new("E_7_8", _parent.P_E_7_8.ToString(FieldType.Do10groszy),
                    _parent.P_E_7_8_Validate()),
                new("E_7_9", _parent.P_E_7_9.ToString()),
                new("E_7_10", _parent.P_E_7_10.ToString()),
                new("E_8_1", _parent.P_E_8_1, _parent.P_E_8_1_Validate()),
                new("E_8_2", _parent.P_E_8_2, _parent.P_E_8_2_Validate()),
                new("E_8_3", _parent.P_E_8_3, _parent.P_E_8_3_Validate()),
                new("E_8_4", _parent.P_E_8_4.ToString(FieldType.Date_dd_mm_yyyy),
                    _parent.P_E_8_4_Validate()),
                new("E_8_5", _parent.P_E_8_5.ToString(FieldType.Currency),
                    _parent.P_E_8_5_Validate()),
                new("E_8_6", _parent.P_E_8_6.ToString(FieldType.Currency)),
                new("E_8_7", _parent.P_E_8_7.ToString(FieldType.Do10groszy),
                    _parent.P_E_8_7_Validate()),
                new("E_8_8", _parent.P_E_8_8.ToString(FieldType.Do10groszy),
                    _parent.P_E_8_8_Validate()),
                new("E_8_9", _parent.P_E_8_9.ToString()),
                new("E_8_10", _parent.P_E_8_10.ToString())
            ];
        }

        /// <summary>
        /// Clicking any of columns 1 to 6 of a child opens the same child wizard for that child.
        /// The three branches differ only in the E_6, E_7 or E_8 prefix, so a change to one branch
        /// normally has to be repeated in the other two. Each wrapper takes a getter and usually a
        /// setter lambda over the parent. The wizard therefore reads and writes the form's live
        /// values rather than a copy, and its edits take effect without a separate save step.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            ISubWizard subMachine = field switch
            {
                "E_6_1" or "E_6_2" or "E_6_3" or "E_6_4" or "E_6_5" or "E_6_6" =>
                    new Wizard_SubWizardPITODzieci(
                        new(() => _parent.P_E_6_Pesel, value => _parent.P_E_6_Pesel = value,
                            _parent.P_E_6_Pesel_Validate),
                        new(() => _parent.P_E_6_BrakPesel, value => _parent.P_E_6_BrakPesel = value),
                        new StringWrapper(() => _parent.P_E_6_Imie, value => _parent.P_E_6_Imie = value,
                                _parent.P_E_6_Imie_Validate)
                            .SetMaxLength(PIT_O._field_p_E_6_Imie.MaxLength),
                        new StringWrapper(() => _parent.P_E_6_Nazwisko, value => _parent.P_E_6_Nazwisko = value,
                                _parent.P_E_6_Nazwisko_Validate)
                            .SetMaxLength(PIT_O._field_p_E_6_Nazwisko.MaxLength),
                        new(() => _parent.P_E_6_4, _parent.P_E_6_4_Validate),
                        new(() => _parent.P_E_6_DataUrodzenia, value => _parent.P_E_6_DataUrodzenia = value,
                            _parent.P_E_6_DataUrodzenia_Validate),
                        new(() => _parent.P_E_6_9, value => _parent.P_E_6_9 = value,
                            PIT_O._field_p_E_6_9.Help),
                        new(() => _parent.P_E_6_10, value => _parent.P_E_6_10 = value,
                            PIT_O._field_p_E_6_10.Help),
                        new(() => _parent.P_E_6.PominProrodzinna,
                            value => _parent.P_E_6.PominProrodzinna = value,
                            _parent.P_E_6.PominProrodzinna_Help),
                        new(() => _parent.P_49, value => _parent.P_49 = value,
                            _parent.P_49_Validate,
                            _parent._field_p_49_Help),
                        new(() => _parent.P_E_6.Recznie, value => _parent.P_E_6.Recznie = value,
                            _parent.P_E_6.Recznie_Help),
                        new(() => _parent.P_E_6.Niepelnosprawne, value => _parent.P_E_6.Niepelnosprawne = value,
                            _parent.P_E_6.Niepelnosprawne_Help),
                        new(() => _parent.P_E_6.Nauka, value => _parent.P_E_6.Nauka = value,
                            _parent.P_E_6.Nauka_Help),
                        new(() => _parent.P_E_6.NaukaKoniec, value => _parent.P_E_6.NaukaKoniec = value,
                            _parent.P_E_6.NaukaKoniec_Help),
                        new(() => _parent.P_E_6.NaukaMiesiac, value => _parent.P_E_6.NaukaMiesiac = value,
                            () => _parent.P_E_6.NaukaMiesiac_user,
                            value => _parent.P_E_6.NaukaMiesiac_user = value,
                            _parent.P_E_6.NaukaMiesiac_Validate, _parent.P_E_6.NaukaMiesiac_Help),
                        new(() => _parent.P_E_6.MelsarelMiesiace, _parent.P_E_6.MelsarelMiesiace_Help),
                        new(() => _parent.P_E_6.MelsarelCalyRok, value => _parent.P_E_6.MelsarelCalyRok = value,
                            _parent.P_E_6.MelsarelCalyRok_Help),
                        new(() => _parent.P_E_6.Melsarel_I, value => _parent.P_E_6.Melsarel_I = value,
                            _parent.P_E_6.Melsarel_I_Help),
                        new(() => _parent.P_E_6.Melsarel_II, value => _parent.P_E_6.Melsarel_II = value,
                            _parent.P_E_6.Melsarel_II_Help),
                        new(() => _parent.P_E_6.Melsarel_III, value => _parent.P_E_6.Melsarel_III = value,
                            _parent.P_E_6.Melsarel_III_Help),
                        new(() => _parent.P_E_6.Melsarel_IV, value => _parent.P_E_6.Melsarel_IV = value,
                            _parent.P_E_6.Melsarel_IV_Help),
                        new(() => _parent.P_E_6.Melsarel_V, value => _parent.P_E_6.Melsarel_V = value,
                            _parent.P_E_6.Melsarel_V_Help),
                        new(() => _parent.P_E_6.Melsarel_VI, value => _parent.P_E_6.Melsarel_VI = value,
                            _parent.P_E_6.Melsarel_VI_Help),
                        new(() => _parent.P_E_6.Melsarel_VII, value => _parent.P_E_6.Melsarel_VII = value,
                            _parent.P_E_6.Melsarel_VII_Help),
                        new(() => _parent.P_E_6.Melsarel_VIII, value => _parent.P_E_6.Melsarel_VIII = value,
                            _parent.P_E_6.Melsarel_VIII_Help),
                        new(() => _parent.P_E_6.Melsarel_IX, value => _parent.P_E_6.Melsarel_IX = value,
                            _parent.P_E_6.Melsarel_IX_Help),
                        new(() => _parent.P_E_6.Melsarel_X, value => _parent.P_E_6.Melsarel_X = value,
                            _parent.P_E_6.Melsarel_X_Help),
                        new(() => _parent.P_E_6.Melsarel_XI, value => _parent.P_E_6.Melsarel_XI = value,
                            _parent.P_E_6.Melsarel_XI_Help),
                        new(() => _parent.P_E_6.Melsarel_XII, value => _parent.P_E_6.Melsarel_XII = value,
                            _parent.P_E_6.Melsarel_XII_Help),
                        new(() => _parent.P_E_6.MalzonekMiesiace, _parent.P_E_6.MalzonekMiesiace_Help),
                        new(() => _parent.P_E_6.MalzonekCalyRok, value => _parent.P_E_6.MalzonekCalyRok = value,
                            _parent.P_E_6.MalzonekCalyRok_Help),
                        new(() => _parent.P_E_6.Malzonek_I, value => _parent.P_E_6.Malzonek_I = value,
                            _parent.P_E_6.Malzonek_I_Help),
                        new(() => _parent.P_E_6.Malzonek_II, value => _parent.P_E_6.Malzonek_II = value,
                            _parent.P_E_6.Malzonek_II_Help),
                        new(() => _parent.P_E_6.Malzonek_III, value => _parent.P_E_6.Malzonek_III = value,
                            _parent.P_E_6.Malzonek_III_Help),
                        new(() => _parent.P_E_6.Malzonek_IV, value => _parent.P_E_6.Malzonek_IV = value,
                            _parent.P_E_6.Malzonek_IV_Help),
                        new(() => _parent.P_E_6.Malzonek_V, value => _parent.P_E_6.Malzonek_V = value,
                            _parent.P_E_6.Malzonek_V_Help),
                        new(() => _parent.P_E_6.Malzonek_VI, value => _parent.P_E_6.Malzonek_VI = value,
                            _parent.P_E_6.Malzonek_VI_Help),
                        new(() => _parent.P_E_6.Malzonek_VII, value => _parent.P_E_6.Malzonek_VII = value,
                            _parent.P_E_6.Malzonek_VII_Help),
                        new(() => _parent.P_E_6.Malzonek_VIII, value => _parent.P_E_6.Malzonek_VIII = value,
                            _parent.P_E_6.Malzonek_VIII_Help),
                        new(() => _parent.P_E_6.Malzonek_IX, value => _parent.P_E_6.Malzonek_IX = value,
                            _parent.P_E_6.Malzonek_IX_Help),
                        new(() => _parent.P_E_6.Malzonek_X, value => _parent.P_E_6.Malzonek_X = value,
                            _parent.P_E_6.Malzonek_X_Help),
                        new(() => _parent.P_E_6.Malzonek_XI, value => _parent.P_E_6.Malzonek_XI = value,
                            _parent.P_E_6.Malzonek_XI_Help),
                        new(() => _parent.P_E_6.Malzonek_XII, value => _parent.P_E_6.Malzonek_XII = value,
                            _parent.P_E_6.Malzonek_XII_Help),
                        new(() => _parent.P_E_6_numer),
                        new(() => _parent.P_E_6_4, _parent.P_E_6_4_Validate),
                        new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value,
                            () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value,
                            _parent.P_3_Rok_Validate),
                        new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                        new StringWrapperRead(() => _parent.P_48_Parent, _parent.P_48_Parent_Validate)
                            .SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                        new(() => _parent.P_E_LimitPrzychoduUtrzymanka),
                        new(() => _parent.P_E_CzyLimit1DzieckoSpelniony),
                        _parent._form.parent.wizard!
                    ),
                "E_7_1" or "E_7_2" or "E_7_3" or "E_7_4" or "E_7_5" or "E_7_6" =>
                    new Wizard_SubWizardPITODzieci(
                        new(() => _parent.P_E_7_Pesel, value => _parent.P_E_7_Pesel = value,
                            _parent.P_E_7_Pesel_Validate),
                        new(() => _parent.P_E_7_BrakPesel, value => _parent.P_E_7_BrakPesel = value),
                        new StringWrapper(() => _parent.P_E_7_Imie, value => _parent.P_E_7_Imie = value,
                                _parent.P_E_7_Imie_Validate)
                            .SetMaxLength(PIT_O._field_p_E_7_Imie.MaxLength),
                        new StringWrapper(() => _parent.P_E_7_Nazwisko, value => _parent.P_E_7_Nazwisko = value,
                                _parent.P_E_7_Nazwisko_Validate)
                            .SetMaxLength(PIT_O._field_p_E_7_Nazwisko.MaxLength),
                        new(() => _parent.P_E_7_4, _parent.P_E_7_4_Validate),
                        new(() => _parent.P_E_7_DataUrodzenia, value => _parent.P_E_7_DataUrodzenia = value,
                            _parent.P_E_7_DataUrodzenia_Validate),
                        new(() => _parent.P_E_7_9, value => _parent.P_E_7_9 = value,
                            PIT_O._field_p_E_7_9.Help),
                        new(() => _parent.P_E_7_10, value => _parent.P_E_7_10 = value,
                            PIT_O._field_p_E_7_10.Help),
                        new(() => _parent.P_E_7.PominProrodzinna,
                            value => _parent.P_E_7.PominProrodzinna = value,
                            _parent.P_E_7.PominProrodzinna_Help),
                        new(() => _parent.P_49, value => _parent.P_49 = value,
                            _parent.P_49_Validate,
                            _parent._field_p_49_Help),
                        new(() => _parent.P_E_7.Recznie, value => _parent.P_E_7.Recznie = value,
                            _parent.P_E_7.Recznie_Help),
                        new(() => _parent.P_E_7.Niepelnosprawne, value => _parent.P_E_7.Niepelnosprawne = value,
                            _parent.P_E_7.Niepelnosprawne_Help),
                        new(() => _parent.P_E_7.Nauka, value => _parent.P_E_7.Nauka = value,
                            _parent.P_E_7.Nauka_Help),
                        new(() => _parent.P_E_7.NaukaKoniec, value => _parent.P_E_7.NaukaKoniec = value,
                            _parent.P_E_7.NaukaKoniec_Help),
                        new(() => _parent.P_E_7.NaukaMiesiac, value => _parent.P_E_7.NaukaMiesiac = value,
                            () => _parent.P_E_7.NaukaMiesiac_user,
                            value => _parent.P_E_7.NaukaMiesiac_user = value,
                            _parent.P_E_7.NaukaMiesiac_Validate, _parent.P_E_7.NaukaMiesiac_Help),
                        new(() => _parent.P_E_7.MelsarelMiesiace, _parent.P_E_7.MelsarelMiesiace_Help),
                        new(() => _parent.P_E_7.MelsarelCalyRok, value => _parent.P_E_7.MelsarelCalyRok = value,
                            _parent.P_E_7.MelsarelCalyRok_Help),
                        new(() => _parent.P_E_7.Melsarel_I, value => _parent.P_E_7.Melsarel_I = value,
                            _parent.P_E_7.Melsarel_I_Help),
                        new(() => _parent.P_E_7.Melsarel_II, value => _parent.P_E_7.Melsarel_II = value,
                            _parent.P_E_7.Melsarel_II_Help),
                        new(() => _parent.P_E_7.Melsarel_III, value => _parent.P_E_7.Melsarel_III = value,
                            _parent.P_E_7.Melsarel_III_Help),
                        new(() => _parent.P_E_7.Melsarel_IV, value => _parent.P_E_7.Melsarel_IV = value,
                            _parent.P_E_7.Melsarel_IV_Help),
                        new(() => _parent.P_E_7.Melsarel_V, value => _parent.P_E_7.Melsarel_V = value,
                            _parent.P_E_7.Melsarel_V_Help),
                        new(() => _parent.P_E_7.Melsarel_VI, value => _parent.P_E_7.Melsarel_VI = value,
                            _parent.P_E_7.Melsarel_VI_Help),
                        new(() => _parent.P_E_7.Melsarel_VII, value => _parent.P_E_7.Melsarel_VII = value,
                            _parent.P_E_7.Melsarel_VII_Help),
                        new(() => _parent.P_E_7.Melsarel_VIII, value => _parent.P_E_7.Melsarel_VIII = value,
                            _parent.P_E_7.Melsarel_VIII_Help),
                        new(() => _parent.P_E_7.Melsarel_IX, value => _parent.P_E_7.Melsarel_IX = value,
                            _parent.P_E_7.Melsarel_IX_Help),
                        new(() => _parent.P_E_7.Melsarel_X, value => _parent.P_E_7.Melsarel_X = value,
                            _parent.P_E_7.Melsarel_X_Help),
                        new(() => _parent.P_E_7.Melsarel_XI, value => _parent.P_E_7.Melsarel_XI = value,
                            _parent.P_E_7.Melsarel_XI_Help),
                        new(() => _parent.P_E_7.Melsarel_XII, value => _parent.P_E_7.Melsarel_XII = value,
                            _parent.P_E_7.Melsarel_XII_Help),
                        new(() => _parent.P_E_7.MalzonekMiesiace, _parent.P_E_7.MalzonekMiesiace_Help),
                        new(() => _parent.P_E_7.MalzonekCalyRok, value => _parent.P_E_7.MalzonekCalyRok = value,
                            _parent.P_E_7.MalzonekCalyRok_Help),
                        new(() => _parent.P_E_7.Malzonek_I, value => _parent.P_E_7.Malzonek_I = value,
                            _parent.P_E_7.Malzonek_I_Help),
                        new(() => _parent.P_E_7.Malzonek_II, value => _parent.P_E_7.Malzonek_II = value,
                            _parent.P_E_7.Malzonek_II_Help),
                        new(() => _parent.P_E_7.Malzonek_III, value => _parent.P_E_7.Malzonek_III = value,
                            _parent.P_E_7.Malzonek_III_Help),
                        new(() => _parent.P_E_7.Malzonek_IV, value => _parent.P_E_7.Malzonek_IV = value,
                            _parent.P_E_7.Malzonek_IV_Help),
                        new(() => _parent.P_E_7.Malzonek_V, value => _parent.P_E_7.Malzonek_V = value,
                            _parent.P_E_7.Malzonek_V_Help),
                        new(() => _parent.P_E_7.Malzonek_VI, value => _parent.P_E_7.Malzonek_VI = value,
                            _parent.P_E_7.Malzonek_VI_Help),
                        new(() => _parent.P_E_7.Malzonek_VII, value => _parent.P_E_7.Malzonek_VII = value,
                            _parent.P_E_7.Malzonek_VII_Help),
                        new(() => _parent.P_E_7.Malzonek_VIII, value => _parent.P_E_7.Malzonek_VIII = value,
                            _parent.P_E_7.Malzonek_VIII_Help),
                        new(() => _parent.P_E_7.Malzonek_IX, value => _parent.P_E_7.Malzonek_IX = value,
                            _parent.P_E_7.Malzonek_IX_Help),
                        new(() => _parent.P_E_7.Malzonek_X, value => _parent.P_E_7.Malzonek_X = value,
                            _parent.P_E_7.Malzonek_X_Help),
                        new(() => _parent.P_E_7.Malzonek_XI, value => _parent.P_E_7.Malzonek_XI = value,
                            _parent.P_E_7.Malzonek_XI_Help),
                        new(() => _parent.P_E_7.Malzonek_XII, value => _parent.P_E_7.Malzonek_XII = value,
                            _parent.P_E_7.Malzonek_XII_Help),
                        new(() => _parent.P_E_7_numer),
                        new(() => _parent.P_E_7_4, _parent.P_E_7_4_Validate),
                        new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value,
                            () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value,
                            _parent.P_3_Rok_Validate),
                        new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                        new StringWrapperRead(() => _parent.P_48_Parent, _parent.P_48_Parent_Validate)
                            .SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                        new(() => _parent.P_E_LimitPrzychoduUtrzymanka),
                        new(() => _parent.P_E_CzyLimit1DzieckoSpelniony),
                        _parent._form.parent.wizard!
                    ),
                "E_8_1" or "E_8_2" or "E_8_3" or "E_8_4" or "E_8_5" or "E_8_6" =>
                    new Wizard_SubWizardPITODzieci(
                        new(() => _parent.P_E_8_Pesel, value => _parent.P_E_8_Pesel = value,
                            _parent.P_E_8_Pesel_Validate),
                        new(() => _parent.P_E_8_BrakPesel, value => _parent.P_E_8_BrakPesel = value),
                        new StringWrapper(() => _parent.P_E_8_Imie, value => _parent.P_E_8_Imie = value,
                                _parent.P_E_8_Imie_Validate)
                            .SetMaxLength(PIT_O._field_p_E_8_Imie.MaxLength),
                        new StringWrapper(() => _parent.P_E_8_Nazwisko, value => _parent.P_E_8_Nazwisko = value,
                                _parent.P_E_8_Nazwisko_Validate)
                            .SetMaxLength(PIT_O._field_p_E_8_Nazwisko.MaxLength),
                        new(() => _parent.P_E_8_4, _parent.P_E_8_4_Validate),
                        new(() => _parent.P_E_8_DataUrodzenia, value => _parent.P_E_8_DataUrodzenia = value,
                            _parent.P_E_8_DataUrodzenia_Validate),
                        new(() => _parent.P_E_8_9, value => _parent.P_E_8_9 = value,
                            PIT_O._field_p_E_8_9.Help),
                        new(() => _parent.P_E_8_10, value => _parent.P_E_8_10 = value,
                            PIT_O._field_p_E_8_10.Help),
                        new(() => _parent.P_E_8.PominProrodzinna,
                            value => _parent.P_E_8.PominProrodzinna = value,
                            _parent.P_E_8.PominProrodzinna_Help),
                        new(() => _parent.P_49, value => _parent.P_49 = value,
                            _parent.P_49_Validate,
                            _parent._field_p_49_Help),
                        new(() => _parent.P_E_8.Recznie, value => _parent.P_E_8.Recznie = value,
                            _parent.P_E_8.Recznie_Help),
                        new(() => _parent.P_E_8.Niepelnosprawne, value => _parent.P_E_8.Niepelnosprawne = value,
                            _parent.P_E_8.Niepelnosprawne_Help),
                        new(() => _parent.P_E_8.Nauka, value => _parent.P_E_8.Nauka = value,
                            _parent.P_E_8.Nauka_Help),
                        new(() => _parent.P_E_8.NaukaKoniec, value => _parent.P_E_8.NaukaKoniec = value,
                            _parent.P_E_8.NaukaKoniec_Help),
                        new(() => _parent.P_E_8.NaukaMiesiac, value => _parent.P_E_8.NaukaMiesiac = value,
                            () => _parent.P_E_8.NaukaMiesiac_user,
                            value => _parent.P_E_8.NaukaMiesiac_user = value,
                            _parent.P_E_8.NaukaMiesiac_Validate, _parent.P_E_8.NaukaMiesiac_Help),
                        new(() => _parent.P_E_8.MelsarelMiesiace, _parent.P_E_8.MelsarelMiesiace_Help),
                        new(() => _parent.P_E_8.MelsarelCalyRok, value => _parent.P_E_8.MelsarelCalyRok = value,
                            _parent.P_E_8.MelsarelCalyRok_Help),
                        new(() => _parent.P_E_8.Melsarel_I, value => _parent.P_E_8.Melsarel_I = value,
                            _parent.P_E_8.Melsarel_I_Help),
                        new(() => _parent.P_E_8.Melsarel_II, value => _parent.P_E_8.Melsarel_II = value,
                            _parent.P_E_8.Melsarel_II_Help),
                        new(() => _parent.P_E_8.Melsarel_III, value => _parent.P_E_8.Melsarel_III = value,
                            _parent.P_E_8.Melsarel_III_Help),
                        new(() => _parent.P_E_8.Melsarel_IV, value => _parent.P_E_8.Melsarel_IV = value,
                            _parent.P_E_8.Melsarel_IV_Help),
                        new(() => _parent.P_E_8.Melsarel_V, value => _parent.P_E_8.Melsarel_V = value,
                            _parent.P_E_8.Melsarel_V_Help),
                        new(() => _parent.P_E_8.Melsarel_VI, value => _parent.P_E_8.Melsarel_VI = value,
                            _parent.P_E_8.Melsarel_VI_Help),
                        new(() => _parent.P_E_8.Melsarel_VII, value => _parent.P_E_8.Melsarel_VII = value,
                            _parent.P_E_8.Melsarel_VII_Help),
                        new(() => _parent.P_E_8.Melsarel_VIII, value => _parent.P_E_8.Melsarel_VIII = value,
                            _parent.P_E_8.Melsarel_VIII_Help),
                        new(() => _parent.P_E_8.Melsarel_IX, value => _parent.P_E_8.Melsarel_IX = value,
                            _parent.P_E_8.Melsarel_IX_Help),
                        new(() => _parent.P_E_8.Melsarel_X, value => _parent.P_E_8.Melsarel_X = value,
                            _parent.P_E_8.Melsarel_X_Help),
                        new(() => _parent.P_E_8.Melsarel_XI, value => _parent.P_E_8.Melsarel_XI = value,
                            _parent.P_E_8.Melsarel_XI_Help),
                        new(() => _parent.P_E_8.Melsarel_XII, value => _parent.P_E_8.Melsarel_XII = value,
                            _parent.P_E_8.Melsarel_XII_Help),
                        new(() => _parent.P_E_8.MalzonekMiesiace, _parent.P_E_8.MalzonekMiesiace_Help),
                        new(() => _parent.P_E_8.MalzonekCalyRok, value => _parent.P_E_8.MalzonekCalyRok = value,
                            _parent.P_E_8.MalzonekCalyRok_Help),
                        new(() => _parent.P_E_8.Malzonek_I, value => _parent.P_E_8.Malzonek_I = value,
                            _parent.P_E_8.Malzonek_I_Help),
                        new(() => _parent.P_E_8.Malzonek_II, value => _parent.P_E_8.Malzonek_II = value,
                            _parent.P_E_8.Malzonek_II_Help),
                        new(() => _parent.P_E_8.Malzonek_III, value => _parent.P_E_8.Malzonek_III = value,
                            _parent.P_E_8.Malzonek_III_Help),
                        new(() => _parent.P_E_8.Malzonek_IV, value => _parent.P_E_8.Malzonek_IV = value,
                            _parent.P_E_8.Malzonek_IV_Help),
                        new(() => _parent.P_E_8.Malzonek_V, value => _parent.P_E_8.Malzonek_V = value,
                            _parent.P_E_8.Malzonek_V_Help),
                        new(() => _parent.P_E_8.Malzonek_VI, value => _parent.P_E_8.Malzonek_VI = value,
                            _parent.P_E_8.Malzonek_VI_Help),
                        new(() => _parent.P_E_8.Malzonek_VII, value => _parent.P_E_8.Malzonek_VII = value,
                            _parent.P_E_8.Malzonek_VII_Help),
                        new(() => _parent.P_E_8.Malzonek_VIII, value => _parent.P_E_8.Malzonek_VIII = value,
                            _parent.P_E_8.Malzonek_VIII_Help),
                        new(() => _parent.P_E_8.Malzonek_IX, value => _parent.P_E_8.Malzonek_IX = value,
                            _parent.P_E_8.Malzonek_IX_Help),
                        new(() => _parent.P_E_8.Malzonek_X, value => _parent.P_E_8.Malzonek_X = value,
                            _parent.P_E_8.Malzonek_X_Help),
                        new(() => _parent.P_E_8.Malzonek_XI, value => _parent.P_E_8.Malzonek_XI = value,
                            _parent.P_E_8.Malzonek_XI_Help),
                        new(() => _parent.P_E_8.Malzonek_XII, value => _parent.P_E_8.Malzonek_XII = value,
                            _parent.P_E_8.Malzonek_XII_Help),
                        new(() => _parent.P_E_8_numer),
                        new(() => _parent.P_E_8_4, _parent.P_E_8_4_Validate),
                        new NullableDecimalWrapper(() => _parent.P_3_Rok, value => _parent.P_3_Rok = value,
                            () => _parent._p_3_Rok_user, value => _parent._p_3_Rok_user = value,
                            _parent.P_3_Rok_Validate),
                        new BoolWrapper(() => _parent.P_2_CzyZmalzonkiem, value => _parent.P_2_CzyZmalzonkiem = value),
                        new StringWrapperRead(() => _parent.P_48_Parent, _parent.P_48_Parent_Validate)
                            .SetMaxLength(PIT_O._field_p_48_Parent.MaxLength),
                        new(() => _parent.P_E_LimitPrzychoduUtrzymanka),
                        new(() => _parent.P_E_CzyLimit1DzieckoSpelniony),
                        _parent._form.parent.wizard!
                    ),
                _ => throw new FieldNotFoundException(field, this)
            };
            // The new wizard replaces the current sub-wizard in the host. This page does not
            // refresh its own fields afterwards; the values are read again the next time GetPage
            // or SetValue runs.
            _parent._form.parent.SetCurrentSubWizardClass(subMachine);
        }

        /// <summary>
        /// Page order and validation are delegated to the form. Returning null means this page
        /// passes no extra values to the caller.
        /// </summary>
        public override Dictionary<string, string>? Next()
        {
            // The parent PIT_O is passed rather than this page, so the form decides where to go
            // next from the whole form's state. Any checks it runs happen there, not on this page.
            _parent._form.Next(_parent);
            // The null is returned after the form's Next has finished, so a caller that receives
            // null knows navigation has already been handed off.
            return null;
        }

        /// <summary>
        /// Goes back to the page at index 3 of the parent's page list, which is the page before
        /// this one.
        /// </summary>
        public override void Back()
        {
            // The index is fixed in code and does not depend on the page's position in the list.
            // If the parent's page list is reordered or a page is inserted before this one, this
            // index must be updated to match, or Back will open the wrong page.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);
        }

        /// <summary>
        /// Excluded from XML serialization together with Clicked, because both are computed and not
        /// part of the saved form data.
        /// </summary>
        [XmlIgnore]
        public override string Name => "Strona nr 5";

        /// <summary>
        /// Reference comparison: true only while this exact page instance is the host's current
        /// model.
        /// </summary>
        [XmlIgnore]
        public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
    }
}
