/*
 * Defines an inert default form. Every property getter returns null or an Empty value, every
 * setter ignores its argument, and the two internal helpers return null or an empty sequence. All
 * members are virtual, so a derived type can override them to hold real data. Code typed against
 * this class can then read any field from one of these objects without first checking whether a
 * real form is behind it. The static Empty instance is the ready-made default, and AsForm is how a
 * caller gets at the concrete PIT_28B when there is one.
 */
using System.Collections.Generic;
using Common.Forms;
using Model.FormsXsd.PIT28;
using Model.FormsXsd.PIT28.Zalaczniki;

namespace Model.Forms
{
    public class PIT_28B_dummy : APit
    {
        /// <summary>
        /// A single instance is built once and reused. Because every setter declared here drops its
        /// value, a write through Empty changes nothing in this class, and other holders of Empty
        /// will not see it.
        /// </summary>
        public static PIT_28B_dummy Empty { get; } = new PIT_28B_dummy();

        /// <summary>
        /// Returns null at this level and does not read the array argument. A caller must handle a
        /// null result unless the object is a derived type that overrides this method.
        /// </summary>
        internal virtual Zalacznik_PIT_28_B GetAddonXSD(PIT_28B_dummy[] _PIT_28B) { return null; }
        /// <summary>
        /// The body is only yield break, so it returns an empty, non-null sequence. A foreach over
        /// it runs zero times, which differs from GetAddonXSD, whose null result must be checked.
        /// </summary>
        internal virtual IEnumerable<Zalacznik_PIT_28_BPozycjeSzczegoloweP_C> GetSectionC28() { yield break; }

        /// <summary>
        /// Because the constructor is protected, new instances come only from Empty or from derived
        /// types. It passes null to the APit constructor.
        /// </summary>
        protected PIT_28B_dummy()
            : base(null)
        {
        }

        /// <summary>
        /// The as operator returns null rather than throwing when this object is not a PIT_28B. On
        /// Empty, for example, AsForm() gives null, so the caller must test the result before using
        /// it.
        /// </summary>
        public PIT_28B AsForm() => this as PIT_28B;

        /// <summary>
        /// P_1 through P_5 have only a getter. C# does not let an override add a setter, so a
        /// derived type can only change what these return, not make them assignable through this
        /// type.
        /// </summary>
        public virtual string P_1 { get { return null; } }

        /// <summary>
        /// Returns NullableDateTime.Empty instead of null, so callers receive a value of that type
        /// rather than a null reference.
        /// </summary>
        public virtual NullableDateTime P_2 { get { return NullableDateTime.Empty; } }

        public virtual string P_3 { get { return null; } }

        public virtual string P_4 { get { return null; } }

        public virtual NullableDateTime P_5 { get { return NullableDateTime.Empty; } }

        /// <summary>
        /// P_6 is the first member with a setter, and the setter throws the value away. After x.P_6
        /// = v on this class, reading x.P_6 still gives NullableDecimal.Empty.
        /// </summary>
        public virtual NullableDecimal P_6 { get { return NullableDecimal.Empty; } set { } }

        /// <summary>
        /// The P_C_1 block starts here and runs from 7 to 47, which is 41 members. Indexes 7 and 8
        /// are strings that default to null, and 9 through 47 are NullableDecimal values that
        /// default to Empty. Every setter discards its value.
        /// </summary>
        public virtual string P_C_1_7 { get => null; set {  } }

        public virtual string P_C_1_8 { get => null; set {  } }

        /// <summary>
        /// From here through P_C_1_47 each getter returns NullableDecimal.Empty, so a derived type
        /// must override a member to report a number for it.
        /// </summary>
        public virtual NullableDecimal P_C_1_9 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_10 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_11 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_12 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_13 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_14 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_15 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_16 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_17 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_18 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_19 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_20 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_21 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_22 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_23 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_24 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_25 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_26 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_27 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_28 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_29 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_30 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_31 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_32 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_33 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_34 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_35 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_36 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_37 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_38 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_39 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_40 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_41 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_42 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_43 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_44 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_45 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_46 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_1_47 { get => NullableDecimal.Empty; set {} }

        /// <summary>
        /// The P_C_2 block uses the same pattern as P_C_1: indexes 7 and 8 are strings, and the
        /// rest are decimals. Here it covers only 7 through 29. It picks up again at P_C_2_30,
        /// after P_48 to P_66.
        /// </summary>
        public virtual string P_C_2_7 { get => null; set {  } }

        public virtual string P_C_2_8 { get => null; set {  } }

        /// <summary>
        /// P_C_2_9 through P_C_2_29 default to NullableDecimal.Empty and ignore assignment.
        /// </summary>
        public virtual NullableDecimal P_C_2_9 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_10 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_11 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_12 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_13 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_14 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_15 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_16 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_17 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_18 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_19 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_20 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_21 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_22 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_23 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_24 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_25 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_26 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_27 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_28 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_29 { get => NullableDecimal.Empty; set {} }

        /// <summary>
        /// P_48 through P_65 are NullableDecimal members and P_66 is a string. They follow the same
        /// rule of an empty getter and a discarding setter.
        /// </summary>
        public virtual NullableDecimal P_48 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_49 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_50 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_51 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_52 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_53 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_54 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_55 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_56 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_57 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_58 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_59 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_60 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_61 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_62 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_63 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_64 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_65 { get => NullableDecimal.Empty; set {} }

        /// <summary>
        /// P_66 is the only string in this run and returns null, not an Empty value.
        /// </summary>
        public virtual string P_66 { get => null; set { } }

        /// <summary>
        /// The P_C_2 block continues here with indexes 30 through 47, which gives it the same upper
        /// index, 47, as P_C_1.
        /// </summary>
        public virtual NullableDecimal P_C_2_30 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_31 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_32 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_33 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_34 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_35 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_36 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_37 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_38 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_39 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_40 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_41 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_42 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_43 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_44 { get => NullableDecimal.Empty; set {} }

        public virtual NullableDecimal P_C_2_45 { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_C_2_46 { get => NullableDecimal.Empty; set { } }

        /// <summary>
        /// This is the last P_C_2 member. Like every setter in this class, it ignores the assigned
        /// value.
        /// </summary>
        public virtual NullableDecimal P_C_2_47 { get => NullableDecimal.Empty; set {} }
    }
}
