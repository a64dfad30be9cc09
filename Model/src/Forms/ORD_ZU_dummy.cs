/*
 * Serves as the base type of ORD_ZU and as a shared empty instance for when no real form exists.
 * Every getter returns null, NullableDecimal.Empty or NullableDateTime.Empty, or the first member
 * of a radio enum, and every setter ignores its value. The export hook returns null. ORD_ZU
 * overrides these members with real data, and AsForm lets callers get that subclass back,
 * receiving null for the plain empty instance.
 */
namespace Model.Forms
{
    using global::Common;
    using global::Common.Forms;
    using global::Common.Helpers;
    using Model;
    using ORDZUv10 = global::Model.FormsXsd.ORDZUv10;

    /// <summary>
    /// The parent passed to the base is null, so this type carries no data of its own.
    /// </summary>
    public class ORD_ZU_dummy : APit
    {
        #region Constructors and destructors

        static ORD_ZU_dummy()
        {
            // Created once per type and shared by all callers as the empty instance.
            Empty = new ORD_ZU_dummy();
        }

        /// <summary>
        /// A null result means the export has no ORD-ZU attachment; ORD_ZU returns a real object
        /// when field 13 has text.
        /// </summary>
        internal virtual ORDZUv10.Zalacznik_ORD_ZU GetAddonXSDv10() => (ORDZUv10.Zalacznik_ORD_ZU)null;

        /// <summary>
        /// Protected, so only Empty and subclasses create instances.
        /// </summary>
        protected ORD_ZU_dummy() : base(null)
        {
        }

        #endregion

        public static ORD_ZU_dummy Empty { get; }

        /// <summary>
        /// Returns null when the instance is the empty one rather than an ORD_ZU.
        /// </summary>
        public ORD_ZU AsForm() => this as ORD_ZU;

        #region Fields

        public virtual string P_1
        {
            get { return null; }
        }

        public virtual ORD_ZU.P_1_s_radio P_1_s
        {
            // Defaults to NIP, since this enum has no None member.
            get { return ORD_ZU.P_1_s_radio.NIP; }
        }

        public virtual string P_2
        {
            get { return null; }
        }

        public virtual ORD_ZU.P_2_s_radio P_2_s
        {
            get { return ORD_ZU.P_2_s_radio.None; }
        }

        public virtual string P_3
        {
            get { return null; }
        }

        public virtual NullableDecimal P_4
        {
            get { return NullableDecimal.Empty; }
        }

        public virtual string P_5
        {
            get { return null; }
        }

        public virtual string P_6
        {
            get { return null; }
        }

        public virtual NullableDateTime P_7
        {
            get { return NullableDateTime.Empty; }
        }

        public virtual string P_8
        {
            get { return null; }
            // Ignores the value, so writes to the empty instance are lost.
            set { }
        }

        public virtual string P_9
        {
            get { return null; }
        }

        public virtual string P_10
        {
            get { return null; }
        }

        public virtual NullableDateTime P_11
        {
            get { return NullableDateTime.Empty; }
        }

        public virtual string P_12
        {
            get { return null; }
            set { }
        }

        public virtual string P_13
        {
            get { return null; }
            set { }
        }
        #endregion
    }
}
