/*
 * Builds one step of a question wizard, backed by a Wizard_PIT_O instance that holds every answer
 * value, visibility flag and validation method. GetQuestionForm lists sixteen questions in fixed
 * order, each with its visibility and current answer values read from the wizard. SetValue writes
 * one editable answer back into the wizard, clears the shared cache on _wizard._wizards, then
 * returns fresh visibility, values and validation results for every question and answer.
 * GetUserValue returns the stored input text for the four decimal answers that keep it. All state
 * lives in the wizard, so this class and any other object sharing that wizard see the same values.
 */
using Common;
using Common.Wizards;
using Model.Forms;
using System;
using System.Collections.Generic;

namespace Model.WizardsWizard;

public partial class QuestionForm_PIT_O_Ulga_prorodzinna:AQuestionForm
{
    /// <summary>
    /// Source and target of every value, visibility flag and validation call in this class. It is
    /// set once in the constructor and never reassigned.
    /// </summary>
    private Wizard_PIT_O _wizard;

    /// <summary>
    /// A null wizard is not checked here. It fails with a NullReferenceException at the first
    /// member access, for example in Visible.
    /// </summary>
    public QuestionForm_PIT_O_Ulga_prorodzinna(Wizard_PIT_O wizard) { this._wizard = wizard; }
    private bool _enabled;
    /// <summary>
    /// Returns the same wizard instance passed to the constructor.
    /// </summary>
    public override AWizard Parent { get { return _wizard; } }
    /// <summary>
    /// The step counts as visible when at least one of its sixteen questions is visible. It goes
    /// hidden only when all sixteen flags are false. This list must stay in step with the questions
    /// built in GetQuestionForm.
    /// </summary>
    public override bool Visible { get { return _wizard.P_BlokadaDziecko1_Visible || _wizard.P_Dziecko1_Visible || _wizard.P_Dziecko2_Visible || _wizard.P_Dziecko3_Visible || _wizard.P_Dziecko4_Visible || _wizard.P_Dziecko5_Visible || _wizard.P_Dziecko6_Visible || _wizard.P_Dziecko7_Visible || _wizard.P_Dziecko8_Visible || _wizard.P_DzieciKolejne_Visible || _wizard.P_DodatkoweOdliczenie_Visible || _wizard.P_DodatkoweOdliczenieMelsarel36_Visible || _wizard.P_DodatkoweOdliczenieMalzonek36_Visible || _wizard.P_DodatkoweOdliczenieMelsarel37_Visible || _wizard.P_DodatkoweOdliczenieMalzonek37_Visible || _wizard.P_DodatkoweOdliczenieUwaga_Visible; } }


    /// <summary>
    /// Returns every question, including hidden ones, each carrying its own visibility flag.
    /// Callers must therefore filter on that flag rather than on list membership. Answer names
    /// follow the form "Question:Answer", and SetValue and GetUserValue match on those same
    /// strings.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        // The capacity of 1 + 15 + 0 = 16 equals the number of questions added below, so the list
        // never grows.
        List<QuestionDefinition> vReturn = new List<QuestionDefinition>(1+ 15 + 0);

        // Reused for each question in turn. Each instance is added to the list before the variable
        // is pointed at the next one.
        QuestionDefinition vCommon;

        // The last argument of each QuestionDefinition equals the number of answers added to it
        // below. It is 1 here, 0 for the two message-only questions and 3 for each of the four
        // deduction groups.
        vCommon = new QuestionDefinition("BlokadaDziecko1", _wizard.P_BlokadaDziecko1_DisplayText, "", _wizard.P_BlokadaDziecko1_Visible, 1);
        // bool.ToString() produces "True" or "False". SetValue upper-cases the returned text, and
        // bool.Parse reads it back without regard to case, so the value round-trips. The help text
        // comes from the _p_PIT_O field object rather than a literal.
        vCommon.AddAnswer(new AnswerDefinition("BlokadaDziecko1:49", _wizard._p_Ulga_prorodzinna_BlokadaDziecko1_49.ToString(), "dziecko posiada orzeczenie o niepełnosprawności (brak limitu dochodu rodziców)", AnswerType.Checkbox, _wizard._p_PIT_O._field_p_49_Help, false,true));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("Dziecko1", "Podaj dane dziecka wykazanego w uldze (pierwsze dziecko)", "", _wizard.P_Dziecko1_Visible, 1);
        // The text answers for the children are passed as strings without conversion. None of them
        // is accepted by SetValue, so this form only displays them and repaints them with
        // validation.
        vCommon.AddAnswer(new AnswerDefinition("Dziecko1:E_1_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko1_E_1_daneDziecka, "Dane dziecka:", AnswerType.Text, "", true, true));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("Dziecko2", "Podaj dane dziecka wykazanego w uldze (drugie dziecko)", "", _wizard.P_Dziecko2_Visible, 1);
        vCommon.AddAnswer(new AnswerDefinition("Dziecko2:E_2_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko2_E_2_daneDziecka, "Dane dziecka:", AnswerType.Text, "", true, true));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("Dziecko3", "Podaj dane dziecka wykazanego w uldze (trzecie dziecko)", "", _wizard.P_Dziecko3_Visible, 1);
        vCommon.AddAnswer(new AnswerDefinition("Dziecko3:E_3_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko3_E_3_daneDziecka, "Dane dziecka:", AnswerType.Text, "", true, true));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("Dziecko4", "Podaj dane dziecka wykazanego w uldze (czwarte dziecko)", "", _wizard.P_Dziecko4_Visible, 1);
        vCommon.AddAnswer(new AnswerDefinition("Dziecko4:E_4_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko4_E_4_daneDziecka, "Dane dziecka:", AnswerType.Text, "", true, true));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("Dziecko5", "Podaj dane dziecka wykazanego w uldze (piąte dziecko)", "", _wizard.P_Dziecko5_Visible, 1);
        vCommon.AddAnswer(new AnswerDefinition("Dziecko5:E_5_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko5_E_5_daneDziecka, "Dane dziecka:", AnswerType.Text, "", true, true));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("Dziecko6", "Podaj dane dziecka wykazanego w uldze (szóste dziecko)", "", _wizard.P_Dziecko6_Visible, 1);
        vCommon.AddAnswer(new AnswerDefinition("Dziecko6:E_6_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko6_E_6_daneDziecka, "Dane dziecka:", AnswerType.Text, "", true, true));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("Dziecko7", "Podaj dane dziecka wykazanego w uldze (siódme dziecko)", "", _wizard.P_Dziecko7_Visible, 1);
        vCommon.AddAnswer(new AnswerDefinition("Dziecko7:E_7_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko7_E_7_daneDziecka, "Dane dziecka:", AnswerType.Text, "", true, true));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("Dziecko8", "Podaj dane dziecka wykazanego w uldze (ósme dziecko)", "", _wizard.P_Dziecko8_Visible, 1);
        vCommon.AddAnswer(new AnswerDefinition("Dziecko8:E_8_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko8_E_8_daneDziecka, "Dane dziecka:", AnswerType.Text, "", true, true));

        vReturn.Add(vCommon);


        // Has no answers and count 0, so it serves only as a visible message whose visibility
        // comes from P_DzieciKolejne_Visible.
        vCommon = new QuestionDefinition("DzieciKolejne", "Kolejne dzieci będą do uzupełnienia w następnych krokach kreatora", "", _wizard.P_DzieciKolejne_Visible, 0);

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("DodatkoweOdliczenie", "", "", _wizard.P_DodatkoweOdliczenie_Visible, 1);
        // A checkbox stored as a bool on the wizard. It is one of the two answers that SetValue
        // parses with bool.Parse.
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenie:DodatkoweOdliczenie", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie.ToString(), "zaznacz, jeśli melsarel lub jego małżonek prowadził w roku 2025 działalność gospodarczą:", AnswerType.Checkbox, "Zaznacz, jeśli oprócz aktualnie wypełnianego zeznania melsarel składał w tym roku także inne (np. oprócz PIT-37 także PIT-28 lub PIT-36L). Ma to znaczenie przy obliczaniu limitu zwrotu ulgi na dzieci, bo składki ZUS i zdrowotne mogły zostać już odliczone w innym zeznaniu", false,true));

        vReturn.Add(vCommon);


        // The four groups below share one pattern with three decimal answers: a total paid, an
        // amount already used in other returns, and a resulting amount. Two groups take their help
        // texts from PIT_36 fields and two from PIT_37 fields.
        vCommon = new QuestionDefinition("DodatkoweOdliczenieMelsarel36", "Ulga na dzieci – dodatkowy zwrot (Melsarel)", "", _wizard.P_DodatkoweOdliczenieMelsarel36_Visible, 3);
        // Rendered with FieldType.GenericNumber. This answer is not in the SetValue switch, so its
        // value changes only through other code acting on the wizard.
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMelsarel36:424_SpolZdrow", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrow.ToString(Common.Forms.FieldType.GenericNumber), "Zapłacone składki ZUS i zdrowotne (łącznie):", AnswerType.Decimal, "", false, false));
        // The answers that SetValue accepts are exactly those declared with the flag pair false,
        // true. These are this one, the three other SpolZdrowInne answers and the two checkboxes.
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMelsarel36:424_SpolZdrowInne", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrowInne.ToString(Common.Forms.FieldType.GenericNumber), "Składki ZUS i zdrowotne odliczone w innych zeznaniach:", AnswerType.Decimal, Model.Forms.PIT_36._field_p_414_SpolZdrowInne.Help, false,true));
        // Declared with the flag pair true, false and left out of SetValue. The form shows it and
        // repaints it with the PIT_36 validation result.
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMelsarel36:424", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424.ToString(Common.Forms.FieldType.GenericNumber), "Kwota dodatkowego zwrotu z ulgi na dzieci melsarela:", AnswerType.Decimal, Model.Forms.PIT_36._field_p_414.Help, true, false));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("DodatkoweOdliczenieMalzonek36", "Ulga na dzieci – dodatkowy zwrot (Małżonek)", "", _wizard.P_DodatkoweOdliczenieMalzonek36_Visible, 3);
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMalzonek36:425_SpolZdrow", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrow.ToString(Common.Forms.FieldType.GenericNumber), "Zapłacone składki ZUS i zdrowotne (łącznie):", AnswerType.Decimal, "", false, false));
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMalzonek36:425_SpolZdrowInne", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrowInne.ToString(Common.Forms.FieldType.GenericNumber), "Składki ZUS i zdrowotne odliczone w innych zeznaniach:", AnswerType.Decimal, Model.Forms.PIT_36._field_p_415_SpolZdrowInne.Help, false,true));
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMalzonek36:425", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425.ToString(Common.Forms.FieldType.GenericNumber), "Kwota dodatkowego zwrotu z ulgi na dzieci małżonka:", AnswerType.Decimal, Model.Forms.PIT_36._field_p_415.Help, true, false));

        vReturn.Add(vCommon);


        // Same three-answer layout as the two groups above. Help texts and validation here come
        // from PIT_37 fields, numbered 144 and 145, instead of PIT_36 fields 414 and 415.
        vCommon = new QuestionDefinition("DodatkoweOdliczenieMelsarel37", "Ulga na dzieci – dodatkowy zwrot (Melsarel)", "", _wizard.P_DodatkoweOdliczenieMelsarel37_Visible, 3);
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMelsarel37:140_SpolZdrow", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrow.ToString(Common.Forms.FieldType.GenericNumber), "Zapłacone składki ZUS i zdrowotne (łącznie):", AnswerType.Decimal, "", false, false));
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMelsarel37:140_SpolZdrowInne", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrowInne.ToString(Common.Forms.FieldType.GenericNumber), "Składki ZUS i zdrowotne odliczone w innych zeznaniach:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_144_SpolZdrowInne.Help, false,true));
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMelsarel37:140", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140.ToString(Common.Forms.FieldType.GenericNumber), "Kwota dodatkowego zwrotu z ulgi na dzieci melsarela:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_144.Help, true, false));

        vReturn.Add(vCommon);


        vCommon = new QuestionDefinition("DodatkoweOdliczenieMalzonek37", "Ulga na dzieci – dodatkowy zwrot (Małżonek)", "", _wizard.P_DodatkoweOdliczenieMalzonek37_Visible, 3);
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMalzonek37:141_SpolZdrow", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrow.ToString(Common.Forms.FieldType.GenericNumber), "Zapłacone składki ZUS i zdrowotne (łącznie):", AnswerType.Decimal, "", false, false));
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMalzonek37:141_SpolZdrowInne", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrowInne.ToString(Common.Forms.FieldType.GenericNumber), "Składki ZUS i zdrowotne odliczone w innych zeznaniach:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_145_SpolZdrowInne.Help, false,true));
        vCommon.AddAnswer(new AnswerDefinition("DodatkoweOdliczenieMalzonek37:141", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141.ToString(Common.Forms.FieldType.GenericNumber), "Kwota dodatkowego zwrotu z ulgi na dzieci małżonka:", AnswerType.Decimal, Model.Forms.PIT_37._field_p_145.Help, true, false));

        vReturn.Add(vCommon);


        // A message-only question with no answers, like DzieciKolejne. Its visibility comes from
        // P_DodatkoweOdliczenieUwaga_Visible.
        vCommon = new QuestionDefinition("DodatkoweOdliczenieUwaga", "Uwaga - Dodatkowa kwota odliczenia z tytułu ulgi na dziecko zwyczajowo wynosić będzie 0 (zero). Dodatkowa ulga przysługuje tylko wtedy, kiedy nie wystarcza podatku na odliczenie całości ulgi prorodzinnej (na dziecko), głównie przy rocznym dochodzie poniżej 40.000 zł", "", _wizard.P_DodatkoweOdliczenieUwaga_Visible, 0);

        vReturn.Add(vCommon);


        return vReturn;

    }

    /// <summary>
    /// Accepts only the six names listed in the switch. Any other name, including the read-only
    /// answers and the children's text answers, throws FieldNotFoundException before anything is
    /// written. The returned list covers every question and answer, not only the changed one.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // A null value throws a NullReferenceException here. Leading and trailing spaces are
        // dropped and letters are upper-cased with Polish rules. For example, " true " becomes
        // "TRUE", which bool.Parse accepts.
        value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();

        switch (name)
        {
            case "BlokadaDziecko1:49":
                    // bool.Parse throws FormatException for anything other than true or false
                    // text. In that case the wizard is left unchanged and the cache is not
                    // cleared.
                    this._wizard._p_Ulga_prorodzinna_BlokadaDziecko1_49 = bool.Parse(value); break;
            case "DodatkoweOdliczenie:DodatkoweOdliczenie":
                    this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie = bool.Parse(value); break;
            case "DodatkoweOdliczenieMelsarel36:424_SpolZdrowInne":
                    // Stores both the parsed NullableDecimal and the normalized text itself. For
                    // example, " 1200,50 " is kept in the _user field as "1200,50", and
                    // GetUserValue returns that trimmed text rather than the raw input.
                    this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrowInne = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrowInne_user = value;
                    break;
            case "DodatkoweOdliczenieMalzonek36:425_SpolZdrowInne":
                    this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrowInne = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrowInne_user = value;
                    break;
            case "DodatkoweOdliczenieMelsarel37:140_SpolZdrowInne":
                    this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrowInne = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrowInne_user = value;
                    break;
            case "DodatkoweOdliczenieMalzonek37:141_SpolZdrowInne":
                    this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrowInne = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrowInne_user = value;
                    break;
            // Throwing here skips the cache clear and repaint below, so an unknown name leaves the
            // wizard untouched.
            default: throw new FieldNotFoundException(name, this);
        }

        // Runs after the write and before any visibility, value or validation read below. Moving
        // it after the reads would let them run before the cache is emptied.
        _wizard._wizards.ClearCache();

        // The capacity of 16 + 0 + 22 + 0 = 38 matches the entries added below. These are sixteen
        // question visibility entries plus twenty-two answer entries. A new question or answer
        // needs both a new Add call and this count raised.
        List<AnswerUpdate> vRepaintItems = new List<AnswerUpdate>(16+0+ 22 + 0);

        // Entries follow the same order as GetQuestionForm. Each question first reports its
        // visibility, then each of its answers reports its current value.
        vRepaintItems.Add(new AnswerUpdate("BlokadaDziecko1", _wizard.P_BlokadaDziecko1_Visible));
        vRepaintItems.Add(new AnswerUpdate("BlokadaDziecko1:49", _wizard._p_Ulga_prorodzinna_BlokadaDziecko1_49.ToString()));


        vRepaintItems.Add(new AnswerUpdate("Dziecko1", _wizard.P_Dziecko1_Visible));
        // The first child's validation comes from a method on the wizard itself. Children two to
        // eight below use the matching methods on _p_PIT_O.
        vRepaintItems.Add(new AnswerUpdate("Dziecko1:E_1_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko1_E_1_daneDziecka, _wizard._p_Ulga_prorodzinna_Dziecko1_E_1_daneDziecka_Validate()));


        vRepaintItems.Add(new AnswerUpdate("Dziecko2", _wizard.P_Dziecko2_Visible));
        vRepaintItems.Add(new AnswerUpdate("Dziecko2:E_2_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko2_E_2_daneDziecka, _wizard._p_PIT_O.P_E_2_daneDziecka_Validate()));


        vRepaintItems.Add(new AnswerUpdate("Dziecko3", _wizard.P_Dziecko3_Visible));
        vRepaintItems.Add(new AnswerUpdate("Dziecko3:E_3_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko3_E_3_daneDziecka, _wizard._p_PIT_O.P_E_3_daneDziecka_Validate()));


        vRepaintItems.Add(new AnswerUpdate("Dziecko4", _wizard.P_Dziecko4_Visible));
        vRepaintItems.Add(new AnswerUpdate("Dziecko4:E_4_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko4_E_4_daneDziecka, _wizard._p_PIT_O.P_E_4_daneDziecka_Validate()));


        vRepaintItems.Add(new AnswerUpdate("Dziecko5", _wizard.P_Dziecko5_Visible));
        vRepaintItems.Add(new AnswerUpdate("Dziecko5:E_5_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko5_E_5_daneDziecka, _wizard._p_PIT_O.P_E_5_daneDziecka_Validate()));


        vRepaintItems.Add(new AnswerUpdate("Dziecko6", _wizard.P_Dziecko6_Visible));
        vRepaintItems.Add(new AnswerUpdate("Dziecko6:E_6_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko6_E_6_daneDziecka, _wizard._p_PIT_O.P_E_6_daneDziecka_Validate()));


        vRepaintItems.Add(new AnswerUpdate("Dziecko7", _wizard.P_Dziecko7_Visible));
        vRepaintItems.Add(new AnswerUpdate("Dziecko7:E_7_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko7_E_7_daneDziecka, _wizard._p_PIT_O.P_E_7_daneDziecka_Validate()));


        vRepaintItems.Add(new AnswerUpdate("Dziecko8", _wizard.P_Dziecko8_Visible));
        vRepaintItems.Add(new AnswerUpdate("Dziecko8:E_8_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko8_E_8_daneDziecka, _wizard._p_PIT_O.P_E_8_daneDziecka_Validate()));


        // Message-only questions report just their visibility, since they have no answers.
        vRepaintItems.Add(new AnswerUpdate("DzieciKolejne", _wizard.P_DzieciKolejne_Visible));


        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenie", _wizard.P_DodatkoweOdliczenie_Visible));
        // Reports the stored bool as "True" or "False", the same text GetQuestionForm uses for
        // this checkbox.
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenie:DodatkoweOdliczenie", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie.ToString()));


        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMelsarel36", _wizard.P_DodatkoweOdliczenieMelsarel36_Visible));
        // The paid total has no validation argument. Only the SpolZdrowInne and resulting amounts
        // carry one.
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMelsarel36:424_SpolZdrow", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrow.ToString(Common.Forms.FieldType.GenericNumber)));
        // ParentAs<Model.Forms.PIT_36>() is called with the null-conditional operator. When it
        // yields null, the validation argument passed is null instead of an exception being
        // thrown. The same holds for the PIT_37 entries further down.
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMelsarel36:424_SpolZdrowInne", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrowInne.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_O.ParentAs<Model.Forms.PIT_36>()?.P_414_SpolZdrowInne_Validate()));
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMelsarel36:424", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_O.ParentAs<Model.Forms.PIT_36>()?.P_414_Validate()));


        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMalzonek36", _wizard.P_DodatkoweOdliczenieMalzonek36_Visible));
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMalzonek36:425_SpolZdrow", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrow.ToString(Common.Forms.FieldType.GenericNumber)));
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMalzonek36:425_SpolZdrowInne", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrowInne.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_O.ParentAs<Model.Forms.PIT_36>()?.P_415_SpolZdrowInne_Validate()));
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMalzonek36:425", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_O.ParentAs<Model.Forms.PIT_36>()?.P_415_Validate()));


        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMelsarel37", _wizard.P_DodatkoweOdliczenieMelsarel37_Visible));
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMelsarel37:140_SpolZdrow", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrow.ToString(Common.Forms.FieldType.GenericNumber)));
        // These two PIT_37 groups mirror the PIT_36 groups above, with fields 144 and 145 in place
        // of 414 and 415.
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMelsarel37:140_SpolZdrowInne", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrowInne.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_O.ParentAs<Model.Forms.PIT_37>()?.P_144_SpolZdrowInne_Validate()));
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMelsarel37:140", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_O.ParentAs<Model.Forms.PIT_37>()?.P_144_Validate()));


        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMalzonek37", _wizard.P_DodatkoweOdliczenieMalzonek37_Visible));
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMalzonek37:141_SpolZdrow", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrow.ToString(Common.Forms.FieldType.GenericNumber)));
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMalzonek37:141_SpolZdrowInne", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrowInne.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_O.ParentAs<Model.Forms.PIT_37>()?.P_145_SpolZdrowInne_Validate()));
        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieMalzonek37:141", _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141.ToString(Common.Forms.FieldType.GenericNumber), _wizard._p_PIT_O.ParentAs<Model.Forms.PIT_37>()?.P_145_Validate()));


        vRepaintItems.Add(new AnswerUpdate("DodatkoweOdliczenieUwaga", _wizard.P_DodatkoweOdliczenieUwaga_Visible));


        return vRepaintItems;

    }

    /// <summary>
    /// Covers only the four SpolZdrowInne answers, the ones for which SetValue saves the text typed
    /// in. Asking for a checkbox or any other answer throws FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string name)
    {
        switch (name)
        {
            case "DodatkoweOdliczenieMelsarel36:424_SpolZdrowInne":
                // Returns whatever the wizard's _user field holds. After SetValue this is the
                // trimmed, upper-cased text. Before any SetValue call it is whatever the wizard
                // was given elsewhere.
                return this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel36_424_SpolZdrowInne_user;
            case "DodatkoweOdliczenieMalzonek36:425_SpolZdrowInne":
                return this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek36_425_SpolZdrowInne_user;
            case "DodatkoweOdliczenieMelsarel37:140_SpolZdrowInne":
                return this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMelsarel37_140_SpolZdrowInne_user;
            case "DodatkoweOdliczenieMalzonek37:141_SpolZdrowInne":
                return this._wizard._p_Ulga_prorodzinna_DodatkoweOdliczenieMalzonek37_141_SpolZdrowInne_user;
            default: throw new FieldNotFoundException(name, this);
        }
    }
}
