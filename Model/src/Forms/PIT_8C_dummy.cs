using Common;
using Common.Forms;

using Common.Helpers;

namespace Model.Forms
{
    public class PIT_8C_dummy : APit
    {
        protected PIT_8C_dummy() : base((APit)null)
        {
        }

        /// <summary>
        /// Single shared instance, created once when the type is first used; since it stores
        /// nothing, sharing it cannot leak values between callers.
        /// </summary>
        public static PIT_8C_dummy Empty { get; } = new PIT_8C_dummy();

        /// <summary>
        /// Uses an "as" cast, so it returns null instead of throwing when the object is not a
        /// PIT_8C, for example on Empty.
        /// </summary>
        public PIT_8C AsForm() => this as PIT_8C;

        #region cell definition

        public virtual string P_1 { get => null; set { } }

        public virtual string P_2 { get => null; set { } }

        public virtual NullableDecimal P_3 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDateTime P_4 { get => NullableDateTime.Empty; set { } }

        public virtual string P_5 { get => null; set { } }

        public virtual string P_6 { get => null; set { } }

        public virtual string P_7 { get => null; set { } }

        public virtual string P_8 { get => null; set { } }

        public virtual string P_9 { get => null; set { } }

        public virtual string P_10 { get => null; set { } }

        /// <summary>
        /// Read-only cells such as this one have no setter, so page code can only read them.
        /// </summary>
        public virtual string P_10_NIP => null;

        public virtual string P_10_PESEL => null;

        public virtual string P_11 { get => null; set { } }

        public virtual string P_12 { get => null; set { } }

        public virtual NullableDateTime P_13 { get => NullableDateTime.Empty; set { } }

        public virtual string P_14 { get => null; set { } }

        public virtual string P_15 { get => null; set { } }

        public virtual string P_16 { get => null; set { } }

        public virtual string P_17 { get => null; set { } }

        public virtual string P_18 { get => null; set { } }

        public virtual string P_19 { get => null; set { } }

        public virtual string P_20 { get => null; set { } }

        public virtual string P_21 { get => null; set { } }

        public virtual string P_21_poczta => null;

        public virtual string P_22 { get => null; set { } }

        public virtual NullableDecimal P_23 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_24 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_25 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_26 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_27 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_28 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_29 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_30 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_31 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_32 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_33 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_34 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_35 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_36 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_37 { get => NullableDecimal.Empty; set { } }

        public virtual string P_38 { get => null; set { } }

        /// <summary>
        /// Read-only like P_10_NIP, and returns Empty rather than null, matching the other decimal
        /// cells.
        /// </summary>
        public virtual NullableDecimal P_Przychod => NullableDecimal.Empty;

        public virtual NullableDateTime P_Rok { get => NullableDateTime.Empty; set { } }

        /// <summary>
        /// default gives the first-declared or zero value of the enum, not a null marker.
        /// </summary>
        public virtual ZrodloDanych P_ZrodloDanych { get => default; set { } }

        public virtual Rodzaj P_rodzaj { get => default; set { } }

        #endregion
    }
}
