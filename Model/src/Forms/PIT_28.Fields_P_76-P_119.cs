/*
 * Partial class PIT_28 derives the form's fields P_76 to P_119 from other fields, from linked
 * attachments and from the PIT_36, PIT_37 and other PIT_28 forms reached through _form. Most
 * getters follow one order: return a cached result from _internalCache, otherwise return a value
 * stored through the setter if it has a value or text, otherwise compute, cache and return. The
 * fields chain together. The share percentages P_76 to P_96 and the deductions P_97 to P_107 feed
 * the per-source amounts P_108 to P_119, so reading a later field pulls and caches the fields it
 * depends on.
 */
using System.Xml.Serialization;
using System.Text.Json.Serialization;
using System;
using Common.Forms;


namespace Model.Forms
{
    public partial class PIT_28: PIT_28_dummy
    {
		/// <summary>
		/// Percentage share of P_52 in the total P_63+P_74, as a Percent field. The _internalCache
		/// key 89 belongs to this property alone; keys in this file run from 89 to 132, one per
		/// computed property. A value stored through the setter is returned as it is and is never
		/// written into the cache.
		/// </summary>
		public override NullableDecimal P_76
		{
			get
			{
				// The cache is checked before the backing field, so a result cached earlier is
				// still returned after a value is set later, until entry 89 is removed from
				// _internalCache.
				if ( _internalCache.ContainsKey(89) )
				return _internalCache[89];
				// A stored value counts as entered when it has a numeric value or only non-empty
				// text, so text without a number also stops the computation.
				if ( _p_76.hasValue || !String.IsNullOrEmpty(_p_76.text) )
				return  _p_76 ;
				// Worked case: P_52 = 300 and P_63+P_74 = 1200 give 300 / 1200 * 100 = 25. The
				// divisor is the same sum for every share in P_76 to P_96.
				return _internalCache[89] = new NullableDecimal(FieldType.Percent, P_52 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_76 = value; }
		}
		/// <summary>
		/// Same pattern as P_76, for P_53 under cache key 90. The following getters up to P_96 each
		/// move to the next source field and the next cache key.
		/// </summary>
		public override NullableDecimal P_77
		{
			get
			{
				if ( _internalCache.ContainsKey(90) )
				return _internalCache[90];
				if ( _p_77.hasValue || !String.IsNullOrEmpty(_p_77.text) )
				return  _p_77 ;
				return _internalCache[90] = new NullableDecimal(FieldType.Percent, P_53 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_77 = value; }
		}
		public override NullableDecimal P_78
		{
			get
			{
				if ( _internalCache.ContainsKey(91) )
				return _internalCache[91];
				if ( _p_78.hasValue || !String.IsNullOrEmpty(_p_78.text) )
				return  _p_78 ;
				return _internalCache[91] = new NullableDecimal(FieldType.Percent, P_54 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_78 = value; }
		}
		public override NullableDecimal P_79
		{
			get
			{
				if ( _internalCache.ContainsKey(92) )
				return _internalCache[92];
				if ( _p_79.hasValue || !String.IsNullOrEmpty(_p_79.text) )
				return  _p_79 ;
				return _internalCache[92] = new NullableDecimal(FieldType.Percent, P_55 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_79 = value; }
		}
		public override NullableDecimal P_80
		{
			get
			{
				if ( _internalCache.ContainsKey(93) )
				return _internalCache[93];
				if ( _p_80.hasValue || !String.IsNullOrEmpty(_p_80.text) )
				return  _p_80 ;
				return _internalCache[93] = new NullableDecimal(FieldType.Percent, P_56 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_80 = value; }
		}
		public override NullableDecimal P_81
		{
			get
			{
				if ( _internalCache.ContainsKey(94) )
				return _internalCache[94];
				if ( _p_81.hasValue || !String.IsNullOrEmpty(_p_81.text) )
				return  _p_81 ;
				return _internalCache[94] = new NullableDecimal(FieldType.Percent, P_57 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_81 = value; }
		}
		public override NullableDecimal P_82
		{
			get
			{
				if ( _internalCache.ContainsKey(95) )
				return _internalCache[95];
				if ( _p_82.hasValue || !String.IsNullOrEmpty(_p_82.text) )
				return  _p_82 ;
				return _internalCache[95] = new NullableDecimal(FieldType.Percent, P_58 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_82 = value; }
		}
		public override NullableDecimal P_83
		{
			get
			{
				if ( _internalCache.ContainsKey(96) )
				return _internalCache[96];
				if ( _p_83.hasValue || !String.IsNullOrEmpty(_p_83.text) )
				return  _p_83 ;
				return _internalCache[96] = new NullableDecimal(FieldType.Percent, P_59 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_83 = value; }
		}
		public override NullableDecimal P_84
		{
			get
			{
				if ( _internalCache.ContainsKey(97) )
				return _internalCache[97];
				if ( _p_84.hasValue || !String.IsNullOrEmpty(_p_84.text) )
				return  _p_84 ;
				return _internalCache[97] = new NullableDecimal(FieldType.Percent, P_60 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_84 = value; }
		}
		public override NullableDecimal P_85
		{
			get
			{
				if ( _internalCache.ContainsKey(98) )
				return _internalCache[98];
				if ( _p_85.hasValue || !String.IsNullOrEmpty(_p_85.text) )
				return  _p_85 ;
				return _internalCache[98] = new NullableDecimal(FieldType.Percent, P_61 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_85 = value; }
		}
		public override NullableDecimal P_86
		{
			get
			{
				if ( _internalCache.ContainsKey(99) )
				return _internalCache[99];
				if ( _p_86.hasValue || !String.IsNullOrEmpty(_p_86.text) )
				return  _p_86 ;
				return _internalCache[99] = new NullableDecimal(FieldType.Percent, P_62 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_86 = value; }
		}
		public override NullableDecimal P_87
		{
			get
			{
				if ( _internalCache.ContainsKey(100) )
				return _internalCache[100];
				if ( _p_87.hasValue || !String.IsNullOrEmpty(_p_87.text) )
				return  _p_87 ;
				// The source sequence skips P_63, because P_63 is part of the divisor rather than
				// a source. P_86 uses P_62 and P_87 continues with P_64.
				return _internalCache[100] = new NullableDecimal(FieldType.Percent, P_64 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_87 = value; }
		}
		public override NullableDecimal P_88
		{
			get
			{
				if ( _internalCache.ContainsKey(101) )
				return _internalCache[101];
				if ( _p_88.hasValue || !String.IsNullOrEmpty(_p_88.text) )
				return  _p_88 ;
				return _internalCache[101] = new NullableDecimal(FieldType.Percent, P_65 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_88 = value; }
		}
		public override NullableDecimal P_89
		{
			get
			{
				if ( _internalCache.ContainsKey(102) )
				return _internalCache[102];
				if ( _p_89.hasValue || !String.IsNullOrEmpty(_p_89.text) )
				return  _p_89 ;
				return _internalCache[102] = new NullableDecimal(FieldType.Percent, P_66 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_89 = value; }
		}
		public override NullableDecimal P_90
		{
			get
			{
				if ( _internalCache.ContainsKey(103) )
				return _internalCache[103];
				if ( _p_90.hasValue || !String.IsNullOrEmpty(_p_90.text) )
				return  _p_90 ;
				return _internalCache[103] = new NullableDecimal(FieldType.Percent, P_67 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_90 = value; }
		}
		public override NullableDecimal P_91
		{
			get
			{
				if ( _internalCache.ContainsKey(104) )
				return _internalCache[104];
				if ( _p_91.hasValue || !String.IsNullOrEmpty(_p_91.text) )
				return  _p_91 ;
				return _internalCache[104] = new NullableDecimal(FieldType.Percent, P_68 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_91 = value; }
		}
		public override NullableDecimal P_92
		{
			get
			{
				if ( _internalCache.ContainsKey(105) )
				return _internalCache[105];
				if ( _p_92.hasValue || !String.IsNullOrEmpty(_p_92.text) )
				return  _p_92 ;
				return _internalCache[105] = new NullableDecimal(FieldType.Percent, P_69 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_92 = value; }
		}
		public override NullableDecimal P_93
		{
			get
			{
				if ( _internalCache.ContainsKey(106) )
				return _internalCache[106];
				if ( _p_93.hasValue || !String.IsNullOrEmpty(_p_93.text) )
				return  _p_93 ;
				return _internalCache[106] = new NullableDecimal(FieldType.Percent, P_70 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_93 = value; }
		}
		public override NullableDecimal P_94
		{
			get
			{
				if ( _internalCache.ContainsKey(107) )
				return _internalCache[107];
				if ( _p_94.hasValue || !String.IsNullOrEmpty(_p_94.text) )
				return  _p_94 ;
				return _internalCache[107] = new NullableDecimal(FieldType.Percent, P_71 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_94 = value; }
		}
		public override NullableDecimal P_95
		{
			get
			{
				if ( _internalCache.ContainsKey(108) )
				return _internalCache[108];
				if ( _p_95.hasValue || !String.IsNullOrEmpty(_p_95.text) )
				return  _p_95 ;
				return _internalCache[108] = new NullableDecimal(FieldType.Percent, P_72 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_95 = value; }
		}
		public override NullableDecimal P_96
		{
			get
			{
				if ( _internalCache.ContainsKey(109) )
				return _internalCache[109];
				if ( _p_96.hasValue || !String.IsNullOrEmpty(_p_96.text) )
				return  _p_96 ;
				// Last share: P_73 over P_63+P_74. Together with P_75 these percentages scale
				// P_104 into the per-source amounts P_108 to P_119.
				return _internalCache[109] = new NullableDecimal(FieldType.Percent, P_73 /(P_63+P_74)*(NullableDecimal)100);
			}
			set { _p_96 = value; }
		}
		/// <summary>
		/// First deduction, with no setter, so it is always computed and cached. It is the entered
		/// P_97_Kwota capped at the total P_63+P_74, with a negative total treated as 0. Example:
		/// Kwota 500 and total 300 give 300.
		/// </summary>
		public override NullableDecimal P_97
		{
			get
			{
				if ( _internalCache.ContainsKey(110) )
				return _internalCache[110];
				return _internalCache[110] = new NullableDecimal(FieldType.Integer, MIN(P_97_Kwota, MAX(0, P_63+P_74)));
			}
		}
		/// <summary>
		/// Also computed only. P_98_Spoleczne is capped at what remains of the total after P_97,
		/// floored at 0. Example: total 1200, P_97 300 and Spoleczne 1000 give MIN(1000, 900) =
		/// 900.
		/// </summary>
		public override NullableDecimal P_98
		{
			get
			{
				if ( _internalCache.ContainsKey(111) )
				return _internalCache[111];
				return _internalCache[111] = new NullableDecimal(FieldType.Integer, MIN(P_98_Spoleczne, MAX(0, P_63+P_74-P_97)));
			}
		}
		/// <summary>
		/// Unless set directly, P_99 is taken from P_42 of the first entry in the _PIT_O
		/// collection, so that collection needs at least one entry when this default is computed.
		/// </summary>
		public override NullableDecimal P_99
		{
			get
			{
				if ( _internalCache.ContainsKey(112) )
				return _internalCache[112];
				if ( _p_99.hasValue || !String.IsNullOrEmpty(_p_99.text) )
				return  _p_99 ;
				return _internalCache[112] = new NullableDecimal(FieldType.Integer, _PIT_O[0].P_42);
			}
			set { _p_99 = value; }
		}
		/// <summary>
		/// Remaining base after the first three deductions, floored at 0. Example: 1200 - (300 +
		/// 600 + 100) = 200. This base caps P_101.
		/// </summary>
		public override NullableDecimal P_100
		{
			get
			{
				if ( _internalCache.ContainsKey(113) )
				return _internalCache[113];
				if ( _p_100.hasValue || !String.IsNullOrEmpty(_p_100.text) )
				return  _p_100 ;
				return _internalCache[113] = new NullableDecimal(FieldType.Integer, MAX(0, P_63+P_74-(P_97+P_98+P_99)));
			}
			set { _p_100 = value; }
		}
		/// <summary>
		/// B1 deduction gathered from several forms, then capped at P_100.
		/// </summary>
		public override NullableDecimal P_101
		{
			get
			{
				if ( _internalCache.ContainsKey(114) )
				return _internalCache[114];
				if ( _p_101.hasValue || !String.IsNullOrEmpty(_p_101.text) )
				return  _p_101 ;
				// When P_rodzaj is Melsarel, the sum takes P_B1_DoPit28melsarela from the PIT_37
				// and PIT_36 D attachments, otherwise their P_B1_DoPit28malzonka. It adds this
				// form's own P_B1_DoPit28melsarela and P_B1_DoPit28malzonka from whichever of
				// _form._PIT_28[0] and [1] has a P_rodzaj different from this one.
				// P_265_KwotaB1malzonka is added when P_263_MalzonekInne holds. Both _PIT_28
				// entries are indexed here, so the collection must have two.
				return _internalCache[114] = new NullableDecimal(FieldType.Integer, MIN(IIF(P_rodzaj==Rodzaj.Melsarel, _form._PIT_37._PIT_D.P_B1_DoPit28melsarela+_form._PIT_36._PIT_D.P_B1_DoPit28melsarela, _form._PIT_37._PIT_D.P_B1_DoPit28malzonka+_form._PIT_36._PIT_D.P_B1_DoPit28malzonka)+_PIT_D.P_B1_DoPit28melsarela+IIF(!(_form._PIT_28[0].P_rodzaj==P_rodzaj), _form._PIT_28[0]._PIT_D.P_B1_DoPit28malzonka)+IIF(!(_form._PIT_28[1].P_rodzaj==P_rodzaj), _form._PIT_28[1]._PIT_D.P_B1_DoPit28malzonka)+IIF(P_263_MalzonekInne, P_265_KwotaB1malzonka), P_100));
			}
			set { _p_101 = value; }
		}
		/// <summary>
		/// Base left after the B1 deduction, derived from P_100 - P_101. It caps P_103, P_105 and,
		/// through P_102-P_105, P_106.
		/// </summary>
		public override NullableDecimal P_102
		{
			get
			{
				if ( _internalCache.ContainsKey(115) )
				return _internalCache[115];
				if ( _p_102.hasValue || !String.IsNullOrEmpty(_p_102.text) )
				return  _p_102 ;
				return _internalCache[115] = new NullableDecimal(FieldType.Integer, MAX(P_100-P_101));
			}
			set { _p_102 = value; }
		}
		/// <summary>
		/// B3 counterpart of P_101, using the P_B3_ amounts and P_265_KwotaB3malzonka with the same
		/// P_rodzaj rules, capped at P_102 rather than P_100.
		/// </summary>
		public override NullableDecimal P_103
		{
			get
			{
				if ( _internalCache.ContainsKey(116) )
				return _internalCache[116];
				if ( _p_103.hasValue || !String.IsNullOrEmpty(_p_103.text) )
				return  _p_103 ;
				return _internalCache[116] = new NullableDecimal(FieldType.Integer, MIN(IIF(P_rodzaj==Rodzaj.Melsarel, _form._PIT_37._PIT_D.P_B3_DoPit28melsarela+_form._PIT_36._PIT_D.P_B3_DoPit28melsarela, _form._PIT_37._PIT_D.P_B3_DoPit28malzonka+_form._PIT_36._PIT_D.P_B3_DoPit28malzonka)+_PIT_D.P_B3_DoPit28melsarela+IIF(!(_form._PIT_28[0].P_rodzaj==P_rodzaj), _form._PIT_28[0]._PIT_D.P_B3_DoPit28malzonka)+IIF(!(_form._PIT_28[1].P_rodzaj==P_rodzaj), _form._PIT_28[1]._PIT_D.P_B3_DoPit28malzonka)+IIF(P_263_MalzonekInne, P_265_KwotaB3malzonka), P_102));
			}
			set { _p_103 = value; }
		}
		/// <summary>
		/// Total deduction spread across sources by P_108 to P_119. It adds P_97, P_98, P_99, P_101
		/// and P_103, reading each through its own getter, so set or cached values are used where
		/// present.
		/// </summary>
		public override NullableDecimal P_104
		{
			get
			{
				if ( _internalCache.ContainsKey(117) )
				return _internalCache[117];
				if ( _p_104.hasValue || !String.IsNullOrEmpty(_p_104.text) )
				return  _p_104 ;
				return _internalCache[117] = new NullableDecimal(FieldType.Integer, P_97+P_98+P_99+P_101+P_103);
			}
			set { _p_104 = value; }
		}
		/// <summary>
		/// Computed only. Half of P_105_Zdrowotne, capped at P_102. Example: Zdrowotne 900 and
		/// P_102 300 give MIN(450, 300) = 300.
		/// </summary>
		public override NullableDecimal P_105
		{
			get
			{
				if ( _internalCache.ContainsKey(118) )
				return _internalCache[118];
				return _internalCache[118] = new NullableDecimal(FieldType.Integer, MIN(P_105_Zdrowotne/(NullableDecimal)2, P_102));
			}
		}
		/// <summary>
		/// Computed only. The smallest of the entered P_106_Kwota, the base left after P_105, and
		/// the fixed P_106_Limit. Example: Kwota 3000, P_102 300 and P_105 100 give MIN(3000, 200,
		/// 2500) = 200.
		/// </summary>
		public override NullableDecimal P_106
		{
			get
			{
				if ( _internalCache.ContainsKey(119) )
				return _internalCache[119];
				return _internalCache[119] = new NullableDecimal(FieldType.Integer, MIN(P_106_Kwota, P_102-P_105, P_106_Limit));
			}
		}
		/// <summary>
		/// Fixed cap of 2500 for P_106. A new value is built on each read and is not cached.
		/// </summary>
		public override NullableDecimal P_106_Limit
		{
			get
			{
				return new NullableDecimal(FieldType.Integer, 2500);
			}
		}
		/// <summary>
		/// Sum of the two deductions above. A value set directly replaces this sum, but it does not
		/// feed back into P_104 or the per-source amounts.
		/// </summary>
		public override NullableDecimal P_107
		{
			get
			{
				if ( _internalCache.ContainsKey(120) )
				return _internalCache[120];
				if ( _p_107.hasValue || !String.IsNullOrEmpty(_p_107.text) )
				return  _p_107 ;
				return _internalCache[120] = new NullableDecimal(FieldType.Integer, P_105+P_106);
			}
			set { _p_107 = value; }
		}
		/// <summary>
		/// Share of P_104 for source P_51, scaled by its percentage P_75 and capped at P_51 itself.
		/// P_108 to P_119 pair P_75..P_86 with P_51..P_62 in order.
		/// </summary>
		public override NullableDecimal P_108
		{
			get
			{
				if ( _internalCache.ContainsKey(121) )
				return _internalCache[121];
				if ( _p_108.hasValue || !String.IsNullOrEmpty(_p_108.text) )
				return  _p_108 ;
				return _internalCache[121] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_75/(NullableDecimal)100, P_51));
			}
			set { _p_108 = value; }
		}
		public override NullableDecimal P_109
		{
			get
			{
				if ( _internalCache.ContainsKey(122) )
				return _internalCache[122];
				if ( _p_109.hasValue || !String.IsNullOrEmpty(_p_109.text) )
				return  _p_109 ;
				// Example: P_104 = 400 and P_76 = 25 give 400 * 25 / 100 = 100. With P_52 = 300
				// the cap leaves 100, but with P_52 = 80 the result is 80.
				return _internalCache[122] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_76/(NullableDecimal)100, P_52));
			}
			set { _p_109 = value; }
		}
		public override NullableDecimal P_110
		{
			get
			{
				if ( _internalCache.ContainsKey(123) )
				return _internalCache[123];
				if ( _p_110.hasValue || !String.IsNullOrEmpty(_p_110.text) )
				return  _p_110 ;
				return _internalCache[123] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_77/(NullableDecimal)100, P_53));
			}
			set { _p_110 = value; }
		}
		public override NullableDecimal P_111
		{
			get
			{
				if ( _internalCache.ContainsKey(124) )
				return _internalCache[124];
				if ( _p_111.hasValue || !String.IsNullOrEmpty(_p_111.text) )
				return  _p_111 ;
				return _internalCache[124] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_78/(NullableDecimal)100, P_54));
			}
			set { _p_111 = value; }
		}
		public override NullableDecimal P_112
		{
			get
			{
				if ( _internalCache.ContainsKey(125) )
				return _internalCache[125];
				if ( _p_112.hasValue || !String.IsNullOrEmpty(_p_112.text) )
				return  _p_112 ;
				return _internalCache[125] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_79/(NullableDecimal)100, P_55));
			}
			set { _p_112 = value; }
		}
		public override NullableDecimal P_113
		{
			get
			{
				if ( _internalCache.ContainsKey(126) )
				return _internalCache[126];
				if ( _p_113.hasValue || !String.IsNullOrEmpty(_p_113.text) )
				return  _p_113 ;
				return _internalCache[126] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_80/(NullableDecimal)100, P_56));
			}
			set { _p_113 = value; }
		}
		public override NullableDecimal P_114
		{
			get
			{
				if ( _internalCache.ContainsKey(127) )
				return _internalCache[127];
				if ( _p_114.hasValue || !String.IsNullOrEmpty(_p_114.text) )
				return  _p_114 ;
				// Like P_108, this uses the percentage P_81 computed from P_57, so each amount
				// scales back toward its own source field.
				return _internalCache[127] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_81/(NullableDecimal)100, P_57));
			}
			set { _p_114 = value; }
		}
		public override NullableDecimal P_115
		{
			get
			{
				if ( _internalCache.ContainsKey(128) )
				return _internalCache[128];
				if ( _p_115.hasValue || !String.IsNullOrEmpty(_p_115.text) )
				return  _p_115 ;
				return _internalCache[128] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_82/(NullableDecimal)100, P_58));
			}
			set { _p_115 = value; }
		}
		public override NullableDecimal P_116
		{
			get
			{
				if ( _internalCache.ContainsKey(129) )
				return _internalCache[129];
				if ( _p_116.hasValue || !String.IsNullOrEmpty(_p_116.text) )
				return  _p_116 ;
				return _internalCache[129] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_83/(NullableDecimal)100, P_59));
			}
			set { _p_116 = value; }
		}
		public override NullableDecimal P_117
		{
			get
			{
				if ( _internalCache.ContainsKey(130) )
				return _internalCache[130];
				if ( _p_117.hasValue || !String.IsNullOrEmpty(_p_117.text) )
				return  _p_117 ;
				return _internalCache[130] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_84/(NullableDecimal)100, P_60));
			}
			set { _p_117 = value; }
		}
		public override NullableDecimal P_118
		{
			get
			{
				if ( _internalCache.ContainsKey(131) )
				return _internalCache[131];
				if ( _p_118.hasValue || !String.IsNullOrEmpty(_p_118.text) )
				return  _p_118 ;
				return _internalCache[131] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_85/(NullableDecimal)100, P_61));
			}
			set { _p_118 = value; }
		}
		public override NullableDecimal P_119
		{
			get
			{
				if ( _internalCache.ContainsKey(132) )
				return _internalCache[132];
				if ( _p_119.hasValue || !String.IsNullOrEmpty(_p_119.text) )
				return  _p_119 ;
				// Last per-source amount: P_86 with the cap P_62. The sources here match the share
				// sources in P_76 to P_86, and P_87 to P_96 have no per-source amount in this
				// range.
				return _internalCache[132] = new NullableDecimal(FieldType.Integer, MIN(P_104*P_86/(NullableDecimal)100, P_62));
			}
			set { _p_119 = value; }
		}
		/// <summary>
		/// Plain stored inputs with no cache key. P_97_Kwota, P_98_Spoleczne, P_105_Zdrowotne and
		/// P_106_Kwota are the entered amounts that the capped getters P_97, P_98, P_105 and P_106
		/// limit.
		/// </summary>
		public override NullableDecimal P_97_Kwota
		{
			get { return _p_97_Kwota; }
			set { _p_97_Kwota = value; }
		}
		public override NullableDecimal P_98_Spoleczne
		{
			get { return _p_98_Spoleczne; }
			set { _p_98_Spoleczne = value; }
		}
		public override NullableDecimal P_105_Zdrowotne
		{
			get { return _p_105_Zdrowotne; }
			set { _p_105_Zdrowotne = value; }
		}
		public override NullableDecimal P_106_Kwota
		{
			get { return _p_106_Kwota; }
			set { _p_106_Kwota = value; }
		}
	}

}
