using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using Common.Helpers;
using Common.Geography;
using Common.Navigation;
using System;

namespace Common.Forms
{
    public abstract class APit : IPit, IAcElement
    {
        protected Dictionary<string, NullableDecimal> _cache;

        protected bool _exists;
        public APit _parent;
        protected IPage[] _pages;

        public APit(APit parent)
        {
            _parent = parent;
            if (_parent != null)
            {
                // A child form takes its year from the parent when it is created, and later
                // changes on the parent are not copied over.
                this.Rok = _parent.Rok;
            }
        }

        public bool Exists
        {
            get
            {
                return _exists;
            }
            protected set
            {
                _exists = value;

                if (_exists)
                {
                    // Each switch to existing starts a fresh, empty cache. Until a form has
                    // existed once, _cache is null and ClearCache throws.
                    _cache = new Dictionary<string, NullableDecimal>();
                }
            }
        }

        /// <summary>
        /// Requires that Exists has been set to true at least once, because the cache dictionary is
        /// only created there.
        /// </summary>
        public virtual void ClearCache()
        {
            _cache.Clear();
        }

        public string FieldToFocus { get; set; }

        public IPit Parent
        {
            get
            {
                return _parent;
            }
            set
            {
                // A parent that is not an APit is stored as null, which makes this form count as a
                // main form.
                _parent = value as APit;
            }
        }

        public IReadOnlyList<IPage> Pages
        {
            get
            {
                return _pages;
            }
        }

        #region Helpers

        public bool ParentIs<TPit>() where TPit : APit
        {
            return _parent is TPit;
        }

        public bool ParentIs<TPit>(out TPit parent) where TPit : APit
        {
            return (parent = _parent as TPit) != null;
        }

        public TPit ParentAs<TPit>() where TPit : APit
        {
            return _parent as TPit;
        }

        public TResult ParentAs<TPit, TResult>(Func<TPit, TResult> fieldGetter) where TPit : APit
        {
            TPit pit = _parent as TPit;

            // When the parent is missing or of another type, the getter is not called and the
            // default of TResult is returned.
            return pit != null ? fieldGetter(pit) : default(TResult);
        }

        public bool IsMainForm => _parent == null;

        #endregion

        #region Serialization

        public virtual void Serialize(XmlWriter writer)
        {
        }

        public virtual void Deserialize(XmlReader reader)
        {
        }

        #endregion

        #region Validator

        public virtual Dictionary<string, string[]> Validate()
        {
            return null;
        }

        #endregion

        #region IPitMF

        public virtual string GenerateXmlMf(decimal lastIncome, List<Kraj> kraje)
        {
            return string.Empty;
        }

        public virtual string GetXslUri()
        {
            return string.Empty;
        }

        #endregion

        #region Wizard

        /// <summary>
        /// Joins the non-empty formatted values of the sub-forms with " + ", or returns null when
        /// none remain. notNull must map a null sub-form to a usable instance.
        /// </summary>
        protected String WizardFormSuma<TPit>(IEnumerable<TPit> pity, Func<TPit, TPit> notNull, FieldType fieldType, Func<TPit, NullableDecimal> fieldSelector) where TPit : APit
        {
            IEnumerable<String> fields = pity
                .Select(pit => fieldSelector(notNull(pit)))
                .Select(field => field.ToString(fieldType))
                .Where(value => !string.IsNullOrEmpty(value));

            // Seeding with null makes the first element start the string, so no leading " + " is
            // produced.
            return fields.Aggregate<String, String>(null, (result, element) => result == null ? element : result + " + " + element);
        }

        protected String WizardFormSuma<TPit>(IEnumerable<TPit> pity, Func<TPit, TPit> notNull, Func<TPit, String> fieldSelector) where TPit : APit
        {
            IEnumerable<String> fields = pity
                .Select(pit => fieldSelector(notNull(pit)))
                .Where(value => !string.IsNullOrEmpty(value));

            // Repeated texts are listed only once, keeping the order in which they first appear.
            return string.Join(", ", Enumerable.Distinct(fields));
        }

        /// <summary>
        /// Each selector call gets one real sub-form, and the other side is given notNull applied
        /// to null, so both notNull delegates must accept null.
        /// </summary>
        protected String WizardFormSuma<TPitL, TPitP>(IEnumerable<TPitL> pityL, IEnumerable<TPitP> pityP, Func<TPitL, TPitL> notNullL, Func<TPitP, TPitP> notNullP, FieldType fieldType, Func<TPitL, TPitP, NullableDecimal> fieldSelector)
            where TPitL : APit
            where TPitP : APit
        {
            IEnumerable<NullableDecimal> fieldsL = pityL
                .Select(pitL => fieldSelector(notNullL(pitL), notNullP(null)));

            IEnumerable<NullableDecimal> fieldsP = pityP
                .Select(pitP => fieldSelector(notNullL(null), notNullP(pitP)));

            IEnumerable<String> fields = fieldsL
                .Concat(fieldsP)
                .Select(field => field.ToString(fieldType))
                .Where(value => !string.IsNullOrEmpty(value));

            return fields.Aggregate<String, String>(null, (result, element) => result == null ? element : result + " + " + element);
        }

        protected Boolean WizardFormSuma<TPit>(IEnumerable<TPit> pity, Func<TPit, TPit> notNull, Func<TPit, Boolean> fieldSelector) where TPit : APit
        {
            IEnumerable<Boolean> fields = pity
                .Select(pit => fieldSelector(notNull(pit)));

            // The result is true if any sub-form's flag is true, and false for an empty list.
            return fields.Aggregate(false, (result, element) => result || element);
        }

        protected Boolean WizardFormSuma<TPitL, TPitP>(IEnumerable<TPitL> pityL, IEnumerable<TPitP> pityP, Func<TPitL, TPitL> notNullL, Func<TPitP, TPitP> notNullP, Func<TPitL, TPitP, Boolean> fieldSelector)
            where TPitL : APit
            where TPitP : APit
        {
            IEnumerable<Boolean> fieldsL = pityL
                .Select(pitL => fieldSelector(notNullL(pitL), notNullP(null)));

            IEnumerable<Boolean> fieldsP = pityP
                .Select(pitP => fieldSelector(notNullL(null), notNullP(pitP)));

            IEnumerable<Boolean> fields = fieldsL.Concat(fieldsP);

            return fields.Aggregate(false, (result, element) => result || element);
        }

        #endregion

        #region IAFModel Functions

        public virtual Rodzaj Rodzaj
        {
            get
            {
                return Rodzaj.None;
            }
            set { }
        }
        public virtual NullableDateTime Rok
        {
            get
            {
                return NullableDateTime.Empty;
            }
            set { }
        }

        public virtual string Refid
        {
            get
            {
                return null;
            }
        }

        public virtual CelZlozenia CelZlozenia
        {
            get
            {
                return CelZlozenia.Zlozenie;
            }
            set { }
        }

        public virtual RodzajKorekty RodzajKorekty
        {
            get
            {
                return RodzajKorekty.None;
            }
            set { }
        }

        public virtual SposobZlozenia SposobZlozenia
        {
            get
            {
                return SposobZlozenia.None;
            }
            set { }
        }

        public virtual string MelsarelNIP
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelPESEL
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelUrzadSkarbowy
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelNazwisko
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelImie
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual NullableDateTime MelsarelDataUrodzenia
        {
            get
            {
                return NullableDateTime.Empty;
            }
            set { }
        }

        public virtual string MelsarelKraj
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelWojewodztwo
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelPowiat
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelGmina
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelUlica
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelNrDomu
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelNrLokalu
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelMiejscowosc
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelKodPocztowy
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelPoczta
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelEmail
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MelsarelTelefon
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual MelsarelCheck MelsarelCheck
        {
            get
            {
                return MelsarelCheck.NIP;
            }
            set { }
        }

        public virtual string MalzonekNIP
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekPESEL
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekNazwisko
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekImie
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual NullableDateTime MalzonekDataUrodzenia
        {
            get
            {
                return NullableDateTime.Empty;
            }
            set { }
        }

        public virtual string MalzonekKraj
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekWojewodztwo
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekPowiat
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekGmina
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekUlica
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekNrDomu
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekNrLokalu
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekMiejscowosc
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekKodPocztowy
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekPoczta
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekEmail
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual string MalzonekTelefon
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual MalzonekCheck MalzonekCheck
        {
            get
            {
                return MalzonekCheck.None;
            }
            set { }
        }

        public virtual string AccountOwner
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        public virtual string FullAccNumber
        {
            get
            {
                return string.Empty;
            }
            set { }
        }

        public virtual NullableDecimal MelsarelPrzychod
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MalzonekPrzychod
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MelsarelPrzychodAlt
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MelsarelPrzychodAlt1
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MelsarelPrzychodAlt2
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MelsarelPrzychodAlt3
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MelsarelPrzychodAlt4
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MalzonekPrzychodAlt1
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MalzonekPrzychodAlt2
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MalzonekPrzychodAlt3
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal MalzonekPrzychodAlt4
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal Doplata
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual NullableDecimal Zwrot
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        // Ulga na dzieci
        public virtual NullableDecimal UlgaDzieci
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        // Ulga na dzieci melsarela
        public virtual NullableDecimal UlgaDzieciMelsarel
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        // Ulga na dzieci małżonka
        public virtual NullableDecimal UlgaDzieciMalzonek
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual string NumerKRS
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual NullableDecimal Kwota_OPP
        {
            get
            {
                return NullableDecimal.Empty;
            }
        }

        public virtual string CELOPP
        {
            get
            {
                return null;
            }
            set { }
        }

        public virtual Boolean Zgoda_OPP
        {
            get
            {
                return false;
            }
            set { }
        }

        public virtual string Name
        {
            get
            {
                return null;
            }
        }

        public virtual string FormName
        {
            get
            {
                return null;
            }
        }

        public virtual string NameMF
        {
            get
            {
                return null;
            }
        }

        public virtual bool Enabled
        {
            get
            {
                return false;
            }
            protected set { }
        }

        public virtual bool Clicked
        {
            get
            {
                return false;
            }
        }

        public Boolean APitClicked(IAFModel model)
        {
            // Throws if _pages was never assigned. Pages are matched by reference, not by
            // equality.
            foreach (IPage page in _pages)
            {
                if (page == model.GetCurrentModelClass())
                {
                    return true;
                }
            }

            return false;
        }

        public virtual IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return null;
        }

        #endregion

        #region MF Functions

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDecimal IIF(bool cond, NullableDecimal arg1, NullableDecimal arg2)
        {
            return cond ? arg1 : arg2;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDecimal IIF(bool cond, decimal arg1, NullableDecimal arg2)
        {
            return cond ? arg1 : arg2;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDecimal IIF(bool cond, NullableDecimal arg1, decimal arg2)
        {
            return cond ? arg1 : arg2;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDecimal IIF(bool cond, decimal arg1, decimal arg2)
        {
            return cond ? arg1 : arg2;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDecimal IIF(bool cond, NullableDecimal? arg1, NullableDecimal arg2)
        {
            // A null nullable argument becomes Empty, so the result is never a null struct.
            return cond ? arg1 ?? NullableDecimal.Empty : arg2;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDecimal IIF(bool cond, NullableDecimal? arg1, decimal arg2)
        {
            return cond ? arg1 ?? NullableDecimal.Empty : arg2;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDecimal IIF(bool cond, NullableDecimal arg1, NullableDecimal? arg2)
        {
            return cond ? arg1 : arg2 ?? NullableDecimal.Empty;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDecimal IIF(bool cond, decimal arg1, NullableDecimal? arg2)
        {
            return cond ? arg1 : arg2 ?? NullableDecimal.Empty;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDateTime IIF(bool cond, NullableDateTime arg1, NullableDateTime arg2)
        {
            return cond ? arg1 : arg2;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDateTime IIF(bool cond, NullableDateTime? arg1, NullableDateTime arg2)
        {
            return cond ? arg1 ?? NullableDateTime.Empty : arg2;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static NullableDateTime IIF(bool cond, NullableDateTime arg1, NullableDateTime? arg2)
        {
            return cond ? arg1 : arg2 ?? NullableDateTime.Empty;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg1">value if check was true</param>
        /// <param name="arg2">value if check was false</param>
        /// <returns>returns the given arg</returns>
        public static TElement IIF<TElement>(bool cond, TElement arg1, TElement arg2)
        {
            return cond ? arg1 : arg2;
        }

        /// <summary>
        /// Counts the given expression: 1 when it holds, as IIF(cond, 1)
        /// </summary>
        public static NullableDecimal IIF(bool cond)
        {
            return IIF(cond, 1m);
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg">value if check was true</param>
        /// <returns>returns the given arg</returns>
        public static NullableDecimal IIF(bool cond, NullableDecimal arg)
        {
            // A false condition gives Empty rather than zero.
            return cond ? arg : NullableDecimal.Empty;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg">value if check was true</param>
        /// <returns>returns the given arg</returns>
        public static string IIF(bool cond, String arg)
        {
            // A false condition gives null, which EMPTY treats as an empty text.
            return cond ? arg : null;
        }

        /// <summary>
        /// Checks the given expression
        /// </summary>
        /// <param name="cond">expression</param>
        /// <param name="arg">value if check was true</param>
        /// <returns>returns the given arg</returns>
        public static Boolean IIF(Boolean cond, Boolean arg)
        {
            // Unlike the other overloads, a false condition yields true, so a rule written this
            // way only applies when cond holds.
            return cond ? arg : true;
        }

        /// <summary>
        /// Gets a maximum value of the 2 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MAX(NullableDecimal arg1, NullableDecimal arg2)
        {
            // The comparison uses only the raw value field, whether or not the operand has a
            // value. On a tie the first argument wins, which decides which one's empty state and
            // field type are kept.
            return arg1.value >= arg2.value ? arg1 : arg2;
        }

        /// <summary>
        /// Gets a maximum value of the 2 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MAX(decimal arg1, NullableDecimal arg2)
        {
            return arg1 >= arg2.value ? arg1 : arg2;
        }

        /// <summary>
        /// Gets a maximum value of the 2 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MAX(NullableDecimal arg1, decimal arg2)
        {
            return arg1.value >= arg2 ? arg1 : arg2;
        }

        /// <summary>
        /// Gets a maximum value of the 2 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MAX(NullableDecimal? arg1, NullableDecimal arg2)
        {
            // A missing nullable argument is replaced with Empty before the comparison, so it is
            // compared through Empty's stored value.
            if (arg1.HasValue == false)
            {
                arg1 = NullableDecimal.Empty;
            }
            return arg1.Value.value >= arg2.value ? arg1.Value : arg2;
        }

        /// <summary>
        /// Gets a maximum value of the 2 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MAX(NullableDecimal arg1, NullableDecimal? arg2)
        {
            if (arg2.HasValue == false)
            {
                arg2 = NullableDecimal.Empty;
            }
            return arg1.value >= arg2.Value.value ? arg1 : arg2.Value;
        }

        /// <summary>
        /// Gets a maximum of the argument and nothing, as MAX(null, arg)
        /// </summary>
        public static NullableDecimal MAX(NullableDecimal arg)
        {
            return MAX(null, arg);
        }

        /// <summary>
        /// Gets a minimum value of the 2 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MIN(NullableDecimal arg1, NullableDecimal arg2)
        {
            // A tie returns the first argument.
            return arg1.value <= arg2.value ? arg1 : arg2;
        }

        /// <summary>
        /// Gets a minimum value of the 2 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MIN(decimal arg1, NullableDecimal arg2)
        {
            return arg1 <= arg2.value ? arg1 : arg2;
        }

        /// <summary>
        /// Gets a minimum value of the 2 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MIN(NullableDecimal arg1, decimal arg2)
        {
            return arg1.value <= arg2 ? arg1 : arg2;
        }

        /// <summary>
        /// Gets a minimum value of the 2 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MIN(decimal arg1, decimal arg2)
        {
            return arg1 <= arg2 ? arg1 : arg2;
        }

        /// <summary>
        /// Gets a minimum value of the 3 arguments
        /// </summary>
        /// <param name="arg1"></param>
        /// <param name="arg2"></param>
        /// <returns></returns>
        public static NullableDecimal MIN(NullableDecimal arg1, NullableDecimal arg2, NullableDecimal arg3)
        {
            // On ties the earlier argument wins, the same as the two-argument form.
            return arg1.value <= arg2.value ? arg1.value <= arg3.value ? arg1 : arg3 : arg2.value <= arg3.value ? arg2 : arg3;
        }

        /// <summary>
        /// Gets a minimum value of the variables arguments
        /// </summary>
        /// <param name="args"></param>
        /// <returns></returns>
        public static NullableDecimal MIN(params NullableDecimal[] args)
        {
            // Throws on an empty array. An element only replaces the current minimum when it is
            // strictly smaller, so the earliest of equal values is kept.
            NullableDecimal min = args[0];

            for (int cnt = 1; cnt < args.Length; cnt++)
            {
                NullableDecimal arg = args[cnt];
                min = arg.value < min.value ? arg : min;
            }

            return min;
        }

        /// <summary>
        /// Checks if parameter exists and returns 1 or 0
        /// </summary>
        /// <param name="pit"></param>
        /// <returns></returns>
        public static NullableDecimal ILE<TPit>(TPit pit) where TPit : APit
        {
            // Null and non-existing sub-forms both count as zero.
            return pit != null && pit.Exists ? 1.0M : 0.0M;
        }

        /// <summary>
        /// Checks if parameters exist and returns x
        /// </summary>
        /// <param name="pits"></param>
        /// <returns></returns>
        public static NullableDecimal ILE<TPit>(TPit[] pits) where TPit : APit
        {
            Int32 ile = 0;
            if (pits != null)
            {
                // A null array counts as zero, but a null element inside it throws.
                foreach (TPit pit in pits)
                {
                    if (pit.Exists)
                    {
                        ile++;
                    }
                }
            }
            return ile;
        }

        /// <summary>
        /// Checks if parameters exist and returns x
        /// </summary>
        /// <param name="pits"></param>
        /// <returns></returns>
        public static NullableDecimal ILE<TPit>(TPit[] pits, Rodzaj rodzaj) where TPit : APit
        {
            Int32 ile = 0;
            if (pits != null)
            {
                foreach (TPit pit in pits)
                {
                    // Only existing sub-forms of the given kind are counted.
                    if (pit.Exists && pit.Rodzaj == rodzaj)
                    {
                        ile++;
                    }
                }
            }
            return ile;
        }

        /// <summary>
        /// Counts summary of the parameter
        /// </summary>
        /// <param name="pit"></param>
        /// <param name="decimalDelegate"></param>
        /// <returns></returns>
        public static NullableDecimal SUMA<TPit>(TPit pit, Func<TPit, NullableDecimal> decimalDelegate) where TPit : APit
        {
            // A missing or non-existing sub-form yields Empty, and the getter is not called.
            return pit != null && pit.Exists ? decimalDelegate(pit) : NullableDecimal.Empty;
        }

        /// <summary>
        /// Counts summary of the parameters
        /// </summary>
        /// <param name="pits"></param>
        /// <param name="decimalDelegate"></param>
        /// <returns></returns>
        public static NullableDecimal SUMA<TPit>(TPit[] pits, Func<TPit, NullableDecimal> decimalDelegate) where TPit : APit
        {
            // The sum starts from Empty, so with no existing sub-forms the result is Empty rather
            // than 0.
            NullableDecimal sum = NullableDecimal.Empty;
            if (pits != null)
            {
                foreach (TPit pit in pits)
                {
                    // Sub-forms that do not exist are skipped, and their field getters are never
                    // called.
                    if (pit.Exists)
                        sum += decimalDelegate(pit);
                }
            }
            return sum;
        }

        /// <summary>
        /// Checks if text is empty or doesn't exist (returns result in greater sense)
        /// </summary>
        /// <param name="arg">Text to check</param>
        /// <returns>Returns if text is empty or doesn't exist (in greater sense)</returns>
        public static bool EMPTY(string arg)
        {
            return String.IsNullOrEmpty(arg);
        }

        /// <summary>
        /// Checks if number is non zero or doesn't exist (return result in greater sense)
        /// </summary>
        /// <param name="arg">Text to check</param>
        /// <returns>Returns if number is non zero or doesn't exist (in greater sense)</returns>
        public static bool EMPTY(NullableDecimal arg)
        {
            // Only the presence of a value counts here, so an entered zero is not empty.
            return !arg.hasValue;
        }

        /// <summary>
        /// Checks if number is non empty datetime or doesn't exist (return result in greater sense)
        /// </summary>
        /// <param name="arg">Text to check</param>
        /// <returns>Returns if number is non zero or doesn't exist (in greater sense)</returns>
        public static bool EMPTY(NullableDateTime arg)
        {
            return !arg.hasValue;
        }

        /// <summary>
        /// Checks if number is non zero or doesn't exist (return result in greater sense)
        /// </summary>
        /// <param name="arg">Text to check</param>
        /// <returns>Returns if number is non zero or doesn't exist (in greater sense)</returns>
        public static bool EMPTY(object arg)
        {
            // Anything that is not one of the listed types throws, so numbers of plain decimal or
            // int type boxed as object are rejected rather than tested for zero.
            switch (arg)
            {
                case string s:
                    return String.IsNullOrEmpty(s);
                case Enum e:
                    // The enum value is converted through its underlying integral type, whatever
                    // that type is, and tested for zero.
                    return Convert.ToDecimal(e) == 0;
                case NullableDateTime dt:
                    return !dt.hasValue;
                case NullableDecimal dt:
                    return !dt.hasValue;
                // The null case is reached only after the type patterns above, which never match
                // null, so a null argument counts as empty.
                case null:
                    return true;
                // A false Boolean counts as empty, so a checkbox that is left unticked behaves
                // like a blank field.
                case Boolean b:
                    return b == false;
                default:
                    throw new ArgumentException("Nie można rozpoznać typu danych");
            }
        }

        /// <summary>
        /// Gets the birth date from the PESEL number
        /// </summary>
        /// <param name="pesel">PESEL number</param>
        /// <returns>Returns the birth date encoded in the PESEL number</returns>
        public static NullableDateTime FROMPESELTODATE(String pesel)
        {
            return PeselHelper.FromPeselToDate(pesel);
        }

        /// <summary>
        /// Count amount of letters in the string
        /// </summary>
        /// <param name="arg">Text to check</param>
        /// <returns>Returns amount of letters in the text</returns>
        public static Int32 LICZBAZNAKOW(String arg)
        {
            // A null string counts as length 0.
            return String.IsNullOrEmpty(arg) ? 0 : arg.Length;
        }

        /// <summary>
        /// Checks if string match with regex
        /// </summary>
        /// <param name="s">Text to check</param>
        /// <param name="pattern">Pattern to match</param>
        /// <returns>returns if given string match with regex</returns>
        public static Boolean REGEX_MATCH(String s, String pattern)
        {
            // A null string never matches, and the regex is never given null.
            return s != null && Regex.IsMatch(s, pattern);
        }

        /// <summary>
        /// Substring of the argument
        /// </summary>
        /// <param name="s"></param>
        /// <param name="startIndex"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static String SUBSTRING(String s, decimal startIndex, decimal length)
        {
            // Length is capped at the remaining characters, so ("abcdef", 2, 10) gives "cdef"
            // instead of throwing. A start index past the end or a negative value still throws,
            // and the decimals are truncated toward zero by the int casts.
            return s?.Substring(((int)startIndex), Math.Min((Int32)length, (int)(s?.Length) - (int)startIndex)); ;
        }

        /// <summary>
        /// Concatenates a variable number string parameters
        /// </summary>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public static String CONCAT(String delimiter, params String[] arguments)
        {
            // Empty and null parts are dropped before joining, so no delimiter is ever doubled.
            // With all parts empty, the result is an empty string rather than null.
            if (arguments.All<String>(a => String.IsNullOrEmpty(a)))
            {
                return String.Empty;
            }
            else
            {
                return arguments.Where<String>(a => !String.IsNullOrEmpty(a)).Aggregate<String>((a, b) => a + delimiter + b);
            }
        }

        /// <summary>
        /// Check if all parameters exist or all are empty
        /// </summary>
        /// <param name="arguments"></param>
        /// <returns></returns>
        public static Boolean ALL_OR_NOTHING(object leader, params object[] array)
        {
            // A filled leader satisfies the rule on its own, and the followers are then not
            // checked at all.
            if (!EMPTY(leader))
                return true;

            // With an empty leader the followers must be all filled or all empty. For example,
            // with three followers and one empty, count is 1, so the result is false.
            Int32 count = array.Count(element => EMPTY(element));
            return count == 0 || count == array.Length;
        }

        /// <summary> 
        /// Round the given decimal number up to the specified precision.
        /// The number of decimal points that forms the precision for rounding.
        /// </summary>
        /// <param name="value">The number to ceiling.</param>
        /// <param name="precision">The number of decimal places in the return value.</param>
        /// <returns>The ceiling of the arg parameter.</returns>
        public static NullableDecimal CEILING(NullableDecimal value, decimal precision)
        {
            // An empty value passes through unchanged, so an empty field stays empty instead of
            // becoming zero.
            if (!value.hasValue)
            {
                return value;
            }

            // The factor comes from a double power, so precision 2 gives factor 100 and 1.231
            // becomes ceil(123.1)/100 = 1.24. A negative precision rounds to tens or hundreds.
            decimal factor = (decimal)Math.Pow(10, (double)precision);
            // The field type of the input is carried over to the result.
            return new NullableDecimal(value.fieldType, Math.Ceiling(value.value * factor) / factor);
        }

        /// <summary>
        /// Round the given number to whole units, as ROUND(value, 0).
        /// </summary>
        public static NullableDecimal ROUND(NullableDecimal value)
        {
            return ROUND(value, 0);
        }

        /// <summary>
        /// Round the given decimal number to the specified precision.
        /// </summary>
        /// <param name="value">The number to round.</param>
        /// <param name="precision">The number of decimal places in the return value.</param>
        /// <returns>The rounded value.</returns>
        public static NullableDecimal ROUND(NullableDecimal value, decimal precision)
        {
            // Halves round away from zero, so 2.5 becomes 3 and -2.5 becomes -3, not banker's
            // rounding. The precision must be a whole number from 0 to 28, or Math.Round throws.
            return value.hasValue ? new NullableDecimal(value.fieldType, Math.Round(value.value, (int)precision, MidpointRounding.AwayFromZero)) : value;
        }

        /// <summary>
        /// Rounds the argument down to the specified precision.
        /// </summary>
        /// <param name="value">The C# decimal number to floor.</param>
        /// <param name="precision">The number of decimal places in the return value.</param>
        /// <returns></returns>
        public static NullableDecimal FLOOR(NullableDecimal value, decimal precision)
        {
            if (!value.hasValue)
            {
                return value;
            }

            // With precision 2, -1.231 becomes floor(-123.1)/100 = -1.24, so negative values move
            // away from zero.
            decimal factor = (decimal)Math.Pow(10, (double)precision);
            return new NullableDecimal(value.fieldType, Math.Floor(value.value * factor) / factor);
        }

        #endregion
    }
}
