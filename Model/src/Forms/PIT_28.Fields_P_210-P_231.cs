/*
 * Computes the tax lines P_211 to P_231 of PIT_28 from earlier lines, and exposes P_210 and P_225
 * to P_227 as plain stored inputs. Each computed getter checks _internalCache under its own
 * integer key, then its backing field, and only then evaluates its formula and stores the result,
 * so a value typed into a line overrides its formula. The lines form a chain: rate lines P_211 to
 * P_222 and the business contribution P_223 feed the total P_224, which feeds P_228, then P_230,
 * which caps P_231. Reading a later line runs the earlier getters, so it fills their cache entries
 * as a side effect.
 */
using System;
using Common.Forms;
#pragma warning disable 0219, 1591

namespace Model.Forms
{
	public partial class PIT_28:PIT_28_dummy
	{
		/// <summary>
		/// P_210 is a plain input with no formula and no caching.
		/// </summary>
		public override NullableDecimal P_210
		{
			get
			{
				return this._p_210;
			}
			set
			{
				this._p_210=value;
			}
		}
		/// <summary>
		/// Cache keys are offset from line numbers: P_211 owns key 218, and each later computed
		/// line takes the next key, up to 235 for P_231, skipping the plain inputs. A new computed
		/// line needs a key that no other property uses, or whichever line is read first would fill
		/// the key and the other would return that value.
		/// </summary>
		public override NullableDecimal P_211
		{
			get
			{
				// Every computed getter follows the same order. A cached value is returned first,
				// then a value entered or typed by the user, and only then is the formula computed
				// and stored under this property's own cache key.
				if (_internalCache.ContainsKey(218)) return _internalCache[218]; if (this._p_211.hasValue || !String.IsNullOrEmpty(this._p_211.text)) return this._p_211;
				// With P_196 = 12345.67, this gives ROUND(246.9134, 2) = 246.91.
				return (_internalCache[218]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_196*0.02M,2)));
			}
			set
			{
				// The setter writes only the backing field and leaves _internalCache untouched.
				// Once key 218 holds a computed value, the getter returns it first, so a value set
				// here is seen only while that key is absent.
				this._p_211=value;
			}
		}
		public override NullableDecimal P_212
		{
			get
			{
				if (_internalCache.ContainsKey(219)) return _internalCache[219]; if (this._p_212.hasValue || !String.IsNullOrEmpty(this._p_212.text)) return this._p_212;
				// The lines from P_212 to P_222 repeat the same pattern with a different source
				// line and rate. Two lines can share a rate, as 0.085 and 0.125 do, so match them
				// by source line, not by rate.
				return (_internalCache[219]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_197*0.03M,2)));
			}
			set
			{
				this._p_212=value;
			}
		}
		public override NullableDecimal P_213
		{
			get
			{
				if (_internalCache.ContainsKey(220)) return _internalCache[220]; if (this._p_213.hasValue || !String.IsNullOrEmpty(this._p_213.text)) return this._p_213;
				// This is 5.5 percent of P_198: with P_198 = 1000.00 it gives ROUND(55.000, 2) =
				// 55.00.
				return (_internalCache[220]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_198*0.055M,2)));
			}
			set
			{
				this._p_213=value;
			}
		}
		public override NullableDecimal P_214
		{
			get
			{
				if (_internalCache.ContainsKey(221)) return _internalCache[221]; if (this._p_214.hasValue || !String.IsNullOrEmpty(this._p_214.text)) return this._p_214;
				return (_internalCache[221]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_199*0.085M,2)));
			}
			set
			{
				this._p_214=value;
			}
		}
		public override NullableDecimal P_215
		{
			get
			{
				if (_internalCache.ContainsKey(222)) return _internalCache[222]; if (this._p_215.hasValue || !String.IsNullOrEmpty(this._p_215.text)) return this._p_215;
				// This uses the same 0.085 rate as P_214 but on P_200. With P_200 = 200.00 the
				// result is 17.00.
				return (_internalCache[222]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_200*0.085M,2)));
			}
			set
			{
				this._p_215=value;
			}
		}
		public override NullableDecimal P_216
		{
			get
			{
				if (_internalCache.ContainsKey(223)) return _internalCache[223]; if (this._p_216.hasValue || !String.IsNullOrEmpty(this._p_216.text)) return this._p_216;
				// With P_201 = 333.33, 333.33 * 0.1 = 33.333, and rounding to two places keeps
				// 33.33.
				return (_internalCache[223]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_201*0.1M,2)));
			}
			set
			{
				this._p_216=value;
			}
		}
		public override NullableDecimal P_217
		{
			get
			{
				if (_internalCache.ContainsKey(224)) return _internalCache[224]; if (this._p_217.hasValue || !String.IsNullOrEmpty(this._p_217.text)) return this._p_217;
				return (_internalCache[224]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_202*0.12M,2)));
			}
			set
			{
				this._p_217=value;
			}
		}
		public override NullableDecimal P_218
		{
			get
			{
				if (_internalCache.ContainsKey(225)) return _internalCache[225]; if (this._p_218.hasValue || !String.IsNullOrEmpty(this._p_218.text)) return this._p_218;
				// P_218 and P_219 share the rate 0.125 on P_203 and P_204. With P_203 = 80.00 the
				// product is exactly 10.00.
				return (_internalCache[225]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_203*0.125M,2)));
			}
			set
			{
				this._p_218=value;
			}
		}
		public override NullableDecimal P_219
		{
			get
			{
				if (_internalCache.ContainsKey(226)) return _internalCache[226]; if (this._p_219.hasValue || !String.IsNullOrEmpty(this._p_219.text)) return this._p_219;
				return (_internalCache[226]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_204*0.125M,2)));
			}
			set
			{
				this._p_219=value;
			}
		}
		public override NullableDecimal P_220
		{
			get
			{
				if (_internalCache.ContainsKey(227)) return _internalCache[227]; if (this._p_220.hasValue || !String.IsNullOrEmpty(this._p_220.text)) return this._p_220;
				// With P_205 = 1234.56, 1234.56 * 0.14 = 172.8384, which rounds to 172.84.
				return (_internalCache[227]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_205*0.14M,2)));
			}
			set
			{
				this._p_220=value;
			}
		}
		public override NullableDecimal P_221
		{
			get
			{
				if (_internalCache.ContainsKey(228)) return _internalCache[228]; if (this._p_221.hasValue || !String.IsNullOrEmpty(this._p_221.text)) return this._p_221;
				return (_internalCache[228]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_206*0.15M,2)));
			}
			set
			{
				this._p_221=value;
			}
		}
		public override NullableDecimal P_222
		{
			get
			{
				if (_internalCache.ContainsKey(229)) return _internalCache[229]; if (this._p_222.hasValue || !String.IsNullOrEmpty(this._p_222.text)) return this._p_222;
				// This is the highest rate of the rate lines, 0.17 on P_207. None of the rate
				// lines here reads P_208.
				return (_internalCache[229]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.ROUND(this.P_207*0.17M,2)));
			}
			set
			{
				this._p_222=value;
			}
		}
		/// <summary>
		/// Each of the ten rows starts from the row value (P_64 for the first). It subtracts that
		/// row's share of P_104, capped by MIN at the row value, and its share of P_107, then
		/// rounds the result, called R here. IIF then tests a sum built from R and the row's shares
		/// of P_145, P_158 and P_184 against zero. When the sum is zero, R is used alone. Otherwise
		/// the share of P_145 is added and the shares of P_158 and P_184 are subtracted. The chosen
		/// amount times the row factor is rounded to two places before the ten rows are summed.
		/// </summary>
		public override NullableDecimal P_223
		{
			get
			{
				// Worked first row: P_64 = 10000, P_87 = 50, P_104 = 4000, P_107 = 1000, all
				// others zero. The share factor is 0.5, and MIN(2000, 10000) = 2000, so R = 10000
				// - 2000 - 500 = 7500. The IIF sum is 7500, not zero, so 7500 + 0 - 0 - 0 is
				// taken, and 7500 * 0.100 rounds to 750.00.
				if (_internalCache.ContainsKey(230)) return _internalCache[230]; if (this._p_223.hasValue || !String.IsNullOrEmpty(this._p_223.text)) return this._p_223;
				// Per-row contribution from apportioned business results, summed over ten rows
				// pairing P_64..P_73 with shares P_87..P_96 and fixed factors 0.100 to 0.850. Each
				// row's factor passes through MIN with 0.75, so the last row uses 0.75, not 0.850.
				// The total is floored at zero.
				return (_internalCache[230]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.MAX(APit.ROUND(APit.IIF(this.P_145*this.P_87/100.00M+this.P_158*this.P_87/100.00M+APit.ROUND(this.P_64-APit.MIN(this.P_104*this.P_87/100.00M,this.P_64)-this.P_107*this.P_87/100.00M,2)+this.P_145*this.P_87/100.00M-this.P_158*this.P_87/100.00M+this.P_184*this.P_87/100.00M==0,APit.ROUND(this.P_64-APit.MIN(this.P_104*this.P_87/100.00M,this.P_64)-this.P_107*this.P_87/100.00M,2),APit.ROUND(this.P_64-APit.MIN(this.P_104*this.P_87/100.00M,this.P_64)-this.P_107*this.P_87/100.00M,2)+this.P_145*this.P_87/100.00M-this.P_158*this.P_87/100.00M-this.P_184*this.P_87/100.00M)*APit.MIN(0.100M,0.75M),2)+APit.ROUND(APit.IIF(this.P_145*this.P_88/100.00M+this.P_158*this.P_88/100.00M+APit.ROUND(this.P_65-APit.MIN(this.P_104*this.P_88/100.00M,this.P_65)-this.P_107*this.P_88/100.00M,2)+this.P_145*this.P_88/100.00M-this.P_158*this.P_88/100.00M+this.P_184*this.P_88/100.00M==0,APit.ROUND(this.P_65-APit.MIN(this.P_104*this.P_88/100.00M,this.P_65)-this.P_107*this.P_88/100.00M,2),APit.ROUND(this.P_65-APit.MIN(this.P_104*this.P_88/100.00M,this.P_65)-this.P_107*this.P_88/100.00M,2)+this.P_145*this.P_88/100.00M-this.P_158*this.P_88/100.00M-this.P_184*this.P_88/100.00M)*APit.MIN(0.150M,0.75M),2)+APit.ROUND(APit.IIF(this.P_145*this.P_89/100.00M+this.P_158*this.P_89/100.00M+APit.ROUND(this.P_66-APit.MIN(this.P_104*this.P_89/100.00M,this.P_66)-this.P_107*this.P_89/100.00M,2)+this.P_145*this.P_89/100.00M-this.P_158*this.P_89/100.00M+this.P_184*this.P_89/100.00M==0,APit.ROUND(this.P_66-APit.MIN(this.P_104*this.P_89/100.00M,this.P_66)-this.P_107*this.P_89/100.00M,2),APit.ROUND(this.P_66-APit.MIN(this.P_104*this.P_89/100.00M,this.P_66)-this.P_107*this.P_89/100.00M,2)+this.P_145*this.P_89/100.00M-this.P_158*this.P_89/100.00M-this.P_184*this.P_89/100.00M)*APit.MIN(0.275M,0.75M),2)+APit.ROUND(APit.IIF(this.P_145*this.P_90/100.00M+this.P_158*this.P_90/100.00M+APit.ROUND(this.P_67-APit.MIN(this.P_104*this.P_90/100.00M,this.P_67)-this.P_107*this.P_90/100.00M,2)+this.P_145*this.P_90/100.00M-this.P_158*this.P_90/100.00M+this.P_184*this.P_90/100.00M==0,APit.ROUND(this.P_67-APit.MIN(this.P_104*this.P_90/100.00M,this.P_67)-this.P_107*this.P_90/100.00M,2),APit.ROUND(this.P_67-APit.MIN(this.P_104*this.P_90/100.00M,this.P_67)-this.P_107*this.P_90/100.00M,2)+this.P_145*this.P_90/100.00M-this.P_158*this.P_90/100.00M-this.P_184*this.P_90/100.00M)*APit.MIN(0.425M,0.75M),2)+APit.ROUND(APit.IIF(this.P_145*this.P_91/100.00M+this.P_158*this.P_91/100.00M+APit.ROUND(this.P_68-APit.MIN(this.P_104*this.P_91/100.00M,this.P_68)-this.P_107*this.P_91/100.00M,2)+this.P_145*this.P_91/100.00M-this.P_158*this.P_91/100.00M+this.P_184*this.P_91/100.00M==0,APit.ROUND(this.P_68-APit.MIN(this.P_104*this.P_91/100.00M,this.P_68)-this.P_107*this.P_91/100.00M,2),APit.ROUND(this.P_68-APit.MIN(this.P_104*this.P_91/100.00M,this.P_68)-this.P_107*this.P_91/100.00M,2)+this.P_145*this.P_91/100.00M-this.P_158*this.P_91/100.00M-this.P_184*this.P_91/100.00M)*APit.MIN(0.500M,0.75M),2)+APit.ROUND(APit.IIF(this.P_145*this.P_92/100.00M+this.P_158*this.P_92/100.00M+APit.ROUND(this.P_69-APit.MIN(this.P_104*this.P_92/100.00M,this.P_69)-this.P_107*this.P_92/100.00M,2)+this.P_145*this.P_92/100.00M-this.P_158*this.P_92/100.00M+this.P_184*this.P_92/100.00M==0,APit.ROUND(this.P_69-APit.MIN(this.P_104*this.P_92/100.00M,this.P_69)-this.P_107*this.P_92/100.00M,2),APit.ROUND(this.P_69-APit.MIN(this.P_104*this.P_92/100.00M,this.P_69)-this.P_107*this.P_92/100.00M,2)+this.P_145*this.P_92/100.00M-this.P_158*this.P_92/100.00M-this.P_184*this.P_92/100.00M)*APit.MIN(0.600M,0.75M),2)+APit.ROUND(APit.IIF(this.P_145*this.P_93/100.00M+this.P_158*this.P_93/100.00M+APit.ROUND(this.P_70-APit.MIN(this.P_104*this.P_93/100.00M,this.P_70)-this.P_107*this.P_93/100.00M,2)+this.P_145*this.P_93/100.00M-this.P_158*this.P_93/100.00M+this.P_184*this.P_93/100.00M==0,APit.ROUND(this.P_70-APit.MIN(this.P_104*this.P_93/100.00M,this.P_70)-this.P_107*this.P_93/100.00M,2),APit.ROUND(this.P_70-APit.MIN(this.P_104*this.P_93/100.00M,this.P_70)-this.P_107*this.P_93/100.00M,2)+this.P_145*this.P_93/100.00M-this.P_158*this.P_93/100.00M-this.P_184*this.P_93/100.00M)*APit.MIN(0.625M,0.75M),2)+APit.ROUND(APit.IIF(this.P_145*this.P_94/100.00M+this.P_158*this.P_94/100.00M+APit.ROUND(this.P_71-APit.MIN(this.P_104*this.P_94/100.00M,this.P_71)-this.P_107*this.P_94/100.00M,2)+this.P_145*this.P_94/100.00M-this.P_158*this.P_94/100.00M+this.P_184*this.P_94/100.00M==0,APit.ROUND(this.P_71-APit.MIN(this.P_104*this.P_94/100.00M,this.P_71)-this.P_107*this.P_94/100.00M,2),APit.ROUND(this.P_71-APit.MIN(this.P_104*this.P_94/100.00M,this.P_71)-this.P_107*this.P_94/100.00M,2)+this.P_145*this.P_94/100.00M-this.P_158*this.P_94/100.00M-this.P_184*this.P_94/100.00M)*APit.MIN(0.700M,0.75M),2)+APit.ROUND(APit.IIF(this.P_145*this.P_95/100.00M+this.P_158*this.P_95/100.00M+APit.ROUND(this.P_72-APit.MIN(this.P_104*this.P_95/100.00M,this.P_72)-this.P_107*this.P_95/100.00M,2)+this.P_145*this.P_95/100.00M-this.P_158*this.P_95/100.00M+this.P_184*this.P_95/100.00M==0,APit.ROUND(this.P_72-APit.MIN(this.P_104*this.P_95/100.00M,this.P_72)-this.P_107*this.P_95/100.00M,2),APit.ROUND(this.P_72-APit.MIN(this.P_104*this.P_95/100.00M,this.P_72)-this.P_107*this.P_95/100.00M,2)+this.P_145*this.P_95/100.00M-this.P_158*this.P_95/100.00M-this.P_184*this.P_95/100.00M)*APit.MIN(0.750M,0.75M),2)+APit.ROUND(APit.IIF(this.P_145*this.P_96/100.00M+this.P_158*this.P_96/100.00M+APit.ROUND(this.P_73-APit.MIN(this.P_104*this.P_96/100.00M,this.P_73)-this.P_107*this.P_96/100.00M,2)+this.P_145*this.P_96/100.00M-this.P_158*this.P_96/100.00M+this.P_184*this.P_96/100.00M==0,APit.ROUND(this.P_73-APit.MIN(this.P_104*this.P_96/100.00M,this.P_73)-this.P_107*this.P_96/100.00M,2),APit.ROUND(this.P_73-APit.MIN(this.P_104*this.P_96/100.00M,this.P_73)-this.P_107*this.P_96/100.00M,2)+this.P_145*this.P_96/100.00M-this.P_158*this.P_96/100.00M-this.P_184*this.P_96/100.00M)*APit.MIN(0.850M,0.75M),2),0.00M)));
			}
			set
			{
				this._p_223=value;
			}
		}
		public override NullableDecimal P_224
		{
			get
			{
				// Example: rate lines summing to 4000.00 and P_223 = 750.00 give 4750.00. Reading
				// this getter reads P_211 to P_223 in turn, and each computed addend stores its
				// own cache entry as it is read.
				if (_internalCache.ContainsKey(231)) return _internalCache[231]; if (this._p_224.hasValue || !String.IsNullOrEmpty(this._p_224.text)) return this._p_224;
				// This is the total of all rate lines plus the business contribution, floored at
				// zero. A user-entered value in any addend is used as typed.
				return (_internalCache[231]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.MAX(0.00M,this.P_211+this.P_212+this.P_213+this.P_214+this.P_215+this.P_216+this.P_217+this.P_218+this.P_219+this.P_220+this.P_221+this.P_222+this.P_223)));
			}
			set
			{
				this._p_224=value;
			}
		}
		public override NullableDecimal P_225
		{
			get
			{
				// P_225, P_226 and P_227 are plain inputs. P_226 does not appear in any formula
				// here.
				return this._p_225;
			}
			set
			{
				this._p_225=value;
			}
		}
		public override NullableDecimal P_226
		{
			get
			{
				return this._p_226;
			}
			set
			{
				this._p_226=value;
			}
		}
		public override NullableDecimal P_227
		{
			get
			{
				return this._p_227;
			}
			set
			{
				this._p_227=value;
			}
		}
		public override NullableDecimal P_228
		{
			get
			{
				// Example: P_224 = 4750, P_225 = 200 and P_227 = 300 give 4650. With P_227 = 6000
				// the sum is -1050, and MAX returns 0.00.
				if (_internalCache.ContainsKey(232)) return _internalCache[232]; if (this._p_228.hasValue || !String.IsNullOrEmpty(this._p_228.text)) return this._p_228;
				// P_225 increases the amount and P_227 decreases it. The result never goes below
				// zero.
				return (_internalCache[232]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.MAX(this.P_224+this.P_225-this.P_227,0.00M)));
			}
			set
			{
				this._p_228=value;
			}
		}
		public override NullableDecimal P_229
		{
			get
			{
				// Unlike the other computed lines, P_229 copies a value from another object rather
				// than deriving one. The cache then keeps that copy, so a later change to
				// _PIT_O[0].P_57 is not seen while key 233 is set.
				if (_internalCache.ContainsKey(233)) return _internalCache[233]; if (this._p_229.hasValue || !String.IsNullOrEmpty(this._p_229.text)) return this._p_229;
				// This always reads the first element of _PIT_O. The collection must hold at least
				// one entry, or indexing throws.
				return (_internalCache[233]=new NullableDecimal(Common.Forms.FieldType.Integer,this._PIT_O[0].P_57));
			}
			set
			{
				this._p_229=value;
			}
		}
		public override NullableDecimal P_230
		{
			get
			{
				// Example: P_228 = 4650 and P_229 = 1000 give 3650. With P_229 = 5000 the
				// difference is -350, and the line shows 0.00.
				if (_internalCache.ContainsKey(234)) return _internalCache[234]; if (this._p_230.hasValue || !String.IsNullOrEmpty(this._p_230.text)) return this._p_230;
				// Prepayments are subtracted and the result is floored at zero, so an overpayment
				// is not carried here as a negative amount.
				return (_internalCache[234]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.MAX(this.P_228-this.P_229,0.00M)));
			}
			set
			{
				this._p_230=value;
			}
		}
		/// <summary>
		/// For the final MIN, gathered amounts of 1500 with P_230 = 3650 give 1500, while gathered
		/// amounts of 5000 give 3650.
		/// </summary>
		public override NullableDecimal P_231
		{
			get
			{
				// The first IIF picks the melsarela fields of _form._PIT_37 and _form._PIT_36 when
				// P_rodzaj is Rodzaj.Melsarel, and their malzonka fields otherwise. Three further
				// amounts are added to that. The first is this return's own
				// _PIT_D.P_C2_DoPit28melsarela. The second is the malzonka amounts of
				// _form._PIT_28[0] and [1], under IIF tests that their P_rodzaj differs from this
				// one. The third is P_265_KwotaC2malzonka, under P_263_MalzonekInne. Indexing [0]
				// and [1] expects at least two PIT_28 entries in _form.
				if (_internalCache.ContainsKey(235)) return _internalCache[235]; if (this._p_231.hasValue || !String.IsNullOrEmpty(this._p_231.text)) return this._p_231;
				// The carried amount is the lower of the gathered related-return amounts and
				// P_230, so it can never exceed the tax remaining after prepayments.
				return (_internalCache[235]=new NullableDecimal(Common.Forms.FieldType.Integer,APit.MIN(APit.IIF(this.P_rodzaj==Common.Forms.Rodzaj.Melsarel,this._form._PIT_37._PIT_D.P_C2_DoPit28melsarela+this._form._PIT_36._PIT_D.P_C2_DoPit28melsarela,this._form._PIT_37._PIT_D.P_C2_DoPit28malzonka+this._form._PIT_36._PIT_D.P_C2_DoPit28malzonka)+this._PIT_D.P_C2_DoPit28melsarela+APit.IIF(this._form._PIT_28[0].P_rodzaj!=this.P_rodzaj,this._form._PIT_28[0]._PIT_D.P_C2_DoPit28malzonka)+APit.IIF(this._form._PIT_28[1].P_rodzaj!=this.P_rodzaj,this._form._PIT_28[1]._PIT_D.P_C2_DoPit28malzonka)+APit.IIF(this.P_263_MalzonekInne,this.P_265_KwotaC2malzonka),this.P_230)));
			}
			set
			{
				this._p_231=value;
			}
		}
	}
}
