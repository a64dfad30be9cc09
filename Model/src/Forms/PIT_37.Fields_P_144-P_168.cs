/*
 * Computes and stores the PIT_37 fields P_144 to P_168: supplement and refund amounts, the 1.5%
 * allocation, attachment counts, attachment switches, spouse data, account data and contact data.
 * Derived getters first look up _internalCache under a fixed integer key. Fields with a stored
 * override compute only when the backing field has neither a value nor text, and cache that
 * result; otherwise they return the stored field. P_146_Dodatek and P_147_Dodatek gate and feed
 * P_144 to P_148, P_148 feeds P_149, and P_152 gates P_151, P_153 and P_154. Switch fields follow
 * the manual flags P_159_MelsarelInne and P_159_MalzonekInne when either is set, and otherwise the
 * first two _form._PIT_28 entries; many plainly named properties are aliases of numbered ones.
 */
using System;
using Common;
using Common.Forms;
using Common.Helpers;
using ComTypes = System.Runtime.InteropServices.ComTypes;
using System.Xml.Serialization;
using Model;

namespace Model.Forms
{
    /// <summary> Forms.PIT_37 </summary>
    public partial class PIT_37 : PIT_37_dummy
    {
        #region codegenerated
        /// <summary>'28'</summary>
        public override NullableDecimal P_144 { get {
                // A cached result under key 110 is returned before the stored _p_144 is looked at.
                if (_internalCache.ContainsKey(110)) return _internalCache[110];
            // Computed only while _p_144 is blank and a supplement is positive: P_144_SpolZdrow
            // minus P_144_SpolZdrowInne, e.g. 1000 - 300 = 700, passed through APit.MAX with a
            // null bound.
            return !_p_144.hasValue && string.IsNullOrEmpty(_p_144.text)
                    ? _internalCache[110] = new NullableDecimal(FieldType.Currency, APit.IIF(P_146_Dodatek > (decimal)0 || P_147_Dodatek > (decimal)0, APit.MAX((NullableDecimal?)null, this.P_144_SpolZdrow - this.P_144_SpolZdrowInne)))
                    : _p_144;
            } set {
                // A stored amount here replaces the computed one, provided nothing is already
                // cached under key 110.
                _p_144 = value;
                } }
        /// <summary>'28.1'</summary>
        public override NullableDecimal P_144_SpolZdrow { get {
                if (_internalCache.ContainsKey(111)) return _internalCache[111];
            // Read-only sum of the three P_126 PIT-11 components and the two P_144 inputs below,
            // cached under key 111.
            return _internalCache[111] = new NullableDecimal(FieldType.Currency, P_126_zPIT11+P_126_zPIT11_26E+P_126_zPIT11_nieodliczane+P_144_zPIT11+P_144_zPIT40A11A);
            } }
        /// <summary>'28.2'</summary>
        public override NullableDecimal P_144_SpolZdrowInne { get {
            // Plain stored amount that P_144 subtracts from P_144_SpolZdrow; it is not cached.
            return _p_144_SpolZdrowInne;
            } set {
                _p_144_SpolZdrowInne = value; } }
        /// <summary>'28.3'</summary>
        public override NullableDecimal P_144_zPIT11 { get {
            return _p_144_zPIT11;
            } set {
                _p_144_zPIT11 = value; } }
        /// <summary>'28.4'</summary>
        public override NullableDecimal P_144_zPIT40A11A { get {
            return _p_144_zPIT40A11A;
            } set {
                _p_144_zPIT40A11A = value; } }
        /// <summary>'29'</summary>
        public override NullableDecimal P_145 { get {
                if (_internalCache.ContainsKey(112)) return _internalCache[112];
            // Joint filing (P_145_CzyWspolnie) uses P_145_SpolZdrow minus P_145_SpolZdrowInne, any
            // other mode uses P_145_SkladkiM alone; either way only while _p_145 is blank and a
            // supplement is positive.
            return !_p_145.hasValue && string.IsNullOrEmpty(_p_145.text)
                ? _internalCache[112] = new NullableDecimal(FieldType.Currency, APit.IIF(P_146_Dodatek > (decimal)0 || P_147_Dodatek > (decimal)0,
                    APit.MAX((NullableDecimal?)null, APit.IIF(P_145_CzyWspolnie,
                        this.P_145_SpolZdrow - this.P_145_SpolZdrowInne,
                        this.P_145_SkladkiM)))
            ) : _p_145; } set {
                _p_145 = value; } }
        /// <summary>
        /// Besides choosing P_145's formula, this flag is a precondition for P_147, so P_147 is not
        /// computed for any other P_9 mode.
        /// </summary>
        public override bool P_145_CzyWspolnie { get { return P_9 == SposobZlozenia.Wspolnie || P_9 == SposobZlozenia.ZeZmarlym; } }
        public override NullableDecimal P_145_SkladkiM { get {
            // Taken as P_145 when not filing jointly.
            return _p_145_SkladkiM;
            } set {
                _p_145_SkladkiM = value; } }
        /// <summary>'29.1'</summary>
        public override NullableDecimal P_145_SpolZdrow { get {
                if (_internalCache.ContainsKey(113)) return _internalCache[113];
            // Same sum as P_144_SpolZdrow but over the P_127 components and the P_145 inputs,
            // cached under key 113.
            return _internalCache[113] = new NullableDecimal(FieldType.Currency, P_127_zPIT11+P_127_zPIT11_26E+P_127_zPIT11_nieodliczane+P_145_zPIT11+P_145_zPIT40A11A);
            } }
        /// <summary>'29.2'</summary>
        public override NullableDecimal P_145_SpolZdrowInne { get {
            return _p_145_SpolZdrowInne;
            } set {
                _p_145_SpolZdrowInne = value; } }
        /// <summary>'29.3'</summary>
        public override NullableDecimal P_145_zPIT11 { get {
            return _p_145_zPIT11;
            } set {
                _p_145_zPIT11 = value; } }
        /// <summary>'29.4'</summary>
        public override NullableDecimal P_145_zPIT40A11A { get {
            return _p_145_zPIT40A11A;
            } set {
                _p_145_zPIT40A11A = value; } }
        /// <summary>'30'</summary>
        public override NullableDecimal P_146 { get {
                if (_internalCache.ContainsKey(114)) return _internalCache[114];
            // Copies P_146_Dodatek only when it is above 0, e.g. 300 gives 300, while a supplement
            // of 0 or less fails the condition.
            return !_p_146.hasValue && string.IsNullOrEmpty(_p_146.text)
                    ? _internalCache[114] = new NullableDecimal(FieldType.Currency, APit.IIF((P_146_Dodatek > (decimal)0), P_146_Dodatek))
                    : _p_146;
            } set {
                _p_146 = value; } }
        public override NullableDecimal P_146_Dodatek {
            get {
                // Reads only _PIT_O[0], so _PIT_O needs at least one entry; the result is cached
                // under key 115.
                if (_internalCache.ContainsKey(115)) return _internalCache[115];
                // The supplement is the chosen base amount minus what P_50 already holds. With
                // CzyAutomatycznie.NIE the manual amount P_50_Recznie is the base, otherwise the
                // automatic one. For example, a base of 500 with P_50 = 200 gives 300.
                return _internalCache[115] = new NullableDecimal(FieldType.Currency,
                      APit.IIF(_PIT_O[0].P_50_CzyAutomatycznie == CzyAutomatycznie.NIE,
                         _PIT_O[0].P_50_Recznie, _PIT_O[0].P_50_Automatycznie)
                    - _PIT_O[0].P_50);
            }
        }
        /// <summary>'31'</summary>
        public override NullableDecimal P_147 { get {
            if (_internalCache.ContainsKey(116)) return _internalCache[116];
            // Unlike P_146, this needs both a positive P_147_Dodatek and joint filing.
            return !_p_147.hasValue && string.IsNullOrEmpty(_p_147.text)
                ? _internalCache[116] = new NullableDecimal(FieldType.Currency, APit.IIF(P_147_Dodatek > (decimal)0 && P_145_CzyWspolnie, P_147_Dodatek))
                : _p_147; } set {
                _p_147 = value;
                } }
        public override NullableDecimal P_147_Dodatek { get {
                // Mirrors P_146_Dodatek for the P_51 fields of _PIT_O[0]: P_51_Recznie when
                // P_51_CzyAutomatycznie is NIE, else P_51_Automatycznie, minus P_51; e.g. an
                // automatic 400 with P_51 = 400 gives 0, so P_147 is not produced.
                if (_internalCache.ContainsKey(117)) return _internalCache[117];
                return _internalCache[117] = new NullableDecimal(FieldType.Currency,
                      APit.IIF(_PIT_O[0].P_51_CzyAutomatycznie == CzyAutomatycznie.NIE,
                         _PIT_O[0].P_51_Recznie, _PIT_O[0].P_51_Automatycznie)
                    - _PIT_O[0].P_51);
            }
        }
        /// <summary>'32'</summary>
        public override NullableDecimal P_148 { get {
            if (_internalCache.ContainsKey(118)) return _internalCache[118];
            // The supplements are capped by the contributions: MIN of P_146 + P_147 and P_144 +
            // P_145, then floored at 0. Example: 300 + 200 = 500 against 700 + 400 = 1100 gives
            // 500; contributions of 350 would give 350.
            return !_p_148.hasValue && string.IsNullOrEmpty(_p_148.text)
                ? _internalCache[118] = new NullableDecimal(FieldType.Currency, APit.IIF(P_146_Dodatek > (decimal)0 || P_147_Dodatek > (decimal)0,
                    APit.MAX((decimal)0m, APit.MIN(P_146 + P_147, P_144 + P_145))))
                : _p_148; } set {
                _p_148 = value; } }
        /// <summary>'33'</summary>
        public override NullableDecimal Zwrot => P_149;
        /// <summary>'33'</summary>
        public override NullableDecimal P_149 { get {
            if (_internalCache.ContainsKey(119)) return _internalCache[119];
            // Adds P_148 to P_143, e.g. 120 + 500 = 620; Zwrot exposes this same value.
            return !_p_149.hasValue && string.IsNullOrEmpty(_p_149.text)
                ? _internalCache[119] = new NullableDecimal(FieldType.Currency, APit.MAX((NullableDecimal?)null, P_143 + P_148))
                : _p_149; } set {
                _p_149 = value; } }
        /// <summary>'34'</summary>
        public override NullableDecimal P_150 { get {
            return _p_150;
            } set {
                _p_150 = value; } }
        /// <summary>'35.1'</summary>
        public override string P_151 { get { return APit.IIF<string>(!APit.EMPTY(P_152),P_151_p,""); } }
        /// <summary>
        /// NumerKRS and P_151_p share _p_151_p; the printed P_151 shows it only when P_152 is
        /// non-empty, else an empty string.
        /// </summary>
        public override string NumerKRS { get {
            return P_151_p;
            } set { P_151_p = value; } }

        public override string P_151_p
        {
            get { return _p_151_p; }
            set { _p_151_p = value; }
        }

        /// <summary>
        /// Read-only alias of P_152.
        /// </summary>
        public override NullableDecimal Kwota_OPP { get {
            return P_152;
            } }

        /// <summary>'35.2'</summary>
        public override NullableDecimal P_152 { get {
                // 1.5% of P_141 rounded down by APit.FLOOR, e.g. P_141 = 2000 gives 30; the IIF
                // term adds 0 when MelsarelPrzychod or MalzonekPrzychod is non-empty. P_151, P_153
                // and P_154 test APit.EMPTY on this value, so it decides whether they appear.
                if (_internalCache.ContainsKey(120)) return _internalCache[120];
            //FLOOR(P_141*0.015)
            return _internalCache[120] = new NullableDecimal(FieldType.Currency, APit.MAX((NullableDecimal?)null, APit.FLOOR(P_141 * (NullableDecimal)0.015m, 1))
                + APit.IIF(
                    !APit.EMPTY(MelsarelPrzychod) || !APit.EMPTY(MalzonekPrzychod),
                    (decimal)0
                )
            ); } }
        /// <summary>'36.1', (if (Context.P_152 == 0,"0.","")+Wiersze.P_153_p)</summary>
        public override string P_153 { get { return APit.IIF<string>(!APit.EMPTY(P_152), APit.IIF<string>(P_152 == decimal.Zero, "0.", "")+P_153_p, ""); } }
        /// <summary>
        /// CELOPP and P_153_p share _p_153_p. P_153 prints it only when P_152 is non-empty,
        /// prefixed with "0." when P_152 equals zero, so P_152 = 0 gives "0." followed by the
        /// stored text.
        /// </summary>
        public override string CELOPP { get {
            return P_153_p;
            } set { P_153_p = value; } }
        public override string P_153_p
        {
            get { return _p_153_p; }
            set { _p_153_p = value; }
        }

        /// <summary>'36.2'</summary>
        public override bool P_154 { get { return APit.IIF(!APit.EMPTY(P_152), P_154_sw); } }
        /// <summary>
        /// Zgoda_OPP and P_154_sw share _p_154_sw; P_154 exposes it only when P_152 is non-empty.
        /// </summary>
        public override bool Zgoda_OPP { get {
            return P_154_sw;
            } set { P_154_sw = value; } }
        public override bool P_154_sw
        {
            get { return _p_154_sw; }
            set { _p_154_sw = value; }
        }

        /// <summary>'38'</summary>
        public override NullableDecimal P_155 { get {
            if (_internalCache.ContainsKey(121)) return _internalCache[121];
            // Integer count from APit.ILE over _PIT_O, cached under key 121; P_157 and P_158 do
            // the same for _PIT_2K and _PIT_D under keys 122 and 123.
            return _internalCache[121] = new NullableDecimal(FieldType.Integer, APit.MAX((NullableDecimal?)null, APit.ILE(_PIT_O)));
            } }
        /// <summary>'39'</summary>
        public override NullableDecimal P_156 { get {
            return _p_156;
            } set {
                _p_156 = value; } }
        /// <summary>'40'</summary>
        public override NullableDecimal P_157 { get {
            if (_internalCache.ContainsKey(122)) return _internalCache[122];
            return _internalCache[122] = new NullableDecimal(FieldType.Integer, APit.MAX((NullableDecimal?)null, APit.ILE(_PIT_2K)));
            } }
        /// <summary>'41'</summary>
        public override NullableDecimal P_158 { get {
            if (_internalCache.ContainsKey(123)) return _internalCache[123];
            return _internalCache[123] = new NullableDecimal(FieldType.Integer, APit.MAX((NullableDecimal?)null, APit.ILE(_PIT_D)));
            } }
        /// <summary>'43' jest?</summary>
        public override NullableDecimal P_159 { get {
            if (_internalCache.ContainsKey(124)) return _internalCache[124];
            // P_159_1 is tested first, so when both switches hold the result is 1.
            return _internalCache[124] = new NullableDecimal(FieldType.Integer, APit.IIF(P_159_1, 1, APit.IIF(P_159_2, 2)));
        } }
        /// <summary>'sw1'</summary>
        public override bool P_159_1 { get {
                // Note: exists PIT_28[0]._PIT_D[0].P_rodzaj is assumed
            return APit.IIF<bool>(P_159_MelsarelInne || P_159_MalzonekInne, P_159_MelsarelInne, _form._PIT_28[0].P_rodzaj == Rodzaj.Melsarel && _form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1].P_rodzaj == Rodzaj.Melsarel && _form._PIT_28[1]._PIT_D.Exists);
        } }
        /// <summary>'sw2'</summary>
        public override bool P_159_2 { get {
                // Note: exists PIT_28[0]._PIT_D[0].P_rodzaj is assumed
            return APit.IIF<bool>(P_159_MelsarelInne || P_159_MalzonekInne, P_159_MalzonekInne, _form._PIT_28[0].P_rodzaj == Rodzaj.Malzonek && _form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1].P_rodzaj == Rodzaj.Malzonek && _form._PIT_28[1]._PIT_D.Exists);
        } }
        /// <summary>
        /// When either P_159_MelsarelInne or P_159_MalzonekInne is set, P_159_1, P_159_2 and the
        /// P_160 switches follow the manual fields. Otherwise they come from _form._PIT_28[0] and
        /// [1], and since &amp;&amp; binds tighter than || an entry counts only if its own P_rodzaj
        /// matches and its own _PIT_D exists.
        /// </summary>
        public override bool P_159_MalzonekInne { get {
            return _p_159_MalzonekInne;
            } set { _p_159_MalzonekInne = value; } }

        /// <summary>
        /// Manual choice that P_160_1, P_160_2 and P_160_3 compare with PIT28, PIT36 and PIT37,
        /// used only while a manual flag is set.
        /// </summary>
        public override EdytorPITD P_159_PitDw
        {
            get { return _p_159_PitDw; }
            set { _p_159_PitDw = value; }
        }

        public override bool P_159_MelsarelInne
        {
            get { return _p_159_MelsarelInne; }
            set { _p_159_MelsarelInne = value; }
        }

        /// <summary>'44'</summary>
        public override NullableDecimal P_160 { get {
            if (_internalCache.ContainsKey(125)) return _internalCache[125];
            // Returns 1, 2 or 3 for the first true switch, checked in the order P_160_1, P_160_2,
            // P_160_3.
            return _internalCache[125] = new NullableDecimal(FieldType.Integer, APit.IIF(P_160_1, 1, APit.IIF(P_160_2, 2, APit.IIF(P_160_3, 3))));
            } }
        /// <summary>'sw1'</summary>
        public override bool P_160_1 { get {
            // Without manual flags this is true when either PIT_28 entry has _PIT_D, regardless of
            // P_rodzaj, and P_160_2 and P_160_3 are then false.
            return APit.IIF<bool>(P_159_MelsarelInne || P_159_MalzonekInne, P_159_PitDw == EdytorPITD.PIT28, _form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1]._PIT_D.Exists);
        } }
        /// <summary>'sw2'</summary>
        public override bool P_160_2 { get {
            return APit.IIF<bool>(P_159_MelsarelInne || P_159_MalzonekInne, P_159_PitDw == EdytorPITD.PIT36, false);
        } }
        /// <summary>'sw3'</summary>
        public override bool P_160_3 { get {
            return APit.IIF<bool>(P_159_MelsarelInne || P_159_MalzonekInne, P_159_PitDw == EdytorPITD.PIT37, false);
        } }
        /// <summary>'45' _p_161 = dane_malzonka</summary>
        public override string P_161 { get { return APit.IIF<string>((P_159_MelsarelInne || P_159_MalzonekInne),
            APit.IIF<string>(P_159_MalzonekInne, P_161_DaneMalzonka, ""),
            APit.IIF<string>(_form._PIT_28[0].P_rodzaj == Rodzaj.Malzonek && _form._PIT_28[0]._PIT_D.Exists, APit.IIF<string>(_form._PIT_28[0].P_1_s == MelsarelCheck.Pesel, "PESEL:", "NIP:") + _form._PIT_28[0].P_1 + ", " + _form._PIT_28[0].MelsarelNazwisko + " " + _form._PIT_28[0].MelsarelImie, "")
              + APit.IIF<string>(_form._PIT_28[1].P_rodzaj == Rodzaj.Malzonek && _form._PIT_28[1]._PIT_D.Exists, APit.IIF<string>(_form._PIT_28[1].P_1_s == MelsarelCheck.Pesel, "PESEL:", "NIP:") + _form._PIT_28[1].P_1 + ", " + _form._PIT_28[1].MelsarelNazwisko + " " + _form._PIT_28[1].MelsarelImie, "")
            );
        } }
        /// <summary>
        /// Used by P_161 only under P_159_MalzonekInne. Otherwise P_161 is built from each PIT_28
        /// entry whose P_rodzaj is Malzonek and whose _PIT_D exists: "PESEL:" or "NIP:" chosen by
        /// P_1_s, then P_1, a comma, the surname and the first name. Two matches are joined with no
        /// separator.
        /// </summary>
        public override string P_161_DaneMalzonka
        {
            get { return _p_161_DaneMalzonka; }
            set { _p_161_DaneMalzonka = value; }
        }

        public override NullableDecimal P_161_KwotaB1malzonka { get {
            return _p_161_KwotaB1malzonka;
            } set { _p_161_KwotaB1malzonka = value; }
        }

        public override NullableDecimal P_161_KwotaB3malzonka { get {
            return _p_161_KwotaB3malzonka;
            } set { _p_161_KwotaB3malzonka = value; }
        }

        public override NullableDecimal P_161_KwotaC2malzonka { get {
            return _p_161_KwotaC2malzonka;
            } set { _p_161_KwotaC2malzonka = value; }
        }

        /// <summary>
        /// PayerAccount resolves through P_162_1 to P_162_melsarel, and PartnerAccount through
        /// P_162_2 to P_162_malzonek; either being true enables P_164, P_165_1 and P_165_2.
        /// </summary>
        public bool PayerAccount => P_162_1;
        public override bool P_162_1 => P_162_melsarel;
        public bool PartnerAccount => P_162_2;
        public override bool P_162_2 => P_162_malzonek;
        /// <summary>'46.1'</summary>
        public override bool P_162_malzonek { get {
            return _p_162_malzonek;
            } set { _p_162_malzonek = value; } }
        /// <summary>'46.2'</summary>
        public override bool P_162_melsarel { get {
            return _p_162_melsarel;
            } set { _p_162_melsarel = value; } }
        /// <summary>'46.3'</summary>
        public override string P_163 { get {
            // The first two characters of P_165_1, taken by SUBSTRING from position 0, or empty
            // when they are PL.
            return APit.IIF<string>(APit.SUBSTRING(P_165_1, decimal.Zero, new decimal(2)) == "PL", "", APit.SUBSTRING(P_165_1, decimal.Zero, new decimal(2)));
            } }
        /// <summary>'46.3'</summary>
        public override string P_163A => P_163;
        /// <summary>'46.4'</summary>
        public override string P_164 { get {
            // With an account flag set, PLN is forced when P_164_WalutaPLN is true and P_165_1
            // starts with PL; in every other case the stored P_164_Waluta is used.
            return APit.IIF((P_162_1 || P_162_2), APit.IIF<string>(P_164_WalutaPLN && APit.REGEX_MATCH(P_165_1, "^PL"), "PLN",P_164_Waluta));
            } }
        public override string P_164_Waluta
        {
            get { return _p_164_Waluta; }
            set { _p_164_Waluta = value; }
        }

        public override bool P_164_WalutaPLN
        {
            get { return _p_164_WalutaPLN; }
            set { _p_164_WalutaPLN = value; }
        }

        public override string FullAccNumber => P_165_1;
        /// <summary>'46.5'</summary>
        public override string P_165_1 { get {
            // The IBAN is exposed only while an account flag is set, so P_163 and P_164 see it
            // under the same condition; FullAccNumber returns this gated value.
            return APit.IIF(P_162_1 || P_162_2, P_165_IBAN);
            } }
        /// <summary>'46.6'</summary>
        public override string P_165_2 { get {
            return APit.IIF(P_162_1 || P_162_2, P_165_SWIFT);
            } }
        /// <summary>Mask: xx 9999 9999 9999 9999 9999 9999... normalized without spaces</summary>
        public override string P_165_IBAN { get {
            // The backing field keeps the IbanHelper.Normalize form, and reads return
            // IbanHelper.ToString of it, so P_165_1 and P_163 work on the formatted text.
            return IbanHelper.ToString(_p_165_IBAN);
            } set { _p_165_IBAN = IbanHelper.Normalize(value); } }
        /// <summary>'46.6'</summary>
        public override string P_165_SWIFT { get {
            return _p_165_SWIFT;
            } set { _p_165_SWIFT = value; } }

        // 47.1
        public override bool P_166_1 { get {
            return _p_166_1;
            } set { _p_166_1 = value; } }
        // 47.2
        public override bool P_166_2 { get {
            return _p_166_2;
            } set { _p_166_2 = value; } }
        /// <summary>
        /// MelsarelTelefon, MalzonekTelefon, MelsarelEmail and MalzonekEmail are aliases. Each
        /// reads and writes the same backing field as P_167, P_167_telefonM, P_168 and
        /// P_168_emailM.
        /// </summary>
        public override string MelsarelTelefon { get { return P_167; } set { P_167 = value; } }
        public override string P_167 { get {
            return _p_167;
            } set { _p_167 = value; } }
        public override string MalzonekTelefon { get { return P_167_telefonM; } set { P_167_telefonM = value; } }
        public override string P_167_telefonM { get {
            return _p_167_telefonM;
            } set { _p_167_telefonM = value; } }
        public override string MelsarelEmail { get { return P_168; } set { P_168 = value; } }
        public override string P_168 { get {
            return _p_168;
            } set { _p_168 = value; } }
        public override string MalzonekEmail { get { return P_168_emailM; } set { P_168_emailM = value; } }
        public override string P_168_emailM { get {
            return _p_168_emailM;
            } set { _p_168_emailM = value; } }

        #endregion codegenerated

    }

}
