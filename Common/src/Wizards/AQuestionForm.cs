using System.Collections.Generic;
using System.Linq;

using Common.Custom;
using Common.Exceptions;
using Common.Navigation;

namespace Common.Wizards
{
    /// <summary>
    /// Base for one page of a wizard; its ID combines the parent wizard's type name and this form's
    /// type name, for example "TaxWizard.IncomeForm".
    /// </summary>
    public abstract class AQuestionForm : IQuestionForm, ICustomizableElement, IAcSubElement
    {
        public string ID => Parent.GetType().Name + "." + GetType().Name;
        public string WizardName => Parent.Name;

        /// <summary>
        /// Returns the parent wizard this form belongs to.
        /// </summary>
        public abstract AWizard Parent { get; }
        public virtual bool Visible => true;

        /// <summary>
        /// Joins all messages for a field with a blank line between them; a null or empty list adds
        /// nothing, and Dictionary.Add throws if the field already has an entry.
        /// </summary>
        protected void AddValidateResult(Dictionary<string, string> result, string field, string[] validators)
        {
            if (validators != null && validators.Length > 0)
            {
                var validateText = string.Join($"{System.Environment.NewLine}{System.Environment.NewLine}", validators);
                result.Add(field, validateText);
            }
        }

        protected void AddValidateResult(Dictionary<string, string> result, string field, IEnumerable<string> validators)
        {
            AddValidateResult(result, field, validators?.ToArray());
        }

        /// <summary>
        /// Returns the form configuration - questions, descriptions etc.
        /// </summary>
        /// <returns></returns>
        public abstract IReadOnlyList<QuestionDefinition> GetQuestionForm();

        public virtual bool GreenTick
        {
            get
            {
                // The tick shows only while the form is enabled and not yet clicked.
                return this.Enabled && !this.Clicked;
            }
        }

        public virtual ElementType GetElementType()
        {
            return ElementType.Wizard;
        }

        public bool NextAvailable
        {
            get => true;
        }

        public virtual bool BackAvailable
        {
            get => true;
        }

        public virtual bool ZoomAvailable
        {
            get => false;
        }


        /// <summary>
        /// Resets the values of all editable answers on visible questions of the form.
        /// </summary>
        public void ClearPitData(IAFModel afModel)
        {
            // Puts each editable answer on visible questions back to its default and pushes that
            // value through SetValue, so dependent answers update as on user input.
            var questionForms = GetQuestionForm();
            if (questionForms == null)
                return;

            foreach (var q in questionForms)
            {
                if (!q.Visible)
                    continue;
                
                // A visible question without answer definitions ends the whole reset, so questions
                // after it are left untouched.
                if (q.AnswerDefinitions == null)
                    return;
                
                for (int i = 0; i <q.AnswerDefinitions.Count; i++)
                {
                    var ad = q.AnswerDefinitions[i];
                    if (!ad.Editable)
                        continue;

                    // A non-blank default wins; otherwise checkboxes get "False", drop-downs the
                    // first key "0", and other types an empty string.
                    if (!string.IsNullOrWhiteSpace(ad.DefaultValue))
                        ad.Value = ad.DefaultValue;
                    else if (ad.AnswerType == AnswerType.Checkbox)
                        ad.Value = false.ToString();
                    else if (ad.AnswerType == AnswerType.DropDown)
                        ad.Value = "0";
                    else
                        ad.Value = string.Empty;

                    // Sub-wizard fields are not set directly; they are reset by opening the
                    // sub-wizard and clearing its data.
                    if (!ad.SubWizardField)
                        SetValue(ad.Name, ad.Value);
                    

                    // Buttons are skipped, so clicking them during the reset does not trigger
                    // their action.
                    if (ad.SubWizardField && ad.AnswerType != AnswerType.Button)
                    {
                        SubWizardClick(ad.Name);
                        // The sub-wizard opened by SubWizardClick is read back from the model; if
                        // it is not an AWizard, nothing is cleared.
                        if (afModel.GetCurrentSubWizardClass() is AWizard subwizard)
                        {
                            subwizard.ClearData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the value of the answer.
        /// <br/>
        /// <seealso cref="GetUserValue(string)"/> is a distinct method that returns values that user inputted via form.
        /// </summary>
        /// <param name="name">Name of the answer</param>
        /// <param name="value">New value of the answer</param>
        /// <returns>Resulting answer updates.</returns>
        public abstract IReadOnlyList<AnswerUpdate> SetValue(string name, string value);

        /// <summary>
        /// Returns current user input values. This is to be used in dialogs.
        /// </summary>
        /// <param name="name">Name of the answer</param>
        /// <returns>The value in the state, cast to required format</returns>
        public abstract string GetUserValue(string name);

        public abstract void SubWizardClick(string field);

        public abstract string Name { get; }
        public abstract bool Enabled { get; set; }
        public abstract bool Clicked { get; }
        public abstract bool EnableEditAvailable { get; }

        public abstract void EnableEdit();

        public abstract Dictionary<string, string> Next(Customization customization);
        public abstract void Back();
    }
}
