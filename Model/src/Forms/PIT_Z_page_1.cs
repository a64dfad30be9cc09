/*
 * Implements the first page of the PIT_Z form as an APage over a shared PIT_Z parent object that
 * holds all field values. GetPage and SetValue read and write the parent's P_1 to P_26 properties,
 * pairing each shown value with its formatted string and, where present, its validation result.
 * Fields 6 to 26 are edited directly through SetValue, which also keeps the raw typed text in the
 * parent's _p_n_user fields that GetUserValue returns. Fields 1 to 5 are only displayed here and
 * are changed through the sub-wizards opened by SubWizardClick. Next switches the wizard to the
 * second page, and Back delegates to the form.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;
using System.Globalization;

namespace Model.Forms
{

    /// <summary>
    /// Holds no field values of its own; every read and write goes through _parent, so changes made
    /// here are visible to any other page built on the same PIT_Z instance.
    /// </summary>
    public class PIT_Z_page_1 : APage
    {
        //Przekierowanie i spłaszczenie zmiennych pochodzących z kalsy nadrzędnej w celu uproszczenia wzoru XML.
        private readonly PIT_Z _parent;
        public PIT_Z_page_1(PIT_Z parent)
        {
            // Assigns the same object to the inherited Parent and to the typed _parent field, so
            // the rest of the class can use PIT_Z members without casting.
            Parent = _parent = parent;
        }

        /// <summary>
        /// Nazwa pliku tła.
        /// </summary>
        public override string GetPageBackground()
        {
            return "PIT-Z_str1.gif";
        }
        /// <summary>
        /// Definicja strony formularza
        /// </summary>
        /// <returns>Lista pól dla których uruchamiane są procedury walidacji</returns>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // Builds the list in form order from the parent's current state on every call, so it
            // reflects the latest values. Field 2 uses the Date_yyyy format and field 5
            // Date_dd_mm_yyyy. Fields 3 and 4 are passed as stored strings. Fields 2 to 5 carry no
            // validation result, whereas fields 1 and 6 to 26 include one from their P_n_Validate
            // method.
            return
            [
                new(PIT_Z._field_p_1, _parent.P_1, _parent.P_1_Validate()),
                new(PIT_Z._field_p_2, _parent.P_2.ToString(FieldType.Date_yyyy)),
                new(PIT_Z._field_p_3, _parent.P_3),
                new(PIT_Z._field_p_4, _parent.P_4),
                new(PIT_Z._field_p_5, _parent.P_5.ToString(FieldType.Date_dd_mm_yyyy)),
                new(PIT_Z._field_p_6, _parent.P_6.ToString(FieldType.GenericNumber), _parent.P_6_Validate()),
                new(PIT_Z._field_p_7, _parent.P_7.ToString(FieldType.GenericNumber), _parent.P_7_Validate()),
                new(PIT_Z._field_p_8, _parent.P_8.ToString(FieldType.GenericNumber), _parent.P_8_Validate()),
                new(PIT_Z._field_p_9, _parent.P_9.ToString(FieldType.GenericNumber), _parent.P_9_Validate()),
                new(PIT_Z._field_p_10, _parent.P_10.ToString(FieldType.GenericNumber), _parent.P_10_Validate()),
                new(PIT_Z._field_p_11, _parent.P_11.ToString(FieldType.GenericNumber), _parent.P_11_Validate()),
                new(PIT_Z._field_p_12, _parent.P_12.ToString(FieldType.GenericNumber), _parent.P_12_Validate()),
                new(PIT_Z._field_p_13, _parent.P_13.ToString(FieldType.GenericNumber), _parent.P_13_Validate()),
                new(PIT_Z._field_p_14, _parent.P_14.ToString(FieldType.GenericNumber), _parent.P_14_Validate()),
                new(PIT_Z._field_p_15, _parent.P_15.ToString(FieldType.GenericNumber), _parent.P_15_Validate()),
                new(PIT_Z._field_p_16, _parent.P_16.ToString(FieldType.GenericNumber), _parent.P_16_Validate()),
                new(PIT_Z._field_p_17, _parent.P_17.ToString(FieldType.GenericNumber), _parent.P_17_Validate()),
                new(PIT_Z._field_p_18, _parent.P_18.ToString(FieldType.GenericNumber), _parent.P_18_Validate()),
                new(PIT_Z._field_p_19, _parent.P_19.ToString(FieldType.GenericNumber), _parent.P_19_Validate()),
                new(PIT_Z._field_p_20, _parent.P_20.ToString(FieldType.GenericNumber), _parent.P_20_Validate()),
                new(PIT_Z._field_p_21, _parent.P_21.ToString(FieldType.GenericNumber), _parent.P_21_Validate()),
                new(PIT_Z._field_p_22, _parent.P_22.ToString(FieldType.GenericNumber), _parent.P_22_Validate()),
                new(PIT_Z._field_p_23, _parent.P_23.ToString(FieldType.GenericNumber), _parent.P_23_Validate()),
                new(PIT_Z._field_p_24, _parent.P_24.ToString(FieldType.GenericNumber), _parent.P_24_Validate()),
                new(PIT_Z._field_p_25, _parent.P_25.ToString(FieldType.GenericNumber), _parent.P_25_Validate()),
                new(PIT_Z._field_p_26, _parent.P_26.ToString(FieldType.GenericNumber), _parent.P_26_Validate()),
            ];
        }
        /// <summary>
        /// Zwraca wartość pola użytkownika w zależności od nazwy.
        /// </summary>
        /// <exception cref="Common.FieldNotFoundException"></exception>
        public override string GetUserValue(string field)
        {
            // Returns the raw text last entered for fields 6 to 26, as kept by SetValue, not the
            // parsed value. Fields 1 to 5 and any other key throw FieldNotFoundException because
            // no user text is stored for them.
            return field switch
            {
                "6" => _parent._p_6_user,
                "7" => _parent._p_7_user,
                "8" => _parent._p_8_user,
                "9" => _parent._p_9_user,
                "10" => _parent._p_10_user,
                "11" => _parent._p_11_user,
                "12" => _parent._p_12_user,
                "13" => _parent._p_13_user,
                "14" => _parent._p_14_user,
                "15" => _parent._p_15_user,
                "16" => _parent._p_16_user,
                "17" => _parent._p_17_user,
                "18" => _parent._p_18_user,
                "19" => _parent._p_19_user,
                "20" => _parent._p_20_user,
                "21" => _parent._p_21_user,
                "22" => _parent._p_22_user,
                "23" => _parent._p_23_user,
                "24" => _parent._p_24_user,
                "25" => _parent._p_25_user,
                "26" => _parent._p_26_user,

                _ => throw new FieldNotFoundException(field, this),
            };
        }
        /// <summary>
        /// Aktualizacja modelu danymi.
        /// </summary>
        /// <param name="field">Nazwa pola.</param>
        /// <param name="value">Wartość pola.</param>
        /// <returns>Lista kontrolek i ich wartości ze zweryfikowanymi wartościami do odesłania użytkownikowi.</returns>
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Wprowadzone wartości muszą być jednakowe dla różnych wielkości liter.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // The text has already been uppercased with the Polish culture and trimmed, so for
            // example " 12a " arrives here as "12A" and is stored in that form. Each case builds a
            // new GenericNumber value from the text and only then keeps the same text as the user
            // value, so if the constructor throws, the user value is left unchanged.
            switch (field)
            {
                // Every editable field follows the same two steps, parsed value first and raw
                // string second. Adding a field needs a matching case here, in GetUserValue, in
                // GetPage and in the returned update list.
                case "6":
                    _parent.P_6 = new(FieldType.GenericNumber, value);
                    _parent._p_6_user = value;
                    break;
                case "7":
                    _parent.P_7 = new(FieldType.GenericNumber, value);
                    _parent._p_7_user = value;
                    break;
                case "8":
                    _parent.P_8 = new(FieldType.GenericNumber, value);
                    _parent._p_8_user = value;
                    break;
                case "9":
                    _parent.P_9 = new(FieldType.GenericNumber, value);
                    _parent._p_9_user = value;
                    break;
                case "10":
                    _parent.P_10 = new(FieldType.GenericNumber, value);
                    _parent._p_10_user = value;
                    break;
                case "11":
                    _parent.P_11 = new(FieldType.GenericNumber, value);
                    _parent._p_11_user = value;
                    break;
                case "12":
                    _parent.P_12 = new(FieldType.GenericNumber, value);
                    _parent._p_12_user = value;
                    break;
                case "13":
                    _parent.P_13 = new(FieldType.GenericNumber, value);
                    _parent._p_13_user = value;
                    break;
                case "14":
                    _parent.P_14 = new(FieldType.GenericNumber, value);
                    _parent._p_14_user = value;
                    break;
                case "15":
                    _parent.P_15 = new(FieldType.GenericNumber, value);
                    _parent._p_15_user = value;
                    break;
                case "16":
                    _parent.P_16 = new(FieldType.GenericNumber, value);
                    _parent._p_16_user = value;
                    break;
                case "17":
                    _parent.P_17 = new(FieldType.GenericNumber, value);
                    _parent._p_17_user = value;
                    break;
                case "18":
                    _parent.P_18 = new(FieldType.GenericNumber, value);
                    _parent._p_18_user = value;
                    break;
                case "19":
                    _parent.P_19 = new(FieldType.GenericNumber, value);
                    _parent._p_19_user = value;
                    break;
                case "20":
                    _parent.P_20 = new(FieldType.GenericNumber, value);
                    _parent._p_20_user = value;
                    break;
                case "21":
                    _parent.P_21 = new(FieldType.GenericNumber, value);
                    _parent._p_21_user = value;
                    break;
                case "22":
                    _parent.P_22 = new(FieldType.GenericNumber, value);
                    _parent._p_22_user = value;
                    break;
                case "23":
                    _parent.P_23 = new(FieldType.GenericNumber, value);
                    _parent._p_23_user = value;
                    break;
                case "24":
                    _parent.P_24 = new(FieldType.GenericNumber, value);
                    _parent._p_24_user = value;
                    break;
                case "25":
                    _parent.P_25 = new(FieldType.GenericNumber, value);
                    _parent._p_25_user = value;
                    break;
                case "26":
                    _parent.P_26 = new(FieldType.GenericNumber, value);
                    _parent._p_26_user = value;
                    break;
                default:
                    // Fields 1 to 5 also end up here, since they are set only through sub-wizards.
                    // The exception leaves both the model and the form cache untouched.
                    throw new FieldNotFoundException(field, this);
            }
            // Runs only after a field was actually assigned, because an unknown field throws
            // before reaching this call.
            _parent._form.ClearCache();
            // Returns all 26 fields of the page, not only the edited one, so the caller gets every
            // current value and validation result in one pass. Formats and validation calls match
            // GetPage, but the keys here are literal field numbers rather than the
            // PIT_Z._field_p_n definitions.
            return
            [
                new FieldUpdate("1", _parent.P_1, _parent.P_1_Validate()),
                new FieldUpdate("2", _parent.P_2.ToString(FieldType.Date_yyyy)),
                new FieldUpdate("3", _parent.P_3),
                new FieldUpdate("4", _parent.P_4),
                new FieldUpdate("5", _parent.P_5.ToString(FieldType.Date_dd_mm_yyyy)),
                new FieldUpdate("6", _parent.P_6.ToString(FieldType.GenericNumber), _parent.P_6_Validate()),
                new FieldUpdate("7", _parent.P_7.ToString(FieldType.GenericNumber), _parent.P_7_Validate()),
                new FieldUpdate("8", _parent.P_8.ToString(FieldType.GenericNumber), _parent.P_8_Validate()),
                new FieldUpdate("9", _parent.P_9.ToString(FieldType.GenericNumber), _parent.P_9_Validate()),
                new FieldUpdate("10", _parent.P_10.ToString(FieldType.GenericNumber), _parent.P_10_Validate()),
                new FieldUpdate("11", _parent.P_11.ToString(FieldType.GenericNumber), _parent.P_11_Validate()),
                new FieldUpdate("12", _parent.P_12.ToString(FieldType.GenericNumber), _parent.P_12_Validate()),
                new FieldUpdate("13", _parent.P_13.ToString(FieldType.GenericNumber), _parent.P_13_Validate()),
                new FieldUpdate("14", _parent.P_14.ToString(FieldType.GenericNumber), _parent.P_14_Validate()),
                new FieldUpdate("15", _parent.P_15.ToString(FieldType.GenericNumber), _parent.P_15_Validate()),
                new FieldUpdate("16", _parent.P_16.ToString(FieldType.GenericNumber), _parent.P_16_Validate()),
                new FieldUpdate("17", _parent.P_17.ToString(FieldType.GenericNumber), _parent.P_17_Validate()),
                new FieldUpdate("18", _parent.P_18.ToString(FieldType.GenericNumber), _parent.P_18_Validate()),
                new FieldUpdate("19", _parent.P_19.ToString(FieldType.GenericNumber), _parent.P_19_Validate()),
                new FieldUpdate("20", _parent.P_20.ToString(FieldType.GenericNumber), _parent.P_20_Validate()),
                new FieldUpdate("21", _parent.P_21.ToString(FieldType.GenericNumber), _parent.P_21_Validate()),
                new FieldUpdate("22", _parent.P_22.ToString(FieldType.GenericNumber), _parent.P_22_Validate()),
                new FieldUpdate("23", _parent.P_23.ToString(FieldType.GenericNumber), _parent.P_23_Validate()),
                new FieldUpdate("24", _parent.P_24.ToString(FieldType.GenericNumber), _parent.P_24_Validate()),
                new FieldUpdate("25", _parent.P_25.ToString(FieldType.GenericNumber), _parent.P_25_Validate()),
                new FieldUpdate("26", _parent.P_26.ToString(FieldType.GenericNumber), _parent.P_26_Validate()),
            ];
        }
        /// <summary>
        /// Obsługuje kliknięcie przycisku SubWizard.
        /// </summary>
        /// <param name="field">Nazwa pola</param>
        /// <exception cref="Common.FieldNotFoundException"></exception>
        public override void SubWizardClick(string field)
        {
            ISubWizard currentSubWizard;
            // Fields 1, 3, 4 and 5 open Wizard_SubWizardDaneOsoboweZalacznik and field 2 opens
            // Wizard_SubWizardRokRozliczenia, each built with the wizard taken from the form's
            // parent. Any other field throws before the current sub-wizard is changed.
            currentSubWizard = field switch
            {
                "1" => new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard),
                "2" => new Wizard_SubWizardRokRozliczenia(_parent._form.parent.wizard),
                "3" => new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard),
                "4" => new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard),
                "5" => new Wizard_SubWizardDaneOsoboweZalacznik(_parent._form.parent.wizard),
                _ => throw new FieldNotFoundException(field, this),
            };
            // A new sub-wizard instance is created on every click and handed to the form's parent,
            // which stores it as the current sub-wizard.
            _parent._form.parent.SetCurrentSubWizardClass(currentSubWizard);
        }
        /// <summary>
        /// Wykonanie instrukcji po kliknięciu przycisku Dalej.
        /// </summary>
        /// <returns>Null po pomyślnym przejściu do następnej strony, inaczej lista pól formularza z dostosowanymi wizualnie błędami walidacji.</returns>
        public override Dictionary<string, string>? Next()
        {
            // Switches straight to the second page without running any validation here, and always
            // returns null, so this page never reports field errors on Next.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
            return null;
        }
        /// <summary>
        /// Wykonanie instrukcji po kliknięciu przycisku Wstecz.
        /// </summary>
        public override void Back()
        {
            // Going back from the first page is delegated to the form, which receives the whole
            // PIT_Z object. Next, by contrast, switches pages directly.
            _parent._form.Back(_parent);
        }
        public override string Name => "Strona nr 1";
        /// <summary>
        /// Reference comparison: true only while this exact page object is the wizard's current
        /// model class.
        /// </summary>
        public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
    }
}
