/*
 * Backs one wizard page that collects six currency amounts in two groups, "Prawa majątkowe PiM"
 * and "Pozostałe PiM", and stores them in fields of the owning Wizard_PIT_M. GetQuestionForm
 * builds both question groups from the wizard's current values and visibility flags. SetValue
 * stores one edited answer and returns refreshed visibility and validation for the whole page.
 * GetUserValue gives back the text last entered. Navigation goes through the wizard's _wizards
 * object, and Next will not advance while a visible field reports a validation error. The page
 * keeps no values of its own beyond its enabled flag; every amount is read from and written to the
 * wizard by answer name.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using Common;
using Common.Wizards;
using Common.Custom;
using Common.Forms;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_M_Zrodla_przychodow_melsarela_i_malzonka : AQuestionForm 
    {
        //--
        private Wizard_PIT_M _wizard;
        //--
        private bool _enabled;

        //--
        public QuestionForm_PIT_M_Zrodla_przychodow_melsarela_i_malzonka(Wizard_PIT_M wizard)
        {
            _wizard = wizard;
        }
        //--
        public override AWizard Parent
        {
            get { return _wizard; }
        }
        //--
        public override bool Visible
        {
            get
            {
                // The page counts as visible when at least one of its two groups is visible, and
                // it is hidden only when both flags are false.
                return _wizard.P_Prawa_majatkowe_PiM_Visible ||
                       _wizard.P_Pozostale_PiM_Visible;
            }
        }

	#region Question Form

        //--
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity of 2 matches the two question groups added below.
            List<QuestionDefinition> questionForm = new List<QuestionDefinition>(2);

            // Group visibility is copied from the wizard flag when this method runs. If the flags
            // change later, the form must be rebuilt or the updates from SetValue must be applied
            // to see the change.
            QuestionDefinition QdPraPim = new QuestionDefinition("Prawa majątkowe PiM",
                                                                 "Prawa majątkowe, przysługujące melsarelowi i małżonkowi",
                                                                 "",
                                                                 _wizard.P_Prawa_majatkowe_PiM_Visible,
                                                                 3);

            // Answer names take the form "group:number". The same exact strings are the keys in
            // SetValue, GetUserValue and Next, so renaming one means changing it in all four
            // places. The shown value is the stored amount formatted as currency.
            QdPraPim.AddAnswer(new AnswerDefinition("Prawa majątkowe PiM:20", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_20.ToString(FieldType.Currency), "Kwota przychodów:", AnswerType.Decimal, "", false, true));
            QdPraPim.AddAnswer(new AnswerDefinition("Prawa majątkowe PiM:21", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_21.ToString(FieldType.Currency), "Kwota kosztów uzyskania przychodów:", AnswerType.Decimal, "", false, true));
            QdPraPim.AddAnswer(new AnswerDefinition("Prawa majątkowe PiM:24", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_24.ToString(FieldType.Currency), "Kwota zaliczek:", AnswerType.Decimal, "", false, true));

            questionForm.Add(QdPraPim);


            QuestionDefinition QdPoPim = new QuestionDefinition("Pozostałe PiM",
                                                                 "Pozostałe, niewymienione wcześniej, przysługujące melsarelowi i małżonkowi",
                                                                 "",
                                                                 _wizard.P_Pozostale_PiM_Visible,
                                                                 3);

            QdPoPim.AddAnswer(new AnswerDefinition("Pozostałe PiM:25", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_25.ToString(FieldType.Currency), "Kwota przychodów:", AnswerType.Decimal, "", false, true));
            QdPoPim.AddAnswer(new AnswerDefinition("Pozostałe PiM:26", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_26.ToString(FieldType.Currency), "Kwota kosztów uzyskania przychodów:", AnswerType.Decimal, "", false, true));
            QdPoPim.AddAnswer(new AnswerDefinition("Pozostałe PiM:29", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_29.ToString(FieldType.Currency), "Kwota zaliczek:", AnswerType.Decimal, "", false, true));

            questionForm.Add(QdPoPim);

            return questionForm;
        }
        //--
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is upper-cased with Polish culture rules and trimmed before it is stored. For
            // example, " 1 200,00 " becomes "1 200,00". A null value throws here, before anything
            // is stored.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch(name)
            {
                //--
                case "Prawa majątkowe PiM:20":
                    // The same normalized text is stored twice. It is parsed into the
                    // NullableDecimal that the form and validation read, and it is kept verbatim
                    // in the _user field that GetUserValue returns.
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_20 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_20_user = value;
                    break;

                //--
                case "Prawa majątkowe PiM:21":
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_21 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_21_user = value;
                    break;

                //--
                case "Prawa majątkowe PiM:24":
                    // Field 24 is built with FieldType.Currency like the amounts around it, and it
                    // is read back with ToString(FieldType.Currency) in the form and the update list;
                    // keep the type the same in all three places or the shown value will not match
                    // what was stored.
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_24 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_24_user = value;
                    break;

                //--
                case "Pozostałe PiM:25":
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_25 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_25_user = value;
                    break;

                //--
                case "Pozostałe PiM:26":
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_26_user = value;
                    break;

                //--
                case "Pozostałe PiM:29":
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_29 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_29_user = value;
                    break;

                default:
                    // An unknown name throws before the cache is cleared or any update is built,
                    // so wizard state stays unchanged.
                    throw new FieldNotFoundException(name, this);
            }

            // This runs after the new value is stored and before the update list below reads
            // visibility and validation results. That ordering keeps the returned state in step
            // with the edit.
            _wizard._wizards.ClearCache();

            // The capacity of 8 covers two group-visibility entries plus six answers. Every answer
            // is returned, not only the edited one, so the caller receives fresh state for the
            // whole page.
            List<AnswerUpdate> upd = new List<AnswerUpdate>(8);

            // Group entries carry only visibility. The answer entries after each one carry the
            // formatted value and that field's validation result.
            upd.Add(new AnswerUpdate("Prawa majątkowe PiM", _wizard.P_Prawa_majatkowe_PiM_Visible));
            upd.Add(new AnswerUpdate("Prawa majątkowe PiM:20", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_20.ToString(FieldType.Currency), _wizard._p_PIT_M.P_20_Validate()));
            upd.Add(new AnswerUpdate("Prawa majątkowe PiM:21", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_21.ToString(FieldType.Currency), _wizard._p_PIT_M.P_21_Validate()));
            upd.Add(new AnswerUpdate("Prawa majątkowe PiM:24", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_24.ToString(FieldType.Currency), _wizard._p_PIT_M.P_24_Validate()));
            upd.Add(new AnswerUpdate("Pozostałe PiM", _wizard.P_Pozostale_PiM_Visible));
            upd.Add(new AnswerUpdate("Pozostałe PiM:25", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_25.ToString(FieldType.Currency), _wizard._p_PIT_M.P_25_Validate()));
            upd.Add(new AnswerUpdate("Pozostałe PiM:26", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_26.ToString(FieldType.Currency), _wizard._p_PIT_M.P_26_Validate()));
            upd.Add(new AnswerUpdate("Pozostałe PiM:29", _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_29.ToString(FieldType.Currency), _wizard._p_PIT_M.P_29_Validate()));

            return upd;
        }
        //--
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                //--
                case "Prawa majątkowe PiM:20":
                    // Returns the normalized text rather than the parsed amount, so what the user
                    // typed is echoed back upper-cased and trimmed.
                    return _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_20_user;

                //--
                case "Prawa majątkowe PiM:21":
                    return _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_21_user;

                //--
                case "Prawa majątkowe PiM:24":
                    return _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_24_user;

                //--
                case "Pozostałe PiM:25":
                    return _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_25_user;

                //--
                case "Pozostałe PiM:26":
                    return _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_26_user;

                //--
                case "Pozostałe PiM:29":
                    return _wizard._p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_29_user;

                default:
                    // Same rule as SetValue: names outside the six answers throw.
                    throw new FieldNotFoundException(name, this);
            }
        }
        //--
        public override void SubWizardClick(string field)
        {
            // This page has no sub-wizard fields, so every call throws.
            throw new FieldNotFoundException(field, this);
        }

	#endregion

	#region IFormConvert

        //--
        public override string Name
        {
            get { return "Źródła przychodów melsarela i małżonka"; }
        }

	#endregion

	#region Navigation

        //--
        public override bool Enabled
        {
            // Both conditions must hold. For example, after Enabled = true, the getter still
            // returns false while both groups are hidden.
            get { return _enabled && Visible; }
            set
            {
                _enabled = value;
            }
        }
        //--
        public override bool Clicked
        {
            get
            {
                // Reference comparison: the page counts as clicked only when the wizard's current
                // model is this exact instance.
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }
        //--
        public override Dictionary<string, string> Next(Customization customization)
        {
            Dictionary<string, string> errors = new Dictionary<string, string>();


            // Validation runs only for fields in a visible group, so values left in a hidden group
            // never block Next.
            if (_wizard.P_Prawa_majatkowe_PiM_Visible)  AddValidateResult(errors, "Prawa majątkowe PiM:20", _wizard._p_PIT_M.P_20_Validate());
            if (_wizard.P_Prawa_majatkowe_PiM_Visible)  AddValidateResult(errors, "Prawa majątkowe PiM:21", _wizard._p_PIT_M.P_21_Validate());
            if (_wizard.P_Prawa_majatkowe_PiM_Visible)  AddValidateResult(errors, "Prawa majątkowe PiM:24", _wizard._p_PIT_M.P_24_Validate());
            if (_wizard.P_Pozostale_PiM_Visible)        AddValidateResult(errors, "Pozostałe PiM:25", _wizard._p_PIT_M.P_25_Validate());
            if (_wizard.P_Pozostale_PiM_Visible)        AddValidateResult(errors, "Pozostałe PiM:26", _wizard._p_PIT_M.P_26_Validate());
            if (_wizard.P_Pozostale_PiM_Visible)        AddValidateResult(errors, "Pozostałe PiM:29", _wizard._p_PIT_M.P_29_Validate());

            // On any error the dictionary is returned and navigation does not happen. Success
            // returns null, not an empty dictionary, so callers must test for null.
            if (errors.Count > 0)
                return errors;

            _wizard._wizards.Next(customization);
            return null;
        }
        //--
        public override void Back()
        {
            // Back moves without running any validation, unlike Next.
            _wizard._wizards.Back();
        }
        //--
        public override bool EnableEditAvailable
        {
            // Edit availability and enabling are delegated entirely to the wizard's _wizards
            // object; this page adds no condition of its own.
            get { return _wizard._wizards.EnableEditAvailable; }
        }
        //--
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }

	#endregion
    }
}
