/*
 * Gives the PIT-36 wizard section-named access to form amounts, flags and their _user strings.
 * Every get and set goes straight to _p_PIT_36, or for three members to an entry of its _PIT_B, so
 * nothing is stored here and a change made through one name shows on the form at once. Each name
 * is section, then question, then the form member it reaches, with that member's suffix kept as
 * is. Several names reach the same member, and a few have only a getter. Every accessor
 * dereferences _p_PIT_36 when called, so it must refer to a form before any member here is used.
 */
using Common.Forms;

namespace Model.WizardsWizard
{
    /// <summary>
    /// The wizard's names for PIT-36 fields its question forms show (employment, pensions and
    /// benefits, social contributions): each reads and writes the form's field, as the other
    /// _p_* members of Wizard_PIT_36 do.
    /// </summary>
    public partial class Wizard_PIT_36
    {
        /// <summary>
        /// Amounts come in pairs. The NullableDecimal forwards to P_140_Bilety and its string
        /// sibling to _p_140_Bilety_user, which are two separate form members, so setting one never
        /// changes the other.
        /// </summary>
        internal NullableDecimal _p_Praca_KUPmalzonekBilety_140_Bilety { get { return _p_PIT_36.P_140_Bilety; } set { _p_PIT_36.P_140_Bilety = value; } }
        internal string _p_Praca_KUPmalzonekBilety_140_Bilety_user { get { return _p_PIT_36._p_140_Bilety_user; } set { _p_PIT_36._p_140_Bilety_user = value; } }
        /// <summary>
        /// These four bool flags each forward to their own P_140_ option on the form. Nothing in
        /// these accessors ties one flag to another, so any combination can be set.
        /// </summary>
        internal bool _p_Praca_KUPmalzonekOpcje_140_2umowy { get { return _p_PIT_36.P_140_2umowy; } set { _p_PIT_36.P_140_2umowy = value; } }
        internal bool _p_Praca_KUPmalzonekOpcje_140_BiletyImienne { get { return _p_PIT_36.P_140_BiletyImienne; } set { _p_PIT_36.P_140_BiletyImienne = value; } }
        internal bool _p_Praca_KUPmalzonekOpcje_140_Dojazd { get { return _p_PIT_36.P_140_Dojazd; } set { _p_PIT_36.P_140_Dojazd = value; } }
        internal bool _p_Praca_KUPmalzonekOpcje_140_Rozlaka { get { return _p_PIT_36.P_140_Rozlaka; } set { _p_PIT_36.P_140_Rozlaka = value; } }
        /// <summary>
        /// Getter only: the wizard can read P_140 under this name but cannot assign it here, and
        /// _p_Praca_PracaMalzonekKUP_140 reads the same member.
        /// </summary>
        internal NullableDecimal _p_Praca_KUPmalzonekSuma_140 { get { return _p_PIT_36.P_140; } }
        /// <summary>
        /// P_140 has three zPIT11 variants (plain, _26 and _E), each with its own _user string. The
        /// members are in name order, so the plain variant's _user comes after the other two rather
        /// than next to its amount.
        /// </summary>
        internal NullableDecimal _p_Praca_KUPmalzonekSuma_140_zPIT11 { get { return _p_PIT_36.P_140_zPIT11; } set { _p_PIT_36.P_140_zPIT11 = value; } }
        internal NullableDecimal _p_Praca_KUPmalzonekSuma_140_zPIT11_26 { get { return _p_PIT_36.P_140_zPIT11_26; } set { _p_PIT_36.P_140_zPIT11_26 = value; } }
        internal string _p_Praca_KUPmalzonekSuma_140_zPIT11_26_user { get { return _p_PIT_36._p_140_zPIT11_26_user; } set { _p_PIT_36._p_140_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_KUPmalzonekSuma_140_zPIT11_E { get { return _p_PIT_36.P_140_zPIT11_E; } set { _p_PIT_36.P_140_zPIT11_E = value; } }
        internal string _p_Praca_KUPmalzonekSuma_140_zPIT11_E_user { get { return _p_PIT_36._p_140_zPIT11_E_user; } set { _p_PIT_36._p_140_zPIT11_E_user = value; } }
        internal string _p_Praca_KUPmalzonekSuma_140_zPIT11_user { get { return _p_PIT_36._p_140_zPIT11_user; } set { _p_PIT_36._p_140_zPIT11_user = value; } }
        /// <summary>
        /// The KUPmelsarel members repeat the KUPmalzonek block name for name, but against the
        /// form's 78 members instead of 140, so an edit to one block does not carry over to the
        /// other.
        /// </summary>
        internal NullableDecimal _p_Praca_KUPmelsarelBilety_78_Bilety { get { return _p_PIT_36.P_78_Bilety; } set { _p_PIT_36.P_78_Bilety = value; } }
        internal string _p_Praca_KUPmelsarelBilety_78_Bilety_user { get { return _p_PIT_36._p_78_Bilety_user; } set { _p_PIT_36._p_78_Bilety_user = value; } }
        internal bool _p_Praca_KUPmelsarelOpcje_78_2umowy { get { return _p_PIT_36.P_78_2umowy; } set { _p_PIT_36.P_78_2umowy = value; } }
        internal bool _p_Praca_KUPmelsarelOpcje_78_BiletyImienne { get { return _p_PIT_36.P_78_BiletyImienne; } set { _p_PIT_36.P_78_BiletyImienne = value; } }
        internal bool _p_Praca_KUPmelsarelOpcje_78_Dojazd { get { return _p_PIT_36.P_78_Dojazd; } set { _p_PIT_36.P_78_Dojazd = value; } }
        internal bool _p_Praca_KUPmelsarelOpcje_78_Rozlaka { get { return _p_PIT_36.P_78_Rozlaka; } set { _p_PIT_36.P_78_Rozlaka = value; } }
        /// <summary>
        /// Getter only, like the 140 sum: P_78 can be read here but not written.
        /// </summary>
        internal NullableDecimal _p_Praca_KUPmelsarelSuma_78 { get { return _p_PIT_36.P_78; } }
        internal NullableDecimal _p_Praca_KUPmelsarelSuma_78_zPIT11 { get { return _p_PIT_36.P_78_zPIT11; } set { _p_PIT_36.P_78_zPIT11 = value; } }
        internal NullableDecimal _p_Praca_KUPmelsarelSuma_78_zPIT11_26 { get { return _p_PIT_36.P_78_zPIT11_26; } set { _p_PIT_36.P_78_zPIT11_26 = value; } }
        internal string _p_Praca_KUPmelsarelSuma_78_zPIT11_26_user { get { return _p_PIT_36._p_78_zPIT11_26_user; } set { _p_PIT_36._p_78_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_KUPmelsarelSuma_78_zPIT11_E { get { return _p_PIT_36.P_78_zPIT11_E; } set { _p_PIT_36.P_78_zPIT11_E = value; } }
        internal string _p_Praca_KUPmelsarelSuma_78_zPIT11_E_user { get { return _p_PIT_36._p_78_zPIT11_E_user; } set { _p_PIT_36._p_78_zPIT11_E_user = value; } }
        internal string _p_Praca_KUPmelsarelSuma_78_zPIT11_user { get { return _p_PIT_36._p_78_zPIT11_user; } set { _p_PIT_36._p_78_zPIT11_user = value; } }
        /// <summary>
        /// P_144 and P_145 follow the same amount-plus-_user pattern. Row 144 has four variants
        /// (_zPIT11, _26, _E, _Ez), while 145 has no _Ez member here.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_144_zPIT11 { get { return _p_PIT_36.P_144_zPIT11; } set { _p_PIT_36.P_144_zPIT11 = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_144_zPIT11_26 { get { return _p_PIT_36.P_144_zPIT11_26; } set { _p_PIT_36.P_144_zPIT11_26 = value; } }
        internal string _p_Praca_PracaMalzonekAutorskie_144_zPIT11_26_user { get { return _p_PIT_36._p_144_zPIT11_26_user; } set { _p_PIT_36._p_144_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_144_zPIT11_E { get { return _p_PIT_36.P_144_zPIT11_E; } set { _p_PIT_36.P_144_zPIT11_E = value; } }
        internal string _p_Praca_PracaMalzonekAutorskie_144_zPIT11_E_user { get { return _p_PIT_36._p_144_zPIT11_E_user; } set { _p_PIT_36._p_144_zPIT11_E_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_144_zPIT11_Ez { get { return _p_PIT_36.P_144_zPIT11_Ez; } set { _p_PIT_36.P_144_zPIT11_Ez = value; } }
        internal string _p_Praca_PracaMalzonekAutorskie_144_zPIT11_Ez_user { get { return _p_PIT_36._p_144_zPIT11_Ez_user; } set { _p_PIT_36._p_144_zPIT11_Ez_user = value; } }
        internal string _p_Praca_PracaMalzonekAutorskie_144_zPIT11_user { get { return _p_PIT_36._p_144_zPIT11_user; } set { _p_PIT_36._p_144_zPIT11_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_145_zPIT11 { get { return _p_PIT_36.P_145_zPIT11; } set { _p_PIT_36.P_145_zPIT11 = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_145_zPIT11_26 { get { return _p_PIT_36.P_145_zPIT11_26; } set { _p_PIT_36.P_145_zPIT11_26 = value; } }
        internal string _p_Praca_PracaMalzonekAutorskie_145_zPIT11_26_user { get { return _p_PIT_36._p_145_zPIT11_26_user; } set { _p_PIT_36._p_145_zPIT11_26_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekAutorskie_145_zPIT11_E { get { return _p_PIT_36.P_145_zPIT11_E; } set { _p_PIT_36.P_145_zPIT11_E = value; } }
        internal string _p_Praca_PracaMalzonekAutorskie_145_zPIT11_E_user { get { return _p_PIT_36._p_145_zPIT11_E_user; } set { _p_PIT_36._p_145_zPIT11_E_user = value; } }
        internal string _p_Praca_PracaMalzonekAutorskie_145_zPIT11_user { get { return _p_PIT_36._p_145_zPIT11_user; } set { _p_PIT_36._p_145_zPIT11_user = value; } }
        /// <summary>
        /// This is a second read-only name for P_140, the same member the KUPmalzonekSuma_140
        /// getter returns, so both always show the same value.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonekKUP_140 { get { return _p_PIT_36.P_140; } }
        /// <summary>
        /// Senior and Zwolnione both forward to P_68_zPIT11_2 and _p_68_zPIT11_2_user, so a value
        /// entered under one question is what the other reads back. For example, setting the Senior
        /// amount to 500 makes the Zwolnione getter return 500 too, and clearing either clears
        /// both.
        /// </summary>
        internal NullableDecimal _p_Praca_PracaMalzonekSenior_68_zPIT11_2 { get { return _p_PIT_36.P_68_zPIT11_2; } set { _p_PIT_36.P_68_zPIT11_2 = value; } }
        internal string _p_Praca_PracaMalzonekSenior_68_zPIT11_2_user { get { return _p_PIT_36._p_68_zPIT11_2_user; } set { _p_PIT_36._p_68_zPIT11_2_user = value; } }
        internal NullableDecimal _p_Praca_PracaMalzonekZwolnione_68_zPIT11_2 { get { return _p_PIT_36.P_68_zPIT11_2; } set { _p_PIT_36.P_68_zPIT11_2 = value; } }
        internal string _p_Praca_PracaMalzonekZwolnione_68_zPIT11_2_user { get { return _p_PIT_36._p_68_zPIT11_2_user; } set { _p_PIT_36._p_68_zPIT11_2_user = value; } }
        /// <summary>
        /// The Renty section forwards to three form rows: 128, 133 and 73. MacierzynskieMlody
        /// reaches their _26 variants (mac_26 for 128 and 133, plain _26 for 73), and each amount
        /// again carries a _user string.
        /// </summary>
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_128_zPIT40A11A_mac_26 { get { return _p_PIT_36.P_128_zPIT40A11A_mac_26; } set { _p_PIT_36.P_128_zPIT40A11A_mac_26 = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_128_zPIT40A11A_mac_26_user { get { return _p_PIT_36._p_128_zPIT40A11A_mac_26_user; } set { _p_PIT_36._p_128_zPIT40A11A_mac_26_user = value; } }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_133_zPIT40A11A_mac_26 { get { return _p_PIT_36.P_133_zPIT40A11A_mac_26; } set { _p_PIT_36.P_133_zPIT40A11A_mac_26 = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_133_zPIT40A11A_mac_26_user { get { return _p_PIT_36._p_133_zPIT40A11A_mac_26_user; } set { _p_PIT_36._p_133_zPIT40A11A_mac_26_user = value; } }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_73_zPIT40A11A_26 { get { return _p_PIT_36.P_73_zPIT40A11A_26; } set { _p_PIT_36.P_73_zPIT40A11A_26 = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMlody_73_zPIT40A11A_26_user { get { return _p_PIT_36._p_73_zPIT40A11A_26_user; } set { _p_PIT_36._p_73_zPIT40A11A_26_user = value; } }
        /// <summary>
        /// MacierzynskieSenior reaches the _E variants of the same three rows, which are separate
        /// members from the _26 ones above.
        /// </summary>
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_128_zPIT40A11A_mac_E { get { return _p_PIT_36.P_128_zPIT40A11A_mac_E; } set { _p_PIT_36.P_128_zPIT40A11A_mac_E = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_128_zPIT40A11A_mac_E_user { get { return _p_PIT_36._p_128_zPIT40A11A_mac_E_user; } set { _p_PIT_36._p_128_zPIT40A11A_mac_E_user = value; } }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_133_zPIT40A11A_mac_E { get { return _p_PIT_36.P_133_zPIT40A11A_mac_E; } set { _p_PIT_36.P_133_zPIT40A11A_mac_E = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_133_zPIT40A11A_mac_E_user { get { return _p_PIT_36._p_133_zPIT40A11A_mac_E_user; } set { _p_PIT_36._p_133_zPIT40A11A_mac_E_user = value; } }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_73_zPIT40A11A_E { get { return _p_PIT_36.P_73_zPIT40A11A_E; } set { _p_PIT_36.P_73_zPIT40A11A_E = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieSenior_73_zPIT40A11A_E_user { get { return _p_PIT_36._p_73_zPIT40A11A_E_user; } set { _p_PIT_36._p_73_zPIT40A11A_E_user = value; } }
        /// <summary>
        /// MacierzynskieZwolnione reaches only row 73, through two members, _4 and _P, with no 128
        /// or 133 counterpart here.
        /// </summary>
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_4 { get { return _p_PIT_36.P_73_zPIT40A11A_4; } set { _p_PIT_36.P_73_zPIT40A11A_4 = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_4_user { get { return _p_PIT_36._p_73_zPIT40A11A_4_user; } set { _p_PIT_36._p_73_zPIT40A11A_4_user = value; } }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_P { get { return _p_PIT_36.P_73_zPIT40A11A_P; } set { _p_PIT_36.P_73_zPIT40A11A_P = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_73_zPIT40A11A_P_user { get { return _p_PIT_36._p_73_zPIT40A11A_P_user; } set { _p_PIT_36._p_73_zPIT40A11A_P_user = value; } }
        /// <summary>
        /// Macierzynskie without a suffix reaches the plain mac members of 128 and 133; row 73 has
        /// no plain zPIT40A11A member in this block.
        /// </summary>
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_128_zPIT40A11A_mac { get { return _p_PIT_36.P_128_zPIT40A11A_mac; } set { _p_PIT_36.P_128_zPIT40A11A_mac = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_128_zPIT40A11A_mac_user { get { return _p_PIT_36._p_128_zPIT40A11A_mac_user; } set { _p_PIT_36._p_128_zPIT40A11A_mac_user = value; } }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_133_zPIT40A11A_mac { get { return _p_PIT_36.P_133_zPIT40A11A_mac; } set { _p_PIT_36.P_133_zPIT40A11A_mac = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_Macierzynskie_133_zPIT40A11A_mac_user { get { return _p_PIT_36._p_133_zPIT40A11A_mac_user; } set { _p_PIT_36._p_133_zPIT40A11A_mac_user = value; } }
        /// <summary>
        /// RentyEmerytury forwards P_84 directly, with no source suffix, plus its _user string.
        /// </summary>
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_84 { get { return _p_PIT_36.P_84; } set { _p_PIT_36.P_84 = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_84_user { get { return _p_PIT_36._p_84_user; } set { _p_PIT_36._p_84_user = value; } }
        /// <summary>
        /// These are two bool flags for row 86, one per source (PIT11A, PIT40A), each with a
        /// matching amount and _user below. Nothing in these accessors links a flag to its amount,
        /// so setting one leaves the other as it was.
        /// </summary>
        internal bool _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT11A { get { return _p_PIT_36.P_86_rozlicza_PIT11A; } set { _p_PIT_36.P_86_rozlicza_PIT11A = value; } }
        internal bool _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT40A { get { return _p_PIT_36.P_86_rozlicza_PIT40A; } set { _p_PIT_36.P_86_rozlicza_PIT40A = value; } }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A { get { return _p_PIT_36.P_86_zPIT11A; } set { _p_PIT_36.P_86_zPIT11A = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A_user { get { return _p_PIT_36._p_86_zPIT11A_user; } set { _p_PIT_36._p_86_zPIT11A_user = value; } }
        internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A { get { return _p_PIT_36.P_86_zPIT40A; } set { _p_PIT_36.P_86_zPIT40A = value; } }
        internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A_user { get { return _p_PIT_36._p_86_zPIT40A_user; } set { _p_PIT_36._p_86_zPIT40A_user = value; } }
        /// <summary>
        /// The Skladki section reaches rows 208 and 209 through _zDG and _zPIT11 variants, each
        /// amount again with its _user string.
        /// </summary>
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_208_zDG { get { return _p_PIT_36.P_208_zDG; } set { _p_PIT_36.P_208_zDG = value; } }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_208_zDG_user { get { return _p_PIT_36._p_208_zDG_user; } set { _p_PIT_36._p_208_zDG_user = value; } }
        /// <summary>
        /// Reaches P_38 of the entry at index 0 of _PIT_B and does no check of its own, so whatever
        /// _PIT_B's indexer does with a missing entry happens on every get and set.
        /// </summary>
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneDzialalnosc_PITB_34 { get { return _p_PIT_36._PIT_B[0].P_38; } set { _p_PIT_36._PIT_B[0].P_38 = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_209_zDG { get { return _p_PIT_36.P_209_zDG; } set { _p_PIT_36.P_209_zDG = value; } }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_209_zDG_user { get { return _p_PIT_36._p_209_zDG_user; } set { _p_PIT_36._p_209_zDG_user = value; } }
        /// <summary>
        /// Same target as the SpoleczneDzialalnosc_PITB_34 member, P_38 of _PIT_B[0], so both names
        /// always read and write one value.
        /// </summary>
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_1_34 { get { return _p_PIT_36._PIT_B[0].P_38; } set { _p_PIT_36._PIT_B[0].P_38 = value; } }
        /// <summary>
        /// Uses index 1, so it needs a second _PIT_B entry, while the other two PITB names share
        /// index 0.
        /// </summary>
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekDzialalnosc_PITB_2_34 { get { return _p_PIT_36._PIT_B[1].P_38; } set { _p_PIT_36._PIT_B[1].P_38 = value; } }
        /// <summary>
        /// P_209_zPIT11 has three variants here: plain, _26E and _nieodliczane. As above, the plain
        /// variant's _user string sits last in name order.
        /// </summary>
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11 { get { return _p_PIT_36.P_209_zPIT11; } set { _p_PIT_36.P_209_zPIT11 = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_26E { get { return _p_PIT_36.P_209_zPIT11_26E; } set { _p_PIT_36.P_209_zPIT11_26E = value; } }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_26E_user { get { return _p_PIT_36._p_209_zPIT11_26E_user; } set { _p_PIT_36._p_209_zPIT11_26E_user = value; } }
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane { get { return _p_PIT_36.P_209_zPIT11_nieodliczane; } set { _p_PIT_36.P_209_zPIT11_nieodliczane = value; } }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_nieodliczane_user { get { return _p_PIT_36._p_209_zPIT11_nieodliczane_user; } set { _p_PIT_36._p_209_zPIT11_nieodliczane_user = value; } }
        internal string _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonekPraca_209_zPIT11_user { get { return _p_PIT_36._p_209_zPIT11_user; } set { _p_PIT_36._p_209_zPIT11_user = value; } }
        /// <summary>
        /// Getter only, like P_208 below: the 209 and 208 values can be read through the wizard but
        /// not assigned.
        /// </summary>
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_SpoleczneMalzonek_209 { get { return _p_PIT_36.P_209; } }
        /// <summary>
        /// Last of the read-only names. Assigning P_208 has to go through _p_PIT_36, as for P_140,
        /// P_78 and P_209.
        /// </summary>
        internal NullableDecimal _p_Skladki_na_ubezpieczenie_spoleczne_Spoleczne_208 { get { return _p_PIT_36.P_208; } }
    }
}
