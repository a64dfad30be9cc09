using System;

using Common.Forms;

namespace Model.Forms {
    public partial class PIT_36 {
        /// <summary>
        /// Manual entry wins over the computed sum. The cache is checked first, though, so once a
        /// sum has been cached for this field, a value set later is only seen after that cache
        /// entry is dropped.
        /// </summary>
        public override NullableDecimal P_422 {
            get {
                // A cached sum is returned before the backing field is looked at. The setter below
                // never touches _internalCache, so whatever clears the cache decides when a new
                // entry becomes visible.
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_422))
                    return _internalCache[(int)PIT_36Enums.Fields.P_422];

                // jeżeli coś wpisano lub wyliczono (użyto na operand działania któregoś pola) - to zwracamy
                if (this._p_422.hasValue || !string.IsNullOrEmpty(this._p_422.text))
                    return this._p_422;

                // jeżeli nie wpisano danych ręcznie - wyliczyc sumę
                var _ret = new NullableDecimal(FieldType.GenericNumber, (this.P_422_zGroszami + this.P_422_Calkowity));
                // Only the computed sum is cached. An entered value is returned straight from the
                // backing field on every call and is never stored here.
                _internalCache[(int)PIT_36Enums.Fields.P_422] = _ret;

                return _ret;
            }
            // Writes only the backing field and leaves any cached sum in _internalCache untouched.
            set {
                this._p_422 = value;
            }
        }

        /// <summary>
        /// NOT STANDARD.
        /// </summary>
        public override NullableDecimal P_422_Calkowity {
            // One of the two parts summed into P_422 when nothing has been entered in P_422
            // itself.
            get {
                return this._p_422_Calkowity;
            }
            set {
                this._p_422_Calkowity = value;
            }
        }

        /// <summary>
        /// NOT STANDARD.
        /// </summary>
        public override NullableDecimal P_422_zGroszami {
            // Also feeds P_427_CzyZGroszami: any non-empty value here makes P_427 and P_428 keep
            // their grosze instead of rounding.
            get {
                return this._p_422_zGroszami;
            }
            set {
                this._p_422_zGroszami = value;
            }
        }

        /// <summary>
        /// Same rule as P_422: an entered value or text wins, otherwise P_423_zGroszami +
        /// P_423_Calkowity is computed and cached. P_427 reads this property, so its result follows
        /// whichever path applies here.
        /// </summary>
        public override NullableDecimal P_423 {
            get {
                // A hit here hides any value set after the sum was cached, as the setter does not
                // clear the entry.
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_423))
                    return _internalCache[(int)PIT_36Enums.Fields.P_423];

                // jeżeli coś wpisano lub wyliczono (użyto na operand działania któregoś pola) - to zwracamy
                if (this._p_423.hasValue || !string.IsNullOrEmpty(this._p_423.text))
                    return this._p_423;

                // jeżeli nie wpisano danych ręcznie - wyliczyc sumę
                var _ret = new NullableDecimal(FieldType.GenericNumber, (this.P_423_zGroszami + this.P_423_Calkowity));
                // Cached under P_423's own key, so P_427 reuses this sum until the entry is
                // dropped.
                _internalCache[(int)PIT_36Enums.Fields.P_423] = _ret;

                return _ret;
            }
            // Writes only the backing field; a sum already cached for P_423 keeps being returned.
            set {
                this._p_423 = value;
            }
        }

        /// <summary>
        /// NOT STANDARD.
        /// </summary>
        public override NullableDecimal P_423_Calkowity {
            // One part of the P_423 sum. The only effect it has on P_427 is through P_423.
            get {
                return this._p_423_Calkowity;
            }
            set {
                this._p_423_Calkowity = value;
            }
        }

        /// <summary>
        /// NOT STANDARD.
        /// </summary>
        public override NullableDecimal P_423_zGroszami {
            // Besides being part of the P_423 sum, a non-empty value here switches P_427 and P_428
            // to keeping grosze.
            get {
                return this._p_423_zGroszami;
            }
            set {
                this._p_423_zGroszami = value;
            }
        }

        /// <summary>
        /// Same rule as P_422. P_428 subtracts P_426 from the value this getter returns.
        /// </summary>
        public override NullableDecimal P_424 {
            get {
                // The cache check comes first, so a value set after caching stays hidden until the
                // entry is removed.
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_424))
                    return _internalCache[(int)PIT_36Enums.Fields.P_424];

                // jeżeli coś wpisano lub wyliczono (użyto na operand działania któregoś pola) - to zwracamy
                if (this._p_424.hasValue || !string.IsNullOrEmpty(this._p_424.text))
                    return this._p_424;

                // jeżeli nie wpisano danych ręcznie - wyliczyc sumę
                var _ret = new NullableDecimal(FieldType.GenericNumber, (this.P_424_zGroszami + this.P_424_Calkowity));
                // P_428 reads the cached sum through this property.
                _internalCache[(int)PIT_36Enums.Fields.P_424] = _ret;

                return _ret;
            }
            // Does not clear the cached P_424 sum.
            set {
                this._p_424 = value;
            }
        }

        /// <summary>
        /// NOT STANDARD.
        /// </summary>
        public override NullableDecimal P_424_Calkowity {
            // Part of the P_424 sum used when P_424 is left empty.
            get {
                return this._p_424_Calkowity;
            }
            set {
                this._p_424_Calkowity = value;
            }
        }

        /// <summary>
        /// NOT STANDARD.
        /// </summary>
        public override NullableDecimal P_424_zGroszami {
            // Non-empty here also switches P_427 and P_428 to keeping grosze.
            get {
                return this._p_424_zGroszami;
            }
            set {
                this._p_424_zGroszami = value;
            }
        }

        /// <summary>
        /// Składki na ubezpieczenie społeczne - kwotowo
        /// </summary>
        public override NullableDecimal P_425 {
            // Subtracted from P_423 in P_427. A value set here only shows in P_427 after P_427's
            // cache entry is cleared.
            get {
                return this._p_425;
            }
            set {
                this._p_425 = value;
            }
        }

        /// <summary>
        /// Składki na ubezpieczenie zdrowotne - kwotowo
        /// </summary>
        public override NullableDecimal P_426 {
            // Subtracted from P_424 in P_428, with the same caching caveat as P_425.
            get {
                return this._p_426;
            }
            set {
                this._p_426 = value;
            }
        }

        /// <summary>
        /// Dochody po odliczeniu składek społecznych - kwotowo
        /// </summary>
        public override NullableDecimal P_427 {
            // Computed as max(P_423 - P_425, 0). It is rounded to whole złoty unless
            // P_427_CzyZGroszami is true. Example: 5 000.60 - 1 200 = 3 800.60, which is kept when
            // grosze were entered and becomes 3 801 otherwise. If P_425 exceeds P_423 the result
            // is 0, never negative.
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_427))
                    return _internalCache[(int)PIT_36Enums.Fields.P_427];

                // jeżeli coś wpisano lub wyliczono (użyto na operand działania któregoś pola) - to zwracamy
                if (this._p_427.hasValue || !string.IsNullOrEmpty(this._p_427.text))
                    return this._p_427;

                // jeżeli nie wpisano danych ręcznie - wyliczyc sumę
                var _ret = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_427_CzyZGroszami, APit.MAX(P_423 - P_425, 0), APit.ROUND(APit.MAX(P_423 - P_425, 0), 0)));
                // P_433 and P_435 both add this cached value, so they need it cleared together
                // with them after P_423 or P_425 change.
                _internalCache[(int)PIT_36Enums.Fields.P_427] = _ret;

                return _ret;
            }
            set {
                this._p_427 = value;
            }
        }

        /// <summary>
        /// NOT STANDARD.
        /// </summary>
        public override Boolean P_427_CzyZGroszami {
            // True as soon as any of the four zGroszami parts (P_421 to P_424) is non-empty. One
            // flag drives the rounding of both P_427 and P_428, so grosze in P_421 also stop P_428
            // from rounding. It is computed on every read and is not cached.
            get {
                return (!APit.EMPTY(P_423_zGroszami) || !APit.EMPTY(P_424_zGroszami) || !APit.EMPTY(P_421_zGroszami) || !APit.EMPTY(P_422_zGroszami));
            }
        }

        /// <summary>
        /// Dochody po odliczeniu składek zdrowotnych - kwotowo
        /// </summary>
        public override NullableDecimal P_428 {
            // Computed as max(P_424 - P_426, 0), rounded to whole złoty unless P_427_CzyZGroszami
            // is true. Example: 3 000 - 3 500 gives 0, and 4 200.40 - 300 gives 3 900.40, or 3 900
            // when rounded.
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_428))
                    return _internalCache[(int)PIT_36Enums.Fields.P_428];

                // jeżeli coś wpisano lub wyliczono (użyto na operand działania któregoś pola) - to zwracamy
                if (this._p_428.hasValue || !string.IsNullOrEmpty(this._p_428.text))
                    return this._p_428;

                // jeżeli nie wpisano danych ręcznie - wyliczyc sumę
                var _ret = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_427_CzyZGroszami, APit.MAX(P_424 - P_426, 0), APit.ROUND(APit.MAX(P_424 - P_426, 0), 0)));
                // P_433 and P_435 add this cached value.
                _internalCache[(int)PIT_36Enums.Fields.P_428] = _ret;

                return _ret;
            }
            set {
                this._p_428 = value;
            }
        }

        /// <summary>
        /// I Wyliczenie P.371 Maks. kwota odliczenia straty za mies.: I - w peł.; II - w zł.
        /// </summary>
        public override NullableDecimal P_429 {
            // Entered only; added as-is into P_433 and P_435.
            get {
                return this._p_429;
            }
            set {
                this._p_429 = value;
            }
        }

        /// <summary>
        /// II Wyliczenie P.371 Maks. kwota odliczenia straty za mies.: I - w peł.; II - w zł.
        /// </summary>
        public override NullableDecimal P_430 {
            get {
                return this._p_430;
            }
            set {
                this._p_430 = value;
            }
        }

        /// <summary>
        /// III Wyliczenie P.371 Maks. kwota odliczenia straty za mies.: I - w peł.; II - w zł.
        /// </summary>
        public override NullableDecimal P_431 {
            get {
                return this._p_431;
            }
            set {
                this._p_431 = value;
            }
        }

        /// <summary>
        /// IV Wyliczenie P.371 Maks. kwota odliczenia straty za mies.: I - w peł.; II - w zł.
        /// </summary>
        public override NullableDecimal P_432 {
            get {
                return this._p_432;
            }
            set {
                this._p_432 = value;
            }
        }

        /// <summary>
        /// Razem dochód (P.375 + P.418 + P.421÷P.430).
        /// </summary>
        public override NullableDecimal P_433 {
            // The sum of P_306 and P_420 to P_432 (taking P_427 and P_428 rather than P_423 to
            // P_426), minus P_419, then passed through APit.MAX with null. Example: P_306 10 000
            // with the other terms 2 000 and P_419 500 gives 11 500. This formula does not follow
            // the item list in the summary above.
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_433))
                    return _internalCache[(int)PIT_36Enums.Fields.P_433];

                // jeżeli coś wpisano lub wyliczono (użyto na operand działania któregoś pola) - to zwracamy
                if (this._p_433.hasValue || !string.IsNullOrEmpty(this._p_433.text))
                    return this._p_433;

                // jeżeli nie wpisano danych ręcznie - wyliczyc sumę
                var _ret = new NullableDecimal(FieldType.GenericNumber, APit.MAX(P_306 + (P_420 + P_421 + P_422 + P_427 + P_428 + P_429 + P_430 + P_431 + P_432) - P_419, (decimal?)null));
                // P_434 and P_436 read this cached value.
                _internalCache[(int)PIT_36Enums.Fields.P_433] = _ret;

                return _ret;
            }
            set {
                this._p_433 = value;
            }
        }

        /// <summary>
        /// Doplata
        /// </summary>
        public override NullableDecimal Doplata {
            // Alias that reads P_434, including its cache and any entered value.
            get {
                return this.P_434;
            }
        }

        /// <summary>
        /// Do zapłaty (P.383 - P.418).
        /// </summary>
        public override NullableDecimal P_434 {
            // Computed as max(P_433 - P_418, 0). Example: 3 000 - 2 500 = 500, while 2 000 - 2 500
            // = 0. It never goes negative.
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_434))
                    return _internalCache[(int)PIT_36Enums.Fields.P_434];

                // jeżeli coś wpisano lub wyliczono (użyto na operand działania któregoś pola) - to zwracamy
                if (this._p_434.hasValue || !string.IsNullOrEmpty(this._p_434.text))
                    return this._p_434;

                // jeżeli nie wpisano danych ręcznie - wyliczyc sumę
                var _ret = new NullableDecimal(FieldType.GenericNumber, APit.MAX(P_433 - P_418, 0));
                // Doplata reads through this property and gets the same cached value.
                _internalCache[(int)PIT_36Enums.Fields.P_434] = _ret;

                return _ret;
            }
            set {
                this._p_434 = value;
            }
        }

        /// <summary>
        /// Do zwrotu (P.418 + P.384 - P.383).
        /// </summary>
        public override NullableDecimal P_435 {
            // Computed as P_419 minus the same total that P_433 adds, then passed through APit.MAX
            // with null. Example: P_419 of 500 against a total of 12 000 gives -11 500, so this
            // field is the negation of P_433's expression before its MAX step.
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_435))
                    return _internalCache[(int)PIT_36Enums.Fields.P_435];

                // jeżeli coś wpisano lub wyliczono (użyto na operand działania któregoś pola) - to zwracamy
                if (this._p_435.hasValue || !string.IsNullOrEmpty(this._p_435.text))
                    return this._p_435;

                // jeżeli nie wpisano danych ręcznie - wyliczyc sumę
                var _ret = new NullableDecimal(FieldType.GenericNumber, APit.MAX((decimal?)null, P_419 - (P_306 + P_420 + P_421 + P_422 + P_427 + P_428 + P_429 + P_430 + P_431 + P_432)));
                // P_436 adds this cached value.
                _internalCache[(int)PIT_36Enums.Fields.P_435] = _ret;

                return _ret;
            }
            set {
                this._p_435 = value;
            }
        }

        /// <summary>
        /// Zwrot
        /// </summary>
        public override NullableDecimal Zwrot {
            // Alias that reads P_436, not P_435.
            get {
                return this.P_436;
            }
        }

        /// <summary>
        /// Do przeniesienia na następny (P.418 + P.384 - P.383).
        /// </summary>
        public override NullableDecimal P_436 {
            // Computed as max(P_418 + P_435 - P_433, 0). Example: P_418 2 500, P_435 0 and P_433 2
            // 000 give 500. It is clamped to 0 when P_433 is larger.
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_436))
                    return _internalCache[(int)PIT_36Enums.Fields.P_436];

                // jeżeli coś wpisano lub wyliczono (użyto na operand działania któregoś pola) - to zwracamy
                if (this._p_436.hasValue || !string.IsNullOrEmpty(this._p_436.text))
                    return this._p_436;

                // jeżeli nie wpisano danych ręcznie - wyliczyc sumę
                var _ret = new NullableDecimal(FieldType.GenericNumber, APit.MAX(P_418 + P_435 - P_433, 0));
                // Zwrot reads this cached value.
                _internalCache[(int)PIT_36Enums.Fields.P_436] = _ret;

                return _ret;
            }
            set {
                this._p_436 = value;
            }
        }

        /// <summary>
        /// Forma płatności za P.383/P.384
        /// </summary>
        public override NullableDecimal P_437 {
            get {
                return this._p_437;
            }
            set {
                this._p_437 = value;
            }
        }

        /// <summary>
        /// Nr rachunku do zwrotu
        /// </summary>
        public override NullableDecimal P_438 {
            get {
                return this._p_438;
            }
            set {
                this._p_438 = value;
            }
        }

        /// <summary>
        /// Bank zwrotu
        /// </summary>
        public override NullableDecimal P_439 {
            get {
                return this._p_439;
            }
            set {
                this._p_439 = value;
            }
        }

        /// <summary>
        /// Suma odliczonych odsetek od kapitału zaciągniętego na własne cele mieszkaniowe
        /// </summary>
        public override NullableDecimal P_440 {
            get {
                return this._p_440;
            }
            set {
                this._p_440 = value;
            }
        }

        /// <summary>
        /// Dotyczy odliczenia odsetek na cele mieszkaniowe 0 - nie/1 - tak
        /// </summary>
        public override NullableDecimal P_441 {
            get {
                return this._p_441;
            }
            set {
                this._p_441 = value;
            }
        }

        /// <summary>
        /// Imię małżonka
        /// </summary>
        public override NullableDecimal P_442 {
            get {
                return this._p_442;
            }
            set {
                this._p_442 = value;
            }
        }

        /// <summary>
        /// Nazwisko małżonka
        /// </summary>
        public override NullableDecimal P_443 {
            get {
                return this._p_443;
            }
            set {
                this._p_443 = value;
            }
        }

        /// <summary>
        /// Kod kraju wg ISO 3166
        /// </summary>
        public override NullableDecimal P_444 {
            get {
                return this._p_444;
            }
            set {
                this._p_444 = value;
            }
        }

        /// <summary>
        /// Województwo
        /// </summary>
        public override NullableDecimal P_445 {
            get {
                return this._p_445;
            }
            set {
                this._p_445 = value;
            }
        }

        /// <summary>
        /// Powiat
        /// </summary>
        public override NullableDecimal P_446 {
            get {
                return this._p_446;
            }
            set {
                this._p_446 = value;
            }
        }

        /// <summary>
        /// Gmina
        /// </summary>
        public override NullableDecimal P_447 {
            get {
                return this._p_447;
            }
            set {
                this._p_447 = value;
            }
        }

        /// <summary>
        /// Kod pocztowy
        /// </summary>
        public override NullableDecimal P_448 {
            get {
                return this._p_448;
            }
            set {
                this._p_448 = value;
            }
        }

        /// <summary>
        /// Pota
        /// </summary>
        public override NullableDecimal P_449 {
            get {
                return this._p_449;
            }
            set {
                this._p_449 = value;
            }
        }

        /// <summary>
        /// Nr w rejestrze PESEL innego melsarela
        /// </summary>
        public override NullableDecimal P_450 {
            get {
                return this._p_450;
            }
            set {
                this._p_450 = value;
            }
        }

        /// <summary>
        /// Nr służbowy inny    #, string
        /// </summary>
        public override NullableDecimal P_451 {
            get {
                return this._p_451;
            }
            set {
                this._p_451 = value;
            }
        }

        /// <summary>
        /// Województwo        #, string
        /// </summary>
        public override NullableDecimal P_452 {
            get {
                return this._p_452;
            }
            set {
                this._p_452 = value;
            }
        }

        /// <summary>
        /// Powiat        #, string
        /// </summary>
        public override NullableDecimal P_453 {
            get {
                return this._p_453;
            }
            set {
                this._p_453 = value;
            }
        }

        /// <summary>
        /// Gmina        #, string
        /// </summary>
        public override NullableDecimal P_454 {
            get {
                return this._p_454;
            }
            set {
                this._p_454 = value;
            }
        }

        /// <summary>
        /// Miejscowość        #, string
        /// </summary>
        public override NullableDecimal P_455 {
            get {
                return this._p_455;
            }
            set {
                this._p_455 = value;
            }
        }

        /// <summary>
        /// Kod pocztowy        #, string
        /// </summary>
        public override NullableDecimal P_456 {
            get {
                return this._p_456;
            }
            set {
                this._p_456 = value;
            }
        }

        /// <summary>
        /// Poczta        #, string
        /// </summary>
        public override NullableDecimal P_457 {
            get {
                return this._p_457;
            }
            set {
                this._p_457 = value;
            }
        }

        /// <summary>
        /// Ulica
        /// </summary>
        public override NullableDecimal P_458 {
            get {
                return this._p_458;
            }
            set {
                this._p_458 = value;
            }
        }

        /// <summary>
        /// Nr domu
        /// </summary>
        public override NullableDecimal P_459 {
            get {
                return this._p_459;
            }
            set {
                this._p_459 = value;
            }
        }

        /// <summary>
        /// Nr lokalu
        /// </summary>
        public override NullableDecimal P_460 {
            get {
                return this._p_460;
            }
            set {
                this._p_460 = value;
            }
        }

        /// <summary>
        /// Przelew zrealizowany
        /// </summary>
        public override NullableDecimal P_461 {
            get {
                return this._p_461;
            }
            set {
                this._p_461 = value;
            }
        }

        /// <summary>
        /// Skala podatkowa? 1-17%/2-24%
        /// </summary>
        public override NullableDecimal P_462 {
            get {
                return this._p_462;
            }
            set {
                this._p_462 = value;
            }
        }

        /// <summary>
        /// Roczny dochód z wyborów na pren.                  #, integer, Poz.z poz. 249 lub 258 Pit-37
        /// </summary>
        public override NullableDecimal P_463 {
            get {
                return this._p_463;
            }
            set {
                this._p_463 = value;
            }
        }

        /// <summary>
        /// Roczny dochód                                     #, integer, Poz.z poz. 275 Pit-37
        /// </summary>
        public override NullableDecimal P_464 {
            get {
                return this._p_464;
            }
            set {
                this._p_464 = value;
            }
        }

        /// <summary>
        /// Dochód od krajowych wypłat (P.372 + P.375÷P.389G) * 22 %     #, integer
        /// </summary>
        public override NullableDecimal P_465 {
            get {
                return this._p_465;
            }
            set {
                this._p_465 = value;
            }
        }

        /// <summary>
        /// Zaliczki w obcej walucie - Rodzaj waluty (PLN lub symbol waluty)
        /// </summary>
        public override NullableDecimal P_466 {
            get {
                return this._p_466;
            }
            set {
                this._p_466 = value;
            }
        }

        /// <summary>
        /// Kwota zaliczki w obcej walucie
        /// </summary>
        public override NullableDecimal P_467 {
            get {
                return this._p_467;
            }
            set {
                this._p_467 = value;
            }
        }

        /// <summary>
        /// Wartość odliczonych straty
        /// </summary>
        public override NullableDecimal P_468 {
            get {
                return this._p_468;
            }
            set {
                this._p_468 = value;
            }
        }

        /// <summary>
        /// Dotyczy ulgi 1/0
        /// </summary>
        public override NullableDecimal P_469 {
            get {
                return this._p_469;
            }
            set {
                this._p_469 = value;
            }
        }

        /// <summary>
        /// Suma odliczeń dla P.59
        /// </summary>
        public override NullableDecimal P_470 {
            get {
                return this._p_470;
            }
            set {
                this._p_470 = value;
            }
        }

        /// <summary>
        /// Maks. kwota ulgi dla P.59
        /// </summary>
        public override NullableDecimal P_471 {
            get {
                return this._p_471;
            }
            set {
                this._p_471 = value;
            }
        }

        /// <summary>
        /// W rozliczanej deklaracji dochód wykazano za cały rok - 1/0
        /// </summary>
        public override NullableDecimal P_472 {
            get {
                return this._p_472;
            }
            set {
                this._p_472 = value;
            }
        }

        /// <summary>
        /// Wartoc P.417 jako pochodna "P.284 x 0,3"
        /// </summary>
        public override NullableDecimal P_473 {
            get {
                return this._p_473;
            }
            set {
                this._p_473 = value;
            }
        }

        /// <summary>
        /// Liczba miesięcy
        /// </summary>
        public override NullableDecimal P_474 {
            get {
                return this._p_474;
            }
            set {
                this._p_474 = value;
            }
        }

        /// <summary>
        /// Liczba miesięcy
        /// </summary>
        public override NullableDecimal P_475 {
            get {
                return this._p_475;
            }
            set {
                this._p_475 = value;
            }
        }

        /// <summary>
        /// Liczba miesięcy
        /// </summary>
        public override NullableDecimal P_476 {
            get {
                return this._p_476;
            }
            set {
                this._p_476 = value;
            }
        }

        /// <summary>
        /// Uprawn. do odl. F/Z - 1/0
        /// </summary>
        public override NullableDecimal P_477 {
            get {
                return this._p_477;
            }
            set {
                this._p_477 = value;
            }
        }

        /// <summary>
        /// Dotyczy PIT-36L
        /// </summary>
        public override NullableDecimal P_478 {
            get {
                return this._p_478;
            }
            set {
                this._p_478 = value;
            }
        }

        /// <summary>
        /// Dotyczy odliczenia odsetek na cele mieszkaniowe 0 - nie/1 - tak
        /// </summary>
        public override NullableDecimal P_479 {
            get {
                return this._p_479;
            }
            set {
                this._p_479 = value;
            }
        }

        /// <summary>
        /// I Wyliczenie odsetek za kredyt     #, integer
        /// </summary>
        public override NullableDecimal P_480 {
            get {
                return this._p_480;
            }
            set {
                this._p_480 = value;
            }
        }

        /// <summary>
        /// II Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_481 {
            get {
                return this._p_481;
            }
            set {
                this._p_481 = value;
            }
        }

        /// <summary>
        /// III Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_482 {
            get {
                return this._p_482;
            }
            set {
                this._p_482 = value;
            }
        }

        /// <summary>
        /// IV Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_483 {
            get {
                return this._p_483;
            }
            set {
                this._p_483 = value;
            }
        }

        /// <summary>
        /// V Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_484 {
            get {
                return this._p_484;
            }
            set {
                this._p_484 = value;
            }
        }

        /// <summary>
        /// VI Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_485 {
            get {
                return this._p_485;
            }
            set {
                this._p_485 = value;
            }
        }

        /// <summary>
        /// VII Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_486 {
            get {
                return this._p_486;
            }
            set {
                this._p_486 = value;
            }
        }

        /// <summary>
        /// VIII Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_487 {
            get {
                return this._p_487;
            }
            set {
                this._p_487 = value;
            }
        }

        /// <summary>
        /// IX Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_488 {
            get {
                return this._p_488;
            }
            set {
                this._p_488 = value;
            }
        }

        /// <summary>
        /// X Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_489 {
            get {
                return this._p_489;
            }
            set {
                this._p_489 = value;
            }
        }

        /// <summary>
        /// XI Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_490 {
            get {
                return this._p_490;
            }
            set {
                this._p_490 = value;
            }
        }

        /// <summary>
        /// XII Wyliczenie odsetek za kredyt    #, integer
        /// </summary>
        public override NullableDecimal P_491 {
            get {
                return this._p_491;
            }
            set {
                this._p_491 = value;
            }
        }

        /// <summary>
        /// I Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_492 {
            get {
                return this._p_492;
            }
            set {
                this._p_492 = value;
            }
        }

        /// <summary>
        /// II Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_493 {
            get {
                return this._p_493;
            }
            set {
                this._p_493 = value;
            }
        }

        /// <summary>
        /// III Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_494 {
            get {
                return this._p_494;
            }
            set {
                this._p_494 = value;
            }
        }

        /// <summary>
        /// IV Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_495 {
            get {
                return this._p_495;
            }
            set {
                this._p_495 = value;
            }
        }

        /// <summary>
        /// V Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_496 {
            get {
                return this._p_496;
            }
            set {
                this._p_496 = value;
            }
        }

        /// <summary>
        /// VI Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_497 {
            get {
                return this._p_497;
            }
            set {
                this._p_497 = value;
            }
        }

        /// <summary>
        /// VII Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_498 {
            get {
                return this._p_498;
            }
            set {
                this._p_498 = value;
            }
        }

        /// <summary>
        /// VIII Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_499 {
            get {
                return this._p_499;
            }
            set {
                this._p_499 = value;
            }
        }

        /// <summary>
        /// IX Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_500 {
            get {
                return this._p_500;
            }
            set {
                this._p_500 = value;
            }
        }

        /// <summary>
        /// X Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_501 {
            get {
                return this._p_501;
            }
            set {
                this._p_501 = value;
            }
        }

        /// <summary>
        /// XI Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_502 {
            get {
                return this._p_502;
            }
            set {
                this._p_502 = value;
            }
        }

        /// <summary>
        /// XII Wyliczenie stosunku o którym                #, integer
        /// </summary>
        public override NullableDecimal P_503 {
            get {
                return this._p_503;
            }
            set {
                this._p_503 = value;
            }
        }

        /// <summary>
        /// Wartość P.284
        /// </summary>
        public override NullableDecimal P_504 {
            get {
                return this._p_504;
            }
            set {
                this._p_504 = value;
            }
        }

        /// <summary>
        /// Wartość P.291
        /// </summary>
        public override NullableDecimal P_505 {
            get {
                return this._p_505;
            }
            set {
                this._p_505 = value;
            }
        }

        /// <summary>
        /// Wartość P.299
        /// </summary>
        public override NullableDecimal P_506 {
            get {
                return this._p_506;
            }
            set {
                this._p_506 = value;
            }
        }

        /// <summary>
        /// Okres urlopu macierzyńskiwego
        /// </summary>
        public override NullableDecimal P_507 {
            get {
                return this._p_507;
            }
            set {
                this._p_507 = value;
            }
        }

        /// <summary>
        /// Okres zasiłku chorobowego
        /// </summary>
        public override NullableDecimal P_508 {
            get {
                return this._p_508;
            }
            set {
                this._p_508 = value;
            }
        }

        /// <summary>
        /// Kwota odliczonych strat
        /// </summary>
        public override NullableDecimal P_509 {
            get {
                return this._p_509;
            }
            set {
                this._p_509 = value;
            }
        }

        /// <summary>
        /// NRW KRS
        /// </summary>
        public override String P_510 {
            get {
                // Returns P_510_p only when P_511 is non-empty, and an empty string otherwise. An
                // entered KRS number is dropped from this field whenever P_511 comes out empty.
                return APit.IIF<String>(!APit.EMPTY(P_511), P_510_p, "");
            }
        }

        /// <summary>
        /// NumerKRS
        /// </summary>
        public override String NumerKRS {
            get {
                // Shares storage with P_510_p. P_510 itself is read-only and derived.
                return this.P_510_p;
            }
            set {
                this.P_510_p = value;
            }
        }

        /// <summary>
        /// NOT STANDARD
        /// </summary>
        public override String P_510_p {
            get {
                return this._p_510_p;
            }
            set {
                this._p_510_p = value;
            }
        }

        /// <summary>
        /// Kwota_OPP
        /// </summary>
        public override NullableDecimal Kwota_OPP {
            get {
                // Alias that reads P_511 and its cache.
                return this.P_511;
            }
        }

        /// <summary>
        /// Kwota na rzecz OPP
        /// </summary>
        public override NullableDecimal P_511 {
            // Read-only. The value is derived only and cannot be entered.
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_511))
                    return _internalCache[(int)PIT_36Enums.Fields.P_511];

                // The first term is 1.5% of P_306, passed through APit.FLOOR(…, 1) and APit.MAX
                // with null. Example: P_306 of 10 000 gives 150. The second term adds 0 only when
                // taxpayer or spouse income is non-empty. P_510, P_512 and P_513 are all blanked
                // whenever this result is empty.
                var _ret = new NullableDecimal(FieldType.GenericNumber, APit.MAX(null, APit.FLOOR(P_306 * 0.015m, 1)) + APit.IIF(!APit.EMPTY(MelsarelPrzychod) || !APit.EMPTY(MalzonekPrzychod), 0, null));
                // Cached with no setter for this field, so only clearing the cache entry brings a
                // change of P_306 or income into effect.
                _internalCache[(int)PIT_36Enums.Fields.P_511] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// CEL
        /// </summary>
        public override String P_512 {
            get {
                // When P_511 is non-empty the value is P_512_p, with "0." put in front when P_511
                // equals 0. When P_511 is empty the result is "". Example: P_511 of 0 and a
                // purpose "abc" give "0.abc".
                return APit.IIF<String>(!APit.EMPTY(P_511), APit.IIF<String>(P_511 == 0, "0.", "") + P_512_p, "");
            }
        }

        /// <summary>
        /// CELOPP
        /// </summary>
        public override String CELOPP {
            get {
                // Shares storage with P_512_p. P_512 is the derived read-only form.
                return this.P_512_p;
            }
            set {
                this.P_512_p = value;
            }
        }

        /// <summary>
        /// NOT STANDARD
        /// </summary>
        public override String P_512_p {
            get {
                return this._p_512_p;
            }
            set {
                this._p_512_p = value;
            }
        }

        /// <summary>
        /// ZGODA
        /// </summary>
        public override Boolean P_513 {
            get {
                // Consent counts only when P_511 is non-empty. Otherwise this is false whatever
                // P_513_sw holds.
                return APit.IIF<Boolean>(!APit.EMPTY(P_511), P_513_sw, false);
            }
        }

        /// <summary>
        /// Zgoda_OPP
        /// </summary>
        public override Boolean Zgoda_OPP {
            get {
                // Shares storage with P_513_sw.
                return this.P_513_sw;
            }
            set {
                this.P_513_sw = value;
            }
        }

        /// <summary>
        /// NOT STANDARD
        /// </summary>
        public override Boolean P_513_sw {
            get {
                return this._p_513_sw;
            }
            set {
                this._p_513_sw = value;
            }
        }

        /// <summary>
        /// MelsarelTelefon
        /// </summary>
        public override String MelsarelTelefon {
            get {
                // Alias that shares storage with P_514.
                return this.P_514;
            }
            set {
                this.P_514 = value;
            }
        }

        /// <summary>
        /// Telefon albo (P.514_Telefon)
        /// </summary>
        public override String P_514 {
            get {
                return this._p_514;
            }
            set {
                this._p_514 = value;
            }
        }

        /// <summary>
        /// MalzonekEmail
        /// </summary>
        public override String MalzonekEmail {
            get {
                // Alias that shares storage with P_514_emailM.
                return this.P_514_emailM;
            }
            set {
                this.P_514_emailM = value;
            }
        }

        /// <summary>
        /// NOT STANDARD
        /// </summary>
        public override String P_514_emailM {
            get {
                return this._p_514_emailM;
            }
            set {
                this._p_514_emailM = value;
            }
        }

        /// <summary>
        /// MalzonekTelefon
        /// </summary>
        public override String MalzonekTelefon {
            get {
                // Alias that shares storage with P_514_telefonM.
                return this.P_514_telefonM;
            }
            set {
                this.P_514_telefonM = value;
            }
        }

        /// <summary>
        /// NOT STANDARD
        /// </summary>
        public override String P_514_telefonM {
            get {
                return this._p_514_telefonM;
            }
            set {
                this._p_514_telefonM = value;
            }
        }

        /// <summary>
        /// MelsarelEmail
        /// </summary>
        public override String MelsarelEmail {
            get {
                // Alias that shares storage with P_515.
                return this.P_515;
            }
            set {
                this.P_515 = value;
            }
        }

        /// <summary>
        /// E-mail
        /// </summary>
        public override String P_515 {
            get {
                return this._p_515;
            }
            set {
                this._p_515 = value;
            }
        }

        /// <summary>
        /// Liczba załączników
        /// </summary>
        public override NullableDecimal P_516 {
            // Counts sides, not forms: it adds 1 when the taxpayer's PIT/B total is above zero and
            // 1 when the spouse's is. Example: Bp 2 and Bm 0 give 1, and both above zero give 2.
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_516))
                    return _internalCache[(int)PIT_36Enums.Fields.P_516];

                // APit.IIF is called here without an else value, so the result when a side is zero
                // depends on APit.
                var _ret = new NullableDecimal(FieldType.Integer, APit.IIF(P_516_Bp > decimal.Zero, decimal.One) + APit.IIF(P_516_Bm > decimal.Zero, decimal.One));
                _internalCache[(int)PIT_36Enums.Fields.P_516] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// Załącznik PIT/B m
        /// </summary>
        public override NullableDecimal P_516_Bm {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_516_Bm))
                    return _internalCache[(int)PIT_36Enums.Fields.P_516_Bm];

                // Sums P_ILE_M over the _PIT_B collection.
                var _ret = new NullableDecimal(FieldType.Integer, APit.SUMA<PIT_B_dummy>(_PIT_B, _PIT_B => _PIT_B.P_ILE_M));
                _internalCache[(int)PIT_36Enums.Fields.P_516_Bm] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// Załącznik PIT/B p
        /// </summary>
        public override NullableDecimal P_516_Bp {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_516_Bp))
                    return _internalCache[(int)PIT_36Enums.Fields.P_516_Bp];

                // Sums P_ILE_P over the _PIT_B collection.
                var _ret = new NullableDecimal(FieldType.Integer, APit.SUMA<PIT_B_dummy>(_PIT_B, _PIT_B => _PIT_B.P_ILE_P));
                _internalCache[(int)PIT_36Enums.Fields.P_516_Bp] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// P_516x
        /// </summary>
        public override NullableDecimal P_516x {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_516x))
                    return _internalCache[(int)PIT_36Enums.Fields.P_516x];

                // Counts the entries in _PIT_B, passed through APit.MAX with null.
                var _ret = new NullableDecimal(FieldType.Integer, APit.MAX(null, APit.ILE<PIT_B_dummy>(_PIT_B)));
                _internalCache[(int)PIT_36Enums.Fields.P_516x] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// Liczba PIT-11
        /// </summary>
        public override NullableDecimal P_517 {
            get {
                return this._p_517;
            }
            set {
                this._p_517 = value;
            }
        }

        /// <summary>
        /// Liczba załączników PIT/DS
        /// </summary>
        public override NullableDecimal P_518 {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_518))
                    return _internalCache[(int)PIT_36Enums.Fields.P_518];

                // Same per-side rule as P_516, applied to the PIT/DS totals.
                var _ret = new NullableDecimal(FieldType.Integer, APit.IIF(P_518_DSp > decimal.Zero, decimal.One) + APit.IIF(P_518_DSm > decimal.Zero, decimal.One));
                _internalCache[(int)PIT_36Enums.Fields.P_518] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// Załącznik PIT/DS m
        /// </summary>
        public override NullableDecimal P_518_DSm {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_518_DSm))
                    return _internalCache[(int)PIT_36Enums.Fields.P_518_DSm];

                // Sums P_ILE_M over _PIT_DS.
                var _ret = new NullableDecimal(FieldType.Integer, APit.SUMA<PIT_DS_dummy>(_PIT_DS, _PIT_DS => _PIT_DS.P_ILE_M));
                _internalCache[(int)PIT_36Enums.Fields.P_518_DSm] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// Załącznik PIT/DS p
        /// </summary>
        public override NullableDecimal P_518_DSp {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_518_DSp))
                    return _internalCache[(int)PIT_36Enums.Fields.P_518_DSp];

                // Sums P_ILE_P over _PIT_DS.
                var _ret = new NullableDecimal(FieldType.Integer, APit.SUMA<PIT_DS_dummy>(_PIT_DS, _PIT_DS => _PIT_DS.P_ILE_P));
                _internalCache[(int)PIT_36Enums.Fields.P_518_DSp] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// P_518x
        /// </summary>
        public override NullableDecimal P_518x {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_518x))
                    return _internalCache[(int)PIT_36Enums.Fields.P_518x];

                // Counts the entries in _PIT_DS.
                var _ret = new NullableDecimal(FieldType.Integer, APit.MAX(null, APit.ILE<PIT_DS_dummy>(_PIT_DS)));
                _internalCache[(int)PIT_36Enums.Fields.P_518x] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// Liczba PIT/D formularzy dołączonych do zeznania
        /// </summary>
        public override NullableDecimal P_519 {
            get {
                return this._p_519;
            }
            set {
                this._p_519 = value;
            }
        }

        /// <summary>
        /// Liczba załączników PIT/O
        /// </summary>
        public override NullableDecimal P_520 {
            get {
                return this._p_520;
            }
            set {
                this._p_520 = value;
            }
        }

        /// <summary>
        /// Załącznik PIT/2 - Informacja roczna o przelewach
        /// </summary>
        public override NullableDecimal P_521 {
            get {
                return this._p_521;
            }
            set {
                this._p_521 = value;
            }
        }

        /// <summary>
        /// P_522
        /// </summary>
        public override NullableDecimal P_522 {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_522))
                    return _internalCache[(int)PIT_36Enums.Fields.P_522];

                // Counts the entries in _PIT_D. This is separate from the entered value in P_519.
                var _ret = new NullableDecimal(FieldType.Integer, APit.MAX(null, APit.ILE<PIT_D_dummy>(_PIT_D)));
                _internalCache[(int)PIT_36Enums.Fields.P_522] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// P_523
        /// </summary>
        public override NullableDecimal P_523 {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_523))
                    return _internalCache[(int)PIT_36Enums.Fields.P_523];

                // Counts the entries in _PIT_2K.
                var _ret = new NullableDecimal(FieldType.Integer, APit.MAX(null, APit.ILE<PIT_2K_dummy>(_PIT_2K)));
                _internalCache[(int)PIT_36Enums.Fields.P_523] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// ilość zeznań PIT/M
        /// </summary>
        public override NullableDecimal P_524 {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_524))
                    return _internalCache[(int)PIT_36Enums.Fields.P_524];

                // Counts the _PIT_M entries themselves, while P_524_Mm and P_524_Mp sum the
                // per-entry counts.
                var _ret = new NullableDecimal(FieldType.Integer, APit.MAX(null, APit.ILE<PIT_M_dummy>(_PIT_M)));
                _internalCache[(int)PIT_36Enums.Fields.P_524] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// ilość zeznań PIT/M męża
        /// </summary>
        public override NullableDecimal P_524_Mm {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_524_Mm))
                    return _internalCache[(int)PIT_36Enums.Fields.P_524_Mm];

                // Sums P_ILE_M over _PIT_M.
                var _ret = new NullableDecimal(FieldType.Integer, APit.SUMA<PIT_M_dummy>(_PIT_M, _PIT_M => _PIT_M.P_ILE_M));
                _internalCache[(int)PIT_36Enums.Fields.P_524_Mm] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// ilość zeznań PIT/M melsarela
        /// </summary>
        public override NullableDecimal P_524_Mp {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_524_Mp))
                    return _internalCache[(int)PIT_36Enums.Fields.P_524_Mp];

                // Sums P_ILE_P over _PIT_M.
                var _ret = new NullableDecimal(FieldType.Integer, APit.SUMA<PIT_M_dummy>(_PIT_M, _PIT_M => _PIT_M.P_ILE_P));
                _internalCache[(int)PIT_36Enums.Fields.P_524_Mp] = _ret;
                return _ret;
            }
        }

        /// <summary>
        /// Liczba załączników PIT/O
        /// </summary>
        public override NullableDecimal P_525 {
            get {
                if (_internalCache.ContainsKey((int)PIT_36Enums.Fields.P_525))
                    return _internalCache[(int)PIT_36Enums.Fields.P_525];

                // Counts the entries in _PIT_O. This is separate from the entered value in P_520.
                var _ret = new NullableDecimal(FieldType.Integer, APit.MAX(null, APit.ILE<PIT_O_dummy>(_PIT_O)));
                _internalCache[(int)PIT_36Enums.Fields.P_525] = _ret;
                return _ret;
            }
        }
    }
}
