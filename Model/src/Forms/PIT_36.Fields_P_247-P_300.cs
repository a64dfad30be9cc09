/*
 * Derives PIT_36's settlement, loss, excess, foreign-income and final tax-base fields from other
 * fields and from the _PIT_ZG attachments. Each property overrides a base member, is excluded from
 * JSON and is marked Skip for xmllib transfer. Most computed getters share one pattern: a value
 * already in _internalCache under the property's own integer key is returned first. Failing that,
 * a backing field that has a value or non-empty text is returned as entered, and only then does
 * the formula run, with its result stored under that key. Getters read each other, so asking for a
 * late field such as P_299 pulls in P_296, P_296_PodatekZG, P_295_ZG, P_292, P_290, P_286, P_280
 * and the excess pairs, filling the cache on the way. Plain pass-through properties hold the
 * entered inputs those formulas read.
 */
using System.Linq;
using Common.Forms;
using static Common.Forms.APit;
using Newtonsoft.Json;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Model.Forms
{
    public partial class PIT_36 : PIT_36_dummy
    {
        #region Pozostałe reguly biznesowe

        #region Rozliczenia 
        /// <summary>
        /// First computed field here, using cache key 198. The keys rise by one per computed
        /// property up to 235, and each must stay unique, because a shared key would make two
        /// fields return each other's cached value.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_247
        {
			// Reads P_152 and P_243, and either of them may itself be computed and cached during
			// this call.
			get
			{
                NullableDecimal result;
                // The cache check comes first. Once key 198 holds a computed value, the getter
                // keeps returning it even after the setter assigns _p_247, until the entry for 198
                // is removed.
                if (_internalCache.ContainsKey(198))
                {
                    result = _internalCache[198];
                }
                else
                {
					// Not clamped, so the result goes negative when P_243 exceeds P_152. The next
					// two fields follow the same rule.
					result = (_p_247.hasValue || !string.IsNullOrEmpty(_p_247.text)) ? _p_247 : (NullableDecimal)(_internalCache[198] = new NullableDecimal(FieldType.Currency, (P_152 - P_243)));
				}
				return result;
			}
			// The setter only stores the entered value and never touches the cache. An entered
			// value is returned by the getter without being cached.
			set { _p_247 = value; }
		}

		/// <summary>
		/// Key 199. Example: P_96 = 40000 and P_244 = 15000 give 25000. With P_244 = 50000 the
		/// result is -10000, which flows unchanged into P_262.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_248
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(199))
				{
					result = _internalCache[199];
				}
				else
				{
					result = (_p_248.hasValue || !string.IsNullOrEmpty(_p_248.text)) ? _p_248 : (NullableDecimal)(_internalCache[199] = new NullableDecimal(FieldType.Currency, (P_96 - P_244)));
				}
				return result;
			}
			set { _p_248 = value; }
		}

		/// <summary>
		/// Key 200. It reads P_158 and P_245 and feeds P_263, in the same way that P_248 feeds
		/// P_262.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_249
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(200))
				{
					result = _internalCache[200];
				}
				else
				{
					result = (_p_249.hasValue || !string.IsNullOrEmpty(_p_249.text)) ? _p_249 : (NullableDecimal)(_internalCache[200] = new NullableDecimal(FieldType.Currency, (P_158 - P_245)));
				}
				return result;
			}
			set { _p_249 = value; }
		}
        #endregion

        #region Straty 
        /// <summary>
        /// Entered value only, with no cache key. P_252 adds it to P_246.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
		public override NullableDecimal P_250
        {
			get { return _p_250; }
			set { _p_250 = value; }
		}

        /// <summary>
        /// Entered value only. P_253 adds it to the computed P_247.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_251
        {
			get { return _p_251; }
			set { _p_251 = value; }
		}

		/// <summary>
		/// Key 201. Example: P_246 = 3000 and P_250 = 2000 give 5000, which P_256 and P_258 then
		/// compare with P_254.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_252
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(201))
				{
					result = _internalCache[201];
				}
				else
				{
					// The loss from the earlier section is added as stated, with no sign check.
					// P_253 follows the same rule for the spouse.
					result = (_p_252.hasValue || !string.IsNullOrEmpty(_p_252.text)) ? _p_252 : (NullableDecimal)(_internalCache[201] = new NullableDecimal(FieldType.Currency, (P_246 + P_250)));
				}
				return result;
			}
			set { _p_252 = value; }
		}

		/// <summary>
		/// Key 202. Unlike P_252, it starts from a computed field, so reading it may first compute
		/// and cache P_247 under key 198.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_253
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(202))
				{
					result = _internalCache[202];
				}
				else
				{
					result = (_p_253.hasValue || !string.IsNullOrEmpty(_p_253.text)) ? _p_253 : (NullableDecimal)(_internalCache[202] = new NullableDecimal(FieldType.Currency, (P_247 + P_251)));
				}
				return result;
			}
			set { _p_253 = value; }
		}
        #endregion

        #region Przychody w powiązaniu z wykonywaniem wolnego zawodu
        /// <summary>
        /// Entered amount that P_256 and P_258 compare with P_252 in both directions.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_254 { 
			get { return _p_254; }
			set { _p_254 = value; }
		}

        /// <summary>
        /// Entered amount that P_257 and P_259 compare with P_253 in both directions.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_255 {
			get { return _p_255; }
			set { _p_255 = value; }
		}

		/// <summary>
		/// Key 203. Example: P_252 = 5000 and P_254 = 3000 give an excess of 2000 here, while P_258
		/// takes no excess for the same inputs.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_256
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(203))
				{
					result = _internalCache[203];
				}
				else
				{
					// P_256 and P_258 form a pair: P_256 keeps the excess of P_252 over P_254, and
					// P_258 keeps the excess the other way. In P_280 only the excess of P_254 is
					// added back. The same pairing holds for P_257/P_259, P_266/P_268,
					// P_267/P_269, P_276/P_278 and P_277/P_279.
					result = (_p_256.hasValue || !string.IsNullOrEmpty(_p_256.text)) ? _p_256 : (NullableDecimal)(_internalCache[203] = new NullableDecimal(FieldType.Currency, MAX((P_252 - P_254))));
				}
				return result;
			}
			set { _p_256 = value; }
		}

		/// <summary>
		/// Key 204. Same comparison as P_256, applied to P_253 against P_255.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_257
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(204))
				{
					result = _internalCache[204];
				}
				else
				{
					result = (_p_257.hasValue || !string.IsNullOrEmpty(_p_257.text)) ? _p_257 : (NullableDecimal)(_internalCache[204] = new NullableDecimal(FieldType.Currency, MAX((P_253 - P_255))));
				}
				return result;
			}
			set { _p_257 = value; }
		}

		/// <summary>
		/// Key 205. This is the direction of the pair that P_280 adds back.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_258
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(205))
				{
					result = _internalCache[205];
				}
				else
				{
					result = (_p_258.hasValue || !string.IsNullOrEmpty(_p_258.text)) ? _p_258 : (NullableDecimal)(_internalCache[205] = new NullableDecimal(FieldType.Currency, MAX((P_254 - P_252))));
				}
				return result;
			}
			set { _p_258 = value; }
		}

		/// <summary>
		/// Key 206. P_281 reads it in the same way that P_280 reads P_258.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_259
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(206))
				{
					result = _internalCache[206];
				}
				else
				{
					result = (_p_259.hasValue || !string.IsNullOrEmpty(_p_259.text)) ? _p_259 : (NullableDecimal)(_internalCache[206] = new NullableDecimal(FieldType.Currency, MAX((P_255 - P_253))));
				}
				return result;
			}
			set { _p_259 = value; }
		}
		#endregion
		#region Przychody w powiązaniu z wykonywaniem wolnego zawodu na obczyźnie
        /// <summary>
        /// Entered amount added to the possibly negative P_248 in P_262.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_260
        {
			get { return _p_260; }
			set { _p_260 = value; }
		}

        /// <summary>
        /// Entered amount added to P_249 in P_263.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_261
        {
			get { return _p_261; }
			set { _p_261 = value; }
		}

		/// <summary>
		/// Key 207. Example: P_248 = 25000 and P_260 = 4000 give 29000. A negative P_248 passes
		/// through, because this sum is not wrapped in MAX.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_262
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(207))
				{
					result = _internalCache[207];
				}
				else
				{
					result = (_p_262.hasValue || !string.IsNullOrEmpty(_p_262.text)) ? _p_262 : (NullableDecimal)(_internalCache[207] = new NullableDecimal(FieldType.Currency, (P_248 + P_260)));
				}
				return result;
			}
			set { _p_262 = value; }
		}

		/// <summary>
		/// Key 208. Built like P_262 from P_249 and P_261, and compared with P_265 by P_267 and
		/// P_269.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_263
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(208))
				{
					result = _internalCache[208];
				}
				else
				{
					result = (_p_263.hasValue || !string.IsNullOrEmpty(_p_263.text)) ? _p_263 : (NullableDecimal)(_internalCache[208] = new NullableDecimal(FieldType.Currency, (P_249 + P_261)));
				}
				return result;
			}
			set { _p_263 = value; }
		}

		/// <summary>
		/// Entered amount that P_266 and P_268 compare with P_262.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_264
        {
			get { return _p_264; }
			set { _p_264 = value; }
		}

		/// <summary>
		/// Entered amount that P_267 and P_269 compare with P_263.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_265
        {
			get { return _p_265; }
			set { _p_265 = value; }
		}

		/// <summary>
		/// Key 209. Holds the excess of P_262 over P_264 and is the partner of P_268.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_266
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(209))
				{
					result = _internalCache[209];
				}
				else
				{
					result = (_p_266.hasValue || !string.IsNullOrEmpty(_p_266.text)) ? _p_266 : (NullableDecimal)(_internalCache[209] = new NullableDecimal(FieldType.Currency, MAX((P_262 - P_264))));
				}
				return result;
			}
			set { _p_266 = value; }
		}

		/// <summary>
		/// Key 210. Holds the excess of P_263 over P_265 and is the partner of P_269.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_267
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(210))
				{
					result = _internalCache[210];
				}
				else
				{
					result = (_p_267.hasValue || !string.IsNullOrEmpty(_p_267.text)) ? _p_267 : (NullableDecimal)(_internalCache[210] = new NullableDecimal(FieldType.Currency, MAX((P_263 - P_265))));
				}
				return result;
			}
			set { _p_267 = value; }
		}

		/// <summary>
		/// Key 211. Holds the excess of P_264 over P_262, which P_280 adds back.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_268
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(211))
				{
					result = _internalCache[211];
				}
				else
				{
					result = (_p_268.hasValue || !string.IsNullOrEmpty(_p_268.text)) ? _p_268 : (NullableDecimal)(_internalCache[211] = new NullableDecimal(FieldType.Currency, MAX((P_264 - P_262))));
				}
				return result;
			}
			set { _p_268 = value; }
		}

		/// <summary>
		/// Key 212. Holds the excess of P_265 over P_263, which P_281 adds back.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_269
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(212))
				{
					result = _internalCache[212];
				}
				else
				{
					result = (_p_269.hasValue || !string.IsNullOrEmpty(_p_269.text)) ? _p_269 : (NullableDecimal)(_internalCache[212] = new NullableDecimal(FieldType.Currency, MAX((P_265 - P_263))));
				}
				return result;
			}
			set { _p_269 = value; }
		}
		#endregion

        #region Uzyskane na EOG – dla l. podatkowego 2024
        /// <summary>
        /// Entered amount that P_272 adds to P_123.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_270
        {
			get { return _p_270; }
			set { _p_270 = value; }
		}

        /// <summary>
        /// Entered amount that P_273 adds to P_185.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_271 {
			get { return _p_271; }
			set { _p_271 = value; }
		}

		/// <summary>
		/// Key 213. Example: P_123 = 10000 and P_270 = 500 give 10500, which P_276 and P_278
		/// compare with P_274.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_272
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(213))
				{
					result = _internalCache[213];
				}
				else
				{
					// P_123 and P_185 are added to the EEA amounts without clamping. Only the
					// later excess fields are clamped.
					result = (_p_272.hasValue || !string.IsNullOrEmpty(_p_272.text)) ? _p_272 : (NullableDecimal)(_internalCache[213] = new NullableDecimal(FieldType.Currency, (P_123 + P_270)));
				}
				return result;
			}
			set { _p_272 = value; }
		}

		/// <summary>
		/// Key 214. Same sum as P_272, built from P_185 and P_271.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_273
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(214))
				{
					result = _internalCache[214];
				}
				else
				{
					result = (_p_273.hasValue || !string.IsNullOrEmpty(_p_273.text)) ? _p_273 : (NullableDecimal)(_internalCache[214] = new NullableDecimal(FieldType.Currency, (P_185 + P_271)));
				}
				return result;
			}
			set { _p_273 = value; }
		}

		/// <summary>
		/// Entered amount compared with P_272 by P_276 and P_278.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_274
        {
			get { return _p_274; }
			set { _p_274 = value; }
		}

		/// <summary>
		/// Entered amount compared with P_273 by P_277 and P_279.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_275
        {
			get { return _p_275; }
			set { _p_275 = value; }
		}

		/// <summary>
		/// Key 215. Holds the excess of P_272 over P_274.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_276
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(215))
				{
					result = _internalCache[215];
				}
				else
				{
					result = (_p_276.hasValue || !string.IsNullOrEmpty(_p_276.text)) ? _p_276 : (NullableDecimal)(_internalCache[215] = new NullableDecimal(FieldType.Currency, MAX((P_272 - P_274))));
				}
				return result;
			}
			set { _p_276 = value; }
		}

		/// <summary>
		/// Key 216. Holds the excess of P_273 over P_275.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_277
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(216))
				{
					result = _internalCache[216];
				}
				else
				{
					result = (_p_277.hasValue || !string.IsNullOrEmpty(_p_277.text)) ? _p_277 : (NullableDecimal)(_internalCache[216] = new NullableDecimal(FieldType.Currency, MAX((P_273 - P_275))));
				}
				return result;
			}
			set { _p_277 = value; }
		}

		/// <summary>
		/// Key 217. Holds the excess of P_274 over P_272, which P_280 adds back.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_278
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(217))
				{
					result = _internalCache[217];
				}
				else
				{
					result = (_p_278.hasValue || !string.IsNullOrEmpty(_p_278.text)) ? _p_278 : (NullableDecimal)(_internalCache[217] = new NullableDecimal(FieldType.Currency, MAX((P_274 - P_272))));
				}
				return result;
			}
			set { _p_278 = value; }
		}

		/// <summary>
		/// Key 218. Holds the excess of P_275 over P_273, which P_281 adds back.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_279
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(218))
				{
					result = _internalCache[218];
				}
				else
				{
					result = (_p_279.hasValue || !string.IsNullOrEmpty(_p_279.text)) ? _p_279 : (NullableDecimal)(_internalCache[218] = new NullableDecimal(FieldType.Currency, MAX((P_275 - P_273))));
				}
				return result;
			}
			set { _p_279 = value; }
		}
        #endregion
        #region Obliczenia
        #region zbiorcze P_280 - P_295
        /// <summary>
        /// Key 219. Both deductions are grouped so that they are subtracted before the four
        /// excesses are added, and MAX wraps the whole expression once. Example: P_232 = 100000,
        /// P_234 = 10000, P_236 = 5000, P_258 = 2000, with P_240, P_268 and P_278 all 0, gives
        /// 100000 - 15000 + 2000 = 87000.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_280
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(219))
				{
					result = _internalCache[219];
				}
				else
				{
					result = (_p_280.hasValue || !string.IsNullOrEmpty(_p_280.text)) ? _p_280 : (NullableDecimal)(_internalCache[219] = new NullableDecimal(FieldType.Currency, MAX(P_232 - (P_234 + P_236) + (P_240 + P_258 + P_268 + P_278))));
				}
				return result;
			}
			set { _p_280 = value; }
		}

		/// <summary>
		/// Key 220. Same shape as P_280, built from the odd-numbered partner fields P_233 to P_279,
		/// and it feeds P_287.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_281
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(220))
				{
					result = _internalCache[220];
				}
				else
				{
					result = (_p_281.hasValue || !string.IsNullOrEmpty(_p_281.text)) ? _p_281 : (NullableDecimal)(_internalCache[220] = new NullableDecimal(FieldType.Currency, MAX(P_233 - (P_235 + P_237) + (P_241 + P_259 + P_269 + P_279))));
				}
				return result;
			}
			set { _p_281 = value; }
		}

		/// <summary>
		/// P_282 to P_285 are entered values. P_286 and P_287 each add the first field of their
		/// pair and subtract the second.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_282
        {
			get { return _p_282; }
			set { _p_282 = value; }
		}

		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_283
        {
			get { return _p_283; }
			set { _p_283 = value; }
		}

		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_284
        {
			get { return _p_284; }
			set { _p_284 = value; }
		}

		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_285
        {
			get { return _p_285; }
			set { _p_285 = value; }
		}

		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_286
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(221))
				{
					result = _internalCache[221];
				}
				else
				{
					// Adds P_282 and subtracts P_284 before clamping, so the two deductions cannot
					// push the base below the clamp.
					result = (_p_286.hasValue || !string.IsNullOrEmpty(_p_286.text)) ? _p_286 : (NullableDecimal)(_internalCache[221] = new NullableDecimal(FieldType.Currency, MAX(((P_280 + P_282) - P_284))));
				}
				return result;
			}
			set { _p_286 = value; }
		}

		/// <summary>
		/// Key 222. Same shape as P_286, built from P_281, P_283 and P_285.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_287
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(222))
				{
					result = _internalCache[222];
				}
				else
				{
					result = (_p_287.hasValue || !string.IsNullOrEmpty(_p_287.text)) ? _p_287 : (NullableDecimal)(_internalCache[222] = new NullableDecimal(FieldType.Currency, MAX(((P_281 + P_283) - P_285))));
				}
				return result;
			}
			set { _p_287 = value; }
		}

		/// <summary>
		/// Entered amount that P_290 subtracts from P_286.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_288
        {
			get { return _p_288; }
			set { _p_288 = value; }
		}

		/// <summary>
		/// Entered amount that P_291 subtracts from P_287.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_289
        {
			get { return _p_289; }
			set { _p_289 = value; }
		}

		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_290
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(223))
				{
					result = _internalCache[223];
				}
				else
				{
					// Not clamped, so it can go negative if P_288 exceeds P_286. That negative
					// value then carries into P_292.
					result = (_p_290.hasValue || !string.IsNullOrEmpty(_p_290.text)) ? _p_290 : (NullableDecimal)(_internalCache[223] = new NullableDecimal(FieldType.Currency, (P_286 - P_288)));
				}
				return result;
			}
			set { _p_290 = value; }
		}

		/// <summary>
		/// Key 224. Like P_290, no MAX is applied, so a negative value reaches P_292.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_291
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(224))
				{
					result = _internalCache[224];
				}
				else
				{
					result = (_p_291.hasValue || !string.IsNullOrEmpty(_p_291.text)) ? _p_291 : (NullableDecimal)(_internalCache[224] = new NullableDecimal(FieldType.Currency, (P_287 - P_289)));
				}
				return result;
			}
			set { _p_291 = value; }
		}

		/// <summary>
		/// Key 225. Example: P_290 = 60000 and P_291 = 40000 give 100000. This total feeds both
		/// P_295 and P_295_ZG.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_292
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(225))
				{
					result = _internalCache[225];
				}
				else
				{
					result = (_p_292.hasValue || !string.IsNullOrEmpty(_p_292.text)) ? _p_292 : (NullableDecimal)(_internalCache[225] = new NullableDecimal(FieldType.Currency, (P_290 + P_291)));
				}
				return result;
			}
			set { _p_292 = value; }
		}

		/// <summary>
		/// Key 226. SUMA adds P_24_P over every element of _PIT_ZG, and the total is wrapped in
		/// MAX. P_294 does the same with P_24_M. A positive sum of the two later switches P_296 to
		/// P_296_PodatekZG.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_293
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(226))
				{
					result = _internalCache[226];
				}
				else
				{
					result = (_p_293.hasValue || !string.IsNullOrEmpty(_p_293.text)) ? _p_293 : (NullableDecimal)(_internalCache[226] = new NullableDecimal(FieldType.Currency, MAX(SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_24_P))));
				}
				return result;
			}
			set { _p_293 = value; }
		}

		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_294
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(227))
				{
					result = _internalCache[227];
				}
				else
				{
					result = (_p_294.hasValue || !string.IsNullOrEmpty(_p_294.text)) ? _p_294 : (NullableDecimal)(_internalCache[227] = new NullableDecimal(FieldType.Currency, MAX(SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_24_M))));
				}
				return result;
			}
			set { _p_294 = value; }
		}

		/// <summary>
		/// Key 228, stored as FieldType.Integer and rounded to 0 decimals. The factor is 1 when P_6
		/// is Indywidualnie and 0.5 for any other value. Example: P_292 = 100000 with another P_6
		/// value gives 50000.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_295
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(228))
				{
					result = _internalCache[228];
				}
				else
				{
					result = (_p_295.hasValue || !string.IsNullOrEmpty(_p_295.text)) ? _p_295 : (NullableDecimal)(_internalCache[228] = new NullableDecimal(FieldType.Integer, ROUND(P_292 * IIF(P_6 == SposobZlozenia.Indywidualnie, 1m, 0.5M), 0)));
				}
				return result;
			}
			set { _p_295 = value; }
		}
		#endregion
		#region Obliczenia na zasadach ogólnych - P_295_ZG
		/// <summary>
		/// Has no backing field or setter, so it is always the computed value, cached under 229.
		/// With Indywidualnie it is P_292 + P_293; otherwise P_292, P_293 and P_294 are summed and
		/// halved. Example: 100000, 10000 and 10000 give 60000 when P_6 is not Indywidualnie.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_295_ZG
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(229))
				{
					result = _internalCache[229];
				}
				else
				{
					result = (NullableDecimal)(_internalCache[229] = new NullableDecimal(FieldType.Integer, ROUND(IIF(P_6 == SposobZlozenia.Indywidualnie, (P_292 + P_293), ((P_292 + P_293 + P_294) / (NullableDecimal)2)), 0)));
				}
				return result;
			}
		}
        #endregion
        #region Obliczenia na zasadach szczególnych - P_296 
        /// <summary>
        /// Key 230. An entered _p_296 bypasses both methods. Otherwise, when P_293 + P_294 is 0,
        /// P_296_PodatekPL is chosen, and any positive total chooses P_296_PodatekZG.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_296
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(230))
				{
					result = _internalCache[230];
				}
				else
				{
					result = (_p_296.hasValue || !string.IsNullOrEmpty(_p_296.text)) ? _p_296 : (NullableDecimal)(_internalCache[230] = new NullableDecimal(FieldType.Currency, IIF((P_293 + P_294 > 0m), P_296_PodatekZG, P_296_PodatekPL)));
				}
				return result;
			}
			set { _p_296 = value; }
		}

		/// <summary>
		/// Key 231, computed only. The three IIF conditions on P_295 do not overlap, so one branch
		/// supplies the amount. That amount is rounded to 2 decimals, then multiplied by 1 for
		/// Indywidualnie or by 2 otherwise. Example: P_295 = 50000 gives 0.12 × 50000 − 3600 =
		/// 2400, or 4800 when doubled, and P_295 = 150000 gives 10800 + 0.32 × 30000 = 20400.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_296_PodatekPL
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(231))
				{
					result = _internalCache[231];
				}
				else
				{
					result = (NullableDecimal)(_internalCache[231] = new NullableDecimal(FieldType.Currency, ROUND((IIF(P_295 <= (NullableDecimal)30000, 0m) + IIF(P_295 > (NullableDecimal)30000 && P_295 <= (NullableDecimal)120000, 0.12M * P_295 - 3600) + IIF((P_295 > (NullableDecimal)120000), 10800 + 0.32M * (P_295 - 120000))), 2) * IIF(P_6 == SposobZlozenia.Indywidualnie, 1m, 2)));
				}
				return result;
			}
		}

		/// <summary>
		/// Key 232, computed only. Applies the same scale to P_295_ZG and divides by P_295_ZG to
		/// get a rate rounded to 4 decimals. That rate is then applied to P_295, and the result is
		/// doubled unless P_6 is Indywidualnie. Example: P_295_ZG = 60000 gives 3600 / 60000 =
		/// 0.06, and P_295 = 50000 then yields 3000, or 6000 when doubled. Only the rate is
		/// rounded, not the amount.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_296_PodatekZG
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(232))
				{
					result = _internalCache[232];
				}
				else
				{
					result = (NullableDecimal)(_internalCache[232] = new NullableDecimal(FieldType.Currency, P_295 * (ROUND(((IIF(P_295_ZG <= (NullableDecimal)30000, 0m) + IIF(P_295_ZG > (NullableDecimal)30000 && P_295_ZG <= (NullableDecimal)120000, 0.12M * P_295_ZG - 3600) + IIF((P_295_ZG > (NullableDecimal)120000), 10800 + 0.32M * (P_295_ZG - 120000))) / P_295_ZG), 4)) * IIF(P_6 == SposobZlozenia.Indywidualnie, 1m, 2)));
				}
				return result;
			}
		}
		#endregion
        #region Przeliczenie łącznej wartości strat na poszczególnych cudzoziemcach
        /// <summary>
        /// Read-only string rebuilt on every call, with no cache. The first label is prefixed only
        /// when both parts are non-empty. The _P text follows directly, and "MAŁŻONEK: " is placed
        /// before the _M text whenever that part is non-empty.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
		public override string P_297
        {
			get
			{
				return IIF(!EMPTY(P_297_zPIT40A11A_P) && !EMPTY(P_297_zPIT40A11A_M), "MELSAREL: ") + P_297_zPIT40A11A_P + IIF(!EMPTY(P_297_zPIT40A11A_M), "MAŁŻONEK: ") + P_297_zPIT40A11A_M;
			}
		}

        /// <summary>
        /// Entered text, joined by P_297 after its own label.
        /// </summary>
        [JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override string P_297_zPIT40A11A_M
        {
			get { return _p_297_zPIT40A11A_M; }
			set { _p_297_zPIT40A11A_M = value; }
		}

		/// <summary>
		/// Entered text that P_297 places first, without a label of its own.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override string P_297_zPIT40A11A_P
        {
			get { return _p_297_zPIT40A11A_P; }
			set { _p_297_zPIT40A11A_P = value; }
		}

		/// <summary>
		/// Key 233. There is no setter or backing field, so an entered total is not possible. Each
		/// of the three amounts is included through IIF only when it is greater than 0, so a
		/// negative P_298_zPIT40A11A_M is not added.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_298
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(233))
				{
					result = _internalCache[233];
				}
				else
				{
					result = (NullableDecimal)(_internalCache[233] = new NullableDecimal(FieldType.Currency, IIF((P_298_zPIT40A11A_P > 0m), P_298_zPIT40A11A_P) + IIF((P_298_zPIT40A11A_M > 0m), P_298_zPIT40A11A_M) + IIF((P_298_inne > 0m), P_298_inne) + IIF(!EMPTY(P_297), 0m)));
				}
				return result;
			}
		}

		/// <summary>
		/// Entered amount included in P_298 only when positive.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_298_inne
        {
			get { return _p_298_inne; }
			set { _p_298_inne = value; }
		}

		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_298_zPIT40A11A_M
        {
			get { return _p_298_zPIT40A11A_M; }
			set { _p_298_zPIT40A11A_M = value; }
		}

		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_298_zPIT40A11A_P
        {
			get { return _p_298_zPIT40A11A_P; }
			set { _p_298_zPIT40A11A_P = value; }
		}
		#endregion

		#region Przeliczenie na proporcjonalnie ustaloną sumę dochodów
		/// <summary>
		/// Key 234. Shares out P_296 in the ratio of the _PIT_ZG P_25_P total to P_137 + P_199,
		/// multiplying before dividing. The result is then capped first at P_296 and then at the
		/// _PIT_ZG P_26_P total. Example: P_296 = 10000, a P_25_P total of 20000 and P_137 + P_199
		/// = 80000 give 2500, and a P_26_P total of 1800 brings the result down to 1800.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_299
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(234))
				{
					result = _internalCache[234];
				}
				else
				{
					result = (_p_299.hasValue || !string.IsNullOrEmpty(_p_299.text)) ? _p_299 : (NullableDecimal)(_internalCache[234] = new NullableDecimal(FieldType.Currency, MIN(MIN(P_296 * SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_25_P) / (P_137 + P_199), P_296), SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_26_P))));
				}
				return result;
			}
			set { _p_299 = value; }
		}

		/// <summary>
		/// Key 235. Same as P_299 but uses P_25_M and P_26_M, while still dividing by the same
		/// P_137 + P_199 total and capping at the whole P_296.
		/// </summary>
		[JsonIgnore]
        [xmllib.TransferMethodAttribute(TransferMethod.Skip)]
        public override NullableDecimal P_300
        {
			get
			{
				NullableDecimal result;
				if (_internalCache.ContainsKey(235))
				{
					result = _internalCache[235];
				}
				else
				{
					result = (_p_300.hasValue || !string.IsNullOrEmpty(_p_300.text)) ? _p_300 : (NullableDecimal)(_internalCache[235] = new NullableDecimal(FieldType.Currency, MIN(MIN(P_296 * SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_25_M) / (P_137 + P_199), P_296), SUMA(_PIT_ZG, _PIT_ZG => _PIT_ZG.P_26_M))));
				}
				return result;
			}
			set { _p_300 = value; }
		}
		#endregion
		#endregion
		#endregion
	}
}
