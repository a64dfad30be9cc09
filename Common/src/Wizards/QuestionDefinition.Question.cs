using Common.Wizards;
using System.Collections.Generic;

namespace Common.Wizards
{
    /// <summary>
    /// Definition of single question
    /// </summary>
    public readonly struct QuestionDefinition
    {
        /// <summary>
        /// The struct is read-only, but the answer list is a reference, so every copy shares and
        /// adds to the same list.
        /// </summary>
        private readonly string _name;
        private readonly string _displayText;
        private readonly string _help;
        private readonly bool _visible;
        private readonly string[] _validators;
        private readonly List<AnswerDefinition> answerDefinitions;

        /// <summary>
        /// Name of the question
        /// </summary>
        public string Name => _name;
        /// <summary>
        /// Text to be displayed to the user
        /// </summary>
        public string DisplayText => _displayText;
        /// <summary>
        /// Additional help for the user
        /// </summary>
        public string Help => _help;
        /// <summary>
        /// If true it should be visible by default
        /// </summary>
        public bool Visible => _visible;
        /// <summary>
        /// Desired validators to use against answers
        /// </summary>
        public string[] Validators => _validators;
        /// <summary>
        /// Answers definitions in this question
        /// </summary>
        public IReadOnlyList<AnswerDefinition> AnswerDefinitions => answerDefinitions;

        /// <summary>
        /// Creates instance of <see cref="QuestionDefinition"/> with given parameters
        /// </summary>
        /// <param name="name">Internal name of the question</param>
        /// <param name="displayText">Text that's shown to the user</param>
        /// <param name="help">More complex help text</param>
        /// <param name="validators">Desired validators</param>
        public QuestionDefinition(string name, string displayText, string help, string[] validators)
        {
            // Visibility defaults to true; overloads taking a visible flag overwrite it after
            // this.
            _visible = true;
            _name = name;
            _displayText = displayText;
            _help = help;
            _validators = validators;
            this.answerDefinitions = new List<AnswerDefinition>();
        }

        /// <summary>
        /// Creates instance of <see cref="QuestionDefinition"/> with given parameters
        /// </summary>
        /// <param name="name">Internal name of the question</param>
        /// <param name="displayText">Text that's shown to the user</param>
        /// <param name="help">More complex help text</param>
        /// <param name="visible">Should the element be visible</param>
        public QuestionDefinition(string name, string displayText, string help, bool visible, string[] validators)
        {
            _visible = true;
            _name = name;
            _displayText = displayText;
            _help = help;
            this._visible = visible;
            _validators = validators;
            this.answerDefinitions = new List<AnswerDefinition>();
        }

        /// <summary>
        /// Creates instance of <see cref="QuestionDefinition"/> with given parameters
        /// </summary>
        /// <param name="name">Internal name of the question</param>
        /// <param name="displayText">Text that's shown to the user</param>
        /// <param name="help">More complex help text</param>
        /// <param name="visible">Should the element be visible</param>
        /// <param name="answersCount">Expected count of answers in this questions - see <see cref="AnswerDefinition"/></param>
        public QuestionDefinition(string name, string displayText = "", string help = null, bool visible = true, int answersCount = 0)
        {
            _validators = null;
            _visible = true;
            _name = name;
            _displayText = displayText;
            _help = help;
            this._visible = visible;
            // answersCount only sets the list's initial capacity; it does not limit or create
            // answers, and a negative value throws.
            this.answerDefinitions = new List<AnswerDefinition>(answersCount);
        }

        /// <summary>
        /// Creates instance of <see cref="QuestionDefinition"/> with given parameters
        /// </summary>
        /// <param name="name">Internal name of the question</param>
        /// <param name="displayText">Text that's shown to the user</param>
        /// <param name="help">More complex help text</param>
        /// <param name="answersCount">Expected count of answers in this questions - see <see cref="AnswerDefinition"/></param>
        public QuestionDefinition(string name, string displayText, string help, int answersCount)
        {
            // Overloads with a count have no validators; Validators stays null.
            _validators = null;
            _visible = true;
            _name = name;
            _displayText = displayText;
            _help = help;
            this.answerDefinitions = new List<AnswerDefinition>(answersCount);
        }

        /// <summary>
        /// Creates instance of <see cref="QuestionDefinition"/> with no help and no validators
        /// </summary>
        public QuestionDefinition(string name, string displayText) : this(name, displayText, null, null)
        {
        }

        /// <summary>
        /// Creates instance of <see cref="QuestionDefinition"/> of the kind a wizard names; the kind is kept in <see cref="Layout"/>
        /// </summary>
        public QuestionDefinition(string name, string displayText, string help, QuestionType questionType) : this(name, displayText, help, null) { Layout = questionType; }
        /// <inheritdoc cref="QuestionDefinition(string, string, string, QuestionType)"/>
        public QuestionDefinition(string name, string displayText, string help, QuestionStyle questionType) : this(name, displayText, help, null) { Layout = questionType; }
        /// <inheritdoc cref="QuestionDefinition(string, string, string, QuestionType)"/>
        public QuestionDefinition(string name, string displayText, string help, ViewType questionType) : this(name, displayText, help, null) { Layout = questionType; }
        /// <inheritdoc cref="QuestionDefinition(string, string, string, QuestionType)"/>
        public QuestionDefinition(string name, string displayText, string help, QuestionFormType questionType) : this(name, displayText, help, null) { Layout = questionType; }
        /// <inheritdoc cref="QuestionDefinition(string, string, string, QuestionType)"/>
        public QuestionDefinition(string name, string displayText, string help, bool visible, QuestionType questionType) : this(name, displayText, help, visible, null) { Layout = questionType; }
        /// <inheritdoc cref="QuestionDefinition(string, string, string, QuestionType)"/>
        public QuestionDefinition(string name, string displayText, string help, bool visible, QuestionStyle questionType) : this(name, displayText, help, visible, null) { Layout = questionType; }
        /// <inheritdoc cref="QuestionDefinition(string, string, string, QuestionType)"/>
        public QuestionDefinition(string name, string displayText, string help, bool visible, Rule questionType) : this(name, displayText, help, visible, null) { Layout = questionType; }
        /// <summary>
        /// Kind of the question (QuestionType, QuestionStyle, ViewType, QuestionFormType or Rule) when a wizard named one
        /// </summary>
        public System.Enum Layout { get; }

        /// <summary>
        /// Creates instance of <see cref="QuestionDefinition"/> with given parameters
        /// </summary>
        /// <param name="name">Internal name of the question</param>
        /// <param name="displayText">Text that's shown to the user</param>
        /// <param name="help">More complex help text</param>
        /// <param name="visible">Should the element be visible</param>
        /// <param name="validators">Desired validators</param>
        /// <param name="answersCount">Expected count of answers in this questions - see <see cref="AnswerDefinition"/></param>
        public QuestionDefinition(string name, string displayText, string help, bool visible, string[] validators, int answersCount)
        {
            _visible = true;
            _name = name;
            _displayText = displayText;
            _help = help;
            this._visible = visible;
            this._validators = validators;
            this.answerDefinitions = new List<AnswerDefinition>(answersCount);
        }

        /// <summary>
        /// Adds definition of an answer to this question
        /// </summary>
        /// <param name="answerDefinition">Desired answer definition</param>
        /// <returns></returns>
        public QuestionDefinition AddAnswer(AnswerDefinition answerDefinition)
        {
            // Returns this copy so calls can be chained; the answer is added to the shared list,
            // so the original sees it too.
            this.answerDefinitions.Add(answerDefinition);
            return this;
        }

        public void AddAnswer(IEnumerable<AnswerDefinition> answers)
        {
            this.answerDefinitions.AddRange(answers);
        }
    }
}
