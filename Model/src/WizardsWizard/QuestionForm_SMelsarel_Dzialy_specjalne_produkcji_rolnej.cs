/*
 * Wizard page that shows five questions about special agricultural production and keeps every
 * answer in fields of the owning Wizard_SMelsarel. GetQuestionForm reads those fields into
 * question and answer definitions. SetValue writes one changed answer back, clears the cache of
 * the wizard collection, and returns fresh states for every question and answer on the page. Next
 * validates the visible questions and only moves the wizard collection forward when none report an
 * error. Back, edit and current-page checks are passed straight to the collection held by the
 * owner.
 */
namespace Model.WizardsWizard
{
    using System.Collections.Generic;
    using System.Globalization;
    using Common;
    using Common.Wizards;

    /// <summary>
    /// Wizard page for special agricultural production. It keeps no answers of its own: every value
    /// is read from and written to the owning Wizard_SMelsarel, and visibility and validation are
    /// taken from it too.
    /// </summary>
    public class QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej : AQuestionForm
    {
        /// <summary>
        /// Owning wizard: the only store for this page's answers and the source of all visibility
        /// flags and validators. Every member except Name dereferences it.
        /// </summary>
        private Wizard_SMelsarel _wizard;
        /// <summary>
        /// Backing flag for Enabled; the getter combines it with Visible.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Stores the owner; the page holds no answers of its own.
        /// </summary>
        public QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej(Wizard_SMelsarel wizard)
        {
            this._wizard = wizard;
        }

        /// <summary>
        /// Returns the wizard passed to the constructor.
        /// </summary>
        public override AWizard Parent
        {
            get
            {
                return this._wizard;
            }
        }

        /// <summary>
        /// The page counts as visible when at least one of its five questions is visible, so it is
        /// hidden only when all five flags are false.
        /// </summary>
        public override bool Visible
        {
            get
            {
                return this._wizard.P_DzialySpecjalne_Visible ||
                    this._wizard.P_Ksiegi_Visible ||
                    this._wizard.P_LiczbaDzialalnosciSpecjalnych_Visible ||
                    this._wizard.P_LiczbaSpolekSpecjalnych_Visible ||
                    this._wizard.P_OdliczaSpecjalne_Visible;
            }
        }

        /// <summary>
        /// Builds the five questions in a fixed order, each followed by its answers. Each answer's
        /// current value is the text "true" or "false", derived by comparing the owner's stored
        /// field with that answer's own option. The list is rebuilt on every call, so it always
        /// mirrors the owner's current state.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var pytania = new List<QuestionDefinition>(5);
            QuestionDefinition pytanie;

            pytanie = new QuestionDefinition(
                "DzialySpecjalne",
                "Wybierz sposób opodatkowania działów specjalnych produkcji rolnej, prowadzonych przez melsarela:",
                "",
                this._wizard.P_DzialySpecjalne_Visible,
                1);

            // The two tax-form radios share one string field. It holds "Skala", "Liniowe" or null,
            // and null leaves both answers at "false".
            pytanie.AddAnswer(new AnswerDefinition(
                "Opodatkowane:Skala",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala" ? "true" : "false",
                "podatek na zasadach ogólnych (progresywna skala podatkowa)",
                AnswerType.Radio,
                "wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z działów specjalnych produkcji rolnej, opodatkowanych podatkiem na zasadach ogólnych według skali podatkowej 12% i 32% (PIT-36)",
                false,
                true));

            // Only this answer takes an extra argument,
            // P_DzialySpecjalne_Opodatkowane_Liniowe_Visible. That lets the linear option be
            // hidden while the rest of the question stays visible.
            pytanie.AddAnswer(new AnswerDefinition(
                "Opodatkowane:Liniowe",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Liniowe" ? "true" : "false",
                "podatek liniowy",
                AnswerType.Radio,
                "wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z działów specjalnych produkcji rolnej, opodatkowanych podatkiem liniowym 19% (PIT-36L)",
                this._wizard.P_DzialySpecjalne_Opodatkowane_Liniowe_Visible,
                false,
                true));

            pytania.Add(pytanie);


            pytanie = new QuestionDefinition(
                "Ksiegi",
                "Czy dochód z działów specjalnych produkcji rolnej, prowadzonych przez melsarela, jest ustalony na podstawie ksiąg rachunkowych lub podatkowej księgi przychodów i rozchodów?",
                "",
                this._wizard.P_Ksiegi_Visible,
                1);

            // The yes/no radios share the string field holding "Tak", "Nie" or null, with the same
            // pattern as the tax-form pair.
            pytanie.AddAnswer(new AnswerDefinition(
                "CzyProwadzi:Tak",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Tak" ? "true" : "false",
                "tak, były prowadzone księgi rachunkowe lub podatkowa księga przychodów i rozchodów (rozliczenie za pomocą załącznika PIT/DS)",
                AnswerType.Radio,
                "",
                false,
                true));

            pytanie.AddAnswer(new AnswerDefinition(
                "CzyProwadzi:Nie",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Nie" ? "true" : "false",
                "nie, nie były prowadzone księgi rachunkowe ani podatkowa księga przychodów i rozchodów (rozliczenie w PIT-36)",
                AnswerType.Radio,
                "",
                false,
                true));

            pytania.Add(pytanie);


            pytanie = new QuestionDefinition(
                "LiczbaDziałalnosciSpecjalnych",
                "Podaj liczbę działów specjalnych produkcji rolnej prowadzonych przez melsarela indywidualnie:",
                "",
                this._wizard.P_LiczbaDzialalnosciSpecjalnych_Visible,
                1);

            // The four radios compare one int field with 0 to 3. A stored value outside that range
            // leaves all four reading "false".
            pytanie.AddAnswer(new AnswerDefinition(
                "ProwadzonychIndywidualnie:0",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 0 ? "true" : "false",
                "0",
                AnswerType.Radio,
                "",
                false,
                true));

            pytanie.AddAnswer(new AnswerDefinition(
                "ProwadzonychIndywidualnie:1",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 1 ? "true" : "false",
                "1",
                AnswerType.Radio,
                "",
                false,
                true));

            pytanie.AddAnswer(new AnswerDefinition(
                "ProwadzonychIndywidualnie:2",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 2 ? "true" : "false",
                "2",
                AnswerType.Radio,
                "",
                false,
                true));

            pytanie.AddAnswer(new AnswerDefinition(
                "ProwadzonychIndywidualnie:3",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 3 ? "true" : "false",
                "3",
                AnswerType.Radio,
                "",
                false,
                true));

            pytania.Add(pytanie);


            pytanie = new QuestionDefinition(
                "LiczbaSpolekSpecjalnych",
                "Podaj liczbę działów specjalnych produkcji rolnej prowadzonych przez melsarela wspólnie z innym melsareliem/melsarelami lub w formie spółki niebędącej osobą prawną:",
                "",
                this._wizard.P_LiczbaSpolekSpecjalnych_Visible,
                1);

            // Same four-way int pattern as the individually run count, backed by a separate field.
            pytanie.AddAnswer(new AnswerDefinition(
                "ProwadzonychWspolnie:0",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 0 ? "true" : "false",
                "0",
                AnswerType.Radio,
                "",
                false,
                true));

            pytanie.AddAnswer(new AnswerDefinition(
                "ProwadzonychWspolnie:1",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 1 ? "true" : "false",
                "1",
                AnswerType.Radio,
                "",
                false,
                true));

            pytanie.AddAnswer(new AnswerDefinition(
                "ProwadzonychWspolnie:2",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 2 ? "true" : "false",
                "2",
                AnswerType.Radio,
                "",
                false,
                true));

            pytanie.AddAnswer(new AnswerDefinition(
                "ProwadzonychWspolnie:3",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 3 ? "true" : "false",
                "3",
                AnswerType.Radio,
                "",
                false,
                true));

            pytania.Add(pytanie);


            pytanie = new QuestionDefinition(
                "OdliczaSpecjalne",
                "zaznacz, jeżeli melsarel:",
                "",
                this._wizard.P_OdliczaSpecjalne_Visible,
                1);

            // The checkbox value comes from bool.ToString, so it reads "True" or "False" with a
            // capital letter, unlike the lowercase radio values.
            pytanie.AddAnswer(new AnswerDefinition(
                "OdliczaSpecjalne:IKZE",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_OdliczaSpecjalne_IKZE.ToString(),
                "odlicza wpłaty na Indywidualne Konto Zabezpieczenia Emerytalnego (IKZE)",
                AnswerType.Checkbox,
                "",
                false,
                true));

            pytania.Add(pytanie);

            return pytania;
        }

        /// <summary>
        /// Stores one answer by its answer name, such as "Opodatkowane:Skala", and then reports the
        /// resulting state of the whole page. A null value throws from ToUpper before anything is
        /// stored.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalizes the input first, so " true " becomes "TRUE" and the comparisons below do
            // not depend on letter case. The Polish culture fixes how letters are upper-cased.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name)
            {
                case "Opodatkowane:Skala":
                    // Empty input clears the shared field to null. Any text other than "TRUE"
                    // selects the other option of the pair. For example,
                    // SetValue("Opodatkowane:Skala", "false") stores "Liniowe", so unticking one
                    // radio ticks its partner.
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane = null;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane = value == "TRUE" ? "Skala" : "Liniowe";
                    break;

                case "Opodatkowane:Liniowe":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane = null;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane = value == "TRUE" ? "Liniowe" : "Skala";
                    break;

                // Same pair rule for the books question: a non-"TRUE" value on "CzyProwadzi:Tak"
                // stores "Nie", and the reverse on "CzyProwadzi:Nie".
                case "CzyProwadzi:Tak":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = null;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = value == "TRUE" ? "Tak" : "Nie";
                    break;

                case "CzyProwadzi:Nie":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = null;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = value == "TRUE" ? "Nie" : "Tak";
                    break;

                // For counts, empty input resets to 0. "TRUE" stores the answer's own number, and
                // any other text stores the next number, wrapping from 3 to 0. For example,
                // ("ProwadzonychIndywidualnie:1", "false") stores 2, and ("...:3", "false") stores
                // 0.
                case "ProwadzonychIndywidualnie:0":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = 0;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = value == "TRUE" ? 0 : 1;
                    break;

                case "ProwadzonychIndywidualnie:1":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = 0;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = value == "TRUE" ? 1 : 2;
                    break;

                case "ProwadzonychIndywidualnie:2":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = 0;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = value == "TRUE" ? 2 : 3;
                    break;

                case "ProwadzonychIndywidualnie:3":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = 0;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie = value == "TRUE" ? 3 : 0;
                    break;

                // The jointly run count follows exactly the same reset and wrap rule, using its
                // own field.
                case "ProwadzonychWspolnie:0":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = 0;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = value == "TRUE" ? 0 : 1;
                    break;

                case "ProwadzonychWspolnie:1":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = 0;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = value == "TRUE" ? 1 : 2;
                    break;

                case "ProwadzonychWspolnie:2":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = 0;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = value == "TRUE" ? 2 : 3;
                    break;

                case "ProwadzonychWspolnie:3":
                    if (value == string.Empty)
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = 0;
                    else
                        this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = value == "TRUE" ? 3 : 0;
                    break;

                case "OdliczaSpecjalne:IKZE":
                    // Unlike the radios, the checkbox parses the text. bool.Parse ignores case, so
                    // "TRUE" and "FALSE" work, but empty or other text throws FormatException and
                    // leaves the field unchanged.
                    this._wizard._p_Dzialy_specjalne_produkcji_rolnej_OdliczaSpecjalne_IKZE = bool.Parse(value);
                    break;

                default:
                    // An unknown answer name throws before the cache is cleared, so nothing has
                    // been changed.
                    throw new FieldNotFoundException(name, this);
            }

            // Runs after the stored answer changes and before any visibility flag or validator is
            // read for the update list below.
            this._wizard._wizards.ClearCache();

            // Capacity is only an initial size. The list receives eighteen entries, one per
            // question and per answer on the page, whichever field was changed.
            var aktualizacja = new List<AnswerUpdate>(10);

            // Question entries carry visibility and, for three of the questions, the validator's
            // result. This lets the caller refresh messages after every change.
            aktualizacja.Add(new AnswerUpdate(
                "DzialySpecjalne",
                this._wizard.P_DzialySpecjalne_Visible,
                this._wizard.QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Validate()));

            aktualizacja.Add(new AnswerUpdate(
                "Opodatkowane:Skala",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Skala" ? "true" : "false"));

            // Mirrors GetQuestionForm: only the linear answer also reports its own visibility
            // flag.
            aktualizacja.Add(new AnswerUpdate(
                "Opodatkowane:Liniowe",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Opodatkowane == "Liniowe" ? "true" : "false",
                this._wizard.P_DzialySpecjalne_Opodatkowane_Liniowe_Visible));

            aktualizacja.Add(new AnswerUpdate(
                "Ksiegi",
                this._wizard.P_Ksiegi_Visible,
                this._wizard.QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej_Ksiegi_Validate()));

            aktualizacja.Add(new AnswerUpdate(
                "CzyProwadzi:Tak",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Tak" ? "true" : "false"));

            aktualizacja.Add(new AnswerUpdate(
                "CzyProwadzi:Nie",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Nie" ? "true" : "false"));

            // This count question and the checkbox question report visibility only, with no
            // validation result.
            aktualizacja.Add(new AnswerUpdate(
                "LiczbaDziałalnosciSpecjalnych",
                this._wizard.P_LiczbaDzialalnosciSpecjalnych_Visible));

            aktualizacja.Add(new AnswerUpdate(
                "ProwadzonychIndywidualnie:0",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 0 ? "true" : "false"));

            aktualizacja.Add(new AnswerUpdate(
                "ProwadzonychIndywidualnie:1",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 1 ? "true" : "false"));

            aktualizacja.Add(new AnswerUpdate(
                "ProwadzonychIndywidualnie:2",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 2 ? "true" : "false"));

            aktualizacja.Add(new AnswerUpdate(
                "ProwadzonychIndywidualnie:3",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 3 ? "true" : "false"));

            aktualizacja.Add(new AnswerUpdate(
                "LiczbaSpolekSpecjalnych",
                this._wizard.P_LiczbaSpolekSpecjalnych_Visible,
                this._wizard.QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_Validate()));

            aktualizacja.Add(new AnswerUpdate(
                "ProwadzonychWspolnie:0",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 0 ? "true" : "false"));

            aktualizacja.Add(new AnswerUpdate(
                "ProwadzonychWspolnie:1",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 1 ? "true" : "false"));

            aktualizacja.Add(new AnswerUpdate(
                "ProwadzonychWspolnie:2",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 2 ? "true" : "false"));

            aktualizacja.Add(new AnswerUpdate(
                "ProwadzonychWspolnie:3",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 3 ? "true" : "false"));

            aktualizacja.Add(new AnswerUpdate(
                "OdliczaSpecjalne",
                this._wizard.P_OdliczaSpecjalne_Visible));

            // Again uses bool.ToString, so the value is "True" or "False" as in GetQuestionForm.
            aktualizacja.Add(new AnswerUpdate(
                "OdliczaSpecjalne:IKZE",
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_OdliczaSpecjalne_IKZE.ToString()));

            return aktualizacja;
        }

        /// <summary>
        /// No field on this page supports free user values, so every name is rejected.
        /// </summary>
        public override string GetUserValue(string name)
        {
            throw new FieldNotFoundException(name, this);
        }

        /// <summary>
        /// No answer on this page opens a sub-wizard, so every field name is rejected.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name => "Działy specjalne produkcji rolnej";

        /// <summary>
        /// Reads true only when the flag was set and the page is visible. Setting it to true on a
        /// hidden page still reads false.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return this._enabled && this.Visible;
            }

            set
            {
                this._enabled = value;
            }
        }

        /// <summary>
        /// True only when this exact instance is the page the wizard collection reports as current.
        /// This is a reference comparison.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return this == this._wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Tries to leave the page. It returns a dictionary of errors and stays on the page, or
        /// advances the wizard collection and returns null. A null result therefore means success.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            // When the checkbox question is hidden, its value is forced to false so a previously
            // ticked, now hidden IKZE answer does not carry forward.
            if (!this._wizard.P_OdliczaSpecjalne_Visible)
            {
                this._wizard._p_Dzialy_specjalne_produkcji_rolnej_OdliczaSpecjalne_IKZE = false;
            }

            Dictionary<string, string> errors = new Dictionary<string, string>();

            // Only visible questions are validated, and each result goes to AddValidateResult
            // under the question's name. DzialySpecjalne, Ksiegi and LiczbaSpolekSpecjalnych are
            // the three checked here.
            if (this._wizard.P_DzialySpecjalne_Visible)
            {
                AddValidateResult(
                    errors,
                    "DzialySpecjalne",
                    this._wizard.QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej_DzialySpecjalne_Validate());
            }

            if (this._wizard.P_Ksiegi_Visible)
            {
                AddValidateResult(
                    errors,
                    "Ksiegi",
                    this._wizard.QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej_Ksiegi_Validate());
            }

            if (this._wizard.P_LiczbaSpolekSpecjalnych_Visible)
            {
                AddValidateResult(
                    errors,
                    "LiczbaSpolekSpecjalnych",
                    this._wizard.QuestionForm_SMelsarel_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_Validate());
            }

            // Any collected entry blocks navigation. The wizard collection is not touched in that
            // case.
            if (errors.Count > 0)
            {
                return errors;
            }
            else
            {
                // The customization is passed on unchanged. It is not used by this page itself.
                this._wizard._wizards.Next(customization);
                return null;
            }
        }

        /// <summary>
        /// Going back needs no validation and is handed directly to the wizard collection.
        /// </summary>
        public override void Back()
        {
            this._wizard._wizards.Back();
        }

        /// <summary>
        /// Both editing members defer entirely to the wizard collection held by the owner.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return this._wizard._wizards.EnableEditAvailable;
            }
        }

        public override void EnableEdit()
        {
            this._wizard._wizards.EnableEdit();
        }
    }
}
