using Common;
using Common.Forms;
using static Model.Forms.PIT_D;
using Model;
using Model.FormsXsd;
using Model.FormsXsd.PITD2K;

namespace Model.Forms
{
    /// <summary>
    /// No member declared here stores anything, so each getter returns the same value on every
    /// call, no matter what was assigned before.
    /// </summary>
    public class PIT_D_dummy : APit
    {
        /// <summary>
        /// Returns null at this level, so a caller that uses the attachment without checking for
        /// null fails on Empty. Overrides supply the real Zalacznik_PIT_D object.
        /// </summary>
        internal virtual Zalacznik_PIT_D GetAddonXSD()
        {
            return null;
        }

        /// <summary>
        /// Being protected, instances come only from subclasses or from the Empty property below.
        /// The constructor passes null to the APit base constructor.
        /// </summary>
        protected PIT_D_dummy() : base(null) { }
        /// <summary>
        /// Created once when the type is initialized and returned on every access, giving callers
        /// one shared placeholder instead of a null reference.
        /// </summary>
        public static PIT_D_dummy Empty { get; } = new PIT_D_dummy();

        /// <summary>
        /// The as operator yields null instead of throwing when the runtime object is not a PIT_D,
        /// so callers must check the result before using it.
        /// </summary>
        public PIT_D AsForm()
        {
            return this as PIT_D;
        }

        public virtual string P_1 => null;
        /// <summary>
        /// The default here is the NIP choice rather than a None member, unlike P_2_s below. An
        /// empty form therefore reports NIP for this choice while P_1 is null.
        /// </summary>
        public virtual P_1_s_radio P_1_s => P_1_s_radio.NIP;
        public virtual string P_2 => null;

        /// <summary>
        /// Read-write pairs like this accept assignment, but the empty setter discards the value.
        /// For example, setting P_2_MalzonekCheck to another member and reading it back still
        /// yields NIP.
        /// </summary>
        public virtual MalzonekDodany P_2_MalzonekCheck { get => MalzonekDodany.NIP; set { } }

        public virtual bool P_2_MalzonekDodany { get => false; set { } }

        public virtual string P_2_MalzonekNIP { get => null; set { } }

        public virtual string P_2_MalzonekPESEL { get => null; set { } }

        public virtual P_2_s_radio P_2_s => P_2_s_radio.None;
        /// <summary>
        /// Dates use NullableDateTime.Empty, and amounts use NullableDecimal.Empty, as the no-value
        /// marker instead of a C# null.
        /// </summary>
        public virtual NullableDateTime P_3 => NullableDateTime.Empty;
        public virtual string P_4 => null;
        public virtual string P_5 => null;
        public virtual NullableDateTime P_6 => NullableDateTime.Empty;
        public virtual string P_7 => null;

        public virtual string P_7_MalzonekNazwisko { get => null; set { } }

        public virtual string P_8 => null;

        public virtual string P_8_MalzonekImie { get => null; set { } }
        public virtual NullableDateTime P_9 => NullableDateTime.Empty;

        public virtual NullableDateTime P_9_MalzonekDataUrodzenia { get => NullableDateTime.Empty; set { } }
        /// <summary>
        /// This one is getter-only, unlike P_9_MalzonekDataUrodzenia above, so code cannot assign
        /// to it through this type. Only an override can change what it returns.
        /// </summary>
        public virtual NullableDateTime P_9_MalzonekDataUrodzeniaPesel => NullableDateTime.Empty;


        /// <summary>
        /// The P_10 group pairs a numbered amount with helper inputs and flags. Here amounts read
        /// empty and flags such as P_10_CzyPIT2K read false, so every option they gate stays off.
        /// </summary>
        public virtual NullableDecimal P_10 { get => NullableDecimal.Empty; set { } }
        public virtual bool P_10_CzyPIT2K { get => false; set { } }
        public virtual NullableDecimal P_10_KwotaFaktur { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_10_KwotaInwestycji { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_10_KwotaKredytu { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// Unlike most of its group, P_10_Limit has no setter, so a value can come only from an
        /// override.
        /// </summary>
        public virtual NullableDecimal P_10_Limit => NullableDecimal.Empty;
        public virtual NullableDecimal P_10_Odsetki { get => NullableDecimal.Empty; set { } }

        /// <summary>
        /// Defaults to the None member of its radio enum, meaning no choice is made. P_2_s works
        /// the same way.
        /// </summary>
        public virtual P_10_RodzajInwestycji_radio P_10_RodzajInwestycji { get => P_10_RodzajInwestycji_radio.None; set { } }
        public virtual NullableDateTime P_10_RokKredytu { get => NullableDateTime.Empty; set { } }
        public virtual NullableDateTime P_10_RokRozpoczecia { get => NullableDateTime.Empty; set { } }
        public virtual NullableDateTime P_10_RokZakonczenia { get => NullableDateTime.Empty; set { } }

        public virtual bool P_10_SamOblicze { get => false; set { } }
        public virtual bool P_10_SamPodziele { get => false; set { } }
        public virtual NullableDecimal P_10_WlasnaKwota { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_10_WydatkiInne { get => NullableDecimal.Empty; set { } }

        public virtual NullableDecimal P_11 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_11_DoPIT28 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_12 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_12_DoPIT3637 { get => NullableDecimal.Empty; set { } }

        public virtual bool P_12_WspolmalzonekOsobno { get => false; set { } }
        public virtual NullableDecimal P_13 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_13_Pit28melsarel { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_14 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_14_Pit28malzonek { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_15 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_15_Pit3637melsarel { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_16 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_16_Pit3637malzonek { get => NullableDecimal.Empty; set { } }
        public virtual string P_17 { get => null; set { } }
        public virtual NullableDecimal P_18 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_19 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_20 { get => NullableDecimal.Empty; set { } }

        public virtual bool P_20_SamPodziele { get => false; set { } }
        public virtual NullableDecimal P_21 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_21_DoPIT28 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_22 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_22_DoPIT3637 { get => NullableDecimal.Empty; set { } }

        public virtual bool P_22_WspolmalzonekOsobno { get => false; set { } }
        /// <summary>
        /// The B1 amounts are read-only and split by destination form and by person. They stay
        /// empty unless a subclass overrides them.
        /// </summary>
        public virtual NullableDecimal P_B1_DoPit28malzonka => NullableDecimal.Empty;
        public virtual NullableDecimal P_B1_DoPit28melsarela => NullableDecimal.Empty;
        public virtual NullableDecimal P_B1_DoPit3637malzonka => NullableDecimal.Empty;
        public virtual NullableDecimal P_B1_DoPit3637melsarela => NullableDecimal.Empty;

        /// <summary>
        /// Defaults to Malzonek rather than a neutral value, so code that branches on P_rodzaj
        /// treats an empty form as that choice.
        /// </summary>
        public virtual P_rodzaj_radio P_rodzaj => P_rodzaj_radio.Malzonek;
        public virtual NullableDecimal P_23 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_23_Pit28melsarel { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_24 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_24_Pit28malzonek { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_25 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_25_Pit3637melsarel { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_26 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_26_Pit3637malzonek { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_27 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_27_KwotaWydatkow { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_28 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_29 { get => NullableDecimal.Empty; set { } }

        public virtual bool P_29_SamPodziele { get => false; set { } }
        public virtual NullableDecimal P_30 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_30_DoPIT28 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_31 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_31_DoPIT3637 { get => NullableDecimal.Empty; set { } }

        public virtual bool P_31_WspolmalzonekOsobno { get => false; set { } }
        public virtual NullableDecimal P_32 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_32_Pit28melsarel { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_33 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_33_Pit28malzonek { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_34 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_34_Pit3637melsarel { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_35 { get => NullableDecimal.Empty; set { } }
        public virtual NullableDecimal P_35_Pit3637malzonek { get => NullableDecimal.Empty; set { } }
        /// <summary>
        /// The B3 block mirrors B1: four read-only amounts, one per destination form and person,
        /// with no setter to fill them.
        /// </summary>
        public virtual NullableDecimal P_B3_DoPit28malzonka => NullableDecimal.Empty;
        public virtual NullableDecimal P_B3_DoPit28melsarela => NullableDecimal.Empty;
        public virtual NullableDecimal P_B3_DoPit3637malzonka => NullableDecimal.Empty;
        public virtual NullableDecimal P_B3_DoPit3637melsarela => NullableDecimal.Empty;
        /// <summary>
        /// The C2 amounts follow the same four-way split and stay empty at this level. Any total
        /// built from B1, B3 and C2 on Empty therefore has no values to add.
        /// </summary>
        public virtual NullableDecimal P_C2_DoPit28malzonka => NullableDecimal.Empty;
        public virtual NullableDecimal P_C2_DoPit28melsarela => NullableDecimal.Empty;
        public virtual NullableDecimal P_C2_DoPit3637malzonka => NullableDecimal.Empty;
        public virtual NullableDecimal P_C2_DoPit3637melsarela => NullableDecimal.Empty;
    }
}
