/*
 * Presents boxes 59 to 78 of a parent PIT_36L object as one page of a multi-page form, and lets
 * the user edit them. The page keeps no values of its own: it reads and writes the parent's P_
 * properties and _p_*_user strings. GetPage and SetValue both return the current value and
 * validation result of every box. SetValue also normalizes the input, stores it, and clears the
 * form's cache. GetUserValue returns the stored text. Next, Back and Clicked move through, or
 * compare against, the parent's Pages list via the form's current-model setting.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;

namespace Model.Forms
{
    public class PIT_36L_page_3 : APage
    {
        /// <summary>
        /// Every box value lives on this parent, so any other page object holding the same parent
        /// sees edits made here immediately.
        /// </summary>
        private readonly PIT_36L _parent;

        public PIT_36L_page_3(PIT_36L parent)
        {
            // The same object is assigned to both the inherited Parent and the typed _parent
            // field; the typed field is what gives access to the P_ members and the _field_p_
            // identifiers.
            Parent = _parent = parent;
        }

        public override string GetPageBackground()
        {
            return "PIT-36L_str3.gif";
        }
        /// <summary>
        /// Each entry pairs a field identifier with its display text and its validation result, in
        /// box order. Every numeric box is formatted with FieldType.Integer. Box 75 is passed
        /// through as a plain string with no formatting.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            return new List<FieldDefinition>{
                new FieldDefinition(PIT_36L._field_p_59, _parent.P_59.ToString(FieldType.Integer), _parent.P_59_Validate()),
                new FieldDefinition(PIT_36L._field_p_60, _parent.P_60.ToString(FieldType.Integer), _parent.P_60_Validate()),
                new FieldDefinition(PIT_36L._field_p_61, _parent.P_61.ToString(FieldType.Integer), _parent.P_61_Validate()),
                new FieldDefinition(PIT_36L._field_p_62, _parent.P_62.ToString(FieldType.Integer), _parent.P_62_Validate()),
                new FieldDefinition(PIT_36L._field_p_63, _parent.P_63.ToString(FieldType.Integer), _parent.P_63_Validate()),
                new FieldDefinition(PIT_36L._field_p_64, _parent.P_64.ToString(FieldType.Integer), _parent.P_64_Validate()),
                new FieldDefinition(PIT_36L._field_p_65, _parent.P_65.ToString(FieldType.Integer), _parent.P_65_Validate()),
                new FieldDefinition(PIT_36L._field_p_66, _parent.P_66.ToString(FieldType.Integer), _parent.P_66_Validate()),
                new FieldDefinition(PIT_36L._field_p_67, _parent.P_67.ToString(FieldType.Integer), _parent.P_67_Validate()),
                new FieldDefinition(PIT_36L._field_p_68, _parent.P_68.ToString(FieldType.Integer), _parent.P_68_Validate()),
                new FieldDefinition(PIT_36L._field_p_69, _parent.P_69.ToString(FieldType.Integer), _parent.P_69_Validate()),
                new FieldDefinition(PIT_36L._field_p_70, _parent.P_70.ToString(FieldType.Integer), _parent.P_70_Validate()),
                new FieldDefinition(PIT_36L._field_p_71, _parent.P_71.ToString(FieldType.Integer), _parent.P_71_Validate()),
                new FieldDefinition(PIT_36L._field_p_72, _parent.P_72.ToString(FieldType.Integer), _parent.P_72_Validate()),
                new FieldDefinition(PIT_36L._field_p_73, _parent.P_73.ToString(FieldType.Integer), _parent.P_73_Validate()),
                new FieldDefinition(PIT_36L._field_p_74, _parent.P_74.ToString(FieldType.Integer), _parent.P_74_Validate()),
                new FieldDefinition(PIT_36L._field_p_75, _parent.P_75, _parent.P_75_Validate()),
                new FieldDefinition(PIT_36L._field_p_76, _parent.P_76.ToString(FieldType.Integer), _parent.P_76_Validate()),
                new FieldDefinition(PIT_36L._field_p_77, _parent.P_77.ToString(FieldType.Integer), _parent.P_77_Validate()),
                new FieldDefinition(PIT_36L._field_p_78, _parent.P_78.ToString(FieldType.Integer), _parent.P_78_Validate()),
            };
        }

        /// <summary>
        /// Returns the stored user text rather than the formatted number. For example, "12" typed
        /// with spaces around it comes back as "12", because SetValue trims before storing. Keys
        /// are the box numbers as strings, "59" to "78". Any other key throws
        /// FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string field)
        {
            switch (field)
            {
                case "59": return _parent._p_59_user;
                case "60": return _parent._p_60_user;
                case "61": return _parent._p_61_user;
                case "62": return _parent._p_62_user;
                case "63": return _parent._p_63_user;
                case "64": return _parent._p_64_user;
                case "65": return _parent._p_65_user;
                case "66": return _parent._p_66_user;
                case "67": return _parent._p_67_user;
                case "68": return _parent._p_68_user;
                case "69": return _parent._p_69_user;
                case "70": return _parent._p_70_user;
                case "71": return _parent._p_71_user;
                case "72": return _parent._p_72_user;
                case "73": return _parent._p_73_user;
                case "74": return _parent._p_74_user;
                // Box 75 has no separate user copy, because its text is the value itself.
                case "75": return _parent._p_75;
                case "76": return _parent._p_76_user;
                case "77": return _parent._p_77_user;
                case "78": return _parent._p_78_user;
                default:
                    throw new FieldNotFoundException(field, this);
            }
        }
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // The value must not be null, since ToUpper is called on it. Uppercasing uses Polish
            // culture rules and happens before trimming, so " abc " is both parsed and stored as
            // "ABC".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (field)
            {
                // The parsed NullableDecimal and the normalized text are both stored. GetPage
                // shows the reformatted number, while GetUserValue can still return the text as
                // entered.
                case "59": _parent.P_59 = new NullableDecimal(FieldType.Integer, value); _parent._p_59_user = value; break;
                case "60": _parent.P_60 = new NullableDecimal(FieldType.Integer, value); _parent._p_60_user = value; break;
                case "61": _parent.P_61 = new NullableDecimal(FieldType.Integer, value); _parent._p_61_user = value; break;
                case "62": _parent.P_62 = new NullableDecimal(FieldType.Integer, value); _parent._p_62_user = value; break;
                case "63": _parent.P_63 = new NullableDecimal(FieldType.Integer, value); _parent._p_63_user = value; break;
                case "64": _parent.P_64 = new NullableDecimal(FieldType.Integer, value); _parent._p_64_user = value; break;
                case "65": _parent.P_65 = new NullableDecimal(FieldType.Integer, value); _parent._p_65_user = value; break;
                case "66": _parent.P_66 = new NullableDecimal(FieldType.Integer, value); _parent._p_66_user = value; break;
                case "67": _parent.P_67 = new NullableDecimal(FieldType.Integer, value); _parent._p_67_user = value; break;
                case "68": _parent.P_68 = new NullableDecimal(FieldType.Integer, value); _parent._p_68_user = value; break;
                case "69": _parent.P_69 = new NullableDecimal(FieldType.Integer, value); _parent._p_69_user = value; break;
                case "70": _parent.P_70 = new NullableDecimal(FieldType.Integer, value); _parent._p_70_user = value; break;
                case "71": _parent.P_71 = new NullableDecimal(FieldType.Integer, value); _parent._p_71_user = value; break;
                case "72": _parent.P_72 = new NullableDecimal(FieldType.Integer, value); _parent._p_72_user = value; break;
                // Box 73 is parsed as FieldType.Integer, not I0, matching how GetPage formats it.
                case "73": _parent.P_73 = new NullableDecimal(FieldType.Integer, value); _parent._p_73_user = value; break;
                case "74": _parent.P_74 = new NullableDecimal(FieldType.Integer, value); _parent._p_74_user = value; break;
                // Box 75 is stored only through P_75, which GetUserValue then reads back as _p_75;
                // no NullableDecimal is built for it.
                case "75": _parent.P_75 = value; break;
                case "76": _parent.P_76 = new NullableDecimal(FieldType.Integer, value); _parent._p_76_user = value; break;
                case "77": _parent.P_77 = new NullableDecimal(FieldType.Integer, value); _parent._p_77_user = value; break;
                case "78": _parent.P_78 = new NullableDecimal(FieldType.Integer, value); _parent._p_78_user = value; break;
                default:
                    // An unknown field throws here, before anything is written or the cache is
                    // cleared, so a bad key leaves the parent unchanged.
                    throw new FieldNotFoundException(field, this);
            }
            // Runs only after a successful write, so anything the form had cached from the old
            // values is dropped before the refreshed list below is built.
            _parent._form.ClearCache();
            // Returns display text and validation for all twenty boxes, not only the edited one.
            // The list mirrors GetPage entry for entry, using FieldUpdate, so the caller can
            // redraw the whole page from one call.
            return new List<FieldUpdate>{
                new FieldUpdate(PIT_36L._field_p_59, _parent.P_59.ToString(FieldType.Integer), _parent.P_59_Validate()),
                new FieldUpdate(PIT_36L._field_p_60, _parent.P_60.ToString(FieldType.Integer), _parent.P_60_Validate()),
                new FieldUpdate(PIT_36L._field_p_61, _parent.P_61.ToString(FieldType.Integer), _parent.P_61_Validate()),
                new FieldUpdate(PIT_36L._field_p_62, _parent.P_62.ToString(FieldType.Integer), _parent.P_62_Validate()),
                new FieldUpdate(PIT_36L._field_p_63, _parent.P_63.ToString(FieldType.Integer), _parent.P_63_Validate()),
                new FieldUpdate(PIT_36L._field_p_64, _parent.P_64.ToString(FieldType.Integer), _parent.P_64_Validate()),
                new FieldUpdate(PIT_36L._field_p_65, _parent.P_65.ToString(FieldType.Integer), _parent.P_65_Validate()),
                new FieldUpdate(PIT_36L._field_p_66, _parent.P_66.ToString(FieldType.Integer), _parent.P_66_Validate()),
                new FieldUpdate(PIT_36L._field_p_67, _parent.P_67.ToString(FieldType.Integer), _parent.P_67_Validate()),
                new FieldUpdate(PIT_36L._field_p_68, _parent.P_68.ToString(FieldType.Integer), _parent.P_68_Validate()),
                new FieldUpdate(PIT_36L._field_p_69, _parent.P_69.ToString(FieldType.Integer), _parent.P_69_Validate()),
                new FieldUpdate(PIT_36L._field_p_70, _parent.P_70.ToString(FieldType.Integer), _parent.P_70_Validate()),
                new FieldUpdate(PIT_36L._field_p_71, _parent.P_71.ToString(FieldType.Integer), _parent.P_71_Validate()),
                new FieldUpdate(PIT_36L._field_p_72, _parent.P_72.ToString(FieldType.Integer), _parent.P_72_Validate()),
                new FieldUpdate(PIT_36L._field_p_73, _parent.P_73.ToString(FieldType.Integer), _parent.P_73_Validate()),
                new FieldUpdate(PIT_36L._field_p_74, _parent.P_74.ToString(FieldType.Integer), _parent.P_74_Validate()),
                new FieldUpdate(PIT_36L._field_p_75, _parent.P_75, _parent.P_75_Validate()),
                new FieldUpdate(PIT_36L._field_p_76, _parent.P_76.ToString(FieldType.Integer), _parent.P_76_Validate()),
                new FieldUpdate(PIT_36L._field_p_77, _parent.P_77.ToString(FieldType.Integer), _parent.P_77_Validate()),
                new FieldUpdate(PIT_36L._field_p_78, _parent.P_78.ToString(FieldType.Integer), _parent.P_78_Validate()),
            };
        }

        /// <summary>
        /// No box on this page has a sub-wizard, so every call throws FieldNotFoundException,
        /// whatever field is named.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override Dictionary<string, string> Next()
        {
            // Makes the entry at index 3 of the parent's Pages list current, which is the fourth
            // entry with zero-based indexing. The method returns null rather than a dictionary.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);
            return null;
        }

        public override void Back()
        {
            // Makes the entry at index 1, the second in the list, current. Together with Next
            // using index 3, the two calls step around index 2.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
        }

        public override string Name
        {
            get
            {
                return "Strona nr 3";
            }
        }

        public override bool Clicked
        {
            get
            {
                // Casting to Object forces a reference comparison, so this is true only when this
                // exact instance is the current model class, regardless of any == overload on the
                // types involved.
                return (Object)this == _parent._form.parent.GetCurrentModelClass();
            }
        }
    }
}
