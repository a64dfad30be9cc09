/*
 * Declares the data held by PIT_36L, a partial class derived from PIT_36L_dummy. The fields are
 * internal, so any code in the same assembly reads and writes them directly. Most numbered
 * positions are a pair: a string whose name ends in _user and a Common.Forms.NullableDecimal with
 * the same base name. Bool flags, two NullableDateTime values and enumerated choices from
 * Common.Forms fill the rest. Beside them is one static FieldDisplay entry per position name,
 * shared by every instance. Two static readonly values are fixed once for the type.
 */
using Common;
using Common.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.FileIO;
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using static System.Net.Mime.MediaTypeNames;
using static System.Runtime.InteropServices.JavaScript.JSType;

namespace Model.Forms
{
  [SuppressMessage("Interoperability", "CA1416:Sprawdź zgodność z platformą", Justification = "<Oczekujące>")]
  public partial class PIT_36L : PIT_36L_dummy
  {
    /// <summary>
    /// Static readonly, so it can only be assigned in a static initializer or static constructor.
    /// One reference is then shared by all PIT_36L instances. The modifier only stops the field
    /// from being repointed; it does not make the SignSerializer object itself immutable.
    /// </summary>
    private static readonly SignSerializer _signSerializer;
    /// <summary>
    /// Static readonly, set once for the type. System.Version orders by its numeric components in
    /// sequence, so any comparison against this value treats 1.10 as later than 1.9, not as text.
    /// </summary>
    private static readonly System.Version TKodWalutyChangeVersion;
    /// <summary>
    /// A per-instance field that is not readonly, so each PIT_36L object holds its own
    /// InternalCache102 reference and may replace it at any time.
    /// </summary>
    private Common.Forms.InternalCache102 _internalCache;
    /// <summary>
    /// This is the only public instance field in the declaration. Code outside the assembly can
    /// read and reassign it without going through any member of the class.
    /// </summary>
    public Form _form;
    /// <summary>
    /// Instance values start here. Position 4 is a NullableDateTime, position 5 plain text, and
    /// positions 6 and 7 hold single values of the Common.Forms types CelZlozenia and RodzajKorekty
    /// rather than a text/number pair.
    /// </summary>
    internal Common.Forms.NullableDateTime _p_4;
    internal string _p_5;
    internal Common.Forms.CelZlozenia _p_6;
    internal Common.Forms.RodzajKorekty _p_7;
    /// <summary>
    /// Position 10 is also held as a NullableDateTime. The display table further down still
    /// declares nine _field_p_10_Melsarel… entries for this number.
    /// </summary>
    internal Common.Forms.NullableDateTime _p_10;
    /// <summary>
    /// Positions 12 to 20 are bare bool fields. Like every bool field here they start as false on a
    /// new instance until something assigns them.
    /// </summary>
    internal bool _p_12;
    internal bool _p_13;
    internal bool _p_14;
    internal bool _p_15;
    internal bool _p_16;
    internal bool _p_17;
    internal bool _p_18;
    internal bool _p_19;
    internal bool _p_20;
    /// <summary>
    /// Position 22 uses a four-field shape: a bool, a bool with the _recznie suffix, and a _user
    /// string plus NullableDecimal pair, both suffixed _recznieKwota. Positions 24 and 26 repeat
    /// exactly this shape, so a change to one of the three usually needs the same change in the
    /// other two.
    /// </summary>
    internal bool _p_22;
    internal bool _p_22_recznie;
    internal string _p_22_recznieKwota_user;
    internal Common.Forms.NullableDecimal _p_22_recznieKwota;
    internal bool _p_24;
    internal bool _p_24_recznie;
    internal string _p_24_recznieKwota_user;
    internal Common.Forms.NullableDecimal _p_24_recznieKwota;
    internal bool _p_26;
    internal bool _p_26_recznie;
    internal string _p_26_recznieKwota_user;
    internal Common.Forms.NullableDecimal _p_26_recznieKwota;
    /// <summary>
    /// From here on, numbered amounts are declared as a string named …_user immediately followed by
    /// a NullableDecimal with the same name minus that suffix. For example, _p_28_user is paired
    /// with _p_28. Adding a position in this style means declaring both members of the pair.
    /// </summary>
    internal string _p_28_user;
    internal Common.Forms.NullableDecimal _p_28;
    internal string _p_29_user;
    internal Common.Forms.NullableDecimal _p_29;
    internal string _p_30_user;
    internal Common.Forms.NullableDecimal _p_30;
    internal string _p_31_user;
    internal Common.Forms.NullableDecimal _p_31;
    /// <summary>
    /// A position held as Common.Forms.MiesięczneKwartalneOptional instead of a text/number pair.
    /// Position 37 uses the same type.
    /// </summary>
    internal Common.Forms.MiesięczneKwartalneOptional _p_32sposob;
    internal string _p_33_user;
    internal Common.Forms.NullableDecimal _p_33;
    internal string _p_34_user;
    internal Common.Forms.NullableDecimal _p_34;
    internal string _p_35_user;
    internal Common.Forms.NullableDecimal _p_35;
    internal string _p_36_user;
    internal Common.Forms.NullableDecimal _p_36;
    internal Common.Forms.MiesięczneKwartalneOptional _p_37sposob;
    /// <summary>
    /// Suffixed names such as _Kwota, _Spoleczne and _Zdrowotne keep the same pairing rule. The
    /// _user string carries the full suffixed name, e.g. _p_40_Spoleczne_user with _p_40_Spoleczne.
    /// </summary>
    internal string _p_39_Kwota_user;
    internal Common.Forms.NullableDecimal _p_39_Kwota;
    internal string _p_40_Spoleczne_user;
    internal Common.Forms.NullableDecimal _p_40_Spoleczne;
    internal string _p_41_Zdrowotne_user;
    internal Common.Forms.NullableDecimal _p_41_Zdrowotne;
    internal string _p_42_user;
    internal Common.Forms.NullableDecimal _p_42;
    internal string _p_43_Kwota_user;
    internal Common.Forms.NullableDecimal _p_43_Kwota;
    internal string _p_44_Kwota_user;
    internal Common.Forms.NullableDecimal _p_44_Kwota;
    internal string _p_45_Kwota_user;
    internal Common.Forms.NullableDecimal _p_45_Kwota;
    internal string _p_46_Kwota_user;
    internal Common.Forms.NullableDecimal _p_46_Kwota;
    internal string _p_47_Kwota_user;
    internal Common.Forms.NullableDecimal _p_47_Kwota;
    internal string _p_48_user;
    internal Common.Forms.NullableDecimal _p_48;
    internal string _p_49_Kwota_user;
    internal Common.Forms.NullableDecimal _p_49_Kwota;
    internal string _p_50_user;
    internal Common.Forms.NullableDecimal _p_50;
    internal string _p_51_user;
    internal Common.Forms.NullableDecimal _p_51;
    internal string _p_52_user;
    internal Common.Forms.NullableDecimal _p_52;
    internal string _p_53_user;
    internal Common.Forms.NullableDecimal _p_53;
    internal string _p_54_user;
    internal Common.Forms.NullableDecimal _p_54;
    internal string _p_55_user;
    internal Common.Forms.NullableDecimal _p_55;
    internal string _p_56_user;
    internal Common.Forms.NullableDecimal _p_56;
    internal string _p_57_user;
    internal Common.Forms.NullableDecimal _p_57;
    internal string _p_58_user;
    internal Common.Forms.NullableDecimal _p_58;
    internal string _p_59_user;
    internal Common.Forms.NullableDecimal _p_59;
    internal string _p_60_user;
    internal Common.Forms.NullableDecimal _p_60;
    internal string _p_61_user;
    internal Common.Forms.NullableDecimal _p_61;
    internal string _p_62_user;
    internal Common.Forms.NullableDecimal _p_62;
    internal string _p_63_user;
    internal Common.Forms.NullableDecimal _p_63;
    internal string _p_64_user;
    internal Common.Forms.NullableDecimal _p_64;
    internal string _p_65_user;
    internal Common.Forms.NullableDecimal _p_65;
    internal string _p_66_user;
    internal Common.Forms.NullableDecimal _p_66;
    internal string _p_67_user;
    internal Common.Forms.NullableDecimal _p_67;
    internal string _p_68_user;
    internal Common.Forms.NullableDecimal _p_68;
    internal string _p_69_user;
    internal Common.Forms.NullableDecimal _p_69;
    internal string _p_70_user;
    internal Common.Forms.NullableDecimal _p_70;
    internal string _p_71_user;
    internal Common.Forms.NullableDecimal _p_71;
    internal string _p_72_user;
    internal Common.Forms.NullableDecimal _p_72;
    internal string _p_73_user;
    internal Common.Forms.NullableDecimal _p_73;
    internal string _p_74_user;
    internal Common.Forms.NullableDecimal _p_74;
    internal string _p_76_user;
    internal Common.Forms.NullableDecimal _p_76;
    internal string _p_77_user;
    internal Common.Forms.NullableDecimal _p_77;
    internal string _p_78_user;
    internal Common.Forms.NullableDecimal _p_78;
    internal string _p_79_user;
    internal Common.Forms.NullableDecimal _p_79;
    internal string _p_80_user;
    internal Common.Forms.NullableDecimal _p_80;
    internal string _p_81_user;
    internal Common.Forms.NullableDecimal _p_81;
    internal string _p_82_user;
    internal Common.Forms.NullableDecimal _p_82;
    internal string _p_83_user;
    internal Common.Forms.NullableDecimal _p_83;
    internal string _p_84_user;
    internal Common.Forms.NullableDecimal _p_84;
    /// <summary>
    /// Position 85 starts a block where each number has three value pairs: the plain one, a dg one
    /// and a dspr one. For 85 that is six fields in all, _p_85_user/_p_85, _p_85dg_user/_p_85dg and
    /// _p_85dspr_user/_p_85dspr. The same triple layout covers 85–90, 103–114 and 130–136.
    /// </summary>
    internal string _p_85_user;
    internal Common.Forms.NullableDecimal _p_85;
    internal string _p_85dg_user;
    internal Common.Forms.NullableDecimal _p_85dg;
    internal string _p_85dspr_user;
    internal Common.Forms.NullableDecimal _p_85dspr;
    internal string _p_86_user;
    internal Common.Forms.NullableDecimal _p_86;
    internal string _p_86dg_user;
    internal Common.Forms.NullableDecimal _p_86dg;
    internal string _p_86dspr_user;
    internal Common.Forms.NullableDecimal _p_86dspr;
    internal string _p_87_user;
    internal Common.Forms.NullableDecimal _p_87;
    internal string _p_87dg_user;
    internal Common.Forms.NullableDecimal _p_87dg;
    internal string _p_87dspr_user;
    internal Common.Forms.NullableDecimal _p_87dspr;
    internal string _p_88_user;
    internal Common.Forms.NullableDecimal _p_88;
    internal string _p_88dg_user;
    internal Common.Forms.NullableDecimal _p_88dg;
    internal string _p_88dspr_user;
    internal Common.Forms.NullableDecimal _p_88dspr;
    internal string _p_89_user;
    internal Common.Forms.NullableDecimal _p_89;
    internal string _p_89dg_user;
    internal Common.Forms.NullableDecimal _p_89dg;
    internal string _p_89dspr_user;
    internal Common.Forms.NullableDecimal _p_89dspr;
    internal string _p_90_user;
    internal Common.Forms.NullableDecimal _p_90;
    internal string _p_90dg_user;
    internal Common.Forms.NullableDecimal _p_90dg;
    internal string _p_90dspr_user;
    /// <summary>
    /// Positions 91 to 102 return to a single text/number pair per number, with no dg or dspr
    /// variants.
    /// </summary>
    internal Common.Forms.NullableDecimal _p_90dspr;
    internal string _p_91_user;
    internal Common.Forms.NullableDecimal _p_91;
    internal string _p_92_user;
    internal Common.Forms.NullableDecimal _p_92;
    internal string _p_93_user;
    internal Common.Forms.NullableDecimal _p_93;
    internal string _p_94_user;
    internal Common.Forms.NullableDecimal _p_94;
    internal string _p_95_user;
    internal Common.Forms.NullableDecimal _p_95;
    internal string _p_96_user;
    internal Common.Forms.NullableDecimal _p_96;
    internal string _p_97_user;
    internal Common.Forms.NullableDecimal _p_97;
    internal string _p_98_user;
    internal Common.Forms.NullableDecimal _p_98;
    internal string _p_99_user;
    internal Common.Forms.NullableDecimal _p_99;
    internal string _p_100_user;
    internal Common.Forms.NullableDecimal _p_100;
    internal string _p_101_user;
    internal Common.Forms.NullableDecimal _p_101;
    internal string _p_102_user;
    internal Common.Forms.NullableDecimal _p_102;
    internal string _p_103_user;
    internal Common.Forms.NullableDecimal _p_103;
    /// <summary>
    /// Two bool flags with the _Kopiuj prefix are declared only for position 103, one for its dg
    /// column and one for its dspr column. No other number in the triple blocks has them.
    /// </summary>
    internal bool _p_103_KopiujDG;
    internal bool _p_103_KopiujDSPR;
    internal string _p_103dg_user;
    internal Common.Forms.NullableDecimal _p_103dg;
    internal string _p_103dspr_user;
    internal Common.Forms.NullableDecimal _p_103dspr;
    internal string _p_104_user;
    internal Common.Forms.NullableDecimal _p_104;
    internal string _p_104dg_user;
    internal Common.Forms.NullableDecimal _p_104dg;
    internal string _p_104dspr_user;
    internal Common.Forms.NullableDecimal _p_104dspr;
    internal string _p_105_user;
    internal Common.Forms.NullableDecimal _p_105;
    internal string _p_105dg_user;
    internal Common.Forms.NullableDecimal _p_105dg;
    internal string _p_105dspr_user;
    internal Common.Forms.NullableDecimal _p_105dspr;
    internal string _p_106_user;
    internal Common.Forms.NullableDecimal _p_106;
    internal string _p_106dg_user;
    internal Common.Forms.NullableDecimal _p_106dg;
    internal string _p_106dspr_user;
    internal Common.Forms.NullableDecimal _p_106dspr;
    internal string _p_107_user;
    internal Common.Forms.NullableDecimal _p_107;
    internal string _p_107dg_user;
    internal Common.Forms.NullableDecimal _p_107dg;
    internal string _p_107dspr_user;
    internal Common.Forms.NullableDecimal _p_107dspr;
    internal string _p_108_user;
    internal Common.Forms.NullableDecimal _p_108;
    internal string _p_108dg_user;
    internal Common.Forms.NullableDecimal _p_108dg;
    internal string _p_108dspr_user;
    internal Common.Forms.NullableDecimal _p_108dspr;
    internal string _p_109_user;
    internal Common.Forms.NullableDecimal _p_109;
    internal string _p_109dg_user;
    internal Common.Forms.NullableDecimal _p_109dg;
    internal string _p_109dspr_user;
    internal Common.Forms.NullableDecimal _p_109dspr;
    internal string _p_110_user;
    internal Common.Forms.NullableDecimal _p_110;
    internal string _p_110dg_user;
    internal Common.Forms.NullableDecimal _p_110dg;
    internal string _p_110dspr_user;
    internal Common.Forms.NullableDecimal _p_110dspr;
    internal string _p_111_user;
    internal Common.Forms.NullableDecimal _p_111;
    internal string _p_111dg_user;
    internal Common.Forms.NullableDecimal _p_111dg;
    internal string _p_111dspr_user;
    internal Common.Forms.NullableDecimal _p_111dspr;
    internal string _p_112_user;
    internal Common.Forms.NullableDecimal _p_112;
    internal string _p_112dg_user;
    internal Common.Forms.NullableDecimal _p_112dg;
    internal string _p_112dspr_user;
    internal Common.Forms.NullableDecimal _p_112dspr;
    internal string _p_113_user;
    internal Common.Forms.NullableDecimal _p_113;
    internal string _p_113dg_user;
    internal Common.Forms.NullableDecimal _p_113dg;
    internal string _p_113dspr_user;
    internal Common.Forms.NullableDecimal _p_113dspr;
    internal string _p_114_user;
    internal Common.Forms.NullableDecimal _p_114;
    internal string _p_114dg_user;
    internal Common.Forms.NullableDecimal _p_114dg;
    internal string _p_114dspr_user;
    internal Common.Forms.NullableDecimal _p_114dspr;
    /// <summary>
    /// Positions 115 to 129 are single pairs again, between the two triple blocks 103–114 and
    /// 130–136.
    /// </summary>
    internal string _p_115_user;
    internal Common.Forms.NullableDecimal _p_115;
    internal string _p_116_user;
    internal Common.Forms.NullableDecimal _p_116;
    internal string _p_117_user;
    internal Common.Forms.NullableDecimal _p_117;
    internal string _p_118_user;
    internal Common.Forms.NullableDecimal _p_118;
    internal string _p_119_user;
    internal Common.Forms.NullableDecimal _p_119;
    internal string _p_120_user;
    internal Common.Forms.NullableDecimal _p_120;
    internal string _p_121_user;
    internal Common.Forms.NullableDecimal _p_121;
    internal string _p_122_user;
    internal Common.Forms.NullableDecimal _p_122;
    internal string _p_123_user;
    internal Common.Forms.NullableDecimal _p_123;
    internal string _p_124_user;
    internal Common.Forms.NullableDecimal _p_124;
    internal string _p_125_user;
    internal Common.Forms.NullableDecimal _p_125;
    internal string _p_126_user;
    internal Common.Forms.NullableDecimal _p_126;
    internal string _p_127_user;
    internal Common.Forms.NullableDecimal _p_127;
    internal string _p_128_user;
    internal Common.Forms.NullableDecimal _p_128;
    internal string _p_129_user;
    internal Common.Forms.NullableDecimal _p_129;
    internal string _p_130_user;
    internal Common.Forms.NullableDecimal _p_130;
    internal string _p_130dg_user;
    internal Common.Forms.NullableDecimal _p_130dg;
    internal string _p_130dspr_user;
    internal Common.Forms.NullableDecimal _p_130dspr;
    internal string _p_131_user;
    internal Common.Forms.NullableDecimal _p_131;
    internal string _p_131dg_user;
    internal Common.Forms.NullableDecimal _p_131dg;
    internal string _p_131dspr_user;
    internal Common.Forms.NullableDecimal _p_131dspr;
    internal string _p_132_user;
    internal Common.Forms.NullableDecimal _p_132;
    internal string _p_132dg_user;
    internal Common.Forms.NullableDecimal _p_132dg;
    internal string _p_132dspr_user;
    internal Common.Forms.NullableDecimal _p_132dspr;
    internal string _p_133_user;
    internal Common.Forms.NullableDecimal _p_133;
    internal string _p_133dg_user;
    internal Common.Forms.NullableDecimal _p_133dg;
    internal string _p_133dspr_user;
    internal Common.Forms.NullableDecimal _p_133dspr;
    internal string _p_134_user;
    internal Common.Forms.NullableDecimal _p_134;
    internal string _p_134dg_user;
    internal Common.Forms.NullableDecimal _p_134dg;
    internal string _p_134dspr_user;
    internal Common.Forms.NullableDecimal _p_134dspr;
    internal string _p_135_user;
    internal Common.Forms.NullableDecimal _p_135;
    internal string _p_135dg_user;
    internal Common.Forms.NullableDecimal _p_135dg;
    internal string _p_135dspr_user;
    internal Common.Forms.NullableDecimal _p_135dspr;
    internal string _p_136_user;
    internal Common.Forms.NullableDecimal _p_136;
    internal string _p_136dg_user;
    internal Common.Forms.NullableDecimal _p_136dg;
    internal string _p_136dspr_user;
    internal Common.Forms.NullableDecimal _p_136dspr;
    /// <summary>
    /// After the 130–136 triple block, positions 137 and 138 go back to single text/number pairs.
    /// </summary>
    internal string _p_137_user;
    internal Common.Forms.NullableDecimal _p_137;
    internal string _p_138_user;
    internal Common.Forms.NullableDecimal _p_138;
    internal string _p_139_user;
    internal Common.Forms.NullableDecimal _p_139;
    /// <summary>
    /// Positions 139 and 140 each carry three value pairs, the plain one plus _Calkowity and
    /// _zGroszami variants, and each variant has its own _user string.
    /// </summary>
    internal string _p_139_Calkowity_user;
    internal Common.Forms.NullableDecimal _p_139_Calkowity;
    internal string _p_139_zGroszami_user;
    internal Common.Forms.NullableDecimal _p_139_zGroszami;
    internal string _p_140_user;
    internal Common.Forms.NullableDecimal _p_140;
    internal string _p_140_Calkowity_user;
    internal Common.Forms.NullableDecimal _p_140_Calkowity;
    internal string _p_140_zGroszami_user;
    internal Common.Forms.NullableDecimal _p_140_zGroszami;
    internal string _p_141_user;
    internal Common.Forms.NullableDecimal _p_141;
    internal string _p_142_user;
    internal Common.Forms.NullableDecimal _p_142;
    internal string _p_143_user;
    internal Common.Forms.NullableDecimal _p_143;
    internal string _p_144_user;
    internal Common.Forms.NullableDecimal _p_144;
    internal string _p_145_user;
    internal Common.Forms.NullableDecimal _p_145;
    internal string _p_146_user;
    internal Common.Forms.NullableDecimal _p_146;
    internal string _p_147_user;
    internal Common.Forms.NullableDecimal _p_147;
    internal string _p_148_user;
    internal Common.Forms.NullableDecimal _p_148;
    internal string _p_149_user;
    internal Common.Forms.NullableDecimal _p_149;
    internal string _p_150_user;
    internal Common.Forms.NullableDecimal _p_150;
    internal string _p_151_user;
    internal Common.Forms.NullableDecimal _p_151;
    internal string _p_152_user;
    internal Common.Forms.NullableDecimal _p_152;
    internal string _p_153_user;
    internal Common.Forms.NullableDecimal _p_153;
    internal string _p_154_user;
    internal Common.Forms.NullableDecimal _p_154;
    internal string _p_155_user;
    internal Common.Forms.NullableDecimal _p_155;
    internal string _p_156_user;
    internal Common.Forms.NullableDecimal _p_156;
    internal string _p_157_user;
    internal Common.Forms.NullableDecimal _p_157;
    internal string _p_158_user;
    internal Common.Forms.NullableDecimal _p_158;
    internal string _p_159_user;
    internal Common.Forms.NullableDecimal _p_159;
    internal string _p_160_user;
    internal Common.Forms.NullableDecimal _p_160;
    internal string _p_161_user;
    internal Common.Forms.NullableDecimal _p_161;
    internal string _p_162_user;
    internal Common.Forms.NullableDecimal _p_162;
    internal string _p_163_user;
    internal Common.Forms.NullableDecimal _p_163;
    internal string _p_164_user;
    internal Common.Forms.NullableDecimal _p_164;
    internal string _p_165_user;
    internal Common.Forms.NullableDecimal _p_165;
    internal string _p_166_user;
    internal Common.Forms.NullableDecimal _p_166;
    internal string _p_167_user;
    internal Common.Forms.NullableDecimal _p_167;
    internal string _p_168_user;
    internal Common.Forms.NullableDecimal _p_168;
    internal string _p_169_user;
    internal Common.Forms.NullableDecimal _p_169;
    internal string _p_170_user;
    internal Common.Forms.NullableDecimal _p_170;
    internal string _p_171_user;
    internal Common.Forms.NullableDecimal _p_171;
    /// <summary>
    /// Past 171 only positions 179, 181, 184 and 186–188 have a text/number pair. The remaining
    /// numbers up to 193 have display entries in the static table but no value field in this
    /// declaration.
    /// </summary>
    internal string _p_179_user;
    internal Common.Forms.NullableDecimal _p_179;
    internal string _p_181_user;
    internal Common.Forms.NullableDecimal _p_181;
    internal string _p_184_user;
    internal Common.Forms.NullableDecimal _p_184;
    internal string _p_186_user;
    internal Common.Forms.NullableDecimal _p_186;
    internal string _p_187_user;
    internal Common.Forms.NullableDecimal _p_187;
    internal string _p_188_user;
    internal Common.Forms.NullableDecimal _p_188;
    /// <summary>
    /// Positions 190 and 193 are stored only as bools and close the instance fields. The related
    /// display entries below include _field_p_190A, the _field_p_192_* group and
    /// _field_p_191_Waluta.
    /// </summary>
    internal bool _p_190_melsarel;
    internal bool _p_193;
    /// <summary>
    /// Display entries start here. They are static and not readonly, so there is one set per type,
    /// shared by every PIT_36L object. Reassigning one changes what all instances see. Their names
    /// run through every number from 1 to 193, though 192 exists only through suffixed names.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_1;
    /// <summary>
    /// Position 1 has two display entries, the plain one and a _Pesel one, while no instance value
    /// field for position 1 is declared.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_1_Pesel;
    internal static Common.Forms.FieldDisplay _field_p_2;
    internal static Common.Forms.FieldDisplay _field_p_3;
    internal static Common.Forms.FieldDisplay _field_p_4;
    internal static Common.Forms.FieldDisplay _field_p_5;
    /// <summary>
    /// Position 6 has two display entries, _Korekta and _Zlozenie, although the value itself is the
    /// single CelZlozenia field _p_6.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_6_Korekta;
    internal static Common.Forms.FieldDisplay _field_p_6_Zlozenie;
    /// <summary>
    /// Likewise position 7 has _Normalna and _UnikanieOpodatkowania display entries for the single
    /// RodzajKorekty field _p_7.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_7_Normalna;
    internal static Common.Forms.FieldDisplay _field_p_7_UnikanieOpodatkowania;
    internal static Common.Forms.FieldDisplay _field_p_8;
    internal static Common.Forms.FieldDisplay _field_p_9;
    internal static Common.Forms.FieldDisplay _field_p_10;
    /// <summary>
    /// Nine display entries hang off position 10 with the _Melsarel prefix, one per suffix from
    /// Gmina to Wojewodztwo. None of them has a matching instance field in this declaration.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelGmina;
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelKodPocztowy;
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelKraj;
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelMiejscowosc;
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelNrDomu;
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelNrLokalu;
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelPoczta;
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelPowiat;
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelUlica;
    internal static Common.Forms.FieldDisplay _field_p_10_MelsarelWojewodztwo;
    internal static Common.Forms.FieldDisplay _field_p_11;
    internal static Common.Forms.FieldDisplay _field_p_12;
    internal static Common.Forms.FieldDisplay _field_p_13;
    internal static Common.Forms.FieldDisplay _field_p_14;
    internal static Common.Forms.FieldDisplay _field_p_15;
    internal static Common.Forms.FieldDisplay _field_p_16;
    internal static Common.Forms.FieldDisplay _field_p_17;
    internal static Common.Forms.FieldDisplay _field_p_18;
    internal static Common.Forms.FieldDisplay _field_p_19;
    internal static Common.Forms.FieldDisplay _field_p_20;
    internal static Common.Forms.FieldDisplay _field_p_21;
    internal static Common.Forms.FieldDisplay _field_p_22;
    internal static Common.Forms.FieldDisplay _field_p_23;
    internal static Common.Forms.FieldDisplay _field_p_24;
    internal static Common.Forms.FieldDisplay _field_p_25;
    internal static Common.Forms.FieldDisplay _field_p_26;
    internal static Common.Forms.FieldDisplay _field_p_27;
    internal static Common.Forms.FieldDisplay _field_p_28;
    internal static Common.Forms.FieldDisplay _field_p_29;
    internal static Common.Forms.FieldDisplay _field_p_30;
    internal static Common.Forms.FieldDisplay _field_p_31;
    internal static Common.Forms.FieldDisplay _field_p_32;
    internal static Common.Forms.FieldDisplay _field_p_33;
    internal static Common.Forms.FieldDisplay _field_p_34;
    internal static Common.Forms.FieldDisplay _field_p_35;
    internal static Common.Forms.FieldDisplay _field_p_36;
    internal static Common.Forms.FieldDisplay _field_p_37;
    internal static Common.Forms.FieldDisplay _field_p_38;
    internal static Common.Forms.FieldDisplay _field_p_39;
    internal static Common.Forms.FieldDisplay _field_p_40;
    internal static Common.Forms.FieldDisplay _field_p_41;
    internal static Common.Forms.FieldDisplay _field_p_42;
    internal static Common.Forms.FieldDisplay _field_p_43;
    internal static Common.Forms.FieldDisplay _field_p_44;
    internal static Common.Forms.FieldDisplay _field_p_45;
    internal static Common.Forms.FieldDisplay _field_p_46;
    internal static Common.Forms.FieldDisplay _field_p_47;
    /// <summary>
    /// Position 47 has both a plain and a _Kwota display entry, while its value pair is
    /// _p_47_Kwota_user/_p_47_Kwota only.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_47_Kwota;
    internal static Common.Forms.FieldDisplay _field_p_48;
    internal static Common.Forms.FieldDisplay _field_p_49;
    internal static Common.Forms.FieldDisplay _field_p_50;
    internal static Common.Forms.FieldDisplay _field_p_51;
    internal static Common.Forms.FieldDisplay _field_p_52;
    internal static Common.Forms.FieldDisplay _field_p_53;
    internal static Common.Forms.FieldDisplay _field_p_54;
    internal static Common.Forms.FieldDisplay _field_p_55;
    internal static Common.Forms.FieldDisplay _field_p_56;
    internal static Common.Forms.FieldDisplay _field_p_57;
    internal static Common.Forms.FieldDisplay _field_p_58;
    internal static Common.Forms.FieldDisplay _field_p_59;
    internal static Common.Forms.FieldDisplay _field_p_60;
    internal static Common.Forms.FieldDisplay _field_p_61;
    internal static Common.Forms.FieldDisplay _field_p_62;
    internal static Common.Forms.FieldDisplay _field_p_63;
    internal static Common.Forms.FieldDisplay _field_p_64;
    internal static Common.Forms.FieldDisplay _field_p_65;
    internal static Common.Forms.FieldDisplay _field_p_66;
    internal static Common.Forms.FieldDisplay _field_p_67;
    internal static Common.Forms.FieldDisplay _field_p_68;
    internal static Common.Forms.FieldDisplay _field_p_69;
    internal static Common.Forms.FieldDisplay _field_p_70;
    internal static Common.Forms.FieldDisplay _field_p_71;
    internal static Common.Forms.FieldDisplay _field_p_72;
    internal static Common.Forms.FieldDisplay _field_p_73;
    internal static Common.Forms.FieldDisplay _field_p_74;
    internal static Common.Forms.FieldDisplay _field_p_75;
    internal static Common.Forms.FieldDisplay _field_p_76;
    internal static Common.Forms.FieldDisplay _field_p_77;
    internal static Common.Forms.FieldDisplay _field_p_78;
    internal static Common.Forms.FieldDisplay _field_p_79;
    internal static Common.Forms.FieldDisplay _field_p_80;
    internal static Common.Forms.FieldDisplay _field_p_81;
    internal static Common.Forms.FieldDisplay _field_p_82;
    internal static Common.Forms.FieldDisplay _field_p_83;
    internal static Common.Forms.FieldDisplay _field_p_84;
    /// <summary>
    /// The display table has one entry per base number even in the triple blocks. For example,
    /// _field_p_85 exists, but no separate display entry is declared for _p_85dg or _p_85dspr.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_85;
    internal static Common.Forms.FieldDisplay _field_p_86;
    internal static Common.Forms.FieldDisplay _field_p_87;
    internal static Common.Forms.FieldDisplay _field_p_88;
    internal static Common.Forms.FieldDisplay _field_p_89;
    internal static Common.Forms.FieldDisplay _field_p_90;
    internal static Common.Forms.FieldDisplay _field_p_91;
    internal static Common.Forms.FieldDisplay _field_p_92;
    internal static Common.Forms.FieldDisplay _field_p_93;
    internal static Common.Forms.FieldDisplay _field_p_94;
    internal static Common.Forms.FieldDisplay _field_p_95;
    internal static Common.Forms.FieldDisplay _field_p_96;
    internal static Common.Forms.FieldDisplay _field_p_97;
    internal static Common.Forms.FieldDisplay _field_p_98;
    internal static Common.Forms.FieldDisplay _field_p_99;
    internal static Common.Forms.FieldDisplay _field_p_100;
    internal static Common.Forms.FieldDisplay _field_p_101;
    internal static Common.Forms.FieldDisplay _field_p_102;
    internal static Common.Forms.FieldDisplay _field_p_103;
    internal static Common.Forms.FieldDisplay _field_p_104;
    internal static Common.Forms.FieldDisplay _field_p_105;
    internal static Common.Forms.FieldDisplay _field_p_106;
    internal static Common.Forms.FieldDisplay _field_p_107;
    internal static Common.Forms.FieldDisplay _field_p_108;
    internal static Common.Forms.FieldDisplay _field_p_109;
    internal static Common.Forms.FieldDisplay _field_p_110;
    internal static Common.Forms.FieldDisplay _field_p_111;
    internal static Common.Forms.FieldDisplay _field_p_112;
    internal static Common.Forms.FieldDisplay _field_p_113;
    internal static Common.Forms.FieldDisplay _field_p_114;
    internal static Common.Forms.FieldDisplay _field_p_115;
    internal static Common.Forms.FieldDisplay _field_p_116;
    internal static Common.Forms.FieldDisplay _field_p_117;
    internal static Common.Forms.FieldDisplay _field_p_118;
    internal static Common.Forms.FieldDisplay _field_p_119;
    internal static Common.Forms.FieldDisplay _field_p_120;
    internal static Common.Forms.FieldDisplay _field_p_121;
    internal static Common.Forms.FieldDisplay _field_p_122;
    internal static Common.Forms.FieldDisplay _field_p_123;
    internal static Common.Forms.FieldDisplay _field_p_124;
    internal static Common.Forms.FieldDisplay _field_p_125;
    internal static Common.Forms.FieldDisplay _field_p_126;
    internal static Common.Forms.FieldDisplay _field_p_127;
    internal static Common.Forms.FieldDisplay _field_p_128;
    internal static Common.Forms.FieldDisplay _field_p_129;
    internal static Common.Forms.FieldDisplay _field_p_130;
    internal static Common.Forms.FieldDisplay _field_p_131;
    internal static Common.Forms.FieldDisplay _field_p_132;
    internal static Common.Forms.FieldDisplay _field_p_133;
    internal static Common.Forms.FieldDisplay _field_p_134;
    internal static Common.Forms.FieldDisplay _field_p_135;
    internal static Common.Forms.FieldDisplay _field_p_136;
    internal static Common.Forms.FieldDisplay _field_p_137;
    internal static Common.Forms.FieldDisplay _field_p_138;
    internal static Common.Forms.FieldDisplay _field_p_139;
    internal static Common.Forms.FieldDisplay _field_p_140;
    internal static Common.Forms.FieldDisplay _field_p_141;
    internal static Common.Forms.FieldDisplay _field_p_142;
    internal static Common.Forms.FieldDisplay _field_p_143;
    internal static Common.Forms.FieldDisplay _field_p_144;
    internal static Common.Forms.FieldDisplay _field_p_145;
    internal static Common.Forms.FieldDisplay _field_p_146;
    internal static Common.Forms.FieldDisplay _field_p_147;
    internal static Common.Forms.FieldDisplay _field_p_148;
    internal static Common.Forms.FieldDisplay _field_p_149;
    internal static Common.Forms.FieldDisplay _field_p_150;
    internal static Common.Forms.FieldDisplay _field_p_151;
    internal static Common.Forms.FieldDisplay _field_p_152;
    internal static Common.Forms.FieldDisplay _field_p_153;
    internal static Common.Forms.FieldDisplay _field_p_154;
    internal static Common.Forms.FieldDisplay _field_p_155;
    internal static Common.Forms.FieldDisplay _field_p_156;
    internal static Common.Forms.FieldDisplay _field_p_157;
    internal static Common.Forms.FieldDisplay _field_p_158;
    internal static Common.Forms.FieldDisplay _field_p_159;
    internal static Common.Forms.FieldDisplay _field_p_160;
    internal static Common.Forms.FieldDisplay _field_p_161;
    internal static Common.Forms.FieldDisplay _field_p_162;
    internal static Common.Forms.FieldDisplay _field_p_163;
    internal static Common.Forms.FieldDisplay _field_p_164;
    internal static Common.Forms.FieldDisplay _field_p_165;
    internal static Common.Forms.FieldDisplay _field_p_166;
    internal static Common.Forms.FieldDisplay _field_p_167;
    internal static Common.Forms.FieldDisplay _field_p_168;
    internal static Common.Forms.FieldDisplay _field_p_169;
    internal static Common.Forms.FieldDisplay _field_p_170;
    internal static Common.Forms.FieldDisplay _field_p_171;
    internal static Common.Forms.FieldDisplay _field_p_172;
    /// <summary>
    /// Positions 172 and 174 each have an extra display entry with a _p suffix, next to the plain
    /// one.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_172_p;
    internal static Common.Forms.FieldDisplay _field_p_173;
    internal static Common.Forms.FieldDisplay _field_p_174;
    internal static Common.Forms.FieldDisplay _field_p_174_p;
    internal static Common.Forms.FieldDisplay _field_p_175;
    internal static Common.Forms.FieldDisplay _field_p_176;
    internal static Common.Forms.FieldDisplay _field_p_177;
    internal static Common.Forms.FieldDisplay _field_p_178;
    internal static Common.Forms.FieldDisplay _field_p_179;
    internal static Common.Forms.FieldDisplay _field_p_180;
    internal static Common.Forms.FieldDisplay _field_p_181;
    internal static Common.Forms.FieldDisplay _field_p_182;
    internal static Common.Forms.FieldDisplay _field_p_183;
    internal static Common.Forms.FieldDisplay _field_p_184;
    internal static Common.Forms.FieldDisplay _field_p_185;
    internal static Common.Forms.FieldDisplay _field_p_186;
    internal static Common.Forms.FieldDisplay _field_p_187;
    internal static Common.Forms.FieldDisplay _field_p_188;
    internal static Common.Forms.FieldDisplay _field_p_189;
    internal static Common.Forms.FieldDisplay _field_p_190;
    /// <summary>
    /// Position 190 has a second display entry, _field_p_190A, next to _field_p_190.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_190A;
    internal static Common.Forms.FieldDisplay _field_p_191;
    /// <summary>
    /// Position 191 gets a _Waluta display entry. Position 192 appears only as the suffixed entries
    /// _1, _2 and _SWIFT, with no plain _field_p_192.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_191_Waluta;
    internal static Common.Forms.FieldDisplay _field_p_192_1;
    internal static Common.Forms.FieldDisplay _field_p_192_2;
    internal static Common.Forms.FieldDisplay _field_p_192_SWIFT;
    /// <summary>
    /// The last display entry. Its number matches the bool _p_193, which is the last instance
    /// field.
    /// </summary>
    internal static Common.Forms.FieldDisplay _field_p_193;
  }
}
