/*
 * Backs one page of the PIT_36 business-activity wizard. It shows, edits and validates the
 * spouse's paid-tax amounts, which are stored as fields on the owning
 * Wizard_PIT_36_DzialalnoscGospodarcza. GetQuestionForm builds three question groups from the
 * wizard's current values: twelve monthly amounts, four quarterly amounts and a single sum, each
 * behind its own visibility flag. SetValue writes one answer back into the wizard and clears the
 * shared `_wizards` cache. It then returns a fresh snapshot of every group's visibility and every
 * field's value and validation. Next runs the `_p_PIT_36` validators for the visible groups and
 * only moves the wizard forward when none reported anything.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace Model.WizardsWizard
{
   /// <summary>
   /// A form object with no data of its own: apart from `_enabled`, every value it shows or changes
   /// lives on `_wizard`, so two instances built on the same wizard see the same answers.
   /// </summary>
   public class QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaplacony_podatek_malzonek : AQuestionForm
   {
      /// <summary>
      /// Owning wizard, set only by the constructor and never checked for null; every member except
      /// Name and the Enabled setter dereferences it.
      /// </summary>
      private Wizard_PIT_36_DzialalnoscGospodarcza _wizard;
      /// <summary>
      /// Raw enabled flag written by the Enabled setter. It starts as false, so Enabled reads false
      /// until a caller sets it true.
      /// </summary>
      private bool _enabled;

      /// <summary>
      /// Only stores the wizard reference; building questions and reading values happen later, on
      /// demand, so they always reflect the wizard's state at call time.
      /// </summary>
      public QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaplacony_podatek_malzonek(Wizard_PIT_36_DzialalnoscGospodarcza wizard)
      {
         this._wizard = wizard;
      }

      /// <summary>
      /// Exposes the owning wizard as the generic AWizard parent, returning the same object passed
      /// to the constructor.
      /// </summary>
      public override AWizard Parent
      {
         get
         {
            return this._wizard;
         }
      }

      /// <summary>
      /// The page counts as visible when at least one of its three groups is; with all three flags
      /// false the page is hidden even though GetQuestionForm would still build all three groups.
      /// </summary>
      public override bool Visible
      {
         get
         {
            return this._wizard.P_PodatekMalzonekMiesiecznie_Visible || this._wizard.P_PodatekMalzonekKwartalnie_Visible || this._wizard.P_PodatekMalzonekSuma_Visible;
         }
      }

      /// <summary>
      /// Rebuilds the definitions from the wizard's current values on every call, with nothing
      /// cached. All three groups are always returned, and each one carries its own visibility
      /// flag, so hidden groups are still described.
      /// </summary>
      public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
      {
         // The capacity of 3 matches the three groups added below: monthly, quarterly and sum.
         List<QuestionDefinition> questionDefinitionList = new List<QuestionDefinition>(3);
         QuestionDefinition questionDefinition = new QuestionDefinition("PodatekMalzonekMiesiecznie", "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działalności gospodarczej opodatkowanej wg skali podatkowej za poszczególne miesiące (Małżonek)", "", this._wizard.P_PodatekMalzonekMiesiecznie_Visible, 13);
         // The checkbox value is the wizard's bool rendered with ToString. SetValue reads it back
         // with bool.Parse, so the two must stay compatible.
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:362_KopiujDG", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_362_KopiujDG.ToString(), "zaznacz, jeśli małżonek opłacił wszystkie należne zaliczki", AnswerType.Checkbox, "", false, true));
         // Amounts are rendered through ToString(FieldType.Currency), the same formatting
         // SetValue's update list uses, so the initial form and later updates show values the same
         // way.
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:380dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_380dg.ToString(FieldType.Currency), "I", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:381dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_381dg.ToString(FieldType.Currency), "II", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:382dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_382dg.ToString(FieldType.Currency), "III", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:383dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_383dg.ToString(FieldType.Currency), "IV", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:384dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_384dg.ToString(FieldType.Currency), "V", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:385dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_385dg.ToString(FieldType.Currency), "VI", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:407dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_407dg.ToString(FieldType.Currency), "VII", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:408dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_408dg.ToString(FieldType.Currency), "VIII", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:409dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_409dg.ToString(FieldType.Currency), "IX", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:410dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_410dg.ToString(FieldType.Currency), "X", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:411dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_411dg.ToString(FieldType.Currency), "XI", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekMiesiecznie:412dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_412dg.ToString(FieldType.Currency), "XII", AnswerType.Decimal, "", false, true));
         questionDefinitionList.Add(questionDefinition);
         // The trailing 5 again equals the answer count: one checkbox plus four quarterly amounts.
         questionDefinition = new QuestionDefinition("PodatekMalzonekKwartalnie", "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działalności gospodarczej opodatkowanej wg skali podatkowej za poszczególne kwartały (Małżonek)", "", this._wizard.P_PodatekMalzonekKwartalnie_Visible, 5);
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekKwartalnie:362_KopiujDG", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_362_KopiujDG.ToString(), "zaznacz, jeśli małżonek opłacił wszystkie należne zaliczki", AnswerType.Checkbox, "", false, true));
         // The quarterly keys reuse the suffixes 382dg, 385dg, 409dg and 412dg that months III,
         // VI, IX and XII also use. They are backed by separate `_PodatekMalzonekKwartalnie_`
         // fields on the wizard, so the two groups never overwrite each other.
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekKwartalnie:382dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_382dg.ToString(FieldType.Currency), "I kwartał", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekKwartalnie:385dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_385dg.ToString(FieldType.Currency), "II kwartał", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekKwartalnie:409dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_409dg.ToString(FieldType.Currency), "III kwartał", AnswerType.Decimal, "", false, true));
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekKwartalnie:412dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_412dg.ToString(FieldType.Currency), "IV kwartał", AnswerType.Decimal, "", false, true));
         questionDefinitionList.Add(questionDefinition);
         // A one-answer group, so the trailing number is 1.
         questionDefinition = new QuestionDefinition("PodatekMalzonekSuma", "Suma zapłaconych zaliczek na podatek dochodowy od przychodów z działalności gospodarczej opodatkowanej wg skali podatkowej (Małżonek)", "", this._wizard.P_PodatekMalzonekSuma_Visible, 1);
         // Unlike every other answer, this one passes false as its last argument. SetValue and
         // GetUserValue have no case for 413dg and throw FieldNotFoundException for it, so this
         // form only displays the value.
         questionDefinition.AddAnswer(new AnswerDefinition("PodatekMalzonekSuma:413dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekSuma_413dg.ToString(FieldType.Currency), "Suma zapłaconych zaliczek na podatek:", AnswerType.Decimal, "", false, false));
         questionDefinitionList.Add(questionDefinition);
         // The list is returned through the read-only interface, but the object is still the
         // mutable List created above.
         return (IReadOnlyList<QuestionDefinition>)questionDefinitionList;
      }

      /// <summary>
      /// Routes one answer by its "Group:field" key to the matching wizard field, then reports the
      /// state of the whole page. Callers get back every field, not just the one that changed.
      /// </summary>
      public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
      {
         // Normalises before parsing: for example, " true " becomes "TRUE", which bool.Parse
         // accepts because it ignores case. The same normalised text is what gets stored in the
         // _user fields.
         value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
         switch (name)
         {
            // Checkbox keys have no _user copy, so GetUserValue has no case for them either.
            case "PodatekMalzonekMiesiecznie:362_KopiujDG":
               // bool.Parse throws a FormatException for anything other than true or false, in any
               // case. An empty or blank value therefore throws here, before the wizard cache is
               // cleared.
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_362_KopiujDG = bool.Parse(value);
               break;
            case "PodatekMalzonekMiesiecznie:380dg":
               // Each amount is kept twice: as a parsed NullableDecimal for calculation and
               // validation, and on the next line as the trimmed, upper-cased text the user typed.
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_380dg = new NullableDecimal(FieldType.Currency, value);
               // The raw string is what GetUserValue later returns for this key, so the user's
               // original input can be shown again whatever the parsed form holds.
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_380dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:381dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_381dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_381dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:382dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_382dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_382dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:383dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_383dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_383dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:384dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_384dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_384dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:385dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_385dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_385dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:407dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_407dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_407dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:408dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_408dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_408dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:409dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_409dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_409dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:410dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_410dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_410dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:411dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_411dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_411dg_user = value;
               break;
            case "PodatekMalzonekMiesiecznie:412dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_412dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_412dg_user = value;
               break;
            case "PodatekMalzonekKwartalnie:362_KopiujDG":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_362_KopiujDG = bool.Parse(value);
               break;
            // This writes only the quarterly field. The monthly 382dg field keeps whatever it
            // held.
            case "PodatekMalzonekKwartalnie:382dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_382dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_382dg_user = value;
               break;
            case "PodatekMalzonekKwartalnie:385dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_385dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_385dg_user = value;
               break;
            case "PodatekMalzonekKwartalnie:409dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_409dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_409dg_user = value;
               break;
            case "PodatekMalzonekKwartalnie:412dg":
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_412dg = new NullableDecimal(FieldType.Currency, value);
               this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_412dg_user = value;
               break;
            // An unknown key, including the display-only 413dg, throws before any wizard state
            // changes or the cache is cleared.
            default:
               throw new FieldNotFoundException(name, (IQuestionForm)this);
         }
         // The cache is cleared after the field is written and before the visibility and
         // validation properties are read below, so those reads happen after the change.
         this._wizard._wizards.ClearCache();
         // The capacity of 22 is the exact count added below. The monthly group gives 14 entries
         // (visibility, checkbox, twelve amounts), the quarterly group 6 (visibility, checkbox,
         // four amounts), and the sum group 2 (visibility, 413dg).
         List<AnswerUpdate> answerUpdateList = new List<AnswerUpdate>(22);
         // Group-level entries carry the group's visibility, so one change can show or hide whole
         // groups in the same response.
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie", this._wizard.P_PodatekMalzonekMiesiecznie_Visible));
         // Checkbox entries carry only their value; no validator is attached to them here or in
         // Next.
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:362_KopiujDG", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_362_KopiujDG.ToString()));
         // Amount entries pair the formatted value with the matching `_p_PIT_36` validator, run at
         // this point, so the reported result reflects the value just written.
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:380dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_380dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_380dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:381dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_381dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_381dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:382dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_382dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_382dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:383dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_383dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_383dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:384dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_384dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_384dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:385dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_385dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_385dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:407dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_407dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_407dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:408dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_408dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_408dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:409dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_409dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_409dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:410dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_410dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_410dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:411dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_411dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_411dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekMiesiecznie:412dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_412dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_412dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekKwartalnie", this._wizard.P_PodatekMalzonekKwartalnie_Visible));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekKwartalnie:362_KopiujDG", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_362_KopiujDG.ToString()));
         // The quarterly amounts are checked by the same validators as months III, VI, IX and XII
         // (P_382dg_Validate and so on). Both keys for a suffix therefore carry the same
         // validation result.
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekKwartalnie:382dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_382dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_382dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekKwartalnie:385dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_385dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_385dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekKwartalnie:409dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_409dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_409dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekKwartalnie:412dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_412dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_412dg_Validate()));
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekSuma", this._wizard.P_PodatekMalzonekSuma_Visible));
         // The sum field is reported on every call, though no key handled in SetValue writes it
         // directly.
         answerUpdateList.Add(new AnswerUpdate("PodatekMalzonekSuma:413dg", this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekSuma_413dg.ToString(FieldType.Currency), this._wizard._p_PIT_36.P_413dg_Validate()));
         return (IReadOnlyList<AnswerUpdate>)answerUpdateList;
      }

      /// <summary>
      /// Returns the raw text stored by SetValue for one amount field. A field never set returns
      /// whatever its _user field holds, possibly null.
      /// </summary>
      public override string GetUserValue(string name)
      {
         string str;
         switch (name)
         {
            // The sixteen amount keys each map to their own _user field, the quarterly ones
            // included, so monthly and quarterly input with the same suffix is returned
            // independently.
            case "PodatekMalzonekMiesiecznie:380dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_380dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:381dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_381dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:382dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_382dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:383dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_383dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:384dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_384dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:385dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_385dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:407dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_407dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:408dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_408dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:409dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_409dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:410dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_410dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:411dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_411dg_user;
               break;
            case "PodatekMalzonekMiesiecznie:412dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekMiesiecznie_412dg_user;
               break;
            case "PodatekMalzonekKwartalnie:382dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_382dg_user;
               break;
            case "PodatekMalzonekKwartalnie:385dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_385dg_user;
               break;
            case "PodatekMalzonekKwartalnie:409dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_409dg_user;
               break;
            case "PodatekMalzonekKwartalnie:412dg":
               str = this._wizard._p_Zaplacony_podatek_malzonek_PodatekMalzonekKwartalnie_412dg_user;
               break;
            // Checkbox keys, group names, 413dg and unknown names all land here and throw
            // FieldNotFoundException.
            default:
               throw new FieldNotFoundException(name, (IQuestionForm)this);
         }
         return str;
      }

      /// <summary>
      /// No field on this page opens a sub-wizard, so any field name is reported as not found.
      /// </summary>
      public override void SubWizardClick(string field)
      {
         throw new FieldNotFoundException(field, (IQuestionForm)this);
      }

      /// <summary>
      /// Fixed display title of the page, independent of the wizard's state.
      /// </summary>
      public override string Name
      {
         get
         {
            return "Zapłacony podatek małżonek";
         }
      }

      /// <summary>
      /// The setter stores the flag as given, but the getter also requires Visible. Setting true
      /// while every group is hidden still reads false, and the page turns enabled once a group
      /// becomes visible.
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

      public override bool Clicked
      {
         get
         {
            // Reference comparison: true only when this exact instance is the model `_wizards`
            // reports as current, not merely another form of the same type.
            return this == this._wizard._wizards.GetCurrentClassModel();
         }
      }

      /// <summary>
      /// Validates only the groups that are currently visible, in the same key order as SetValue.
      /// It advances the wizard only when nothing was collected.
      /// </summary>
      public override Dictionary<string, string> Next(Customization customization)
      {
         Dictionary<string, string> dictionary = new Dictionary<string, string>();
         // The visibility flag is read again before each field, so a hidden monthly group
         // contributes no entries even if its stored amounts would fail validation.
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:380dg", this._wizard._p_PIT_36.P_380dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:381dg", this._wizard._p_PIT_36.P_381dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:382dg", this._wizard._p_PIT_36.P_382dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:383dg", this._wizard._p_PIT_36.P_383dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:384dg", this._wizard._p_PIT_36.P_384dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:385dg", this._wizard._p_PIT_36.P_385dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:407dg", this._wizard._p_PIT_36.P_407dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:408dg", this._wizard._p_PIT_36.P_408dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:409dg", this._wizard._p_PIT_36.P_409dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:410dg", this._wizard._p_PIT_36.P_410dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:411dg", this._wizard._p_PIT_36.P_411dg_Validate());
         if (this._wizard.P_PodatekMalzonekMiesiecznie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekMiesiecznie:412dg", this._wizard._p_PIT_36.P_412dg_Validate());
         // If both the monthly and quarterly groups are visible, the shared validators run twice,
         // once under each group's key.
         if (this._wizard.P_PodatekMalzonekKwartalnie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekKwartalnie:382dg", this._wizard._p_PIT_36.P_382dg_Validate());
         if (this._wizard.P_PodatekMalzonekKwartalnie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekKwartalnie:385dg", this._wizard._p_PIT_36.P_385dg_Validate());
         if (this._wizard.P_PodatekMalzonekKwartalnie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekKwartalnie:409dg", this._wizard._p_PIT_36.P_409dg_Validate());
         if (this._wizard.P_PodatekMalzonekKwartalnie_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekKwartalnie:412dg", this._wizard._p_PIT_36.P_412dg_Validate());
         // The sum is validated under its own key even though this form never writes it.
         if (this._wizard.P_PodatekMalzonekSuma_Visible)
            this.AddValidateResult(dictionary, "PodatekMalzonekSuma:413dg", this._wizard._p_PIT_36.P_413dg_Validate());
         // Any collected entry stops navigation: the dictionary goes back to the caller keyed by
         // field name, and `_wizards.Next` is not called.
         if (dictionary.Count > 0)
            return dictionary;
         // A null return signals that validation found nothing and the wizard has already been
         // told to advance with the given customization.
         this._wizard._wizards.Next(customization);
         return (Dictionary<string, string>) null;
      }

      /// <summary>
      /// Navigation back is delegated to the shared `_wizards` object with no validation, so
      /// unvalidated values stay stored on the wizard.
      /// </summary>
      public override void Back()
      {
         this._wizard._wizards.Back();
      }

      /// <summary>
      /// Passed through from `_wizards`; this form adds no condition of its own.
      /// </summary>
      public override bool EnableEditAvailable
      {
         get
         {
            return this._wizard._wizards.EnableEditAvailable;
         }
      }

      /// <summary>
      /// Delegates to `_wizards`; this form keeps no edit state of its own.
      /// </summary>
      public override void EnableEdit()
      {
         this._wizard._wizards.EnableEdit();
      }
   }
}
