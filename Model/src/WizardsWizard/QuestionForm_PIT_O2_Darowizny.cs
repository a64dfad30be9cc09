/*
 * Runs one page of a multi-page question wizard: eight groups, Darowizna9 to Darowizna16, each
 * with a name field and two currency amounts. The page holds almost no state of its own. Apart
 * from the _enabled flag, every value, visibility flag and validator lives on the Wizard_PIT_O2
 * passed in. GetQuestionForm describes the page, and SetValue writes one field, clears the wizard
 * cache and returns a snapshot of all 32 answers. Validation messages and the detail editor opened
 * by SubWizardClick use the _p_PIT_O form's D_n fields, where n is the group number minus eight,
 * so Darowizna12 pairs with D_4. Next validates only the visible fields before advancing.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;

namespace Model.WizardsWizard;

/// <summary>
/// Wizard page for donation recipients 9 to 16. Each recipient has a name, the amount the taxpayer
/// gave and the amount the spouse gave. Values are stored on the owning wizard, and this class only
/// maps field names to those values.
/// </summary>
public class QuestionForm_PIT_O2_Darowizny : AQuestionForm
{
  /// <summary>
  /// Set once by the constructor and read by every member. Nothing here checks it for null, so a
  /// null wizard shows up as a NullReferenceException on the first property or method call that
  /// uses it.
  /// </summary>
  private Wizard_PIT_O2 _wizard;
  /// <summary>
  /// Holds only the last value assigned through Enabled. A bool field starts false, so the page
  /// reads as disabled until some caller sets Enabled to true.
  /// </summary>
  private bool _enabled;

  /// <summary>
  /// Only stores the reference and reads nothing from the wizard. Visibility and values are fetched
  /// on demand by each member, so the wizard's fields need not be filled in when the page is built.
  /// </summary>
  public QuestionForm_PIT_O2_Darowizny (Wizard_PIT_O2 wizard)
    : base ()
  {
    _wizard = wizard;
  }

  /// <summary>
  /// Returns the same wizard object that every other member reads and writes through, typed as the
  /// AWizard base.
  /// </summary>
  public override AWizard Parent
  {
    get { return _wizard; }
  }

  /// <summary>
  /// Recomputed on every read with no cached result here, so it follows the wizard's flags after
  /// each SetValue. The || chain short-circuits: if only Darowizna14 is visible, the first five
  /// flags are read as false, the sixth returns true, and the flags for 15 and 16 are never read.
  /// </summary>
  public override bool Visible
  {
    // The page is shown when at least one of the eight recipient groups is visible. When none is
    // visible, Enabled is also false.
    get { return _wizard.P_Darowizna9_Visible || _wizard.P_Darowizna10_Visible || _wizard.P_Darowizna11_Visible || _wizard.P_Darowizna12_Visible || _wizard.P_Darowizna13_Visible || _wizard.P_Darowizna14_Visible || _wizard.P_Darowizna15_Visible || _wizard.P_Darowizna16_Visible; }
  }

  /// <summary>
  /// A new list is built on each call from the wizard's current values, so the caller gets a
  /// snapshot that later edits do not change. Groups come in order 9 to 16. Within each group the
  /// answers come in order: name, taxpayer amount, spouse amount.
  /// </summary>
  public override IReadOnlyList<QuestionDefinition> GetQuestionForm ()
  {
    // The capacity of 8 is one question per recipient. Questions are always added, and hidden ones
    // carry their visibility flag instead of being left out.
    List<QuestionDefinition> result = new List<QuestionDefinition> (8);
    // One variable is reused for all eight groups. Each brace block starts by assigning a fresh
    // QuestionDefinition, which is what keeps one group's answers from being added to another
    // group's definition.
    QuestionDefinition qd;
    {
      // Darowizna9 binds to fields tagged D_1, and the D index is always the group number minus
      // eight: Darowizna9 gives D_1 and Darowizna16 gives D_8. Keys take the form group:field, and
      // SetValue, GetUserValue, SubWizardClick and Next use exactly the same strings, so renaming
      // a key here means renaming it in all of them.
      qd = new QuestionDefinition ("Darowizna9", @"Wpisz dane IX obdarowanego", @"", (_wizard.P_Darowizna9_Visible), 3);
      // The name field has no separate visibility flag and follows the visibility of its question
      // group.
      qd.AddAnswer (new AnswerDefinition ("Darowizna9:D_1_1", _wizard._p_Darowizny_Darowizna9_D_1_1, @"Pełna nazwa obdarowanego:", AnswerType.Text, @"", true, true));
      // The amount is shown through the parsed NullableDecimal formatted as Currency, not through
      // the raw user text. The form therefore shows the normalised amount, and the raw text is
      // reachable only through GetUserValue.
      qd.AddAnswer (new AnswerDefinition ("Darowizna9:D_1_4", _wizard._p_Darowizny_Darowizna9_D_1_4.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez melsarela:", AnswerType.Decimal, @"", (_wizard.P_Darowizna9_D_1_4_Visible), true, true));
      // The spouse amount has its own visibility flag, separate from the taxpayer amount's, so
      // either amount can be hidden while the other stays on screen.
      qd.AddAnswer (new AnswerDefinition ("Darowizna9:D_1_5", _wizard._p_Darowizny_Darowizna9_D_1_5.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka", AnswerType.Decimal, @"", (_wizard.P_Darowizna9_D_1_5_Visible), true, true));
      result.Add (qd);
    }

    {
      // Each remaining block repeats the group-9 shape with only the group number and D index
      // changed. Darowizna10 uses D_2. A change to the arguments of one block has to be made in
      // all eight to keep the groups alike.
      qd = new QuestionDefinition ("Darowizna10", @"Wpisz dane X obdarowanego", @"", (_wizard.P_Darowizna10_Visible), 3);
      qd.AddAnswer (new AnswerDefinition ("Darowizna10:D_2_1", _wizard._p_Darowizny_Darowizna10_D_2_1, @"Pełna nazwa obdarowanego:", AnswerType.Text, @"", true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna10:D_2_4", _wizard._p_Darowizny_Darowizna10_D_2_4.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez melsarela:", AnswerType.Decimal, @"", (_wizard.P_Darowizna10_D_2_4_Visible), true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna10:D_2_5", _wizard._p_Darowizny_Darowizna10_D_2_5.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka:", AnswerType.Decimal, @"", (_wizard.P_Darowizna10_D_2_5_Visible), true, true));
      result.Add (qd);
    }

    {
      qd = new QuestionDefinition ("Darowizna11", @"Wpisz dane XI obdarowanego", @"", (_wizard.P_Darowizna11_Visible), 3);
      qd.AddAnswer (new AnswerDefinition ("Darowizna11:D_3_1", _wizard._p_Darowizny_Darowizna11_D_3_1, @"Pełna nazwa obdarowanego:", AnswerType.Text, @"", true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna11:D_3_4", _wizard._p_Darowizny_Darowizna11_D_3_4.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez melsarela:", AnswerType.Decimal, @"", (_wizard.P_Darowizna11_D_3_4_Visible), true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna11:D_3_5", _wizard._p_Darowizny_Darowizna11_D_3_5.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka:", AnswerType.Decimal, @"", (_wizard.P_Darowizna11_D_3_5_Visible), true, true));
      result.Add (qd);
    }

    {
      qd = new QuestionDefinition ("Darowizna12", @"Wpisz dane XII obdarowanego", @"", (_wizard.P_Darowizna12_Visible), 3);
      qd.AddAnswer (new AnswerDefinition ("Darowizna12:D_4_1", _wizard._p_Darowizny_Darowizna12_D_4_1, @"Pełna nazwa obdarowanego:", AnswerType.Text, @"", true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna12:D_4_4", _wizard._p_Darowizny_Darowizna12_D_4_4.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez melsarela:", AnswerType.Decimal, @"", (_wizard.P_Darowizna12_D_4_4_Visible), true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna12:D_4_5", _wizard._p_Darowizny_Darowizna12_D_4_5.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka:", AnswerType.Decimal, @"", (_wizard.P_Darowizna12_D_4_5_Visible), true, true));
      result.Add (qd);
    }

    {
      qd = new QuestionDefinition ("Darowizna13", @"Wpisz dane XIII obdarowanego", @"", (_wizard.P_Darowizna13_Visible), 3);
      qd.AddAnswer (new AnswerDefinition ("Darowizna13:D_5_1", _wizard._p_Darowizny_Darowizna13_D_5_1, @"Pełna nazwa obdarowanego:", AnswerType.Text, @"", true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna13:D_5_4", _wizard._p_Darowizny_Darowizna13_D_5_4.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez melsarela:", AnswerType.Decimal, @"", (_wizard.P_Darowizna13_D_5_4_Visible), true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna13:D_5_5", _wizard._p_Darowizny_Darowizna13_D_5_5.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka:", AnswerType.Decimal, @"", (_wizard.P_Darowizna13_D_5_5_Visible), true, true));
      result.Add (qd);
    }

    {
      qd = new QuestionDefinition ("Darowizna14", @"Wpisz dane XIV obdarowanego", @"", (_wizard.P_Darowizna14_Visible), 3);
      qd.AddAnswer (new AnswerDefinition ("Darowizna14:D_6_1", _wizard._p_Darowizny_Darowizna14_D_6_1, @"Pełna nazwa obdarowanego:", AnswerType.Text, @"", true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna14:D_6_4", _wizard._p_Darowizny_Darowizna14_D_6_4.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez melsarela:", AnswerType.Decimal, @"", (_wizard.P_Darowizna14_D_6_4_Visible), true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna14:D_6_5", _wizard._p_Darowizny_Darowizna14_D_6_5.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka:", AnswerType.Decimal, @"", (_wizard.P_Darowizna14_D_6_5_Visible), true, true));
      result.Add (qd);
    }

    {
      qd = new QuestionDefinition ("Darowizna15", @"Wpisz dane XV obdarowanego", @"", (_wizard.P_Darowizna15_Visible), 3);
      qd.AddAnswer (new AnswerDefinition ("Darowizna15:D_7_1", _wizard._p_Darowizny_Darowizna15_D_7_1, @"Pełna nazwa obdarowanego:", AnswerType.Text, @"", true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna15:D_7_4", _wizard._p_Darowizny_Darowizna15_D_7_4.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez melsarela:", AnswerType.Decimal, @"", (_wizard.P_Darowizna15_D_7_4_Visible), true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna15:D_7_5", _wizard._p_Darowizny_Darowizna15_D_7_5.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka:", AnswerType.Decimal, @"", (_wizard.P_Darowizna15_D_7_5_Visible), true, true));
      result.Add (qd);
    }

    {
      // Last group, bound to D_8. After it is added the list holds exactly eight questions, which
      // matches the capacity the list was created with.
      qd = new QuestionDefinition ("Darowizna16", @"Wpisz dane XVI obdarowanego", @"", (_wizard.P_Darowizna16_Visible), 3);
      qd.AddAnswer (new AnswerDefinition ("Darowizna16:D_8_1", _wizard._p_Darowizny_Darowizna16_D_8_1, @"Pełna nazwa obdarowanego:", AnswerType.Text, @"", true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna16:D_8_4", _wizard._p_Darowizny_Darowizna16_D_8_4.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez melsarela:", AnswerType.Decimal, @"", (_wizard.P_Darowizna16_D_8_4_Visible), true, true));
      qd.AddAnswer (new AnswerDefinition ("Darowizna16:D_8_5", _wizard._p_Darowizny_Darowizna16_D_8_5.ToString (FieldType.Currency), @"Kwota darowizny przekazana przez współmałżonka:", AnswerType.Decimal, @"", (_wizard.P_Darowizna16_D_8_5_Visible), true, true));
      result.Add (qd);
    }

    // A new list is returned on every call, so two callers never share or change each other's
    // result.
    return result;
  }

  /// <summary>
  /// Normalises the text, writes one wizard field (two for an amount), clears the cache, and then
  /// rebuilds all 32 answer updates from current state. A null value throws at the ToUpper call,
  /// before any field is written or the cache is cleared.
  /// </summary>
  public override IReadOnlyList<AnswerUpdate> SetValue (string name, string value)
  {
    // Both conversions happen before any store, so every field on this page, names and amounts
    // alike, is stored trimmed and uppercased under Polish casing rules. Upper-casing comes first,
    // so the stored text matches what the validators and the detail editor later read.
    value = value.ToUpper (CultureInfo.GetCultureInfo (@"pl-PL")).Trim ();

    // String switch cases compare ordinally and are case-sensitive, so "darowizna9:D_1_1" does not
    // match "Darowizna9:D_1_1". It falls to the default branch and throws.
    switch (name){
    default:
      // An unknown field name throws here, before anything is written and before the cache is
      // cleared, so a bad name leaves the wizard state unchanged.
      throw new FieldNotFoundException (name, this);

    // Names store the normalised string directly, with no parsing or length check here. For
    // example, "  żółw " is stored as "ŻÓŁW". A value that is empty after trimming is stored as it
    // is, and judging it is left to the validators.
    case "Darowizna9:D_1_1":
      _wizard._p_Darowizny_Darowizna9_D_1_1 = value;
    break;

    case "Darowizna9:D_1_4":
      // Each amount is kept twice: parsed as money, and as the raw text the user typed. The raw
      // text is what GetUserValue returns, so the user gets back their own input even when parsing
      // changes it or fails.
      _wizard._p_Darowizny_Darowizna9_D_1_4 = new NullableDecimal (FieldType.Currency, value);
      // The raw copy is taken after normalisation, so it is the trimmed, uppercased text and not
      // the exact keystrokes. For example, " 12,50 " typed by the user comes back from
      // GetUserValue as "12,50".
      _wizard._p_Darowizny_Darowizna9_D_1_4_user = value;
    break;

    case "Darowizna9:D_1_5":
      // This assignment runs first. If the NullableDecimal constructor throws, neither the parsed
      // field nor the raw-text field changes, and the cache clear below is never reached.
      _wizard._p_Darowizny_Darowizna9_D_1_5 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna9_D_1_5_user = value;
    break;

    // Group 10 writes to D_2 fields. Every case key must match a key issued by GetQuestionForm, or
    // that field can be shown on the page but never saved.
    case "Darowizna10:D_2_1":
      _wizard._p_Darowizny_Darowizna10_D_2_1 = value;
    break;

    // Both amount cases of a group write a parsed value and a raw-text twin. Leaving out the _user
    // line would make GetUserValue return stale text for that field.
    case "Darowizna10:D_2_4":
      _wizard._p_Darowizny_Darowizna10_D_2_4 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna10_D_2_4_user = value;
    break;

    case "Darowizna10:D_2_5":
      _wizard._p_Darowizny_Darowizna10_D_2_5 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna10_D_2_5_user = value;
    break;

    case "Darowizna11:D_3_1":
      _wizard._p_Darowizny_Darowizna11_D_3_1 = value;
    break;

    case "Darowizna11:D_3_4":
      _wizard._p_Darowizny_Darowizna11_D_3_4 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna11_D_3_4_user = value;
    break;

    case "Darowizna11:D_3_5":
      _wizard._p_Darowizny_Darowizna11_D_3_5 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna11_D_3_5_user = value;
    break;

    case "Darowizna12:D_4_1":
      _wizard._p_Darowizny_Darowizna12_D_4_1 = value;
    break;

    case "Darowizna12:D_4_4":
      _wizard._p_Darowizny_Darowizna12_D_4_4 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna12_D_4_4_user = value;
    break;

    case "Darowizna12:D_4_5":
      _wizard._p_Darowizny_Darowizna12_D_4_5 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna12_D_4_5_user = value;
    break;

    case "Darowizna13:D_5_1":
      _wizard._p_Darowizny_Darowizna13_D_5_1 = value;
    break;

    case "Darowizna13:D_5_4":
      _wizard._p_Darowizny_Darowizna13_D_5_4 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna13_D_5_4_user = value;
    break;

    case "Darowizna13:D_5_5":
      _wizard._p_Darowizny_Darowizna13_D_5_5 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna13_D_5_5_user = value;
    break;

    case "Darowizna14:D_6_1":
      _wizard._p_Darowizny_Darowizna14_D_6_1 = value;
    break;

    case "Darowizna14:D_6_4":
      _wizard._p_Darowizny_Darowizna14_D_6_4 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna14_D_6_4_user = value;
    break;

    case "Darowizna14:D_6_5":
      _wizard._p_Darowizny_Darowizna14_D_6_5 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna14_D_6_5_user = value;
    break;

    case "Darowizna15:D_7_1":
      _wizard._p_Darowizny_Darowizna15_D_7_1 = value;
    break;

    case "Darowizna15:D_7_4":
      _wizard._p_Darowizny_Darowizna15_D_7_4 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna15_D_7_4_user = value;
    break;

    case "Darowizna15:D_7_5":
      _wizard._p_Darowizny_Darowizna15_D_7_5 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna15_D_7_5_user = value;
    break;

    // Last group, bound to D_8. Together with the other groups this switch handles 24 keys, three
    // per group.
    case "Darowizna16:D_8_1":
      _wizard._p_Darowizny_Darowizna16_D_8_1 = value;
    break;

    case "Darowizna16:D_8_4":
      _wizard._p_Darowizny_Darowizna16_D_8_4 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna16_D_8_4_user = value;
    break;

    case "Darowizna16:D_8_5":
      _wizard._p_Darowizny_Darowizna16_D_8_5 = new NullableDecimal (FieldType.Currency, value);
      _wizard._p_Darowizny_Darowizna16_D_8_5_user = value;
    break;
    }

    // The cache is cleared after the write and before the updates below are built. Otherwise the
    // visibility flags and validation results sent back could still reflect the previous value.
    _wizard._wizards.ClearCache ();

    // The capacity of 32 is 8 recipients times 4 updates each: the group's visibility plus its
    // name, taxpayer amount and spouse amount.
    List<AnswerUpdate> result = new List<AnswerUpdate> (32);

    // Every field on the page is returned, not only the one that changed. A single edit can change
    // the visibility or validity of other recipients or amounts, and the client replaces all of
    // them from this list.
    result.Add (new AnswerUpdate ("Darowizna9", _wizard.P_Darowizna9_Visible));
    // The name row carries no visibility flag because name fields are always shown within a
    // visible group. Only the two amount rows have their own visibility.
    result.Add (new AnswerUpdate ("Darowizna9:D_1_1", _wizard._p_Darowizny_Darowizna9_D_1_1, _wizard._p_PIT_O.P_D_1_1_Validate ()));
    // An amount update carries three things: the formatted parsed value, the amount's own
    // visibility and the validator result. The validator is picked by D index, so Darowizna9's
    // taxpayer amount is checked by P_D_1_4_Validate, not by anything numbered 9.
    result.Add (new AnswerUpdate ("Darowizna9:D_1_4", _wizard._p_Darowizny_Darowizna9_D_1_4.ToString (FieldType.Currency), _wizard.P_Darowizna9_D_1_4_Visible, _wizard._p_PIT_O.P_D_1_4_Validate ()));
    // The spouse amount uses its own flag, P_Darowizna9_D_1_5_Visible, and its own validator,
    // P_D_1_5_Validate. It can therefore be hidden or invalid independently of the taxpayer
    // amount.
    result.Add (new AnswerUpdate ("Darowizna9:D_1_5", _wizard._p_Darowizny_Darowizna9_D_1_5.ToString (FieldType.Currency), _wizard.P_Darowizna9_D_1_5_Visible, _wizard._p_PIT_O.P_D_1_5_Validate ()));

    // A group update carries only visibility, which tells the client whether to show the whole
    // Darowizna10 block.
    result.Add (new AnswerUpdate ("Darowizna10", _wizard.P_Darowizna10_Visible));
    // Name updates pass the stored name string and its validator result, and never include a
    // visibility flag.
    result.Add (new AnswerUpdate ("Darowizna10:D_2_1", _wizard._p_Darowizny_Darowizna10_D_2_1, _wizard._p_PIT_O.P_D_2_1_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna10:D_2_4", _wizard._p_Darowizny_Darowizna10_D_2_4.ToString (FieldType.Currency), _wizard.P_Darowizna10_D_2_4_Visible, _wizard._p_PIT_O.P_D_2_4_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna10:D_2_5", _wizard._p_Darowizny_Darowizna10_D_2_5.ToString (FieldType.Currency), _wizard.P_Darowizna10_D_2_5_Visible, _wizard._p_PIT_O.P_D_2_5_Validate ()));

    result.Add (new AnswerUpdate ("Darowizna11", _wizard.P_Darowizna11_Visible));
    result.Add (new AnswerUpdate ("Darowizna11:D_3_1", _wizard._p_Darowizny_Darowizna11_D_3_1, _wizard._p_PIT_O.P_D_3_1_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna11:D_3_4", _wizard._p_Darowizny_Darowizna11_D_3_4.ToString (FieldType.Currency), _wizard.P_Darowizna11_D_3_4_Visible, _wizard._p_PIT_O.P_D_3_4_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna11:D_3_5", _wizard._p_Darowizny_Darowizna11_D_3_5.ToString (FieldType.Currency), _wizard.P_Darowizna11_D_3_5_Visible, _wizard._p_PIT_O.P_D_3_5_Validate ()));

    result.Add (new AnswerUpdate ("Darowizna12", _wizard.P_Darowizna12_Visible));
    result.Add (new AnswerUpdate ("Darowizna12:D_4_1", _wizard._p_Darowizny_Darowizna12_D_4_1, _wizard._p_PIT_O.P_D_4_1_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna12:D_4_4", _wizard._p_Darowizny_Darowizna12_D_4_4.ToString (FieldType.Currency), _wizard.P_Darowizna12_D_4_4_Visible, _wizard._p_PIT_O.P_D_4_4_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna12:D_4_5", _wizard._p_Darowizny_Darowizna12_D_4_5.ToString (FieldType.Currency), _wizard.P_Darowizna12_D_4_5_Visible, _wizard._p_PIT_O.P_D_4_5_Validate ()));

    result.Add (new AnswerUpdate ("Darowizna13", _wizard.P_Darowizna13_Visible));
    result.Add (new AnswerUpdate ("Darowizna13:D_5_1", _wizard._p_Darowizny_Darowizna13_D_5_1, _wizard._p_PIT_O.P_D_5_1_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna13:D_5_4", _wizard._p_Darowizny_Darowizna13_D_5_4.ToString (FieldType.Currency), _wizard.P_Darowizna13_D_5_4_Visible, _wizard._p_PIT_O.P_D_5_4_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna13:D_5_5", _wizard._p_Darowizny_Darowizna13_D_5_5.ToString (FieldType.Currency), _wizard.P_Darowizna13_D_5_5_Visible, _wizard._p_PIT_O.P_D_5_5_Validate ()));

    result.Add (new AnswerUpdate ("Darowizna14", _wizard.P_Darowizna14_Visible));
    result.Add (new AnswerUpdate ("Darowizna14:D_6_1", _wizard._p_Darowizny_Darowizna14_D_6_1, _wizard._p_PIT_O.P_D_6_1_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna14:D_6_4", _wizard._p_Darowizny_Darowizna14_D_6_4.ToString (FieldType.Currency), _wizard.P_Darowizna14_D_6_4_Visible, _wizard._p_PIT_O.P_D_6_4_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna14:D_6_5", _wizard._p_Darowizny_Darowizna14_D_6_5.ToString (FieldType.Currency), _wizard.P_Darowizna14_D_6_5_Visible, _wizard._p_PIT_O.P_D_6_5_Validate ()));

    result.Add (new AnswerUpdate ("Darowizna15", _wizard.P_Darowizna15_Visible));
    result.Add (new AnswerUpdate ("Darowizna15:D_7_1", _wizard._p_Darowizny_Darowizna15_D_7_1, _wizard._p_PIT_O.P_D_7_1_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna15:D_7_4", _wizard._p_Darowizny_Darowizna15_D_7_4.ToString (FieldType.Currency), _wizard.P_Darowizna15_D_7_4_Visible, _wizard._p_PIT_O.P_D_7_4_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna15:D_7_5", _wizard._p_Darowizny_Darowizna15_D_7_5.ToString (FieldType.Currency), _wizard.P_Darowizna15_D_7_5_Visible, _wizard._p_PIT_O.P_D_7_5_Validate ()));

    // The Darowizna16 entries finish the list at 8 groups times 4 updates, 32 in all, matching the
    // preset capacity.
    result.Add (new AnswerUpdate ("Darowizna16", _wizard.P_Darowizna16_Visible));
    result.Add (new AnswerUpdate ("Darowizna16:D_8_1", _wizard._p_Darowizny_Darowizna16_D_8_1, _wizard._p_PIT_O.P_D_8_1_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna16:D_8_4", _wizard._p_Darowizny_Darowizna16_D_8_4.ToString (FieldType.Currency), _wizard.P_Darowizna16_D_8_4_Visible, _wizard._p_PIT_O.P_D_8_4_Validate ()));
    result.Add (new AnswerUpdate ("Darowizna16:D_8_5", _wizard._p_Darowizny_Darowizna16_D_8_5.ToString (FieldType.Currency), _wizard.P_Darowizna16_D_8_5_Visible, _wizard._p_PIT_O.P_D_8_5_Validate ()));

    // The full list is returned even when the written field is hidden, so writing to an invisible
    // field still refreshes every answer on the client.
    return result;
  }

  /// <summary>
  /// Returns the raw text saved by SetValue for an amount key. Before any SetValue for that key, it
  /// returns whatever the wizard's matching _user field already holds.
  /// </summary>
  public override string GetUserValue (string name)
  {
    // Only the amount fields keep a separate user-entered text. Asking for a name field ends in
    // the default branch and throws, the same as an unknown name.
    switch (name){
    default:
      throw new FieldNotFoundException (name, this);

    // These keys mirror the amount cases in SetValue one for one. Adding an amount field means
    // adding it to both switches, or reading its user value will throw.
    case "Darowizna9:D_1_4":
      return _wizard._p_Darowizny_Darowizna9_D_1_4_user;

    case "Darowizna9:D_1_5":
      return _wizard._p_Darowizny_Darowizna9_D_1_5_user;

    case "Darowizna10:D_2_4":
      return _wizard._p_Darowizny_Darowizna10_D_2_4_user;

    case "Darowizna10:D_2_5":
      return _wizard._p_Darowizny_Darowizna10_D_2_5_user;

    case "Darowizna11:D_3_4":
      return _wizard._p_Darowizny_Darowizna11_D_3_4_user;

    case "Darowizna11:D_3_5":
      return _wizard._p_Darowizny_Darowizna11_D_3_5_user;

    case "Darowizna12:D_4_4":
      return _wizard._p_Darowizny_Darowizna12_D_4_4_user;

    case "Darowizna12:D_4_5":
      return _wizard._p_Darowizny_Darowizna12_D_4_5_user;

    case "Darowizna13:D_5_4":
      return _wizard._p_Darowizny_Darowizna13_D_5_4_user;

    case "Darowizna13:D_5_5":
      return _wizard._p_Darowizny_Darowizna13_D_5_5_user;

    case "Darowizna14:D_6_4":
      return _wizard._p_Darowizny_Darowizna14_D_6_4_user;

    case "Darowizna14:D_6_5":
      return _wizard._p_Darowizny_Darowizna14_D_6_5_user;

    case "Darowizna15:D_7_4":
      return _wizard._p_Darowizny_Darowizna15_D_7_4_user;

    case "Darowizna15:D_7_5":
      return _wizard._p_Darowizny_Darowizna15_D_7_5_user;

    case "Darowizna16:D_8_4":
      return _wizard._p_Darowizny_Darowizna16_D_8_4_user;

    case "Darowizna16:D_8_5":
      return _wizard._p_Darowizny_Darowizna16_D_8_5_user;
    }
  }

  /// <summary>
  /// Clicking the name or either amount of a recipient opens the same detail editor for that
  /// recipient. The three case labels per group must stay together, or some fields would stop
  /// opening it.
  /// </summary>
  public override void SubWizardClick (string field)
  {
    // Any key outside the 24 listed throws before the current sub-wizard model is replaced, so a
    // bad click leaves the editor already in place untouched.
    switch (field){
    default:
      throw new FieldNotFoundException (field, this);

    case "Darowizna9:D_1_1":
    case "Darowizna9:D_1_4":
    case "Darowizna9:D_1_5":
      // The editor receives getter and setter lambdas rather than values. Its edits therefore
      // write straight into the form fields for this recipient, and the page shows them after
      // returning without any copy-back step.
      _wizard._wizards.SetCurrentSubWizardModel (new Wizard_SubWizardPITODarowizna (
            new EnumWrapper<TypDarowiznyNowy> (() => _wizard._p_PIT_O.P_D_1_TYP
               , value => _wizard._p_PIT_O.P_D_1_TYP = value
            )
          , new StringWrapper (() => _wizard._p_PIT_O.P_D_1_1, value => _wizard._p_PIT_O.P_D_1_1 = value, () => _wizard._p_PIT_O.P_D_1_1_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_D_1_1.MaxLength)
          , new SelectWrapper<SelectKraj> (() => _wizard._p_PIT_O.P_D_1_2, value => _wizard._p_PIT_O.P_D_1_2 = value, () => _wizard._p_PIT_O.P_D_1_2_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_1_4, value => _wizard._p_PIT_O.P_D_1_4 = value, () => _wizard._p_PIT_O._p_D_1_4_user, value => _wizard._p_PIT_O._p_D_1_4_user = value, () => _wizard._p_PIT_O.P_D_1_4_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_1_5, value => _wizard._p_PIT_O.P_D_1_5 = value, () => _wizard._p_PIT_O._p_D_1_5_user, value => _wizard._p_PIT_O._p_D_1_5_user = value, () => _wizard._p_PIT_O.P_D_1_5_Validate ())
          , new BoolWrapperRead (() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem)
          , new StringWrapperRead (() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_48_Parent.MaxLength)
          , _wizard._wizards
        )
      );
    // This case only swaps the current sub-wizard model. It neither clears the cache nor returns
    // updates for the page.
    break;

    // Group 10 builds the same editor over the D_2 fields. The lambdas capture _wizard rather than
    // field values, so every getter reads _p_PIT_O afresh and sees changes made after the editor
    // was created.
    case "Darowizna10:D_2_1":
    case "Darowizna10:D_2_4":
    case "Darowizna10:D_2_5":
      // The editor gets a type selector and a country choice, D_n_TYP and D_n_2, which this page
      // never lists. It also gets the name and two amounts, each with a validator, where the
      // amounts also carry raw-text accessors, plus the read-only P_2_CzyZmalzonkiem and
      // P_48_Parent. D_n_TYP and D_n_2 can be changed only through this editor.
      _wizard._wizards.SetCurrentSubWizardModel (new Wizard_SubWizardPITODarowizna (
            new EnumWrapper<TypDarowiznyNowy> (() => _wizard._p_PIT_O.P_D_2_TYP
               , value => _wizard._p_PIT_O.P_D_2_TYP = value
            )
          , new StringWrapper (() => _wizard._p_PIT_O.P_D_2_1, value => _wizard._p_PIT_O.P_D_2_1 = value, () => _wizard._p_PIT_O.P_D_2_1_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_D_2_1.MaxLength)
          , new SelectWrapper<SelectKraj> (() => _wizard._p_PIT_O.P_D_2_2, value => _wizard._p_PIT_O.P_D_2_2 = value, () => _wizard._p_PIT_O.P_D_2_2_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_2_4, value => _wizard._p_PIT_O.P_D_2_4 = value, () => _wizard._p_PIT_O._p_D_2_4_user, value => _wizard._p_PIT_O._p_D_2_4_user = value, () => _wizard._p_PIT_O.P_D_2_4_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_2_5, value => _wizard._p_PIT_O.P_D_2_5 = value, () => _wizard._p_PIT_O._p_D_2_5_user, value => _wizard._p_PIT_O._p_D_2_5_user = value, () => _wizard._p_PIT_O.P_D_2_5_Validate ())
          , new BoolWrapperRead (() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem)
          , new StringWrapperRead (() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_48_Parent.MaxLength)
          , _wizard._wizards
        )
      );
    break;

    // Group 11 uses D_3. All three keys of the group fall through to one editor, so it does not
    // matter which field was clicked.
    case "Darowizna11:D_3_1":
    case "Darowizna11:D_3_4":
    case "Darowizna11:D_3_5":
      _wizard._wizards.SetCurrentSubWizardModel (new Wizard_SubWizardPITODarowizna (
            new EnumWrapper<TypDarowiznyNowy> (() => _wizard._p_PIT_O.P_D_3_TYP
               , value => _wizard._p_PIT_O.P_D_3_TYP = value
            )
          , new StringWrapper (() => _wizard._p_PIT_O.P_D_3_1, value => _wizard._p_PIT_O.P_D_3_1 = value, () => _wizard._p_PIT_O.P_D_3_1_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_D_3_1.MaxLength)
          , new SelectWrapper<SelectKraj> (() => _wizard._p_PIT_O.P_D_3_2, value => _wizard._p_PIT_O.P_D_3_2 = value, () => _wizard._p_PIT_O.P_D_3_2_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_3_4, value => _wizard._p_PIT_O.P_D_3_4 = value, () => _wizard._p_PIT_O._p_D_3_4_user, value => _wizard._p_PIT_O._p_D_3_4_user = value, () => _wizard._p_PIT_O.P_D_3_4_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_3_5, value => _wizard._p_PIT_O.P_D_3_5 = value, () => _wizard._p_PIT_O._p_D_3_5_user, value => _wizard._p_PIT_O._p_D_3_5_user = value, () => _wizard._p_PIT_O.P_D_3_5_Validate ())
          , new BoolWrapperRead (() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem)
          , new StringWrapperRead (() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_48_Parent.MaxLength)
          , _wizard._wizards
        )
      );
    break;

    // Group 12 uses D_4. The name's maximum length comes from _field_p_D_4_1, so each group takes
    // its limit from its own form field.
    case "Darowizna12:D_4_1":
    case "Darowizna12:D_4_4":
    case "Darowizna12:D_4_5":
      _wizard._wizards.SetCurrentSubWizardModel (new Wizard_SubWizardPITODarowizna (
            new EnumWrapper<TypDarowiznyNowy> (() => _wizard._p_PIT_O.P_D_4_TYP
               , value => _wizard._p_PIT_O.P_D_4_TYP = value
            )
          , new StringWrapper (() => _wizard._p_PIT_O.P_D_4_1, value => _wizard._p_PIT_O.P_D_4_1 = value, () => _wizard._p_PIT_O.P_D_4_1_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_D_4_1.MaxLength)
          , new SelectWrapper<SelectKraj> (() => _wizard._p_PIT_O.P_D_4_2, value => _wizard._p_PIT_O.P_D_4_2 = value, () => _wizard._p_PIT_O.P_D_4_2_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_4_4, value => _wizard._p_PIT_O.P_D_4_4 = value, () => _wizard._p_PIT_O._p_D_4_4_user, value => _wizard._p_PIT_O._p_D_4_4_user = value, () => _wizard._p_PIT_O.P_D_4_4_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_4_5, value => _wizard._p_PIT_O.P_D_4_5 = value, () => _wizard._p_PIT_O._p_D_4_5_user, value => _wizard._p_PIT_O._p_D_4_5_user = value, () => _wizard._p_PIT_O.P_D_4_5_Validate ())
          , new BoolWrapperRead (() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem)
          , new StringWrapperRead (() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_48_Parent.MaxLength)
          , _wizard._wizards
        )
      );
    break;

    // Group 13 uses D_5, with the same seven wrappers and the shared _wizards reference passed
    // last.
    case "Darowizna13:D_5_1":
    case "Darowizna13:D_5_4":
    case "Darowizna13:D_5_5":
      _wizard._wizards.SetCurrentSubWizardModel (new Wizard_SubWizardPITODarowizna (
            new EnumWrapper<TypDarowiznyNowy> (() => _wizard._p_PIT_O.P_D_5_TYP
               , value => _wizard._p_PIT_O.P_D_5_TYP = value
            )
          , new StringWrapper (() => _wizard._p_PIT_O.P_D_5_1, value => _wizard._p_PIT_O.P_D_5_1 = value, () => _wizard._p_PIT_O.P_D_5_1_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_D_5_1.MaxLength)
          , new SelectWrapper<SelectKraj> (() => _wizard._p_PIT_O.P_D_5_2, value => _wizard._p_PIT_O.P_D_5_2 = value, () => _wizard._p_PIT_O.P_D_5_2_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_5_4, value => _wizard._p_PIT_O.P_D_5_4 = value, () => _wizard._p_PIT_O._p_D_5_4_user, value => _wizard._p_PIT_O._p_D_5_4_user = value, () => _wizard._p_PIT_O.P_D_5_4_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_5_5, value => _wizard._p_PIT_O.P_D_5_5 = value, () => _wizard._p_PIT_O._p_D_5_5_user, value => _wizard._p_PIT_O._p_D_5_5_user = value, () => _wizard._p_PIT_O.P_D_5_5_Validate ())
          , new BoolWrapperRead (() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem)
          , new StringWrapperRead (() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_48_Parent.MaxLength)
          , _wizard._wizards
        )
      );
    break;

    // Group 14 uses D_6. P_2_CzyZmalzonkiem and P_48_Parent are the same two read-only sources in
    // every group.
    case "Darowizna14:D_6_1":
    case "Darowizna14:D_6_4":
    case "Darowizna14:D_6_5":
      _wizard._wizards.SetCurrentSubWizardModel (new Wizard_SubWizardPITODarowizna (
            new EnumWrapper<TypDarowiznyNowy> (() => _wizard._p_PIT_O.P_D_6_TYP
               , value => _wizard._p_PIT_O.P_D_6_TYP = value
            )
          , new StringWrapper (() => _wizard._p_PIT_O.P_D_6_1, value => _wizard._p_PIT_O.P_D_6_1 = value, () => _wizard._p_PIT_O.P_D_6_1_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_D_6_1.MaxLength)
          , new SelectWrapper<SelectKraj> (() => _wizard._p_PIT_O.P_D_6_2, value => _wizard._p_PIT_O.P_D_6_2 = value, () => _wizard._p_PIT_O.P_D_6_2_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_6_4, value => _wizard._p_PIT_O.P_D_6_4 = value, () => _wizard._p_PIT_O._p_D_6_4_user, value => _wizard._p_PIT_O._p_D_6_4_user = value, () => _wizard._p_PIT_O.P_D_6_4_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_6_5, value => _wizard._p_PIT_O.P_D_6_5 = value, () => _wizard._p_PIT_O._p_D_6_5_user, value => _wizard._p_PIT_O._p_D_6_5_user = value, () => _wizard._p_PIT_O.P_D_6_5_Validate ())
          , new BoolWrapperRead (() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem)
          , new StringWrapperRead (() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_48_Parent.MaxLength)
          , _wizard._wizards
        )
      );
    break;

    // Group 15 uses D_7.
    case "Darowizna15:D_7_1":
    case "Darowizna15:D_7_4":
    case "Darowizna15:D_7_5":
      _wizard._wizards.SetCurrentSubWizardModel (new Wizard_SubWizardPITODarowizna (
            new EnumWrapper<TypDarowiznyNowy> (() => _wizard._p_PIT_O.P_D_7_TYP
               , value => _wizard._p_PIT_O.P_D_7_TYP = value
            )
          , new StringWrapper (() => _wizard._p_PIT_O.P_D_7_1, value => _wizard._p_PIT_O.P_D_7_1 = value, () => _wizard._p_PIT_O.P_D_7_1_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_D_7_1.MaxLength)
          , new SelectWrapper<SelectKraj> (() => _wizard._p_PIT_O.P_D_7_2, value => _wizard._p_PIT_O.P_D_7_2 = value, () => _wizard._p_PIT_O.P_D_7_2_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_7_4, value => _wizard._p_PIT_O.P_D_7_4 = value, () => _wizard._p_PIT_O._p_D_7_4_user, value => _wizard._p_PIT_O._p_D_7_4_user = value, () => _wizard._p_PIT_O.P_D_7_4_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_7_5, value => _wizard._p_PIT_O.P_D_7_5 = value, () => _wizard._p_PIT_O._p_D_7_5_user, value => _wizard._p_PIT_O._p_D_7_5_user = value, () => _wizard._p_PIT_O.P_D_7_5_Validate ())
          , new BoolWrapperRead (() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem)
          , new StringWrapperRead (() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_48_Parent.MaxLength)
          , _wizard._wizards
        )
      );
    break;

    // Group 16 uses D_8, the last of the eight editor cases.
    case "Darowizna16:D_8_1":
    case "Darowizna16:D_8_4":
    case "Darowizna16:D_8_5":
      _wizard._wizards.SetCurrentSubWizardModel (new Wizard_SubWizardPITODarowizna (
            new EnumWrapper<TypDarowiznyNowy> (() => _wizard._p_PIT_O.P_D_8_TYP
               , value => _wizard._p_PIT_O.P_D_8_TYP = value
            )
          , new StringWrapper (() => _wizard._p_PIT_O.P_D_8_1, value => _wizard._p_PIT_O.P_D_8_1 = value, () => _wizard._p_PIT_O.P_D_8_1_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_D_8_1.MaxLength)
          , new SelectWrapper<SelectKraj> (() => _wizard._p_PIT_O.P_D_8_2, value => _wizard._p_PIT_O.P_D_8_2 = value, () => _wizard._p_PIT_O.P_D_8_2_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_8_4, value => _wizard._p_PIT_O.P_D_8_4 = value, () => _wizard._p_PIT_O._p_D_8_4_user, value => _wizard._p_PIT_O._p_D_8_4_user = value, () => _wizard._p_PIT_O.P_D_8_4_Validate ())
          , new NullableDecimalWrapper (() => _wizard._p_PIT_O.P_D_8_5, value => _wizard._p_PIT_O.P_D_8_5 = value, () => _wizard._p_PIT_O._p_D_8_5_user, value => _wizard._p_PIT_O._p_D_8_5_user = value, () => _wizard._p_PIT_O.P_D_8_5_Validate ())
          , new BoolWrapperRead (() => _wizard._p_PIT_O.P_2_CzyZmalzonkiem)
          , new StringWrapperRead (() => _wizard._p_PIT_O.P_48_Parent, () => _wizard._p_PIT_O.P_48_Parent_Validate ()).SetMaxLength (Model.Forms.PIT_O._field_p_48_Parent.MaxLength)
          , _wizard._wizards
        )
      );
    break;
    }
  }

  /// <summary>
  /// A fixed identifier that does not depend on which groups are visible.
  /// </summary>
  public override string Name
  {
    get { return @"Darowizny"; }
  }

  public override bool Enabled
  {
    // A page that is not visible always reports itself as disabled, whatever was last assigned to
    // it.
    get { return _enabled && Visible; }
    // The setter stores the flag even while the page is hidden. If Enabled is set to true while
    // Visible is false, it reads false, and it reads true again as soon as any group becomes
    // visible.
    set { _enabled = value; }
  }

  public override bool Clicked
  {
    // This is a reference comparison, true only while this exact instance is the wizard's current
    // page.
    get { return this == _wizard._wizards.GetCurrentClassModel (); }
  }

  /// <summary>
  /// Runs up to 24 checks in group order, three per group, and collects the results keyed by the
  /// same field strings used elsewhere. Navigation happens only when the collection stays empty.
  /// </summary>
  public override Dictionary<string, string> Next (Customization customization)
  {
    // A new dictionary is built on each call, so results from an earlier Next never carry over.
    Dictionary<string, string> wynik = new Dictionary<string, string> ();
    // Only fields on screen are validated. A name is checked when its recipient group is visible,
    // and an amount only when both its group and the amount itself are visible. Hidden fields
    // therefore never block moving on, whatever they hold.
    if (_wizard.P_Darowizna9_Visible)
      AddValidateResult (wynik, "Darowizna9:D_1_1", _wizard._p_PIT_O.P_D_1_1_Validate ());
    // Because && short-circuits, the amount's own visibility flag is not read at all while its
    // group is hidden.
    if (_wizard.P_Darowizna9_Visible && _wizard.P_Darowizna9_D_1_4_Visible)
      AddValidateResult (wynik, "Darowizna9:D_1_4", _wizard._p_PIT_O.P_D_1_4_Validate ());
    if (_wizard.P_Darowizna9_Visible && _wizard.P_Darowizna9_D_1_5_Visible)
      AddValidateResult (wynik, "Darowizna9:D_1_5", _wizard._p_PIT_O.P_D_1_5_Validate ());
    // Group 10 is checked against the D_2 validators, following the same group-minus-eight rule as
    // the rest of the page.
    if (_wizard.P_Darowizna10_Visible)
      AddValidateResult (wynik, "Darowizna10:D_2_1", _wizard._p_PIT_O.P_D_2_1_Validate ());
    if (_wizard.P_Darowizna10_Visible && _wizard.P_Darowizna10_D_2_4_Visible)
      AddValidateResult (wynik, "Darowizna10:D_2_4", _wizard._p_PIT_O.P_D_2_4_Validate ());
    if (_wizard.P_Darowizna10_Visible && _wizard.P_Darowizna10_D_2_5_Visible)
      AddValidateResult (wynik, "Darowizna10:D_2_5", _wizard._p_PIT_O.P_D_2_5_Validate ());
    if (_wizard.P_Darowizna11_Visible)
      AddValidateResult (wynik, "Darowizna11:D_3_1", _wizard._p_PIT_O.P_D_3_1_Validate ());
    if (_wizard.P_Darowizna11_Visible && _wizard.P_Darowizna11_D_3_4_Visible)
      AddValidateResult (wynik, "Darowizna11:D_3_4", _wizard._p_PIT_O.P_D_3_4_Validate ());
    if (_wizard.P_Darowizna11_Visible && _wizard.P_Darowizna11_D_3_5_Visible)
      AddValidateResult (wynik, "Darowizna11:D_3_5", _wizard._p_PIT_O.P_D_3_5_Validate ());
    if (_wizard.P_Darowizna12_Visible)
      AddValidateResult (wynik, "Darowizna12:D_4_1", _wizard._p_PIT_O.P_D_4_1_Validate ());
    if (_wizard.P_Darowizna12_Visible && _wizard.P_Darowizna12_D_4_4_Visible)
      AddValidateResult (wynik, "Darowizna12:D_4_4", _wizard._p_PIT_O.P_D_4_4_Validate ());
    if (_wizard.P_Darowizna12_Visible && _wizard.P_Darowizna12_D_4_5_Visible)
      AddValidateResult (wynik, "Darowizna12:D_4_5", _wizard._p_PIT_O.P_D_4_5_Validate ());
    if (_wizard.P_Darowizna13_Visible)
      AddValidateResult (wynik, "Darowizna13:D_5_1", _wizard._p_PIT_O.P_D_5_1_Validate ());
    if (_wizard.P_Darowizna13_Visible && _wizard.P_Darowizna13_D_5_4_Visible)
      AddValidateResult (wynik, "Darowizna13:D_5_4", _wizard._p_PIT_O.P_D_5_4_Validate ());
    if (_wizard.P_Darowizna13_Visible && _wizard.P_Darowizna13_D_5_5_Visible)
      AddValidateResult (wynik, "Darowizna13:D_5_5", _wizard._p_PIT_O.P_D_5_5_Validate ());
    if (_wizard.P_Darowizna14_Visible)
      AddValidateResult (wynik, "Darowizna14:D_6_1", _wizard._p_PIT_O.P_D_6_1_Validate ());
    if (_wizard.P_Darowizna14_Visible && _wizard.P_Darowizna14_D_6_4_Visible)
      AddValidateResult (wynik, "Darowizna14:D_6_4", _wizard._p_PIT_O.P_D_6_4_Validate ());
    if (_wizard.P_Darowizna14_Visible && _wizard.P_Darowizna14_D_6_5_Visible)
      AddValidateResult (wynik, "Darowizna14:D_6_5", _wizard._p_PIT_O.P_D_6_5_Validate ());
    if (_wizard.P_Darowizna15_Visible)
      AddValidateResult (wynik, "Darowizna15:D_7_1", _wizard._p_PIT_O.P_D_7_1_Validate ());
    if (_wizard.P_Darowizna15_Visible && _wizard.P_Darowizna15_D_7_4_Visible)
      AddValidateResult (wynik, "Darowizna15:D_7_4", _wizard._p_PIT_O.P_D_7_4_Validate ());
    if (_wizard.P_Darowizna15_Visible && _wizard.P_Darowizna15_D_7_5_Visible)
      AddValidateResult (wynik, "Darowizna15:D_7_5", _wizard._p_PIT_O.P_D_7_5_Validate ());
    // Group 16 is checked against D_8. Together with the blocks above, this makes at most 24
    // checks when every group and amount is visible.
    if (_wizard.P_Darowizna16_Visible)
      AddValidateResult (wynik, "Darowizna16:D_8_1", _wizard._p_PIT_O.P_D_8_1_Validate ());
    if (_wizard.P_Darowizna16_Visible && _wizard.P_Darowizna16_D_8_4_Visible)
      AddValidateResult (wynik, "Darowizna16:D_8_4", _wizard._p_PIT_O.P_D_8_4_Validate ());
    if (_wizard.P_Darowizna16_Visible && _wizard.P_Darowizna16_D_8_5_Visible)
      AddValidateResult (wynik, "Darowizna16:D_8_5", _wizard._p_PIT_O.P_D_8_5_Validate ());
    // Any validation message stops navigation. The messages are returned keyed by field name so
    // the page can show each one next to its field. A null return means the wizard has already
    // moved to the next page.
    if (wynik.Count > 0)
      return wynik;

    // The wizard is advanced only after every visible field has passed validation.
    _wizard._wizards.Next (customization);
    // Returned only after _wizards.Next has run. An empty dictionary is never returned, because an
    // empty result takes this path instead.
    return null;
  }

  /// <summary>
  /// Going back needs no validation, so the user can leave the page with invalid entries.
  /// </summary>
  public override void Back ()
  {
    // Delegates directly to the wizard and touches no page state: neither _enabled nor the cache
    // is changed here.
    _wizard._wizards.Back ();
  }

  public override bool EnableEditAvailable
  {
    // Mirrors the wizard's flag, and this page adds no condition of its own.
    get { return _wizard._wizards.EnableEditAvailable; }
  }

  public override void EnableEdit ()
  {
    // Passes straight through to the wizard without consulting EnableEditAvailable first.
    _wizard._wizards.EnableEdit ();
  }
}
