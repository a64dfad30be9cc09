/*
 * Builds a read-only form with two question groups, due advances and paid advances. Each group has
 * a DG answer and a DSPR answer, and their values and visibility all come from the owning wizard.
 * Every answer is non-editable, so SetValue, GetUserValue and SubWizardClick throw
 * FieldNotFoundException for any name. Next validates the wrappers behind the visible answers and
 * returns their errors keyed by answer name. Only when there are no errors does it advance the
 * navigator shared through the wizard. Back and EnableEdit forward to that same navigator.
 */
using System;
using System.Collections.Generic;
using Common.Wizards;
using Common.Custom;
using Common.Forms;
using System.Globalization;
using Common;

namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardPodatekNaleznyZaplaconyMiesiac_Zaliczki_na_podatek : AQuestionForm
    {
        /// <summary>
        /// Owning wizard. It supplies the formatted amounts, the display texts, the four visibility
        /// flags and the _wizards navigator that Next, Back and EnableEdit delegate to.
        /// </summary>
        private Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac _wizard;

        public QuestionForm_SubWizardPodatekNaleznyZaplaconyMiesiac_Zaliczki_na_podatek(Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac wizard)
        {
            _wizard = wizard;
        }
        public override AWizard Parent => _wizard;

        /// <summary>
        /// Group and answer order here is the order shown to the user. Answer names use the
        /// "Group:Source" form, and Next reuses those exact strings as error keys, so renaming one
        /// side means renaming the other.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var result = new List<QuestionDefinition>(2);

            // pierwsza grupa

            QuestionDefinition nextQ = new QuestionDefinition(name: "NaleznaZaliczka",
                displayText: _wizard.P_NaleznaZaliczka_DisplayText,
                help: "",
                answersCount: 2);

            // The amount is rendered through ToString(FieldType.Integer) from the wizard's
            // NullableDecimal property. Because editable is false, the user can only read it, and
            // the help text sends corrections to the PIT-36 return.
            nextQ.AddAnswer(new AnswerDefinition(name: "NaleznaZaliczka:DG",
                value: _wizard._p_Zaliczki_na_podatek_NaleznaZaliczka_DG.ToString(FieldType.Integer),
                displayText: "Podaj sumę kwot należnych zaliczek z działalności gospodarczej:",
                        answerType: AnswerType.Text,
                        help: "Aby uzupełnić lub poprawić kwotę należnych i zapłaconych zaliczek uzupełnij PIT-36 poz. 91.",
                        visible: _wizard.P_NaleznaZaliczka_DG_Visible, editable: false));

            nextQ.AddAnswer(new AnswerDefinition(name: "NaleznaZaliczka:DSPR",
                value: _wizard._p_Zaliczki_na_podatek_NaleznaZaliczka_DSPR.ToString(FieldType.Integer),
                displayText: "Podaj sumę kwot należnych zaliczek z działów specjalnych produkcji rolnej:",
                        answerType: AnswerType.Text,
                        help: "Aby uzupełnić lub poprawić kwotę należnych i zapłaconych zaliczek uzupełnij PIT-36 poz. 97.",
                        visible: _wizard.P_NaleznaZaliczka_DSPR_Visible, editable: false));

            // The first group is complete once both answers are added. Visibility is set per
            // answer, so a group can show one, both or neither of its answers.
            result.Add(nextQ);

            // druga grupa 

            nextQ = new QuestionDefinition(name: "ZaplaconaZaliczka",
                displayText: _wizard.P_ZaplaconaZaliczka_DisplayText,
                help: "",
                answersCount: 2);

            // Same pattern as the first group, but reading the paid amounts. The help text points
            // to the same PIT-36 items as the matching due answers.
            nextQ.AddAnswer(new AnswerDefinition(name: "ZaplaconaZaliczka:DG",
                value: _wizard._p_Zaliczki_na_podatek_ZaplaconaZaliczka_DG.ToString(FieldType.Integer),
                displayText: "Podaj sumę kwot zapłaconych zaliczek z działalności gospodarczej:",
                        answerType: AnswerType.Text,
                        help: "Aby uzupełnić lub poprawić kwotę należnych i zapłaconych zaliczek uzupełnij PIT-36 poz. 91.",
                        visible: _wizard.P_ZaplaconaZaliczka_DG_Visible, editable: false));

            nextQ.AddAnswer(new AnswerDefinition(name: "ZaplaconaZaliczka:DSPR",
                value: _wizard._p_Zaliczki_na_podatek_ZaplaconaZaliczka_DSPR.ToString(FieldType.Integer),
                displayText: "Podaj sumę kwot zapłaconych zaliczek z działów specjalnych produkcji rolnej:",
                        answerType: AnswerType.Text,
                        help: "Aby uzupełnić lub poprawić kwotę należnych i zapłaconych zaliczek uzupełnij PIT-36 poz. 97.",
                        visible: _wizard.P_ZaplaconaZaliczka_DSPR_Visible, editable: false));

            result.Add(nextQ);

            return result;
        }

        /// <summary>
        /// No answer on this form accepts input, so every call ends in FieldNotFoundException
        /// whatever the name.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            throw new FieldNotFoundException(name, this);
        }
        public override string GetUserValue(string name)
        {
            throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name => "Zaliczki na podatek";

        private bool _enabled;
        public override bool Enabled { get => _enabled; set => _enabled = value; }
        /// <summary>
        /// Reference comparison: true only while this exact form instance is the navigator's
        /// current class model.
        /// </summary>
        public override bool Clicked => (this == _wizard._wizards.GetCurrentClassModel());

        /// <summary>
        /// Validates only answers whose visibility flag is true, so a hidden field never blocks
        /// navigation. For example, if DG is quarterly and the month is "5", both DG checks are
        /// skipped. If a visible wrapper's Validate reports a problem, the result holds an entry
        /// under that answer's name and the method returns it without moving on.
        /// </summary>
        public override Dictionary<String, String> Next(Customization customization)
        {
            // Zaliczki na podatek
            var result = new Dictionary<String, String>();
            if (_wizard.P_NaleznaZaliczka_DG_Visible)
                AddValidateResult(result, "NaleznaZaliczka:DG", _wizard._p_Zaliczki_na_podatek_NaleznaZaliczka_DG_Wrapper?.Validate());
            if (_wizard.P_NaleznaZaliczka_DSPR_Visible)
                AddValidateResult(result, "NaleznaZaliczka:DSPR", _wizard._p_Zaliczki_na_podatek_NaleznaZaliczka_DSPR_Wrapper?.Validate());
            if (_wizard.P_ZaplaconaZaliczka_DG_Visible)
                AddValidateResult(result, "ZaplaconaZaliczka:DG", _wizard._p_Zaliczki_na_podatek_ZaplaconaZaliczka_DG_Wrapper?.Validate());
            if (_wizard.P_ZaplaconaZaliczka_DSPR_Visible)
                AddValidateResult(result, "ZaplaconaZaliczka:DSPR", _wizard._p_Zaliczki_na_podatek_ZaplaconaZaliczka_DSPR_Wrapper?.Validate());
            if (result.Count > 0)
                return result;

            // Reached only when no visible answer produced an entry; null tells the caller there
            // were no validation errors.
            _wizard._wizards.Next(customization);
            return null;
        }
        public override void Back()
        {
            // Going back involves no validation and goes straight to the navigator.
            _wizard._wizards.Back();
        }

        //EDIT
        public override bool EnableEditAvailable => false;
        public override void EnableEdit()
        {
            // Forwarded to the navigator unchanged.
            _wizard._wizards.EnableEdit();
        }
    }


}
