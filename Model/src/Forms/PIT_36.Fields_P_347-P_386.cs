
/*
 * Supplies the PIT_36 form fields P_347 to P_386 as overridable properties. Most are plain stores,
 * and the rest are totals worked out from other fields of the same object. Each computed getter
 * first looks in _internalCache under its own integer ID, then returns its backing field if that
 * holds a value or non-empty text, and only otherwise sums its source properties, wraps the sum as
 * an Integer NullableDecimal and caches it. Many terms are passed through IIF with a test of a
 * sposob setting, and some totals read other cached totals, so one read can fill several cache
 * entries. Two copy flags push the dg or dspr values of fields 362-367 and 386-391, with their
 * _user markers, into 380-385 and 407-412 when set to true.
 */
using static Common.Forms.APit;
using Common.Forms;
using Common;


namespace Model.Forms
{
    public partial class PIT_36 : Model.Forms.PIT_36_dummy
    {
        /// <summary>
        /// Total under cache ID 317 built from twelve ungated terms, P_316 to P_321 and P_341 to
        /// P_346. The cache lookup runs before the stored-value test, and the setter never touches
        /// _internalCache. So once 317 is cached, a value assigned through the setter is not
        /// returned while that entry stays.
        /// </summary>
        public override NullableDecimal P_347 { get
            {
                //cache wyliczenia całości
                int IDfunction = 317;
                // A hit returns the earlier result without re-reading any of the twelve sources,
                // so later changes to them are not reflected while entry 317 remains.
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                // A stored field counts as set when it has a numeric value or any non-empty text,
                // so text alone is enough to replace the computed total. This early return does
                // not write to the cache.
                if (_p_347.hasValue || !string.IsNullOrEmpty(_p_347.text)) return _p_347;
                // Example with the cache empty, _p_347 blank and all sources holding values:
                // sources 100, 0, 20, 0, 0, 5 followed by six zeros give a result built from 125,
                // which is then stored under 317.
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    P_316+P_317+P_318+P_319+P_320+P_321+P_341+P_342+P_343+P_344+P_345+P_346);
                // Only computed results are cached; both early returns above leave _internalCache
                // unchanged.
                _internalCache[IDfunction] = result;
                return result; } 
            set { _p_347 = value; } }
        /// <summary>
        /// P_348 to P_353 are plain stores; P_354 reads all six of them as part of its total.
        /// </summary>
        public override NullableDecimal P_348 { get { return _p_348; } set { _p_348 = value; } }
        public override NullableDecimal P_349 { get { return _p_349; } set { _p_349 = value; } }
        public override NullableDecimal P_350 { get { return _p_350; } set { _p_350 = value; } }
        public override NullableDecimal P_351 { get { return _p_351; } set { _p_351 = value; } }
        public override NullableDecimal P_352 { get { return _p_352; } set { _p_352 = value; } }
        public override NullableDecimal P_353 { get { return _p_353; } set { _p_353 = value; } }
        /// <summary>
        /// Total under cache ID 318, following the same pattern as P_347. It adds six terms P_322
        /// to P_327 and six terms P_348 to P_353, none of them gated.
        /// </summary>
        public override NullableDecimal P_354 { get
            {
                //cache wyliczenia całości
                int IDfunction = 318;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_354.hasValue || !string.IsNullOrEmpty(_p_354.text)) return _p_354;
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    P_322 + P_323 + P_324 + P_325 + P_326 + P_327 + P_348 + P_349 + P_350 + P_351 + P_352 + P_353);
                _internalCache[IDfunction] = result;
                return result; 
            } 
            set { _p_354 = value; }
        }
        /// <summary>
        /// Cache ID 319 combines the dg and dspr parts of field 355. Each part goes through IIF
        /// with a test of whether its column's setting is Miesięczne: P_91sposob for dg and
        /// P_97sposob for dspr. Each part's contribution therefore depends on that setting.
        /// </summary>
        public override NullableDecimal P_355 { get
            {
                    //cache wyliczenia całości
                    int IDfunction = 319;
                    if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                    if (_p_355.hasValue || !string.IsNullOrEmpty(_p_355.text)) return _p_355;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_355dg)+
                        IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_355dspr));
                    _internalCache[IDfunction] = result;
                    return result;
            } 
            set { _p_355 = value; } }
        /// <summary>
        /// Plain stores for the two parts of 355. They feed P_355 and also the column totals
        /// P_361dg and P_361dspr.
        /// </summary>
        public override NullableDecimal P_355dg { get { return _p_355dg; } set { _p_355dg = value; } }
        public override NullableDecimal P_355dspr { get { return _p_355dspr; } set { _p_355dspr = value; } }
        /// <summary>
        /// Cache ID 320 applies the same Miesięczne gating as P_355 to the dg and dspr parts of
        /// field 356.
        /// </summary>
        public override NullableDecimal P_356 { get
            {
                //cache wyliczenia całości
                int IDfunction = 320;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_356.hasValue || !string.IsNullOrEmpty(_p_356.text)) return _p_356;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_356dg) +
                        IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_356dspr));

                _internalCache[IDfunction] = result;
                return result; 
            } 
            set { _p_356 = value; }
        }
        public override NullableDecimal P_356dg { get { return _p_356dg; } set { _p_356dg = value; } }
        public override NullableDecimal P_356dspr { get { return _p_356dspr; } set { _p_356dspr = value; } }
        /// <summary>
        /// Cache ID 321 adds the dg and dspr parts of 357 without IIF, so both count whatever
        /// P_91sposob and P_97sposob hold.
        /// </summary>
        public override NullableDecimal P_357 { get
            {
                //cache wyliczenia całości
                int IDfunction = 321;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_357.hasValue || !string.IsNullOrEmpty(_p_357.text)) return _p_357;
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    P_357dg+P_357dspr);
                _internalCache[IDfunction] = result;
                return result; 
            } 
            set { _p_357 = value; }
        }
        public override NullableDecimal P_357dg { get { return _p_357dg; } set { _p_357dg = value; } }
        public override NullableDecimal P_357dspr { get { return _p_357dspr; } set { _p_357dspr = value; } }
        /// <summary>
        /// Cache ID 322 is a gated sum of the two parts of 358, built like P_355.
        /// </summary>
        public override NullableDecimal P_358 { get
            {
                //cache wyliczenia całości
                int IDfunction = 322;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_358.hasValue || !string.IsNullOrEmpty(_p_358.text)) return _p_358;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_358dg) +
                        IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_358dspr));

                _internalCache[IDfunction] = result;
                return result; 
            } 
            set { _p_358 = value; }
        }
        public override NullableDecimal P_358dg { get { return _p_358dg; } set { _p_358dg = value; } }
        public override NullableDecimal P_358dspr { get { return _p_358dspr; } set { _p_358dspr = value; } }
        /// <summary>
        /// Cache ID 323 is a gated sum of the two parts of 359.
        /// </summary>
        public override NullableDecimal P_359 { get
            {
                //cache wyliczenia całości
                int IDfunction = 323;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_359.hasValue || !string.IsNullOrEmpty(_p_359.text)) return _p_359;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_359dg) +
                        IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_359dspr));

                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_359 = value; }
        }
        public override NullableDecimal P_359dg { get { return _p_359dg; } set { _p_359dg = value; } }
        public override NullableDecimal P_359dspr { get { return _p_359dspr; } set { _p_359dspr = value; } }
        /// <summary>
        /// Cache ID 324 is an ungated sum of P_360dg and P_360dspr, built like P_357.
        /// </summary>
        public override NullableDecimal P_360 { get
            {
                //cache wyliczenia całości
                int IDfunction = 324;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_360.hasValue || !string.IsNullOrEmpty(_p_360.text)) return _p_360;
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    P_360dg+P_360dspr);
                _internalCache[IDfunction] = result;
                return result;
            } 
            set { _p_360 = value; }
        }
        public override NullableDecimal P_360dg { get { return _p_360dg; } set { _p_360dg = value; } }
        public override NullableDecimal P_360dspr { get { return _p_360dspr; } set { _p_360dspr = value; } }
        /// <summary>
        /// Cache ID 325 sums the two column totals, each of which is itself cached under 326 and
        /// 327. With all three entries absent and no stored overrides, one read computes and caches
        /// 326, then 327, then 325. A stored _p_361dg or _p_361dspr is used as it stands in this
        /// sum.
        /// </summary>
        public override NullableDecimal P_361 { get
            {
                //cache wyliczenia całości
                int IDfunction = 325;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_361.hasValue || !string.IsNullOrEmpty(_p_361.text)) return _p_361;
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    P_361dg+P_361dspr);
                _internalCache[IDfunction] = result;
                return result; 
            } 
            set { _p_361 = value; }
        }
        /// <summary>
        /// Column total for dg under cache ID 326, adding twelve terms from fields 328-333 and
        /// 355-360. Eight terms are gated on P_91sposob being Miesięczne, while 330, 333, 357 and
        /// 360 are added ungated. The terms read the dg parts directly rather than P_355 or P_358,
        /// so a stored override on those totals does not change this sum.
        /// </summary>
        public override NullableDecimal P_361dg { get
            {
                //cache wyliczenia całości
                int IDfunction = 326;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_361dg.hasValue || !string.IsNullOrEmpty(_p_361dg.text)) return _p_361dg;
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_328dg) +
                    IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_329dg) +
                    P_330dg +
                    IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_331dg) +
                    IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_332dg) +
                    P_333dg +
                    IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_355dg) +
                    IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_356dg) +
                    P_357dg +
                    IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_358dg) +
                    IIF(P_91sposob == MiesięczneKwartalneOptional.Miesięczne, P_359dg) +
                    P_360dg);
                _internalCache[IDfunction] = result;
                return result; 
            } 
            set { _p_361dg = value; }
        }
        /// <summary>
        /// The dspr counterpart under cache ID 327 uses the same twelve fields with their dspr
        /// parts. It gates on P_97sposob instead of P_91sposob and leaves the same four terms (330,
        /// 333, 357, 360) ungated.
        /// </summary>
        public override NullableDecimal P_361dspr { get
            {//cache wyliczenia całości
                int IDfunction = 327;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_361dspr.hasValue || !string.IsNullOrEmpty(_p_361dspr.text)) return _p_361dspr;
            NullableDecimal result= new NullableDecimal(
                FieldType.Integer,
                IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_328dspr) +
                IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_329dspr) +
                P_330dspr +
                IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_331dspr) +
                IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_332dspr) +
                P_333dspr +
                IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_355dspr) +
                IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_356dspr) +
                P_357dspr +
                IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_358dspr) +
                IIF(P_97sposob == MiesięczneKwartalneOptional.Miesięczne, P_359dspr) +
                P_360dspr);
                _internalCache[IDfunction] = result;
                return result;
            }
            set { _p_361dspr = value; }
            }

        /// <summary>
        /// Cache ID 328 starts the block where gating switches to P_153sposob for dg and
        /// P_159sposob for dspr; otherwise it follows the P_355 pattern.
        /// </summary>
        public override NullableDecimal P_362 { get
            {
                //cache wyliczenia całości
                int IDfunction = 328;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_362.hasValue || !string.IsNullOrEmpty(_p_362.text)) return _p_362;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_362dg) +
                        IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_362dspr));

                _internalCache[IDfunction] = result;
                return result; 
            } 
            set { _p_362 = value; }
        }
        /// <summary>
        /// True when the backing flag was set to true, or otherwise when P_153sposob is Kwartalne.
        /// Assigning false therefore does not make it read false while P_153sposob stays Kwartalne.
        /// </summary>
        public override bool P_362_DGkwartal { get { if (_p_362_DGkwartal) return _p_362_DGkwartal; else return P_153sposob == MiesięczneKwartalneOptional.Kwartalne; } set { _p_362_DGkwartal = value; } }
        /// <summary>
        /// The same rule for the dspr column, falling back to P_159sposob being Kwartalne.
        /// </summary>
        public override bool P_362_DSPRkwartal { get { if (_p_362_DSPRkwartal) return _p_362_DSPRkwartal; else return P_159sposob == MiesięczneKwartalneOptional.Kwartalne; } set { _p_362_DSPRkwartal = value; } }
        /// <summary>
        /// Copy switch for the dg column; the getter only reports the last assigned flag and does
        /// not show whether a copy happened.
        /// </summary>
        public override bool P_362_KopiujDG
        {
            get
            {
                return _p_362_KopiujDG;
            }
            set
            {
                // The copy runs on every assignment of true, including a repeat of true. Assigning
                // false only stores the flag and leaves values copied earlier in place.
                _p_362_KopiujDG = value;
                if (_p_362_KopiujDG == true)
                {
                    // Six pairs map 362-367 onto 380-385. In each pair the _user marker is copied
                    // first and the value second, through the target's public setter. After this,
                    // P_380dg holds what P_362dg returned at that moment; reassigning P_362dg
                    // later does not re-run the copy.
                    _p_380dg_user = _p_362dg_user;
                    P_380dg = P_362dg;
                    _p_381dg_user = _p_363dg_user;
                    P_381dg = P_363dg;
                    _p_382dg_user = _p_364dg_user;
                    P_382dg = P_364dg;
                    _p_383dg_user = _p_365dg_user;
                    P_383dg = P_365dg;
                    _p_384dg_user = _p_366dg_user;
                    P_384dg = P_366dg;
                    _p_385dg_user = _p_367dg_user;
                    P_385dg = P_367dg;                    
                    // From here the targets jump to 407-412 while the sources continue from 386 to
                    // 391, giving twelve pairs in all.
                    _p_407dg_user = _p_386dg_user;
                    P_407dg = P_386dg;
                    _p_408dg_user = _p_387dg_user;
                    P_408dg = P_387dg;
                    _p_409dg_user = _p_388dg_user;
                    P_409dg = P_388dg;
                    _p_410dg_user = _p_389dg_user;
                    P_410dg = P_389dg;
                    _p_411dg_user = _p_390dg_user;
                    P_411dg = P_390dg;
                    _p_412dg_user = _p_391dg_user;
                    P_412dg = P_391dg;

                }
            }
        }
        /// <summary>
        /// Copy switch for the dspr column, mirroring P_362_KopiujDG with the dspr values and their
        /// _user markers.
        /// </summary>
        public override bool P_362_KopiujDSPR
        {
            get
            {
                return _p_362_KopiujDSPR;
            }
            set
            {
                _p_362_KopiujDSPR = value;
                // As with the dg switch, each assignment of true repeats the copy and assigning
                // false undoes nothing.
                if (_p_362_KopiujDSPR == true)
                {
                    // Uses the same twelve source-to-target pairs as the dg column, 362-367 to
                    // 380-385 and 386-391 to 407-412, with the _user marker copied before each
                    // value.
                    _p_380dspr_user = _p_362dspr_user;
                    P_380dspr = P_362dspr;
                    _p_381dspr_user = _p_363dspr_user;
                    P_381dspr = P_363dspr;
                    _p_382dspr_user = _p_364dspr_user;
                    P_382dspr = P_364dspr;
                    _p_383dspr_user = _p_365dspr_user;
                    P_383dspr = P_365dspr;
                    _p_384dspr_user = _p_366dspr_user;
                    P_384dspr = P_366dspr;
                    _p_385dspr_user = _p_367dspr_user;
                    P_385dspr = P_367dspr;
                    _p_407dspr_user = _p_386dspr_user;
                    P_407dspr = P_386dspr;
                    _p_408dspr_user = _p_387dspr_user;
                    P_408dspr = P_387dspr;
                    _p_409dspr_user = _p_388dspr_user;
                    P_409dspr = P_388dspr;
                    _p_410dspr_user = _p_389dspr_user;
                    P_410dspr = P_389dspr;
                    _p_411dspr_user = _p_390dspr_user;
                    P_411dspr = P_390dspr;
                    _p_412dspr_user = _p_391dspr_user;
                    P_412dspr = P_391dspr;

                }
            }
        }
        /// <summary>
        /// Plain stores for the parts of 362, read by P_362 and by both copy switches.
        /// </summary>
        public override NullableDecimal P_362dg { get { return _p_362dg; } set { _p_362dg = value; } }
        public override NullableDecimal P_362dspr { get { return _p_362dspr; } set { _p_362dspr = value; } }
        /// <summary>
        /// Cache ID 329 sums the parts of 363, gated on P_153sposob for dg and P_159sposob for
        /// dspr.
        /// </summary>
        public override NullableDecimal P_363 { get
            {
                //cache wyliczenia całości
                int IDfunction = 329;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_363.hasValue || !string.IsNullOrEmpty(_p_363.text)) return _p_363;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_363dg) +
                        IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_363dspr));

                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_363 = value; }
        }
        public override NullableDecimal P_363dg { get { return _p_363dg; } set { _p_363dg = value; } }
        public override NullableDecimal P_363dspr { get { return _p_363dspr; } set { _p_363dspr = value; } }
        /// <summary>
        /// Cache ID 330 is an ungated sum of the parts of 364, so the sposob settings do not affect
        /// it.
        /// </summary>
        public override NullableDecimal P_364 {get
            {
                //cache wyliczenia całości
                int IDfunction = 330;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_364.hasValue || !string.IsNullOrEmpty(_p_364.text)) return _p_364;
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    P_364dg+P_364dspr);
                _internalCache[IDfunction] = result;
                return result;
            }
            set { _p_364 = value; }
        }
        public override NullableDecimal P_364dg { get { return _p_364dg; } set { _p_364dg = value; } }
        public override NullableDecimal P_364dspr { get { return _p_364dspr; } set { _p_364dspr = value; } }
        /// <summary>
        /// Cache ID 331 is a gated sum of the parts of 365.
        /// </summary>
        public override NullableDecimal P_365 { get
            {
                //cache wyliczenia całości
                int IDfunction = 331;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_365.hasValue || !string.IsNullOrEmpty(_p_365.text)) return _p_365;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_365dg) +
                        IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_365dspr));

                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_365 = value; }
        }
        public override NullableDecimal P_365dg { get { return _p_365dg; } set { _p_365dg = value; } }
        public override NullableDecimal P_365dspr { get { return _p_365dspr; } set { _p_365dspr = value; } }
        /// <summary>
        /// Cache ID 332 is a gated sum of the parts of 366.
        /// </summary>
        public override NullableDecimal P_366 { get
        {
                //cache wyliczenia całości
                int IDfunction = 332;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_366.hasValue || !string.IsNullOrEmpty(_p_366.text)) return _p_366;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_366dg) +
                        IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_366dspr));

                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_366 = value; }
        }
        public override NullableDecimal P_366dg { get { return _p_366dg; } set { _p_366dg = value; } }
        public override NullableDecimal P_366dspr { get { return _p_366dspr; } set { _p_366dspr = value; } }
        /// <summary>
        /// Cache ID 333 is an ungated sum of the parts of 367.
        /// </summary>
        public override NullableDecimal P_367 { get
            {
                //cache wyliczenia całości
                int IDfunction = 333;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_367.hasValue || !string.IsNullOrEmpty(_p_367.text)) return _p_367;
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    P_367dg+P_367dspr);
                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_367 = value; }
        }
        public override NullableDecimal P_367dg { get { return _p_367dg; } set { _p_367dg = value; } }
        public override NullableDecimal P_367dspr { get { return _p_367dspr; } set { _p_367dspr = value; } }
        /// <summary>
        /// P_368 to P_379 are plain stores; no total in this block reads them.
        /// </summary>
        public override NullableDecimal P_368 { get { return _p_368; } set { _p_368 = value; } }
        public override NullableDecimal P_369 { get { return _p_369; } set { _p_369 = value; } }
        public override NullableDecimal P_370 { get { return _p_370; } set { _p_370 = value; } }
        public override NullableDecimal P_371 { get { return _p_371; } set { _p_371 = value; } }
        public override NullableDecimal P_372 { get { return _p_372; } set { _p_372 = value; } }
        public override NullableDecimal P_373 { get { return _p_373; } set { _p_373 = value; } }
        public override NullableDecimal P_374 { get { return _p_374; } set { _p_374 = value; } }
        public override NullableDecimal P_375 { get { return _p_375; } set { _p_375 = value; } }
        public override NullableDecimal P_376 { get { return _p_376; } set { _p_376 = value; } }
        public override NullableDecimal P_377 { get { return _p_377; } set { _p_377 = value; } }
        public override NullableDecimal P_378 { get { return _p_378; } set { _p_378 = value; } }
        public override NullableDecimal P_379 { get { return _p_379; } set { _p_379 = value; } }
        /// <summary>
        /// Cache ID 334 is a gated sum of P_380dg and P_380dspr, which the copy switches may fill
        /// from field 362. Because the cache is read first, a copy made after 334 is cached changes
        /// P_380dg but not what P_380 returns while that entry stays.
        /// </summary>
        public override NullableDecimal P_380 { get
            {
                //cache wyliczenia całości
                int IDfunction = 334;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_380.hasValue || !string.IsNullOrEmpty(_p_380.text)) return _p_380;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_380dg) +
                        IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_380dspr));

                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_380 = value; }
        }
        public override NullableDecimal P_380dg { get { return _p_380dg; } set { _p_380dg = value; } }
        public override NullableDecimal P_380dspr { get { return _p_380dspr; } set { _p_380dspr = value; } }
        /// <summary>
        /// Cache ID 335 is a gated sum over the parts of 381, which are copy targets of 363.
        /// </summary>
        public override NullableDecimal P_381 { get
            {
                //cache wyliczenia całości
                int IDfunction = 335;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_381.hasValue || !string.IsNullOrEmpty(_p_381.text)) return _p_381;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_381dg) +
                        IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_381dspr));

                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_381 = value; }
        }
        public override NullableDecimal P_381dg { get { return _p_381dg; } set { _p_381dg = value; } }
        public override NullableDecimal P_381dspr { get { return _p_381dspr; } set { _p_381dspr = value; } }
        /// <summary>
        /// Cache ID 336 is an ungated sum over 382, matching the ungated 364 it is copied from.
        /// </summary>
        public override NullableDecimal P_382 { get
            {
                //cache wyliczenia całości
                int IDfunction = 336;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_382.hasValue || !string.IsNullOrEmpty(_p_382.text)) return _p_382;
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    P_382dg+P_382dspr);
                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_382 = value; }
        }
        public override NullableDecimal P_382dg { get { return _p_382dg; } set { _p_382dg = value; } }
        public override NullableDecimal P_382dspr { get { return _p_382dspr; } set { _p_382dspr = value; } }
        /// <summary>
        /// Cache ID 337 is a gated sum over the parts of 383, which are copy targets of 365.
        /// </summary>
        public override NullableDecimal P_383 { get
            {
                //cache wyliczenia całości
                int IDfunction = 337;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_383.hasValue || !string.IsNullOrEmpty(_p_383.text)) return _p_383;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_383dg) +
                        IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_383dspr));

                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_383 = value; }
        }
        public override NullableDecimal P_383dg { get { return _p_383dg; } set { _p_383dg = value; } }
        public override NullableDecimal P_383dspr { get { return _p_383dspr; } set { _p_383dspr = value; } }
        /// <summary>
        /// Cache ID 338 is a gated sum over the parts of 384, which are copy targets of 366.
        /// </summary>
        public override NullableDecimal P_384 { get
            {
                //cache wyliczenia całości
                int IDfunction = 338;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_384.hasValue || !string.IsNullOrEmpty(_p_384.text)) return _p_384;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_384dg) +
                        IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_384dspr));

                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_384 = value; }
        }
        public override NullableDecimal P_384dg { get { return _p_384dg; } set { _p_384dg = value; } }
        public override NullableDecimal P_384dspr { get { return _p_384dspr; } set { _p_384dspr = value; } }
        /// <summary>
        /// Cache ID 339 is an ungated sum over 385, matching the ungated 367 it is copied from.
        /// </summary>
        public override NullableDecimal P_385 { get
            {
                //cache wyliczenia całości
                int IDfunction = 339;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_385.hasValue || !string.IsNullOrEmpty(_p_385.text)) return _p_385;
                NullableDecimal result = new NullableDecimal(
                    FieldType.Integer,
                    P_385dg+P_385dspr);
                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_385 = value; }
        }
        public override NullableDecimal P_385dg { get { return _p_385dg; } set { _p_385dg = value; } }
        public override NullableDecimal P_385dspr { get { return _p_385dspr; } set { _p_385dspr = value; } }
        /// <summary>
        /// Cache ID 340 is a gated sum over the parts of 386, which are also sources for the copy
        /// into 407.
        /// </summary>
        public override NullableDecimal P_386 { get
            {
                //cache wyliczenia całości
                int IDfunction = 340;
                if (_internalCache.ContainsKey(IDfunction)) return _internalCache[IDfunction];
                if (_p_386.hasValue || !string.IsNullOrEmpty(_p_386.text)) return _p_386;
                NullableDecimal result = new NullableDecimal(
                        FieldType.Integer,
                        IIF(P_153sposob == MiesięczneKwartalneOptional.Miesięczne, P_386dg) +
                        IIF(P_159sposob == MiesięczneKwartalneOptional.Miesięczne, P_386dspr));

                _internalCache[IDfunction] = result;
                return result; 
            }
            set { _p_386 = value; }
        }
        /// <summary>
        /// Plain store, read by P_386 and copied into P_407dg when the dg copy switch is set to
        /// true.
        /// </summary>
        public override NullableDecimal P_386dg { get { return _p_386dg; } set { _p_386dg = value; } }
    }
}
