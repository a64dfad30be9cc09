/*
 * Declares the per-instance storage and the type-wide display descriptors for PIT_37, which
 * derives from PIT_37_dummy. Instance state is a private cache object, one public Form reference
 * and several hundred internal fields named by field number. These hold checkbox flags, dates,
 * choice values and amounts typed as NullableDecimal, and each amount is declared next to a string
 * of the same name with a _user suffix. The static side holds a SignSerializer, two Version values
 * and one FieldDisplay per displayed entry, all shared by every PIT_37 instance. No declaration
 * here has an initializer, so each field starts at its type's default value until it is assigned.
 */
using System;
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_37 : PIT_37_dummy
    {
        #region InternalCache

        /// <summary>
        /// Private, so unlike the internal fields below only PIT_37's own code can reach it. It has
        /// no initializer, so any read must come after it has been assigned.
        /// </summary>
        private InternalCache126 _internalCache;

        #endregion
        /// <summary>
        /// Static readonly, so one value is shared by every PIT_37 instance. C# lets only a static
        /// field initializer or a static constructor of PIT_37 assign it, and it cannot be replaced
        /// after type initialization.
        /// </summary>
        private static readonly SignSerializer _signSerializer;
        /// <summary>
        /// Both Version values are static readonly like _signSerializer, so each is fixed once for
        /// the type rather than per form instance. Every PIT_37 object sees the same two values.
        /// </summary>
        private static readonly Version TKodWalutyChangeVersion;
        private static readonly Version KupPracaBiletyImienneChangeVersion;
        #region Sekcje
        /// <summary>
        /// This is the only public field in the class. Any code holding a PIT_37 can read or
        /// replace it, while the _p_ fields below are internal and visible only inside this
        /// assembly. It is not static, so replacing it affects only that one form instance.
        /// </summary>
        public Form _form;
        #region PodmiotZobowiazany
        /// <summary>
        /// _p_1_s and _p_2_s use two different types, MelsarelCheck and MalzonekCheck. In the
        /// display list each is split by suffix into _NIP and _Pesel entries, so one stored object
        /// lines up with two FieldDisplay entries.
        /// </summary>
        internal MelsarelCheck _p_1_s;
        internal MalzonekCheck _p_2_s;

        #endregion
        #region CelZlozenia
        /// <summary>
        /// _p_5 uses the custom NullableDateTime type, the same type as _p_12 and _p_24, not
        /// DateTime. _p_6 is a plain string, so it defaults to null.
        /// </summary>
        internal NullableDateTime _p_5;
        internal string _p_6;
        /// <summary>
        /// _p_7 has two display entries, _field_p_7_Korekta and _field_p_7_Zlozenie, and _p_8 has
        /// two more, _field_p_8_Normalna and _field_p_8_UnikanieOpodatkowania. So each of these
        /// single stored values sits behind several display entries, named by the stem plus a
        /// suffix.
        /// </summary>
        internal CelZlozenia _p_7;
        internal RodzajKorekty _p_8;

        #endregion
        #region SposobRozliczenia
        /// <summary>
        /// _p_9 likewise lines up by name with four display entries: _Indywidualnie, _SamotneMatki,
        /// _Wspolnie and _ZeZmarlym. _p_9_5 and _p_9_6 are separate bools, each with its own entry,
        /// and both default to false.
        /// </summary>
        internal SposobZlozenia _p_9;
        internal bool _p_9_5;
        internal bool _p_9_6;

        #endregion
        #region P12_24
        #region PrzychodyZeStosunkowPracy
        /// <summary>
        /// _p_12 and _p_24 share the NullableDateTime type with _p_5. Every later instance field,
        /// down to _p_166_2, also sits inside these two nested regions.
        /// </summary>
        internal NullableDateTime _p_12;
        internal NullableDateTime _p_24;
        /// <summary>
        /// Fields 34 to 41 come in eight pairs, each a bool plus a second bool with a cb suffix.
        /// Only the unsuffixed name has a display entry (_field_p_34 to _field_p_41), so every cb
        /// flag is stored without a FieldDisplay of its own. All sixteen default to false.
        /// </summary>
        internal bool _p_34;
        internal bool _p_34cb;
        internal bool _p_35;
        internal bool _p_35cb;
        internal bool _p_36;
        internal bool _p_36cb;
        internal bool _p_37;
        internal bool _p_37cb;
        internal bool _p_38;
        internal bool _p_38cb;
        internal bool _p_39;
        internal bool _p_39cb;
        internal bool _p_40;
        internal bool _p_40cb;
        internal bool _p_41;
        internal bool _p_41cb;
        /// <summary>
        /// The generic argument is PIT_37 itself, so this object is typed to this form class. Its
        /// name covers fields 42 and 48, and _p_43_49_udzial_s3 below does the same for 43 and 49,
        /// following the parallel 48 and 49 groups.
        /// </summary>
        internal PrzychodZwolniony<PIT_37> _p_42_48_udzial_s3;
        /// <summary>
        /// From here on, each NullableDecimal is declared directly after a string with the same
        /// name plus _user, for example _p_50_user before _p_50. Keep the two together when adding,
        /// renaming or removing an amount.
        /// </summary>
        internal string _p_42_zPIT11_user;
        internal NullableDecimal _p_42_zPIT11;
        internal string _p_42_zPIT11_2_user;
        internal NullableDecimal _p_42_zPIT11_2;
        internal PrzychodZwolniony<PIT_37> _p_43_49_udzial_s3;
        internal string _p_43_zPIT11_user;
        internal NullableDecimal _p_43_zPIT11;
        internal string _p_43_zPIT11_2_user;
        internal NullableDecimal _p_43_zPIT11_2;
        internal string _p_44_zPIT11_user;
        internal NullableDecimal _p_44_zPIT11;
        internal string _p_44_zPIT11_2_user;
        internal NullableDecimal _p_44_zPIT11_2;
        internal string _p_45_zPIT11_user;
        internal NullableDecimal _p_45_zPIT11;
        internal string _p_45_zPIT11_2_user;
        internal NullableDecimal _p_45_zPIT11_2;
        internal string _p_46_zPIT11_user;
        internal NullableDecimal _p_46_zPIT11;
        internal string _p_47_zPIT11_user;
        internal NullableDecimal _p_47_zPIT11;
        internal string _p_48_zPIT11_user;
        internal NullableDecimal _p_48_zPIT11;
        internal string _p_48_zPIT11_2_user;
        internal NullableDecimal _p_48_zPIT11_2;
        /// <summary>
        /// _p_48 and _p_49 each carry the same six source suffixes: zPIT11, zPIT11_2, zPIT40A11A_4,
        /// zPIT40A11A_26, zPIT40A11A_E and zPIT40A11A_P. Each suffix has a matching display entry
        /// for both numbers, so an edit to one group has a twin in the other.
        /// </summary>
        internal string _p_48_zPIT40A11A_4_user;
        internal NullableDecimal _p_48_zPIT40A11A_4;
        internal string _p_48_zPIT40A11A_26_user;
        internal NullableDecimal _p_48_zPIT40A11A_26;
        internal string _p_48_zPIT40A11A_E_user;
        internal NullableDecimal _p_48_zPIT40A11A_E;
        internal string _p_48_zPIT40A11A_P_user;
        internal NullableDecimal _p_48_zPIT40A11A_P;
        internal string _p_49_zPIT11_user;
        internal NullableDecimal _p_49_zPIT11;
        internal string _p_49_zPIT11_2_user;
        internal NullableDecimal _p_49_zPIT11_2;
        internal string _p_49_zPIT40A11A_4_user;
        internal NullableDecimal _p_49_zPIT40A11A_4;
        internal string _p_49_zPIT40A11A_26_user;
        internal NullableDecimal _p_49_zPIT40A11A_26;
        internal string _p_49_zPIT40A11A_E_user;
        internal NullableDecimal _p_49_zPIT40A11A_E;
        internal string _p_49_zPIT40A11A_P_user;
        internal NullableDecimal _p_49_zPIT40A11A_P;
        internal string _p_50_user;
        internal NullableDecimal _p_50;
        internal string _p_51_user;
        internal NullableDecimal _p_51;
        internal string _p_52_zPIT11_user;
        internal NullableDecimal _p_52_zPIT11;
        internal string _p_52_zPIT11_26_user;
        internal NullableDecimal _p_52_zPIT11_26;
        internal string _p_52_zPIT11_E_user;
        internal NullableDecimal _p_52_zPIT11_E;
        internal string _p_52_zPIT11_Ez_user;
        internal NullableDecimal _p_52_zPIT11_Ez;
        /// <summary>
        /// The _p_53 group mixes four bools (_2umowy, _BiletyImienne, _Dojazd, _Rozlaka) with
        /// amounts. Only _2umowy, _Bilety and _Dojazd have display entries, so _BiletyImienne and
        /// _Rozlaka are stored without a FieldDisplay of the same name.
        /// </summary>
        internal bool _p_53_2umowy;
        internal string _p_53_Bilety_user;
        internal NullableDecimal _p_53_Bilety;
        internal bool _p_53_BiletyImienne;
        internal bool _p_53_Dojazd;
        internal bool _p_53_Rozlaka;
        internal string _p_53_zPIT11_user;
        internal NullableDecimal _p_53_zPIT11;
        internal string _p_53_zPIT11_26_user;
        internal NullableDecimal _p_53_zPIT11_26;
        internal string _p_53_zPIT11_E_user;
        internal NullableDecimal _p_53_zPIT11_E;
        internal string _p_54_user;
        internal NullableDecimal _p_54;
        internal string _p_55_user;
        internal NullableDecimal _p_55;
        internal string _p_56_zPIT11_user;
        internal NullableDecimal _p_56_zPIT11;
        internal string _p_56_zPIT11_26_user;
        internal NullableDecimal _p_56_zPIT11_26;
        internal string _p_56_zPIT11_E_user;
        internal NullableDecimal _p_56_zPIT11_E;
        internal string _p_57_zPIT11_user;
        internal NullableDecimal _p_57_zPIT11;
        internal string _p_57_zPIT11_26_user;
        internal NullableDecimal _p_57_zPIT11_26;
        internal string _p_57_zPIT11_E_user;
        internal NullableDecimal _p_57_zPIT11_E;
        internal string _p_57_zPIT11_Ez_user;
        internal NullableDecimal _p_57_zPIT11_Ez;
        /// <summary>
        /// _p_58_Autorskie is a bool placed beside the _UbezpSpol and _Udokumentowane amounts. Of
        /// the _p_58 sub-fields, only _zPIT11, _zPIT11_26 and _zPIT11_E have their own display
        /// entries, besides the plain _field_p_58.
        /// </summary>
        internal bool _p_58_Autorskie;
        internal string _p_58_UbezpSpol_user;
        internal NullableDecimal _p_58_UbezpSpol;
        internal string _p_58_Udokumentowane_user;
        internal NullableDecimal _p_58_Udokumentowane;
        internal string _p_58_zPIT11_user;
        internal NullableDecimal _p_58_zPIT11;
        internal string _p_58_zPIT11_26_user;
        internal NullableDecimal _p_58_zPIT11_26;
        internal string _p_58_zPIT11_E_user;
        internal NullableDecimal _p_58_zPIT11_E;
        internal string _p_59_user;
        internal NullableDecimal _p_59;
        internal string _p_60_user;
        internal NullableDecimal _p_60;
        /// <summary>
        /// The bools _rozlicza_PIT11A and _rozlicza_PIT40A sit beside the two amounts _zPIT11A and
        /// _zPIT40A. All four have display entries, and so do their _p_98 twins.
        /// </summary>
        internal bool _p_61_rozlicza_PIT11A;
        internal bool _p_61_rozlicza_PIT40A;
        internal string _p_61_zPIT11A_user;
        internal NullableDecimal _p_61_zPIT11A;
        internal string _p_61_zPIT40A_user;
        internal NullableDecimal _p_61_zPIT40A;
        internal string _p_62_user;
        internal NullableDecimal _p_62;
        /// <summary>
        /// Each of the three _p_63 amounts (_Kontrakty, _Spoleczne, _Zarzady) is followed by a
        /// Limit bool. None of these six has a display entry; the display list has only _field_p_63
        /// and _field_p_63_zPIT11 for this number.
        /// </summary>
        internal string _p_63_Kontrakty_user;
        internal NullableDecimal _p_63_Kontrakty;
        internal bool _p_63_KontraktyLimit;
        internal string _p_63_Spoleczne_user;
        internal NullableDecimal _p_63_Spoleczne;
        internal bool _p_63_SpoleczneLimit;
        internal string _p_63_Zarzady_user;
        internal NullableDecimal _p_63_Zarzady;
        internal bool _p_63_ZarzadyLimit;
        internal string _p_63_zPIT11_user;
        internal NullableDecimal _p_63_zPIT11;
        internal string _p_64_user;
        internal NullableDecimal _p_64;
        internal string _p_65_user;
        internal NullableDecimal _p_65;
        internal string _p_66_zPIT11_user;
        internal NullableDecimal _p_66_zPIT11;
        internal string _p_66_zPIT11_26_user;
        internal NullableDecimal _p_66_zPIT11_26;
        internal string _p_66_zPIT11_E_user;
        internal NullableDecimal _p_66_zPIT11_E;
        /// <summary>
        /// Among the instance fields, the _Osobiscie suffix appears only on _p_66 and on its twin
        /// _p_103, and each has its own display entry.
        /// </summary>
        internal string _p_66_zPIT11_Osobiscie_user;
        internal NullableDecimal _p_66_zPIT11_Osobiscie;
        internal string _p_67_zPIT11_user;
        internal NullableDecimal _p_67_zPIT11;
        internal string _p_67_zPIT11_26_user;
        internal NullableDecimal _p_67_zPIT11_26;
        internal string _p_67_zPIT11_E_user;
        internal NullableDecimal _p_67_zPIT11_E;
        internal string _p_67_zPIT11_Ez_user;
        internal NullableDecimal _p_67_zPIT11_Ez;
        internal string _p_68_zPIT11_user;
        internal NullableDecimal _p_68_zPIT11;
        internal string _p_68_zPIT11_26_user;
        internal NullableDecimal _p_68_zPIT11_26;
        internal string _p_68_zPIT11_E_user;
        internal NullableDecimal _p_68_zPIT11_E;
        internal string _p_69_user;
        internal NullableDecimal _p_69;
        internal string _p_70_user;
        internal NullableDecimal _p_70;
        internal string _p_71_user;
        internal NullableDecimal _p_71;
        internal string _p_72_user;
        internal NullableDecimal _p_72;
        internal string _p_73_user;
        internal NullableDecimal _p_73;
        internal string _p_74_user;
        internal NullableDecimal _p_74;
        internal string _p_75_user;
        internal NullableDecimal _p_75;
        /// <summary>
        /// _p_76 has three sources, _zPIT11_czescF, _zPIT11_inne and _zPIT40A11A, and each has a
        /// display entry. _p_113 repeats the same three.
        /// </summary>
        internal string _p_76_zPIT11_czescF_user;
        internal NullableDecimal _p_76_zPIT11_czescF;
        internal string _p_76_zPIT11_inne_user;
        internal NullableDecimal _p_76_zPIT11_inne;
        internal string _p_76_zPIT40A11A_user;
        internal NullableDecimal _p_76_zPIT40A11A;
        internal string _p_77_user;
        internal NullableDecimal _p_77;
        internal string _p_78_user;
        internal NullableDecimal _p_78;
        internal string _p_79_user;
        internal NullableDecimal _p_79;
        /// <summary>
        /// _p_80 is the stem of ten amounts, as is its twin _p_117. Only _inne, _mac, _mac_26,
        /// _mac_E, _prakt, _prakt_26 and _zPIT40A11A have display entries, so the three
        /// _zPIT40A11A_mac amounts are stored without one.
        /// </summary>
        internal string _p_80_zPIT11_inne_user;
        internal NullableDecimal _p_80_zPIT11_inne;
        internal string _p_80_zPIT11_mac_user;
        internal NullableDecimal _p_80_zPIT11_mac;
        internal string _p_80_zPIT11_mac_26_user;
        internal NullableDecimal _p_80_zPIT11_mac_26;
        internal string _p_80_zPIT11_mac_E_user;
        internal NullableDecimal _p_80_zPIT11_mac_E;
        internal string _p_80_zPIT11_prakt_user;
        internal NullableDecimal _p_80_zPIT11_prakt;
        internal string _p_80_zPIT11_prakt_26_user;
        internal NullableDecimal _p_80_zPIT11_prakt_26;
        internal string _p_80_zPIT40A11A_user;
        internal NullableDecimal _p_80_zPIT40A11A;
        internal string _p_80_zPIT40A11A_mac_user;
        internal NullableDecimal _p_80_zPIT40A11A_mac;
        internal string _p_80_zPIT40A11A_mac_26_user;
        internal NullableDecimal _p_80_zPIT40A11A_mac_26;
        internal string _p_80_zPIT40A11A_mac_E_user;
        internal NullableDecimal _p_80_zPIT40A11A_mac_E;
        internal string _p_81_zPIT11_prakt_user;
        internal NullableDecimal _p_81_zPIT11_prakt;
        internal string _p_81_zPIT11_prakt_26_user;
        internal NullableDecimal _p_81_zPIT11_prakt_26;
        /// <summary>
        /// _p_82 is both a plain amount and the stem of seven sub-amounts. The display list holds
        /// only _field_p_82 and its zPIT11_mac, _mac_26 and _mac_E entries, so the _Ez and
        /// _zPIT40A11A_mac variants have none.
        /// </summary>
        internal string _p_82_user;
        internal NullableDecimal _p_82;
        internal string _p_82_zPIT11_mac_user;
        internal NullableDecimal _p_82_zPIT11_mac;
        internal string _p_82_zPIT11_mac_26_user;
        internal NullableDecimal _p_82_zPIT11_mac_26;
        internal string _p_82_zPIT11_mac_E_user;
        internal NullableDecimal _p_82_zPIT11_mac_E;
        internal string _p_82_zPIT11_mac_Ez_user;
        internal NullableDecimal _p_82_zPIT11_mac_Ez;
        internal string _p_82_zPIT40A11A_mac_user;
        internal NullableDecimal _p_82_zPIT40A11A_mac;
        internal string _p_82_zPIT40A11A_mac_26_user;
        internal NullableDecimal _p_82_zPIT40A11A_mac_26;
        internal string _p_82_zPIT40A11A_mac_E_user;
        internal NullableDecimal _p_82_zPIT40A11A_mac_E;
        internal string _p_84_user;
        internal NullableDecimal _p_84;
        internal string _p_85_user;
        internal NullableDecimal _p_85;
        internal string _p_86_user;
        internal NullableDecimal _p_86;
        internal string _p_87_user;
        internal NullableDecimal _p_87;
        internal string _p_88_user;
        internal NullableDecimal _p_88;
        /// <summary>
        /// From _p_89 to _p_125 the fields repeat the _p_52 to _p_88 run with the same suffixes and
        /// types, with each number raised by 37. For example, _p_53_Bilety becomes _p_90_Bilety (53
        /// + 37 = 90), and _p_82_zPIT11_mac_Ez becomes _p_119_zPIT11_mac_Ez (82 + 37 = 119). When
        /// changing a field in one run, check the name that is 37 away in the other.
        /// </summary>
        internal string _p_89_zPIT11_user;
        internal NullableDecimal _p_89_zPIT11;
        internal string _p_89_zPIT11_26_user;
        internal NullableDecimal _p_89_zPIT11_26;
        internal string _p_89_zPIT11_E_user;
        internal NullableDecimal _p_89_zPIT11_E;
        internal string _p_89_zPIT11_Ez_user;
        internal NullableDecimal _p_89_zPIT11_Ez;
        internal bool _p_90_2umowy;
        internal string _p_90_Bilety_user;
        internal NullableDecimal _p_90_Bilety;
        /// <summary>
        /// Like their _p_53 twins, _p_90_BiletyImienne and _p_90_Rozlaka have no display entry of
        /// their own. Among the _p_90 bools, only _2umowy and _Dojazd are listed.
        /// </summary>
        internal bool _p_90_BiletyImienne;
        internal bool _p_90_Dojazd;
        internal bool _p_90_Rozlaka;
        internal string _p_90_zPIT11_user;
        internal NullableDecimal _p_90_zPIT11;
        internal string _p_90_zPIT11_26_user;
        internal NullableDecimal _p_90_zPIT11_26;
        internal string _p_90_zPIT11_E_user;
        internal NullableDecimal _p_90_zPIT11_E;
        internal string _p_91_user;
        internal NullableDecimal _p_91;
        internal string _p_92_user;
        internal NullableDecimal _p_92;
        internal string _p_93_zPIT11_user;
        internal NullableDecimal _p_93_zPIT11;
        internal string _p_93_zPIT11_26_user;
        internal NullableDecimal _p_93_zPIT11_26;
        internal string _p_93_zPIT11_E_user;
        internal NullableDecimal _p_93_zPIT11_E;
        internal string _p_94_zPIT11_user;
        internal NullableDecimal _p_94_zPIT11;
        internal string _p_94_zPIT11_26_user;
        internal NullableDecimal _p_94_zPIT11_26;
        internal string _p_94_zPIT11_E_user;
        internal NullableDecimal _p_94_zPIT11_E;
        internal string _p_94_zPIT11_Ez_user;
        internal NullableDecimal _p_94_zPIT11_Ez;
        internal bool _p_95_Autorskie;
        internal string _p_95_UbezpSpol_user;
        internal NullableDecimal _p_95_UbezpSpol;
        internal string _p_95_Udokumentowane_user;
        internal NullableDecimal _p_95_Udokumentowane;
        internal string _p_95_zPIT11_user;
        internal NullableDecimal _p_95_zPIT11;
        internal string _p_95_zPIT11_26_user;
        internal NullableDecimal _p_95_zPIT11_26;
        internal string _p_95_zPIT11_E_user;
        internal NullableDecimal _p_95_zPIT11_E;
        internal string _p_96_user;
        internal NullableDecimal _p_96;
        internal string _p_97_user;
        internal NullableDecimal _p_97;
        internal bool _p_98_rozlicza_PIT11A;
        internal bool _p_98_rozlicza_PIT40A;
        internal string _p_98_zPIT11A_user;
        internal NullableDecimal _p_98_zPIT11A;
        internal string _p_98_zPIT40A_user;
        internal NullableDecimal _p_98_zPIT40A;
        internal string _p_99_user;
        internal NullableDecimal _p_99;
        internal string _p_100_Kontrakty_user;
        internal NullableDecimal _p_100_Kontrakty;
        internal bool _p_100_KontraktyLimit;
        internal string _p_100_Spoleczne_user;
        internal NullableDecimal _p_100_Spoleczne;
        internal bool _p_100_SpoleczneLimit;
        internal string _p_100_Zarzady_user;
        internal NullableDecimal _p_100_Zarzady;
        internal bool _p_100_ZarzadyLimit;
        internal string _p_100_zPIT11_user;
        internal NullableDecimal _p_100_zPIT11;
        internal string _p_101_user;
        internal NullableDecimal _p_101;
        internal string _p_102_user;
        internal NullableDecimal _p_102;
        internal string _p_103_zPIT11_user;
        internal NullableDecimal _p_103_zPIT11;
        internal string _p_103_zPIT11_26_user;
        internal NullableDecimal _p_103_zPIT11_26;
        internal string _p_103_zPIT11_E_user;
        internal NullableDecimal _p_103_zPIT11_E;
        internal string _p_103_zPIT11_Osobiscie_user;
        internal NullableDecimal _p_103_zPIT11_Osobiscie;
        internal string _p_104_zPIT11_user;
        internal NullableDecimal _p_104_zPIT11;
        internal string _p_104_zPIT11_26_user;
        internal NullableDecimal _p_104_zPIT11_26;
        internal string _p_104_zPIT11_E_user;
        internal NullableDecimal _p_104_zPIT11_E;
        internal string _p_104_zPIT11_Ez_user;
        internal NullableDecimal _p_104_zPIT11_Ez;
        internal string _p_105_zPIT11_user;
        internal NullableDecimal _p_105_zPIT11;
        internal string _p_105_zPIT11_26_user;
        internal NullableDecimal _p_105_zPIT11_26;
        internal string _p_105_zPIT11_E_user;
        internal NullableDecimal _p_105_zPIT11_E;
        internal string _p_106_user;
        internal NullableDecimal _p_106;
        internal string _p_107_user;
        internal NullableDecimal _p_107;
        internal string _p_108_user;
        internal NullableDecimal _p_108;
        internal string _p_109_user;
        internal NullableDecimal _p_109;
        internal string _p_110_user;
        internal NullableDecimal _p_110;
        internal string _p_111_user;
        internal NullableDecimal _p_111;
        internal string _p_112_user;
        internal NullableDecimal _p_112;
        internal string _p_113_zPIT11_czescF_user;
        internal NullableDecimal _p_113_zPIT11_czescF;
        internal string _p_113_zPIT11_inne_user;
        internal NullableDecimal _p_113_zPIT11_inne;
        internal string _p_113_zPIT40A11A_user;
        internal NullableDecimal _p_113_zPIT40A11A;
        internal string _p_114_user;
        internal NullableDecimal _p_114;
        internal string _p_115_user;
        internal NullableDecimal _p_115;
        internal string _p_116_user;
        internal NullableDecimal _p_116;
        internal string _p_117_zPIT11_inne_user;
        internal NullableDecimal _p_117_zPIT11_inne;
        internal string _p_117_zPIT11_mac_user;
        internal NullableDecimal _p_117_zPIT11_mac;
        internal string _p_117_zPIT11_mac_26_user;
        internal NullableDecimal _p_117_zPIT11_mac_26;
        internal string _p_117_zPIT11_mac_E_user;
        internal NullableDecimal _p_117_zPIT11_mac_E;
        internal string _p_117_zPIT11_prakt_user;
        internal NullableDecimal _p_117_zPIT11_prakt;
        internal string _p_117_zPIT11_prakt_26_user;
        internal NullableDecimal _p_117_zPIT11_prakt_26;
        internal string _p_117_zPIT40A11A_user;
        internal NullableDecimal _p_117_zPIT40A11A;
        internal string _p_117_zPIT40A11A_mac_user;
        internal NullableDecimal _p_117_zPIT40A11A_mac;
        internal string _p_117_zPIT40A11A_mac_26_user;
        internal NullableDecimal _p_117_zPIT40A11A_mac_26;
        internal string _p_117_zPIT40A11A_mac_E_user;
        internal NullableDecimal _p_117_zPIT40A11A_mac_E;
        internal string _p_118_zPIT11_prakt_user;
        internal NullableDecimal _p_118_zPIT11_prakt;
        internal string _p_118_zPIT11_prakt_26_user;
        internal NullableDecimal _p_118_zPIT11_prakt_26;
        internal string _p_119_user;
        internal NullableDecimal _p_119;
        internal string _p_119_zPIT11_mac_user;
        internal NullableDecimal _p_119_zPIT11_mac;
        internal string _p_119_zPIT11_mac_26_user;
        internal NullableDecimal _p_119_zPIT11_mac_26;
        internal string _p_119_zPIT11_mac_E_user;
        internal NullableDecimal _p_119_zPIT11_mac_E;
        internal string _p_119_zPIT11_mac_Ez_user;
        internal NullableDecimal _p_119_zPIT11_mac_Ez;
        internal string _p_119_zPIT40A11A_mac_user;
        internal NullableDecimal _p_119_zPIT40A11A_mac;
        internal string _p_119_zPIT40A11A_mac_26_user;
        internal NullableDecimal _p_119_zPIT40A11A_mac_26;
        internal string _p_119_zPIT40A11A_mac_E_user;
        internal NullableDecimal _p_119_zPIT40A11A_mac_E;
        internal string _p_121_user;
        internal NullableDecimal _p_121;
        internal string _p_122_user;
        internal NullableDecimal _p_122;
        internal string _p_123_user;
        internal NullableDecimal _p_123;
        internal string _p_124_user;
        internal NullableDecimal _p_124;
        internal string _p_125_user;
        internal NullableDecimal _p_125;
        /// <summary>
        /// _p_126 and _p_127 share one shape: a base amount plus _26E and _nieodliczane variants.
        /// Each of the six has a matching display entry.
        /// </summary>
        internal string _p_126_zPIT11_user;
        internal NullableDecimal _p_126_zPIT11;
        internal string _p_126_zPIT11_26E_user;
        internal NullableDecimal _p_126_zPIT11_26E;
        internal string _p_126_zPIT11_nieodliczane_user;
        internal NullableDecimal _p_126_zPIT11_nieodliczane;
        internal string _p_127_zPIT11_user;
        internal NullableDecimal _p_127_zPIT11;
        internal string _p_127_zPIT11_26E_user;
        internal NullableDecimal _p_127_zPIT11_26E;
        internal string _p_127_zPIT11_nieodliczane_user;
        internal NullableDecimal _p_127_zPIT11_nieodliczane;
        internal string _p_128_user;
        internal NullableDecimal _p_128;
        internal string _p_129_user;
        internal NullableDecimal _p_129;
        internal string _p_130_user;
        internal NullableDecimal _p_130;
        internal string _p_131_user;
        internal NullableDecimal _p_131;
        internal string _p_132_user;
        internal NullableDecimal _p_132;
        internal string _p_133_user;
        internal NullableDecimal _p_133;
        internal string _p_134_user;
        internal NullableDecimal _p_134;
        internal string _p_136_inne_user;
        internal NullableDecimal _p_136_inne;
        internal string _p_136_zPIT40A11A_M_user;
        internal NullableDecimal _p_136_zPIT40A11A_M;
        internal string _p_136_zPIT40A11A_P_user;
        internal NullableDecimal _p_136_zPIT40A11A_P;
        internal string _p_137_user;
        internal NullableDecimal _p_137;
        internal string _p_138_user;
        internal NullableDecimal _p_138;
        internal string _p_139_user;
        internal NullableDecimal _p_139;
        internal string _p_140_user;
        internal NullableDecimal _p_140;
        internal string _p_141_user;
        internal NullableDecimal _p_141;
        internal string _p_142_user;
        internal NullableDecimal _p_142;
        internal string _p_143_user;
        internal NullableDecimal _p_143;
        internal string _p_144_user;
        internal NullableDecimal _p_144;
        /// <summary>
        /// _p_144 and _p_145 each combine a plain total with the source amounts _SpolZdrowInne,
        /// _zPIT11 and _zPIT40A11A, all of which have display entries. _p_145 adds _SkladkiM, which
        /// has none.
        /// </summary>
        internal string _p_144_SpolZdrowInne_user;
        internal NullableDecimal _p_144_SpolZdrowInne;
        internal string _p_144_zPIT11_user;
        internal NullableDecimal _p_144_zPIT11;
        internal string _p_144_zPIT40A11A_user;
        internal NullableDecimal _p_144_zPIT40A11A;
        internal string _p_145_user;
        internal NullableDecimal _p_145;
        internal string _p_145_SkladkiM_user;
        internal NullableDecimal _p_145_SkladkiM;
        internal string _p_145_SpolZdrowInne_user;
        internal NullableDecimal _p_145_SpolZdrowInne;
        internal string _p_145_zPIT11_user;
        internal NullableDecimal _p_145_zPIT11;
        internal string _p_145_zPIT40A11A_user;
        internal NullableDecimal _p_145_zPIT40A11A;
        internal string _p_146_user;
        internal NullableDecimal _p_146;
        internal string _p_147_user;
        internal NullableDecimal _p_147;
        internal string _p_148_user;
        internal NullableDecimal _p_148;
        internal string _p_149_user;
        internal NullableDecimal _p_149;
        internal string _p_150_user;
        internal NullableDecimal _p_150;
        /// <summary>
        /// _p_150 is followed directly by _p_156. Numbers 151 to 155 appear only as display
        /// entries, including _field_p_151_p and _field_p_153_p.
        /// </summary>
        internal string _p_156_user;
        internal NullableDecimal _p_156;
        /// <summary>
        /// _p_159 groups two bools, _MalzonekInne and _MelsarelInne, around an EdytorPITD object.
        /// The display list has _field_p_159_1 and _field_p_159_2, numbered rather than named after
        /// these fields.
        /// </summary>
        internal bool _p_159_MalzonekInne;
        internal EdytorPITD _p_159_PitDw;
        internal bool _p_159_MelsarelInne;
        /// <summary>
        /// The three _p_161 amounts, B1, B3 and C2, each come with their _user string. For this
        /// number the display list has only _field_p_161 and _field_p_161_DaneMalzonka.
        /// </summary>
        internal string _p_161_KwotaB1malzonka_user;
        internal NullableDecimal _p_161_KwotaB1malzonka;
        internal string _p_161_KwotaB3malzonka_user;
        internal NullableDecimal _p_161_KwotaB3malzonka;
        internal string _p_161_KwotaC2malzonka_user;
        internal NullableDecimal _p_161_KwotaC2malzonka;
        /// <summary>
        /// _p_162_malzonek and _p_162_melsarel are independent bools, so nothing in their types
        /// stops both from being true at once. The display list numbers 162 as _1 and _2 instead of
        /// using these suffixes.
        /// </summary>
        internal bool _p_162_malzonek;
        internal bool _p_162_melsarel;
        /// <summary>
        /// _p_166_1 and _p_166_2 are the last instance fields. Their names match _field_p_166_1 and
        /// _field_p_166_2 exactly.
        /// </summary>
        internal bool _p_166_1;
        internal bool _p_166_2;
        #endregion
        #endregion

        #endregion
        #region FieldDisplay

        /// <summary>
        /// These fields are static and not readonly: one descriptor per displayed entry, shared by
        /// every PIT_37 instance. Any code in the assembly may reassign one, which changes it for
        /// every form at once. Names follow _field_ plus the stem of the matching backing field
        /// (_field_p_34 with _p_34). Some entries, such as _field_p_1, _field_p_3, and _field_p_10
        /// to _field_p_23 except _field_p_12, have no instance field with that exact name.
        /// </summary>
        internal static FieldDisplay _field_p_1;
        /// <summary>
        /// The NIP and Pesel suffixes split the single _p_1_s object into two display entries.
        /// _field_p_2_s_NIP and _field_p_2_s_Pesel do the same for _p_2_s.
        /// </summary>
        internal static FieldDisplay _field_p_1_s_NIP;
        internal static FieldDisplay _field_p_1_s_Pesel;
        internal static FieldDisplay _field_p_2;
        internal static FieldDisplay _field_p_2_s_NIP;
        internal static FieldDisplay _field_p_2_s_Pesel;
        internal static FieldDisplay _field_p_3;
        internal static FieldDisplay _field_p_4;
        internal static FieldDisplay _field_p_5;
        internal static FieldDisplay _field_p_6;
        /// <summary>
        /// The _Korekta and _Zlozenie suffixes, and below them _Normalna and
        /// _UnikanieOpodatkowania, give _p_7 and _p_8 one display entry per suffix rather than one
        /// per field.
        /// </summary>
        internal static FieldDisplay _field_p_7_Korekta;
        internal static FieldDisplay _field_p_7_Zlozenie;
        internal static FieldDisplay _field_p_8_Normalna;
        internal static FieldDisplay _field_p_8_UnikanieOpodatkowania;
        internal static FieldDisplay _field_p_9_Indywidualnie;
        internal static FieldDisplay _field_p_9_SamotneMatki;
        internal static FieldDisplay _field_p_9_Wspolnie;
        internal static FieldDisplay _field_p_9_ZeZmarlym;
        internal static FieldDisplay _field_p_9_5;
        internal static FieldDisplay _field_p_9_6;
        internal static FieldDisplay _field_p_10;
        internal static FieldDisplay _field_p_11;
        /// <summary>
        /// In the range 10 to 33, only _field_p_12 and _field_p_24 have like-named instance fields,
        /// and both of those are NullableDateTime values.
        /// </summary>
        internal static FieldDisplay _field_p_12;
        internal static FieldDisplay _field_p_13;
        internal static FieldDisplay _field_p_14;
        internal static FieldDisplay _field_p_15;
        internal static FieldDisplay _field_p_16;
        internal static FieldDisplay _field_p_17;
        internal static FieldDisplay _field_p_18;
        internal static FieldDisplay _field_p_19;
        internal static FieldDisplay _field_p_20;
        internal static FieldDisplay _field_p_21;
        internal static FieldDisplay _field_p_21_poczta;
        internal static FieldDisplay _field_p_22;
        internal static FieldDisplay _field_p_23;
        internal static FieldDisplay _field_p_24;
        internal static FieldDisplay _field_p_25;
        internal static FieldDisplay _field_p_26;
        internal static FieldDisplay _field_p_27;
        internal static FieldDisplay _field_p_28;
        internal static FieldDisplay _field_p_29;
        internal static FieldDisplay _field_p_30;
        internal static FieldDisplay _field_p_31;
        internal static FieldDisplay _field_p_32;
        internal static FieldDisplay _field_p_33;
        internal static FieldDisplay _field_p_33_poczta;
        internal static FieldDisplay _field_p_34;
        internal static FieldDisplay _field_p_35;
        internal static FieldDisplay _field_p_36;
        internal static FieldDisplay _field_p_37;
        internal static FieldDisplay _field_p_38;
        internal static FieldDisplay _field_p_39;
        internal static FieldDisplay _field_p_40;
        internal static FieldDisplay _field_p_41;
        /// <summary>
        /// Each amount group lists the plain number first, followed by its source suffixes, for
        /// example _field_p_42 then _field_p_42_zPIT11 and _field_p_42_zPIT11_2. No _user string
        /// has a display entry in this list.
        /// </summary>
        internal static FieldDisplay _field_p_42;
        internal static FieldDisplay _field_p_42_zPIT11;
        internal static FieldDisplay _field_p_42_zPIT11_2;
        internal static FieldDisplay _field_p_43;
        internal static FieldDisplay _field_p_43_zPIT11;
        internal static FieldDisplay _field_p_43_zPIT11_2;
        internal static FieldDisplay _field_p_44;
        internal static FieldDisplay _field_p_44_zPIT11;
        internal static FieldDisplay _field_p_44_zPIT11_2;
        internal static FieldDisplay _field_p_45;
        internal static FieldDisplay _field_p_45_zPIT11;
        internal static FieldDisplay _field_p_45_zPIT11_2;
        internal static FieldDisplay _field_p_46;
        internal static FieldDisplay _field_p_46_zPIT11;
        internal static FieldDisplay _field_p_47;
        internal static FieldDisplay _field_p_47_zPIT11;
        internal static FieldDisplay _field_p_48;
        internal static FieldDisplay _field_p_48_zPIT11;
        internal static FieldDisplay _field_p_48_zPIT11_2;
        internal static FieldDisplay _field_p_48_zPIT40A11A_4;
        internal static FieldDisplay _field_p_48_zPIT40A11A_26;
        internal static FieldDisplay _field_p_48_zPIT40A11A_E;
        internal static FieldDisplay _field_p_48_zPIT40A11A_P;
        internal static FieldDisplay _field_p_49;
        internal static FieldDisplay _field_p_49_zPIT11;
        internal static FieldDisplay _field_p_49_zPIT11_2;
        internal static FieldDisplay _field_p_49_zPIT40A11A_4;
        internal static FieldDisplay _field_p_49_zPIT40A11A_26;
        internal static FieldDisplay _field_p_49_zPIT40A11A_E;
        internal static FieldDisplay _field_p_49_zPIT40A11A_P;
        internal static FieldDisplay _field_p_50;
        internal static FieldDisplay _field_p_51;
        internal static FieldDisplay _field_p_52;
        internal static FieldDisplay _field_p_52_zPIT11;
        internal static FieldDisplay _field_p_52_zPIT11_26;
        internal static FieldDisplay _field_p_52_zPIT11_E;
        internal static FieldDisplay _field_p_53;
        /// <summary>
        /// For 53, only the _2umowy, _Bilety and _Dojazd fields of the ticket-related group are
        /// listed. No entry in the whole list carries the _Ez suffix, so every _Ez amount is stored
        /// without a display entry.
        /// </summary>
        internal static FieldDisplay _field_p_53_2umowy;
        internal static FieldDisplay _field_p_53_Bilety;
        internal static FieldDisplay _field_p_53_Dojazd;
        internal static FieldDisplay _field_p_53_zPIT11;
        internal static FieldDisplay _field_p_53_zPIT11_26;
        internal static FieldDisplay _field_p_53_zPIT11_E;
        internal static FieldDisplay _field_p_54;
        internal static FieldDisplay _field_p_55;
        internal static FieldDisplay _field_p_56;
        internal static FieldDisplay _field_p_56_zPIT11;
        internal static FieldDisplay _field_p_56_zPIT11_26;
        internal static FieldDisplay _field_p_56_zPIT11_E;
        internal static FieldDisplay _field_p_57;
        internal static FieldDisplay _field_p_57_zPIT11;
        internal static FieldDisplay _field_p_57_zPIT11_26;
        internal static FieldDisplay _field_p_57_zPIT11_E;
        internal static FieldDisplay _field_p_58;
        internal static FieldDisplay _field_p_58_zPIT11;
        internal static FieldDisplay _field_p_58_zPIT11_26;
        internal static FieldDisplay _field_p_58_zPIT11_E;
        internal static FieldDisplay _field_p_59;
        internal static FieldDisplay _field_p_60;
        internal static FieldDisplay _field_p_61;
        internal static FieldDisplay _field_p_61_rozlicza_PIT11A;
        internal static FieldDisplay _field_p_61_rozlicza_PIT40A;
        internal static FieldDisplay _field_p_61_zPIT11A;
        internal static FieldDisplay _field_p_61_zPIT40A;
        internal static FieldDisplay _field_p_62;
        internal static FieldDisplay _field_p_63;
        internal static FieldDisplay _field_p_63_zPIT11;
        internal static FieldDisplay _field_p_64;
        internal static FieldDisplay _field_p_65;
        internal static FieldDisplay _field_p_66;
        internal static FieldDisplay _field_p_66_zPIT11;
        internal static FieldDisplay _field_p_66_zPIT11_26;
        internal static FieldDisplay _field_p_66_zPIT11_E;
        internal static FieldDisplay _field_p_66_zPIT11_Osobiscie;
        internal static FieldDisplay _field_p_67;
        internal static FieldDisplay _field_p_67_zPIT11;
        internal static FieldDisplay _field_p_67_zPIT11_26;
        internal static FieldDisplay _field_p_67_zPIT11_E;
        internal static FieldDisplay _field_p_68;
        internal static FieldDisplay _field_p_68_zPIT11;
        internal static FieldDisplay _field_p_68_zPIT11_26;
        internal static FieldDisplay _field_p_68_zPIT11_E;
        internal static FieldDisplay _field_p_69;
        internal static FieldDisplay _field_p_70;
        internal static FieldDisplay _field_p_71;
        internal static FieldDisplay _field_p_72;
        internal static FieldDisplay _field_p_73;
        internal static FieldDisplay _field_p_74;
        internal static FieldDisplay _field_p_75;
        internal static FieldDisplay _field_p_76;
        internal static FieldDisplay _field_p_76_zPIT11_czescF;
        internal static FieldDisplay _field_p_76_zPIT11_inne;
        internal static FieldDisplay _field_p_76_zPIT40A11A;
        internal static FieldDisplay _field_p_77;
        internal static FieldDisplay _field_p_78;
        internal static FieldDisplay _field_p_79;
        /// <summary>
        /// The 80 group lists _zPIT40A11A but none of its _mac variants. In contrast, every
        /// _zPIT40A11A_ suffix of the 48 and 49 groups appears.
        /// </summary>
        internal static FieldDisplay _field_p_80;
        internal static FieldDisplay _field_p_80_zPIT11_inne;
        internal static FieldDisplay _field_p_80_zPIT11_mac;
        internal static FieldDisplay _field_p_80_zPIT11_mac_26;
        internal static FieldDisplay _field_p_80_zPIT11_mac_E;
        internal static FieldDisplay _field_p_80_zPIT11_prakt;
        internal static FieldDisplay _field_p_80_zPIT11_prakt_26;
        internal static FieldDisplay _field_p_80_zPIT40A11A;
        internal static FieldDisplay _field_p_81;
        internal static FieldDisplay _field_p_81_zPIT11_prakt;
        internal static FieldDisplay _field_p_81_zPIT11_prakt_26;
        internal static FieldDisplay _field_p_82;
        internal static FieldDisplay _field_p_82_zPIT11_mac;
        internal static FieldDisplay _field_p_82_zPIT11_mac_26;
        internal static FieldDisplay _field_p_82_zPIT11_mac_E;
        /// <summary>
        /// _field_p_83 has no instance field of that number, and neither do _field_p_120 or
        /// _field_p_135. So display entries and backing fields do not map one-to-one.
        /// </summary>
        internal static FieldDisplay _field_p_83;
        internal static FieldDisplay _field_p_84;
        internal static FieldDisplay _field_p_85;
        internal static FieldDisplay _field_p_86;
        internal static FieldDisplay _field_p_87;
        internal static FieldDisplay _field_p_88;
        internal static FieldDisplay _field_p_89;
        internal static FieldDisplay _field_p_89_zPIT11;
        internal static FieldDisplay _field_p_89_zPIT11_26;
        internal static FieldDisplay _field_p_89_zPIT11_E;
        internal static FieldDisplay _field_p_90;
        internal static FieldDisplay _field_p_90_2umowy;
        internal static FieldDisplay _field_p_90_Bilety;
        internal static FieldDisplay _field_p_90_Dojazd;
        internal static FieldDisplay _field_p_90_zPIT11;
        internal static FieldDisplay _field_p_90_zPIT11_26;
        internal static FieldDisplay _field_p_90_zPIT11_E;
        internal static FieldDisplay _field_p_91;
        internal static FieldDisplay _field_p_92;
        internal static FieldDisplay _field_p_93;
        internal static FieldDisplay _field_p_93_zPIT11;
        internal static FieldDisplay _field_p_93_zPIT11_26;
        internal static FieldDisplay _field_p_93_zPIT11_E;
        internal static FieldDisplay _field_p_94;
        internal static FieldDisplay _field_p_94_zPIT11;
        internal static FieldDisplay _field_p_94_zPIT11_26;
        internal static FieldDisplay _field_p_94_zPIT11_E;
        internal static FieldDisplay _field_p_95;
        internal static FieldDisplay _field_p_95_zPIT11;
        internal static FieldDisplay _field_p_95_zPIT11_26;
        internal static FieldDisplay _field_p_95_zPIT11_E;
        internal static FieldDisplay _field_p_96;
        internal static FieldDisplay _field_p_97;
        internal static FieldDisplay _field_p_98;
        internal static FieldDisplay _field_p_98_rozlicza_PIT11A;
        internal static FieldDisplay _field_p_98_rozlicza_PIT40A;
        internal static FieldDisplay _field_p_98_zPIT11A;
        internal static FieldDisplay _field_p_98_zPIT40A;
        internal static FieldDisplay _field_p_99;
        internal static FieldDisplay _field_p_100;
        internal static FieldDisplay _field_p_100_zPIT11;
        internal static FieldDisplay _field_p_101;
        internal static FieldDisplay _field_p_102;
        internal static FieldDisplay _field_p_103;
        internal static FieldDisplay _field_p_103_zPIT11;
        internal static FieldDisplay _field_p_103_zPIT11_26;
        internal static FieldDisplay _field_p_103_zPIT11_E;
        internal static FieldDisplay _field_p_103_zPIT11_Osobiscie;
        internal static FieldDisplay _field_p_104;
        internal static FieldDisplay _field_p_104_zPIT11;
        internal static FieldDisplay _field_p_104_zPIT11_26;
        internal static FieldDisplay _field_p_104_zPIT11_E;
        internal static FieldDisplay _field_p_105;
        internal static FieldDisplay _field_p_105_zPIT11;
        internal static FieldDisplay _field_p_105_zPIT11_26;
        internal static FieldDisplay _field_p_105_zPIT11_E;
        internal static FieldDisplay _field_p_106;
        internal static FieldDisplay _field_p_107;
        internal static FieldDisplay _field_p_108;
        internal static FieldDisplay _field_p_109;
        internal static FieldDisplay _field_p_110;
        internal static FieldDisplay _field_p_111;
        internal static FieldDisplay _field_p_112;
        internal static FieldDisplay _field_p_113;
        internal static FieldDisplay _field_p_113_zPIT11_czescF;
        internal static FieldDisplay _field_p_113_zPIT11_inne;
        internal static FieldDisplay _field_p_113_zPIT40A11A;
        internal static FieldDisplay _field_p_114;
        internal static FieldDisplay _field_p_115;
        internal static FieldDisplay _field_p_116;
        internal static FieldDisplay _field_p_117;
        internal static FieldDisplay _field_p_117_zPIT11_inne;
        internal static FieldDisplay _field_p_117_zPIT11_mac;
        internal static FieldDisplay _field_p_117_zPIT11_mac_26;
        internal static FieldDisplay _field_p_117_zPIT11_mac_E;
        internal static FieldDisplay _field_p_117_zPIT11_prakt;
        internal static FieldDisplay _field_p_117_zPIT11_prakt_26;
        internal static FieldDisplay _field_p_117_zPIT40A11A;
        internal static FieldDisplay _field_p_118;
        internal static FieldDisplay _field_p_118_zPIT11_prakt;
        internal static FieldDisplay _field_p_118_zPIT11_prakt_26;
        internal static FieldDisplay _field_p_119;
        internal static FieldDisplay _field_p_119_zPIT11_mac;
        internal static FieldDisplay _field_p_119_zPIT11_mac_26;
        internal static FieldDisplay _field_p_119_zPIT11_mac_E;
        internal static FieldDisplay _field_p_120;
        internal static FieldDisplay _field_p_121;
        internal static FieldDisplay _field_p_122;
        internal static FieldDisplay _field_p_123;
        internal static FieldDisplay _field_p_124;
        internal static FieldDisplay _field_p_125;
        internal static FieldDisplay _field_p_126;
        internal static FieldDisplay _field_p_126_zPIT11;
        internal static FieldDisplay _field_p_126_zPIT11_26E;
        internal static FieldDisplay _field_p_126_zPIT11_nieodliczane;
        internal static FieldDisplay _field_p_127;
        internal static FieldDisplay _field_p_127_zPIT11;
        internal static FieldDisplay _field_p_127_zPIT11_26E;
        internal static FieldDisplay _field_p_127_zPIT11_nieodliczane;
        internal static FieldDisplay _field_p_128;
        internal static FieldDisplay _field_p_129;
        internal static FieldDisplay _field_p_130;
        internal static FieldDisplay _field_p_131;
        internal static FieldDisplay _field_p_132;
        internal static FieldDisplay _field_p_133;
        internal static FieldDisplay _field_p_134;
        internal static FieldDisplay _field_p_135;
        internal static FieldDisplay _field_p_135_zPIT40A11A_M;
        internal static FieldDisplay _field_p_135_zPIT40A11A_P;
        internal static FieldDisplay _field_p_136;
        internal static FieldDisplay _field_p_136_inne;
        internal static FieldDisplay _field_p_137;
        internal static FieldDisplay _field_p_138;
        internal static FieldDisplay _field_p_139;
        internal static FieldDisplay _field_p_140;
        internal static FieldDisplay _field_p_141;
        internal static FieldDisplay _field_p_142;
        internal static FieldDisplay _field_p_143;
        internal static FieldDisplay _field_p_144;
        internal static FieldDisplay _field_p_144_SpolZdrowInne;
        internal static FieldDisplay _field_p_144_zPIT11;
        internal static FieldDisplay _field_p_144_zPIT40A11A;
        internal static FieldDisplay _field_p_145;
        internal static FieldDisplay _field_p_145_SpolZdrowInne;
        internal static FieldDisplay _field_p_145_zPIT11;
        internal static FieldDisplay _field_p_145_zPIT40A11A;
        internal static FieldDisplay _field_p_146;
        internal static FieldDisplay _field_p_147;
        internal static FieldDisplay _field_p_148;
        internal static FieldDisplay _field_p_149;
        internal static FieldDisplay _field_p_150;
        internal static FieldDisplay _field_p_151;
        internal static FieldDisplay _field_p_151_p;
        internal static FieldDisplay _field_p_152;
        internal static FieldDisplay _field_p_153;
        internal static FieldDisplay _field_p_153_p;
        internal static FieldDisplay _field_p_154;
        internal static FieldDisplay _field_p_155;
        internal static FieldDisplay _field_p_156;
        internal static FieldDisplay _field_p_157;
        internal static FieldDisplay _field_p_158;
        /// <summary>
        /// For 159, 160 and 162 the display entries use numbered suffixes, while the 159 and 162
        /// instance fields use named suffixes. The name-stem match therefore does not carry through
        /// for these numbers.
        /// </summary>
        internal static FieldDisplay _field_p_159_1;
        internal static FieldDisplay _field_p_159_2;
        internal static FieldDisplay _field_p_160_1;
        internal static FieldDisplay _field_p_160_2;
        internal static FieldDisplay _field_p_160_3;
        internal static FieldDisplay _field_p_161;
        internal static FieldDisplay _field_p_161_DaneMalzonka;
        internal static FieldDisplay _field_p_162_1;
        internal static FieldDisplay _field_p_162_2;
        internal static FieldDisplay _field_p_163;
        internal static FieldDisplay _field_p_163A;
        internal static FieldDisplay _field_p_164;
        /// <summary>
        /// Apart from the two _p_166 bools, numbers 163 to 168 appear only as display entries. This
        /// includes _field_p_163A, _field_p_164_Waluta, _field_p_165_SWIFT and
        /// _field_p_167_telefonM.
        /// </summary>
        internal static FieldDisplay _field_p_164_Waluta;
        internal static FieldDisplay _field_p_165_1;
        internal static FieldDisplay _field_p_165_2;
        internal static FieldDisplay _field_p_165_SWIFT;
        internal static FieldDisplay _field_p_166_1;
        internal static FieldDisplay _field_p_166_2;
        internal static FieldDisplay _field_p_167;
        internal static FieldDisplay _field_p_167_telefonM;
        internal static FieldDisplay _field_p_168;

        #endregion
    }
}
