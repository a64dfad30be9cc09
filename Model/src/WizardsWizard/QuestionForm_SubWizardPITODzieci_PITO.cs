namespace Model.WizardsWizard;

using Common;
using Common.Custom;
using Common.Forms;
using System.Collections.Generic;
using System.Globalization;

public class QuestionForm_SubWizardPITODzieci_PITO : Common.Wizards.AQuestionForm
{
    /// <summary>
    /// The owning wizard, set once by the constructor and never replaced. Every answer value,
    /// visibility flag, display text and validation wrapper read or written below lives on it, so
    /// this form keeps no copy of its own that could drift out of step.
    /// </summary>
    private Wizard_SubWizardPITODzieci _wizard;
    /// <summary>
    /// Backing store for Enabled. It starts false and is read and written only through the Enabled
    /// property.
    /// </summary>
    private bool _enabled;

    /// <summary>
    /// Stores the wizard without a null check, so a null argument shows up later as a
    /// NullReferenceException in the first method that reads a field through it.
    /// </summary>
    public QuestionForm_SubWizardPITODzieci_PITO(Wizard_SubWizardPITODzieci wizard)
    {
        _wizard = wizard;
    }

    /// <summary>
    /// Exposes the owning wizard as this form's parent, typed as the base AWizard that the override
    /// requires.
    /// </summary>
    public override Common.Wizards.AWizard Parent => _wizard;

    /// <summary>
    /// Builds the whole page from the wizard's current state on every call, with no caching here.
    /// Values are passed as strings: booleans through bool.ToString, so "True" or "False", dates
    /// through FieldType.Date_dd_mm_yyyy and whole numbers through FieldType.Integer. Help texts
    /// read through a wrapper use ?., so a missing wrapper passes null help instead of throwing.
    /// </summary>
    public override IReadOnlyList<Common.Wizards.QuestionDefinition>
            GetQuestionForm()
    {
        // Seven questions are added below, one per result.Add call, so the initial capacity fits
        // them exactly.
        var result = new List<Common.Wizards.QuestionDefinition>(7);
        // Unlike the six questions after it, the identity question takes no visibility argument,
        // and its heading comes from the wizard's P_Dzieci_DisplayText rather than from a literal.
        // The trailing 6 equals the number of answers added to it below, and each question in this
        // method follows that pattern (3, 6, 1, 13, 1, 13).
        var questionDefinition = new Common.Wizards.QuestionDefinition("Dzieci", _wizard.P_Dzieci_DisplayText, "", 6);
        result.Add(questionDefinition);
        // PESEL entry, shown only while P_Dzieci_E_1_1_Visible is true. The help text tells the
        // user that once a PESEL is given, the other child data, including first name and surname,
        // cannot be filled in. Which fields hide in response is decided by the wizard's visibility
        // properties, not here.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Dzieci:E_1_1",
            _wizard._p_PITO_Dzieci_E_1_1,
            "Numer PESEL dziecka:",
            Common.Wizards.AnswerType.Pesel,
            "Jeśli podano PESEL dziecka, nie można uzupełniać innych danych w tym imienia i nazwiska dziecka.",
            visible: _wizard.P_Dzieci_E_1_1_Visible, subWizardField: false));

        // Its value is the wizard's bool rendered by ToString, and SetValue reads it back with
        // Boolean.Parse, so the pair round-trips.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Dzieci:BrakPesel",
            _wizard._p_PITO_Dzieci_BrakPesel.ToString(),
            "moje dziecko nie ma numeru PESEL", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_Dzieci_BrakPesel_Wrapper?.GetHelp(), subWizardField: false));

        // First name and the surname that follows are free text. SetValue stores them upper-cased
        // with Polish casing rules, so after an edit this page shows the upper-cased form.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Dzieci:E_1_2",
            _wizard._p_PITO_Dzieci_E_1_2,
            "Imię:",
            Common.Wizards.AnswerType.Text,
            _wizard._p_PITO_Dzieci_E_1_2_Wrapper?.GetHelp(), visible: _wizard.P_Dzieci_E_1_2_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Dzieci:E_1_3",
            _wizard._p_PITO_Dzieci_E_1_3,
            "Nazwisko:",
            Common.Wizards.AnswerType.Text,
            _wizard._p_PITO_Dzieci_E_1_3_Wrapper?.GetHelp(), visible: _wizard.P_Dzieci_E_1_3_Visible, subWizardField: false));

        // Birth date derived from the PESEL, passed positionally with an empty help text. SetValue
        // has no case for this id, so a change sent for it throws FieldNotFoundException, and its
        // value comes only from the wizard.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Dzieci:E_1_4_psl",
            _wizard._p_PITO_Dzieci_E_1_4_psl.ToString(FieldType.Date_dd_mm_yyyy),
            "Data urodzenia na podstawie PESEL:",
            Common.Wizards.AnswerType.DateTime,
            "", _wizard.P_Dzieci_E_1_4_psl_Visible, false, false));

        // Manually entered birth date. SetValue parses it through NullableDateTime with the same
        // Date_dd_mm_yyyy field type that formats it here, so the displayed text and the parsed
        // input share one format. The help asks for the correct date when the PESEL-derived one
        // above is wrong.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Dzieci:E_1_4_nv",
            _wizard._p_PITO_Dzieci_E_1_4_nv.ToString(FieldType.Date_dd_mm_yyyy),
            "Data urodzenia dziecka:",
            Common.Wizards.AnswerType.DateTime,
            "Jeśli data urodzenia wyliczona na podstawie numeru PESEL jest niepoprawna wpisz w to pole poprawną",
            visible: _wizard.P_Dzieci_E_1_4_nv_Visible, subWizardField: false));

        // The 4+ family relief group follows P_Rodzina4_Visible and has three checkboxes: one for
        // Melsarel, one for the spouse, and one that skips the pro-family relief for this child.
        questionDefinition =
            new Common.Wizards.QuestionDefinition("Rodzina4", "Ulga dla rodzin 4+", "", _wizard.P_Rodzina4_Visible, 3);
        result.Add(questionDefinition);
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Rodzina4:Melsarel",
            _wizard._p_PITO_Rodzina4_Melsarel.ToString(),
            "zaznacz, jeżeli na to dziecko przysługuje melsarelowi ulga dla rodzin 4+", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_Rodzina4_Melsarel_Wrapper?.GetHelp(), subWizardField: false));

        // The spouse box can be hidden on its own through P_Rodzina4_Malzonek_Visible while the
        // group and the Melsarel box stay shown.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Rodzina4:Malzonek",
            _wizard._p_PITO_Rodzina4_Malzonek.ToString(),
            "zaznacz, jeżeli na to dziecko przysługuje małżonkowi ulga dla rodzin 4+", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_Rodzina4_Malzonek_Wrapper?.GetHelp(), visible: _wizard.P_Rodzina4_Malzonek_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Rodzina4:PominProrodzinna",
            _wizard._p_PITO_Rodzina4_PominProrodzinna.ToString(),
            "nie naliczaj ulgi prorodzinnej dla tego dziecka", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_Rodzina4_PominProrodzinna_Wrapper?.GetHelp(),
            visible: _wizard.P_Rodzina4_PominProrodzinna_Visible, subWizardField: false));

        // Extra details for the child relief: the single-disabled-child option, manual month
        // entry, and schooling answers whose help texts describe how the end of education limits
        // the months.
        questionDefinition = new Common.Wizards.QuestionDefinition("Miesiace", "Informacje dodatkowe do ulgi na dziecko",
            "", _wizard.P_Miesiace_Visible, 6);
        result.Add(questionDefinition);
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Miesiace:DzieckoNiepelnosprawne",
            _wizard._p_PITO_Miesiace_DzieckoNiepelnosprawne.ToString(),
            "rozliczam tylko jedno dziecko i ma ono orzeczenie o niepełnosprawności (brak limitu dochodu rodziców)",
            Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper?.GetHelp(),
            visible: _wizard.P_Miesiace_DzieckoNiepelnosprawne_Visible, subWizardField: false));

        // This answer takes no visibility flag, unlike most others, so the form always shows it.
        // The same holds for BrakPesel, Rodzina4:Melsarel and the two "cały rok" answers.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Miesiace:Recznie",
            _wizard._p_PITO_Miesiace_Recznie.ToString(),
            "samodzielnie podam miesiące, za które przysługuje odliczenie", Common.Wizards.AnswerType.Checkbox,
            "Zaznacz w przypadku gdy okres opieki nad dzieckiem jest inny niż wyliczony przez nasz program.\r\nTą opcję wybierają osoby które chcą samodzielnie podać ilość miesięcy, za które przysługuje im odliczenie. Zazwyczaj te osoby w całości nie mogą odliczyć ulgi na dziecko ze względu na dzielenie opieki nad dzieckiem np. z  byłym mężem bądź poprzez utratę praw do sprawowania opieki nad dzieckiem\r\nUlga na dziecko nie przysługuje gdy dziecko wstąpi w związek małżeński!",
             subWizardField: false));

        // The help says that ticking this gives the full relief whatever the child's age, when the
        // child receives a care allowance or a social pension. This form only stores the flag.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Miesiace:Niepelnosprawne",
            _wizard._p_PITO_Miesiace_Niepelnosprawne.ToString(),
            "dziecko otrzymuje dodatek pielęgnacyjny lub rentę socjalną", Common.Wizards.AnswerType.Checkbox,
            "Zaznaczenie tej opcji gwarantuje pełne odliczenie ulgi bez względu na wiek dziecka. Warunkiem naliczenia pełnej ulgi jest otrzymywanie zasiłku (dodatku) pielęgnacyjnego lub rentę socjalną przez dziecko",
            visible: _wizard.P_Miesiace_Niepelnosprawne_Visible, subWizardField: false));

        // The label and help for the schooling checkbox come from P_Miesiace_Nauka_DisplayText and
        // P_Miesiace_Nauka_Help instead of literals. Their wording is whatever the wizard returns
        // when the page is built.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Miesiace:Nauka",
            _wizard._p_PITO_Miesiace_Nauka.ToString(),
            _wizard.P_Miesiace_Nauka_DisplayText, Common.Wizards.AnswerType.Checkbox,
            _wizard.P_Miesiace_Nauka_Help, visible: _wizard.P_Miesiace_Nauka_Visible, subWizardField: false));

        // The help gives a worked example: a child who finished education in August gets the
        // relief through August, which makes the month count 8.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Miesiace:NaukaKoniec",
            _wizard._p_PITO_Miesiace_NaukaKoniec.ToString(),
            _wizard.P_Miesiace_NaukaKoniec_DisplayText, Common.Wizards.AnswerType.Checkbox,
            "Odliczenie nalicza się do miesiąca w którym dziecko ukończyło naukę.\r\nNp. Jeżeli Twoje dziecko ukończyło edukację w sierpniu to ulga będzie przyznana do sierpnia czyli liczba miesięcy będzie równa 8",
            visible: _wizard.P_Miesiace_NaukaKoniec_Visible, subWizardField: false));

        // Month in which schooling ended, typed as Decimal but formatted as a whole number via
        // FieldType.Integer. SetValue keeps both the parsed NullableDecimal and the text the user
        // typed, and GetUserValue hands that text back, so the exact entry stays available even if
        // its parsed form differs.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("Miesiace:NaukaMiesiac",
            _wizard._p_PITO_Miesiace_NaukaMiesiac.ToString(FieldType.Integer),
            "Miesiąc zakończenia nauki (wliczając okres wakacji):", Common.Wizards.AnswerType.Decimal,
            "- W przypadku maturzysty który podejmuje naukę w szkole wyższej ulga przysługuje za wszystkie miesiące roku podatkowego (również te miesiące między zakończeniem nauki w szkole ponadgimnazjalnej a studiami czyli czerwiec, lipiec, sierpień, wrzesień);\r\n - W przypadku maturzysty, który nie kontynuuje nauki ulga przysługuje także za miesiące wakacyjne - do sierpnia;\r\n - W przypadku studentów którzy kształcą się w dwóch etapach (studia licencjackie i magisterskie) ulga ta przysługuje za wszystkie miesiące roku podatkowego w sytuacji, gdy student po zdaniu egzaminu został zakwalifikowany na studia magisterskie;\r\n - W przypadku gdy w rozliczanym roku podatkowym student nie podjął od razu kolejnego etapu studiów ulga będzie przysługiwała do miesiąca złożenia egzaminu dyplomowego;\r\n - W przypadku urlopu dziekańskiego obowiązuje ulga na dziecko jeżeli dziecko nie utraciło praw studenta;",
            visible: _wizard.P_Miesiace_NaukaMiesiac_Visible, subWizardField: false));

        // Month count for Melsarel, shown under P_LiczbaMiesiecyMelsarel_Visible. Its single
        // answer has no SetValue case, so it is only displayed here, and a change sent for its id
        // throws FieldNotFoundException.
        questionDefinition =
            new Common.Wizards.QuestionDefinition("LiczbaMiesiecyMelsarel",
                "Liczba miesięcy, za które przysługuje ulga na dziecko (Melsarel)", "",
                _wizard.P_LiczbaMiesiecyMelsarel_Visible, 1);
        result.Add(questionDefinition);
        // The two false values after the help fill AnswerDefinition's following parameters by
        // position, not by name. Reordering those parameters would silently change their meaning
        // here whenever the types still match.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition(
            "LiczbaMiesiecyMelsarel:MelsarelMiesiaceAutomat",
            _wizard._p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat.ToString(FieldType.Integer),
            "Liczba miesięcy za które przysługuje odliczenie (Melsarel):", Common.Wizards.AnswerType.Decimal,
            _wizard._p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat_Wrapper?.GetHelp(), false, false));

        // Melsarel's month checklist is a whole-year box followed by one box per month, January
        // (I) to December (XII), thirteen answers in all. Each month has its own visibility flag.
        // SetValue and Next also check the group as a whole through the wizard's
        // QuestionForm_SubWizardPITODzieci_PITO_MiesiaceMelsarel_Validate.
        questionDefinition =
            new Common.Wizards.QuestionDefinition("MiesiaceMelsarel",
                "Zaznacz miesiące, za które przysługuje ulga na dziecko (Melsarel)", "",
                _wizard.P_MiesiaceMelsarel_Visible, 13);
        result.Add(questionDefinition);
        // Changing the whole-year box does not tick or clear the month boxes in this form, because
        // each one is stored as an independent bool.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:MelsarelCalyRok",
            _wizard._p_PITO_MiesiaceMelsarel_MelsarelCalyRok.ToString(), "cały rok", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Wrapper?.GetHelp(), subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_I",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_I.ToString(), "styczeń", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_I_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_I_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_II",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_II.ToString(), "luty", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_II_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_II_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_III",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_III.ToString(), "marzec", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_III_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_III_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_IV",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IV.ToString(), "kwiecień", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IV_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_IV_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_V",
           _wizard._p_PITO_MiesiaceMelsarel_Melsarel_V.ToString(), "maj", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_V_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_V_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_VI",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VI.ToString(), "czerwiec", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VI_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_VI_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_VII",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VII.ToString(), "lipiec", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VII_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_VII_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_VIII",
           _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VIII.ToString(), "sierpień", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VIII_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_VIII_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_IX",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IX.ToString(), "wrzesień", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IX_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_IX_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_X",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_X.ToString(), "październik", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_X_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_X_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_XI",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XI.ToString(), "listopad", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XI_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_XI_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMelsarel:Melsarel_XII",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XII.ToString(), "grudzień", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XII_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMelsarel_Melsarel_XII_Visible, subWizardField: false));

        // Spouse month count, built like the Melsarel count above: one Integer-formatted answer
        // with no SetValue case, so a change sent for it throws FieldNotFoundException.
        questionDefinition =
            new Common.Wizards.QuestionDefinition("LiczbaMiesiecyMalzonek",
                "Liczba miesięcy, za które przysługuje ulga na dziecko (Małżonek)", "",
                _wizard.P_LiczbaMiesiecyMalzonek_Visible, 1);
        result.Add(questionDefinition);
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition(
            "LiczbaMiesiecyMalzonek:MalzonekMiesiaceAutomat",
            _wizard._p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat.ToString(FieldType.Integer),
            "Liczba miesięcy za które przysługuje odliczenie (Małżonek):", Common.Wizards.AnswerType.Decimal,
            _wizard._p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat_Wrapper?.GetHelp(), false, false));

        // Spouse month list. It mirrors the taxpayer list in shape and in ids, with "Malzonek" in
        // place of "Melsarel".
        questionDefinition =
            new Common.Wizards.QuestionDefinition("MiesiaceMalzonek",
                "Zaznacz miesiące, za które przysługuje ulga na dziecko (Małżonek)", "",
                _wizard.P_MiesiaceMalzonek_Visible, 13);
        result.Add(questionDefinition);
        // As with Melsarel, the spouse whole-year box is stored apart from the twelve month boxes
        // below it.
        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:MalzonekCalyRok",
            _wizard._p_PITO_MiesiaceMalzonek_MalzonekCalyRok.ToString(), "cały rok", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Wrapper?.GetHelp(), subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_I",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_I.ToString(), "styczeń", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_I_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_I_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_II",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_II.ToString(), "luty", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_II_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_II_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_III",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_III.ToString(), "marzec", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_III_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_III_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_IV",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IV.ToString(), "kwiecień", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IV_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_IV_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_V",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_V.ToString(), "maj", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_V_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_V_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_VI",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VI.ToString(), "czerwiec", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VI_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_VI_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_VII",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VII.ToString(), "lipiec", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VII_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_VII_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_VIII",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VIII.ToString(), "sierpień", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VIII_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_VIII_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_IX",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IX.ToString(), "wrzesień", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IX_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_IX_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_X",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_X.ToString(), "październik", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_X_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_X_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_XI",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XI.ToString(), "listopad", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XI_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_XI_Visible, subWizardField: false));

        questionDefinition.AddAnswer(new Common.Wizards.AnswerDefinition("MiesiaceMalzonek:Malzonek_XII",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XII.ToString(), "grudzień", Common.Wizards.AnswerType.Checkbox,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XII_Wrapper?.GetHelp(),
            visible: _wizard.P_MiesiaceMalzonek_Malzonek_XII_Visible, subWizardField: false));

        // The caller receives all seven questions, hidden ones included. Visibility travels inside
        // each definition rather than by leaving questions out.
        return result;
    }

    /// <summary>
    /// Applies one answer and reports the page's new state. The switch writes exactly one wizard
    /// field per known id. An unknown id throws FieldNotFoundException before anything is written
    /// or the cache is cleared. After the write, every question and answer is re-read, not only the
    /// changed one, so any visibility, value or validation that depends on the new answer reaches
    /// the caller.
    /// </summary>
    public override IReadOnlyList<Common.Wizards.AnswerUpdate> SetValue(string name, string value)
    {
        // Every value is upper-cased with Polish culture rules and trimmed before use, so " ala "
        // is stored as "ALA". Boolean.Parse ignores case, so "true" and "TRUE" both parse, while
        // any other text throws FormatException. A null value throws here, before the switch.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (name)
        {
            // The PESEL text is stored as given once trimmed and upper-cased. Nothing parses it
            // here; any checking comes from the wrapper's Validate in the snapshot below.
            case "Dzieci:E_1_1":
                _wizard._p_PITO_Dzieci_E_1_1 = value;
                break;
            // If Boolean.Parse throws, the field keeps its old value and ClearCache is not
            // reached, so no partial update happens.
            case "Dzieci:BrakPesel":
                _wizard._p_PITO_Dzieci_BrakPesel = Boolean.Parse(value);
                break;
            case "Dzieci:E_1_2":
                _wizard._p_PITO_Dzieci_E_1_2 = value;
                break;
            case "Dzieci:E_1_3":
                _wizard._p_PITO_Dzieci_E_1_3 = value;
                break;
            // Parses the text into a NullableDateTime with the same Date_dd_mm_yyyy type that
            // formats it for display.
            case "Dzieci:E_1_4_nv":
                _wizard._p_PITO_Dzieci_E_1_4_nv = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy);
                break;
            case "Rodzina4:Melsarel":
                _wizard._p_PITO_Rodzina4_Melsarel = Boolean.Parse(value);
                break;
            case "Rodzina4:Malzonek":
                _wizard._p_PITO_Rodzina4_Malzonek = Boolean.Parse(value);
                break;
            case "Rodzina4:PominProrodzinna":
                _wizard._p_PITO_Rodzina4_PominProrodzinna = Boolean.Parse(value);
                break;
            case "Miesiace:DzieckoNiepelnosprawne":
                _wizard._p_PITO_Miesiace_DzieckoNiepelnosprawne = Boolean.Parse(value);
                break;
            case "Miesiace:Recznie":
                _wizard._p_PITO_Miesiace_Recznie = Boolean.Parse(value);
                break;
            case "Miesiace:Niepelnosprawne":
                _wizard._p_PITO_Miesiace_Niepelnosprawne = Boolean.Parse(value);
                break;
            case "Miesiace:Nauka":
                _wizard._p_PITO_Miesiace_Nauka = Boolean.Parse(value);
                break;
            case "Miesiace:NaukaKoniec":
                _wizard._p_PITO_Miesiace_NaukaKoniec = Boolean.Parse(value);
                break;
            // Keeps two copies: the parsed number the wizard works with, and the trimmed,
            // upper-cased text that GetUserValue returns. For input " 8 " the stored text is "8".
            // The parse runs first, so if it throws, the text copy keeps its old value too.
            case "Miesiace:NaukaMiesiac":
                _wizard._p_PITO_Miesiace_NaukaMiesiac = new NullableDecimal(FieldType.Integer, value);
                _wizard._p_PITO_Miesiace_NaukaMiesiac_user = value;
                break;
            // Each of the thirteen MiesiaceMelsarel ids sets one bool. Ticking one month never
            // changes another month or the whole-year box here.
            case "MiesiaceMelsarel:MelsarelCalyRok":
                _wizard._p_PITO_MiesiaceMelsarel_MelsarelCalyRok = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_I":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_I = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_II":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_II = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_III":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_III = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_IV":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IV = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_V":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_V = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_VI":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VI = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_VII":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VII = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_VIII":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VIII = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_IX":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IX = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_X":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_X = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_XI":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XI = Boolean.Parse(value);
                break;
            case "MiesiaceMelsarel:Melsarel_XII":
                _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XII = Boolean.Parse(value);
                break;
            // Spouse month ids mirror the Melsarel ones case for case, with "Malzonek" in the
            // field names.
            case "MiesiaceMalzonek:MalzonekCalyRok":
                _wizard._p_PITO_MiesiaceMalzonek_MalzonekCalyRok = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_I":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_I = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_II":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_II = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_III":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_III = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_IV":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IV = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_V":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_V = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_VI":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VI = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_VII":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VII = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_VIII":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VIII = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_IX":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IX = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_X":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_X = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_XI":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XI = Boolean.Parse(value);
                break;
            case "MiesiaceMalzonek:Malzonek_XII":
                _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XII = Boolean.Parse(value);
                break;
            // Reached by the ids that are only displayed (the PESEL-derived date and both month
            // counts) as well as by any id this page does not define.
            default:
                throw new FieldNotFoundException(name, this);
        }

        // Clears the cache once the new value is in place and before the snapshot reads the many
        // wizard properties below.
        _wizard._wizards.ClearCache();

        // The snapshot holds 50 entries, one per question (seven) and one per answer (43), in the
        // same order as GetQuestionForm.
        var result = new List<Common.Wizards.AnswerUpdate>(58);
        // A question-level update carries only the id and, where the group has one, its visibility
        // flag. The Dzieci group has none, matching its definition in GetQuestionForm.
        result.Add(new Common.Wizards.AnswerUpdate("Dzieci"));
        // An answer update carries the current value, the visibility flag when the answer has one,
        // and the wrapper's Validate result. A missing wrapper gives null through ?. instead of
        // throwing. Answers built without a visibility flag in GetQuestionForm use the overload
        // without one here too.
        result.Add(new Common.Wizards.AnswerUpdate("Dzieci:E_1_1", _wizard._p_PITO_Dzieci_E_1_1,
                _wizard.P_Dzieci_E_1_1_Visible,
                _wizard._p_PITO_Dzieci_E_1_1_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Dzieci:BrakPesel", _wizard._p_PITO_Dzieci_BrakPesel.ToString(),
            _wizard._p_PITO_Dzieci_BrakPesel_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Dzieci:E_1_2", _wizard._p_PITO_Dzieci_E_1_2,
            _wizard.P_Dzieci_E_1_2_Visible,
            _wizard._p_PITO_Dzieci_E_1_2_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Dzieci:E_1_3", _wizard._p_PITO_Dzieci_E_1_3,
            _wizard.P_Dzieci_E_1_3_Visible, _wizard._p_PITO_Dzieci_E_1_3_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Dzieci:E_1_4_psl",
            _wizard._p_PITO_Dzieci_E_1_4_psl.ToString(FieldType.Date_dd_mm_yyyy), _wizard.P_Dzieci_E_1_4_psl_Visible,
            _wizard._p_PITO_Dzieci_E_1_4_psl_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Dzieci:E_1_4_nv",
            _wizard._p_PITO_Dzieci_E_1_4_nv.ToString(FieldType.Date_dd_mm_yyyy),
            _wizard.P_Dzieci_E_1_4_nv_Visible,
            _wizard._p_PITO_Dzieci_E_1_4_nv_Wrapper?.Validate()));

        // Group visibility is re-read after each change, so a single checkbox elsewhere can show
        // or hide the whole 4+ group on the caller's side.
        result.Add(new Common.Wizards.AnswerUpdate("Rodzina4", _wizard.P_Rodzina4_Visible));

        result.Add(new Common.Wizards.AnswerUpdate("Rodzina4:Melsarel", _wizard._p_PITO_Rodzina4_Melsarel.ToString(),
            _wizard._p_PITO_Rodzina4_Melsarel_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Rodzina4:Malzonek", _wizard._p_PITO_Rodzina4_Malzonek.ToString(),
            _wizard.P_Rodzina4_Malzonek_Visible,
            _wizard._p_PITO_Rodzina4_Malzonek_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Rodzina4:PominProrodzinna",
            _wizard._p_PITO_Rodzina4_PominProrodzinna.ToString(),
            _wizard.P_Rodzina4_PominProrodzinna_Visible,
            _wizard._p_PITO_Rodzina4_PominProrodzinna_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Miesiace", _wizard.P_Miesiace_Visible));
        result.Add(new Common.Wizards.AnswerUpdate("Miesiace:DzieckoNiepelnosprawne",
            _wizard._p_PITO_Miesiace_DzieckoNiepelnosprawne.ToString(),
            _wizard.P_Miesiace_DzieckoNiepelnosprawne_Visible,
            _wizard._p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Miesiace:Recznie", _wizard._p_PITO_Miesiace_Recznie.ToString(),
            _wizard._p_PITO_Miesiace_Recznie_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Miesiace:Niepelnosprawne",
            _wizard._p_PITO_Miesiace_Niepelnosprawne.ToString(), _wizard.P_Miesiace_Niepelnosprawne_Visible,
            _wizard._p_PITO_Miesiace_Niepelnosprawne_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Miesiace:Nauka", _wizard._p_PITO_Miesiace_Nauka.ToString(),
            _wizard.P_Miesiace_Nauka_Visible, _wizard._p_PITO_Miesiace_Nauka_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("Miesiace:NaukaKoniec",
            _wizard._p_PITO_Miesiace_NaukaKoniec.ToString(), _wizard.P_Miesiace_NaukaKoniec_Visible,
            _wizard._p_PITO_Miesiace_NaukaKoniec_Wrapper?.Validate()));

        // Reports the parsed number formatted as an integer, not the raw text kept beside it,
        // which only GetUserValue returns.
        result.Add(new Common.Wizards.AnswerUpdate("Miesiace:NaukaMiesiac",
            _wizard._p_PITO_Miesiace_NaukaMiesiac.ToString(FieldType.Integer),
            _wizard.P_Miesiace_NaukaMiesiac_Visible,
            _wizard._p_PITO_Miesiace_NaukaMiesiac_Wrapper?.Validate()));
        // Reported with visibility only; the count answer that follows carries its value and
        // validation but no visibility flag, as in GetQuestionForm.
        result.Add(new Common.Wizards.AnswerUpdate("LiczbaMiesiecyMelsarel",
            _wizard.P_LiczbaMiesiecyMelsarel_Visible));

        result.Add(new Common.Wizards.AnswerUpdate("LiczbaMiesiecyMelsarel:MelsarelMiesiaceAutomat",
            _wizard._p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat.ToString(FieldType.Integer),
            _wizard._p_PITO_LiczbaMiesiecyMelsarel_MelsarelMiesiaceAutomat_Wrapper?.Validate()));

        // Of the question-level updates, only MiesiaceMelsarel carries a validation result, from
        // the wizard's group validator. Next checks the same validator before moving on.
        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel", _wizard.P_MiesiaceMelsarel_Visible,
            _wizard.QuestionForm_SubWizardPITODzieci_PITO_MiesiaceMelsarel_Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:MelsarelCalyRok",
            _wizard._p_PITO_MiesiaceMelsarel_MelsarelCalyRok.ToString(),
            _wizard._p_PITO_MiesiaceMelsarel_MelsarelCalyRok_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_I",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_I.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_I_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_I_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_II",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_II.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_II_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_II_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_III",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_III.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_III_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_III_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_IV",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IV.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_IV_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IV_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_V",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_V.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_V_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_V_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_VI",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VI.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_VI_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VI_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_VII",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VII.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_VII_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VII_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_VIII",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VIII.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_VIII_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_VIII_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_IX",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IX.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_IX_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_IX_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_X",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_X.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_X_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_X_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_XI",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XI.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_XI_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XI_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMelsarel:Melsarel_XII",
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XII.ToString(), _wizard.P_MiesiaceMelsarel_Melsarel_XII_Visible,
            _wizard._p_PITO_MiesiaceMelsarel_Melsarel_XII_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("LiczbaMiesiecyMalzonek",
            _wizard.P_LiczbaMiesiecyMalzonek_Visible));

        result.Add(new Common.Wizards.AnswerUpdate("LiczbaMiesiecyMalzonek:MalzonekMiesiaceAutomat",
            _wizard._p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat.ToString(FieldType.Integer),
            _wizard._p_PITO_LiczbaMiesiecyMalzonek_MalzonekMiesiaceAutomat_Wrapper?.Validate()));

        // The spouse month group is reported with visibility only, with no group-level validation,
        // and Next does not check it either.
        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek", _wizard.P_MiesiaceMalzonek_Visible));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:MalzonekCalyRok",
            _wizard._p_PITO_MiesiaceMalzonek_MalzonekCalyRok.ToString(),
            _wizard._p_PITO_MiesiaceMalzonek_MalzonekCalyRok_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_I",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_I.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_I_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_I_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_II",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_II.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_II_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_II_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_III",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_III.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_III_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_III_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_IV",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IV.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_IV_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IV_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_V",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_V.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_V_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_V_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_VI",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VI.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_VI_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VI_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_VII",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VII.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_VII_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VII_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_VIII",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VIII.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_VIII_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_VIII_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_IX",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IX.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_IX_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_IX_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_X",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_X.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_X_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_X_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_XI",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XI.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_XI_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XI_Wrapper?.Validate()));

        result.Add(new Common.Wizards.AnswerUpdate("MiesiaceMalzonek:Malzonek_XII",
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XII.ToString(), _wizard.P_MiesiaceMalzonek_Malzonek_XII_Visible,
            _wizard._p_PITO_MiesiaceMalzonek_Malzonek_XII_Wrapper?.Validate()));

        // The full snapshot is returned even when only one checkbox changed.
        return result;
    }

    /// <summary>
    /// Returns the raw text the user typed for answers that keep one. Only Miesiace:NaukaMiesiac
    /// does. Every other id throws FieldNotFoundException, including ids that SetValue accepts.
    /// </summary>
    public override string? GetUserValue(string name)
    {
        switch (name)
        {
            // Returns whatever SetValue last saved, trimmed and upper-cased, so " 8 " comes back
            // as "8".
            case "Miesiace:NaukaMiesiac":
                return _wizard._p_PITO_Miesiace_NaukaMiesiac_user;
            default:
                throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// No answer on this page is built with subWizardField true, so no field here opens a nested
    /// wizard and every call throws FieldNotFoundException.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        throw new FieldNotFoundException(field, this);
    }

    /// <summary>
    /// Constant name of this page, the same for every instance.
    /// </summary>
    public override string Name => "PITO";

    /// <summary>
    /// Plain read/write flag with no side effects: setting it neither rebuilds the page nor calls
    /// the wizard.
    /// </summary>
    public override bool Enabled
    {
        get { return _enabled; }
        set { _enabled = value; }
    }

    /// <summary>
    /// True while the wizards' current class model is this form, so it follows the user's movement
    /// between pages without any field here being updated.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    /// <summary>
    /// Validates the page and moves on only when the checks pass. Each check runs only for a field
    /// that is currently visible, so hidden answers never block the user. Results are passed to
    /// AddValidateResult keyed by answer or question id. If any entry was added, the dictionary
    /// goes back to the caller. Otherwise the wizards' Next runs with the given customization and
    /// null is returned. BrakPesel, the Rodzina4 boxes, the other Miesiace checkboxes, both counts
    /// and the single month boxes are not checked here.
    /// </summary>
    public override Dictionary<string, string>? Next(Customization customization)
    {
        var result = new Dictionary<string, string>();
        // Identity fields are checked whenever their own flag is true. Unlike the Miesiace answers
        // below, they test no group flag, since the Dzieci question has none.
        if (_wizard.P_Dzieci_E_1_1_Visible)
        {
            AddValidateResult(result, "Dzieci:E_1_1", _wizard._p_PITO_Dzieci_E_1_1_Wrapper?.Validate());
        }
        if (_wizard.P_Dzieci_E_1_2_Visible)
        {
            AddValidateResult(result, "Dzieci:E_1_2", _wizard._p_PITO_Dzieci_E_1_2_Wrapper?.Validate());
        }
        if (_wizard.P_Dzieci_E_1_3_Visible)
        {
            AddValidateResult(result, "Dzieci:E_1_3", _wizard._p_PITO_Dzieci_E_1_3_Wrapper?.Validate());
        }
        if (_wizard.P_Dzieci_E_1_4_psl_Visible)
        {
            AddValidateResult(result, "Dzieci:E_1_4_psl", _wizard._p_PITO_Dzieci_E_1_4_psl_Wrapper?.Validate());
        }
        if (_wizard.P_Dzieci_E_1_4_nv_Visible)
        {
            AddValidateResult(result, "Dzieci:E_1_4_nv", _wizard._p_PITO_Dzieci_E_1_4_nv_Wrapper?.Validate());
        }
        // Both the group and the answer must be visible, so hiding the Miesiace group skips this
        // check even while the answer's own flag is still true.
        if (_wizard.P_Miesiace_Visible && _wizard.P_Miesiace_DzieckoNiepelnosprawne_Visible)
        {
            AddValidateResult(result, "Miesiace:DzieckoNiepelnosprawne",
                _wizard._p_PITO_Miesiace_DzieckoNiepelnosprawne_Wrapper?.Validate());
        }
        if (_wizard.P_Miesiace_Visible && _wizard.P_Miesiace_NaukaMiesiac_Visible)
        {
            AddValidateResult(result, "Miesiace:NaukaMiesiac", _wizard._p_PITO_Miesiace_NaukaMiesiac_Wrapper?.Validate());
        }
        // Group-level check keyed by the question id MiesiaceMelsarel rather than an answer id, so
        // its message belongs to the whole month list.
        if (_wizard.P_MiesiaceMelsarel_Visible)
        {
            AddValidateResult(result, "MiesiaceMelsarel", _wizard.QuestionForm_SubWizardPITODzieci_PITO_MiesiaceMelsarel_Validate());
        }

        // Any entry stops here, before the wizards move, so a failed check leaves the current page
        // and all stored answers as they are.
        if (result.Count > 0)
        {
            return result;
        }

        // Moving on is left to the shared wizards object, and null tells the caller there were no
        // messages.
        _wizard._wizards.Next(customization);
        return null;
    }

    /// <summary>
    /// Runs no validation and changes no stored answer; it only delegates to the wizards.
    /// </summary>
    public override void Back()
    {
        _wizard._wizards.Back();
    }

    /// <summary>
    /// Always false for this page.
    /// </summary>
    public override bool EnableEditAvailable => false;

    /// <summary>
    /// Delegates to the wizards even though EnableEditAvailable reports false, because this method
    /// does not consult that property.
    /// </summary>
    public override void EnableEdit()
    {
        _wizard._wizards.EnableEdit();
    }
}
