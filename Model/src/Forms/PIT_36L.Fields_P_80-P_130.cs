/*
 * Supplies fields P_80 to P_130 of PIT_36L. All of them are NullableDecimal except two bool copy
 * flags. Derived fields share one getter pattern. First the field's own integer key (53 to 79) is
 * looked up in _internalCache. Then a stored value counts if hasValue is set or its text is
 * non-empty. Only otherwise is the value computed from other fields, written into the cache and
 * returned. Computation recurses through other getters, so reading P_83 pulls P_81, which pulls
 * P_80, which pulls P_78 and P_79, and each fills its own cache entry on the way. Plain fields and
 * the dg and dspr columns just read and write their backing fields. The two Kopiuj flags copy
 * column values between field ranges when switched on.
 */
using Common.Forms;
using System.Xml.Serialization;
using System.Xml.Schema;
using System;

namespace Model.Forms
{
	public partial class PIT_36L : PIT_36L_dummy
	{
		#region P80-P85 
		/// <summary>
		/// Key 53 belongs to P_80 alone; a second property using the same key would return this
		/// field's value. The cache test runs before the stored-value test. So a value assigned
		/// through the setter after key 53 is filled is not returned while that entry stays in
		/// _internalCache. A stored value with text but no value still counts as present and
		/// overrides the computation.
		/// </summary>
		public override NullableDecimal P_80
		{
			get
			{
				if (_internalCache.ContainsKey(53)) { return _internalCache[53]; }
				if (_p_80.hasValue || !String.IsNullOrEmpty(_p_80.text)) return _p_80;
				// The difference P_78 - P_79 is passed through APit.MAX and stored with
				// FieldType.Currency. P_81 then takes it as FieldType.Currency.
				return _internalCache[53] = new NullableDecimal(FieldType.Currency, APit.MAX(P_78 - P_79));
			}
			// Writes only _p_80. Neither key 53 nor the cached P_81, P_83 and P_84 values built
			// from it are touched here.
			set
			{
				_p_80 = value;
			}
		}
		/// <summary>
		/// Passes P_80 through APit.ROUND and caches the result under key 54. Reading P_81 while
		/// both fields are empty therefore also fills key 53 for P_80.
		/// </summary>
		public override NullableDecimal P_81
		{
			get
			{
				if (_internalCache.ContainsKey(54)) { return _internalCache[54]; } if (_p_81.hasValue || !String.IsNullOrEmpty(_p_81.text)) return _p_81; return _internalCache[54] = new NullableDecimal(FieldType.Currency, APit.ROUND(P_80)); 
			}
			set
			{
				_p_81 = value;
			}
		}
		/// <summary>
		/// Adds P_32 and P_37 under key 55. P_115 computes the same sum but keeps it under its own
		/// key 76, so the two are cached and overridden independently of each other.
		/// </summary>
		public override NullableDecimal P_82
		{
			get
			{
				if (_internalCache.ContainsKey(55)) { return _internalCache[55]; } if (_p_82.hasValue || !String.IsNullOrEmpty(_p_82.text)) return _p_82; return _internalCache[55] = new NullableDecimal(FieldType.Currency, P_32 + P_37); 
			}
			set
			{
				_p_82 = value;
			}
		}
		/// <summary>
		/// Key 56 holds APit.MAX of P_81 minus P_82, the reverse difference of P_84. Both read the
		/// same P_81 and P_82 getters, so whichever runs first fills keys 54 and 55 for the other.
		/// </summary>
		public override NullableDecimal P_83
		{
			get
			{
				if (_internalCache.ContainsKey(56)) { return _internalCache[56]; }
				if (_p_83.hasValue || !String.IsNullOrEmpty(_p_83.text)) return _p_83;
				return _internalCache[56] = new NullableDecimal(FieldType.Currency, APit.MAX(P_81 - P_82));
			}
			set
			{
				_p_83 = value;
			}
		}
		/// <summary>
		/// Key 57 holds APit.MAX called with null as its first argument and P_82 minus P_81 as its
		/// second, unlike the single-argument call in P_83.
		/// </summary>
		public override NullableDecimal P_84
		{
			get
			{
				if (_internalCache.ContainsKey(57)) { return _internalCache[57]; }
				if (_p_84.hasValue || !String.IsNullOrEmpty(_p_84.text)) return _p_84;
				return _internalCache[57] = new NullableDecimal(FieldType.Currency, APit.MAX(null, P_82 - P_81));
			}

			set
			{
				_p_84 = value;
			}
		}
		/// <summary>
		/// Cached under key 58. A change to P_32sposob or P_37sposob after this entry exists does
		/// not alter the returned total while the entry stays cached.
		/// </summary>
		public override NullableDecimal P_85
		{
			get
			{
				// A column is added only when its method, P_32sposob for business and P_37sposob
				// for special production, equals MiesięczneKwartalneOptional.Miesięczne. Otherwise the IIF
				// contributes nothing for that column. With dg = 300, dspr = 50 and only
				// P_32sposob set to _1, the total is built from 300 alone.
				if (_internalCache.ContainsKey(58)) { return _internalCache[58]; } if (_p_85.hasValue || !String.IsNullOrEmpty(_p_85.text)) return _p_85; return _internalCache[58] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_85dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_85dspr)); }
			set
			{
				_p_85 = value;
			}

		}

		/// <summary>
		/// Plain column input with no cache and no computation. P_103_KopiujDG copies this value,
		/// together with _p_85dg_user, into P_103dg.
		/// </summary>
		public override NullableDecimal P_85dg
		{
			get
			{
				return _p_85dg;
			}
			set
			{
				_p_85dg = value;
			}
		}
		/// <summary>
		/// Read by P_85 only when P_37sposob equals MiesięczneKwartalneOptional.Miesięczne.
		/// P_103_KopiujDSPR copies it into P_103dspr.
		/// </summary>
		public override NullableDecimal P_85dspr
		{
			get
			{
				return _p_85dspr;
			}
			set
			{
				_p_85dspr = value;
			}
		}
		/// <summary>
		/// Same conditional two-column sum as P_85, over P_86dg and P_86dspr, cached under key 59.
		/// </summary>
		public override NullableDecimal P_86
		{
			get
			{
				if (_internalCache.ContainsKey(59)) { return _internalCache[59]; } if (_p_86.hasValue || !String.IsNullOrEmpty(_p_86.text)) return _p_86; return _internalCache[59] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_86dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_86dspr)); }
			set
			{
				_p_86 = value;
			}
		}
		public override NullableDecimal P_86dg
		{
			get
			{
				return _p_86dg;
			}
			set
			{
				_p_86dg = value;
			}
		}
		public override NullableDecimal P_86dspr
		{
			get
			{
				return _p_86dspr;
			}
			set
			{
				_p_86dspr = value;
			}
		}
		/// <summary>
		/// Cached under key 60. Unlike P_85, P_86, P_88 and P_89, it adds both columns without
		/// checking either sposob field. With P_87dg = 200 and P_87dspr = 50, both amounts enter
		/// the total whatever the two methods are.
		/// </summary>
		public override NullableDecimal P_87
		{
			get
			{
				if (_internalCache.ContainsKey(60)) { return _internalCache[60]; } if (_p_87.hasValue || !String.IsNullOrEmpty(_p_87.text)) return _p_87; return _internalCache[60] = new NullableDecimal(FieldType.Currency,
				P_87dg + P_87dspr); }
			set
			{
				_p_87 = value;
			}
		}
		public override NullableDecimal P_87dg
		{
			get
			{
				return _p_87dg;
			}
			set
			{
				_p_87dg = value;
			}
		}
		public override NullableDecimal P_87dspr
		{
			get
			{
				return _p_87dspr;
			}
			set
			{
				_p_87dspr = value;
			}
		}
		/// <summary>
		/// Conditional sum of P_88dg and P_88dspr on the two sposob fields, cached under key 61.
		/// </summary>
		public override NullableDecimal P_88
		{
			get
			{
				if (_internalCache.ContainsKey(61)) { return _internalCache[61]; } if (_p_88.hasValue || !String.IsNullOrEmpty(_p_88.text)) return _p_88; return _internalCache[61] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_88dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_88dspr)); }
			set
			{
				_p_88 = value;
			}
		}
		public override NullableDecimal P_88dg
		{
			get
			{
				return _p_88dg;
			}
			set
			{
				_p_88dg = value;
			}
		}
		public override NullableDecimal P_88dspr
		{
			get
			{
				return _p_88dspr;
			}
			set
			{
				_p_88dspr = value;
			}
		}
		/// <summary>
		/// Conditional sum of P_89dg and P_89dspr on the two sposob fields, cached under key 62.
		/// </summary>
		public override NullableDecimal P_89
		{
			get
			{
				if (_internalCache.ContainsKey(62)) { return _internalCache[62]; } if (_p_89.hasValue || !String.IsNullOrEmpty(_p_89.text)) return _p_89; return _internalCache[62] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_89dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_89dspr)); }
			set
			{
				_p_89 = value;
			}
		}
		public override NullableDecimal P_89dg
		{
			get
			{
				return _p_89dg;
			}
			set
			{
				_p_89dg = value;
			}
		}
		public override NullableDecimal P_89dspr
		{
			get
			{
				return _p_89dspr;
			}
			set
			{
				_p_89dspr = value;
			}
		}
		/// <summary>
		/// Like P_87, sums P_90dg and P_90dspr with no sposob check, under key 63.
		/// </summary>
		public override NullableDecimal P_90
		{
			get
			{
				if (_internalCache.ContainsKey(63)) { return _internalCache[63]; } if (_p_90.hasValue || !String.IsNullOrEmpty(_p_90.text)) return _p_90; return _internalCache[63] = new NullableDecimal(FieldType.Currency,
				P_90dg + P_90dspr); }
			set
			{
				_p_90 = value;
			}
		}
		public override NullableDecimal P_90dg
		{
			get
			{
				return _p_90dg;
			}
			set
			{
				_p_90dg = value;
			}
		}
		public override NullableDecimal P_90dspr
		{
			get
			{
				return _p_90dspr;
			}
			set
			{
				_p_90dspr = value;
			}
		}

		/// <summary>
		/// P_91 through P_102 hold entered values only, with no cache and no computation. P_91 to
		/// P_96 feed P_122, and P_97 to P_102 feed P_129.
		/// </summary>
		public override NullableDecimal P_91
		{
			get
			{
				return _p_91;
			}
			set
			{
				_p_91 = value;
			}
		}
		public override NullableDecimal P_92
		{
			get
			{
				return _p_92;
			}
			set
			{
				_p_92 = value;
			}
		}
		public override NullableDecimal P_93
		{
			get
			{
				return _p_93;
			}
			set
			{
				_p_93 = value;
			}
		}
		public override NullableDecimal P_94
		{
			get
			{
				return _p_94;
			}
			set
			{
				_p_94 = value;
			}
		}
		public override NullableDecimal P_95
		{
			get
			{
				return _p_95;
			}
			set
			{
				_p_95 = value;
			}
		}
		public override NullableDecimal P_96
		{
			get
			{
				return _p_96;
			}
			set
			{
				_p_96 = value;
			}
		}
		public override NullableDecimal P_97
		{
			get
			{
				return _p_97;
			}
			set
			{
				_p_97 = value;
			}
		}
		public override NullableDecimal P_98
		{
			get
			{
				return _p_98;
			}
			set
			{
				_p_98 = value;
			}
		}
		public override NullableDecimal P_99
		{
			get
			{
				return _p_99;
			}
			set
			{
				_p_99 = value;
			}
		}
		public override NullableDecimal P_100
		{
			get
			{
				return _p_100;
			}
			set
			{
				_p_100 = value;
			}
		}
		public override NullableDecimal P_101
		{
			get
			{
				return _p_101;
			}
			set
			{
				_p_101 = value;
			}
		}
		public override NullableDecimal P_102
		{
			get
			{
				return _p_102;
			}
			set
			{
				_p_102 = value;
			}
		}
		/// <summary>
		/// Cached under key 64. Its columns P_103dg and P_103dspr are either entered directly or
		/// filled from P_85dg and P_85dspr by the two Kopiuj flags.
		/// </summary>
		public override NullableDecimal P_103
		{
			get
			{
				if (_internalCache.ContainsKey(64)) { return _internalCache[64]; } if (_p_103.hasValue || !String.IsNullOrEmpty(_p_103.text)) return _p_103; return _internalCache[64] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_103dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_103dspr)); }
			set
			{
				_p_103 = value;
			}
		}
		/// <summary>
		/// Each copied pair first assigns the matching _user field and then assigns the value
		/// through the target property. This way the _user field and the value move together.
		/// </summary>
		public override bool P_103_KopiujDG
		{
			get
			{
				return _p_103_KopiujDG;
			}
			set
			{
				_p_103_KopiujDG = value;
				// Copies happen only when true is assigned, and assigning true again repeats the
				// whole copy with the sources' current values. Assigning false only stores the
				// flag. Values copied earlier stay, and later edits to the sources are not
				// followed.
				if (_p_103_KopiujDG)
				{
					// First block: P_85dg to P_90dg go one-to-one into P_103dg to P_108dg, an
					// offset of 18.
					_p_103dg_user = _p_85dg_user;
					P_103dg = P_85dg;
					_p_104dg_user = _p_86dg_user;
					P_104dg = P_86dg;
					_p_105dg_user = _p_87dg_user;
					P_105dg = P_87dg;
					_p_106dg_user = _p_88dg_user;
					P_106dg = P_88dg;
					_p_107dg_user = _p_89dg_user;
					P_107dg = P_89dg;
					_p_108dg_user = _p_90dg_user;
					P_108dg = P_90dg;
					// Second block: offset of 21, so P_109dg goes to P_130dg and so on up to
					// P_114dg going to P_135dg.
					_p_130dg_user = _p_109dg_user;
					P_130dg = P_109dg;
					_p_131dg_user = _p_110dg_user;
					P_131dg = P_110dg;
					_p_132dg_user = _p_111dg_user;
					P_132dg = P_111dg;
					_p_133dg_user = _p_112dg_user;
					P_133dg = P_112dg;
					_p_134dg_user = _p_113dg_user;
					P_134dg = P_113dg;
					_p_135dg_user = _p_114dg_user;
					P_135dg = P_114dg;
				}
			}
		}
		/// <summary>
		/// Same copy as P_103_KopiujDG over the dspr column. The two flags are independent, so one
		/// column can be copied while the other keeps its entered values.
		/// </summary>
		public override bool P_103_KopiujDSPR
		{
			get
			{
				return _p_103_KopiujDSPR;
			}
			set
			{
				_p_103_KopiujDSPR = value;
				if (_p_103_KopiujDSPR)
				{
					// First dspr block: P_85dspr to P_90dspr go into P_103dspr to P_108dspr, the
					// same 18-field offset as the dg copy.
					_p_103dspr_user = _p_85dspr_user;
					P_103dspr = P_85dspr;
					_p_104dspr_user = _p_86dspr_user;
					P_104dspr = P_86dspr;
					_p_105dspr_user = _p_87dspr_user;
					P_105dspr = P_87dspr;
					_p_106dspr_user = _p_88dspr_user;
					P_106dspr = P_88dspr;
					_p_107dspr_user = _p_89dspr_user;
					P_107dspr = P_89dspr;
					_p_108dspr_user = _p_90dspr_user;
					P_108dspr = P_90dspr;
					// Second dspr block: the same 21-field offset, P_109dspr to P_130dspr through
					// P_114dspr to P_135dspr.
					_p_130dspr_user = _p_109dspr_user;
					P_130dspr = P_109dspr;
					_p_131dspr_user = _p_110dspr_user;
					P_131dspr = P_110dspr;
					_p_132dspr_user = _p_111dspr_user;
					P_132dspr = P_111dspr;
					_p_133dspr_user = _p_112dspr_user;
					P_133dspr = P_112dspr;
					_p_134dspr_user = _p_113dspr_user;
					P_134dspr = P_113dspr;
					_p_135dspr_user = _p_114dspr_user;
					P_135dspr = P_114dspr;
				}
			}
		}
		/// <summary>
		/// First target of the dg copy. The setter stores the value as given, and P_103 reads it
		/// only when P_32sposob equals MiesięczneKwartalneOptional.Miesięczne.
		/// </summary>
		public override NullableDecimal P_103dg
		{
			get
			{
				return _p_103dg;
			}
			set
			{
				_p_103dg = value;
			}
		}
		public override NullableDecimal P_103dspr
		{
			get
			{
				return _p_103dspr;
			}
			set
			{
				_p_103dspr = value;
			}
		}
		/// <summary>
		/// Conditional sum under key 65 over P_104dg and P_104dspr, which the Kopiuj flags fill
		/// from P_86dg and P_86dspr.
		/// </summary>
		public override NullableDecimal P_104
		{
			get
			{
				if (_internalCache.ContainsKey(65)) { return _internalCache[65]; } if (_p_104.hasValue || !String.IsNullOrEmpty(_p_104.text)
				) return _p_104; return _internalCache[65] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_104dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_104dspr)); }
			set
			{
				_p_104 = value;
			}
		}
		public override NullableDecimal P_104dg
		{
			get
			{
				return _p_104dg;
			}
			set
			{
				_p_104dg = value;
			}
		}
		public override NullableDecimal P_104dspr
		{
			get
			{
				return _p_104dspr;
			}
			set
			{
				_p_104dspr = value;
			}
		}
		/// <summary>
		/// Sums P_105dg and P_105dspr with no sposob check, under key 66. This matches P_87, whose
		/// columns the Kopiuj flags copy here.
		/// </summary>
		public override NullableDecimal P_105
		{
			get
			{
				if (_internalCache.ContainsKey(66)) { return _internalCache[66]; } if (_p_105.hasValue || !String.IsNullOrEmpty(_p_105.text)) return _p_105; return _internalCache[66] = new NullableDecimal(FieldType.Currency,
				P_105dg + P_105dspr); }
			set
			{
				_p_105 = value;
			}
		}
		public override NullableDecimal P_105dg
		{
			get
			{
				return _p_105dg;
			}
			set
			{
				_p_105dg = value;
			}
		}
		public override NullableDecimal P_105dspr
		{
			get
			{
				return _p_105dspr;
			}
			set
			{
				_p_105dspr = value;
			}
		}
		/// <summary>
		/// Conditional sum under key 67. Its columns are copy targets for P_88dg and P_88dspr.
		/// </summary>
		public override NullableDecimal P_106
		{
			get
			{
				if (_internalCache.ContainsKey(67)) { return _internalCache[67]; } if (_p_106.hasValue || !String.IsNullOrEmpty(_p_106.text)) return _p_106; return _internalCache[67] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_106dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_106dspr)); }
			set
			{
				_p_106 = value;
			}
		}

		public override NullableDecimal P_106dg
		{
			get
			{
				return _p_106dg;
			}
			set
			{
				_p_106dg = value;
			}
		}
		public override NullableDecimal P_106dspr
		{
			get
			{
				return _p_106dspr;
			}
			set
			{
				_p_106dspr = value;
			}
		}
		/// <summary>
		/// Conditional sum under key 68. Its columns are copy targets for P_89dg and P_89dspr.
		/// </summary>
		public override NullableDecimal P_107
		{
			get
			{
				if (_internalCache.ContainsKey(68)) { return _internalCache[68]; } if (_p_107.hasValue || !String.IsNullOrEmpty(_p_107.text)) return _p_107; return _internalCache[68] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_107dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_107dspr)); }
			set
			{
				_p_107 = value;
			}
		}
		public override NullableDecimal P_107dg
		{
			get
			{
				return _p_107dg;
			}
			set
			{
				_p_107dg = value;
			}
		}
		public override NullableDecimal P_107dspr
		{
			get
			{
				return _p_107dspr;
			}
			set
			{
				_p_107dspr = value;
			}
		}
		/// <summary>
		/// Unconditional sum under key 69, mirroring P_90, whose columns are copied here.
		/// </summary>
		public override NullableDecimal P_108
		{
			get
			{
				if (_internalCache.ContainsKey(69)) { return _internalCache[69]; } if (_p_108.hasValue || !String.IsNullOrEmpty(_p_108.text)) return _p_108; return _internalCache[69] = new NullableDecimal(FieldType.Currency,
				P_108dg + P_108dspr); }
			set
			{
				_p_108 = value;
			}
		}
		public override NullableDecimal P_108dg
		{
			get
			{
				return _p_108dg;
			}
			set
			{
				_p_108dg = value;
			}
		}
		public override NullableDecimal P_108dspr
		{
			get
			{
				return _p_108dspr;
			}
			set
			{
				_p_108dspr = value;
			}
		}
		/// <summary>
		/// Cached under key 70 as the conditional sum of P_109dg and P_109dspr. Those two columns
		/// are also the copy sources for P_130dg and P_130dspr.
		/// </summary>
		public override NullableDecimal P_109
		{
			get
			{
				if (_internalCache.ContainsKey(70)) { return _internalCache[70]; } if (_p_109.hasValue || !String.IsNullOrEmpty(_p_109.text)) return _p_109; return _internalCache[70] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_109dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_109dspr)); }
			set
			{
				_p_109 = value;
			}
		}
		public override NullableDecimal P_109dg
		{
			get
			{
				return _p_109dg;
			}
			set
			{
				_p_109dg = value;
			}
		}
		public override NullableDecimal P_109dspr
		{
			get
			{
				return _p_109dspr;
			}
			set
			{
				_p_109dspr = value;
			}
		}
		/// <summary>
		/// Conditional sum under key 71. Its columns are copied into P_131dg and P_131dspr.
		/// </summary>
		public override NullableDecimal P_110
		{
			get
			{
				if (_internalCache.ContainsKey(71)) { return _internalCache[71]; } if (_p_110.hasValue || !String.IsNullOrEmpty(_p_110.text)) return _p_110; return _internalCache[71] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_110dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_110dspr)); }
			set
			{
				_p_110 = value;
			}
		}
		public override NullableDecimal P_110dg
		{
			get
			{
				return _p_110dg;
			}
			set
			{
				_p_110dg = value;
			}
		}
		public override NullableDecimal P_110dspr
		{
			get
			{
				return _p_110dspr;
			}
			set
			{
				_p_110dspr = value;
			}
		}
		/// <summary>
		/// Unconditional sum of P_111dg and P_111dspr under key 72. Its columns are copied into
		/// P_132dg and P_132dspr.
		/// </summary>
		public override NullableDecimal P_111
		{
			get
			{
				if (_internalCache.ContainsKey(72)) { return _internalCache[72]; } if (_p_111.hasValue || !String.IsNullOrEmpty(_p_111.text)) return _p_111; return _internalCache[72] = new NullableDecimal(FieldType.Currency,
				P_111dg + P_111dspr); }
			set
			{
				_p_111 = value;
			}
		}
		public override NullableDecimal P_111dg
		{
			get
			{
				return _p_111dg;
			}
			set
			{
				_p_111dg = value;
			}
		}
		public override NullableDecimal P_111dspr
		{
			get
			{
				return _p_111dspr;
			}
			set
			{
				_p_111dspr = value;
			}
		}
		/// <summary>
		/// Conditional sum under key 73. Its columns are copied into P_133dg and P_133dspr.
		/// </summary>
		public override NullableDecimal P_112
		{
			get
			{
				if (_internalCache.ContainsKey(73)) { return _internalCache[73]; } if (_p_112.hasValue || !String.IsNullOrEmpty(_p_112.text)) return _p_112; return _internalCache[73] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_112dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_112dspr)); }
			set
			{
				_p_112 = value;
			}
		}
		public override NullableDecimal P_112dg
		{
			get
			{
				return _p_112dg;
			}
			set
			{
				_p_112dg = value;
			}
		}
		public override NullableDecimal P_112dspr
		{
			get
			{
				return _p_112dspr;
			}
			set
			{
				_p_112dspr = value;
			}
		}
		/// <summary>
		/// Conditional sum under key 74. Its columns are copied into P_134dg and P_134dspr.
		/// </summary>
		public override NullableDecimal P_113
		{
			get
			{
				if (_internalCache.ContainsKey(74)) { return _internalCache[74]; }
				if (_p_113.hasValue || !String.IsNullOrEmpty(_p_113.text)) return _p_113;
				return _internalCache[74] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_113dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_113dspr));
			}
			set
			{
				_p_113 = value;
			}
		}
		public override NullableDecimal P_113dg
		{
			get
			{
				return _p_113dg;
			}
			set
			{
				_p_113dg = value;
			}
		}
		public override NullableDecimal P_113dspr
		{
			get
			{
				return _p_113dspr;
			}
			set
			{
				_p_113dspr = value;
			}
		}
		/// <summary>
		/// Unconditional sum under key 75. Its columns are the last copy sources, feeding P_135dg
		/// and P_135dspr.
		/// </summary>
		public override NullableDecimal P_114
		{
			get
			{
				if (_internalCache.ContainsKey(75)) { return _internalCache[75]; } if (_p_114.hasValue || !String.IsNullOrEmpty(_p_114.text)) return _p_114; return _internalCache[75] = new NullableDecimal(FieldType.Currency,
				P_114dg + P_114dspr); }
			set
			{
				_p_114 = value;
			}
		}
		public override NullableDecimal P_114dg
		{
			get
			{
				return _p_114dg;
			}
			set
			{
				_p_114dg = value;
			}
		}
		public override NullableDecimal P_114dspr
		{
			get
			{
				return _p_114dspr;
			}
			set
			{
				_p_114dspr = value;
			}
		}
		/// <summary>
		/// Same P_32 plus P_37 sum as P_82, but under key 76, so overriding P_82 leaves this value
		/// computed.
		/// </summary>
		public override NullableDecimal P_115
		{
			get
			{
				if (_internalCache.ContainsKey(76)) { return _internalCache[76]; }
				if (_p_115.hasValue || !String.IsNullOrEmpty(_p_115.text)) return _p_115;
				return _internalCache[76] = new NullableDecimal(FieldType.Currency, P_32 + P_37);
			}
			set
			{
				_p_115 = value;
			}
		}
		/// <summary>
		/// P_116 through P_121 are entered values completing the twelve terms of P_122.
		/// </summary>
		public override NullableDecimal P_116
		{
			get
			{
				return _p_116;
			}
			set
			{
				_p_116 = value;
			}
		}
		public override NullableDecimal P_117
		{
			get
			{
				return _p_117;
			}
			set
			{
				_p_117 = value;
			}
		}
		public override NullableDecimal P_118
		{
			get
			{
				return _p_118;
			}
			set
			{
				_p_118 = value;
			}
		}
		public override NullableDecimal P_119
		{
			get
			{
				return _p_119;
			}
			set
			{
				_p_119 = value;
			}
		}
		public override NullableDecimal P_120
		{
			get
			{
				return _p_120;
			}
			set
			{
				_p_120 = value;
			}
		}
		public override NullableDecimal P_121
		{
			get
			{
				return _p_121;
			}
			set
			{
				_p_121 = value;
			}
		}

		/// <summary>
		/// Cached under key 77, adds twelve fields: P_91 to P_96 and P_116 to P_121. None of those
		/// terms is cached itself. The total still reflects their values at the first read for as
		/// long as key 77 stays in _internalCache.
		/// </summary>
		public override NullableDecimal P_122
		{
			get
			{
				if (_internalCache.ContainsKey(77)) { return _internalCache[77]; } if (_p_122.hasValue || !String.IsNullOrEmpty(_p_122.text)) return _p_122; return _internalCache[77] = new NullableDecimal(FieldType.Currency,
				(P_91 + P_92 + P_93 + P_94 + P_95 + P_96 + P_116 + P_117 + P_118 + P_119 + P_120 + P_121)); }
			set
			{
				_p_122 = value;
			}
		}
		/// <summary>
		/// P_123 through P_128 are entered values forming the second half of the terms of P_129.
		/// </summary>
		public override NullableDecimal P_123
		{
			get
			{
				return _p_123;
			}
			set
			{
				_p_123 = value;
			}
		}
		public override NullableDecimal P_124
		{
			get
			{
				return _p_124;
			}
			set
			{
				_p_124 = value;
			}
		}
		public override NullableDecimal P_125
		{
			get
			{
				return _p_125;
			}
			set
			{
				_p_125 = value;
			}
		}
		public override NullableDecimal P_126
		{
			get
			{
				return _p_126;
			}
			set
			{
				_p_126 = value;
			}
		}
		public override NullableDecimal P_127
		{
			get
			{
				return _p_127;
			}
			set
			{
				_p_127 = value;
			}
		}
		public override NullableDecimal P_128
		{
			get
			{
				return _p_128;
			}
			set
			{
				_p_128 = value;
			}
		}

		/// <summary>
		/// Cached under key 78. The twelve-term counterpart of P_122, over P_97 to P_102 and P_123
		/// to P_128.
		/// </summary>
		public override NullableDecimal P_129
		{
			get
			{
				if (_internalCache.ContainsKey(78)) { return _internalCache[78]; }
				if (_p_129.hasValue || !String.IsNullOrEmpty(_p_129.text)) return _p_129;
				return _internalCache[78] = new NullableDecimal(FieldType.Currency,
				(P_97 + P_98 + P_99 + P_100 + P_101 + P_102 + P_123 + P_124 + P_125 + P_126 + P_127 + P_128));
			}
			set
			{
				_p_129 = value;
			}
		}
		/// <summary>
		/// Cached under key 79, the highest key used here. It is the conditional sum of P_130dg and
		/// P_130dspr, which the Kopiuj flags fill from P_109dg and P_109dspr.
		/// </summary>
		public override NullableDecimal P_130
		{
			get
			{
				if (_internalCache.ContainsKey(79)) { return _internalCache[79]; }
				if (_p_130.hasValue || !String.IsNullOrEmpty(_p_130.text)) return _p_130;
				return _internalCache[79] = new NullableDecimal(FieldType.Currency,
				APit.IIF(P_32sposob == MiesięczneKwartalneOptional.Miesięczne, P_130dg) +
				APit.IIF(P_37sposob == MiesięczneKwartalneOptional.Miesięczne, P_130dspr));
			}
			set
			{
				_p_130 = value;
			}
		}
		/// <summary>
		/// Copy target for P_109dg when P_103_KopiujDG is set true. Otherwise it holds whatever was
		/// entered.
		/// </summary>
		public override NullableDecimal P_130dg
		{
			get
			{
				return _p_130dg;
			}
			set
			{
				_p_130dg = value;
			}
		}
		public override NullableDecimal P_130dspr
		{
			get
			{
				return _p_130dspr;
			}
			set
			{
				_p_130dspr = value;
			}
		}

		#endregion P80-P85 
	}
}
