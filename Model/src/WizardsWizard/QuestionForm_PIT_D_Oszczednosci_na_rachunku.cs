/*
 * Exposes one page of a PIT-D wizard as a form of four questions. The answers live as fields on
 * the Wizard_PIT_D passed in at construction, and the page itself holds only its Enabled flag.
 * GetQuestionForm builds the definitions from the wizard's current values. SetValue parses one
 * entry into a typed field plus its raw text, then returns a refresh of every question, answer,
 * visibility and validation result, and GetUserValue hands back that raw text. SubWizardClick
 * opens a sub-wizard bound through lambdas to _p_PIT_D, Next validates and either returns errors
 * or advances the wizards collection, and the remaining members forward to that collection.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.WizardsWizard
{
  /// <summary>
  /// Form for the "Oszczędności na rachunku" page. Answer names follow the pattern "question
  /// title:field number", and the same literal strings must match across GetQuestionForm, SetValue,
  /// GetUserValue, SubWizardClick and Next, or a lookup falls through to FieldNotFoundException.
  /// </summary>
  public class QuestionForm_PIT_D_Oszczednosci_na_rachunku : AQuestionForm
  {

    /// <summary>
    /// Owning wizard, set once in the constructor. Every read and write of answer data, validation,
    /// visibility and navigation goes through it, so nothing on this page outlives or duplicates
    /// the wizard's state.
    /// </summary>
    private Wizard_PIT_D _wizard;

    /// <summary>
    /// The only state kept on the page itself. It starts false and changes only through the Enabled
    /// setter; nothing else in this class reads it.
    /// </summary>
    private bool _enabled = false;

    /// <summary>
    /// The wizard is stored as given, with no null check. A null argument would only surface later,
    /// as a NullReferenceException in the first member that touches _wizard.
    /// </summary>
    public QuestionForm_PIT_D_Oszczednosci_na_rachunku(Wizard_PIT_D wizard)
    {
      _wizard = wizard;
    }

    /// <summary>
    /// Reports the same Wizard_PIT_D instance the form was built with, typed as the base AWizard.
    /// </summary>
    public override AWizard Parent
    {
      get
      {
        return _wizard;
      }
    }

    /// <summary>
    /// The questions are built anew on every call from the wizard's current values. Money amounts
    /// are formatted with FieldType.Currency. The last argument of each question appears to be its
    /// answer count (1, 3, 1, 4), so keep it in step when adding or removing answers. The two
    /// spouse questions take their visibility from the wizard at the time of the call.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
      // Capacity 4 matches the four questions added below. Two of them are always visible, and two
      // take their visibility from the wizard's P_Wniosek_mal_Visible and
      // P_Wniosek_malzonkow3_Visible.
      var result = new List<QuestionDefinition>(4);
      QuestionDefinition question;

      // The first question has a single answer, field 27, whose initial text is the wizard's
      // stored decimal rendered as currency.
      question = new QuestionDefinition("Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym",
                                        "Wpisz kwotę przysługującego odliczenia z tytuły systematycznego gromadzenia w roku podatkowym oszczędności na jednym rachunku oszczędnościowo-kredytowym i w jednym banku prowadzącym kasę mieszkaniową",
                                        "",
                                        1);
      // Answers given true as the sixth argument (27, 30, 31 and 32–35) are exactly the fields
      // SubWizardClick accepts. Field 28 and the checkbox get false here, and clicking them makes
      // SubWizardClick throw.
      question.AddAnswer(new AnswerDefinition("Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym:27",
                                              _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_27.ToString(FieldType.Currency),
                                              @"Kwota odliczeń",
                                              AnswerType.Decimal,
                                              "",
                                              true,
                                              true));
      result.Add(question);

      // The second question groups fields 28, 30 and 31. Field 29 has no answer of its own on this
      // page and appears only as a read-only value inside the sub-wizard opened for 30–35.
      question = new QuestionDefinition("Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń",
                                        "Wpisz kwotę odliczeń, które nie znalazły pokrycia w podatku za lata ubiegłe",
                                        "",
                                        3);
      // Field 28 can be typed in directly but has no sub-wizard, which is why its sixth argument
      // is false.
      question.AddAnswer(new AnswerDefinition("Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:28",
                                              _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_28.ToString(FieldType.Currency),
                                              @"Kwota odliczeń",
                                              AnswerType.Decimal,
                                              "",
                                              false,
                                              true));
      // Fields 30 and 31 split the amount between the PIT-28 and the PIT-36/PIT-37 returns. Both
      // open the same sub-wizard as 32–35.
      question.AddAnswer(new AnswerDefinition("Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:30",
                                              _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_30.ToString(FieldType.Currency),
                                              @"Kwota przypadająca do odliczenia od przychodu w PIT-28",
                                              AnswerType.Decimal,
                                              "",
                                              true,
                                              true));
      question.AddAnswer(new AnswerDefinition("Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:31",
                                              _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_31.ToString(FieldType.Currency),
                                              @"Kwota przypadająca do odliczenia od przychodu w PIT-36 lub w PIT-37",
                                              AnswerType.Decimal,
                                              "",
                                              true,
                                              true));
      result.Add(question);

      // This question's visibility is read from the wizard when the list is built. SetValue
      // resends the same property after every change, so the UI can show or hide it without
      // calling this method again.
      question = new QuestionDefinition("Wniosek mał",
                                        "",
                                        "",
                                        _wizard.P_Wniosek_mal_Visible,
                                        1);
      // The checkbox's initial text is the plain bool.ToString() result, "True" or "False", not a
      // currency string. SetValue parses it back with bool.Parse.
      question.AddAnswer(new AnswerDefinition("Wniosek mał:1",
                                              _wizard._p_Oszczednosci_na_rachunku_Wniosek_mal_1.ToString(),
                                              @"zaznacz, jeżeli składasz z małżonkiem osobne rozliczenia PIT-36, PIT-37 lub składasz zeznanie PIT-28",
                                              AnswerType.Checkbox,
                                              "",
                                              false,
                                              true));
      result.Add(question);

      // Visibility again comes from the wizard. Next only validates fields 32–35 while this
      // property is true, so hidden spouse amounts never block navigation.
      question = new QuestionDefinition("Wniosek małżonków3",
                                        "Informujemy, że kwotę z wydatków na spłatę odsetek od kredytu odliczamy od naszego dochodu (przychodu) w następujący sposób",
                                        "",
                                        _wizard.P_Wniosek_malzonkow3_Visible,
                                        4);
      // The four spouse amounts, 32–35, mirror fields 30 and 31, split per person, and each opens
      // the shared sub-wizard.
      question.AddAnswer(new AnswerDefinition("Wniosek małżonków3:32",
                                              _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_32.ToString(FieldType.Currency),
                                              @"Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-28 (Melsarel)",
                                              AnswerType.Decimal,
                                              "",
                                              true,
                                              true));
      question.AddAnswer(new AnswerDefinition("Wniosek małżonków3:33",
                                              _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_33.ToString(FieldType.Currency),
                                              @"Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-28 (Małżonek)",
                                              AnswerType.Decimal,
                                              "",
                                              true,
                                              true));
      question.AddAnswer(new AnswerDefinition("Wniosek małżonków3:34",
                                              _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_34.ToString(FieldType.Currency),
                                              @"Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-36 lub w PIT-37 (Melsarel)",
                                              AnswerType.Decimal,
                                              "",
                                              true,
                                              true));
      question.AddAnswer(new AnswerDefinition("Wniosek małżonków3:35",
                                              _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_35.ToString(FieldType.Currency),
                                              @"Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-36 lub w PIT-37 (Małżonek)",
                                              AnswerType.Decimal,
                                              "",
                                              true,
                                              true));
      result.Add(question);

      return result;
    }

    /// <summary>
    /// Writes one answer into the wizard and returns the full set of updates for this page. An
    /// unknown name throws from the switch before anything is assigned or the cache is cleared, so
    /// a bad name leaves the wizard unchanged.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      // Normalises input before storing it. For example, " 12,50 " becomes "12,50" and "true "
      // becomes "TRUE". value must not be null, since ToUpper is called on it directly, and the
      // normalised text is what ends up in the _user fields and in GetUserValue.
      value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
      // Each currency case stores two things: a NullableDecimal built from the text, and the text
      // itself in the matching _user field, so the exact entry can be shown back even when it does
      // not parse as a number.
      switch (name)
      {
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym:27":
          _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_27 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_27_user = value;
          break;
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:28":
          _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_28 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_28_user = value;
          break;
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:30":
          _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_30 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_30_user = value;
          break;
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:31":
          _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_31 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_31_user = value;
          break;
        // The checkbox keeps no raw text. bool.Parse ignores case and surrounding whitespace, so
        // "TRUE" from the step above becomes true, and any other text throws FormatException
        // before the cache is cleared.
        case "Wniosek mał:1":
          _wizard._p_Oszczednosci_na_rachunku_Wniosek_mal_1 = bool.Parse(value);
          break;
        case "Wniosek małżonków3:32":
          _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_32 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_32_user = value;
          break;
        case "Wniosek małżonków3:33":
          _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_33 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_33_user = value;
          break;
        case "Wniosek małżonków3:34":
          _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_34 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_34_user = value;
          break;
        case "Wniosek małżonków3:35":
          _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_35 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_35_user = value;
          break;
        // Names of question headers, and any name not listed, end up here.
        default:
          throw new FieldNotFoundException(name, this);
      }

      // Runs after the assignment and before any visibility or validation value below is read, so
      // whatever the wizards object clears is cleared with the new value already in place.
      _wizard._wizards.ClearCache();

      // Capacity 13 matches the entries added below: four question headers, eleven answers minus
      // the two headers counted separately. In full, that is headers for the two always-visible
      // questions, two visibility updates for the spouse questions, and nine answer updates.
      var result = new List<AnswerUpdate>(13);
      result.Add(new AnswerUpdate(@"Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym"));
      // Each answer update carries the stored value re-rendered as currency, not the raw input,
      // together with the result of the matching _p_PIT_D validator. A change to one field
      // therefore refreshes the validation shown on every other field too.
      result.Add(new AnswerUpdate(@"Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym:27",
                                  _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_27.ToString(FieldType.Currency),
                                  _wizard._p_PIT_D.P_27_Validate()));
      result.Add(new AnswerUpdate(@"Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń"));
      result.Add(new AnswerUpdate(@"Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:28",
                                  _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_28.ToString(FieldType.Currency),
                                  _wizard._p_PIT_D.P_28_Validate()));
      result.Add(new AnswerUpdate(@"Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:30",
                                  _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_30.ToString(FieldType.Currency),
                                  _wizard._p_PIT_D.P_30_Validate()));
      result.Add(new AnswerUpdate(@"Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:31",
                                  _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_31.ToString(FieldType.Currency),
                                  _wizard._p_PIT_D.P_31_Validate()));
      // Sends the current visibility of the conditional question, so a change elsewhere can show
      // or hide it in the same round trip.
      result.Add(new AnswerUpdate(@"Wniosek mał",
                                  _wizard.P_Wniosek_mal_Visible));
      // The checkbox update uses bool.ToString(), so after entering "TRUE" the UI receives "True",
      // and no validation result is sent for it.
      result.Add(new AnswerUpdate(@"Wniosek mał:1",
                                  _wizard._p_Oszczednosci_na_rachunku_Wniosek_mal_1.ToString()));
      result.Add(new AnswerUpdate(@"Wniosek małżonków3",
                                  _wizard.P_Wniosek_malzonkow3_Visible));
      result.Add(new AnswerUpdate(@"Wniosek małżonków3:32",
                                  _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_32.ToString(FieldType.Currency),
                                  _wizard._p_PIT_D.P_32_Validate()));
      result.Add(new AnswerUpdate(@"Wniosek małżonków3:33",
                                  _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_33.ToString(FieldType.Currency),
                                  _wizard._p_PIT_D.P_33_Validate()));
      result.Add(new AnswerUpdate(@"Wniosek małżonków3:34",
                                  _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_34.ToString(FieldType.Currency),
                                  _wizard._p_PIT_D.P_34_Validate()));
      result.Add(new AnswerUpdate(@"Wniosek małżonków3:35",
                                  _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_35.ToString(FieldType.Currency),
                                  _wizard._p_PIT_D.P_35_Validate()));
      return result;
    }

    /// <summary>
    /// Returns the raw text last stored by SetValue for a currency field, uppercased and trimmed.
    /// It returns null if that field has never been set through SetValue, unless the wizard
    /// initialises it elsewhere.
    /// </summary>
    public override string GetUserValue(string name)
    {
      // The cases are the eight currency answers. The checkbox "Wniosek mał:1" has no _user field
      // and is not listed, so asking for it throws like any unknown name.
      switch (name)
      {
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym:27":
          return _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_27_user;
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:28":
          return _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_28_user;
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:30":
          return _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_30_user;
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:31":
          return _wizard._p_Oszczednosci_na_rachunku_Gromadzenie_oszczednosci_na_rachunku_oszczednosciowo_kredytowym_kwota_odliczen_31_user;
        case "Wniosek małżonków3:32":
          return _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_32_user;
        case "Wniosek małżonków3:33":
          return _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_33_user;
        case "Wniosek małżonków3:34":
          return _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_34_user;
        case "Wniosek małżonków3:35":
          return _wizard._p_Oszczednosci_na_rachunku_Wniosek_malzonkow3_35_user;
        default:
          throw new FieldNotFoundException(name, this);
      }
    }

    /// <summary>
    /// Opens a sub-wizard for a field by handing the wizards collection a new model. The wrappers
    /// receive lambdas rather than values, so each read or write goes to the live _p_PIT_D fields
    /// at the time the sub-wizard uses them.
    /// </summary>
    public override void SubWizardClick(string field)
    {
      switch (field)
      {
        // Field 27 gets its own sub-wizard. It edits P_27_KwotaWydatkow and its raw text, and
        // shows P_27 read-only with its validation result.
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym:27":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITDPole27(new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_27_KwotaWydatkow; },
                                                                                                               value => { _wizard._p_PIT_D.P_27_KwotaWydatkow = value; },
                                                                                                               () => { return _wizard._p_PIT_D._p_27_KwotaWydatkow_user; },
                                                                                                               value => { _wizard._p_PIT_D._p_27_KwotaWydatkow_user = value; },
                                                                                                               () => { return _wizard._p_PIT_D.P_27_KwotaWydatkow_Validate(); }),
                                                                                   new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_D.P_27; },
                                                                                                              () => { return _wizard._p_PIT_D.P_27_Validate(); }),
                                                                                   _wizard._wizards));
          break;
        // These six fields share one sub-wizard. Clicking any of them opens the same model over
        // the same _p_PIT_D values, so the sub-wizard does not know which field was clicked.
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:30":
        case "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:31":
        case "Wniosek małżonków3:32":
        case "Wniosek małżonków3:33":
        case "Wniosek małżonków3:34":
        case "Wniosek małżonków3:35":
          // Arguments in order: read-only P_29, the P_29_SamPodziele flag, editable P_30_DoPIT28
          // and P_31_DoPIT3637, the P_31_WspolmalzonekOsobno flag, then the four editable spouse
          // amounts 32–35, and finally the wizards collection. Each editable wrapper gets a
          // getter, a setter, a raw-text getter, a raw-text setter and a validator.
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITDDolaczanie(new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_D.P_29; },
                                                                                                                       () => { return _wizard._p_PIT_D.P_29_Validate(); }),
                                                                                       new BoolWrapper(() => { return _wizard._p_PIT_D.P_29_SamPodziele; },
                                                                                                       value => { _wizard._p_PIT_D.P_29_SamPodziele = value; }),
                                                                                       new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_30_DoPIT28; },
                                                                                                                  value => { _wizard._p_PIT_D.P_30_DoPIT28 = value; },
                                                                                                                  () => { return _wizard._p_PIT_D._p_30_DoPIT28_user; },
                                                                                                                  value => { _wizard._p_PIT_D._p_30_DoPIT28_user = value; },
                                                                                                                  () => { return _wizard._p_PIT_D.P_30_DoPIT28_Validate(); }),
                                                                                       new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_31_DoPIT3637; },
                                                                                                                  value => { _wizard._p_PIT_D.P_31_DoPIT3637 = value; },
                                                                                                                  () => { return _wizard._p_PIT_D._p_31_DoPIT3637_user; },
                                                                                                                  value => { _wizard._p_PIT_D._p_31_DoPIT3637_user = value; },
                                                                                                                  () => { return _wizard._p_PIT_D.P_31_DoPIT3637_Validate(); }),
                                                                                       new BoolWrapper(() => { return _wizard._p_PIT_D.P_31_WspolmalzonekOsobno; },
                                                                                                       value => { _wizard._p_PIT_D.P_31_WspolmalzonekOsobno = value; }),
                                                                                       new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_32_Pit28melsarel; },
                                                                                                                  value => { _wizard._p_PIT_D.P_32_Pit28melsarel = value; },
                                                                                                                  () => { return _wizard._p_PIT_D._p_32_Pit28melsarel_user; },
                                                                                                                  value => { _wizard._p_PIT_D._p_32_Pit28melsarel_user = value; },
                                                                                                                  () => { return _wizard._p_PIT_D.P_32_Pit28melsarel_Validate(); }),
                                                                                       new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_33_Pit28malzonek; },
                                                                                                                  value => { _wizard._p_PIT_D.P_33_Pit28malzonek = value; },
                                                                                                                  () => { return _wizard._p_PIT_D._p_33_Pit28malzonek_user; },
                                                                                                                  value => { _wizard._p_PIT_D._p_33_Pit28malzonek_user = value; },
                                                                                                                  () => { return _wizard._p_PIT_D.P_33_Pit28malzonek_Validate(); }),
                                                                                       new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_34_Pit3637melsarel; },
                                                                                                                  value => { _wizard._p_PIT_D.P_34_Pit3637melsarel = value; },
                                                                                                                  () => { return _wizard._p_PIT_D._p_34_Pit3637melsarel_user; },
                                                                                                                  value => { _wizard._p_PIT_D._p_34_Pit3637melsarel_user = value; },
                                                                                                                  () => { return _wizard._p_PIT_D.P_34_Pit3637melsarel_Validate(); }),
                                                                                       new NullableDecimalWrapper(() => { return _wizard._p_PIT_D.P_35_Pit3637malzonek; },
                                                                                                                  value => { _wizard._p_PIT_D.P_35_Pit3637malzonek = value; },
                                                                                                                  () => { return _wizard._p_PIT_D._p_35_Pit3637malzonek_user; },
                                                                                                                  value => { _wizard._p_PIT_D._p_35_Pit3637malzonek_user = value; },
                                                                                                                  () => { return _wizard._p_PIT_D.P_35_Pit3637malzonek_Validate(); }),
                                                                                       _wizard._wizards));
          break;
        // Field 28, the checkbox and any other name reach this branch and throw.
        default:
          throw new FieldNotFoundException(field, this);
      }
    }

    /// <summary>
    /// Fixed display name for this page.
    /// </summary>
    public override string Name
    {
      get
      {
        return "Oszczędności na rachunku";
      }
    }

    /// <summary>
    /// A plain auto-style property over _enabled. Setting it has no side effects and does not
    /// consult the wizard.
    /// </summary>
    public override bool Enabled
    {
      get
      {
        return _enabled;
      }
      set
      {
        _enabled = value;
      }
    }

    /// <summary>
    /// True only while the wizards collection reports this form instance as its current class
    /// model. It is computed on each read, not stored.
    /// </summary>
    public override bool Clicked
    {
      get
      {
        return _wizard._wizards.GetCurrentClassModel() == this;
      }
    }

    /// <summary>
    /// Returns null when the page is valid and the wizards collection has moved on. Otherwise it
    /// returns a dictionary keyed by answer name with the validation results collected by
    /// AddValidateResult, and navigation does not happen.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
      // A hidden "Wniosek mał" question must not keep an earlier tick. For example, if it was
      // checked while visible and then hidden by another answer, it is reset to false before
      // validation and navigation.
      if (!_wizard.P_Wniosek_mal_Visible)
      {
        _wizard._p_Oszczednosci_na_rachunku_Wniosek_mal_1 = false;
      }
      var result = new Dictionary<string, string>();
      // Fields 27, 28, 30 and 31 are validated every time, because their questions are always
      // shown.
      AddValidateResult(result, "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym:27", _wizard._p_PIT_D.P_27_Validate());
      AddValidateResult(result, "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:28", _wizard._p_PIT_D.P_28_Validate());
      AddValidateResult(result, "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:30", _wizard._p_PIT_D.P_30_Validate());
      AddValidateResult(result, "Gromadzenie oszczędności na rachunku oszczędnościowo-kredytowym kwota odliczeń:31", _wizard._p_PIT_D.P_31_Validate());
      // The spouse fields 32–35 are validated only while their question is visible. While it is
      // hidden, their stored values are left as they are, not cleared like the checkbox above.
      if (_wizard.P_Wniosek_malzonkow3_Visible)
      {
        AddValidateResult(result, "Wniosek małżonków3:32", _wizard._p_PIT_D.P_32_Validate());
      }
      if (_wizard.P_Wniosek_malzonkow3_Visible)
      {
        AddValidateResult(result, "Wniosek małżonków3:33", _wizard._p_PIT_D.P_33_Validate());
      }
      if (_wizard.P_Wniosek_malzonkow3_Visible)
      {
        AddValidateResult(result, "Wniosek małżonków3:34", _wizard._p_PIT_D.P_34_Validate());
      }
      if (_wizard.P_Wniosek_malzonkow3_Visible)
      {
        AddValidateResult(result, "Wniosek małżonków3:35", _wizard._p_PIT_D.P_35_Validate());
      }
      // Any collected result blocks the move. Only an empty dictionary lets the page advance.
      if (result.Count > 0)
      {
        return result;
      }
      else
      {
        // Navigation is delegated to the wizards collection. The null return then tells the caller
        // there are no errors to show.
        _wizard._wizards.Next(customization);
        return null;
      }
    }

    /// <summary>
    /// Moves back without validating or resetting anything on this page.
    /// </summary>
    public override void Back()
    {
      _wizard._wizards.Back();
    }

    /// <summary>
    /// Forwards to the wizards collection, so the answer is shared by every page in it, not
    /// specific to this form.
    /// </summary>
    public override bool EnableEditAvailable
    {
      get
      {
        return _wizard._wizards.EnableEditAvailable;
      }
    }

    /// <summary>
    /// Delegates to the wizards collection, which owns edit mode for all of its pages.
    /// </summary>
    public override void EnableEdit()
    {
      _wizard._wizards.EnableEdit();
    }

  }
}
