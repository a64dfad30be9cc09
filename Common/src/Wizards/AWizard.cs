using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using Common.Custom;
using Common.Forms;
using Common.Helpers;
using Common.Navigation;

namespace Common.Wizards
{
    /// <summary>
    /// Base for a wizard holding its forms; the upper-case helpers below are meant to be called
    /// from validation expressions.
    /// </summary>
    public abstract class AWizard : IWizard
    {
        public AQuestionForm[] questionForms;
        public IReadOnlyList<IQuestionForm> QuestionForms => questionForms;

        public abstract string Name { get; }
        public abstract bool Enabled { get; set; }
        public abstract bool Clicked { get; }
        public virtual IPit FormReference => null;
        
        public abstract IReadOnlyList<IAcSubElement> GetAcSubElements();
        
        public virtual void Commit(Customization customization)
        {
        }

        public virtual void PushControlValues()
        {
        }

        public virtual void Rollback()
        {
        }

        public virtual void ClearData()
        {

        }
        
        public virtual void Serialize(System.Xml.XmlWriter writer)
        {
        }

        public virtual void Deserialize(System.Xml.XmlReader reader)
        {
        }

        #region Verify functions

        /// <summary>
        /// Returns either <paramref name="arg1"/> or <paramref name="arg2"/>, depending on <paramref name="cond"/> result.
        /// If cond is <see langword="true"/>, then <paramref name="arg1"/> is returned. Otherwise <paramref name="arg2"/> is returned.
        /// </summary>
        public TArg IIF<TArg>(bool cond, TArg arg1, TArg arg2)
        {
            return cond ? arg1 : arg2;
        }

        /// <summary>
        /// Single-branch form that yields an empty string, not null, when the condition is false.
        /// </summary>
        public string IIF(bool cond, string arg1)
        {
            return cond ? arg1 : string.Empty;
        }


        /// <summary>
        /// True for both null and the empty string; whitespace counts as filled.
        /// </summary>
        public static bool EMPTY(string arg)
        {
            return string.IsNullOrEmpty(arg);
        }

        public static bool EMPTY(NullableDecimal arg)
        {
            return !arg.hasValue;
        }

        public static bool EMPTY(NullableDateTime arg)
        {
            return !arg.hasValue;
        }

        /// <summary>
        /// Performs regex match against given text.
        /// </summary>
        /// <param name="s">Text to check.</param>
        /// <param name="pattern">Regex pattern</param>
        /// <returns>True if <paramref name="s"/> matches given expression.</returns>
        public static bool REGEX_MATCH(string s, string pattern)
        {
            // Builds a new Regex on every call; an invalid pattern throws ArgumentException and a
            // null text throws ArgumentNullException.
            Regex regex = new Regex(pattern);
            return regex.IsMatch(s);
        }

        /// <summary>
        /// PESEL validation
        /// </summary>
        public static bool PESEL_VALID(string s)
        {
            return PeselHelper.IsValid(s);
        }

        /// <summary>
        /// NIP validation
        /// </summary>
        public static bool NIP_VALID(string s)
        {
            return NipHelper.IsValid(s);
        }

        #endregion
    }
}
