/*
 * Computes a chain of form fields as overridable NullableDecimal properties on the partial PIT_28
 * class. Each property either returns a value stored in its backing field or derives one from
 * other fields. Most getters follow the same order: first a hit in _internalCache under a fixed
 * integer key, then the backing field when it holds a value or non-empty text, and only otherwise
 * a formula whose result is written into the cache. Setters only assign the backing field and
 * leave _internalCache untouched. Derived fields read one another, so reading P_144 or P_157 runs
 * the getters it sums, and each of those operands caches its own result on first read.
 */
using Common.Forms;
using Common;
using System;


namespace Model.Forms {
	public partial class PIT_28 : PIT_28_dummy {
		/// <summary>
		/// Sums ten terms, one per percentage field P_87 through P_96, matched in order with the
		/// amounts P_64 through P_73. Each term hands APit.MIN the share P_104 * Pxx / 100 and the
		/// matching amount. For example, with P_104 = 500 and P_87 = 10, the first term passes 50
		/// and P_64.
		/// </summary>
		public override NullableDecimal P_120 {
			get {
				// The cache key is this field's number plus 13 (133 for P_120), and that offset
				// holds through P_144. The keys stay consecutive past P_145 and P_158, which have
				// no cache entry, so P_146 uses 158 and P_159 uses 170. Because this lookup comes
				// before the backing-field check, a cached result takes precedence over whatever
				// the field holds.
				if (_internalCache.ContainsKey(133)) {
					return _internalCache[133];
				}

				// A stored entry wins when it has a value or even only text, and a text-only entry
				// is returned as is. Entered values are returned directly and are never put into
				// the cache.
				if (_p_120.hasValue || !String.IsNullOrEmpty(_p_120.text)) {
					return _p_120;
				}

				// The result is assigned to the cache and returned in one expression, so later
				// reads skip this ten-term sum until the entry is removed.
				return _internalCache[133] = new NullableDecimal(FieldType.Integer, APit.MIN(P_104 * P_87 / 100, P_64) + APit.MIN(P_104 * P_88 / 100, P_65) + APit.MIN(P_104 * P_89 / 100, P_66) + APit.MIN(P_104 * P_90 / 100, P_67) + APit.MIN(P_104 * P_91 / 100, P_68) + APit.MIN(P_104 * P_92 / 100, P_69) + APit.MIN(P_104 * P_93 / 100, P_70) + APit.MIN(P_104 * P_94 / 100, P_71) + APit.MIN(P_104 * P_95 / 100, P_72) + APit.MIN(P_104 * P_96 / 100, P_73));
			}
			// Setting only replaces the backing field; a result already cached under key 133 is
			// still what the getter returns afterwards.
			set {
				_p_120 = value;
			}
		}

		/// <summary>
		/// Passes APit.MIN the share P_107 * P_76 / 100 and the remainder P_52 - P_109. With P_107
		/// = 1000, P_76 = 20, P_52 = 150 and P_109 = 0, the two arguments are 200 and 150. P_132
		/// subtracts this field, so its result feeds that one.
		/// </summary>
		public override NullableDecimal P_121 {
			get {
				if (_internalCache.ContainsKey(134)) {
					return _internalCache[134];
				}

				if (_p_121.hasValue || !String.IsNullOrEmpty(_p_121.text)) {
					return _p_121;
				}

				return _internalCache[134] = new NullableDecimal(FieldType.Integer, APit.MIN(P_107 * P_76 / 100, P_52 - P_109));
			}
			set {
				_p_121 = value;
			}
		}

		/// <summary>
		/// Same shape as P_121, using P_77, P_53 and P_110; P_133 subtracts this field.
		/// </summary>
		public override NullableDecimal P_122 {
			get {
				if (_internalCache.ContainsKey(135)) {
					return _internalCache[135];
				}

				if (_p_122.hasValue || !String.IsNullOrEmpty(_p_122.text)) {
					return _p_122;
				}

				return _internalCache[135] = new NullableDecimal(FieldType.Integer, APit.MIN(P_107 * P_77 / 100, P_53 - P_110));
			}
			set {
				_p_122 = value;
			}
		}

		/// <summary>
		/// P_78 and P_54 are passed over here: P_79 is paired with P_55 and P_112, and P_134 has no
		/// capped term to subtract.
		/// </summary>
		public override NullableDecimal P_123 {
			get {
				if (_internalCache.ContainsKey(136)) {
					return _internalCache[136];
				}

				if (_p_123.hasValue || !String.IsNullOrEmpty(_p_123.text)) {
					return _p_123;
				}

				return _internalCache[136] = new NullableDecimal(FieldType.Integer, APit.MIN(P_107 * P_79 / 100, P_55 - P_112));
			}
			set {
				_p_123 = value;
			}
		}

		public override NullableDecimal P_124 {
			get {
				if (_internalCache.ContainsKey(137)) {
					return _internalCache[137];
				}

				if (_p_124.hasValue || !String.IsNullOrEmpty(_p_124.text)) {
					return _p_124;
				}

				return _internalCache[137] = new NullableDecimal(FieldType.Integer, APit.MIN(P_107 * P_80 / 100, P_56 - P_113));
			}
			set {
				_p_124 = value;
			}
		}

		public override NullableDecimal P_125 {
			get {
				if (_internalCache.ContainsKey(138)) {
					return _internalCache[138];
				}

				if (_p_125.hasValue || !String.IsNullOrEmpty(_p_125.text)) {
					return _p_125;
				}

				return _internalCache[138] = new NullableDecimal(FieldType.Integer, APit.MIN(P_107 * P_81 / 100, P_57 - P_114));
			}
			set {
				_p_125 = value;
			}
		}

		/// <summary>
		/// Pairs P_83 with P_59 and P_116. P_82 and P_58 get no capped term, so P_138 subtracts
		/// only P_115.
		/// </summary>
		public override NullableDecimal P_126 {
			get {
				if (_internalCache.ContainsKey(139)) {
					return _internalCache[139];
				}

				if (_p_126.hasValue || !String.IsNullOrEmpty(_p_126.text)) {
					return _p_126;
				}

				return _internalCache[139] = new NullableDecimal(FieldType.Integer, APit.MIN(P_107 * P_83 / 100, P_59 - P_116));
			}
			set {
				_p_126 = value;
			}
		}

		public override NullableDecimal P_127 {
			get {
				if (_internalCache.ContainsKey(140)) {
					return _internalCache[140];
				}

				if (_p_127.hasValue || !String.IsNullOrEmpty(_p_127.text)) {
					return _p_127;
				}

				return _internalCache[140] = new NullableDecimal(FieldType.Integer, APit.MIN(P_107 * P_84 / 100, P_60 - P_117));
			}
			set {
				_p_127 = value;
			}
		}

		public override NullableDecimal P_128 {
			get {
				if (_internalCache.ContainsKey(141)) {
					return _internalCache[141];
				}

				if (_p_128.hasValue || !String.IsNullOrEmpty(_p_128.text)) {
					return _p_128;
				}

				return _internalCache[141] = new NullableDecimal(FieldType.Integer, APit.MIN(P_107 * P_85 / 100, P_61 - P_118));
			}
			set {
				_p_128 = value;
			}
		}

		/// <summary>
		/// P_121 through P_129 cover eight columns in total, and P_139 through P_142 subtract P_126
		/// through P_129 in the same order.
		/// </summary>
		public override NullableDecimal P_129 {
			get {
				if (_internalCache.ContainsKey(142)) {
					return _internalCache[142];
				}

				if (_p_129.hasValue || !String.IsNullOrEmpty(_p_129.text)) {
					return _p_129;
				}

				return _internalCache[142] = new NullableDecimal(FieldType.Integer, APit.MIN(P_107 * P_86 / 100, P_62 - P_119));
			}
			set {
				_p_129 = value;
			}
		}

		/// <summary>
		/// Adds the uncapped shares P_107 * Pxx / 100 over the same ten percentage fields as P_120,
		/// with no APit call. Each product is divided by 100 before the terms are added, so P_107 =
		/// 1000 and P_87 = 10 give a first term of 100.
		/// </summary>
		public override NullableDecimal P_130 {
			get {
				if (_internalCache.ContainsKey(143)) {
					return _internalCache[143];
				}

				if (_p_130.hasValue || !String.IsNullOrEmpty(_p_130.text)) {
					return _p_130;
				}

				return _internalCache[143] = new NullableDecimal(FieldType.Integer, P_107 * P_87 / 100 + P_107 * P_88 / 100 + P_107 * P_89 / 100 + P_107 * P_90 / 100 + P_107 * P_91 / 100 + P_107 * P_92 / 100 + P_107 * P_93 / 100 + P_107 * P_94 / 100 + P_107 * P_95 / 100 + P_107 * P_96 / 100);
			}
			set {
				_p_130 = value;
			}
		}

		/// <summary>
		/// A plain difference P_51 - P_108 with no capped part, like P_134 and P_138.
		/// </summary>
		public override NullableDecimal P_131 {
			get {
				if (_internalCache.ContainsKey(144)) {
					return _internalCache[144];
				}

				if (_p_131.hasValue || !String.IsNullOrEmpty(_p_131.text)) {
					return _p_131;
				}

				return _internalCache[144] = new NullableDecimal(FieldType.Integer, P_51 - P_108);
			}
			set {
				_p_131 = value;
			}
		}

		/// <summary>
		/// Reads P_121, which may compute and cache its own result first. With the P_121 example
		/// (P_52 = 150, P_109 = 0), this is 150 minus whatever P_121 returned.
		/// </summary>
		public override NullableDecimal P_132 {
			get {
				if (_internalCache.ContainsKey(145)) {
					return _internalCache[145];
				}

				if (_p_132.hasValue || !String.IsNullOrEmpty(_p_132.text)) {
					return _p_132;
				}

				return _internalCache[145] = new NullableDecimal(FieldType.Integer, P_52 - P_109 - P_121);
			}
			set {
				_p_132 = value;
			}
		}

		public override NullableDecimal P_133 {
			get {
				if (_internalCache.ContainsKey(146)) {
					return _internalCache[146];
				}

				if (_p_133.hasValue || !String.IsNullOrEmpty(_p_133.text)) {
					return _p_133;
				}

				return _internalCache[146] = new NullableDecimal(FieldType.Integer, P_53 - P_110 - P_122);
			}
			set {
				_p_133 = value;
			}
		}

		public override NullableDecimal P_134 {
			get {
				if (_internalCache.ContainsKey(147)) {
					return _internalCache[147];
				}

				if (_p_134.hasValue || !String.IsNullOrEmpty(_p_134.text)) {
					return _p_134;
				}

				return _internalCache[147] = new NullableDecimal(FieldType.Integer, P_54 - P_111);
			}
			set {
				_p_134 = value;
			}
		}

		public override NullableDecimal P_135 {
			get {
				if (_internalCache.ContainsKey(148)) {
					return _internalCache[148];
				}

				if (_p_135.hasValue || !String.IsNullOrEmpty(_p_135.text)) {
					return _p_135;
				}

				return _internalCache[148] = new NullableDecimal(FieldType.Integer, P_55 - P_112 - P_123);
			}
			set {
				_p_135 = value;
			}
		}

		public override NullableDecimal P_136 {
			get {
				if (_internalCache.ContainsKey(149)) {
					return _internalCache[149];
				}

				if (_p_136.hasValue || !String.IsNullOrEmpty(_p_136.text)) {
					return _p_136;
				}

				return _internalCache[149] = new NullableDecimal(FieldType.Integer, P_56 - P_113 - P_124);
			}
			set {
				_p_136 = value;
			}
		}

		public override NullableDecimal P_137 {
			get {
				if (_internalCache.ContainsKey(150)) {
					return _internalCache[150];
				}

				if (_p_137.hasValue || !String.IsNullOrEmpty(_p_137.text)) {
					return _p_137;
				}

				return _internalCache[150] = new NullableDecimal(FieldType.Integer, P_57 - P_114 - P_125);
			}
			set {
				_p_137 = value;
			}
		}

		public override NullableDecimal P_138 {
			get {
				if (_internalCache.ContainsKey(151)) {
					return _internalCache[151];
				}

				if (_p_138.hasValue || !String.IsNullOrEmpty(_p_138.text)) {
					return _p_138;
				}

				return _internalCache[151] = new NullableDecimal(FieldType.Integer, P_58 - P_115);
			}
			set {
				_p_138 = value;
			}
		}

		public override NullableDecimal P_139 {
			get {
				if (_internalCache.ContainsKey(152)) {
					return _internalCache[152];
				}

				if (_p_139.hasValue || !String.IsNullOrEmpty(_p_139.text)) {
					return _p_139;
				}

				return _internalCache[152] = new NullableDecimal(FieldType.Integer, P_59 - P_116 - P_126);
			}
			set {
				_p_139 = value;
			}
		}

		public override NullableDecimal P_140 {
			get {
				if (_internalCache.ContainsKey(153)) {
					return _internalCache[153];
				}

				if (_p_140.hasValue || !String.IsNullOrEmpty(_p_140.text)) {
					return _p_140;
				}

				return _internalCache[153] = new NullableDecimal(FieldType.Integer, P_60 - P_117 - P_127);
			}
			set {
				_p_140 = value;
			}
		}

		public override NullableDecimal P_141 {
			get {
				if (_internalCache.ContainsKey(154)) {
					return _internalCache[154];
				}

				if (_p_141.hasValue || !String.IsNullOrEmpty(_p_141.text)) {
					return _p_141;
				}

				return _internalCache[154] = new NullableDecimal(FieldType.Integer, P_61 - P_118 - P_128);
			}
			set {
				_p_141 = value;
			}
		}

		public override NullableDecimal P_142 {
			get {
				if (_internalCache.ContainsKey(155)) {
					return _internalCache[155];
				}

				if (_p_142.hasValue || !String.IsNullOrEmpty(_p_142.text)) {
					return _p_142;
				}

				return _internalCache[155] = new NullableDecimal(FieldType.Integer, P_62 - P_119 - P_129);
			}
			set {
				_p_142 = value;
			}
		}

		/// <summary>
		/// For each of the ten column pairs used by P_120, this starts from the amount, subtracts
		/// the APit.MIN result on the same arguments P_120 uses, and subtracts the P_130 share. It
		/// passes that difference with 2 to APit.ROUND, then adds the ten results. The terms are
		/// recomputed rather than read from P_120 or P_130, so values entered in those two fields
		/// do not change this one. Example first term: P_64 = 80, P_104 = 500, P_87 = 10 and P_107
		/// = 100 give P_64 - APit.MIN(50, 80) - 10.
		/// </summary>
		public override NullableDecimal P_143 {
			get {
				if (_internalCache.ContainsKey(156)) {
					return _internalCache[156];
				}

				if (_p_143.hasValue || !String.IsNullOrEmpty(_p_143.text)) {
					return _p_143;
				}

				return _internalCache[156] = new NullableDecimal(FieldType.Integer, APit.ROUND(P_64 - APit.MIN(P_104 * P_87 / 100, P_64) - P_107 * P_87 / 100, 2) + APit.ROUND(P_65 - APit.MIN(P_104 * P_88 / 100, P_65) - P_107 * P_88 / 100, 2) + APit.ROUND(P_66 - APit.MIN(P_104 * P_89 / 100, P_66) - P_107 * P_89 / 100, 2) + APit.ROUND(P_67 - APit.MIN(P_104 * P_90 / 100, P_67) - P_107 * P_90 / 100, 2) + APit.ROUND(P_68 - APit.MIN(P_104 * P_91 / 100, P_68) - P_107 * P_91 / 100, 2) + APit.ROUND(P_69 - APit.MIN(P_104 * P_92 / 100, P_69) - P_107 * P_92 / 100, 2) + APit.ROUND(P_70 - APit.MIN(P_104 * P_93 / 100, P_70) - P_107 * P_93 / 100, 2) + APit.ROUND(P_71 - APit.MIN(P_104 * P_94 / 100, P_71) - P_107 * P_94 / 100, 2) + APit.ROUND(P_72 - APit.MIN(P_104 * P_95 / 100, P_72) - P_107 * P_95 / 100, 2) + APit.ROUND(P_73 - APit.MIN(P_104 * P_96 / 100, P_73) - P_107 * P_96 / 100, 2));
			}
			set {
				_p_143 = value;
			}
		}

		/// <summary>
		/// Sums P_131 through P_143, reading each getter and so filling their cache entries, then
		/// hands APit.MAX the value 0 along with that sum. A sum of -300 gives the arguments 0 and
		/// -300.
		/// </summary>
		public override NullableDecimal P_144 {
			get {
				if (_internalCache.ContainsKey(157)) {
					return _internalCache[157];
				}

				if (_p_144.hasValue || !String.IsNullOrEmpty(_p_144.text)) {
					return _p_144;
				}

				return _internalCache[157] = new NullableDecimal(FieldType.Integer, APit.MAX(0, P_131 + P_132 + P_133 + P_134 + P_135 + P_136 + P_137 + P_138 + P_139 + P_140 + P_141 + P_142 + P_143));
			}
			set {
				_p_144 = value;
			}
		}

		/// <summary>
		/// Has no cache and no formula: it returns whatever was set, and P_146 through P_156 scale
		/// it.
		/// </summary>
		public override NullableDecimal P_145 {
			get {
				return _p_145;
			}
			set {
				_p_145 = value;
			}
		}

		/// <summary>
		/// Applies P_75 to the entered P_145 as P_145 * P_75 / 100, so 2000 and 15 give 300. P_147
		/// through P_155 repeat this for P_76, P_77, P_79, P_80, P_81, P_83, P_84, P_85 and P_86,
		/// the same columns as P_121 through P_129.
		/// </summary>
		public override NullableDecimal P_146 {
			get {
				if (_internalCache.ContainsKey(158)) {
					return _internalCache[158];
				}

				if (_p_146.hasValue || !String.IsNullOrEmpty(_p_146.text)) {
					return _p_146;
				}

				return _internalCache[158] = new NullableDecimal(FieldType.Integer, P_145 * P_75 / 100);
			}
			set {
				_p_146 = value;
			}
		}

		public override NullableDecimal P_147 {
			get {
				if (_internalCache.ContainsKey(159)) {
					return _internalCache[159];
				}

				if (_p_147.hasValue || !String.IsNullOrEmpty(_p_147.text)) {
					return _p_147;
				}

				return _internalCache[159] = new NullableDecimal(FieldType.Integer, P_145 * P_76 / 100);
			}
			set {
				_p_147 = value;
			}
		}

		public override NullableDecimal P_148 {
			get {
				if (_internalCache.ContainsKey(160)) {
					return _internalCache[160];
				}

				if (_p_148.hasValue || !String.IsNullOrEmpty(_p_148.text)) {
					return _p_148;
				}

				return _internalCache[160] = new NullableDecimal(FieldType.Integer, P_145 * P_77 / 100);
			}
			set {
				_p_148 = value;
			}
		}

		public override NullableDecimal P_149 {
			get {
				if (_internalCache.ContainsKey(161)) {
					return _internalCache[161];
				}

				if (_p_149.hasValue || !String.IsNullOrEmpty(_p_149.text)) {
					return _p_149;
				}

				return _internalCache[161] = new NullableDecimal(FieldType.Integer, P_145 * P_79 / 100);
			}
			set {
				_p_149 = value;
			}
		}

		public override NullableDecimal P_150 {
			get {
				if (_internalCache.ContainsKey(162)) {
					return _internalCache[162];
				}

				if (_p_150.hasValue || !String.IsNullOrEmpty(_p_150.text)) {
					return _p_150;
				}

				return _internalCache[162] = new NullableDecimal(FieldType.Integer, P_145 * P_80 / 100);
			}
			set {
				_p_150 = value;
			}
		}

		public override NullableDecimal P_151 {
			get {
				if (_internalCache.ContainsKey(163)) {
					return _internalCache[163];
				}

				if (_p_151.hasValue || !String.IsNullOrEmpty(_p_151.text)) {
					return _p_151;
				}

				return _internalCache[163] = new NullableDecimal(FieldType.Integer, P_145 * P_81 / 100);
			}
			set {
				_p_151 = value;
			}
		}

		public override NullableDecimal P_152 {
			get {
				if (_internalCache.ContainsKey(164)) {
					return _internalCache[164];
				}

				if (_p_152.hasValue || !String.IsNullOrEmpty(_p_152.text)) {
					return _p_152;
				}

				return _internalCache[164] = new NullableDecimal(FieldType.Integer, P_145 * P_83 / 100);
			}
			set {
				_p_152 = value;
			}
		}

		public override NullableDecimal P_153 {
			get {
				if (_internalCache.ContainsKey(165)) {
					return _internalCache[165];
				}

				if (_p_153.hasValue || !String.IsNullOrEmpty(_p_153.text)) {
					return _p_153;
				}

				return _internalCache[165] = new NullableDecimal(FieldType.Integer, P_145 * P_84 / 100);
			}
			set {
				_p_153 = value;
			}
		}

		public override NullableDecimal P_154 {
			get {
				if (_internalCache.ContainsKey(166)) {
					return _internalCache[166];
				}

				if (_p_154.hasValue || !String.IsNullOrEmpty(_p_154.text)) {
					return _p_154;
				}

				return _internalCache[166] = new NullableDecimal(FieldType.Integer, P_145 * P_85 / 100);
			}
			set {
				_p_154 = value;
			}
		}

		public override NullableDecimal P_155 {
			get {
				if (_internalCache.ContainsKey(167)) {
					return _internalCache[167];
				}

				if (_p_155.hasValue || !String.IsNullOrEmpty(_p_155.text)) {
					return _p_155;
				}

				return _internalCache[167] = new NullableDecimal(FieldType.Integer, P_145 * P_86 / 100);
			}
			set {
				_p_155 = value;
			}
		}

		/// <summary>
		/// Spreads P_145 over the ten percentage fields P_87 through P_96, term by term, as P_130
		/// does with P_107.
		/// </summary>
		public override NullableDecimal P_156 {
			get {
				if (_internalCache.ContainsKey(168)) {
					return _internalCache[168];
				}

				if (_p_156.hasValue || !String.IsNullOrEmpty(_p_156.text)) {
					return _p_156;
				}

				return _internalCache[168] = new NullableDecimal(FieldType.Integer, P_145 * P_87 / 100 + P_145 * P_88 / 100 + P_145 * P_89 / 100 + P_145 * P_90 / 100 + P_145 * P_91 / 100 + P_145 * P_92 / 100 + P_145 * P_93 / 100 + P_145 * P_94 / 100 + P_145 * P_95 / 100 + P_145 * P_96 / 100);
			}
			set {
				_p_156 = value;
			}
		}

		/// <summary>
		/// Totals P_146 through P_156, so a change to P_145 reaches this field only through those
		/// getters, and only for entries not yet cached.
		/// </summary>
		public override NullableDecimal P_157 {
			get {
				if (_internalCache.ContainsKey(169)) {
					return _internalCache[169];
				}

				if (_p_157.hasValue || !String.IsNullOrEmpty(_p_157.text)) {
					return _p_157;
				}

				return _internalCache[169] = new NullableDecimal(FieldType.Integer, P_146 + P_147 + P_148 + P_149 + P_150 + P_151 + P_152 + P_153 + P_154 + P_155 + P_156);
			}
			set {
				_p_157 = value;
			}
		}

		/// <summary>
		/// Like P_145, this is a plain entered value with no cache key; P_159 through P_161 derive
		/// from it.
		/// </summary>
		public override NullableDecimal P_158 {
			get {
				return _p_158;
			}
			set {
				_p_158 = value;
			}
		}

		/// <summary>
		/// Applies P_75, P_76 and P_77 in turn to P_158 for P_159, P_160 and P_161, using keys 170
		/// to 172.
		/// </summary>
		public override NullableDecimal P_159 {
			get {
				if (_internalCache.ContainsKey(170)) {
					return _internalCache[170];
				}

				if (_p_159.hasValue || !String.IsNullOrEmpty(_p_159.text)) {
					return _p_159;
				}

				return _internalCache[170] = new NullableDecimal(FieldType.Integer, P_158 * P_75 / 100);
			}
			set {
				_p_159 = value;
			}
		}

		public override NullableDecimal P_160 {
			get {
				if (_internalCache.ContainsKey(171)) {
					return _internalCache[171];
				}

				if (_p_160.hasValue || !String.IsNullOrEmpty(_p_160.text)) {
					return _p_160;
				}

				return _internalCache[171] = new NullableDecimal(FieldType.Integer, P_158 * P_76 / 100);
			}
			set {
				_p_160 = value;
			}
		}

		public override NullableDecimal P_161 {
			get {
				if (_internalCache.ContainsKey(172)) {
					return _internalCache[172];
				}

				if (_p_161.hasValue || !String.IsNullOrEmpty(_p_161.text)) {
					return _p_161;
				}

				return _internalCache[172] = new NullableDecimal(FieldType.Integer, P_158 * P_77 / 100);
			}
			set {
				_p_161 = value;
			}
		}


	}

}
