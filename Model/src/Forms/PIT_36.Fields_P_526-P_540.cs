/*
 * Computes and holds fields P_526 to P_540 of the PIT_36 form. Derived numeric fields are built
 * from the attachment collections _PIT_ZG, _PIT_Z and _PIT_WOT, or from other fields. They are
 * computed on first read and stored in the shared _internalCache under fixed integer keys 341–352,
 * and later reads return the stored value. The PIT_D attachment fields (P_533, P_534) and the
 * spouse text P_535 come either from manual override flags and entries, or from the first two
 * _PIT_28 entries of the owning _form. The bank fields P_537–P_539 show values only while a payer
 * or spouse account flag is set, and the country code and currency are taken from the start of the
 * IBAN.
 */
using System;


using Common;
using Common.Forms;


namespace Model.Forms {
	public partial class PIT_36 : PIT_36_dummy {

		// ===========================================================
		// PROPERTIES
		// ===========================================================

		// EdoiknDochód
		public override NullableDecimal P_526 {
			// This value is computed once and stored under key 341, and every later read returns
			// that stored NullableDecimal. A change to _PIT_ZG after the first read is not seen
			// until key 341 is removed from _internalCache. Each cached field here uses its own
			// key, and two fields sharing a key would return the same value.
			get {
				if(_internalCache.ContainsKey(341)) {
					return _internalCache[341];
				} else {
					// APit.MAX is given a null and the APit.ILE result over _PIT_ZG, and the
					// outcome is wrapped as a Currency field.
					return _internalCache[341] = new NullableDecimal(FieldType.Currency, APit.MAX((NullableDecimal?)null, APit.ILE<PIT_ZG_dummy>(_PIT_ZG)));
				}
			}
		}

		// przychodMąż
		public override NullableDecimal P_526_ZGm {
			// Sums P_ILE_M over the _PIT_ZG entries through APit.SUMA. P_526_ZGp does the same
			// with P_ILE_P under key 343.
			get {
				if(_internalCache.ContainsKey(342)) {
					return _internalCache[342];
				} else {
					return _internalCache[342] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, (_PIT_ZG) => _PIT_ZG.P_ILE_M));
				}
			}
		}

		// przychodŻona
		public override NullableDecimal P_526_ZGp {
			get {
				if(_internalCache.ContainsKey(343)) {
					return _internalCache[343];
				} else {
					return _internalCache[343] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_ZG_dummy>(this._PIT_ZG, (_PIT_ZG) => _PIT_ZG.P_ILE_P));
				}
			}
		}

		// EdółączonyPrzychód
		public override NullableDecimal P_527 {
			get {
				if(_internalCache.ContainsKey(344)) {
					return _internalCache[344];
				} else {
					// Uses the same MAX-with-ILE form as P_526, but over _PIT_Z and cached under
					// key 344.
					return _internalCache[344] = new NullableDecimal(FieldType.Currency, APit.MAX((NullableDecimal?)null, APit.ILE<PIT_Z_dummy>(_PIT_Z)));
				}
			}
		}

		// przychódącznyMąż
		public override NullableDecimal P_527_Zm {
			get {
				if(_internalCache.ContainsKey(345)) {
					return _internalCache[345];
				} else {
					return _internalCache[345] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_Z_dummy>(this._PIT_Z, (_PIT_Z) => _PIT_Z.P_ILE_M));
				}
			}
		}

		// przychódącznyŻona
		public override NullableDecimal P_527_Zp {
			get {
				if(_internalCache.ContainsKey(346)) {
					return _internalCache[346];
				} else {
					return _internalCache[346] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_Z_dummy>(this._PIT_Z, (_PIT_Z) => _PIT_Z.P_ILE_P));
				}
			}
		}

		// kwotaPoArt38i40ustawy
		public override NullableDecimal P_528 {
			// The entered value is kept in a plain backing field rather than in _internalCache, so
			// an assignment is returned by the very next read.
			get {
				return _p_528;
			}
			set {
				_p_528 = value;
			}
		}

		// letniki
		public override NullableDecimal P_529 {
			get {
				// Adds one for each of P_529_WOTp and P_529_WOTm that is above zero. If both sums
				// are positive, for example 1200 and 300, the result is 1 + 1 = 2. Both inputs are
				// cached themselves, and so is this result under key 347.
				if(_internalCache.ContainsKey(347)) {
					return _internalCache[347];
				} else {
					return _internalCache[347] = new NullableDecimal(FieldType.Currency, APit.IIF(
						this.P_529_WOTp > 0,
						1
					) + APit.IIF(
						this.P_529_WOTm > 0,
						1
					));
				}
			}
		}

		// wolnyOdTaxŻona
		public override NullableDecimal P_529_WOTm {
			get {
				if(_internalCache.ContainsKey(348)) {
					return _internalCache[348];
				} else {
					// P_529_WOTm sums P_ILE_M and P_529_WOTp sums P_ILE_P over _PIT_WOT. P_529
					// only checks whether each sum is above zero.
					return _internalCache[348] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_WOT_dummy>(this._PIT_WOT, (_PIT_WOT) => _PIT_WOT.P_ILE_M));
				}
			}
		}

		// wolnyOdTaxMąż
		public override NullableDecimal P_529_WOTp {
			get {
				if(_internalCache.ContainsKey(349)) {
					return _internalCache[349];
				} else {
					return _internalCache[349] = new NullableDecimal(FieldType.Currency, APit.SUMA<PIT_WOT_dummy>(this._PIT_WOT, (_PIT_WOT) => _PIT_WOT.P_ILE_P));
				}
			}
		}

		// wolnyOdTax
		public override NullableDecimal P_529x {
			get {
				if(_internalCache.ContainsKey(350)) {
					return _internalCache[350];
				} else {
					return _internalCache[350] = new NullableDecimal(FieldType.Currency, APit.MAX((NullableDecimal?)null, APit.ILE<PIT_WOT_dummy>(_PIT_WOT)));
				}
			}
		}

		// EdwolnyOdTax
		public override NullableDecimal P_530 {
			get {
				return _p_530;
			}
			set {
				_p_530 = value;
			}
		}

		// kwotaKosztówUzIdoPrzychodówPoZmianieUstawyPIT36i36L
		public override NullableDecimal P_531 {
			get {
				return _p_531;
			}
			set {
				_p_531 = value;
			}
		}

		// WysokośćOdliczRatySplDochNieupłaconegoPrzezZmNieżyjącegoPodat
		public override NullableDecimal P_532 {
			get {
				return _p_532;
			}
			set {
				_p_532 = value;
			}
		}

		// LiczbaZałączników_PIT_D
		public override NullableDecimal P_533 {
			get {
				// Returns 1 when P_533_1 holds, else 2 when P_533_2 holds, else null, so P_533_1
				// wins when both are true. The result is cached under key 351 while P_533_1 and
				// P_533_2 are read live. Toggling an override flag after the first read therefore
				// leaves this value unchanged until the key is cleared.
				if(_internalCache.ContainsKey(351)) {
					return _internalCache[351];
				} else {
					return _internalCache[351] = new NullableDecimal(FieldType.Currency, APit.IIF(
						this.P_533_1,
						1,
						APit.IIF(
							this.P_533_2,
							2,
							(NullableDecimal?)null
						)
					));
				}
			}
		}

		// PIT_D1
		public override bool P_533_1 {
			get {
				// When either manual override flag is set, the taxpayer flag decides; otherwise
				// the value is taken from the two PIT_28 entries, a Rodzaj.Malzonek entry with an
				// existing PIT_D. Both indexes 0 and 1 must exist in _PIT_28.
				return APit.IIF<bool>(
					this.P_533_MelsarelInne || this.P_533_MalzonekInne,
					this.P_533_MelsarelInne,
					this._form._PIT_28[0].P_rodzaj == Rodzaj.Malzonek && this._form._PIT_28[0]._PIT_D.Exists || this._form._PIT_28[1].P_rodzaj == Rodzaj.Malzonek && this._form._PIT_28[1]._PIT_D.Exists
				);
			}
		}

		// PIT_D2
		public override bool P_533_2 {
			get {
				// Mirror of P_533_1: the spouse override flag decides when overrides are active;
				// otherwise a Rodzaj.Melsarel entry with an existing PIT_D sets it.
				return APit.IIF<bool>(
					this.P_533_MelsarelInne || this.P_533_MalzonekInne,
					this.P_533_MalzonekInne,
					this._form._PIT_28[0].P_rodzaj == Rodzaj.Melsarel && this._form._PIT_28[0]._PIT_D.Exists || this._form._PIT_28[1].P_rodzaj == Rodzaj.Melsarel && this._form._PIT_28[1]._PIT_D.Exists
				);
			}
		}

		// P_533_MalzonekInne
		public override bool P_533_MalzonekInne {
			get {
				return _p_533_MalzonekInne;
			}
			set {
				_p_533_MalzonekInne = value;
			}
		}

		// P_533_MelsarelInne
		public override bool P_533_MelsarelInne {
			get {
				return _p_533_MelsarelInne;
			}
			set {
				_p_533_MelsarelInne = value;
			}
		}

		// LiczbaZałączników_PIT_D
		public override NullableDecimal P_534 {
			get {
				// Returns 1, 2 or 3 for the first of P_534_1, P_534_2 and P_534_3 that holds, else
				// null. Without an override flag, the last two are false, so the value is 1 when
				// either _PIT_28 entry has a PIT_D and null otherwise. A later change of
				// P_534_PitDw is not reflected once key 352 is cached.
				if(_internalCache.ContainsKey(352)) {
					return _internalCache[352];
				} else {
					return _internalCache[352] = new NullableDecimal(FieldType.Currency, APit.IIF(
						this.P_534_1,
						1,
						APit.IIF(
							this.P_534_2,
							2,
							APit.IIF(
								this.P_534_3,
								3,
								(NullableDecimal?)null
							)
						)
					));
				}
			}
		}

		// P_534_1
		public override bool P_534_1 {
			// With an override flag set, this is true only for EdytorPITD.PIT28. Without one, it
			// is true when either _PIT_28 entry has a PIT_D, whatever its P_rodzaj. APit.IIF is a
			// method call, so all its arguments are evaluated first, and indexes 0 and 1 are read
			// even when an override flag is set.
			get {
				return APit.IIF<bool>(
					this.P_533_MelsarelInne || this.P_533_MalzonekInne,
					this.P_534_PitDw == EdytorPITD.PIT28,
					this._form._PIT_28[0]._PIT_D.Exists || this._form._PIT_28[1]._PIT_D.Exists
				);
			}
		}

		// P_534_2
		public override bool P_534_2 {
			get {
				// Only an override can make this true: it compares P_534_PitDw with
				// EdytorPITD.PIT36, and P_534_3 does the same for EdytorPITD.PIT37.
				return APit.IIF<bool>(
					this.P_533_MelsarelInne || this.P_533_MalzonekInne,
					this.P_534_PitDw == EdytorPITD.PIT36,
					false
				);
			}
		}

		// P_534_3
		public override bool P_534_3 {
			get {
				return APit.IIF<bool>(
					this.P_533_MelsarelInne || this.P_533_MalzonekInne,
					this.P_534_PitDw == EdytorPITD.PIT37,
					false
				);
			}
		}

		// P_534_PitDw
		public override EdytorPITD P_534_PitDw {
			get {
				return _p_534_PitDw;
			}
			set {
				_p_534_PitDw = value;
			}
		}

		// EdóżnyPIT_DmałżonkowłączneOświadczenia
		public override string P_535 {
			// Example without overrides: suppose only entry 1 is Melsarel with a PIT_D, its P_1_s
			// is Pesel, P_1 is "123", the surname is "A" and the first name is "B". Entry 0 then
			// adds "", and the result is "PESEL:123, A B", with no space after the colon.
			get {
				// With overrides the text is the entered spouse data, or empty when only the
				// taxpayer override is on. Otherwise, for each Rodzaj.Melsarel entry that has a PIT_D,
				// it builds "PESEL:" or "NIP:", then the identifier, a comma, surname and first
				// name. Both entries are concatenated with no separator between them.
				return APit.IIF<string>(
					this.P_533_MelsarelInne || this.P_533_MalzonekInne,
					APit.IIF<string>(
						this.P_533_MalzonekInne,
						this.P_535_DaneMalzonka,
						""
					),
					APit.IIF<string>(
						this._form._PIT_28[0].P_rodzaj == Rodzaj.Melsarel && this._form._PIT_28[0]._PIT_D.Exists,
						APit.IIF<string>(
							this._form._PIT_28[0].P_1_s == MelsarelCheck.Pesel,
							@"PESEL:",
							@"NIP:"
						) + this._form._PIT_28[0].P_1 + @", " + this._form._PIT_28[0].MelsarelNazwisko + @" " + this._form._PIT_28[0].MelsarelImie,
						""
					) + APit.IIF<string>(
						this._form._PIT_28[1].P_rodzaj == Rodzaj.Melsarel && this._form._PIT_28[1]._PIT_D.Exists,
						APit.IIF<string>(
							this._form._PIT_28[1].P_1_s == MelsarelCheck.Pesel,
							@"PESEL:",
							@"NIP:"
						) + this._form._PIT_28[1].P_1 + @", " + this._form._PIT_28[1].MelsarelNazwisko + @" " + this._form._PIT_28[1].MelsarelImie,
						""
					)
				);
			}
		}

		// P_535_DaneMalzonka
		public override string P_535_DaneMalzonka {
			get {
				return _p_535_DaneMalzonka;
			}
			set {
				_p_535_DaneMalzonka = value;
			}
		}

		// P_535_KwotaB1malzonka
		public override NullableDecimal P_535_KwotaB1malzonka {
			get {
				return _p_535_KwotaB1malzonka;
			}
			set {
				_p_535_KwotaB1malzonka = value;
			}
		}

		// P_535_KwotaB3malzonka
		public override NullableDecimal P_535_KwotaB3malzonka {
			get {
				return _p_535_KwotaB3malzonka;
			}
			set {
				_p_535_KwotaB3malzonka = value;
			}
		}

		// P_535_KwotaC2malzonka
		public override NullableDecimal P_535_KwotaC2malzonka {
			get {
				return _p_535_KwotaC2malzonka;
			}
			set {
				_p_535_KwotaC2malzonka = value;
			}
		}

		/// <summary>
		/// Read-only alias of P_536_1, which returns the stored P_536_melsarel flag.
		/// </summary>
		public bool PayerAccount { get { return P_536_1; } }

		// IbanPłatn
		public override bool P_536_1 {
			get {
				return this.P_536_melsarel;
			}
		}

		/// <summary>
		/// Read-only alias of P_536_2, which returns the stored P_536_malzonek flag.
		/// </summary>
		public bool PartnerAccount { get { return P_536_2; } }

		// IbanMalz
		public override bool P_536_2 {
			get {
				return this.P_536_malzonek;
			}
		}

		// P_536_malzonek
		public override bool P_536_malzonek {
			get {
				return _p_536_malzonek;
			}
			set {
				_p_536_malzonek = value;
			}
		}

		// P_536_melsarel
		public override bool P_536_melsarel {
			get {
				return _p_536_melsarel;
			}
			set {
				_p_536_melsarel = value;
			}
		}

		// KodKrajuUczs
		public override string P_537 {
			// Takes the first two characters of P_539_1 and returns "" when they are "PL",
			// otherwise those characters. For example, an IBAN starting "DE" gives "DE".
			get {
				return APit.IIF<string>(
					APit.SUBSTRING(this.P_539_1, 0, 2) == @"PL",
					@"",
					APit.SUBSTRING(this.P_539_1, 0, 2)
				);
			}
		}

		// P_537A
		public override string P_537A {
			get {
				return this.P_537;
			}
		}

		// WalutaKwoty
		public override string P_538 {
			// Produces a currency only while P_536_1 or P_536_2 is set. It gives "PLN" when
			// P_538_WalutaPLN is ticked and P_539_1 matches ^PL. With the flag ticked but an IBAN
			// starting "DE", the entered P_538_Waluta is used instead.
			get {
				return APit.IIF(
					this.P_536_1 || this.P_536_2,
					APit.IIF(
						this.P_538_WalutaPLN && APit.REGEX_MATCH(
							this.P_539_1,
							@"^PL"
						),
						@"PLN",
						this.P_538_Waluta
					)
				);
			}
		}

		// ExPłatn
		public override string P_538_Waluta {
			get {
				return _p_538_Waluta;
			}
			set {
				_p_538_Waluta = value;
			}
		}

		// P_538_WalutaPLN
		public override bool P_538_WalutaPLN {
			get {
				return _p_538_WalutaPLN;
			}
			set {
				_p_538_WalutaPLN = value;
			}
		}

		/// <summary>
		/// Returns the flag-gated P_539_1 rather than the stored IBAN, so it is null while neither
		/// account flag is set.
		/// </summary>
		public override string FullAccNumber  { get { return P_539_1; } }

		// P_1_IBAN
		public override string P_539_1 {
			// The IBAN entered through P_539_IBAN is kept, but it reads as null here until
			// P_536_melsarel or P_536_malzonek is set. P_539_2 gates the SWIFT value the same way.
			get {
				return APit.IIF<string>(
					this.P_536_1 || this.P_536_2,
					this.P_539_IBAN,
					null
				);
			}
		}

		// P_2_SWIFT
		public override string P_539_2 {
			get {
				return APit.IIF<string>(
					this.P_536_1 || this.P_536_2,
					this.P_539_SWIFT,
					null
				);
			}
		}

		// Numer indetyfikacyjny rachunku
		public override string P_539_IBAN {
			// The backing field holds the output of IbanHelper.Normalize from the setter, and each
			// read formats it through IbanHelper.ToString. A read may therefore differ from the
			// exact text that was assigned.
			get {
				return Common.Helpers.IbanHelper.ToString(this._p_539_IBAN);
			}
			set {
				this._p_539_IBAN = Common.Helpers.IbanHelper.Normalize(value);
			}
		}

		// EnazwaBanku
		public override string P_539_SWIFT {
			// Unlike P_539_IBAN, this value is stored and returned exactly as assigned.
			get {
				return _p_539_SWIFT;
			}
			set {
				_p_539_SWIFT = value;
			}
		}

		// P_540_1
		public override bool P_540_1 {
			get {
				return _p_540_1;
			}
			set {
				_p_540_1 = value;
			}
		}

		// P_540_2
		public override bool P_540_2 {
			get {
				return _p_540_2;
			}
			set {
				_p_540_2 = value;
			}
		}

	}
}
