/*
 * Builds and edits a rehabilitation-expense form in three sections: twelve monthly amounts with
 * their sum, five other expense amounts with a total and a deductible amount, and a notice with no
 * answers. Every value, wrapper and visibility flag lives on the parent
 * Wizard_SubWizardPITORehabilitacja. GetQuestionForm reads those values to describe the form.
 * SetValue writes one entry back as a parsed NullableDecimal plus its normalized text, clears the
 * shared wizards cache, and returns the refreshed state of every section and field. Next validates
 * the visible sections and advances the shared wizards only when no errors were collected. Field
 * keys such as "Miesiace:I" are repeated across all these methods and must match character for
 * character.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard;

/// <summary>
/// Holds no answer data of its own apart from the enabled flag. Every value it reads or writes is a
/// field on the parent wizard, so two form instances over the same wizard see and change the same
/// state.
/// </summary>
public class QuestionForm_SubWizardPITORehabilitacja_PITO : AQuestionForm
{
    /// <summary>
    /// Owns every value, text copy, wrapper and visibility flag this form touches. It is also the
    /// only route to the shared _wizards object that SetValue, Next, Back and EnableEdit use for
    /// cache clearing and navigation.
    /// </summary>
    private readonly Wizard_SubWizardPITORehabilitacja _wizard;
    /// <summary>
    /// Records only what the Enabled setter was given; the getter combines it with Visible, so this
    /// flag alone never makes the form enabled.
    /// </summary>
    private bool _enabled;

    /// <summary>
    /// Only keeps the wizard reference and reads nothing from it here, so the wizard's values and
    /// wrappers are first consulted when a method of this form is called.
    /// </summary>
    public QuestionForm_SubWizardPITORehabilitacja_PITO(Wizard_SubWizardPITORehabilitacja wizard) :
        base()
    {
        _wizard = wizard;
    }

    public override AWizard? Parent => _wizard;

    /// <summary>
    /// The form counts as visible when any one of its three sections is visible. A form whose only
    /// visible section is the Blokada notice therefore still shows and can still be enabled.
    /// </summary>
    public override bool Visible => _wizard.P_Miesiace_Visible || _wizard.P_InneWydatki_Visible ||
                                    _wizard.P_Blokada_Visible;

    /// <summary>
    /// Rebuilds the whole description on every call from the wizard's current values, in the fixed
    /// order Miesiace, InneWydatki, Blokada. Each section is added even when hidden; its visibility
    /// flag travels inside the QuestionDefinition instead.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
        // The capacity of 3 matches the three sections appended below.
        List<QuestionDefinition> theList = new List<QuestionDefinition>(3);

        // Miesiące 
        QuestionDefinition questionDefinition = new QuestionDefinition(
            "Miesiace", _wizard.P_Miesiace_DisplayText, "", _wizard.P_Miesiace_Visible,
            13);
        // The stored value is formatted with FieldType.GenericNumber, the same field type SetValue
        // parses with, so a value written there comes back through this call. The help comes from
        // the month's wrapper and is null when that wrapper is null. The trailing 13 of the
        // section above equals the answers added to it: twelve months plus the sum.
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:I",
            _wizard._p_PITO_Miesiace_I.ToString(FieldType.GenericNumber), "I:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_I_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:II",
            _wizard._p_PITO_Miesiace_II.ToString(FieldType.GenericNumber), "II:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_II_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:III",
            _wizard._p_PITO_Miesiace_III.ToString(FieldType.GenericNumber), "III:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_III_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:IV",
            _wizard._p_PITO_Miesiace_IV.ToString(FieldType.GenericNumber), "IV:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_IV_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:V",
            _wizard._p_PITO_Miesiace_V.ToString(FieldType.GenericNumber), "V:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_V_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:VI",
            _wizard._p_PITO_Miesiace_VI.ToString(FieldType.GenericNumber), "VI:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_VI_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:VII",
            _wizard._p_PITO_Miesiace_VII.ToString(FieldType.GenericNumber), "VII:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_VII_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:VIII",
            _wizard._p_PITO_Miesiace_VIII.ToString(FieldType.GenericNumber), "VIII:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_VIII_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:IX",
            _wizard._p_PITO_Miesiace_IX.ToString(FieldType.GenericNumber), "IX:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_IX_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:X",
            _wizard._p_PITO_Miesiace_X.ToString(FieldType.GenericNumber), "X:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_X_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:XI",
            _wizard._p_PITO_Miesiace_XI.ToString(FieldType.GenericNumber), "XI:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_XI_Wrapper?.GetHelp(), false, true));
        // December closes the editable months. All twelve keys use Roman numerals after
        // "Miesiace:", and each one must also appear in SetValue, GetUserValue, the update list
        // and Next.
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:XII",
            _wizard._p_PITO_Miesiace_XII.ToString(FieldType.GenericNumber), "XII:", AnswerType.Decimal,
            _wizard._p_PITO_Miesiace_XII_Wrapper?.GetHelp(), false, true));
        // Unlike the months, the sum is added with its last flag false, and SetValue has no case
        // for its key, so any attempt to write it ends in FieldNotFoundException. Its help text is
        // fixed here instead of coming from a wrapper.
        questionDefinition.AddAnswer(new AnswerDefinition("Miesiace:SumaMiesiecy",
            _wizard._p_PITO_Miesiace_SumaMiesiecy.ToString(FieldType.GenericNumber),
            "Suma wszystkich miesięcy:", AnswerType.Decimal,
            "Wydatki na leki w wysokości stanowiącej różnicę pomiędzy faktycznie poniesionymi wydatkami w danym miesiącu a kwotą 100 zł, jeżeli lekarz specjalista stwierdził, że osoba niepełnosprawna powinna stosować określone leki stale lub czasowo",
            false, false));
        theList.Add(questionDefinition);

        // InneWydatki 
        questionDefinition = new QuestionDefinition("InneWydatki",
            _wizard.P_InneWydatki_DisplayText, "",
            _wizard.P_InneWydatki_Visible, 7);
        // The trailing 7 of this section likewise equals the answers that follow: five editable
        // amounts, then the total and the deductible amount. Pies, Przewodnik and BezLimitu carry
        // fixed help text, while the other amounts take theirs from their wrappers.
        questionDefinition.AddAnswer(new AnswerDefinition("InneWydatki:Pies",
            _wizard._p_PITO_InneWydatki_Pies.ToString(FieldType.GenericNumber),
            "Kwota wydatku na utrzymanie przez osoby niewidome i niedowidzące psa asystującego:",
            AnswerType.Decimal,
            "Utrzymanie przez osoby niewidome i niedowidzące zaliczone do I lub II grupy inwalidztwa oraz osoby z niepełnosprawnością narządu ruchu zaliczone do I grupy inwalidztwa psa asystującego, o którym mowa w ustawie o rehabilitacji zawodowej, w kwocie nieprzekraczającej w roku podatkowym 2 280 zł",
            false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("InneWydatki:Przewodnik",
            _wizard._p_PITO_InneWydatki_Przewodnik.ToString(FieldType.GenericNumber),
            "Kwota wydatku na opłacenie przewodników osób niewidomych:", AnswerType.Decimal,
            "Opłacenie przewodników osób niewidomych I lub II grupy inwalidztwa oraz osób z niepełnosprawnością narządu ruchu zaliczonych do I grupy inwalidztwa – w kwocie nieprzekraczającej w roku podatkowym 2 280 zł",
            false, true));
        // The key spells Samochód with the Polish ó while the wizard fields use Samochod. Every
        // lookup in this class uses the accented key, so changing the spelling in one place leaves
        // the others unmatched and SetValue or GetUserValue would throw for it.
        questionDefinition.AddAnswer(new AnswerDefinition("InneWydatki:Samochód",
            _wizard._p_PITO_InneWydatki_Samochod.ToString(FieldType.GenericNumber),
            "Kwota wydatku na używanie samochodu osobowego w celu przewozu osób niepełnosprawnych:",
            AnswerType.Decimal, _wizard._p_PITO_InneWydatki_Samochod_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("InneWydatki:Pieluchomajtki",
            _wizard._p_PITO_InneWydatki_Pieluchomajtki.ToString(FieldType.GenericNumber),
            "Kwota wydatku na zakup pieluchomajtek, pieluch anatomicznych, chłonnych majtek, podkładów, wkładów anatomicznych:",
            AnswerType.Decimal, _wizard._p_PITO_InneWydatki_Pieluchomajtki_Wrapper?.GetHelp(), false, true));
        questionDefinition.AddAnswer(new AnswerDefinition("InneWydatki:BezLimitu",
            _wizard._p_PITO_InneWydatki_BezLimitu.ToString(FieldType.GenericNumber),
            "Kwota wydatku na pozostałe cele rehabilitacyjne:", AnswerType.Decimal,
            "Pozostałe wydatki na cele rehabilitacyjne, a więc:\r\n- adaptację i wyposażenie mieszkań oraz budynków mieszkalnych stosownie do potrzeb wynikających z niepełnosprawności,\r\n- przystosowanie pojazdów mechanicznych do potrzeb wynikających z niepełnosprawności,\r\n- zakup i naprawę indywidualnego sprzętu, urządzeń i narzędzi technicznych niezbędnych w rehabilitacji oraz ułatwiających wykonywanie czynności życiowych, stosownie do potrzeb wynikających z niepełnosprawności, z wyjątkiem sprzętu gospodarstwa domowego,\r\n- zakup wydawnictw i materiałów (pomocy) szkoleniowych, stosownie do potrzeb wynikających z niepełnosprawności,\r\n- odpłatność za pobyt na turnusie rehabilitacyjnym,\r\n- odpłatność za pobyt na leczeniu w zakładzie lecznictwa uzdrowiskowego, za pobyt w zakładzie rehabilitacji leczniczej, zakładach opiekuńczo-leczniczych i pielęgnacyjno-opiekuńczych oraz odpłatność za zabiegi rehabilitacyjne,\r\n- opiekę pielęgniarską w domu nad osobą niepełnosprawną w okresie przewlekłej choroby uniemożliwiającej poruszanie się oraz usługi opiekuńcze świadczone dla osób niepełnosprawnych zaliczonych do I grupy inwalidztwa,\r\n- opłacenie tłumacza języka migowego,\r\n- kolonie i obozy dla dzieci i młodzieży niepełnosprawnej oraz dzieci osób niepełnosprawnych, które nie ukończyły 25 roku życia\r\n- odpłatny, konieczny przewóz na niezbędne zabiegi leczniczo-rehabilitacyjne osoby niepełnosprawnej (karetką transportu sanitarnego) lub osoby niepełnosprawnej, zaliczonej do I lub II grupy inwalidztwa, oraz dzieci niepełnosprawnych do lat 16 (również innymi środkami transportu niż karetką transportu sanitarnego)\r\n- odpłatne przejazdy środkami transportu publicznego związane z pobytem: na turnusie rehabilitacyjnym, w zakładzie lecznictwa uzdrowiskowego, zakładzie rehabilitacji leczniczej, zakładach opiekuńczo-leczniczych i pielęgnacyjno-opiekuńczych, na koloniach i obozach dla dzieci i młodzieży niepełnosprawnej oraz dzieci osób niepełnosprawnych, które nie ukończyły 25 roku życia",
            false, true));
        // Suma and Odliczenie are read-only in the same way as the monthly sum: their last flag is
        // false and neither SetValue nor GetUserValue has a case for them.
        questionDefinition.AddAnswer(new AnswerDefinition("InneWydatki:Suma",
            _wizard._p_PITO_InneWydatki_Suma.ToString(
                FieldType.GenericNumber),
            "Łączna kwota wszystkich odliczeń:",
            AnswerType.Decimal, _wizard._p_PITO_InneWydatki_Suma_Wrapper?.GetHelp(), false,
            false));
        questionDefinition.AddAnswer(new AnswerDefinition("InneWydatki:Odliczenie",
            _wizard._p_PITO_InneWydatki_Odliczenie.ToString(FieldType.GenericNumber),
            "Kwota zwrotu możliwa do odliczenia:",
            AnswerType.Decimal, _wizard._p_PITO_InneWydatki_Odliczenie_Wrapper?.GetHelp(), false,
            false));
        theList.Add(questionDefinition);

        // Blokada 
        questionDefinition = new QuestionDefinition("Blokada",
            "To pole należy uzupełniać tylko na pierwszym załączniku PIT/O", "",
            _wizard.P_Blokada_Visible, 0);
        // Blokada has no answers, which matches its 0, and serves only to show its fixed notice
        // text under the P_Blokada_Visible flag.
        theList.Add(questionDefinition);


        return theList;
    }


    /// <summary>
    /// Applies a single edit and then reports the state of the whole form. Only the twelve month
    /// keys and the five editable InneWydatki keys are accepted. Computed fields, section keys and
    /// any other name throw before any wizard field or the cache is changed.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
        // Upper-casing with the pl-PL culture handles Polish letters, and Trim drops surrounding
        // whitespace, so " 150 " is parsed and stored as "150". The _user fields therefore hold
        // this normalized text, not the keystrokes as typed. A null value fails on this call,
        // before the switch is reached.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL"))
            .Trim(); //zamiana wartości na same duże litery oraz usunięcie znaków spacji z przodu i z tyłu
        // Each case replaces the parsed NullableDecimal and its text copy together. The two must
        // stay in step because GetUserValue returns the text, while GetQuestionForm and the update
        // list format the parsed value.
        switch (name)
        {
            // Miesiące 
            case "Miesiace:I":
                // The text copy is stored whatever NullableDecimal makes of the entry, so an entry
                // it cannot turn into a number still keeps its text.
                _wizard._p_PITO_Miesiace_I = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_I_user = value;
                break;
            case "Miesiace:II":
                _wizard._p_PITO_Miesiace_II = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_II_user = value;
                break;
            case "Miesiace:III":
                _wizard._p_PITO_Miesiace_III = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_III_user = value;
                break;
            case "Miesiace:IV":
                _wizard._p_PITO_Miesiace_IV = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_IV_user = value;
                break;
            case "Miesiace:V":
                _wizard._p_PITO_Miesiace_V = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_V_user = value;
                break;
            case "Miesiace:VI":
                _wizard._p_PITO_Miesiace_VI = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_VI_user = value;
                break;
            case "Miesiace:VII":
                _wizard._p_PITO_Miesiace_VII = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_VII_user = value;
                break;
            case "Miesiace:VIII":
                _wizard._p_PITO_Miesiace_VIII = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_VIII_user = value;
                break;
            case "Miesiace:IX":
                _wizard._p_PITO_Miesiace_IX = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_IX_user = value;
                break;
            case "Miesiace:X":
                _wizard._p_PITO_Miesiace_X = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_X_user = value;
                break;
            case "Miesiace:XI":
                _wizard._p_PITO_Miesiace_XI = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_XI_user = value;
                break;
            case "Miesiace:XII":
                _wizard._p_PITO_Miesiace_XII = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_Miesiace_XII_user = value;
                break;

            // InneWydatki 
            case "InneWydatki:Pies":
                // The five InneWydatki inputs follow the same two-step pattern. Suma and
                // Odliczenie have no cases here; they are only read back in the update list.
                _wizard._p_PITO_InneWydatki_Pies = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_InneWydatki_Pies_user = value;
                break;
            case "InneWydatki:Przewodnik":
                _wizard._p_PITO_InneWydatki_Przewodnik =
                    new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_InneWydatki_Przewodnik_user = value;
                break;
            case "InneWydatki:Samochód":
                _wizard._p_PITO_InneWydatki_Samochod = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_InneWydatki_Samochod_user = value;
                break;
            case "InneWydatki:Pieluchomajtki":
                _wizard._p_PITO_InneWydatki_Pieluchomajtki =
                    new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_InneWydatki_Pieluchomajtki_user = value;
                break;
            case "InneWydatki:BezLimitu":
                _wizard._p_PITO_InneWydatki_BezLimitu = new NullableDecimal(FieldType.GenericNumber, value);
                _wizard._p_PITO_InneWydatki_BezLimitu_user = value;
                break;

            // Reached for any name not listed above, including the sums, section keys and
            // differently accented spellings. It throws before the cache is cleared or any update
            // is built.
            default:
                throw new FieldNotFoundException(name, this);
        }

        // Cleared only after the new value is stored and before anything is read back, so every
        // value and validation gathered below is taken after the change.
        _wizard._wizards.ClearCache();
        // 23 updates are appended in all. Each section contributes a visibility entry first, then,
        // for each of its fields, the formatted value and the wrapper's validation result.
        List<AnswerUpdate> answerUpdates = new List<AnswerUpdate>(26);
        // \Miesiące            

        answerUpdates.Add(new AnswerUpdate(
            "Miesiace", _wizard.P_Miesiace_Visible));
        // Every month is resent, not only the edited one, together with its wrapper's Validate
        // result, which is null when the wrapper is null. The caller can therefore refresh the
        // whole section from one response.
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:I",
            _wizard._p_PITO_Miesiace_I
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_I_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:II",
            _wizard._p_PITO_Miesiace_II
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_II_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:III",
            _wizard._p_PITO_Miesiace_III
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_III_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:IV",
            _wizard._p_PITO_Miesiace_IV
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_IV_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:V",
            _wizard._p_PITO_Miesiace_V
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_V_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:VI",
            _wizard._p_PITO_Miesiace_VI
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_VI_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:VII",
            _wizard._p_PITO_Miesiace_VII
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_VII_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:VIII", _wizard._p_PITO_Miesiace_VIII
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_VIII_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:IX", _wizard._p_PITO_Miesiace_IX
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_IX_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:X", _wizard._p_PITO_Miesiace_X
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_X_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:XI", _wizard._p_PITO_Miesiace_XI
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_XI_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "Miesiace:XII", _wizard._p_PITO_Miesiace_XII
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_XII_Wrapper?.Validate()));
        // The monthly sum is reported with its own wrapper's validation, although SetValue never
        // writes it directly.
        answerUpdates.Add(new AnswerUpdate("Miesiace:SumaMiesiecy",
            _wizard._p_PITO_Miesiace_SumaMiesiecy
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_Miesiace_SumaMiesiecy_Wrapper?.Validate()));
        //--//Miesiące            


        // \InneWydatki            
        answerUpdates.Add(new AnswerUpdate(
            "InneWydatki", _wizard.P_InneWydatki_Visible));
        // The InneWydatki updates mirror the order of GetQuestionForm: five editable amounts, then
        // the total and the deductible amount.
        answerUpdates.Add(new AnswerUpdate(
            "InneWydatki:Pies",
            _wizard._p_PITO_InneWydatki_Pies.ToString(FieldType.GenericNumber),
            _wizard._p_PITO_InneWydatki_Pies_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "InneWydatki:Przewodnik",
            _wizard._p_PITO_InneWydatki_Przewodnik.ToString(FieldType.GenericNumber),
            _wizard._p_PITO_InneWydatki_Przewodnik_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "InneWydatki:Samochód",
            _wizard._p_PITO_InneWydatki_Samochod.ToString(FieldType.GenericNumber),
            _wizard._p_PITO_InneWydatki_Samochod_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "InneWydatki:Pieluchomajtki",
            _wizard._p_PITO_InneWydatki_Pieluchomajtki.ToString(FieldType.GenericNumber),
            _wizard._p_PITO_InneWydatki_Pieluchomajtki_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate(
            "InneWydatki:BezLimitu",
            _wizard._p_PITO_InneWydatki_BezLimitu.ToString(FieldType.GenericNumber),
            _wizard._p_PITO_InneWydatki_BezLimitu_Wrapper?.Validate()));
        // The total and the deductible amount close the section, so their values are taken after
        // the edited input and the cache clear above.
        answerUpdates.Add(new AnswerUpdate("InneWydatki:Suma",
            _wizard._p_PITO_InneWydatki_Suma.ToString(
                FieldType.GenericNumber), _wizard._p_PITO_InneWydatki_Suma_Wrapper?.Validate()));
        answerUpdates.Add(new AnswerUpdate("InneWydatki:Odliczenie",
            _wizard._p_PITO_InneWydatki_Odliczenie
                .ToString(FieldType.GenericNumber), _wizard._p_PITO_InneWydatki_Odliczenie_Wrapper?.Validate()));                
        //--//InneWydatki            

        // \Blokada            
        answerUpdates.Add(new AnswerUpdate(
            "Blokada", _wizard.P_Blokada_Visible));
        //--//Blokada

        return answerUpdates;

    }

    /// <summary>
    /// Returns the normalized text that SetValue last stored for an editable field; the nullable
    /// return type allows null for a field that holds no text. It accepts the same seventeen keys
    /// as SetValue, and computed or unknown keys throw in the same way.
    /// </summary>
    public override string? GetUserValue(string name)
    {
        switch (name)
        {
            // Miesiące 
            case "Miesiace:I": return _wizard._p_PITO_Miesiace_I_user;
            case "Miesiace:II": return _wizard._p_PITO_Miesiace_II_user;
            case "Miesiace:III": return _wizard._p_PITO_Miesiace_III_user;
            case "Miesiace:IV": return _wizard._p_PITO_Miesiace_IV_user;
            case "Miesiace:V": return _wizard._p_PITO_Miesiace_V_user;
            case "Miesiace:VI": return _wizard._p_PITO_Miesiace_VI_user;
            case "Miesiace:VII": return _wizard._p_PITO_Miesiace_VII_user;
            case "Miesiace:VIII": return _wizard._p_PITO_Miesiace_VIII_user;
            case "Miesiace:IX": return _wizard._p_PITO_Miesiace_IX_user;
            case "Miesiace:X": return _wizard._p_PITO_Miesiace_X_user;
            case "Miesiace:XI": return _wizard._p_PITO_Miesiace_XI_user;
            case "Miesiace:XII": return _wizard._p_PITO_Miesiace_XII_user;

            // InneWydatki 
            case "InneWydatki:Pies": return _wizard._p_PITO_InneWydatki_Pies_user;
            case "InneWydatki:Przewodnik": return _wizard._p_PITO_InneWydatki_Przewodnik_user;
            case "InneWydatki:Samochód": return _wizard._p_PITO_InneWydatki_Samochod_user;
            case "InneWydatki:Pieluchomajtki": return _wizard._p_PITO_InneWydatki_Pieluchomajtki_user;
            case "InneWydatki:BezLimitu": return _wizard._p_PITO_InneWydatki_BezLimitu_user;
            default:
                throw new FieldNotFoundException(name, this);
        }
    }

    /// <summary>
    /// No field on this form opens a sub-wizard, so every click name is reported as not found.
    /// </summary>
    public override void SubWizardClick(string field)
    {
        throw new FieldNotFoundException(field, this);
    }

    /// <summary>
    /// Identifies this form as "PITO".
    /// </summary>
    public override string Name => "PITO";

    /// <summary>
    /// A form whose sections are all hidden reports itself disabled even after Enabled was set to
    /// true, because the getter also requires Visible.
    /// </summary>
    public override bool Enabled
    {
        get => _enabled && Visible;
        set => _enabled = value;
    }

    /// <summary>
    /// Uses reference equality: true only when the shared wizards' current class model is this very
    /// instance.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    /// <summary>
    /// Collects validation results for the visible sections, keyed by field name, and returns them
    /// without moving on if any were recorded. Otherwise it advances the shared wizards and returns
    /// null, so a null result means navigation happened.
    /// </summary>
    public override Dictionary<string, string>? Next(Customization customization)
    {
        Dictionary<string, string> validateResults = new();
        // Miesiące 
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:I", _wizard._p_PITO_Miesiace_I_Wrapper?.Validate());
        // Each month repeats the same visibility test, so a hidden Miesiace section skips all
        // twelve checks. A month whose wrapper is null passes null to AddValidateResult.
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:II", _wizard._p_PITO_Miesiace_II_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:III", _wizard._p_PITO_Miesiace_III_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:IV", _wizard._p_PITO_Miesiace_IV_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:V", _wizard._p_PITO_Miesiace_V_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:VI", _wizard._p_PITO_Miesiace_VI_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:VII", _wizard._p_PITO_Miesiace_VII_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:VIII", _wizard._p_PITO_Miesiace_VIII_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:IX", _wizard._p_PITO_Miesiace_IX_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:X", _wizard._p_PITO_Miesiace_X_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:XI", _wizard._p_PITO_Miesiace_XI_Wrapper?.Validate());
        if (_wizard.P_Miesiace_Visible)
            AddValidateResult(validateResults, "Miesiace:XII", _wizard._p_PITO_Miesiace_XII_Wrapper?.Validate());

        // InneWydatki 
        if (_wizard.P_InneWydatki_Visible)
            AddValidateResult(validateResults, "InneWydatki:Pies",
                _wizard._p_PITO_InneWydatki_Pies_Wrapper?.Validate());
        // InneWydatki fields are checked only while P_InneWydatki_Visible is true, in the same
        // order as on the form.
        if (_wizard.P_InneWydatki_Visible)
            AddValidateResult(validateResults, "InneWydatki:Przewodnik",
                _wizard._p_PITO_InneWydatki_Przewodnik_Wrapper?.Validate());
        if (_wizard.P_InneWydatki_Visible)
            AddValidateResult(validateResults, "InneWydatki:Samochód",
                _wizard._p_PITO_InneWydatki_Samochod_Wrapper?.Validate());
        if (_wizard.P_InneWydatki_Visible)
            AddValidateResult(validateResults, "InneWydatki:Pieluchomajtki",
                _wizard._p_PITO_InneWydatki_Pieluchomajtki_Wrapper?.Validate());
        if (_wizard.P_InneWydatki_Visible)
            AddValidateResult(validateResults, "InneWydatki:BezLimitu",
                _wizard._p_PITO_InneWydatki_BezLimitu_Wrapper?.Validate());
        // Odliczenie is the only computed amount checked here; SumaMiesiecy and Suma are not
        // passed to AddValidateResult before moving on.
        if (_wizard.P_InneWydatki_Visible)
            AddValidateResult(validateResults, "InneWydatki:Odliczenie",
                _wizard._p_PITO_InneWydatki_Odliczenie_Wrapper?.Validate());


        // Any entry in the dictionary blocks navigation. The caller receives it keyed by the same
        // field names used throughout this class.
        if (validateResults.Count > 0)
            return validateResults;
        // Advancing is passed on to the shared wizards with the caller's customization; this form
        // changes none of its own state here.
        _wizard._wizards.Next(customization);

        return null;
    }

    /// <summary>
    /// Going back runs no validation, so entries that would fail Next stay stored on the wizard.
    /// </summary>
    public override void Back() => _wizard._wizards.Back();

    /// <summary>
    /// Reports that editing cannot be enabled from this form. EnableEdit below still forwards to
    /// the shared wizards if it is called anyway.
    /// </summary>
    public override bool EnableEditAvailable => false;

    public override void EnableEdit() => _wizard._wizards.EnableEdit();
}
