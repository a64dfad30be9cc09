/*
 * Adapts eight gift-recipient slots held on Wizard_PIT_O to the AQuestionForm page contract, so
 * the wizard host can render, edit, validate and navigate them. GetQuestionForm builds the page
 * from the wizard's current values and visibility flags. SetValue writes one edited answer into
 * the wizard's _p_Darowizny_* fields, clears the wizard cache and returns a full refresh.
 * GetUserValue returns the stored typed text of amount fields. SubWizardClick installs a detail
 * editor that reads and writes the matching P_D_n_* properties on _p_PIT_O, and Next validates the
 * visible fields against _p_PIT_O before asking the wizard to advance. The class itself holds only
 * the wizard reference and an enabled flag, and every answer ID string is repeated across these
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Model.Forms;
using Common.Forms;
using Common.Wizards;
using Common.Custom;

namespace Model.WizardsWizard
{
  /// <summary>
  /// Wizard page for up to eight gift recipients. Each slot has a name and two amounts, one given
  /// by the taxpayer and one by the spouse, and each slot can open a detail editor. All state lives
  /// in the owning wizard; this class only maps answer IDs to its fields.
  /// </summary>
  public class QuestionForm_PIT_O_Darowizny : AQuestionForm
  {
    /// <summary>
    /// The owning wizard is set once in the constructor and never reassigned, since the field is
    /// private and only the constructor writes it. Every value this page shows or stores is read
    /// from or written to it, and nothing is cached in this class between calls.
    /// </summary>
    private Wizard_PIT_O _wizard;
    /// <summary>
    /// Holds only the flag last assigned through Enabled. It starts false by the language default,
    /// and the getter also requires Visible, so this field alone does not say whether the page is
    /// usable.
    /// </summary>
    private bool _enabled;

    /// <summary>
    /// The wizard is stored as passed and null is not rejected. With a null argument, Parent would
    /// return null and most other members would throw NullReferenceException the first time they
    /// dereference _wizard.
    /// </summary>
    public QuestionForm_PIT_O_Darowizny(Wizard_PIT_O wizard)
    {
      this._wizard = wizard;
    }

    /// <summary>
    /// Returns the same wizard instance typed as its AWizard base, so the host navigates with the
    /// object that owns this page's state.
    /// </summary>
    public override AWizard Parent => this._wizard;
    /// <summary>
    /// The page is shown when any of the eight slots is visible, or when the notice about further
    /// gifts is. If all nine flags are false, the page is skipped.
    /// </summary>
    public override bool Visible
    {
      get
      {
        // The || chain short-circuits, so flags after the first true one are not read. Their order
        // changes only how many wizard properties are evaluated, never the result.
        return this._wizard.P_Darowizna1_Visible
            || this._wizard.P_Darowizna2_Visible
            || this._wizard.P_Darowizna3_Visible
            || this._wizard.P_Darowizna4_Visible
            || this._wizard.P_Darowizna5_Visible
            || this._wizard.P_Darowizna6_Visible
            || this._wizard.P_Darowizna7_Visible
            || this._wizard.P_Darowizna8_Visible
            || this._wizard.P_DarowiznyKolejne_Visible;
      }
    }
    /// <summary>
    /// Builds nine questions in a fixed order: slots 1 to 8, then the notice. Answer IDs take the
    /// form "DarowiznaN:D_N_k" and must match the cases in SetValue, GetUserValue, SubWizardClick
    /// and Next exactly, or those methods throw FieldNotFoundException.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
      // Capacity 9 covers the eight slots plus the closing notice, so the list never has to grow.
      // Callers receive the questions in exactly the order they are added below.
      var questions = new List<QuestionDefinition>(9);
      // One variable is reused for every question. Each assignment below creates a fresh
      // QuestionDefinition, so answers added to one slot never end up on the next.
      QuestionDefinition question = default;

      // ID: Darowizna1
      question = new QuestionDefinition("Darowizna1", @"Podaj dane I obdarowanego", @"", _wizard.P_Darowizna1_Visible, 3);
      // The recipient name always shows once its slot is visible. Only the two amount answers have
      // their own visibility flags.
      question.AddAnswer(new AnswerDefinition("Darowizna1:D_1_1", _wizard._p_Darowizny_Darowizna1_D_1_1, @"Pełna nazwa obdarowanego:", AnswerType.Text, @"", true, true));
      // Amounts are shown in their formatted DecimalOnlyPositive form. The raw text the user typed
      // is kept separately and returned by GetUserValue.
      question.AddAnswer(new AnswerDefinition("Darowizna1:D_1_4", _wizard._p_Darowizny_Darowizna1_D_1_4.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez melsarela:", AnswerType.Integer, @"", _wizard.P_Darowizna1_D_1_4_Visible, true, true));
      // The spouse amount has its own flag, P_Darowizna1_D_1_5_Visible, separate from the flag for
      // D_1_4, so a visible slot can show one amount without the other. Next uses these same two
      // flags to decide which amounts it validates.
      question.AddAnswer(new AnswerDefinition("Darowizna1:D_1_5", _wizard._p_Darowizny_Darowizna1_D_1_5.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka:", AnswerType.Integer, @"", _wizard.P_Darowizna1_D_1_5_Visible, true, true));
      // Slot 1 goes first. SetValue emits its refresh entries in the same slot order, which keeps
      // the two outputs easy to compare entry by entry.
      questions.Add(question);

      // ID: Darowizna2
      question = new QuestionDefinition("Darowizna2", @"Podaj dane II obdarowanego", @"", _wizard.P_Darowizna2_Visible, 3);
      // Slots 2 to 8 copy slot 1's layout exactly. Only the slot number in the IDs, the roman
      // numeral in the title and the wizard fields change. The name answer again passes a constant
      // true where the amounts pass their own flags.
      question.AddAnswer(new AnswerDefinition("Darowizna2:D_2_1", _wizard._p_Darowizny_Darowizna2_D_2_1, @"Pełna nazwa obdarowanego", AnswerType.Text, @"", true, true));
      // FieldType.Currency is used here and also when SetValue parses the amount, so the same
      // field type governs both the parsing and the display of every amount.
      question.AddAnswer(new AnswerDefinition("Darowizna2:D_2_4", _wizard._p_Darowizny_Darowizna2_D_2_4.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez melsarela", AnswerType.Integer, @"", _wizard.P_Darowizna2_D_2_4_Visible, true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna2:D_2_5", _wizard._p_Darowizny_Darowizna2_D_2_5.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka", AnswerType.Integer, @"", _wizard.P_Darowizna2_D_2_5_Visible, true, true));
      questions.Add(question);

      // ID: Darowizna3
      question = new QuestionDefinition("Darowizna3", @"Podaj dane III obdarowanego", @"", _wizard.P_Darowizna3_Visible, 3);
      // Each answer ID starts with its question ID followed by a colon, here Darowizna3.
      // SetValue's refresh addresses both the question and its answers by these strings, so the
      // two parts must stay in step.
      question.AddAnswer(new AnswerDefinition("Darowizna3:D_3_1", _wizard._p_Darowizny_Darowizna3_D_3_1, @"Pełna nazwa obdarowanego", AnswerType.Text, @"", true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna3:D_3_4", _wizard._p_Darowizny_Darowizna3_D_3_4.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez melsarela", AnswerType.Integer, @"", _wizard.P_Darowizna3_D_3_4_Visible, true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna3:D_3_5", _wizard._p_Darowizny_Darowizna3_D_3_5.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka", AnswerType.Integer, @"", _wizard.P_Darowizna3_D_3_5_Visible, true, true));
      questions.Add(question);

      // ID: Darowizna4
      question = new QuestionDefinition("Darowizna4", @"Podaj dane IV obdarowanego", @"", _wizard.P_Darowizna4_Visible, 3);
      question.AddAnswer(new AnswerDefinition("Darowizna4:D_4_1", _wizard._p_Darowizny_Darowizna4_D_4_1, @"Pełna nazwa obdarowanego", AnswerType.Text, @"", true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna4:D_4_4", _wizard._p_Darowizny_Darowizna4_D_4_4.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez melsarela", AnswerType.Integer, @"", _wizard.P_Darowizna4_D_4_4_Visible, true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna4:D_4_5", _wizard._p_Darowizny_Darowizna4_D_4_5.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka", AnswerType.Integer, @"", _wizard.P_Darowizna4_D_4_5_Visible, true, true));
      questions.Add(question);

      // ID: Darowizna5
      question = new QuestionDefinition("Darowizna5", @"Podaj dane V obdarowanego", @"", _wizard.P_Darowizna5_Visible, 3);
      question.AddAnswer(new AnswerDefinition("Darowizna5:D_5_1", _wizard._p_Darowizny_Darowizna5_D_5_1, @"Pełna nazwa obdarowanego", AnswerType.Text, @"", true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna5:D_5_4", _wizard._p_Darowizny_Darowizna5_D_5_4.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez melsarela", AnswerType.Integer, @"", _wizard.P_Darowizna5_D_5_4_Visible, true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna5:D_5_5", _wizard._p_Darowizny_Darowizna5_D_5_5.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka", AnswerType.Integer, @"", _wizard.P_Darowizna5_D_5_5_Visible, true, true));
      questions.Add(question);

      // ID: Darowizna6
      question = new QuestionDefinition("Darowizna6", @"Podaj dane VI obdarowanego", @"", _wizard.P_Darowizna6_Visible, 3);
      question.AddAnswer(new AnswerDefinition("Darowizna6:D_6_1", _wizard._p_Darowizny_Darowizna6_D_6_1, @"Pełna nazwa obdarowanego", AnswerType.Text, @"", true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna6:D_6_4", _wizard._p_Darowizny_Darowizna6_D_6_4.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez melsarela", AnswerType.Integer, @"", _wizard.P_Darowizna6_D_6_4_Visible, true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna6:D_6_5", _wizard._p_Darowizny_Darowizna6_D_6_5.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka", AnswerType.Integer, @"", _wizard.P_Darowizna6_D_6_5_Visible, true, true));
      questions.Add(question);

      // ID: Darowizna7
      question = new QuestionDefinition("Darowizna7", @"Podaj dane VII obdarowanego", @"", _wizard.P_Darowizna7_Visible, 3);
      question.AddAnswer(new AnswerDefinition("Darowizna7:D_7_1", _wizard._p_Darowizny_Darowizna7_D_7_1, @"Pełna nazwa obdarowanego", AnswerType.Text, @"", true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna7:D_7_4", _wizard._p_Darowizny_Darowizna7_D_7_4.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez melsarela", AnswerType.Integer, @"", _wizard.P_Darowizna7_D_7_4_Visible, true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna7:D_7_5", _wizard._p_Darowizny_Darowizna7_D_7_5.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka", AnswerType.Integer, @"", _wizard.P_Darowizna7_D_7_5_Visible, true, true));
      questions.Add(question);

      // ID: Darowizna8
      question = new QuestionDefinition("Darowizna8", @"Podaj dane VIII obdarowanego", @"", _wizard.P_Darowizna8_Visible, 3);
      // Slot 8 is the last slot. There is no ninth, and anything beyond it is only acknowledged by
      // the notice question that follows.
      question.AddAnswer(new AnswerDefinition("Darowizna8:D_8_1", _wizard._p_Darowizny_Darowizna8_D_8_1, @"Pełna nazwa obdarowanego", AnswerType.Text, @"", true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna8:D_8_4", _wizard._p_Darowizny_Darowizna8_D_8_4.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez melsarela", AnswerType.Integer, @"", _wizard.P_Darowizna8_D_8_4_Visible, true, true));
      question.AddAnswer(new AnswerDefinition("Darowizna8:D_8_5", _wizard._p_Darowizny_Darowizna8_D_8_5.ToString(FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka", AnswerType.Integer, @"", _wizard.P_Darowizna8_D_8_5_Visible, true, true));
      questions.Add(question);

      // ID: DarowiznyKolejne
      question = new QuestionDefinition("DarowiznyKolejne", @"Kolejne darowizny będą do uzupełnienia w następnych krokach kreatora", @"", _wizard.P_DarowiznyKolejne_Visible, 0);
      // The notice carries no answers and is only shown or hidden through
      // P_DarowiznyKolejne_Visible. None of the switches below list its ID, so passing it to
      // SetValue, GetUserValue or SubWizardClick throws FieldNotFoundException.
      questions.Add(question);

      // A new list is built on every call, so it is a snapshot of values and flags taken at this
      // moment. Later changes reach the host through SetValue's update list, not by mutating this
      // one.
      return questions;
    }

    /// <summary>
    /// Stores one edited answer and then returns the full refreshed state of the page. An edit can
    /// change which slots and amounts are visible, so every answer is re-sent, not just the one
    /// that changed.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      // Every value is upper-cased using Polish culture rules and then trimmed, amounts included.
      // The stored raw "_user" text is therefore the normalized text, not the exact keystrokes.
      value = value.ToUpper(CultureInfo.GetCultureInfo(@"pl-PL")).Trim();

      // Because value.ToUpper runs before this switch, a null value throws NullReferenceException
      // before the ID is checked. An unknown ID with a non-null value reaches the default case
      // instead.
      switch (name)
      {
        // Name answers store the normalized string directly, without parsing, and have no _user
        // twin, which is why GetUserValue does not list them. For example, "  fundacja abc " is
        // stored as "FUNDACJA ABC".
        case "Darowizna1:D_1_1":
          // This method applies no length limit to the name. The only MaxLength in this class is
          // set on the detail editor's wrapper around the form's P_D_1_1.
          _wizard._p_Darowizny_Darowizna1_D_1_1 = value;
          break;
        case "Darowizna1:D_1_4":
          // The amount is parsed into a NullableDecimal, and the text is kept as well. This lets
          // the field show back what was typed even when the text does not parse.
          _wizard._p_Darowizny_Darowizna1_D_1_4 = new NullableDecimal(FieldType.Currency, value);
          // Both fields of the pair are assigned on every pass through this case, from the same
          // normalized text. GetUserValue later returns this _user copy unchanged.
          _wizard._p_Darowizny_Darowizna1_D_1_4_user = value;
          break;
        case "Darowizna1:D_1_5":
          // For example, typing " 1500,50 " becomes "1500,50" after the trim. That same text is
          // passed to the NullableDecimal constructor and stored as
          // _p_Darowizny_Darowizna1_D_1_5_user.
          _wizard._p_Darowizny_Darowizna1_D_1_5 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna1_D_1_5_user = value;
          break;
        case "Darowizna2:D_2_1":
          _wizard._p_Darowizny_Darowizna2_D_2_1 = value;
          break;
        case "Darowizna2:D_2_4":
          _wizard._p_Darowizny_Darowizna2_D_2_4 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna2_D_2_4_user = value;
          break;
        case "Darowizna2:D_2_5":
          _wizard._p_Darowizny_Darowizna2_D_2_5 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna2_D_2_5_user = value;
          break;
        case "Darowizna3:D_3_1":
          _wizard._p_Darowizny_Darowizna3_D_3_1 = value;
          break;
        case "Darowizna3:D_3_4":
          _wizard._p_Darowizny_Darowizna3_D_3_4 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna3_D_3_4_user = value;
          break;
        case "Darowizna3:D_3_5":
          _wizard._p_Darowizny_Darowizna3_D_3_5 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna3_D_3_5_user = value;
          break;
        case "Darowizna4:D_4_1":
          _wizard._p_Darowizny_Darowizna4_D_4_1 = value;
          break;
        case "Darowizna4:D_4_4":
          _wizard._p_Darowizny_Darowizna4_D_4_4 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna4_D_4_4_user = value;
          break;
        case "Darowizna4:D_4_5":
          _wizard._p_Darowizny_Darowizna4_D_4_5 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna4_D_4_5_user = value;
          break;
        case "Darowizna5:D_5_1":
          _wizard._p_Darowizny_Darowizna5_D_5_1 = value;
          break;
        // Slots 5 to 8 repeat the same pattern. Each amount case constructs a new NullableDecimal
        // rather than changing the existing one in place.
        case "Darowizna5:D_5_4":
          _wizard._p_Darowizny_Darowizna5_D_5_4 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna5_D_5_4_user = value;
          break;
        case "Darowizna5:D_5_5":
          _wizard._p_Darowizny_Darowizna5_D_5_5 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna5_D_5_5_user = value;
          break;
        case "Darowizna6:D_6_1":
          _wizard._p_Darowizny_Darowizna6_D_6_1 = value;
          break;
        case "Darowizna6:D_6_4":
          _wizard._p_Darowizny_Darowizna6_D_6_4 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna6_D_6_4_user = value;
          break;
        case "Darowizna6:D_6_5":
          _wizard._p_Darowizny_Darowizna6_D_6_5 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna6_D_6_5_user = value;
          break;
        case "Darowizna7:D_7_1":
          _wizard._p_Darowizny_Darowizna7_D_7_1 = value;
          break;
        case "Darowizna7:D_7_4":
          _wizard._p_Darowizny_Darowizna7_D_7_4 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna7_D_7_4_user = value;
          break;
        case "Darowizna7:D_7_5":
          _wizard._p_Darowizny_Darowizna7_D_7_5 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna7_D_7_5_user = value;
          break;
        case "Darowizna8:D_8_1":
          _wizard._p_Darowizny_Darowizna8_D_8_1 = value;
          break;
        case "Darowizna8:D_8_4":
          _wizard._p_Darowizny_Darowizna8_D_8_4 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna8_D_8_4_user = value;
          break;
        // This is the last amount case. Every slot contributes three cases to this switch: one
        // that stores a plain string and two that store a value with its _user text.
        case "Darowizna8:D_8_5":
          _wizard._p_Darowizny_Darowizna8_D_8_5 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Darowizny_Darowizna8_D_8_5_user = value;
          break;
        // An unknown ID is an error, not something to ignore. A typo in a question ID surfaces
        // here.
        default: throw new FieldNotFoundException(name, this);
      }
      // The cache must be cleared before the visibility and validation flags below are read.
      // Otherwise they would reflect the state before this edit.
      _wizard._wizards.ClearCache();
      // Capacity 33 is 8 slots × (1 question + 3 answers) + 1 notice. Change it if slots or
      // answers are added.
      var updates = new List<AnswerUpdate>(33);
      // Updates follow GetQuestionForm's order: each slot's question entry first, then its three
      // answers. Question entries carry only a visibility flag.
      updates.Add(new AnswerUpdate(@"Darowizna1", _wizard.P_Darowizna1_Visible));
      // Names have no visibility flag in the update, matching GetQuestionForm, where they are
      // always shown within a visible slot.
      updates.Add(new AnswerUpdate(@"Darowizna1:D_1_1", _wizard._p_Darowizny_Darowizna1_D_1_1, _wizard._p_PIT_O.P_D_1_1_Validate()));
      // Validation results come from the _p_PIT_O form's validators for the matching field.
      updates.Add(new AnswerUpdate(@"Darowizna1:D_1_4", _wizard._p_Darowizny_Darowizna1_D_1_4.ToString(FieldType.Currency), _wizard.P_Darowizna1_D_1_4_Visible, _wizard._p_PIT_O.P_D_1_4_Validate()));
      // Amount updates send the parsed value's Currency text, not the _user text. After an edit
      // the field is refreshed with the formatted value, while the typed text stays available
      // through GetUserValue.
      updates.Add(new AnswerUpdate(@"Darowizna1:D_1_5", _wizard._p_Darowizny_Darowizna1_D_1_5.ToString(FieldType.Currency), _wizard.P_Darowizna1_D_1_5_Visible, _wizard._p_PIT_O.P_D_1_5_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna2", _wizard.P_Darowizna2_Visible));
      // Validators run for every slot, hidden ones included. Each entry carries its result
      // whatever the slot's visibility, and it is up to the host whether to display it.
      updates.Add(new AnswerUpdate(@"Darowizna2:D_2_1", _wizard._p_Darowizny_Darowizna2_D_2_1, _wizard._p_PIT_O.P_D_2_1_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna2:D_2_4", _wizard._p_Darowizny_Darowizna2_D_2_4.ToString(FieldType.Currency), _wizard.P_Darowizna2_D_2_4_Visible, _wizard._p_PIT_O.P_D_2_4_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna2:D_2_5", _wizard._p_Darowizny_Darowizna2_D_2_5.ToString(FieldType.Currency), _wizard.P_Darowizna2_D_2_5_Visible, _wizard._p_PIT_O.P_D_2_5_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna3", _wizard.P_Darowizna3_Visible));
      updates.Add(new AnswerUpdate(@"Darowizna3:D_3_1", _wizard._p_Darowizny_Darowizna3_D_3_1, _wizard._p_PIT_O.P_D_3_1_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna3:D_3_4", _wizard._p_Darowizny_Darowizna3_D_3_4.ToString(FieldType.Currency), _wizard.P_Darowizna3_D_3_4_Visible, _wizard._p_PIT_O.P_D_3_4_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna3:D_3_5", _wizard._p_Darowizny_Darowizna3_D_3_5.ToString(FieldType.Currency), _wizard.P_Darowizna3_D_3_5_Visible, _wizard._p_PIT_O.P_D_3_5_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna4", _wizard.P_Darowizna4_Visible));
      updates.Add(new AnswerUpdate(@"Darowizna4:D_4_1", _wizard._p_Darowizny_Darowizna4_D_4_1, _wizard._p_PIT_O.P_D_4_1_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna4:D_4_4", _wizard._p_Darowizny_Darowizna4_D_4_4.ToString(FieldType.Currency), _wizard.P_Darowizna4_D_4_4_Visible, _wizard._p_PIT_O.P_D_4_4_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna4:D_4_5", _wizard._p_Darowizny_Darowizna4_D_4_5.ToString(FieldType.Currency), _wizard.P_Darowizna4_D_4_5_Visible, _wizard._p_PIT_O.P_D_4_5_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna5", _wizard.P_Darowizna5_Visible));
      updates.Add(new AnswerUpdate(@"Darowizna5:D_5_1", _wizard._p_Darowizny_Darowizna5_D_5_1, _wizard._p_PIT_O.P_D_5_1_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna5:D_5_4", _wizard._p_Darowizny_Darowizna5_D_5_4.ToString(FieldType.Currency), _wizard.P_Darowizna5_D_5_4_Visible, _wizard._p_PIT_O.P_D_5_4_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna5:D_5_5", _wizard._p_Darowizny_Darowizna5_D_5_5.ToString(FieldType.Currency), _wizard.P_Darowizna5_D_5_5_Visible, _wizard._p_PIT_O.P_D_5_5_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna6", _wizard.P_Darowizna6_Visible));
      updates.Add(new AnswerUpdate(@"Darowizna6:D_6_1", _wizard._p_Darowizny_Darowizna6_D_6_1, _wizard._p_PIT_O.P_D_6_1_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna6:D_6_4", _wizard._p_Darowizny_Darowizna6_D_6_4.ToString(FieldType.Currency), _wizard.P_Darowizna6_D_6_4_Visible, _wizard._p_PIT_O.P_D_6_4_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna6:D_6_5", _wizard._p_Darowizny_Darowizna6_D_6_5.ToString(FieldType.Currency), _wizard.P_Darowizna6_D_6_5_Visible, _wizard._p_PIT_O.P_D_6_5_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna7", _wizard.P_Darowizna7_Visible));
      updates.Add(new AnswerUpdate(@"Darowizna7:D_7_1", _wizard._p_Darowizny_Darowizna7_D_7_1, _wizard._p_PIT_O.P_D_7_1_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna7:D_7_4", _wizard._p_Darowizny_Darowizna7_D_7_4.ToString(FieldType.Currency), _wizard.P_Darowizna7_D_7_4_Visible, _wizard._p_PIT_O.P_D_7_4_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna7:D_7_5", _wizard._p_Darowizny_Darowizna7_D_7_5.ToString(FieldType.Currency), _wizard.P_Darowizna7_D_7_5_Visible, _wizard._p_PIT_O.P_D_7_5_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna8", _wizard.P_Darowizna8_Visible));
      updates.Add(new AnswerUpdate(@"Darowizna8:D_8_1", _wizard._p_Darowizny_Darowizna8_D_8_1, _wizard._p_PIT_O.P_D_8_1_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna8:D_8_4", _wizard._p_Darowizny_Darowizna8_D_8_4.ToString(FieldType.Currency), _wizard.P_Darowizna8_D_8_4_Visible, _wizard._p_PIT_O.P_D_8_4_Validate()));
      updates.Add(new AnswerUpdate(@"Darowizna8:D_8_5", _wizard._p_Darowizny_Darowizna8_D_8_5.ToString(FieldType.Currency), _wizard.P_Darowizna8_D_8_5_Visible, _wizard._p_PIT_O.P_D_8_5_Validate()));
      // The notice flag is refreshed last, as the 33rd entry, so the list is returned without ever
      // growing past its preallocated capacity.
      updates.Add(new AnswerUpdate(@"DarowiznyKolejne", _wizard.P_DarowiznyKolejne_Visible));
      // The caller receives every entry, visible or not, and must apply the visibility flags
      // itself. Hidden answers still carry their current value and validation result.
      return updates;
    }

    /// <summary>
    /// Returns the raw text for amount fields only. Name fields have no separate raw copy, so
    /// asking for one throws like any unknown ID.
    /// </summary>
    public override string GetUserValue(string name)
    {
      // Only the sixteen amount IDs are listed here, two per slot, matching exactly the cases in
      // SetValue that write a _user copy.
      switch (name)
      {
        case "Darowizna1:D_1_4":
          // Returns the stored field as it is, with no fallback to the formatted NullableDecimal.
          // Before the first SetValue for this ID, it returns whatever the wizard field holds
          // initially.
          return _wizard._p_Darowizny_Darowizna1_D_1_4_user;
        case "Darowizna1:D_1_5":
          return _wizard._p_Darowizny_Darowizna1_D_1_5_user;
        case "Darowizna2:D_2_4":
          return _wizard._p_Darowizny_Darowizna2_D_2_4_user;
        case "Darowizna2:D_2_5":
          return _wizard._p_Darowizny_Darowizna2_D_2_5_user;
        case "Darowizna3:D_3_4":
          return _wizard._p_Darowizny_Darowizna3_D_3_4_user;
        case "Darowizna3:D_3_5":
          return _wizard._p_Darowizny_Darowizna3_D_3_5_user;
        case "Darowizna4:D_4_4":
          return _wizard._p_Darowizny_Darowizna4_D_4_4_user;
        case "Darowizna4:D_4_5":
          return _wizard._p_Darowizny_Darowizna4_D_4_5_user;
        case "Darowizna5:D_5_4":
          return _wizard._p_Darowizny_Darowizna5_D_5_4_user;
        case "Darowizna5:D_5_5":
          return _wizard._p_Darowizny_Darowizna5_D_5_5_user;
        case "Darowizna6:D_6_4":
          return _wizard._p_Darowizny_Darowizna6_D_6_4_user;
        case "Darowizna6:D_6_5":
          return _wizard._p_Darowizny_Darowizna6_D_6_5_user;
        case "Darowizna7:D_7_4":
          return _wizard._p_Darowizny_Darowizna7_D_7_4_user;
        case "Darowizna7:D_7_5":
          return _wizard._p_Darowizny_Darowizna7_D_7_5_user;
        case "Darowizna8:D_8_4":
          return _wizard._p_Darowizny_Darowizna8_D_8_4_user;
        case "Darowizna8:D_8_5":
          return _wizard._p_Darowizny_Darowizna8_D_8_5_user;
          default: throw new FieldNotFoundException(name, this);
      }
    }

    /// <summary>
    /// Clicking any of a slot's three fields opens the same detail editor, bound to that slot's
    /// fields on _p_PIT_O. The wrappers hold getter and setter lambdas, so the editor reads and
    /// writes the form live rather than working on a snapshot.
    /// </summary>
    public override void SubWizardClick(string field )
    {
      // The editor is bound to the P_D_n_* properties of _p_PIT_O, not to the
      // _wizard._p_Darowizny_* fields that SetValue writes. What it edits is therefore the data
      // that the validators called in SetValue and Next check.
      switch (field)
      {
        // The constructor arguments come in a fixed order: the TYP enum, the name, the SelectKraj
        // select, the taxpayer amount, the spouse amount, P_2_CzyZmalzonkiem, P_48_Parent, and
        // finally the wizard collection.
        case "Darowizna1:D_1_1":
        case "Darowizna1:D_1_4":
        case "Darowizna1:D_1_5":
          // The spouse flag and P_48_Parent are passed as read-only wrappers. The editor can show
          // or validate against them but cannot change them. Name lengths are capped by the form
          // field's MaxLength.
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(
            new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_1_TYP, (value) => _wizard._p_PIT_O.P_D_1_TYP = value),
            new StringWrapper(() => _wizard._p_PIT_O.P_D_1_1,  (value) => _wizard._p_PIT_O.P_D_1_1 = value, () => _wizard._p_PIT_O.P_D_1_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_1_1.MaxLength),
            new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_1_2,  (value) => _wizard._p_PIT_O.P_D_1_2 = value, () => _wizard._p_PIT_O.P_D_1_2_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_1_4, (value) => _wizard._p_PIT_O.P_D_1_4 = value, () => _wizard._p_PIT_O._p_D_1_4_user, (value) => _wizard._p_PIT_O._p_D_1_4_user = value, () => _wizard._p_PIT_O.P_D_1_4_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_1_5, (value) => _wizard._p_PIT_O.P_D_1_5 = value, () => _wizard._p_PIT_O._p_D_1_5_user, (value) => _wizard._p_PIT_O._p_D_1_5_user = value, () => _wizard._p_PIT_O.P_D_1_5_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
            new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent,  () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength),
            _wizard._wizards
          ));
          // C# forbids falling through from one non-empty case section into the next, so each
          // slot's section must end here before the next slot's cases begin.
          return;
        case "Darowizna2:D_2_1":
        case "Darowizna2:D_2_4":
        case "Darowizna2:D_2_5":
          // Slot 2's editor is built the same way, with every D_1 reference changed to D_2,
          // including the MaxLength lookup on _field_p_D_2_1. Leaving a single D_1 in place would
          // bind part of slot 2's editor to slot 1's fields.
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(
            new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_2_TYP, (value) => _wizard._p_PIT_O.P_D_2_TYP = value),
            new StringWrapper(() => _wizard._p_PIT_O.P_D_2_1,  (value) => _wizard._p_PIT_O.P_D_2_1 = value, () => _wizard._p_PIT_O.P_D_2_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_2_1.MaxLength),
            new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_2_2,  (value) => _wizard._p_PIT_O.P_D_2_2 = value, () => _wizard._p_PIT_O.P_D_2_2_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_2_4, (value) => _wizard._p_PIT_O.P_D_2_4 = value, () => _wizard._p_PIT_O._p_D_2_4_user, (value) => _wizard._p_PIT_O._p_D_2_4_user = value, () => _wizard._p_PIT_O.P_D_2_4_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_2_5, (value) => _wizard._p_PIT_O.P_D_2_5 = value, () => _wizard._p_PIT_O._p_D_2_5_user, (value) => _wizard._p_PIT_O._p_D_2_5_user = value, () => _wizard._p_PIT_O.P_D_2_5_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
            new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent,  () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength),
            _wizard._wizards
          ));
          return;
        case "Darowizna3:D_3_1":
        case "Darowizna3:D_3_4":
        case "Darowizna3:D_3_5":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(
            new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_3_TYP, (value) => _wizard._p_PIT_O.P_D_3_TYP = value),
            new StringWrapper(() => _wizard._p_PIT_O.P_D_3_1,  (value) => _wizard._p_PIT_O.P_D_3_1 = value, () => _wizard._p_PIT_O.P_D_3_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_3_1.MaxLength),
            new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_3_2,  (value) => _wizard._p_PIT_O.P_D_3_2 = value, () => _wizard._p_PIT_O.P_D_3_2_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_3_4, (value) => _wizard._p_PIT_O.P_D_3_4 = value, () => _wizard._p_PIT_O._p_D_3_4_user, (value) => _wizard._p_PIT_O._p_D_3_4_user = value, () => _wizard._p_PIT_O.P_D_3_4_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_3_5, (value) => _wizard._p_PIT_O.P_D_3_5 = value, () => _wizard._p_PIT_O._p_D_3_5_user, (value) => _wizard._p_PIT_O._p_D_3_5_user = value, () => _wizard._p_PIT_O.P_D_3_5_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
            new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent,  () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength),
            _wizard._wizards
          ));
          return;
        case "Darowizna4:D_4_1":
        case "Darowizna4:D_4_4":
        case "Darowizna4:D_4_5":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(
            new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_4_TYP, (value) => _wizard._p_PIT_O.P_D_4_TYP = value),
            new StringWrapper(() => _wizard._p_PIT_O.P_D_4_1,  (value) => _wizard._p_PIT_O.P_D_4_1 = value, () => _wizard._p_PIT_O.P_D_4_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_4_1.MaxLength),
            new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_4_2,  (value) => _wizard._p_PIT_O.P_D_4_2 = value, () => _wizard._p_PIT_O.P_D_4_2_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_4_4, (value) => _wizard._p_PIT_O.P_D_4_4 = value, () => _wizard._p_PIT_O._p_D_4_4_user, (value) => _wizard._p_PIT_O._p_D_4_4_user = value, () => _wizard._p_PIT_O.P_D_4_4_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_4_5, (value) => _wizard._p_PIT_O.P_D_4_5 = value, () => _wizard._p_PIT_O._p_D_4_5_user, (value) => _wizard._p_PIT_O._p_D_4_5_user = value, () => _wizard._p_PIT_O.P_D_4_5_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
            new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent,  () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength),
            _wizard._wizards
          ));
          return;
        case "Darowizna5:D_5_1":
        case "Darowizna5:D_5_4":
        case "Darowizna5:D_5_5":
          // Each NullableDecimalWrapper takes five lambdas: get and set for the value, get and set
          // for the typed text, and the validator. This lets the editor keep _p_D_5_4_user in step
          // with P_D_5_4 on the form.
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(
            new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_5_TYP, (value) => _wizard._p_PIT_O.P_D_5_TYP = value),
            new StringWrapper(() => _wizard._p_PIT_O.P_D_5_1,  (value) => _wizard._p_PIT_O.P_D_5_1 = value, () => _wizard._p_PIT_O.P_D_5_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_5_1.MaxLength),
            new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_5_2,  (value) => _wizard._p_PIT_O.P_D_5_2 = value, () => _wizard._p_PIT_O.P_D_5_2_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_5_4, (value) => _wizard._p_PIT_O.P_D_5_4 = value, () => _wizard._p_PIT_O._p_D_5_4_user, (value) => _wizard._p_PIT_O._p_D_5_4_user = value, () => _wizard._p_PIT_O.P_D_5_4_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_5_5, (value) => _wizard._p_PIT_O.P_D_5_5 = value, () => _wizard._p_PIT_O._p_D_5_5_user, (value) => _wizard._p_PIT_O._p_D_5_5_user = value, () => _wizard._p_PIT_O.P_D_5_5_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
            new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent,  () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength),
            _wizard._wizards
          ));
          return;
        case "Darowizna6:D_6_1":
        case "Darowizna6:D_6_4":
        case "Darowizna6:D_6_5":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(
            new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_6_TYP, (value) => _wizard._p_PIT_O.P_D_6_TYP = value),
            new StringWrapper(() => _wizard._p_PIT_O.P_D_6_1,  (value) => _wizard._p_PIT_O.P_D_6_1 = value, () => _wizard._p_PIT_O.P_D_6_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_6_1.MaxLength),
            new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_6_2,  (value) => _wizard._p_PIT_O.P_D_6_2 = value, () => _wizard._p_PIT_O.P_D_6_2_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_6_4, (value) => _wizard._p_PIT_O.P_D_6_4 = value, () => _wizard._p_PIT_O._p_D_6_4_user, (value) => _wizard._p_PIT_O._p_D_6_4_user = value, () => _wizard._p_PIT_O.P_D_6_4_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_6_5, (value) => _wizard._p_PIT_O.P_D_6_5 = value, () => _wizard._p_PIT_O._p_D_6_5_user, (value) => _wizard._p_PIT_O._p_D_6_5_user = value, () => _wizard._p_PIT_O.P_D_6_5_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
            new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent,  () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength),
            _wizard._wizards
          ));
          return;
        case "Darowizna7:D_7_1":
        case "Darowizna7:D_7_4":
        case "Darowizna7:D_7_5":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(
            new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_7_TYP, (value) => _wizard._p_PIT_O.P_D_7_TYP = value),
            new StringWrapper(() => _wizard._p_PIT_O.P_D_7_1,  (value) => _wizard._p_PIT_O.P_D_7_1 = value, () => _wizard._p_PIT_O.P_D_7_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_7_1.MaxLength),
            new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_7_2,  (value) => _wizard._p_PIT_O.P_D_7_2 = value, () => _wizard._p_PIT_O.P_D_7_2_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_7_4, (value) => _wizard._p_PIT_O.P_D_7_4 = value, () => _wizard._p_PIT_O._p_D_7_4_user, (value) => _wizard._p_PIT_O._p_D_7_4_user = value, () => _wizard._p_PIT_O.P_D_7_4_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_7_5, (value) => _wizard._p_PIT_O.P_D_7_5 = value, () => _wizard._p_PIT_O._p_D_7_5_user, (value) => _wizard._p_PIT_O._p_D_7_5_user = value, () => _wizard._p_PIT_O.P_D_7_5_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
            new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent,  () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength),
            _wizard._wizards
          ));
          return;
        case "Darowizna8:D_8_1":
        case "Darowizna8:D_8_4":
        case "Darowizna8:D_8_5":
          // The last slot. P_2_CzyZmalzonkiem and P_48_Parent are the same form-level properties
          // in all eight editors; only the D_n fields differ from slot to slot.
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITODarowizna(
            new EnumWrapper<TypDarowiznyNowy>(() => _wizard._p_PIT_O.P_D_8_TYP, (value) => _wizard._p_PIT_O.P_D_8_TYP = value),
            new StringWrapper(() => _wizard._p_PIT_O.P_D_8_1,  (value) => _wizard._p_PIT_O.P_D_8_1 = value, () => _wizard._p_PIT_O.P_D_8_1_Validate()).SetMaxLength(Forms.PIT_O._field_p_D_8_1.MaxLength),
            new SelectWrapper<SelectKraj>(() => _wizard._p_PIT_O.P_D_8_2,  (value) => _wizard._p_PIT_O.P_D_8_2 = value, () => _wizard._p_PIT_O.P_D_8_2_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_8_4, (value) => _wizard._p_PIT_O.P_D_8_4 = value, () => _wizard._p_PIT_O._p_D_8_4_user, (value) => _wizard._p_PIT_O._p_D_8_4_user = value, () => _wizard._p_PIT_O.P_D_8_4_Validate()),
            new NullableDecimalWrapper(() => _wizard._p_PIT_O.P_D_8_5, (value) => _wizard._p_PIT_O.P_D_8_5 = value, () => _wizard._p_PIT_O._p_D_8_5_user, (value) => _wizard._p_PIT_O._p_D_8_5_user = value, () => _wizard._p_PIT_O.P_D_8_5_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem),
            new StringWrapperRead(() => _wizard._p_PIT_O.P_48_Parent,  () => _wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(Forms.PIT_O._field_p_48_Parent.MaxLength),
            _wizard._wizards
          ));
          return;
          // Bare question IDs such as Darowizna1, which have no field suffix, are not matched and
          // throw here, as does the notice ID.
          default: throw new FieldNotFoundException(field, this);
      }
    }

    /// <summary>
    /// A fixed page identifier that does not depend on any slot state.
    /// </summary>
    public override string Name => @"Darowizny";

    /// <summary>
    /// The page can only be enabled while it is visible. Setting Enabled to true on a hidden page
    /// still reads back as false.
    /// </summary>
    public override bool Enabled
    {
      // For example, after Enabled = true, if all eight slot flags and the notice flag are false,
      // Visible is false and this returns false. Once any flag turns true, the stored true shows
      // again without another assignment.
      get { return this._enabled && this.Visible; }
      // The value is stored unchecked, so a page can be enabled before it becomes visible.
      set { this._enabled = value; }
    }

    /// <summary>
    /// This compares references. The page counts as clicked only when this exact instance is the
    /// wizard's current model.
    /// </summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    /// <summary>
    /// Validates only what the user can see. Hidden slots, and hidden amount fields inside visible
    /// slots, are skipped, so stale values there never block progress. The slot name is checked
    /// whenever its slot is visible.
    /// </summary>
    public override Dictionary<string,string> Next( Customization customization)
    {
      // Entries are added through AddValidateResult from the base class. An empty dictionary at
      // the end is the only path that lets the wizard advance.
      var result = new Dictionary<string,string>();

      // These checks call the same _p_PIT_O validators that SetValue's updates report. A field
      // flagged while editing is therefore flagged again here, provided it is visible.
      if (_wizard.P_Darowizna1_Visible)
      {
        AddValidateResult(result, @"Darowizna1:D_1_1", _wizard._p_PIT_O.P_D_1_1_Validate());
        // For example, with slot 1 visible, D_1_4 visible and D_1_5 hidden, the name and the
        // taxpayer amount are checked, and the spouse amount is skipped whatever it holds.
        if (_wizard.P_Darowizna1_D_1_4_Visible)
          AddValidateResult(result, @"Darowizna1:D_1_4", _wizard._p_PIT_O.P_D_1_4_Validate());
        if (_wizard.P_Darowizna1_D_1_5_Visible)
          AddValidateResult(result, @"Darowizna1:D_1_5", _wizard._p_PIT_O.P_D_1_5_Validate());
      }
      // Slots are checked independently. A hidden slot 2 does not stop slot 3 from being checked,
      // and the errors from every slot are collected before returning, not just the first.
      if (_wizard.P_Darowizna2_Visible)
      {
        AddValidateResult(result, @"Darowizna2:D_2_1", _wizard._p_PIT_O.P_D_2_1_Validate());
        if (_wizard.P_Darowizna2_D_2_4_Visible)
          AddValidateResult(result, @"Darowizna2:D_2_4", _wizard._p_PIT_O.P_D_2_4_Validate());
        if (_wizard.P_Darowizna2_D_2_5_Visible)
          AddValidateResult(result, @"Darowizna2:D_2_5", _wizard._p_PIT_O.P_D_2_5_Validate());
      }
      if (_wizard.P_Darowizna3_Visible)
      {
        AddValidateResult(result, @"Darowizna3:D_3_1", _wizard._p_PIT_O.P_D_3_1_Validate());
        if (_wizard.P_Darowizna3_D_3_4_Visible)
          AddValidateResult(result, @"Darowizna3:D_3_4", _wizard._p_PIT_O.P_D_3_4_Validate());
        if (_wizard.P_Darowizna3_D_3_5_Visible)
          AddValidateResult(result, @"Darowizna3:D_3_5", _wizard._p_PIT_O.P_D_3_5_Validate());
      }
      if (_wizard.P_Darowizna4_Visible)
      {
        AddValidateResult(result, @"Darowizna4:D_4_1", _wizard._p_PIT_O.P_D_4_1_Validate());
        if (_wizard.P_Darowizna4_D_4_4_Visible)
          AddValidateResult(result, @"Darowizna4:D_4_4", _wizard._p_PIT_O.P_D_4_4_Validate());
        if (_wizard.P_Darowizna4_D_4_5_Visible)
          AddValidateResult(result, @"Darowizna4:D_4_5", _wizard._p_PIT_O.P_D_4_5_Validate());
      }
      if (_wizard.P_Darowizna5_Visible)
      {
        AddValidateResult(result, @"Darowizna5:D_5_1", _wizard._p_PIT_O.P_D_5_1_Validate());
        if (_wizard.P_Darowizna5_D_5_4_Visible)
          AddValidateResult(result, @"Darowizna5:D_5_4", _wizard._p_PIT_O.P_D_5_4_Validate());
        if (_wizard.P_Darowizna5_D_5_5_Visible)
          AddValidateResult(result, @"Darowizna5:D_5_5", _wizard._p_PIT_O.P_D_5_5_Validate());
      }
      if (_wizard.P_Darowizna6_Visible)
      {
        AddValidateResult(result, @"Darowizna6:D_6_1", _wizard._p_PIT_O.P_D_6_1_Validate());
        if (_wizard.P_Darowizna6_D_6_4_Visible)
          AddValidateResult(result, @"Darowizna6:D_6_4", _wizard._p_PIT_O.P_D_6_4_Validate());
        if (_wizard.P_Darowizna6_D_6_5_Visible)
          AddValidateResult(result, @"Darowizna6:D_6_5", _wizard._p_PIT_O.P_D_6_5_Validate());
      }
      if (_wizard.P_Darowizna7_Visible)
      {
        AddValidateResult(result, @"Darowizna7:D_7_1", _wizard._p_PIT_O.P_D_7_1_Validate());
        if (_wizard.P_Darowizna7_D_7_4_Visible)
          AddValidateResult(result, @"Darowizna7:D_7_4", _wizard._p_PIT_O.P_D_7_4_Validate());
        if (_wizard.P_Darowizna7_D_7_5_Visible)
          AddValidateResult(result, @"Darowizna7:D_7_5", _wizard._p_PIT_O.P_D_7_5_Validate());
      }
      // This is the last slot. The notice question has no answers, so nothing is validated for it.
      if (_wizard.P_Darowizna8_Visible)
      {
        AddValidateResult(result, @"Darowizna8:D_8_1", _wizard._p_PIT_O.P_D_8_1_Validate());
        if (_wizard.P_Darowizna8_D_8_4_Visible)
          AddValidateResult(result, @"Darowizna8:D_8_4", _wizard._p_PIT_O.P_D_8_4_Validate());
        if (_wizard.P_Darowizna8_D_8_5_Visible)
          AddValidateResult(result, @"Darowizna8:D_8_5", _wizard._p_PIT_O.P_D_8_5_Validate());
      }
      // Any error keeps the user on this page and returns the errors keyed by answer ID. Null
      // means the wizard has already moved on.
      if (result.Count > 0) return result;
      // Advancing is delegated to the wizard collection along with the caller's customization.
      // This page does not choose the next page itself.
      _wizard._wizards.Next(customization);
      return null;
    }

    public override void Back()
    {
      // Going back runs no validation and changes no field, so values, including invalid ones,
      // stay as they are when the user returns.
      _wizard._wizards.Back();
    }

    /// <summary>
    /// Edit availability and the edit action are both decided by _wizard._wizards, not by any state
    /// held in this page.
    /// </summary>
    public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;
    public override void EnableEdit()
    {
      _wizard._wizards.EnableEdit();
    }
  }
}
