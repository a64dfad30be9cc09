/*
 * Page ten of the PIT_36 form lists its fields for display, lets the user edit only the two 540
 * yes/no fields, and sends clicks on the 536–539 fields to a bank-account sub-wizard. Every value
 * is read from and written to the PIT_36 object given to the constructor. After each write the
 * form's cache is cleared, and updates for every field on the page are returned so the caller can
 * refresh values and validation results together. Moving forward goes through the form; moving
 * back selects the page at index 8 of the parent's Pages list.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;
using System.Collections.Generic;
using System.Globalization;

namespace Model.Forms
{
    public class PIT_36_page_10 : APage
    {
        /// <summary>
        /// Owning form object; every getter, setter and validator this page uses is a member of it.
        /// </summary>
        private readonly PIT_36 _parent;
        public PIT_36_page_10(PIT_36 parent)
        {
            // Stored both in the base Parent property and in the typed field.
            Parent = _parent = parent;
        }

        public override string GetPageBackground()
        {
            return "PIT-36_str10.gif";
        }

        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            return new List<FieldDefinition>
            {
                new FieldDefinition(PIT_36._field_p_536_1, _parent.P_536_1.ToString()),
                new FieldDefinition(PIT_36._field_p_536_2, _parent.P_536_2.ToString(), _parent.P_536_2_Validate()),

                new FieldDefinition(PIT_36._field_p_537, _parent.P_537),

                new FieldDefinition(PIT_36._field_p_538, _parent.P_538, _parent.P_538_Validate()),
                new FieldDefinition(PIT_36._field_p_539_1, _parent.P_539_1, _parent.P_539_1_Validate()),
                new FieldDefinition(PIT_36._field_p_539_2, _parent.P_539_2, _parent.P_539_2_Validate()),

                new FieldDefinition(PIT_36._field_p_540_1, _parent.P_540_1.ToString()),
                new FieldDefinition(PIT_36._field_p_540_2, _parent.P_540_2.ToString()),
            };
        }
        /// <summary>
        /// Only the two 540 fields return their raw backing values; any other name throws,
        /// including "537", which is still shown on the page.
        /// </summary>
        public override string GetUserValue(string field)
        {
            switch (field)
            {
                case "540_1": return _parent._p_540_1.ToString();
                case "540_2": return _parent._p_540_2.ToString();

                default:
                    throw new FieldNotFoundException(field, this);
            }
        }
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Upper-casing and trimming let input such as " true " reach bool.Parse as "TRUE";
            // text that is not a boolean makes bool.Parse throw, so nothing is stored.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (field)
            {
                case "540_1": _parent.P_540_1 = bool.Parse(value); break;
                case "540_2": _parent.P_540_2 = bool.Parse(value); break;

                default:
                    throw new FieldNotFoundException(field, this);
            }

            // Clearing the cache after the assignment makes the properties read back below reflect
            // the new value.
            _parent._form.ClearCache();

            return new List<FieldUpdate>
            {
                new FieldUpdate("536_1", _parent.P_536_1.ToString()),
                new FieldUpdate("536_2", _parent.P_536_2.ToString(), _parent.P_536_2_Validate()),

                new FieldUpdate("537", _parent.P_537),

                new FieldUpdate("538", _parent.P_538, _parent.P_538_Validate()),
                new FieldUpdate("539_1", _parent.P_539_1, _parent.P_539_1_Validate()),
                new FieldUpdate("539_2", _parent.P_539_2, _parent.P_539_2_Validate()),

                new FieldUpdate("540_1", _parent.P_540_1.ToString()),
                new FieldUpdate("540_2", _parent.P_540_2.ToString()),
            };
        }
        public override void SubWizardClick(string field)
        {
            ISubWizard? subWizard;
            switch (field)
            {
                case "536_1":
                case "536_2":
                case "537":
                case "538":
                case "539_1":
                case "539_2":
                    // All six fields open the same sub-wizard. Each wrapper pairs a getter with a
                    // setter, and sometimes a validator, on the parent, so edits in the sub-wizard
                    // go straight into the form. The country (537) and the 415 flag are passed
                    // read-only.
                    subWizard = new Wizard_SubWizardKontoBankowe(
                        new BoolWrapper(() => _parent.P_536_melsarel,
                            value => _parent.P_536_melsarel = value),
                        new BoolWrapper(() => _parent.P_536_malzonek,
                            value => _parent.P_536_malzonek = value),

                        new StringWrapper(() => _parent.P_539_IBAN,
                            value => _parent.P_539_IBAN = value,
                            _parent.P_539_IBAN_Validate),
                        new StringWrapper(() => _parent.P_539_SWIFT,
                            value => _parent.P_539_SWIFT = value,
                            _parent.P_539_SWIFT_Validate)
                        .SetMaxLength(PIT_36._field_p_539_SWIFT.MaxLength),

                        new SelectWrapperRead<SelectKraj>(() => _parent.P_537, PIT_36._field_p_537.Help),
                        new BoolWrapper(() => _parent.P_538_WalutaPLN,
                            value => _parent.P_538_WalutaPLN = value),
                        new StringWrapper(() => _parent.P_538_Waluta,
                            value => _parent.P_538_Waluta = value,
                            _parent.P_538_Waluta_Validate)
                        .SetMaxLength(PIT_36._field_p_538_Waluta.MaxLength),

                        new BoolWrapperRead(() => _parent.P_415_CzyWspolnie),

                        _parent._form.parent.wizard
                        );
                    break;

                default:
                    throw new FieldNotFoundException(field, this);
            }

            // subWizard is always assigned here, because the default case throws before reaching
            // this line.
            _parent._form.parent.SetCurrentSubWizardClass(subWizard);
        }
        public override Dictionary<string, string>? Next()
        {
            // Moving forward is delegated to the form, which receives this page's owner; this page
            // returns no dictionary.
            _parent._form.Next(_parent);
            return null;
        }
        public override void Back()
        {
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[8]);
        }

        public override string Name => "Strona nr 10";
        /// <summary>
        /// True only when this exact page object is the model the wizard is currently showing.
        /// </summary>
        public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
    }
}
