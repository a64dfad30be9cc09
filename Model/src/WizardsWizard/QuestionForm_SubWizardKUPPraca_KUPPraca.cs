/*
 * Builds the single question page of this sub-wizard from values held in the owning
 * Wizard_SubWizardKUPPraca, and writes the user's answers back into it. GetQuestionForm describes
 * three question groups: four yes/no checkboxes, an optional ticket-expense amount, and a block of
 * cost totals. Two of the totals are only displayed and never edited. SetValue parses one edited
 * answer into the wizard's wrappers and clears the shared cache. It then returns a fresh snapshot
 * of every answer, so visibility and validation changes caused by that edit reach the caller. Next
 * validates the visible fields and either returns the errors or asks the shared navigator to
 * advance.
 */
using System.Collections.Generic;
using System.Globalization;

using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;

namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardKUPPraca_KUPPraca : AQuestionForm
    {
        /// <summary>
        /// Every answer value lives in the owning wizard's wrappers; this form reads and writes
        /// through it and keeps no copy of its own.
        /// </summary>
        private Wizard_SubWizardKUPPraca _wizard;
        /// <summary>
        /// Backing store for Enabled; the form only holds the flag that other code sets.
        /// </summary>
        private bool _enabled;

        public QuestionForm_SubWizardKUPPraca_KUPPraca(Wizard_SubWizardKUPPraca wizard)
        {
            _wizard = wizard;
        }
        public override AWizard Parent => _wizard;
        /// <summary>
        /// Rebuilds the definitions from current wizard values on each call, so reopening the page
        /// shows whatever the wrappers hold at that moment.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity matches the three groups added below: ZaznaczGdy, Bilety and Suma.
            List<QuestionDefinition> questionDefinitions = new List<QuestionDefinition>(3);
            QuestionDefinition questionDefinition;

            questionDefinition = new QuestionDefinition("ZaznaczGdy", "Zaznacz opcje, jeśli wystąpiły w danym roku podatkowym:", "", QuestionType.MultipleMany);
            // Concatenating a null WizardFormReference adds nothing, so a missing wrapper leaves
            // the plain label; the help text is then null too.
            questionDefinition.AddAnswer(new AnswerDefinition(
                "ZaznaczGdy:2umowy",
                _wizard._p_KUPPraca_ZaznaczGdy_2umowy.ToString(),
                "otrzymywałeś wynagrodzenie z więcej niż jednego stosunku pracy"+(_wizard._p_KUPPraca_ZaznaczGdy_2umowy_Wrapper)?.WizardFormReference,
                AnswerType.Checkbox,
                (_wizard._p_KUPPraca_ZaznaczGdy_2umowy_Wrapper)?.GetHelp(),
                false,
                true
            ));
            questionDefinition.AddAnswer(new AnswerDefinition(
                "ZaznaczGdy:Dojazd",
                _wizard._p_KUPPraca_ZaznaczGdy_Dojazd.ToString(),
                "twoje miejsce zamieszkania znajduje się w innej miejscowości niż zakład pracy",
                AnswerType.Checkbox,
                (_wizard._p_KUPPraca_ZaznaczGdy_Dojazd_Wrapper)?.GetHelp(),
                false,
                true
            ));
            questionDefinition.AddAnswer(new AnswerDefinition(
                "ZaznaczGdy:Rozlaka",
                _wizard._p_KUPPraca_ZaznaczGdy_Rozlaka.ToString(),
                "wypłacano dodatek za rozłąkę",
                AnswerType.Checkbox,
                (_wizard._p_KUPPraca_ZaznaczGdy_Rozlaka_Wrapper)?.GetHelp(),
                false,
                true
            ));
            questionDefinition.AddAnswer(new AnswerDefinition(
                "ZaznaczGdy:BiletyImienne",
                _wizard._p_KUPPraca_ZaznaczGdy_BiletyImienne.ToString(),
                "melsarel posiadał bilety imienne na dojazd do zakładu pracy",
                AnswerType.Checkbox,
                (_wizard._p_KUPPraca_ZaznaczGdy_BiletyImienne_Wrapper)?.GetHelp(),
                false,
                true
            ));
            questionDefinitions.Add(questionDefinition);
            // This overload takes a visibility flag, which here is the value of the BiletyImienne
            // checkbox: ticking that box makes the ticket-expense question appear.
            questionDefinition = new QuestionDefinition(
                "Bilety",
                "Wydatki na dojazd do zakładu lub zakładów pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej",
                "",
                _wizard.P_Bilety_Visible,
                QuestionType.SingleChoiceList
            );

            questionDefinition.AddAnswer(new AnswerDefinition(
                "Bilety:Imienne",
                _wizard._p_KUPPraca_Bilety_Imienne.ToString(FieldType.Currency),
                "Podaj kwotę wydatków faktycznie poniesionych, udokumentowanych wyłącznie imiennymi biletami:",
                AnswerType.Decimal,
                "Wpisz kwotę jaką przeznaczyłeś na dojazd do pracy za pomocą komunikacji zbiorowej, jeżeli standardowe roczne koszty uzyskania przychodów ze stosunku służbowego są niższe od wydatków jakie poniosłeś na dojazd do zakładu pracy środkami transportu autobusowego, kolejowego, promowego lub komunikacji miejskiej. Pamiętaj, że wydatki muszą być udokumentowane wyłącznie imiennymi biletami okresowymi. Powyższej zasady nie stosuje się w przypadku, gdy pracownik otrzymywał zwrot kosztów dojazdu od pracodawcy (z wyjątkiem, gdy zwrócone koszty zostały zaliczone do przychodów podlegających opodatkowaniu)",
                false,
                true
            ));
            questionDefinitions.Add(questionDefinition);
            questionDefinition = new QuestionDefinition("Suma", "Suma kosztów do odliczenia", "", QuestionType.Data);
            questionDefinition.AddAnswer(new AnswerDefinition(
                "Suma:zPIT11",
                _wizard._p_KUPPraca_Suma_zPIT11.ToString(FieldType.Currency),
                "Podaj sumę kwot kosztów uzyskania przychodu"+_wizard._p_KUPPraca_Suma_zPIT11_Wrapper?.WizardFormReference+":",
                AnswerType.Decimal,
                (_wizard._p_KUPPraca_Suma_zPIT11_Wrapper)?.GetHelp(),
                false,
                true
            ));
            // Unlike zPIT11, this answer passes a visibility flag. It is shown for the group
            // flagged as young or whenever the computed total is above zero.
            questionDefinition.AddAnswer(new AnswerDefinition(
                "Suma:zPIT11_26",
                _wizard._p_KUPPraca_Suma_zPIT11_26.ToString(FieldType.Currency),
                "Podaj sumę kwot kosztów uzyskania przychodu od dochodu uzyskanego do ukończenia 26. roku życia"+_wizard._p_KUPPraca_Suma_zPIT11_26_Wrapper?.WizardFormReference+":",
                AnswerType.Decimal,
                (_wizard._p_KUPPraca_Suma_zPIT11_26_Wrapper)?.GetHelp(),
                _wizard.P_Suma_zPIT11_26_Visible,
                false,
                true
            ));
            questionDefinition.AddAnswer(new AnswerDefinition(
                "Suma:zPIT11_E",
                _wizard._p_KUPPraca_Suma_zPIT11_E.ToString(FieldType.Currency),
                "Podaj sumę kwot kosztów uzyskania przychodu od dochodu uzyskanego od ukończenia wieku emerytalnego"+_wizard._p_KUPPraca_Suma_zPIT11_E_Wrapper?.WizardFormReference+":",
                AnswerType.Decimal,
                (_wizard._p_KUPPraca_Suma_zPIT11_E_Wrapper)?.GetHelp(),
                _wizard.P_Suma_zPIT11_E_Visible,
                false,
                true
            ));
            // This value comes from a read-only wrapper and SetValue has no case for it. It is
            // shown only when the wrapper exists and holds a positive amount, and its last flag
            // differs from the editable amounts above.
            questionDefinition.AddAnswer(new AnswerDefinition(
                "Suma:zPITZG",
                _wizard._p_KUPPraca_Suma_zPITZG.ToString(FieldType.Currency),
                "Suma kwot kosztów uzyskania przychodu od dochodu uzyskanego za granicą:",
                AnswerType.Decimal,
                _wizard._p_KUPPraca_Suma_zPITZG_Wrapper?.GetHelp(),
                _wizard.P_Suma_zPITZG_Visible,
                false,
                false
            ));
            // The computed total is displayed from a read-only wrapper; it cannot be edited here
            // and an attempt through SetValue throws.
            questionDefinition.AddAnswer(new AnswerDefinition(
                "Suma:Suma",
                _wizard._p_KUPPraca_Suma_Suma.ToString(FieldType.Currency),
                "Koszty uzyskania przychodów:",
                AnswerType.Decimal,
                _wizard._p_KUPPraca_Suma_Suma_Wrapper?.GetHelp(),
                false,
				false
            ));
            questionDefinitions.Add(questionDefinition);
            return questionDefinitions;
        }

        /// <summary>
        /// Accepts one edit keyed by the same "Group:Answer" names used in GetQuestionForm and
        /// returns the refreshed state of the whole page.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalising first lets bool.Parse accept any casing and surrounding spaces: " true "
            // becomes "TRUE" and parses as true. Any other text, such as "TAK", makes bool.Parse
            // throw a FormatException. The same normalised text is what gets stored as the user
            // value for amounts.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch(name)
            {
                case "ZaznaczGdy:2umowy":
                    _wizard._p_KUPPraca_ZaznaczGdy_2umowy = bool.Parse(value);
                    break;
                case "ZaznaczGdy:Dojazd":
                    _wizard._p_KUPPraca_ZaznaczGdy_Dojazd = bool.Parse(value);
                    break;
                case "ZaznaczGdy:Rozlaka":
                    _wizard._p_KUPPraca_ZaznaczGdy_Rozlaka = bool.Parse(value);
                    break;
                case "ZaznaczGdy:BiletyImienne":
                    _wizard._p_KUPPraca_ZaznaczGdy_BiletyImienne = bool.Parse(value);
                    break;
                case "Bilety:Imienne":
                    // The parsed amount and the typed text are both kept. GetUserValue can then
                    // return exactly what was entered, even when parsing yields no value.
                    _wizard._p_KUPPraca_Bilety_Imienne = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_KUPPraca_Bilety_Imienne_user = value;
                    break;
                case "Suma:zPIT11":
                    _wizard._p_KUPPraca_Suma_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_KUPPraca_Suma_zPIT11_user = value;
                    break;
                case "Suma:zPIT11_26":
                    _wizard._p_KUPPraca_Suma_zPIT11_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_KUPPraca_Suma_zPIT11_26_user = value;
                    break;
                case "Suma:zPIT11_E":
                    _wizard._p_KUPPraca_Suma_zPIT11_E = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_KUPPraca_Suma_zPIT11_E_user = value;
                    break;
                // Unknown names land here, and so do the two display-only totals, zPITZG and
                // Suma:Suma.
                default:
                    throw new FieldNotFoundException(name,this);
            }
            // Runs only after a successful assignment, since the default case throws first.
            _wizard._wizards.ClearCache();
            // All 13 entries are returned whatever field changed, because one edit can change
            // other fields. For example, ticking BiletyImienne makes the Bilety group visible. The
            // capacity of 16 leaves slack over the 13 entries actually added.
            List<AnswerUpdate> answerUpdate = new List<AnswerUpdate>(16);
            // Group headers are sent by name only; Bilety below also carries its visibility.
            answerUpdate.Add(new AnswerUpdate("ZaznaczGdy"));
            answerUpdate.Add(new AnswerUpdate("ZaznaczGdy:2umowy", _wizard._p_KUPPraca_ZaznaczGdy_2umowy.ToString(), _wizard._p_KUPPraca_ZaznaczGdy_2umowy_Wrapper?.Validate()));
            answerUpdate.Add(new AnswerUpdate("ZaznaczGdy:Dojazd", _wizard._p_KUPPraca_ZaznaczGdy_Dojazd.ToString(), _wizard._p_KUPPraca_ZaznaczGdy_Dojazd_Wrapper?.Validate()));
            answerUpdate.Add(new AnswerUpdate("ZaznaczGdy:Rozlaka", _wizard._p_KUPPraca_ZaznaczGdy_Rozlaka.ToString(), _wizard._p_KUPPraca_ZaznaczGdy_Rozlaka_Wrapper?.Validate()));
            answerUpdate.Add(new AnswerUpdate("ZaznaczGdy:BiletyImienne", _wizard._p_KUPPraca_ZaznaczGdy_BiletyImienne.ToString(), _wizard._p_KUPPraca_ZaznaczGdy_BiletyImienne_Wrapper?.Validate()));
            answerUpdate.Add(new AnswerUpdate("Bilety", _wizard.P_Bilety_Visible));
            answerUpdate.Add(new AnswerUpdate("Bilety:Imienne", _wizard._p_KUPPraca_Bilety_Imienne.ToString(FieldType.Currency), _wizard._p_KUPPraca_Bilety_Imienne_Wrapper?.Validate()));
            answerUpdate.Add(new AnswerUpdate("Suma"));
            answerUpdate.Add(new AnswerUpdate("Suma:zPIT11", _wizard._p_KUPPraca_Suma_zPIT11.ToString(FieldType.Currency), _wizard._p_KUPPraca_Suma_zPIT11_Wrapper?.Validate()));
            // Visibility is re-read on each call, so a change to the computed total can show or
            // hide this field in the same response.
            answerUpdate.Add(new AnswerUpdate("Suma:zPIT11_26", _wizard._p_KUPPraca_Suma_zPIT11_26.ToString(FieldType.Currency), _wizard.P_Suma_zPIT11_26_Visible, _wizard._p_KUPPraca_Suma_zPIT11_26_Wrapper?.Validate()));
            answerUpdate.Add(new AnswerUpdate("Suma:zPIT11_E", _wizard._p_KUPPraca_Suma_zPIT11_E.ToString(FieldType.Currency), _wizard.P_Suma_zPIT11_E_Visible, _wizard._p_KUPPraca_Suma_zPIT11_E_Wrapper?.Validate()));
            answerUpdate.Add(new AnswerUpdate("Suma:zPITZG", _wizard._p_KUPPraca_Suma_zPITZG.ToString(FieldType.Currency), _wizard.P_Suma_zPITZG_Visible, _wizard._p_KUPPraca_Suma_zPITZG_Wrapper?.Validate()));
            answerUpdate.Add(new AnswerUpdate("Suma:Suma", _wizard._p_KUPPraca_Suma_Suma.ToString(FieldType.Currency), _wizard._p_KUPPraca_Suma_Suma_Wrapper?.Validate()));
            return answerUpdate;
        }
        /// <summary>
        /// Only the four editable amounts keep a raw user string; checkbox names and display-only
        /// totals throw here just like unknown names.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch(name)
            {
                case "Bilety:Imienne":
                    return _wizard._p_KUPPraca_Bilety_Imienne_user;
                case "Suma:zPIT11":
                    return _wizard._p_KUPPraca_Suma_zPIT11_user;
                case "Suma:zPIT11_26":
                    return _wizard._p_KUPPraca_Suma_zPIT11_26_user;
                case "Suma:zPIT11_E":
                    return _wizard._p_KUPPraca_Suma_zPIT11_E_user;
                default:
                    throw new FieldNotFoundException(name,this);
            }
        }
        /// <summary>
        /// The page has no fields that open a nested sub-wizard, so any request is treated as an
        /// unknown field.
        /// </summary>
        public override void SubWizardClick(string field) => throw new FieldNotFoundException(field,this);
        public override string Name => "KUPPraca";
        public override bool Enabled 
        {
            get => _enabled; set => _enabled = value;
        }
        /// <summary>
        /// Uses reference comparison: the form counts as clicked only when it is the exact object
        /// the shared navigator reports as current.
        /// </summary>
        public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
        /// <summary>
        /// Returns null after advancing, or a non-empty dictionary keyed by answer name when
        /// something blocks moving on.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();
            // All four checkboxes are validated here.
            AddValidateResult(result, "ZaznaczGdy:2umowy", _wizard._p_KUPPraca_ZaznaczGdy_2umowy_Wrapper?.Validate());
            AddValidateResult(result, "ZaznaczGdy:Dojazd", _wizard._p_KUPPraca_ZaznaczGdy_Dojazd_Wrapper?.Validate());
            AddValidateResult(result, "ZaznaczGdy:Rozlaka", _wizard._p_KUPPraca_ZaznaczGdy_Rozlaka_Wrapper?.Validate());
            AddValidateResult(result, "ZaznaczGdy:BiletyImienne", _wizard._p_KUPPraca_ZaznaczGdy_BiletyImienne_Wrapper?.Validate());
            // Hidden fields are left out, so an invalid value in a hidden question never blocks
            // navigation.
            if(_wizard.P_Bilety_Visible)
            {
                AddValidateResult(result, "Bilety:Imienne", _wizard._p_KUPPraca_Bilety_Imienne_Wrapper?.Validate());
            }
            AddValidateResult(result, "Suma:zPIT11", _wizard._p_KUPPraca_Suma_zPIT11_Wrapper?.Validate());
            if(_wizard.P_Suma_zPIT11_26_Visible)
            {
                AddValidateResult(result, "Suma:zPIT11_26", _wizard._p_KUPPraca_Suma_zPIT11_26_Wrapper?.Validate());
            }
            if(_wizard.P_Suma_zPIT11_E_Visible)
            {
                AddValidateResult(result, "Suma:zPIT11_E", _wizard._p_KUPPraca_Suma_zPIT11_E_Wrapper?.Validate());
            }
            AddValidateResult(result, "Suma:Suma", _wizard._p_KUPPraca_Suma_Suma_Wrapper?.Validate());
            // The navigator is not called when any result was recorded, so the user stays on this
            // page.
            if(result.Count > 0)
            {
                return result;
            }
            _wizard._wizards.Next(customization);
            return null;
        }
        /// <summary>
        /// Back and EnableEdit pass straight to the shared navigator, and EnableEditAvailable
        /// reports false for this page.
        /// </summary>
        public override void Back() => _wizard._wizards.Back();
        public override bool EnableEditAvailable => false;
        public override void EnableEdit() => _wizard._wizards.EnableEdit();
    }
}
