/*
 * Runs one page of the Wizard_PIT_36 wizard, with sixteen questions split into a DSPRmelsarel
 * block and a DSPRmalzonek block of eight each. GetQuestionForm turns the wizard's current field
 * values into question and answer definitions. SetValue parses one incoming answer into a
 * _p_Dzialy_specjalne_produkcji_rolnej field, clears the shared cache and returns a fresh snapshot
 * of every value, visibility flag and validation result. Validators come from the wizard's
 * _p_PIT_36 object. Navigation, sub-wizards and edit mode are handed to the shared
 * _wizard._wizards coordinator.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
    /// <summary>
    /// One wizard page for special branches of agricultural production, covering the taxpayer and
    /// the spouse. Every value is stored on the owning Wizard_PIT_36. This class only maps answer
    /// names to those fields and back.
    /// </summary>
    public class QuestionForm_PIT_36_Dzialy_specjalne_produkcji_rolnej : AQuestionForm
    {
        /// <summary>
        /// The owning wizard. It is set once in the constructor and never reassigned. Every stored
        /// value, visibility flag and validator this page touches is reached through it, so the
        /// page keeps no answer data of its own. Two page objects built over the same wizard read
        /// and write the same fields. It also exposes _wizards, the coordinator this page uses to
        /// clear the cache, move between pages, open sub-wizards and switch on edit mode.
        /// </summary>
        private Wizard_PIT_36 _wizard;
        /// <summary>
        /// Backing value for the Enabled setter. As a bool field it starts as false, so the page
        /// reports disabled until something assigns Enabled = true. Even then, the getter still
        /// requires Visible to be true before it reports enabled. Nothing else in this class reads
        /// or writes this field.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Takes the wizard whose fields back every question. No null check is made. A null
        /// argument is stored as is, and the first member that dereferences _wizard, such as
        /// Visible, GetQuestionForm or SetValue, then throws NullReferenceException. Building a
        /// page does no other work: no question list is built and no value is read until a member
        /// is called.
        /// </summary>
        public QuestionForm_PIT_36_Dzialy_specjalne_produkcji_rolnej(Wizard_PIT_36 wizard)
        {
            _wizard = wizard;
        }
        /// <summary>
        /// Returns the same Wizard_PIT_36 that was passed to the constructor, typed as the AWizard
        /// base. A caller going from this page to its parent therefore reaches the object that
        /// stores this page's answers, not a copy of it.
        /// </summary>
        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }

        /// <summary>
        /// The || chain short-circuits: evaluation stops at the first flag that is true. For
        /// example, when P_DSPRmelsarel_Visible is true, the other fifteen getters are not read at
        /// all. Enabled reads this property, so a flag for a new question has to be added to this
        /// chain as well. Otherwise a page whose only visible question is the new one would count
        /// as hidden and disabled.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // The page is shown when at least one of its sixteen questions is visible. If
                // every question is hidden, the page is skipped entirely.
                return _wizard.P_DSPRmelsarel_Visible || _wizard.P_DSPRmelsarelZaliczkiSposob_Visible || _wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible || _wizard.P_DSPRmelsarelZaliczkiKwartalnie_Visible || _wizard.P_DSPRmelsarelZaliczkiSuma_Visible || _wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible || _wizard.P_DSPRmelsarelPodatekKwartalnie_Visible || _wizard.P_DSPRmelsarelPodatekSuma_Visible || _wizard.P_DSPRmalzonek_Visible || _wizard.P_DSPRmalzonekZaliczkiSposob_Visible || _wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible || _wizard.P_DSPRmalzonekZaliczkiKwartalnie_Visible || _wizard.P_DSPRmalzonekZaliczkiSuma_Visible || _wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible || _wizard.P_DSPRmalzonekPodatekKwartalnie_Visible || _wizard.P_DSPRmalzonekPodatekSuma_Visible;
            }
        }

        /// <summary>
        /// Builds the question list in display order: first the taxpayer's eight questions, then
        /// the spouse's eight. The last constructor argument of each QuestionDefinition equals the
        /// number of answers added to it.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The list is filled in display order. Its initial capacity of 16 matches the number
            // of questions appended below. Each question is appended only after all its answers
            // are attached, so the returned list never holds a half-built QuestionDefinition. The
            // order here must match the order of entries in the list that SetValue builds.
            var pyt = new List<QuestionDefinition>(16);
            // Income and costs are formatted as FieldType.Currency. All advance amounts below use
            // FieldType.Currency instead.
            var p = new QuestionDefinition("DSPRmelsarel", "Podaj dochody uzyskane z działów specjalnych produkcji rolnej na zasadach ogólnych (Melsarel)", "", _wizard.P_DSPRmelsarel_Visible, 2);
            // Answer names follow the pattern question:suffix. The same strings are used as case
            // labels in SetValue and GetUserValue, as AnswerUpdate names, and as error keys in
            // Next. If a name here is renamed without the others, SetValue throws
            // FieldNotFoundException for it and its update and error entries stop matching. The
            // fifth argument is a help text, and only the two income answers, 93_Przychod and
            // 155_Przychod, pass one.
            p.AddAnswer(new AnswerDefinition("DSPRmelsarel:93_Przychod", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_93_Przychod.ToString(FieldType.Currency), "Podaj sumę rocznych przychodów obliczoną przy zastosowaniu norm szacunkowych:", AnswerType.Decimal, "Podstawę opodatkowania, obliczoną przy zastosowaniu norm szacunkowych, stanowi dochód wynikający z iloczynu właściwej dla danego rodzaju produkcji działu specjalnego normy szacunkowej dochodu i ilości jednostek produkcji, których ta norma dotyczy"));
            // The current value is formatted with ToString(FieldType.Currency) when this method
            // runs, so each definition holds a string snapshot, not a live link. If SetValue
            // changes the field later, this definition still shows the old text. The new value
            // reaches the caller only through the AnswerUpdate list that SetValue returns.
            p.AddAnswer(new AnswerDefinition("DSPRmelsarel:94_KUP", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_94_KUP.ToString(FieldType.Currency), "Podaj sumę rocznych kosztów uzyskania przychodu:", AnswerType.Decimal));
            pyt.Add(p);
            // The two yes/no answers both read the single 97sposob field. When it is Empty, both
            // show "false".
            p = new QuestionDefinition("DSPRmelsarelZaliczkiSposob", "Podaj w jaki sposób były odprowadzane zaliczki z działów specjalnych produkcji rolnej na zasadach ogólnych (Melsarel)", "Należy wypełnić miesiące lub kwartały", _wizard.P_DSPRmelsarelZaliczkiSposob_Visible, 1);
            // The value is the lowercase string "true" or "false", made by comparing the shared
            // 97sposob field with one enum member. When a caller sends that text back, SetValue
            // upper-cases it to "TRUE" or "FALSE" before comparing, so the lowercase form
            // round-trips. For example, with the field at Kwartalne, this answer starts as "false"
            // and the next one as "true".
            p.AddAnswer(new AnswerDefinition("97sposob:Miesięczne", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_97sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false", "zaliczki były odprowadzane miesięcznie", AnswerType.Radio));
            p.AddAnswer(new AnswerDefinition("97sposob:Kwartalne", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_97sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false", "zaliczki były odprowadzane kwartalnie", AnswerType.Radio));
            pyt.Add(p);
            p = new QuestionDefinition("DSPRmelsarelZaliczkiMiesiecznie", "Podaj kwoty należnych zaliczek z działów specjalnych produkcji rolnej na zasadach ogólnych za poszczególne miesiące (Melsarel)", "", _wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible, 12);
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:310dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_310dspr.ToString(FieldType.Currency), "I", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:311dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_311dspr.ToString(FieldType.Currency), "II", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:312dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_312dspr.ToString(FieldType.Currency), "III", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:313dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_313dspr.ToString(FieldType.Currency), "IV", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:314dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_314dspr.ToString(FieldType.Currency), "V", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:315dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_315dspr.ToString(FieldType.Currency), "VI", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:334dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_334dspr.ToString(FieldType.Currency), "VII", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:335dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_335dspr.ToString(FieldType.Currency), "VIII", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:336dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_336dspr.ToString(FieldType.Currency), "IX", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:337dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_337dspr.ToString(FieldType.Currency), "X", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:338dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_338dspr.ToString(FieldType.Currency), "XI", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiMiesiecznie:339dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_339dspr.ToString(FieldType.Currency), "XII", AnswerType.Decimal));
            // The monthly question is appended only after all twelve answers are attached. Months
            // III, VI, IX and XII are read from _DSPRmelsarelZaliczkiMiesiecznie_* fields, and the
            // question built next reads the same suffixes from a different set of fields.
            pyt.Add(p);
            // The quarterly answers reuse the month keys and fields 312, 315, 336 and 339 (months
            // III, VI, IX and XII). A quarter's amount is therefore stored in the same slot as
            // that quarter's last month.
            p = new QuestionDefinition("DSPRmelsarelZaliczkiKwartalnie", "Podaj kwoty należnych zaliczek z działów specjalnych produkcji rolnej na zasadach ogólnych za poszczególne kwartały (Melsarel)", "", _wizard.P_DSPRmelsarelZaliczkiKwartalnie_Visible, 4);
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiKwartalnie:312dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_312dspr.ToString(FieldType.Currency), "I kwartał:", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiKwartalnie:315dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_315dspr.ToString(FieldType.Currency), "II kwartał:", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiKwartalnie:336dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_336dspr.ToString(FieldType.Currency), "III kwartał:", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiKwartalnie:339dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_339dspr.ToString(FieldType.Currency), "IV kwartał:", AnswerType.Decimal));
            pyt.Add(p);
            // This question has a single answer whose trailing bool arguments are true and false.
            // The paid-sum answer further down passes false and false. SubWizardClick accepts this
            // answer's name, DSPRmelsarelZaliczkiSuma:97, and opens the sub-wizard for it. No such
            // case exists for the paid sum.
            p = new QuestionDefinition("DSPRmelsarelZaliczkiSuma", "Suma należnych zaliczek na podatek z działów specjalnych produkcji rolnej na zasadach ogólnych (Melsarel)", "", _wizard.P_DSPRmelsarelZaliczkiSuma_Visible, 1);
            // The sum is not handled in SetValue, so it cannot be typed here. It is filled through
            // the sub-wizard opened in SubWizardClick.
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelZaliczkiSuma:97", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSuma_97.ToString(FieldType.Currency), "Suma należnych zaliczek na podatek:", AnswerType.Decimal, "", true, false));
            pyt.Add(p);
            // The capacity of 13 covers the copy checkbox plus twelve monthly amounts.
            p = new QuestionDefinition("DSPRmelsarelPodatekMiesiecznie", "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działów specjalnych produkcji rolnej na zasadach ogólnych za poszczególne miesiące (Melsarel)", "", _wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible, 13);
            // The copy flag is a bool written with bool.ToString(), so it reads "True" or "False".
            // SetValue parses it with Boolean.Parse.
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:310_KopiujDSPR", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_310_KopiujDSPR.ToString(), "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki", AnswerType.Checkbox));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:328dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_328dspr.ToString(FieldType.Currency), "I", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:329dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_329dspr.ToString(FieldType.Currency), "II", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:330dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_330dspr.ToString(FieldType.Currency), "III", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:331dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_331dspr.ToString(FieldType.Currency), "IV", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:332dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_332dspr.ToString(FieldType.Currency), "V", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:333dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_333dspr.ToString(FieldType.Currency), "VI", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:355dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_355dspr.ToString(FieldType.Currency), "VII", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:356dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_356dspr.ToString(FieldType.Currency), "VIII", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:357dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_357dspr.ToString(FieldType.Currency), "IX", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:358dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_358dspr.ToString(FieldType.Currency), "X", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:359dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_359dspr.ToString(FieldType.Currency), "XI", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekMiesiecznie:360dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_360dspr.ToString(FieldType.Currency), "XII", AnswerType.Decimal));
            // The monthly paid question ends up with thirteen answers, the copy flag plus twelve
            // amounts, which matches the count passed to its QuestionDefinition.
            pyt.Add(p);
            // The quarterly paid amounts share fields 330, 333, 357 and 360 with the monthly paid
            // amounts for months III, VI, IX and XII.
            p = new QuestionDefinition("DSPRmelsarelPodatekKwartalnie", "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działów specjalnych produkcji rolnej na zasadach ogólnych za poszczególne kwartały (Melsarel)", "", _wizard.P_DSPRmelsarelPodatekKwartalnie_Visible, 5);
            // The quarterly copy flag reads _DSPRmelsarelPodatekKwartalnie_310_KopiujDSPR. That is
            // a different wizard field from the monthly flag's
            // _DSPRmelsarelPodatekMiesiecznie_310_KopiujDSPR, although both answers end in
            // 310_KopiujDSPR and carry the same label. A SetValue call on one therefore leaves the
            // other unchanged. The sub-wizard, by contrast, binds both of its copy-flag slots to
            // the single P_310_KopiujDSPR property on _p_PIT_36.
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekKwartalnie:310_KopiujDSPR", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_310_KopiujDSPR.ToString(), "zaznacz, jeśli melsarel opłacił wszystkie należne zaliczki", AnswerType.Checkbox));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekKwartalnie:330dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_330dspr.ToString(FieldType.Currency), "I kwartał", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekKwartalnie:333dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_333dspr.ToString(FieldType.Currency), "II kwartał", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekKwartalnie:357dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_357dspr.ToString(FieldType.Currency), "III kwartał", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekKwartalnie:360dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_360dspr.ToString(FieldType.Currency), "IV kwartał", AnswerType.Decimal));
            pyt.Add(p);
            // SetValue, GetUserValue and SubWizardClick have no case for
            // DSPRmelsarelPodatekSuma:361dspr, so each of them throws FieldNotFoundException for
            // this name. On this page its value reaches the caller only through this definition
            // and through the entry SetValue adds to the update list.
            p = new QuestionDefinition("DSPRmelsarelPodatekSuma", "Suma zapłaconych zaliczek na podatek dochodowy z działów specjalnych produkcji rolnej na zasadach ogólnych (Melsarel)", "", _wizard.P_DSPRmelsarelPodatekSuma_Visible, 1);
            p.AddAnswer(new AnswerDefinition("DSPRmelsarelPodatekSuma:361dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekSuma_361dspr.ToString(FieldType.Currency), "Suma zapłaconych zaliczek na podatek:", AnswerType.Decimal, "", false, false));
            pyt.Add(p);
            // The spouse's block mirrors the taxpayer's block with its own field numbers. Any
            // change to one side usually needs the same change on the other.
            p = new QuestionDefinition("DSPRmalzonek", "Podaj dochody uzyskane z działów specjalnych produkcji rolnej na zasadach ogólnych (Małżonek)", "", _wizard.P_DSPRmalzonek_Visible, 2);
            // The DSPRmalzonek income and cost answers use the suffixes 155_Przychod and 156_KUP.
            // Their labels and help text are identical to those of the 93_Przychod and 94_KUP
            // answers, and they read _DSPRmalzonek_* fields. Besides the keys and fields, only the
            // closing parenthesis of the question text tells the two blocks apart.
            p.AddAnswer(new AnswerDefinition("DSPRmalzonek:155_Przychod", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_155_Przychod.ToString(FieldType.Currency), "Podaj sumę rocznych przychodów obliczoną przy zastosowaniu norm szacunkowych:", AnswerType.Decimal, "Podstawę opodatkowania, obliczoną przy zastosowaniu norm szacunkowych, stanowi dochód wynikający z iloczynu właściwej dla danego rodzaju produkcji działu specjalnego normy szacunkowej dochodu i ilości jednostek produkcji, których ta norma dotyczy"));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonek:156_KUP", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_156_KUP.ToString(FieldType.Currency), "Podaj sumę rocznych kosztów uzyskania przychodu:", AnswerType.Decimal));
            pyt.Add(p);
            // Like 97sposob, these radio answers use a prefix, 159sposob, that is not the name of
            // their question. Both read the single _DSPRmalzonekZaliczkiSposob_159sposob field, so
            // at most one of them can start as "true". Changing the DSPRmelsarel choice has no
            // effect on this one.
            p = new QuestionDefinition("DSPRmalzonekZaliczkiSposob", "Podaj w jaki sposób były odprowadzane zaliczki z działów specjalnych produkcji rolnej na zasadach ogólnych (Małżonek)", "Należy wypełnić miesiące lub kwartały", _wizard.P_DSPRmalzonekZaliczkiSposob_Visible, 1);
            p.AddAnswer(new AnswerDefinition("159sposob:Miesięczne", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_159sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false", "zaliczki były odprowadzane miesięcznie", AnswerType.Radio));
            p.AddAnswer(new AnswerDefinition("159sposob:Kwartalne", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_159sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false", "zaliczki były odprowadzane kwartalnie", AnswerType.Radio));
            pyt.Add(p);
            p = new QuestionDefinition("DSPRmalzonekZaliczkiMiesiecznie", "Podaj kwoty należnych zaliczek za poszczególne miesiące z działów specjalnych produkcji rolnej na zasadach ogólnych (Małżonek)", "", _wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible, 12);
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:362dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_362dspr.ToString(FieldType.Currency), "I", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:363dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_363dspr.ToString(FieldType.Currency), "II", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:364dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_364dspr.ToString(FieldType.Currency), "III", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:365dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_365dspr.ToString(FieldType.Currency), "IV", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:366dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_366dspr.ToString(FieldType.Currency), "V", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:367dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_367dspr.ToString(FieldType.Currency), "VI", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:386dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_386dspr.ToString(FieldType.Currency), "VII", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:387dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_387dspr.ToString(FieldType.Currency), "VIII", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:388dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_388dspr.ToString(FieldType.Currency), "IX", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:389dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_389dspr.ToString(FieldType.Currency), "X", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:390dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_390dspr.ToString(FieldType.Currency), "XI", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiMiesiecznie:391dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_391dspr.ToString(FieldType.Currency), "XII", AnswerType.Decimal));
            pyt.Add(p);
            // As on the taxpayer side, the spouse's quarterly keys 364, 367, 388 and 391 are the
            // same fields as months III, VI, IX and XII.
            p = new QuestionDefinition("DSPRmalzonekZaliczkiKwartalnie", "Podaj kwoty należnych zaliczek za poszczególne kwartały z działów specjalnych produkcji rolnej na zasadach ogólnych (Małżonek)", "", _wizard.P_DSPRmalzonekZaliczkiKwartalnie_Visible, 4);
            // These quarterly values come from the _DSPRmalzonekZaliczkiKwartalnie_* wizard
            // fields, which are declared apart from the monthly _DSPRmalzonekZaliczkiMiesiecznie_*
            // fields above. This mirrors the split between the DSPRmelsarel monthly and quarterly
            // fields.
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiKwartalnie:364dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_364dspr.ToString(FieldType.Currency), "I kwartał:", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiKwartalnie:367dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_367dspr.ToString(FieldType.Currency), "II kwartał:", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiKwartalnie:388dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_388dspr.ToString(FieldType.Currency), "III kwartał:", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiKwartalnie:391dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_391dspr.ToString(FieldType.Currency), "IV kwartał:", AnswerType.Decimal));
            pyt.Add(p);
            // This answer passes the same trailing true and false as the DSPRmelsarel due sum.
            // SubWizardClick accepts DSPRmalzonekZaliczkiSuma:159 and opens the DSPRmalzonek
            // version of the sub-wizard. SetValue has no case for it, so it cannot be written
            // directly from this page.
            p = new QuestionDefinition("DSPRmalzonekZaliczkiSuma", "Suma należnych zaliczek na podatek z działów specjalnych produkcji rolnej na zasadach ogólnych (Małżonek)", "", _wizard.P_DSPRmalzonekZaliczkiSuma_Visible, 1);
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekZaliczkiSuma:159", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSuma_159.ToString(FieldType.Currency), "Suma należnych zaliczek na podatek:", AnswerType.Decimal, "", true, false));
            pyt.Add(p);
            p = new QuestionDefinition("DSPRmalzonekPodatekMiesiecznie", "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działów specjalnych produkcji rolnej na zasadach ogólnych za poszczególne miesiące (Małżonek)", "", _wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible, 13);
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:362_KopiujDSPR", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_362_KopiujDSPR.ToString(), "zaznacz, jeśli małżonek opłacił wszystkie należne zaliczki", AnswerType.Checkbox));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:380dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_380dspr.ToString(FieldType.Currency), "I", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:381dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_381dspr.ToString(FieldType.Currency), "II", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:382dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_382dspr.ToString(FieldType.Currency), "III", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:383dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_383dspr.ToString(FieldType.Currency), "IV", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:384dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_384dspr.ToString(FieldType.Currency), "V", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:385dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_385dspr.ToString(FieldType.Currency), "VI", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:407dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_407dspr.ToString(FieldType.Currency), "VII", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:408dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_408dspr.ToString(FieldType.Currency), "VIII", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:409dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_409dspr.ToString(FieldType.Currency), "IX", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:410dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_410dspr.ToString(FieldType.Currency), "X", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:411dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_411dspr.ToString(FieldType.Currency), "XI", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekMiesiecznie:412dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_412dspr.ToString(FieldType.Currency), "XII", AnswerType.Decimal));
            pyt.Add(p);
            // The spouse's quarterly paid amounts share fields 382, 385, 409 and 412 with the
            // monthly paid amounts for the same months.
            p = new QuestionDefinition("DSPRmalzonekPodatekKwartalnie", "Podaj kwoty zapłaconych zaliczek na podatek dochodowy od przychodów z działów specjalnych produkcji rolnej na zasadach ogólnych za poszczególne kwartały (Małżonek)", "", _wizard.P_DSPRmalzonekPodatekKwartalnie_Visible, 5);
            // As on the DSPRmelsarel side, this copy flag reads its own
            // _DSPRmalzonekPodatekKwartalnie_362_KopiujDSPR field. The two 362_KopiujDSPR
            // checkboxes on this page are therefore stored independently. The sub-wizard instead
            // binds both of its flag slots to the one P_362_KopiujDSPR property.
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekKwartalnie:362_KopiujDSPR", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_362_KopiujDSPR.ToString(), "zaznacz, jeśli małżonek opłacił wszystkie należne zaliczki", AnswerType.Checkbox));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekKwartalnie:382dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_382dspr.ToString(FieldType.Currency), "I kwartał", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekKwartalnie:385dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_385dspr.ToString(FieldType.Currency), "II kwartał", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekKwartalnie:409dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_409dspr.ToString(FieldType.Currency), "III kwartał", AnswerType.Decimal));
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekKwartalnie:412dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_412dspr.ToString(FieldType.Currency), "IV kwartał", AnswerType.Decimal));
            pyt.Add(p);
            // Like 361dspr, the DSPRmalzonek paid sum 413dspr has no SetValue, GetUserValue or
            // SubWizardClick case. It is shown and validated, but any attempt to write it, read
            // its text or open it from this page throws FieldNotFoundException.
            p = new QuestionDefinition("DSPRmalzonekPodatekSuma", "Suma zapłaconych zaliczek na podatek dochodowy od przychodów z działów specjalnych produkcji rolnej na zasadach ogólnych (Małżonek)", "", _wizard.P_DSPRmalzonekPodatekSuma_Visible, 1);
            p.AddAnswer(new AnswerDefinition("DSPRmalzonekPodatekSuma:413dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekSuma_413dspr.ToString(FieldType.Currency), "Suma zapłaconych zaliczek na podatek:", AnswerType.Decimal, "", false, false));
            pyt.Add(p);
			
			// The caller receives the List through the read-only interface. This class keeps no
			// reference to it, so each call builds an independent set of definitions from the
			// wizard state at that moment. Two calls separated by a SetValue can return different
			// initial values.
			return pyt;
        }

        /// <summary>
        /// Stores one answer, then returns the current state of every answer on the page, not just
        /// the one that changed. Visibility and validation of other fields may depend on the value
        /// just set. An unknown name throws FieldNotFoundException, and so do the read-only sum
        /// fields.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-casing with the pl-PL culture turns "true" into "TRUE", which is what the
            // sposob comparisons test for. It also means Boolean.Parse sees "TRUE" or "FALSE". An
            // empty or whitespace-only value for a KopiujDSPR field makes Boolean.Parse throw a
            // FormatException.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // The string switch compares ordinally against the original name, which is neither
            // upper-cased nor trimmed. The caller must pass the exact answer name, including
            // letters such as ę in "97sposob:Miesięczne". A null value would already have thrown
            // NullReferenceException in the ToUpper call above, before any field changes.
            switch(name)
            {
                // SetValue writes a field whether or not its question is visible. A hidden answer
                // can still be stored, and Next just skips validating it while the question stays
                // hidden. Nothing here compares the new value with other answers. Any cross-field
                // rule comes only from the _p_PIT_36 validators that run after ClearCache.
                case "DSPRmelsarel:93_Przychod":
                    // The parsed amount and the raw text are kept side by side. GetUserValue
                    // returns the raw text, so the user's input can be shown as typed even when it
                    // does not parse.
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_93_Przychod = new NullableDecimal(FieldType.Currency, value);
                    // The stored text is the value after ToUpper and Trim, not the exact
                    // keystrokes. For example, an input of " 1 500,00 " is kept as "1 500,00", and
                    // letters are upper-cased. This is the string that GetUserValue later returns
                    // for this key.
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_93_Przychod_user = value;
                    break;
		        // Costs take the same two-step path as income, a parsed NullableDecimal followed
		        // by the normalised text. This method does not compare costs with income, and it
		        // does not touch the income field when costs change.
		        case "DSPRmelsarel:94_KUP":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_94_KUP = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_94_KUP_user = value;
                    break;
		        // Both sposob answers write the same field, so the two checkboxes behave as one
		        // choice. Ticking "Miesięczne" selects monthly. Unticking it selects quarterly,
		        // not Empty. Only an empty value clears the choice.
		        case "97sposob:Miesięczne":
                    // Trim has already run, so a whitespace-only value such as "  " also counts as
                    // empty here and resets the choice to None. Examples: "true" becomes "TRUE"
                    // and selects Miesięczne, "false" becomes "FALSE" and selects Kwartalne, and
                    // "yes" becomes "YES", which is not "TRUE", so it also selects Kwartalne.
                    if (value == String.Empty)
                        _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_97sposob = MiesięczneKwartalneOptional.None;
                    else
                        _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_97sposob = value == "TRUE" ? MiesięczneKwartalneOptional.Miesięczne : MiesięczneKwartalneOptional.Kwartalne;
                    break;
		        // This is the mirror of the case above. "TRUE" selects quarterly, and any other
		        // non-empty value selects monthly.
		        case "97sposob:Kwartalne":
                    // Examples for this case: "TRUE" selects Kwartalne, "FALSE" selects Miesięczne
                    // and "" selects None. Each call overwrites the one shared field, so when two
                    // calls arrive in a row, one per radio, the field keeps whatever the last call
                    // wrote.
                    if (value == String.Empty)
                        _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_97sposob = MiesięczneKwartalneOptional.None;
                    else
                        _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_97sposob = value == "TRUE" ? MiesięczneKwartalneOptional.Kwartalne : MiesięczneKwartalneOptional.Miesięczne;
                    break;
		        // Monthly due amounts write only _DSPRmelsarelZaliczkiMiesiecznie_* fields. No
		        // case here changes the matching quarterly field, the sposob choice or the due
		        // sum, so a monthly edit leaves all three stored as they were. The update list
		        // built afterwards still re-runs every validator.
		        case "DSPRmelsarelZaliczkiMiesiecznie:310dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_310dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_310dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiMiesiecznie:311dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_311dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_311dspr_user = value;
                    break;
		        // Month III writes only the monthly 312dspr field. The quarterly answer with the
		        // same 312dspr suffix keeps its own value until SetValue is called with the
		        // DSPRmelsarelZaliczkiKwartalnie:312dspr key.
		        case "DSPRmelsarelZaliczkiMiesiecznie:312dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_312dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_312dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiMiesiecznie:313dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_313dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_313dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiMiesiecznie:314dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_314dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_314dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiMiesiecznie:315dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_315dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_315dspr_user = value;
                    break;
		        // Month VII starts the second run of due keys at 334dspr. The case label, both
		        // field names and the key in GetUserValue all have to carry the same suffix.
		        case "DSPRmelsarelZaliczkiMiesiecznie:334dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_334dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_334dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiMiesiecznie:335dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_335dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_335dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiMiesiecznie:336dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_336dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_336dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiMiesiecznie:337dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_337dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_337dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiMiesiecznie:338dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_338dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_338dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiMiesiecznie:339dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_339dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_339dspr_user = value;
                    break;
		        // This key writes a separate quarterly field. It is read and validated through the
		        // same P_312dspr validator as month III.
		        case "DSPRmelsarelZaliczkiKwartalnie:312dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_312dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_312dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiKwartalnie:315dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_315dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_315dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiKwartalnie:336dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_336dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_336dspr_user = value;
                    break;
		        case "DSPRmelsarelZaliczkiKwartalnie:339dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_339dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_339dspr_user = value;
                    break;
		        // The copy flag keeps no raw-text twin. For that reason GetUserValue has no case
		        // for it.
		        case "DSPRmelsarelPodatekMiesiecznie:310_KopiujDSPR":
                    // After normalisation, Boolean.Parse accepts only "TRUE" and "FALSE". Any
                    // other text, such as "1", "0" or "", throws FormatException out of SetValue.
                    // The flag then keeps its old value, and ClearCache and the update list are
                    // skipped.
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_310_KopiujDSPR = Boolean.Parse(value);
                    break;
		        // The paid amounts use the same parse-then-store-text pattern as the due amounts.
		        // Setting either copy flag does not write any of these fields in this method. Each
		        // paid value changes only through its own key.
		        case "DSPRmelsarelPodatekMiesiecznie:328dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_328dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_328dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:329dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_329dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_329dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:330dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_330dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_330dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:331dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_331dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_331dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:332dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_332dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_332dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:333dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_333dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_333dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:355dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_355dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_355dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:356dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_356dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_356dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:357dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_357dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_357dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:358dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_358dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_358dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:359dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_359dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_359dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekMiesiecznie:360dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_360dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_360dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekKwartalnie:310_KopiujDSPR":
                    // The quarterly copy flag is parsed the same way but stored in its own field.
                    // After separate calls, the monthly and quarterly 310_KopiujDSPR answers can
                    // hold different values, for example "True" for the monthly one and "False"
                    // for the quarterly one.
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_310_KopiujDSPR = Boolean.Parse(value);
                    break;
		        case "DSPRmelsarelPodatekKwartalnie:330dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_330dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_330dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekKwartalnie:333dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_333dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_333dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekKwartalnie:357dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_357dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_357dspr_user = value;
                    break;
		        case "DSPRmelsarelPodatekKwartalnie:360dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_360dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_360dspr_user = value;
                    break;
		        // The DSPRmalzonek cases repeat the DSPRmelsarel ones with their own keys and
		        // fields. When a case is copied from the other block, every field name must
		        // change. A leftover DSPRmelsarel field name would still compile and write the
		        // other block's data.
		        case "DSPRmalzonek:155_Przychod":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_155_Przychod = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_155_Przychod_user = value;
                    break;
		        case "DSPRmalzonek:156_KUP":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_156_KUP = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_156_KUP_user = value;
                    break;
		        // The spouse's sposob choice follows the same rules as 97sposob: a single shared
		        // field, an empty value resets it, and unticking one option selects the other.
		        case "159sposob:Miesięczne":
                    // 159sposob follows the same decision table as 97sposob: "TRUE" selects
                    // Miesięczne, any other non-empty text selects Kwartalne, and text that is
                    // empty after Trim selects None. Only the DSPRmalzonek field is written, so
                    // the DSPRmelsarel choice is left alone.
                    if (value == String.Empty)
                        _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_159sposob = MiesięczneKwartalneOptional.None;
                    else
                        _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_159sposob = value == "TRUE" ? MiesięczneKwartalneOptional.Miesięczne : MiesięczneKwartalneOptional.Kwartalne;
                    break;
		        case "159sposob:Kwartalne":
                    if (value == String.Empty)
                        _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_159sposob = MiesięczneKwartalneOptional.None;
                    else
                        _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_159sposob = value == "TRUE" ? MiesięczneKwartalneOptional.Kwartalne : MiesięczneKwartalneOptional.Miesięczne;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:362dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_362dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_362dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:363dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_363dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_363dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:364dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_364dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_364dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:365dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_365dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_365dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:366dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_366dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_366dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:367dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_367dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_367dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:386dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_386dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_386dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:387dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_387dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_387dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:388dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_388dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_388dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:389dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_389dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_389dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:390dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_390dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_390dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiMiesiecznie:391dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_391dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_391dspr_user = value;
                    break;
		        // DSPRmalzonek quarterly due values go to _DSPRmalzonekZaliczkiKwartalnie_*
		        // fields. These are separate from the monthly fields for months III, VI, IX and
		        // XII that the cases above write.
		        case "DSPRmalzonekZaliczkiKwartalnie:364dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_364dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_364dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiKwartalnie:367dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_367dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_367dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiKwartalnie:388dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_388dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_388dspr_user = value;
                    break;
		        case "DSPRmalzonekZaliczkiKwartalnie:391dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_391dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_391dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:362_KopiujDSPR":
                    // This flag is parsed the same way as the 310_KopiujDSPR flags. Only "TRUE"
                    // and "FALSE" are accepted, and any other text throws FormatException before
                    // the field or the cache changes.
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_362_KopiujDSPR = Boolean.Parse(value);
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:380dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_380dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_380dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:381dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_381dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_381dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:382dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_382dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_382dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:383dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_383dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_383dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:384dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_384dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_384dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:385dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_385dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_385dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:407dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_407dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_407dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:408dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_408dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_408dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:409dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_409dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_409dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:410dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_410dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_410dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:411dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_411dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_411dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekMiesiecznie:412dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_412dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_412dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekKwartalnie:362_KopiujDSPR":
                    // The quarterly 362_KopiujDSPR flag is kept apart from the monthly one, as
                    // with 310_KopiujDSPR on the DSPRmelsarel side.
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_362_KopiujDSPR = Boolean.Parse(value);
                    break;
		        case "DSPRmalzonekPodatekKwartalnie:382dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_382dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_382dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekKwartalnie:385dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_385dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_385dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekKwartalnie:409dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_409dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_409dspr_user = value;
                    break;
		        case "DSPRmalzonekPodatekKwartalnie:412dspr":
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_412dspr = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_412dspr_user = value;
                    break;
                // Every name not listed ends here. That includes all four sums, all sixteen
                // question names such as DSPRmelsarelZaliczkiSposob, and any name with a wrong
                // letter or a trailing space. The throw happens before ClearCache, so an unknown
                // name leaves the wizard and its cache as they were.
                default: throw new FieldNotFoundException(name, this);
            }
            // The cache is cleared after the assignment and before rebuilding the list. Otherwise
            // the visibility and validation results below could reflect the state before this
            // change.
            _wizard._wizards.ClearCache();
            // The list reports every question header with its visibility and every answer with its
            // value and validation result. Each header's entry is added just before its answers.
            var l = new List<AnswerUpdate>(94);
            // Entries follow the same order as GetQuestionForm, each header followed by its
            // answers, so a caller can apply them in sequence. Each block contributes 48 entries,
            // 96 in all. Visibility is read here, after ClearCache, from the same getters that
            // GetQuestionForm and Next use.
            l.Add(new AnswerUpdate("DSPRmelsarel", _wizard.P_DSPRmelsarel_Visible));
            // Each amount entry pairs a value from the page's _p_Dzialy_specjalne_produkcji_rolnej
            // field with a result from a _p_PIT_36 validator. The value is formatted with
            // ToString(FieldType.Currency), not taken from the _user text. The entry therefore
            // shows the parsed form of what SetValue stored, not the string the caller sent.
            l.Add(new AnswerUpdate("DSPRmelsarel:93_Przychod", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_93_Przychod.ToString(FieldType.Currency), _wizard._p_PIT_36.P_93_Przychod_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarel:94_KUP", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_94_KUP.ToString(FieldType.Currency), _wizard._p_PIT_36.P_94_KUP_Validate() ));
            // Only the sposob question headers carry a validation result of their own. Every other
            // header reports visibility alone.
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiSposob", _wizard.P_DSPRmelsarelZaliczkiSposob_Visible, _wizard.QuestionForm_PIT_36_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_Validate() ));
            // The two radio entries are recomputed from the enum, so one SetValue call updates
            // both of them. For example, setting 97sposob:Miesięczne to "TRUE" gives "true" here
            // and "false" for the Kwartalne entry. Neither radio entry carries a validation
            // result.
            l.Add(new AnswerUpdate("97sposob:Miesięczne", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_97sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false"));
            l.Add(new AnswerUpdate("97sposob:Kwartalne", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_97sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false"));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie", _wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible));
            // Monthly due entries are added whether their question is visible or not. Only the
            // header entry reports visibility, and all twelve validators run each time, including
            // the ones for hidden answers.
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:310dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_310dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_310dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:311dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_311dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_311dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:312dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_312dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_312dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:313dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_313dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_313dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:314dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_314dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_314dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:315dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_315dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_315dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:334dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_334dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_334dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:335dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_335dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_335dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:336dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_336dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_336dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:337dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_337dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_337dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:338dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_338dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_338dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiMiesiecznie:339dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_339dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_339dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiKwartalnie", _wizard.P_DSPRmelsarelZaliczkiKwartalnie_Visible));
            // The quarterly entries repeat validators already used for the matching months. Both
            // answers therefore show the same error.
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiKwartalnie:312dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_312dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_312dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiKwartalnie:315dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_315dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_315dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiKwartalnie:336dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_336dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_336dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiKwartalnie:339dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_339dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_339dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiSuma", _wizard.P_DSPRmelsarelZaliczkiSuma_Visible));
            // The due sum's value and its P_97_Validate result are recomputed on every SetValue
            // call, whichever answer changed. Its value can therefore show a different result even
            // though SetValue never writes it.
            l.Add(new AnswerUpdate("DSPRmelsarelZaliczkiSuma:97", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSuma_97.ToString(FieldType.Currency), _wizard._p_PIT_36.P_97_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie", _wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible));
            // Copy flags are reported with a value only and no validation.
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:310_KopiujDSPR", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_310_KopiujDSPR.ToString() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:328dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_328dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_328dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:329dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_329dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_329dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:330dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_330dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_330dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:331dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_331dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_331dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:332dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_332dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_332dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:333dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_333dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_333dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:355dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_355dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_355dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:356dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_356dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_356dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:357dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_357dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_357dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:358dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_358dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_358dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:359dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_359dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_359dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekMiesiecznie:360dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_360dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_360dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekKwartalnie", _wizard.P_DSPRmelsarelPodatekKwartalnie_Visible));
            // Like the monthly flag, the quarterly copy flag is reported with bool.ToString(), so
            // its text is "True" or "False". The radio entries above use lowercase "true" and
            // "false", so a caller comparing values must allow for both forms.
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekKwartalnie:310_KopiujDSPR", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_310_KopiujDSPR.ToString() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekKwartalnie:330dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_330dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_330dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekKwartalnie:333dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_333dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_333dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekKwartalnie:357dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_357dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_357dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekKwartalnie:360dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_360dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_360dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekSuma", _wizard.P_DSPRmelsarelPodatekSuma_Visible));
            // The paid sum entry is refreshed on every call together with P_361dspr_Validate,
            // although no SetValue key writes 361dspr.
            l.Add(new AnswerUpdate("DSPRmelsarelPodatekSuma:361dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekSuma_361dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_361dspr_Validate() ));
            // From here the DSPRmalzonek block repeats the same 48-entry sequence with its own
            // fields and validators. Its entries must stay in the same relative order as in
            // GetQuestionForm.
            l.Add(new AnswerUpdate("DSPRmalzonek", _wizard.P_DSPRmalzonek_Visible));
            l.Add(new AnswerUpdate("DSPRmalzonek:155_Przychod", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_155_Przychod.ToString(FieldType.Currency), _wizard._p_PIT_36.P_155_Przychod_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonek:156_KUP", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_156_KUP.ToString(FieldType.Currency), _wizard._p_PIT_36.P_156_KUP_Validate() ));
            // The DSPRmalzonek sposob header is the only DSPRmalzonek header that carries a
            // validation result, mirroring the DSPRmelsarel sposob header.
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiSposob", _wizard.P_DSPRmalzonekZaliczkiSposob_Visible, _wizard.QuestionForm_PIT_36_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_Validate() ));
            l.Add(new AnswerUpdate("159sposob:Miesięczne", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_159sposob == MiesięczneKwartalneOptional.Miesięczne ? "true" : "false"));
            l.Add(new AnswerUpdate("159sposob:Kwartalne", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_159sposob == MiesięczneKwartalneOptional.Kwartalne ? "true" : "false"));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie", _wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:362dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_362dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_362dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:363dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_363dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_363dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:364dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_364dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_364dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:365dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_365dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_365dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:366dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_366dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_366dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:367dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_367dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_367dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:386dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_386dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_386dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:387dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_387dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_387dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:388dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_388dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_388dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:389dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_389dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_389dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:390dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_390dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_390dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiMiesiecznie:391dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_391dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_391dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiKwartalnie", _wizard.P_DSPRmalzonekZaliczkiKwartalnie_Visible));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiKwartalnie:364dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_364dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_364dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiKwartalnie:367dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_367dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_367dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiKwartalnie:388dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_388dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_388dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiKwartalnie:391dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_391dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_391dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiSuma", _wizard.P_DSPRmalzonekZaliczkiSuma_Visible));
            l.Add(new AnswerUpdate("DSPRmalzonekZaliczkiSuma:159", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSuma_159.ToString(FieldType.Currency), _wizard._p_PIT_36.P_159_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie", _wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:362_KopiujDSPR", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_362_KopiujDSPR.ToString() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:380dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_380dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_380dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:381dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_381dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_381dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:382dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_382dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_382dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:383dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_383dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_383dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:384dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_384dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_384dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:385dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_385dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_385dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:407dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_407dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_407dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:408dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_408dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_408dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:409dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_409dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_409dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:410dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_410dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_410dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:411dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_411dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_411dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekMiesiecznie:412dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_412dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_412dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekKwartalnie", _wizard.P_DSPRmalzonekPodatekKwartalnie_Visible));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekKwartalnie:362_KopiujDSPR", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_362_KopiujDSPR.ToString() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekKwartalnie:382dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_382dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_382dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekKwartalnie:385dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_385dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_385dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekKwartalnie:409dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_409dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_409dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekKwartalnie:412dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_412dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_412dspr_Validate() ));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekSuma", _wizard.P_DSPRmalzonekPodatekSuma_Visible));
            l.Add(new AnswerUpdate("DSPRmalzonekPodatekSuma:413dspr", _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekSuma_413dspr.ToString(FieldType.Currency), _wizard._p_PIT_36.P_413dspr_Validate() ));
            // The whole list is rebuilt on every call, even when only one field changed. Every
            // visibility getter and validator listed runs once per SetValue. Validators shared by
            // a monthly and a quarterly entry, such as P_312dspr_Validate, run twice.
            return l;
        }

        /// <summary>
        /// Returns the raw text last typed for an amount field. Sposob, copy flags and sums have no
        /// raw text, so asking for them throws FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // Only amount answers have cases here. Each returns what SetValue last stored in the
            // matching _user field, which is the upper-cased, trimmed text. This case list must
            // match the amount cases in SetValue, or text stored there could not be read back.
            switch(name)
            {
                case "DSPRmelsarel:93_Przychod":
                    // If SetValue has never been called for this key, the result is whatever the
                    // wizard's _user field already holds. This method supplies no default.
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_93_Przychod_user;
                case "DSPRmelsarel:94_KUP":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarel_94_KUP_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:310dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_310dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:311dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_311dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:312dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_312dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:313dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_313dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:314dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_314dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:315dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_315dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:334dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_334dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:335dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_335dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:336dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_336dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:337dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_337dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:338dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_338dspr_user;
                case "DSPRmelsarelZaliczkiMiesiecznie:339dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiMiesiecznie_339dspr_user;
                // Quarterly keys return their own _user fields.
                // GetUserValue("DSPRmelsarelZaliczkiKwartalnie:312dspr") and the month III key can
                // therefore return different text.
                case "DSPRmelsarelZaliczkiKwartalnie:312dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_312dspr_user;
                case "DSPRmelsarelZaliczkiKwartalnie:315dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_315dspr_user;
                case "DSPRmelsarelZaliczkiKwartalnie:336dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_336dspr_user;
                case "DSPRmelsarelZaliczkiKwartalnie:339dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiKwartalnie_339dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:328dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_328dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:329dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_329dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:330dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_330dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:331dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_331dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:332dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_332dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:333dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_333dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:355dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_355dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:356dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_356dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:357dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_357dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:358dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_358dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:359dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_359dspr_user;
                case "DSPRmelsarelPodatekMiesiecznie:360dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekMiesiecznie_360dspr_user;
                case "DSPRmelsarelPodatekKwartalnie:330dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_330dspr_user;
                case "DSPRmelsarelPodatekKwartalnie:333dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_333dspr_user;
                case "DSPRmelsarelPodatekKwartalnie:357dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_357dspr_user;
                case "DSPRmelsarelPodatekKwartalnie:360dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelPodatekKwartalnie_360dspr_user;
                // DSPRmalzonek keys return DSPRmalzonek _user fields. No key here reads a field of
                // the other block.
                case "DSPRmalzonek:155_Przychod":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_155_Przychod_user;
                case "DSPRmalzonek:156_KUP":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonek_156_KUP_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:362dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_362dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:363dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_363dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:364dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_364dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:365dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_365dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:366dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_366dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:367dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_367dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:386dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_386dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:387dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_387dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:388dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_388dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:389dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_389dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:390dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_390dspr_user;
                case "DSPRmalzonekZaliczkiMiesiecznie:391dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiMiesiecznie_391dspr_user;
                case "DSPRmalzonekZaliczkiKwartalnie:364dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_364dspr_user;
                case "DSPRmalzonekZaliczkiKwartalnie:367dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_367dspr_user;
                case "DSPRmalzonekZaliczkiKwartalnie:388dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_388dspr_user;
                case "DSPRmalzonekZaliczkiKwartalnie:391dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiKwartalnie_391dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:380dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_380dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:381dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_381dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:382dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_382dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:383dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_383dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:384dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_384dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:385dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_385dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:407dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_407dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:408dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_408dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:409dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_409dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:410dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_410dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:411dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_411dspr_user;
                case "DSPRmalzonekPodatekMiesiecznie:412dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekMiesiecznie_412dspr_user;
                case "DSPRmalzonekPodatekKwartalnie:382dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_382dspr_user;
                case "DSPRmalzonekPodatekKwartalnie:385dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_385dspr_user;
                case "DSPRmalzonekPodatekKwartalnie:409dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_409dspr_user;
                case "DSPRmalzonekPodatekKwartalnie:412dspr":
                    return _wizard._p_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekPodatekKwartalnie_412dspr_user;
                // Question names and answer names are looked up in the same switch. Passing a
                // question name such as DSPRmalzonek also ends here and throws, as do the sposob,
                // copy-flag and sum answers.
                default: throw new FieldNotFoundException(name, this);
            }
        }
        
        /// <summary>
        /// Opens the sub-wizard for due and paid advance totals. It is reached only from the two
        /// sum fields; any other field name throws. The wrappers read and write _p_PIT_36 directly,
        /// so edits made there land in the same values this page shows.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // field is compared exactly against the two due-sum answer names. The paid-sum names
            // 361dspr and 413dspr are not accepted, even though they are the matching totals.
            switch (field)
            {
                // The arguments must stay in constructor order: the sposob choice, twelve monthly
                // amounts due, four quarterly amounts due, the read-only due sum (97), the copy
                // flag, twelve monthly amounts paid, the copy flag again for the quarterly view,
                // four quarterly amounts paid, and the read-only paid sum (361). The quarterly
                // wrappers point at the same fields as months III, VI, IX and XII.
                case "DSPRmelsarelZaliczkiSuma:97":
                    // Each NullableDecimalWrapper takes five lambdas: read the parsed value, write
                    // it, read the _user text, write it, and run the validator. The lambdas
                    // capture _wizard, so they read and write _p_PIT_36 when the sub-wizard calls
                    // them, not when this line runs. The wrappers target _p_PIT_36 properties such
                    // as P_310dspr, not the _p_Dzialy_specjalne_produkcji_rolnej fields that this
                    // page's SetValue writes.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPodatekNaleznyZaplacony(new EnumWrapper<MiesięczneKwartalneOptional>(() => _wizard._p_PIT_36.P_97sposob, value => _wizard._p_PIT_36.P_97sposob = value), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_310dspr, value => _wizard._p_PIT_36.P_310dspr = value, () => _wizard._p_PIT_36._p_310dspr_user, value => _wizard._p_PIT_36._p_310dspr_user = value, () => _wizard._p_PIT_36.P_310dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_311dspr, value => _wizard._p_PIT_36.P_311dspr = value, () => _wizard._p_PIT_36._p_311dspr_user, value => _wizard._p_PIT_36._p_311dspr_user = value, () => _wizard._p_PIT_36.P_311dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_312dspr, value => _wizard._p_PIT_36.P_312dspr = value, () => _wizard._p_PIT_36._p_312dspr_user, value => _wizard._p_PIT_36._p_312dspr_user = value, () => _wizard._p_PIT_36.P_312dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_313dspr, value => _wizard._p_PIT_36.P_313dspr = value, () => _wizard._p_PIT_36._p_313dspr_user, value => _wizard._p_PIT_36._p_313dspr_user = value, () => _wizard._p_PIT_36.P_313dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_314dspr, value => _wizard._p_PIT_36.P_314dspr = value, () => _wizard._p_PIT_36._p_314dspr_user, value => _wizard._p_PIT_36._p_314dspr_user = value, () => _wizard._p_PIT_36.P_314dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_315dspr, value => _wizard._p_PIT_36.P_315dspr = value, () => _wizard._p_PIT_36._p_315dspr_user, value => _wizard._p_PIT_36._p_315dspr_user = value, () => _wizard._p_PIT_36.P_315dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_334dspr, value => _wizard._p_PIT_36.P_334dspr = value, () => _wizard._p_PIT_36._p_334dspr_user, value => _wizard._p_PIT_36._p_334dspr_user = value, () => _wizard._p_PIT_36.P_334dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_335dspr, value => _wizard._p_PIT_36.P_335dspr = value, () => _wizard._p_PIT_36._p_335dspr_user, value => _wizard._p_PIT_36._p_335dspr_user = value, () => _wizard._p_PIT_36.P_335dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_336dspr, value => _wizard._p_PIT_36.P_336dspr = value, () => _wizard._p_PIT_36._p_336dspr_user, value => _wizard._p_PIT_36._p_336dspr_user = value, () => _wizard._p_PIT_36.P_336dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_337dspr, value => _wizard._p_PIT_36.P_337dspr = value, () => _wizard._p_PIT_36._p_337dspr_user, value => _wizard._p_PIT_36._p_337dspr_user = value, () => _wizard._p_PIT_36.P_337dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_338dspr, value => _wizard._p_PIT_36.P_338dspr = value, () => _wizard._p_PIT_36._p_338dspr_user, value => _wizard._p_PIT_36._p_338dspr_user = value, () => _wizard._p_PIT_36.P_338dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_339dspr, value => _wizard._p_PIT_36.P_339dspr = value, () => _wizard._p_PIT_36._p_339dspr_user, value => _wizard._p_PIT_36._p_339dspr_user = value, () => _wizard._p_PIT_36.P_339dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_312dspr, value => _wizard._p_PIT_36.P_312dspr = value, () => _wizard._p_PIT_36._p_312dspr_user, value => _wizard._p_PIT_36._p_312dspr_user = value, () => _wizard._p_PIT_36.P_312dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_315dspr, value => _wizard._p_PIT_36.P_315dspr = value, () => _wizard._p_PIT_36._p_315dspr_user, value => _wizard._p_PIT_36._p_315dspr_user = value, () => _wizard._p_PIT_36.P_315dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_336dspr, value => _wizard._p_PIT_36.P_336dspr = value, () => _wizard._p_PIT_36._p_336dspr_user, value => _wizard._p_PIT_36._p_336dspr_user = value, () => _wizard._p_PIT_36.P_336dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_339dspr, value => _wizard._p_PIT_36.P_339dspr = value, () => _wizard._p_PIT_36._p_339dspr_user, value => _wizard._p_PIT_36._p_339dspr_user = value, () => _wizard._p_PIT_36.P_339dspr_Validate()), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_97, () => _wizard._p_PIT_36.P_97_Validate()), new BoolWrapper(() => _wizard._p_PIT_36.P_310_KopiujDSPR, value => _wizard._p_PIT_36.P_310_KopiujDSPR = value), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_328dspr, value => _wizard._p_PIT_36.P_328dspr = value, () => _wizard._p_PIT_36._p_328dspr_user, value => _wizard._p_PIT_36._p_328dspr_user = value, () => _wizard._p_PIT_36.P_328dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_329dspr, value => _wizard._p_PIT_36.P_329dspr = value, () => _wizard._p_PIT_36._p_329dspr_user, value => _wizard._p_PIT_36._p_329dspr_user = value, () => _wizard._p_PIT_36.P_329dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_330dspr, value => _wizard._p_PIT_36.P_330dspr = value, () => _wizard._p_PIT_36._p_330dspr_user, value => _wizard._p_PIT_36._p_330dspr_user = value, () => _wizard._p_PIT_36.P_330dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_331dspr, value => _wizard._p_PIT_36.P_331dspr = value, () => _wizard._p_PIT_36._p_331dspr_user, value => _wizard._p_PIT_36._p_331dspr_user = value, () => _wizard._p_PIT_36.P_331dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_332dspr, value => _wizard._p_PIT_36.P_332dspr = value, () => _wizard._p_PIT_36._p_332dspr_user, value => _wizard._p_PIT_36._p_332dspr_user = value, () => _wizard._p_PIT_36.P_332dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_333dspr, value => _wizard._p_PIT_36.P_333dspr = value, () => _wizard._p_PIT_36._p_333dspr_user, value => _wizard._p_PIT_36._p_333dspr_user = value, () => _wizard._p_PIT_36.P_333dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_355dspr, value => _wizard._p_PIT_36.P_355dspr = value, () => _wizard._p_PIT_36._p_355dspr_user, value => _wizard._p_PIT_36._p_355dspr_user = value, () => _wizard._p_PIT_36.P_355dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_356dspr, value => _wizard._p_PIT_36.P_356dspr = value, () => _wizard._p_PIT_36._p_356dspr_user, value => _wizard._p_PIT_36._p_356dspr_user = value, () => _wizard._p_PIT_36.P_356dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_357dspr, value => _wizard._p_PIT_36.P_357dspr = value, () => _wizard._p_PIT_36._p_357dspr_user, value => _wizard._p_PIT_36._p_357dspr_user = value, () => _wizard._p_PIT_36.P_357dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_358dspr, value => _wizard._p_PIT_36.P_358dspr = value, () => _wizard._p_PIT_36._p_358dspr_user, value => _wizard._p_PIT_36._p_358dspr_user = value, () => _wizard._p_PIT_36.P_358dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_359dspr, value => _wizard._p_PIT_36.P_359dspr = value, () => _wizard._p_PIT_36._p_359dspr_user, value => _wizard._p_PIT_36._p_359dspr_user = value, () => _wizard._p_PIT_36.P_359dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_360dspr, value => _wizard._p_PIT_36.P_360dspr = value, () => _wizard._p_PIT_36._p_360dspr_user, value => _wizard._p_PIT_36._p_360dspr_user = value, () => _wizard._p_PIT_36.P_360dspr_Validate()), new BoolWrapper(() => _wizard._p_PIT_36.P_310_KopiujDSPR, value => _wizard._p_PIT_36.P_310_KopiujDSPR = value), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_330dspr, value => _wizard._p_PIT_36.P_330dspr = value, () => _wizard._p_PIT_36._p_330dspr_user, value => _wizard._p_PIT_36._p_330dspr_user = value, () => _wizard._p_PIT_36.P_330dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_333dspr, value => _wizard._p_PIT_36.P_333dspr = value, () => _wizard._p_PIT_36._p_333dspr_user, value => _wizard._p_PIT_36._p_333dspr_user = value, () => _wizard._p_PIT_36.P_333dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_357dspr, value => _wizard._p_PIT_36.P_357dspr = value, () => _wizard._p_PIT_36._p_357dspr_user, value => _wizard._p_PIT_36._p_357dspr_user = value, () => _wizard._p_PIT_36.P_357dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_360dspr, value => _wizard._p_PIT_36.P_360dspr = value, () => _wizard._p_PIT_36._p_360dspr_user, value => _wizard._p_PIT_36._p_360dspr_user = value, () => _wizard._p_PIT_36.P_360dspr_Validate()), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_361dspr, () => _wizard._p_PIT_36.P_361dspr_Validate()), Rodzaj.Melsarel, "działów specjalnych produkcji rolnej opodatkowanych progresywnie", _wizard._wizards));
                    // Unlike SetValue, this path does not call ClearCache and returns nothing. It
                    // only replaces the coordinator's current sub-wizard model.
                    break;
		        // The spouse's sub-wizard has the same layout. It uses 159sposob, the 362–391 and
		        // 380–412 fields, the 159 and 413dspr sums, the 362 copy flag and Rodzaj.Malzonek.
		        case "DSPRmalzonekZaliczkiSuma:159":
                    // The DSPRmalzonek wrappers differ from the first case only in their targets.
                    // A wrapper copied from that case without changing every P_ name would bind a
                    // DSPRmalzonek slot to DSPRmelsarel data. The read-only slots use
                    // NullableDecimalWrapperRead and receive only a getter and a validator for
                    // P_159 and P_413dspr.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPodatekNaleznyZaplacony(new EnumWrapper<MiesięczneKwartalneOptional>(() => _wizard._p_PIT_36.P_159sposob, value => _wizard._p_PIT_36.P_159sposob = value), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_362dspr, value => _wizard._p_PIT_36.P_362dspr = value, () => _wizard._p_PIT_36._p_362dspr_user, value => _wizard._p_PIT_36._p_362dspr_user = value, () => _wizard._p_PIT_36.P_362dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_363dspr, value => _wizard._p_PIT_36.P_363dspr = value, () => _wizard._p_PIT_36._p_363dspr_user, value => _wizard._p_PIT_36._p_363dspr_user = value, () => _wizard._p_PIT_36.P_363dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_364dspr, value => _wizard._p_PIT_36.P_364dspr = value, () => _wizard._p_PIT_36._p_364dspr_user, value => _wizard._p_PIT_36._p_364dspr_user = value, () => _wizard._p_PIT_36.P_364dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_365dspr, value => _wizard._p_PIT_36.P_365dspr = value, () => _wizard._p_PIT_36._p_365dspr_user, value => _wizard._p_PIT_36._p_365dspr_user = value, () => _wizard._p_PIT_36.P_365dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_366dspr, value => _wizard._p_PIT_36.P_366dspr = value, () => _wizard._p_PIT_36._p_366dspr_user, value => _wizard._p_PIT_36._p_366dspr_user = value, () => _wizard._p_PIT_36.P_366dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_367dspr, value => _wizard._p_PIT_36.P_367dspr = value, () => _wizard._p_PIT_36._p_367dspr_user, value => _wizard._p_PIT_36._p_367dspr_user = value, () => _wizard._p_PIT_36.P_367dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_386dspr, value => _wizard._p_PIT_36.P_386dspr = value, () => _wizard._p_PIT_36._p_386dspr_user, value => _wizard._p_PIT_36._p_386dspr_user = value, () => _wizard._p_PIT_36.P_386dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_387dspr, value => _wizard._p_PIT_36.P_387dspr = value, () => _wizard._p_PIT_36._p_387dspr_user, value => _wizard._p_PIT_36._p_387dspr_user = value, () => _wizard._p_PIT_36.P_387dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_388dspr, value => _wizard._p_PIT_36.P_388dspr = value, () => _wizard._p_PIT_36._p_388dspr_user, value => _wizard._p_PIT_36._p_388dspr_user = value, () => _wizard._p_PIT_36.P_388dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_389dspr, value => _wizard._p_PIT_36.P_389dspr = value, () => _wizard._p_PIT_36._p_389dspr_user, value => _wizard._p_PIT_36._p_389dspr_user = value, () => _wizard._p_PIT_36.P_389dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_390dspr, value => _wizard._p_PIT_36.P_390dspr = value, () => _wizard._p_PIT_36._p_390dspr_user, value => _wizard._p_PIT_36._p_390dspr_user = value, () => _wizard._p_PIT_36.P_390dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_391dspr, value => _wizard._p_PIT_36.P_391dspr = value, () => _wizard._p_PIT_36._p_391dspr_user, value => _wizard._p_PIT_36._p_391dspr_user = value, () => _wizard._p_PIT_36.P_391dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_364dspr, value => _wizard._p_PIT_36.P_364dspr = value, () => _wizard._p_PIT_36._p_364dspr_user, value => _wizard._p_PIT_36._p_364dspr_user = value, () => _wizard._p_PIT_36.P_364dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_367dspr, value => _wizard._p_PIT_36.P_367dspr = value, () => _wizard._p_PIT_36._p_367dspr_user, value => _wizard._p_PIT_36._p_367dspr_user = value, () => _wizard._p_PIT_36.P_367dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_388dspr, value => _wizard._p_PIT_36.P_388dspr = value, () => _wizard._p_PIT_36._p_388dspr_user, value => _wizard._p_PIT_36._p_388dspr_user = value, () => _wizard._p_PIT_36.P_388dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_391dspr, value => _wizard._p_PIT_36.P_391dspr = value, () => _wizard._p_PIT_36._p_391dspr_user, value => _wizard._p_PIT_36._p_391dspr_user = value, () => _wizard._p_PIT_36.P_391dspr_Validate()), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_159, () => _wizard._p_PIT_36.P_159_Validate()), new BoolWrapper(() => _wizard._p_PIT_36.P_362_KopiujDSPR, value => _wizard._p_PIT_36.P_362_KopiujDSPR = value), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_380dspr, value => _wizard._p_PIT_36.P_380dspr = value, () => _wizard._p_PIT_36._p_380dspr_user, value => _wizard._p_PIT_36._p_380dspr_user = value, () => _wizard._p_PIT_36.P_380dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_381dspr, value => _wizard._p_PIT_36.P_381dspr = value, () => _wizard._p_PIT_36._p_381dspr_user, value => _wizard._p_PIT_36._p_381dspr_user = value, () => _wizard._p_PIT_36.P_381dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_382dspr, value => _wizard._p_PIT_36.P_382dspr = value, () => _wizard._p_PIT_36._p_382dspr_user, value => _wizard._p_PIT_36._p_382dspr_user = value, () => _wizard._p_PIT_36.P_382dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_383dspr, value => _wizard._p_PIT_36.P_383dspr = value, () => _wizard._p_PIT_36._p_383dspr_user, value => _wizard._p_PIT_36._p_383dspr_user = value, () => _wizard._p_PIT_36.P_383dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_384dspr, value => _wizard._p_PIT_36.P_384dspr = value, () => _wizard._p_PIT_36._p_384dspr_user, value => _wizard._p_PIT_36._p_384dspr_user = value, () => _wizard._p_PIT_36.P_384dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_385dspr, value => _wizard._p_PIT_36.P_385dspr = value, () => _wizard._p_PIT_36._p_385dspr_user, value => _wizard._p_PIT_36._p_385dspr_user = value, () => _wizard._p_PIT_36.P_385dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_407dspr, value => _wizard._p_PIT_36.P_407dspr = value, () => _wizard._p_PIT_36._p_407dspr_user, value => _wizard._p_PIT_36._p_407dspr_user = value, () => _wizard._p_PIT_36.P_407dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_408dspr, value => _wizard._p_PIT_36.P_408dspr = value, () => _wizard._p_PIT_36._p_408dspr_user, value => _wizard._p_PIT_36._p_408dspr_user = value, () => _wizard._p_PIT_36.P_408dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_409dspr, value => _wizard._p_PIT_36.P_409dspr = value, () => _wizard._p_PIT_36._p_409dspr_user, value => _wizard._p_PIT_36._p_409dspr_user = value, () => _wizard._p_PIT_36.P_409dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_410dspr, value => _wizard._p_PIT_36.P_410dspr = value, () => _wizard._p_PIT_36._p_410dspr_user, value => _wizard._p_PIT_36._p_410dspr_user = value, () => _wizard._p_PIT_36.P_410dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_411dspr, value => _wizard._p_PIT_36.P_411dspr = value, () => _wizard._p_PIT_36._p_411dspr_user, value => _wizard._p_PIT_36._p_411dspr_user = value, () => _wizard._p_PIT_36.P_411dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_412dspr, value => _wizard._p_PIT_36.P_412dspr = value, () => _wizard._p_PIT_36._p_412dspr_user, value => _wizard._p_PIT_36._p_412dspr_user = value, () => _wizard._p_PIT_36.P_412dspr_Validate()), new BoolWrapper(() => _wizard._p_PIT_36.P_362_KopiujDSPR, value => _wizard._p_PIT_36.P_362_KopiujDSPR = value), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_382dspr, value => _wizard._p_PIT_36.P_382dspr = value, () => _wizard._p_PIT_36._p_382dspr_user, value => _wizard._p_PIT_36._p_382dspr_user = value, () => _wizard._p_PIT_36.P_382dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_385dspr, value => _wizard._p_PIT_36.P_385dspr = value, () => _wizard._p_PIT_36._p_385dspr_user, value => _wizard._p_PIT_36._p_385dspr_user = value, () => _wizard._p_PIT_36.P_385dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_409dspr, value => _wizard._p_PIT_36.P_409dspr = value, () => _wizard._p_PIT_36._p_409dspr_user, value => _wizard._p_PIT_36._p_409dspr_user = value, () => _wizard._p_PIT_36.P_409dspr_Validate()), new NullableDecimalWrapper(() => _wizard._p_PIT_36.P_412dspr, value => _wizard._p_PIT_36.P_412dspr = value, () => _wizard._p_PIT_36._p_412dspr_user, value => _wizard._p_PIT_36._p_412dspr_user = value, () => _wizard._p_PIT_36.P_412dspr_Validate()), new NullableDecimalWrapperRead(() => _wizard._p_PIT_36.P_413dspr, () => _wizard._p_PIT_36.P_413dspr_Validate()), Rodzaj.Malzonek, "działów specjalnych produkcji rolnej opodatkowanych progresywnie", _wizard._wizards));
                    break;
                // Any other field, including DSPRmelsarelPodatekSuma:361dspr, throws
                // FieldNotFoundException and leaves the current sub-wizard model unchanged.
                default: throw new FieldNotFoundException(field, this);
            }
        }
        
        /// <summary>
        /// The title is a fixed string. It does not depend on which block or which questions are
        /// visible.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Działy specjalne produkcji rolnej";
            }
        }

        /// <summary>
        /// The page is enabled only when it is also visible. A page flagged enabled whose questions
        /// are all hidden stays disabled.
        /// </summary>
        public override bool Enabled
        {
            // Examples: with _enabled true and only DSPRmalzonek questions visible, the result is
            // true. With _enabled true and all sixteen flags false, it is false. With _enabled
            // false, it is false whatever the flags are.
            get
            {
                return _enabled && Visible;
            }

            // The setter stores the flag without checking Visible. A page can therefore be enabled
            // in advance and start reporting Enabled once one of its questions becomes visible.
            set
            {
                _enabled = value;
            }
        }

        /// <summary>
        /// A second page object built over the same _wizard is a different instance, so it reports
        /// false even while this page is current.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                // The page counts as clicked only while it is the wizard's current model, compared
                // by reference.
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Validates only the answers of visible questions, so hidden monthly or quarterly sets
        /// never block progress. On any error it returns the messages keyed by answer name and does
        /// not advance. On success it moves the wizard forward and returns null.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            // Errors are collected in one pass over all visible answers, so the caller gets every
            // failing answer at once, not just the first.
            var errors = new Dictionary<string, string>();
            // Each check tests its own question's flag, even where consecutive checks share a
            // flag, as the two income answers do here. A question's visibility decides whether all
            // of its answers are validated together.
            if (_wizard.P_DSPRmelsarel_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarel:93_Przychod", _wizard._p_PIT_36.P_93_Przychod_Validate() );
            }
            if (_wizard.P_DSPRmelsarel_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarel:94_KUP", _wizard._p_PIT_36.P_94_KUP_Validate() );
            }
            // The sposob result is stored under the question name DSPRmelsarelZaliczkiSposob, not
            // under an answer name. A caller looking up errors by 97sposob:Miesięczne will not
            // find it.
            if (_wizard.P_DSPRmelsarelZaliczkiSposob_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiSposob", _wizard.QuestionForm_PIT_36_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_Validate() );
            }
            // All twelve monthly due checks use the same flag, so the set is validated or skipped
            // as a whole. For example, if the monthly question is hidden and the quarterly one is
            // visible, only the four quarterly keys are checked.
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:310dspr", _wizard._p_PIT_36.P_310dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:311dspr", _wizard._p_PIT_36.P_311dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:312dspr", _wizard._p_PIT_36.P_312dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:313dspr", _wizard._p_PIT_36.P_313dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:314dspr", _wizard._p_PIT_36.P_314dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:315dspr", _wizard._p_PIT_36.P_315dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:334dspr", _wizard._p_PIT_36.P_334dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:335dspr", _wizard._p_PIT_36.P_335dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:336dspr", _wizard._p_PIT_36.P_336dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:337dspr", _wizard._p_PIT_36.P_337dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:338dspr", _wizard._p_PIT_36.P_338dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiMiesiecznie:339dspr", _wizard._p_PIT_36.P_339dspr_Validate() );
            }
            // The quarterly checks call the same validators as months III, VI, IX and XII. When
            // both sets are visible, each error is reported under both answer names.
            if (_wizard.P_DSPRmelsarelZaliczkiKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiKwartalnie:312dspr", _wizard._p_PIT_36.P_312dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiKwartalnie:315dspr", _wizard._p_PIT_36.P_315dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiKwartalnie:336dspr", _wizard._p_PIT_36.P_336dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelZaliczkiKwartalnie:339dspr", _wizard._p_PIT_36.P_339dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelZaliczkiSuma_Visible)
            {
                // The due sum is validated when it is visible, so it can produce an error under
                // DSPRmelsarelZaliczkiSuma:97. SetValue rejects that name.
                AddValidateResult(errors, "DSPRmelsarelZaliczkiSuma:97", _wizard._p_PIT_36.P_97_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                // Paid amounts are checked with their own validators. Copy flags are never
                // validated here, and the update list also reports them without a result.
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:328dspr", _wizard._p_PIT_36.P_328dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:329dspr", _wizard._p_PIT_36.P_329dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:330dspr", _wizard._p_PIT_36.P_330dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:331dspr", _wizard._p_PIT_36.P_331dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:332dspr", _wizard._p_PIT_36.P_332dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:333dspr", _wizard._p_PIT_36.P_333dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:355dspr", _wizard._p_PIT_36.P_355dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:356dspr", _wizard._p_PIT_36.P_356dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:357dspr", _wizard._p_PIT_36.P_357dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:358dspr", _wizard._p_PIT_36.P_358dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:359dspr", _wizard._p_PIT_36.P_359dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekMiesiecznie:360dspr", _wizard._p_PIT_36.P_360dspr_Validate() );
            }
            // The quarterly paid checks reuse P_330dspr, P_333dspr, P_357dspr and P_360dspr. When
            // both paid questions are visible, one failure appears under two keys, for example
            // DSPRmelsarelPodatekMiesiecznie:330dspr and DSPRmelsarelPodatekKwartalnie:330dspr.
            if (_wizard.P_DSPRmelsarelPodatekKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekKwartalnie:330dspr", _wizard._p_PIT_36.P_330dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekKwartalnie:333dspr", _wizard._p_PIT_36.P_333dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekKwartalnie:357dspr", _wizard._p_PIT_36.P_357dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekKwartalnie:360dspr", _wizard._p_PIT_36.P_360dspr_Validate() );
            }
            if (_wizard.P_DSPRmelsarelPodatekSuma_Visible)
            {
                AddValidateResult(errors, "DSPRmelsarelPodatekSuma:361dspr", _wizard._p_PIT_36.P_361dspr_Validate() );
            }
            // DSPRmalzonek checks do not depend on the DSPRmelsarel flags, so errors from both
            // blocks can come back together in one dictionary.
            if (_wizard.P_DSPRmalzonek_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonek:155_Przychod", _wizard._p_PIT_36.P_155_Przychod_Validate() );
            }
            if (_wizard.P_DSPRmalzonek_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonek:156_KUP", _wizard._p_PIT_36.P_156_KUP_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiSposob_Visible)
            {
                // As on the DSPRmelsarel side, the DSPRmalzonek sposob error is stored under the
                // question name, not under 159sposob answer names.
                AddValidateResult(errors, "DSPRmalzonekZaliczkiSposob", _wizard.QuestionForm_PIT_36_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:362dspr", _wizard._p_PIT_36.P_362dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:363dspr", _wizard._p_PIT_36.P_363dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:364dspr", _wizard._p_PIT_36.P_364dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:365dspr", _wizard._p_PIT_36.P_365dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:366dspr", _wizard._p_PIT_36.P_366dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:367dspr", _wizard._p_PIT_36.P_367dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:386dspr", _wizard._p_PIT_36.P_386dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:387dspr", _wizard._p_PIT_36.P_387dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:388dspr", _wizard._p_PIT_36.P_388dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:389dspr", _wizard._p_PIT_36.P_389dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:390dspr", _wizard._p_PIT_36.P_390dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiMiesiecznie:391dspr", _wizard._p_PIT_36.P_391dspr_Validate() );
            }
            // The quarterly due checks share validators with months III, VI, IX and XII (364dspr,
            // 367dspr, 388dspr, 391dspr). When both questions are visible, each failure is
            // reported under both keys, as on the DSPRmelsarel side.
            if (_wizard.P_DSPRmalzonekZaliczkiKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiKwartalnie:364dspr", _wizard._p_PIT_36.P_364dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiKwartalnie:367dspr", _wizard._p_PIT_36.P_367dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiKwartalnie:388dspr", _wizard._p_PIT_36.P_388dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiKwartalnie:391dspr", _wizard._p_PIT_36.P_391dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekZaliczkiSuma_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekZaliczkiSuma:159", _wizard._p_PIT_36.P_159_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:380dspr", _wizard._p_PIT_36.P_380dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:381dspr", _wizard._p_PIT_36.P_381dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:382dspr", _wizard._p_PIT_36.P_382dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:383dspr", _wizard._p_PIT_36.P_383dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:384dspr", _wizard._p_PIT_36.P_384dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:385dspr", _wizard._p_PIT_36.P_385dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:407dspr", _wizard._p_PIT_36.P_407dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:408dspr", _wizard._p_PIT_36.P_408dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:409dspr", _wizard._p_PIT_36.P_409dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:410dspr", _wizard._p_PIT_36.P_410dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:411dspr", _wizard._p_PIT_36.P_411dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekMiesiecznie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekMiesiecznie:412dspr", _wizard._p_PIT_36.P_412dspr_Validate() );
            }
            // The quarterly paid checks reuse the validators for months III, VI, IX and XII paid
            // (382dspr, 385dspr, 409dspr, 412dspr).
            if (_wizard.P_DSPRmalzonekPodatekKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekKwartalnie:382dspr", _wizard._p_PIT_36.P_382dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekKwartalnie:385dspr", _wizard._p_PIT_36.P_385dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekKwartalnie:409dspr", _wizard._p_PIT_36.P_409dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekKwartalnie_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekKwartalnie:412dspr", _wizard._p_PIT_36.P_412dspr_Validate() );
            }
            if (_wizard.P_DSPRmalzonekPodatekSuma_Visible)
            {
                AddValidateResult(errors, "DSPRmalzonekPodatekSuma:413dspr", _wizard._p_PIT_36.P_413dspr_Validate() );
            }
            // Errors stop navigation. Next is called only when the dictionary is empty.
            if (errors.Count > 0)
            {
                // The dictionary is returned as is. Callers should not rely on the order of its
                // keys, because Dictionary does not guarantee enumeration order.
                return errors;
            }
            // The customization object is passed to the coordinator unchanged. This page does not
            // read it.
            _wizard._wizards.Next(customization);
            // null, not an empty dictionary, signals success, so callers must test for null rather
            // than for Count.
            return null;
        }

        /// <summary>
        /// Going back runs no validation and does not clear the cache, so answers that fail
        /// validation stay stored.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }


        /// <summary>
        /// Passes the coordinator's value through unchanged. Unlike Enabled, this page adds no
        /// condition of its own.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return _wizard._wizards.EnableEditAvailable;
            }
        }

        /// <summary>
        /// Delegates to the coordinator. This method does not check EnableEditAvailable before
        /// doing so.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
