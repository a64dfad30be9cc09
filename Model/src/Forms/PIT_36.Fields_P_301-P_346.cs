/*
 * Computes and stores the PIT_36 form's fields P_301 through P_346 as overrides of PIT_36_dummy.
 * Derived fields share one lazy pattern: a result already in _internalCache under the field's
 * numeric key wins; otherwise an empty backing field (no value, empty text) is replaced by a
 * formula result that is then cached; any other backing value is returned as entered. Formulas
 * read other properties of this form, the first entry of _PIT_O and the sibling forms reachable
 * through _form, so one read can fill several cache entries along the chain P_301 to P_309.
 * Several fields are split into dg and dspr halves that feed combined totals, and two flags copy
 * one block of halves into another in one step.
 */
using System.Xml.Serialization;
using Common.Forms;

namespace Model.Forms
{
    // PIT-36
    public partial class PIT_36 : PIT_36_dummy
    {
        /// <summary>
        /// Every derived field here checks in the same order: first the _internalCache entry under
        /// key 236, then the backing field. Only an empty _p_301 (no value, empty text) triggers
        /// the formula, whose result is stored under 236. A value typed into _p_301 is returned
        /// directly and is not cached. Because the cache is checked first, a set made after key 236
        /// is filled is not seen by this getter while that entry remains. The formula passes P_296
        /// + P_298 - (P_299 + P_300) to APit.MAX with 0, e.g. 1000 + 200 - (300 + 100) = 800.
        /// </summary>
        public override NullableDecimal P_301 { get => _internalCache.ContainsKey(236) ? _internalCache[236] : !_p_301.hasValue && string.IsNullOrEmpty(_p_301.text) ? _internalCache[236] = new NullableDecimal(FieldType.Currency, APit.MAX(P_296 + P_298 - (P_299 + P_300), 0)) : _p_301; set => _p_301 = value; }
        /// <summary>
        /// Reads _PIT_O[0], so that list needs at least one entry whenever this field is empty and
        /// uncached. The result is APit.MIN of its P_57 and P_301, and reading P_301 here may
        /// itself fill key 236.
        /// </summary>
        public override NullableDecimal P_302 { get => _internalCache.ContainsKey(237) ? _internalCache[237] : !_p_302.hasValue && string.IsNullOrEmpty(_p_302.text) ? _internalCache[237] = new NullableDecimal(FieldType.Currency, APit.MIN(_PIT_O[0].P_57, P_301)) : _p_302; set => _p_302 = value; }
        /// <summary>
        /// Passes what is left of P_301 after P_302 as the second APit.MIN argument against
        /// _PIT_O[0].P_58, e.g. P_301 800 and P_302 500 give 300.
        /// </summary>
        public override NullableDecimal P_303 { get => _internalCache.ContainsKey(238) ? _internalCache[238] : !_p_303.hasValue && string.IsNullOrEmpty(_p_303.text) ? _internalCache[238] = new NullableDecimal(FieldType.Currency, APit.MIN(_PIT_O[0].P_58, P_301 - P_302)) : _p_303; set => _p_303 = value; }
        /// <summary>
        /// A plain remainder with no bound applied: with P_301 800, P_302 500 and P_303 100 the
        /// result is 200. A user-entered P_302 or P_303 flows into it the same way as a computed
        /// one.
        /// </summary>
        public override NullableDecimal P_304 { get => _internalCache.ContainsKey(239) ? _internalCache[239] : !_p_304.hasValue && string.IsNullOrEmpty(_p_304.text) ? _internalCache[239] = new NullableDecimal(FieldType.Currency, P_301 - (P_302 + P_303)) : _p_304; set => _p_304 = value; }
        /// <summary>
        /// Adds the melsarela amounts from the _PIT_D part of the PIT_37 and PIT_36 forms and of
        /// the first two PIT_28 forms held by _form, so _PIT_28 must have at least two entries.
        /// P_535_KwotaC2malzonka is added through APit.IIF under P_533_MalzonekInne, and the four
        /// malzonka amounts through APit.IIF under P_6_WspolnieLubZeZmarlym. The sum then goes to
        /// APit.MIN with P_304.
        /// </summary>
        public override NullableDecimal P_305 { get => _internalCache.ContainsKey(240) ? _internalCache[240] : !_p_305.hasValue && string.IsNullOrEmpty(_p_305.text) ? _internalCache[240] = new NullableDecimal(FieldType.Currency, APit.MIN(_form._PIT_37._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_36._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_28[0]._PIT_D.P_C2_DoPit3637melsarela + _form._PIT_28[1]._PIT_D.P_C2_DoPit3637melsarela + APit.IIF(P_533_MalzonekInne, P_535_KwotaC2malzonka) + APit.IIF(P_6_WspolnieLubZeZmarlym, _form._PIT_37._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_36._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_28[0]._PIT_D.P_C2_DoPit3637malzonka + _form._PIT_28[1]._PIT_D.P_C2_DoPit3637malzonka), P_304)) : _p_305; set => _p_305 = value; }
        /// <summary>
        /// APit.ROUND with 0 places is applied to the difference, so P_308 and P_309 work from the
        /// rounded figure rather than the raw P_304 - P_305.
        /// </summary>
        public override NullableDecimal P_306 { get => _internalCache.ContainsKey(241) ? _internalCache[241] : !_p_306.hasValue && string.IsNullOrEmpty(_p_306.text) ? _internalCache[241] = new NullableDecimal(FieldType.Currency, APit.ROUND(P_304 - P_305, 0)) : _p_306; set => _p_306 = value; }
        /// <summary>
        /// A straight sum of four fields from elsewhere in the form; it is the amount compared with
        /// P_306 in the two fields below.
        /// </summary>
        public override NullableDecimal P_307 { get => _internalCache.ContainsKey(242) ? _internalCache[242] : !_p_307.hasValue && string.IsNullOrEmpty(_p_307.text) ? _internalCache[242] = new NullableDecimal(FieldType.Currency, P_138 + P_200 + P_203 + P_204) : _p_307; set => _p_307 = value; }
        /// <summary>
        /// P_308 and P_309 are a mirrored pair: each passes the same difference, with opposite
        /// sign, to APit.MAX against a typed null. For example, P_306 1000 and P_307 1200 give -200
        /// here and 200 in P_309. The cast gives the null literal a type for the APit.MAX call.
        /// </summary>
        public override NullableDecimal P_308 { get => _internalCache.ContainsKey(243) ? _internalCache[243] : !_p_308.hasValue && string.IsNullOrEmpty(_p_308.text) ? _internalCache[243] = new NullableDecimal(FieldType.Currency, APit.MAX(P_306 - P_307, (NullableDecimal?)null)) : _p_308; set => _p_308 = value; }
        /// <summary>
        /// The argument order is reversed from P_308: null comes first and P_307 - P_306 second.
        /// </summary>
        public override NullableDecimal P_309 { get => _internalCache.ContainsKey(244) ? _internalCache[244] : !_p_309.hasValue && string.IsNullOrEmpty(_p_309.text) ? _internalCache[244] = new NullableDecimal(FieldType.Currency, APit.MAX((NullableDecimal?)null, P_307 - P_306)) : _p_309; set => _p_309 = value; }
        /// <summary>
        /// Combines the dg and dspr halves through APit.IIF, each half gated by its own setting:
        /// P_91sposob for dg and P_97sposob for dspr, both compared with Miesięczne. P_311, P_313,
        /// P_314, P_328, P_329, P_331, P_332, P_334, P_335, P_337 and P_338 use the same shape.
        /// </summary>
        public override NullableDecimal P_310 { get => _internalCache.ContainsKey(245) ? _internalCache[245] : !_p_310.hasValue && string.IsNullOrEmpty(_p_310.text) ? _internalCache[245] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_310dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_310dspr)) : _p_310; set => _p_310 = value; }
        /// <summary>
        /// A stored true always wins. A stored false falls back to whether P_91sposob is Kwartalne,
        /// so setting false does not make this read false while P_91sposob is Kwartalne.
        /// </summary>
        public override bool P_310_DGkwartal { get => _p_310_DGkwartal ? _p_310_DGkwartal : P_91sposob == MiesięczneKwartalneOptional.Kwartalne; set => _p_310_DGkwartal = value; }
        /// <summary>
        /// Same fallback as P_310_DGkwartal, driven by P_97sposob for the dspr side.
        /// </summary>
        public override bool P_310_DSPRkwartal { get => _p_310_DSPRkwartal ? _p_310_DSPRkwartal : P_97sposob == MiesięczneKwartalneOptional.Kwartalne; set => _p_310_DSPRkwartal = value; }
        /// <summary>
        /// Setting true copies each dg half and its _user companion once, from P_310 to P_315 into
        /// P_328 to P_333 and from P_334 to P_339 into P_355 to P_360; in each pair the _user field
        /// is copied just before its value. Setting false only stores the flag and leaves copied
        /// values as they are. Later edits to the sources are not carried over unless the flag is
        /// set true again.
        /// </summary>
        public override bool P_310_KopiujDG { get => _p_310_KopiujDG; set { _p_310_KopiujDG=value;if (_p_310_KopiujDG) { _p_328dg_user = _p_310dg_user; P_328dg = P_310dg; _p_329dg_user = _p_311dg_user; P_329dg = P_311dg; _p_330dg_user = _p_312dg_user; P_330dg = P_312dg; _p_331dg_user = _p_313dg_user; P_331dg = P_313dg; _p_332dg_user = _p_314dg_user; P_332dg = P_314dg; _p_333dg_user = _p_315dg_user; P_333dg = P_315dg; _p_355dg_user = _p_334dg_user; P_355dg = P_334dg; _p_356dg_user = _p_335dg_user; P_356dg = P_335dg; _p_357dg_user = _p_336dg_user; P_357dg = P_336dg; _p_358dg_user = _p_337dg_user; P_358dg = P_337dg; _p_359dg_user = _p_338dg_user; P_359dg = P_338dg; _p_360dg_user = _p_339dg_user; P_360dg = P_339dg; } } }
        /// <summary>
        /// Mirror of P_310_KopiujDG for the dspr halves, with the same source and target ranges and
        /// the same one-time copy on true.
        /// </summary>
        public override bool P_310_KopiujDSPR { get => _p_310_KopiujDSPR; set { _p_310_KopiujDSPR=value;if (_p_310_KopiujDSPR) { _p_328dspr_user = _p_310dspr_user; P_328dspr = P_310dspr; _p_329dspr_user = _p_311dspr_user; P_329dspr = P_311dspr; _p_330dspr_user = _p_312dspr_user; P_330dspr = P_312dspr; _p_331dspr_user = _p_313dspr_user; P_331dspr = P_313dspr; _p_332dspr_user = _p_314dspr_user; P_332dspr = P_314dspr; _p_333dspr_user = _p_315dspr_user; P_333dspr = P_315dspr; _p_355dspr_user = _p_334dspr_user; P_355dspr = P_334dspr; _p_356dspr_user = _p_335dspr_user; P_356dspr = P_335dspr; _p_357dspr_user = _p_336dspr_user; P_357dspr = P_336dspr; _p_358dspr_user = _p_337dspr_user; P_358dspr = P_337dspr; _p_359dspr_user = _p_338dspr_user; P_359dspr = P_338dspr; _p_360dspr_user = _p_339dspr_user; P_360dspr = P_339dspr; } } }
        /// <summary>
        /// Input halves such as this one are plain stored values with no cache key; they are read
        /// by P_310 and copied by P_310_KopiujDG.
        /// </summary>
        public override NullableDecimal P_310dg { get => _p_310dg; set => _p_310dg = value; }
        public override NullableDecimal P_310dspr { get => _p_310dspr; set => _p_310dspr = value; }
        public override NullableDecimal P_311 { get => _internalCache.ContainsKey(246) ? _internalCache[246] : !_p_311.hasValue && string.IsNullOrEmpty(_p_311.text) ? _internalCache[246] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_311dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_311dspr)) : _p_311; set => _p_311 = value; }
        public override NullableDecimal P_311dg { get => _p_311dg; set => _p_311dg = value; }
        public override NullableDecimal P_311dspr { get => _p_311dspr; set => _p_311dspr = value; }
        /// <summary>
        /// Every third field of each block, here P_312, adds its dg and dspr halves with no monthly
        /// check, unlike P_310 and P_311. P_315, P_330, P_333, P_336 and P_339 do the same.
        /// </summary>
        public override NullableDecimal P_312 { get => _internalCache.ContainsKey(247) ? _internalCache[247] : !_p_312.hasValue && string.IsNullOrEmpty(_p_312.text) ? _internalCache[247] = new NullableDecimal(FieldType.Currency, P_312dg + P_312dspr) : _p_312; set => _p_312 = value; }
        public override NullableDecimal P_312dg { get => _p_312dg; set => _p_312dg = value; }
        public override NullableDecimal P_312dspr { get => _p_312dspr; set => _p_312dspr = value; }
        public override NullableDecimal P_313 { get => _internalCache.ContainsKey(248) ? _internalCache[248] : !_p_313.hasValue && string.IsNullOrEmpty(_p_313.text) ? _internalCache[248] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_313dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_313dspr)) : _p_313; set => _p_313 = value; }
        public override NullableDecimal P_313dg { get => _p_313dg; set => _p_313dg = value; }
        public override NullableDecimal P_313dspr { get => _p_313dspr; set => _p_313dspr = value; }
        public override NullableDecimal P_314 { get => _internalCache.ContainsKey(249) ? _internalCache[249] : !_p_314.hasValue && string.IsNullOrEmpty(_p_314.text) ? _internalCache[249] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_314dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_314dspr)) : _p_314; set => _p_314 = value; }
        public override NullableDecimal P_314dg { get => _p_314dg; set => _p_314dg = value; }
        public override NullableDecimal P_314dspr { get => _p_314dspr; set => _p_314dspr = value; }
        public override NullableDecimal P_315 { get => _internalCache.ContainsKey(250) ? _internalCache[250] : !_p_315.hasValue && string.IsNullOrEmpty(_p_315.text) ? _internalCache[250] = new NullableDecimal(FieldType.Currency, P_315dg + P_315dspr) : _p_315; set => _p_315 = value; }
        public override NullableDecimal P_315dg { get => _p_315dg; set => _p_315dg = value; }
        public override NullableDecimal P_315dspr { get => _p_315dspr; set => _p_315dspr = value; }
        /// <summary>
        /// P_316 to P_327 are entered values only: no formula, no cache key and no dg or dspr
        /// halves.
        /// </summary>
        public override NullableDecimal P_316 { get => _p_316; set => _p_316 = value; }
        public override NullableDecimal P_317 { get => _p_317; set => _p_317 = value; }
        public override NullableDecimal P_318 { get => _p_318; set => _p_318 = value; }
        public override NullableDecimal P_319 { get => _p_319; set => _p_319 = value; }
        public override NullableDecimal P_320 { get => _p_320; set => _p_320 = value; }
        public override NullableDecimal P_321 { get => _p_321; set => _p_321 = value; }
        public override NullableDecimal P_322 { get => _p_322; set => _p_322 = value; }
        public override NullableDecimal P_323 { get => _p_323; set => _p_323 = value; }
        public override NullableDecimal P_324 { get => _p_324; set => _p_324 = value; }
        public override NullableDecimal P_325 { get => _p_325; set => _p_325 = value; }
        public override NullableDecimal P_326 { get => _p_326; set => _p_326 = value; }
        public override NullableDecimal P_327 { get => _p_327; set => _p_327 = value; }
        /// <summary>
        /// Starts the second block, with cache keys from 251 onward. Its halves are the copy
        /// targets of P_310_KopiujDG and P_310_KopiujDSPR, but its combined value still goes
        /// through the same monthly checks as P_310.
        /// </summary>
        public override NullableDecimal P_328 { get => _internalCache.ContainsKey(251) ? _internalCache[251] : !_p_328.hasValue && string.IsNullOrEmpty(_p_328.text) ? _internalCache[251] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_328dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_328dspr)) : _p_328; set => _p_328 = value; }
        public override NullableDecimal P_328dg { get => _p_328dg; set => _p_328dg = value; }
        public override NullableDecimal P_328dspr { get => _p_328dspr; set => _p_328dspr = value; }
        public override NullableDecimal P_329 { get => _internalCache.ContainsKey(252) ? _internalCache[252] : !_p_329.hasValue && string.IsNullOrEmpty(_p_329.text) ? _internalCache[252] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_329dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_329dspr)) : _p_329; set => _p_329 = value; }
        public override NullableDecimal P_329dg { get => _p_329dg; set => _p_329dg = value; }
        public override NullableDecimal P_329dspr { get => _p_329dspr; set => _p_329dspr = value; }
        public override NullableDecimal P_330 { get => _internalCache.ContainsKey(253) ? _internalCache[253] : !_p_330.hasValue && string.IsNullOrEmpty(_p_330.text) ? _internalCache[253] = new NullableDecimal(FieldType.Currency, P_330dg + P_330dspr) : _p_330; set => _p_330 = value; }
        public override NullableDecimal P_330dg { get => _p_330dg; set => _p_330dg = value; }
        public override NullableDecimal P_330dspr { get => _p_330dspr; set => _p_330dspr = value; }
        public override NullableDecimal P_331 { get => _internalCache.ContainsKey(254) ? _internalCache[254] : !_p_331.hasValue && string.IsNullOrEmpty(_p_331.text) ? _internalCache[254] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_331dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_331dspr)) : _p_331; set => _p_331 = value; }
        public override NullableDecimal P_331dg { get => _p_331dg; set => _p_331dg = value; }
        public override NullableDecimal P_331dspr { get => _p_331dspr; set => _p_331dspr = value; }
        public override NullableDecimal P_332 { get => _internalCache.ContainsKey(255) ? _internalCache[255] : !_p_332.hasValue && string.IsNullOrEmpty(_p_332.text) ? _internalCache[255] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_332dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_332dspr)) : _p_332; set => _p_332 = value; }
        public override NullableDecimal P_332dg { get => _p_332dg; set => _p_332dg = value; }
        public override NullableDecimal P_332dspr { get => _p_332dspr; set => _p_332dspr = value; }
        public override NullableDecimal P_333 { get => _internalCache.ContainsKey(256) ? _internalCache[256] : !_p_333.hasValue && string.IsNullOrEmpty(_p_333.text) ? _internalCache[256] = new NullableDecimal(FieldType.Currency, P_333dg + P_333dspr) : _p_333; set => _p_333 = value; }
        public override NullableDecimal P_333dg { get => _p_333dg; set => _p_333dg = value; }
        public override NullableDecimal P_333dspr { get => _p_333dspr; set => _p_333dspr = value; }
        /// <summary>
        /// In this block the halves P_334 to P_339 are copy sources for P_355 to P_360 rather than
        /// targets.
        /// </summary>
        public override NullableDecimal P_334 { get => _internalCache.ContainsKey(257) ? _internalCache[257] : !_p_334.hasValue && string.IsNullOrEmpty(_p_334.text) ? _internalCache[257] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_334dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_334dspr)) : _p_334; set => _p_334 = value; }
        public override NullableDecimal P_334dg { get => _p_334dg; set => _p_334dg = value; }
        public override NullableDecimal P_334dspr { get => _p_334dspr; set => _p_334dspr = value; }
        public override NullableDecimal P_335 { get => _internalCache.ContainsKey(258) ? _internalCache[258] : !_p_335.hasValue && string.IsNullOrEmpty(_p_335.text) ? _internalCache[258] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_335dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_335dspr)) : _p_335; set => _p_335 = value; }
        public override NullableDecimal P_335dg { get => _p_335dg; set => _p_335dg = value; }
        public override NullableDecimal P_335dspr { get => _p_335dspr; set => _p_335dspr = value; }
        public override NullableDecimal P_336 { get => _internalCache.ContainsKey(259) ? _internalCache[259] : !_p_336.hasValue && string.IsNullOrEmpty(_p_336.text) ? _internalCache[259] = new NullableDecimal(FieldType.Currency, P_336dg + P_336dspr) : _p_336; set => _p_336 = value; }
        public override NullableDecimal P_336dg { get => _p_336dg; set => _p_336dg = value; }
        public override NullableDecimal P_336dspr { get => _p_336dspr; set => _p_336dspr = value; }
        public override NullableDecimal P_337 { get => _internalCache.ContainsKey(260) ? _internalCache[260] : !_p_337.hasValue && string.IsNullOrEmpty(_p_337.text) ? _internalCache[260] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_337dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_337dspr)) : _p_337; set => _p_337 = value; }
        public override NullableDecimal P_337dg { get => _p_337dg; set => _p_337dg = value; }
        public override NullableDecimal P_337dspr { get => _p_337dspr; set => _p_337dspr = value; }
        public override NullableDecimal P_338 { get => _internalCache.ContainsKey(261) ? _internalCache[261] : !_p_338.hasValue && string.IsNullOrEmpty(_p_338.text) ? _internalCache[261] = new NullableDecimal(FieldType.Currency, APit.IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_338dg) + APit.IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_338dspr)) : _p_338; set => _p_338 = value; }
        public override NullableDecimal P_338dg { get => _p_338dg; set => _p_338dg = value; }
        public override NullableDecimal P_338dspr { get => _p_338dspr; set => _p_338dspr = value; }
        public override NullableDecimal P_339 { get => _internalCache.ContainsKey(262) ? _internalCache[262] : !_p_339.hasValue && string.IsNullOrEmpty(_p_339.text) ? _internalCache[262] = new NullableDecimal(FieldType.Currency, P_339dg + P_339dspr) : _p_339; set => _p_339 = value; }
        public override NullableDecimal P_339dg { get => _p_339dg; set => _p_339dg = value; }
        public override NullableDecimal P_339dspr { get => _p_339dspr; set => _p_339dspr = value; }
        /// <summary>
        /// The last cached field in this range, key 263, is the sum of P_91 and P_97. Cache keys
        /// follow the declaration order of the derived fields from 236, so a new derived field
        /// needs a key not used by any other property sharing _internalCache.
        /// </summary>
        public override NullableDecimal P_340 { get => _internalCache.ContainsKey(263) ? _internalCache[263] : !_p_340.hasValue && string.IsNullOrEmpty(_p_340.text) ? _internalCache[263] = new NullableDecimal(FieldType.Currency, P_91 + P_97) : _p_340; set => _p_340 = value; }
        /// <summary>
        /// P_341 to P_346 close the range as plain stored values, read and written without any
        /// computation.
        /// </summary>
        public override NullableDecimal P_341 { get => _p_341; set => _p_341 = value; }
        public override NullableDecimal P_342 { get => _p_342; set => _p_342 = value; }
        public override NullableDecimal P_343 { get => _p_343; set => _p_343 = value; }
        public override NullableDecimal P_344 { get => _p_344; set => _p_344 = value; }
        public override NullableDecimal P_345 { get => _p_345; set => _p_345 = value; }
        public override NullableDecimal P_346 { get => _p_346; set => _p_346 = value; }

    }
}
