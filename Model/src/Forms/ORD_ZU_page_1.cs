/*
 * Maps the first page of an ORD_ZU form onto screen fields and applies user edits back to the
 * parent ORD_ZU object. GetPage and SetValue read the same parent properties, so the initial
 * layout and the refreshed values match field for field. Only fields 8, 12 and 13 are editable
 * here. Most other fields open a shared sub-wizard instead. Navigation, the cache and the current
 * sub-wizard all live on the parent's _form, so this page holds no state beyond the parent
 * reference.
 */
using Common;
using Common.Forms;
using System;
using System.Collections.Generic;
using System.Globalization;
using Model.WizardsWizard;
using Common.Wizards;
using System.Xml.Serialization;
using Model;

namespace Model.Forms
{
    /// <summary>
    /// One page of the ORD_ZU wizard; it holds no field values of its own and reads and writes
    /// everything through the parent.
    /// </summary>
    public class ORD_ZU_page_1 : APage
    {
        /// <summary>
        /// The owning form object; every getter, setter and validator on this page goes through it.
        /// </summary>
        private readonly ORD_ZU _parent;

        public ORD_ZU_page_1(ORD_ZU parent)
        {
            // The cast to IPit fails at runtime if the ORD_ZU instance does not implement IPit.
            Parent = (IPit)(_parent = parent);
        }

        public override string GetPageBackground()
        {
            return "ORD-ZU_str1.gif";
        }

        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            List<FieldDefinition> p = new List<FieldDefinition>();
            p.Add(new FieldDefinition(ORD_ZU._field_p_1, _parent.P_1));
            // Each radio option becomes its own boolean field. For example, P_1_s equal to NIP
            // yields NIP "true" and Pesel "false". If P_1_s is neither value, both options are
            // "false".
            if(_parent.P_1_s == ORD_ZU.P_1_s_radio.NIP)
                p.Add(new FieldDefinition(ORD_ZU._field_p_1_s_NIP, "true"));
            else 
                p.Add(new FieldDefinition(ORD_ZU._field_p_1_s_NIP, "false"));   
            if(_parent.P_1_s == ORD_ZU.P_1_s_radio.Pesel)
                p.Add(new FieldDefinition(ORD_ZU._field_p_1_s_Pesel, "true"));
            else 
                p.Add(new FieldDefinition(ORD_ZU._field_p_1_s_Pesel, "false"));
            p.Add(new FieldDefinition(ORD_ZU._field_p_2, _parent.P_2));
            if(_parent.P_2_s == ORD_ZU.P_2_s_radio.NIP)
                p.Add(new FieldDefinition(ORD_ZU._field_p_2_s_NIP, "true"));
            else 
                p.Add(new FieldDefinition(ORD_ZU._field_p_2_s_NIP, "false"));   
            if(_parent.P_2_s == ORD_ZU.P_2_s_radio.Pesel)
                p.Add(new FieldDefinition(ORD_ZU._field_p_2_s_Pesel, "true"));
            else 
                p.Add(new FieldDefinition(ORD_ZU._field_p_2_s_Pesel, "false"));
            // Only fields 3, 8, 12 and 13 carry a validation result alongside their value.
            p.Add(new FieldDefinition(ORD_ZU._field_p_3, _parent.P_3, _parent.P_3_Validate()));
            p.Add(new FieldDefinition(ORD_ZU._field_p_4, _parent.P_4.ToString(FieldType.GenericNumber)));
            p.Add(new FieldDefinition(ORD_ZU._field_p_5, _parent.P_5));
            p.Add(new FieldDefinition(ORD_ZU._field_p_6, _parent.P_6));
            p.Add(new FieldDefinition(ORD_ZU._field_p_7, _parent.P_7.ToString(FieldType.Date_dd_mm_yyyy))); 
            p.Add(new FieldDefinition(ORD_ZU._field_p_8, _parent.P_8, _parent.P_8_Validate())); 
            p.Add(new FieldDefinition(ORD_ZU._field_p_9, _parent.P_9)); 
            p.Add(new FieldDefinition(ORD_ZU._field_p_10, _parent.P_10));
            p.Add(new FieldDefinition(ORD_ZU._field_p_11, _parent.P_11.ToString(FieldType.Date_dd_mm_yyyy)));
            p.Add(new FieldDefinition(ORD_ZU._field_p_12, _parent.P_12, _parent.P_12_Validate())); 
            p.Add(new FieldDefinition(ORD_ZU._field_p_13, _parent.P_13, _parent.P_13_Validate())); return p;
        }

        public override string GetUserValue(string field)
        {
            // Reads the underscore-prefixed members of the parent directly, not the P_ properties
            // that GetPage uses. Any other field name throws.
            switch (field)
            {
                case "8": return _parent._p_8;
                case "12": return _parent._p_12;
                case "13": return _parent._p_13;

                default:
                    throw new FieldNotFoundException(field,this);
            }
        }

        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Input is trimmed and upper-cased with Polish culture rules before storing, so " abc
            // " is stored as "ABC". A null value throws here, before the field check.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (field)
            {
                case "8": _parent.P_8 = value; break;
                case "12": _parent.P_12 = value; break;
                case "13": _parent.P_13 = value; break;

                default:
                    throw new FieldNotFoundException(field, this);
            }            
            
            // Reached only after a successful assignment, because unknown fields throw inside the
            // switch first.
            _parent._form.ClearCache();

            // Returns every field on the page, not just the edited one, so the caller can refresh
            // all values and validation states after the cache is cleared.
            List < FieldUpdate> sets = new List<FieldUpdate>();
            sets.Add(new FieldUpdate("1", _parent.P_1));
            sets.Add(new FieldUpdate("1_s:NIP", (_parent.P_1_s == ORD_ZU.P_1_s_radio.NIP) ? "true" : "false"));
            sets.Add(new FieldUpdate("1_s:Pesel", (_parent.P_1_s == ORD_ZU.P_1_s_radio.Pesel) ? "true" : "false"));
            sets.Add(new FieldUpdate("2", _parent.P_2));
            sets.Add(new FieldUpdate("2_s:NIP", (_parent.P_2_s == ORD_ZU.P_2_s_radio.NIP) ? "true" : "false"));
            sets.Add(new FieldUpdate("2_s:Pesel", (_parent.P_2_s == ORD_ZU.P_2_s_radio.Pesel) ? "true" : "false"));
            sets.Add(new FieldUpdate("3", _parent.P_3, _parent.P_3_Validate()));
            sets.Add(new FieldUpdate("4", _parent.P_4.ToString(FieldType.GenericNumber)));
            sets.Add(new FieldUpdate("5", _parent.P_5));
            sets.Add(new FieldUpdate("6", _parent.P_6));
            sets.Add(new FieldUpdate("7", _parent.P_7.ToString(FieldType.Date_dd_mm_yyyy)));
            sets.Add(new FieldUpdate("8", _parent.P_8, _parent.P_8_Validate()));
            sets.Add(new FieldUpdate("9", _parent.P_9));
            sets.Add(new FieldUpdate("10", _parent.P_10));
            sets.Add(new FieldUpdate("11", _parent.P_11.ToString(FieldType.Date_dd_mm_yyyy)));
            sets.Add(new FieldUpdate("12", _parent.P_12, _parent.P_12_Validate()));
            sets.Add(new FieldUpdate("13", _parent.P_13, _parent.P_13_Validate()));


            return sets;
        }

        public override void SubWizardClick(string field)
        {
            ISubWizard sub = null;
            switch (field)
            {
                // All listed fields, radio options included, open the same sub-wizard. Fields 3,
                // 4, 8, 12 and 13 fall to the default case and throw.
                case "1_s:NIP":
                case "2_s:NIP":
                case "1_s:Pesel":
                case "2_s:Pesel":
                case "10":
                case "11":
                case "1": 
                case "2": 
                case "5":
                case "6":
                case "7": 
                case "9": 

                    sub = new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard);
                    break;

                default:
                    throw new FieldNotFoundException(field, this);
            }
            // The new sub-wizard is handed to the form's parent, which then tracks it as current.
            _parent._form.parent.SetCurrentSubWizardClass(sub);
        }

        public override Dictionary<string, string> Next()
        {
            _parent._form.Next(_parent);
            // Navigation is left entirely to the form; no field dictionary is returned.
            return null;    
        }

        public override void Back()
        {
            _parent._form.Back(_parent);
        }

        public override string Name => "Strona nr 1";

        /// <summary>
        /// True only when the form parent's current model class is this exact page instance.
        /// </summary>
        public override bool Clicked => ReferenceEquals(_parent._form.parent.GetCurrentModelClass(), this);
    }

    public static class ORD_ZU_P_1_s_radio_Extension
    {
        /// <summary>
        /// The receiver is ignored and serves only to allow extension-call syntax. Enum.Parse is
        /// case-sensitive and throws if value names no member.
        /// </summary>
        public static ORD_ZU.P_1_s_radio Parse(this ORD_ZU.P_1_s_radio a, string value)
        {
            return Enum.Parse<ORD_ZU.P_1_s_radio>(value);
        }
    }

    public static class ORD_ZU_P_2_s_radio_Extension
    {
        public static ORD_ZU.P_2_s_radio Parse(this ORD_ZU.P_2_s_radio a, string value)
        {
            return Enum.Parse<ORD_ZU.P_2_s_radio>(value);
        }
    }
}
