/*
 * Presents the first page of a PIT_2K form as read-only fields taken from the parent PIT_2K
 * object. GetUserValue and SetValue throw for every field, so no value changes directly on this
 * page. Clicking a field in SubWizardClick opens one of two sub-wizards picked by field id, and
 * Back and Next hand page changes to the owning form.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;
using System.Globalization;

namespace Model.Forms
{
    public class PIT_2K_page_1 : APage
    {
        private readonly PIT_2K _parent;

        /// <summary>
        /// Sets the base Parent and the typed _parent to the same PIT_2K object.
        /// </summary>
        public PIT_2K_page_1(PIT_2K parent) => Parent = _parent = parent;

        public override string GetPageBackground() => @"PIT-2K_str1.gif";

        /// <summary>
        /// Each radio pair shows "true" only for the option that matches the stored enum; if P_1_s
        /// or P_2_s holds neither NIP nor Pesel, both of its entries read "false".
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // Dates use dd_mm_yyyy for 5 and 8 and a bare year for 12 to 14; only 9_1, 10 to 13
            // and 15 carry validation results.
            return
    [
                new(PIT_2K._field_p_1, _parent.P_1),
                new(PIT_2K._field_p_1_s_NIP, _parent.P_1_s == PIT_2K.P_1_s_radio.NIP ? @"true" : @"false"),
                new(PIT_2K._field_p_1_s_Pesel, _parent.P_1_s == PIT_2K.P_1_s_radio.Pesel ? @"true" : @"false"),
                new(PIT_2K._field_p_2, _parent.P_2),
                new(PIT_2K._field_p_2_s_NIP, _parent.P_2_s == PIT_2K.P_2_s_radio.NIP ? @"true" : @"false"),
                new(PIT_2K._field_p_2_s_Pesel, _parent.P_2_s == PIT_2K.P_2_s_radio.Pesel ? @"true" : @"false"),
                new(PIT_2K._field_p_3, _parent.P_3),
                new(PIT_2K._field_p_4, _parent.P_4),
                new(PIT_2K._field_p_5, _parent.P_5.ToString(FieldType.Date_dd_mm_yyyy)),
                new(PIT_2K._field_p_6, _parent.P_6),
                new(PIT_2K._field_p_7, _parent.P_7),
                new(PIT_2K._field_p_8, _parent.P_8.ToString(FieldType.Date_dd_mm_yyyy)),
                new(PIT_2K._field_p_9_1, _parent.P_9_1.ToString(), _parent.P_9_1_Validate()),
                new(PIT_2K._field_p_9_2, _parent.P_9_2.ToString()),
                new(PIT_2K._field_p_9_3, _parent.P_9_3.ToString()),
                new(PIT_2K._field_p_9_4, _parent.P_9_4.ToString()),
                new(PIT_2K._field_p_10, _parent.P_10.ToString(FieldType.Currency), _parent.P_10_Validate()),
                new(PIT_2K._field_p_11, _parent.P_11.ToString(FieldType.Currency), _parent.P_11_Validate()),
                new(PIT_2K._field_p_12, _parent.P_12.ToString(FieldType.Date_yyyy), _parent.P_12_Validate()),
                new(PIT_2K._field_p_13, _parent.P_13.ToString(FieldType.Date_yyyy), _parent.P_13_Validate()),
                new(PIT_2K._field_p_14, _parent.P_14.ToString(FieldType.Date_yyyy)),
                new(PIT_2K._field_p_15, _parent.P_15.ToString(FieldType.Currency), _parent.P_15_Validate())
            ];
        }

        public override string GetUserValue(string field)
        {
            // No field offers stored user text on this page.
            throw new FieldNotFoundException(field, this);
        }

        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Every field id throws, so SetValue never changes the parent or returns updates.
            throw new FieldNotFoundException(field, this);
        }

        public override void SubWizardClick(string field)
        {
            // Identity fields 1 to 8 and both radio pairs open one sub-wizard, and fields 9_1 to
            // 15 open the other; a new sub-wizard is built on each click, and an unknown id throws
            // here.
            ISubWizard subWizard = field switch
            {
                "1_s:NIP" or "2_s:NIP" or "1_s:Pesel" or "2_s:Pesel" or "1" or "2" or "3" or "4" or "5" or "6" or "7" or "8" => new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard),
                "9_1" or "9_2" or "9_3" or "9_4" or "10" or "11" or "12" or "13" or "14" or "15" => new Wizard_SubWizardPIT2KKomunikat(_parent._form.parent.wizard),
                _ => throw new FieldNotFoundException(field, this),
            };
            // Reached only when a sub-wizard was built, making it the current sub-wizard of the
            // form's parent.
            _parent._form.parent.SetCurrentSubWizardClass(subWizard);
        }

        public override Dictionary<string, string>? Next()
        {
            _parent._form.Next(_parent);
            return null;
        }

        /// <summary>
        /// Unlike a direct jump to a page, this delegates to the form's own Back handling.
        /// </summary>
        public override void Back() => _parent._form.Back(_parent);

        public override string Name => @"Strona nr 1";

        /// <summary>
        /// True only when this exact instance is the form's current model class.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
    }
}
