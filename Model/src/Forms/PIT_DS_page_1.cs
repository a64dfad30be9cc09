/*
 * Backs the first page of a PIT_DS form, keeping no field values of its own: every read and write
 * goes through the owning PIT_DS object. GetPage and SetValue both build the full list of header
 * fields 1–6 and the three B rows (columns 7–13) from the parent's properties, each with its
 * validation result where the parent provides one. An edit flows through SetValue into a parent
 * property and, for amounts, also into a raw user string. The form cache is then cleared and a
 * fresh snapshot of every field is returned. Navigation and sub-wizards are handed off to the
 * parent's form and wizard objects.
 */
using Common;
using Common.Forms;

using System.Collections.Generic;
using System.Globalization;

namespace Model.Forms
{
    /// <summary>
    /// A page object bound to one PIT_DS instance; the same parent reference is shared with that
    /// form's other pages.
    /// </summary>
    public class PIT_DS_page_1 : APage
    {
        /// <summary>
        /// Typed reference to the owner, used for all field storage, validation and navigation; it
        /// is set once in the constructor.
        /// </summary>
        private readonly PIT_DS _parent;
        /// <summary>
        /// Sets both the base Parent and the typed _parent to the same object, so base-class code
        /// and this class see one owner.
        /// </summary>
        public PIT_DS_page_1(PIT_DS parent) : base()
        {
            Parent = _parent = parent;
        }

        /// <summary>
        /// Returns a fixed image file name, the same for every instance and independent of field
        /// values.
        /// </summary>
        public override string GetPageBackground()
        {
            return @"PIT-DS_str1.gif";
        }

        /// <summary>
        /// Builds 27 definitions: 6 header fields and 7 per B row. Only P_1 among the header fields
        /// carries a validation result. Columns 7–9 are plain strings, while 10–13 are decimals
        /// rendered with the Currency format. Dates use Date_yyyy for field 2 and Date_dd_mm_yyyy
        /// for field 6.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            return
            [
                new FieldDefinition(PIT_DS._field_p_1, _parent.P_1, _parent.P_1_Validate()),
                new FieldDefinition(PIT_DS._field_p_2, _parent.P_2.ToString(FieldType.Date_yyyy)),
                new FieldDefinition(PIT_DS._field_p_3, _parent.P_3.ToString(FieldType.Currency)),
                new FieldDefinition(PIT_DS._field_p_4 ,_parent.P_4),
                new FieldDefinition(PIT_DS._field_p_5,_parent.P_5),
                new FieldDefinition(PIT_DS._field_p_6 ,_parent.P_6.ToString(FieldType.Date_dd_mm_yyyy)),
                new FieldDefinition(PIT_DS._field_p_B_1_7, _parent.P_B_1_7, _parent.P_B_1_7_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_1_8, _parent.P_B_1_8, _parent.P_B_1_8_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_1_9, _parent.P_B_1_9, _parent.P_B_1_9_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_1_10, _parent.P_B_1_10.ToString(FieldType.Currency),_parent.P_B_1_10_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_1_11, _parent.P_B_1_11.ToString(FieldType.Currency),_parent.P_B_1_11_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_1_12, _parent.P_B_1_12.ToString(FieldType.Currency),_parent.P_B_1_12_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_1_13, _parent.P_B_1_13.ToString(FieldType.Currency),_parent.P_B_1_13_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_2_7, _parent.P_B_2_7, _parent.P_B_2_7_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_2_8, _parent.P_B_2_8, _parent.P_B_2_8_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_2_9, _parent.P_B_2_9, _parent.P_B_2_9_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_2_10, _parent.P_B_2_10.ToString(FieldType.Currency),_parent.P_B_2_10_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_2_11, _parent.P_B_2_11.ToString(FieldType.Currency),_parent.P_B_2_11_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_2_12, _parent.P_B_2_12.ToString(FieldType.Currency),_parent.P_B_2_12_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_2_13, _parent.P_B_2_13.ToString(FieldType.Currency),_parent.P_B_2_13_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_3_7, _parent.P_B_3_7, _parent.P_B_3_7_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_3_8, _parent.P_B_3_8, _parent.P_B_3_8_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_3_9, _parent.P_B_3_9, _parent.P_B_3_9_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_3_10, _parent.P_B_3_10.ToString(FieldType.Currency),_parent.P_B_3_10_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_3_11, _parent.P_B_3_11.ToString(FieldType.Currency),_parent.P_B_3_11_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_3_12, _parent.P_B_3_12.ToString(FieldType.Currency),_parent.P_B_3_12_Validate()),
                new FieldDefinition(PIT_DS._field_p_B_3_13, _parent.P_B_3_13.ToString(FieldType.Currency),_parent.P_B_3_13_Validate()),
            ];
        }
        /// <summary>
        /// Returns what the user last entered rather than the formatted value. For amount columns
        /// 10–13 this is the separate _user string, so the editor can show the typed text instead
        /// of its currency rendering. Header fields 1–6 are not listed and therefore throw
        /// FieldNotFoundException, as does any unknown name.
        /// </summary>
        public override string GetUserValue(string field)
        {
            return field switch
            {
                _ when field == @"B_1_7" => _parent._p_B_1_7,
                _ when field == @"B_1_8" => _parent._p_B_1_8,
                _ when field == @"B_1_9" => _parent._p_B_1_9,
                _ when field == @"B_1_10" => _parent._p_B_1_10_user,
                _ when field == @"B_1_11" => _parent._p_B_1_11_user,
                _ when field == @"B_1_12" => _parent._p_B_1_12_user,
                _ when field == @"B_1_13" => _parent._p_B_1_13_user,
                _ when field == @"B_2_7" => _parent._p_B_2_7,
                _ when field == @"B_2_8" => _parent._p_B_2_8,
                _ when field == @"B_2_9" => _parent._p_B_2_9,
                _ when field == @"B_2_10" => _parent._p_B_2_10_user,
                _ when field == @"B_2_11" => _parent._p_B_2_11_user,
                _ when field == @"B_2_12" => _parent._p_B_2_12_user,
                _ when field == @"B_2_13" => _parent._p_B_2_13_user,
                _ when field == @"B_3_7" => _parent._p_B_3_7,
                _ when field == @"B_3_8" => _parent._p_B_3_8,
                _ when field == @"B_3_9" => _parent._p_B_3_9,
                _ when field == @"B_3_10" => _parent._p_B_3_10_user,
                _ when field == @"B_3_11" => _parent._p_B_3_11_user,
                _ when field == @"B_3_12" => _parent._p_B_3_12_user,
                _ when field == @"B_3_13" => _parent._p_B_3_13_user,
                _ => throw new FieldNotFoundException(field, this)
            };
        }
        /// <summary>
        /// Writes one B-row field into the parent and returns the refreshed state of the whole
        /// page. Only the 21 B-row names are accepted; header fields cannot be set here.
        /// </summary>
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Every value, amounts included, is upper-cased with Polish culture rules and trimmed
            // before storage, so "  abc " is stored as "ABC". A null value throws here, before any
            // field is changed.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch(field)
            {
                // Text columns 7–9 are assigned directly to the parent property; no separate raw
                // copy is kept for them.
                case @"B_1_7":
                    _parent.P_B_1_7 = value;
                    break;
                case @"B_1_8":
                    _parent.P_B_1_8 = value;
                    break;
                case @"B_1_9":
                    _parent.P_B_1_9 = value;
                    break;
                // Amount columns set two things: the parsed NullableDecimal used for display and
                // validation, and the raw string returned by GetUserValue. Both must be updated
                // together or the editor and the displayed value drift apart.
                case @"B_1_10":
                    _parent.P_B_1_10 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_1_10_user = value;
                    break;
                case @"B_1_11":
                    _parent.P_B_1_11 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_1_11_user = value;
                    break;
                case @"B_1_12":
                    _parent.P_B_1_12 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_1_12_user = value;
                    break;
                case @"B_1_13":
                    _parent.P_B_1_13 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_1_13_user = value;
                    break;
                case @"B_2_7":
                    _parent.P_B_2_7 = value;
                    break;
                case @"B_2_8":
                    _parent.P_B_2_8 = value;
                    break;
                case @"B_2_9":
                    _parent.P_B_2_9 = value;
                    break;
                case @"B_2_10":
                    _parent.P_B_2_10 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_2_10_user = value;
                    break;
                case @"B_2_11":
                    _parent.P_B_2_11 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_2_11_user = value;
                    break;
                case @"B_2_12":
                    _parent.P_B_2_12 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_2_12_user = value;
                    break;
                case @"B_2_13":
                    _parent.P_B_2_13 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_2_13_user = value;
                    break;
                case @"B_3_7":
                    _parent.P_B_3_7 = value;
                    break;
                case @"B_3_8":
                    _parent.P_B_3_8 = value;
                    break;
                case @"B_3_9":
                    _parent.P_B_3_9 = value;
                    break;
                case @"B_3_10":
                    _parent.P_B_3_10 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_3_10_user = value;
                    break;
                case @"B_3_11":
                    _parent.P_B_3_11 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_3_11_user = value;
                    break;
                case @"B_3_12":
                    _parent.P_B_3_12 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_3_12_user = value;
                    break;
                case @"B_3_13":
                    _parent.P_B_3_13 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_B_3_13_user = value;
                    break;

                // An unknown name throws before the cache is cleared, so a failed call leaves the
                // parent and its cache untouched.
                default:
                    throw new FieldNotFoundException(field, this);
            }
            // Runs after the write and before the snapshot below is built, so anything the form
            // has cached is dropped before the fields are read again.
            _parent._form.ClearCache();
            // The list covers every field on the page, not just the edited one, so the caller can
            // refresh any value or validation result the edit affected. Keys here are the short
            // names "1"–"6" and "B_x_y", matching those used by GetUserValue and SetValue.
            return new List<FieldUpdate>()
            {
                new FieldUpdate("1", _parent.P_1, _parent.P_1_Validate()),
                new FieldUpdate("2", _parent.P_2.ToString(FieldType.Date_yyyy)),
                new FieldUpdate("3", _parent.P_3.ToString(FieldType.Currency)),
                new FieldUpdate("4" ,_parent.P_4),
                new FieldUpdate("5",_parent.P_5),
                new FieldUpdate("6" ,_parent.P_6.ToString(FieldType.Date_dd_mm_yyyy)),
                new FieldUpdate("B_1_7", _parent.P_B_1_7, _parent.P_B_1_7_Validate()),
                new FieldUpdate("B_1_8", _parent.P_B_1_8, _parent.P_B_1_8_Validate()),
                new FieldUpdate("B_1_9", _parent.P_B_1_9, _parent.P_B_1_9_Validate()),
                new FieldUpdate("B_1_10", _parent.P_B_1_10.ToString(FieldType.Currency),_parent.P_B_1_10_Validate()),
                new FieldUpdate("B_1_11", _parent.P_B_1_11.ToString(FieldType.Currency),_parent.P_B_1_11_Validate()),
                new FieldUpdate("B_1_12", _parent.P_B_1_12.ToString(FieldType.Currency),_parent.P_B_1_12_Validate()),
                new FieldUpdate("B_1_13", _parent.P_B_1_13.ToString(FieldType.Currency),_parent.P_B_1_13_Validate()),
                new FieldUpdate("B_2_7", _parent.P_B_2_7, _parent.P_B_2_7_Validate()),
                new FieldUpdate("B_2_8", _parent.P_B_2_8, _parent.P_B_2_8_Validate()),
                new FieldUpdate("B_2_9", _parent.P_B_2_9, _parent.P_B_2_9_Validate()),
                new FieldUpdate("B_2_10", _parent.P_B_2_10.ToString(FieldType.Currency),_parent.P_B_2_10_Validate()),
                new FieldUpdate("B_2_11", _parent.P_B_2_11.ToString(FieldType.Currency),_parent.P_B_2_11_Validate()),
                new FieldUpdate("B_2_12", _parent.P_B_2_12.ToString(FieldType.Currency),_parent.P_B_2_12_Validate()),
                new FieldUpdate("B_2_13", _parent.P_B_2_13.ToString(FieldType.Currency),_parent.P_B_2_13_Validate()),
                new FieldUpdate("B_3_7", _parent.P_B_3_7, _parent.P_B_3_7_Validate()),
                new FieldUpdate("B_3_8", _parent.P_B_3_8, _parent.P_B_3_8_Validate()),
                new FieldUpdate("B_3_9", _parent.P_B_3_9, _parent.P_B_3_9_Validate()),
                new FieldUpdate("B_3_10", _parent.P_B_3_10.ToString(FieldType.Currency),_parent.P_B_3_10_Validate()),
                new FieldUpdate("B_3_11", _parent.P_B_3_11.ToString(FieldType.Currency),_parent.P_B_3_11_Validate()),
                new FieldUpdate("B_3_12", _parent.P_B_3_12.ToString(FieldType.Currency),_parent.P_B_3_12_Validate()),
                new FieldUpdate("B_3_13", _parent.P_B_3_13.ToString(FieldType.Currency),_parent.P_B_3_13_Validate()),
            };
        }
        /// <summary>
        /// Picks a sub-wizard by field name. Fields 1, 4, 5 and 6 share one sub-wizard class and
        /// field 2 uses another, both built with the parent's wizard. Field 3 and all B-row fields
        /// have no sub-wizard and throw.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            Common.Wizards.ISubWizard subwizard = field switch
            {
                _ when field == @"1"
                    || field == @"4"
                    || field == @"5"
                    || field == @"6"
                        => new WizardsWizard.Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard),
                _ when field == @"2"
                        => new WizardsWizard.Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard),
                _ => throw new FieldNotFoundException(field, this)
            };
            // Hands the chosen sub-wizard to the parent object, which becomes responsible for
            // showing it.
            _parent._form.parent.SetCurrentSubWizardClass(subwizard);
        }

        /// <summary>
        /// Always advances to the parent's second page (index 1) and returns null, so no field data
        /// is passed back to the caller.
        /// </summary>
        public override Dictionary<string, string> Next()
        {
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
            return null;
        }

        /// <summary>
        /// Delegates to the form with this page's owner, leaving the choice of the previous step to
        /// the form.
        /// </summary>
        public override void Back()
        {
            _parent._form.Back(_parent);
        }

        /// <summary>
        /// A fixed display label, the same for every instance.
        /// </summary>
        public override string Name { get { return @"Strona nr 1"; } }
        /// <summary>
        /// Uses reference equality with the parent's current model object, so it is true only while
        /// this exact page instance is the active one.
        /// </summary>
        public override bool Clicked { get { return this == _parent._form.parent.GetCurrentModelClass(); } }
    }
}
