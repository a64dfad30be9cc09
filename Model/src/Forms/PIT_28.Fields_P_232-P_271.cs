/*
 * Models one slice of a tax return as fields. Stored inputs sit in backing fields, and derived
 * fields are worked out from other fields when read. Derived numbers are kept in _internalCache
 * under fixed integer keys, so later reads return the first result. P_232, P_237 and P_238 instead
 * return a stored value once it holds a number or text. P_230 and P_231 feed P_232. P_232, P_234
 * and P_236 then split into an amount due or an overpayment, P_232 also drives the allocation in
 * P_254, sibling forms reached through _form decide P_263 to P_265, and the account flag gates
 * P_269 to P_271.
 */
using Common.Forms;
using Common.Helpers;
using System;
namespace Model.Forms;
public partial class PIT_28 : PIT_28_dummy
{
    public override NullableDecimal P_232 { 
        // A cached entry under key 236 is returned first. Otherwise a stored value with a number
        // or non-empty text is returned as entered. Only then is max(P_230 − P_231, 0) rounded and
        // cached. For P_230 = 500 and P_231 = 800, the difference −300 is raised to 0 before
        // rounding.
        get => _internalCache.ContainsKey(236) ? _internalCache[236] : _p_232.hasValue || !string.IsNullOrEmpty(_p_232.text) ? _p_232 : (_internalCache[236] = new NullableDecimal(FieldType.GenericNumber, APit.ROUND(APit.MAX(P_230 - P_231, 0m), 0m)));
        set => _p_232 = value; 
    }
    public override NullableDateTime P_233 { get => _p_233; set => _p_233 = value; }
    public override NullableDecimal P_234 { get => _p_234; set => _p_234 = value; }
    public override P_235_radio P_235 { get => _p_235; set => _p_235 = value; }
    /// <summary>
    /// When P_236_SamOblicze is set, the manual P_236_Recznie is used. Otherwise the twelve fields
    /// P_239 to P_250 are summed, leaving out P_251 and P_252. The result is cached under key 237,
    /// and there is no setter.
    /// </summary>
    public override NullableDecimal P_236 => _internalCache.ContainsKey(237) ? _internalCache[237] : (_internalCache[237] = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_236_SamOblicze, P_236_Recznie, P_239 + P_240 + P_241 + P_242 + P_243 + P_244 + P_245 + P_246 + P_247 + P_248 + P_249 + P_250)));
    public override NullableDecimal P_236_Recznie { get => _p_236_Recznie; set => _p_236_Recznie = value; }
    public override bool P_236_SamOblicze { get => _p_236_SamOblicze; set => _p_236_SamOblicze = value; }
    /// <summary>
    /// Doplata and Zwrot expose P_237 and P_238 under other names, so they share the same stored
    /// overrides and cache entries.
    /// </summary>
    public override NullableDecimal Doplata => P_237;
    public override NullableDecimal P_237 { 
        // P_237_SamOblicze picks the manual P_237_DoZaplaty. Otherwise the computed P_237_3 is
        // used only when P_235 is Option_3, and any other choice leaves the field empty. The same
        // flag picks P_238_Nadplata in P_238, so one switch governs both amounts.
        get => _internalCache.ContainsKey(238) ? _internalCache[238] : _p_237.hasValue || !string.IsNullOrEmpty(_p_237.text) ? _p_237 : (_internalCache[238] = new NullableDecimal(FieldType.GenericNumber, APit.MAX((NullableDecimal?)null, APit.IIF(P_237_SamOblicze, P_237_DoZaplaty, APit.IIF(P_235 == P_235_radio.Option_3, P_237_3, (NullableDecimal?)null)))));
        set => _p_237 = value; 
    }
    /// <summary>
    /// Amount due is P_232 + P_234 − P_236 with a null lower bound, so a negative result leaves the
    /// field empty. With 1000 + 50 − 800 this gives 250, while P_238_3 computes −250 and stays
    /// empty.
    /// </summary>
    public override NullableDecimal P_237_3 => _internalCache.ContainsKey(239) ? _internalCache[239] : (_internalCache[239] = new NullableDecimal(FieldType.GenericNumber, APit.MAX((NullableDecimal?)null, P_232 + P_234 - P_236)));
    public override NullableDecimal P_237_DoZaplaty { get => _p_237_DoZaplaty; set => _p_237_DoZaplaty = value; }
    public override bool P_237_SamOblicze { get => _p_237_SamOblicze; set => _p_237_SamOblicze = value; }
    public override NullableDecimal Zwrot => P_238;
    public override NullableDecimal P_238 { 
        // While P_237 is empty the lower bound is 0; beside an amount due in P_237 the bound is
        // null, so this field stays empty and never shows a negative amount.
        get => _internalCache.ContainsKey(240) ? _internalCache[240] : _p_238.hasValue || !string.IsNullOrEmpty(_p_238.text) ? _p_238 : (_internalCache[240] = new NullableDecimal(FieldType.GenericNumber, APit.MAX(APit.IIF(APit.EMPTY(P_237), 0m, (NullableDecimal?)null), APit.IIF(P_237_SamOblicze, P_238_Nadplata, APit.IIF(P_235 == P_235_radio.Option_3, P_238_3, (NullableDecimal?)null)))));
        set => _p_238 = value; 
    }
    /// <summary>
    /// Mirrors P_237_3 with the operands swapped, so a positive difference appears in only one of
    /// the two.
    /// </summary>
    public override NullableDecimal P_238_3 => _internalCache.ContainsKey(241) ? _internalCache[241] : (_internalCache[241] = new NullableDecimal(FieldType.GenericNumber, APit.MAX((NullableDecimal?)null, P_236 - (P_232 + P_234))));
    public override NullableDecimal P_238_Nadplata { get => _p_238_Nadplata; set => _p_238_Nadplata = value; }
    public override NullableDecimal P_239 { get => _p_239; set => _p_239 = value; }
    public override NullableDecimal P_240 { get => _p_240; set => _p_240 = value; }
    public override NullableDecimal P_241 { get => _p_241; set => _p_241 = value; }
    public override NullableDecimal P_242 { get => _p_242; set => _p_242 = value; }
    public override NullableDecimal P_243 { get => _p_243; set => _p_243 = value; }
    public override NullableDecimal P_244 { get => _p_244; set => _p_244 = value; }
    public override NullableDecimal P_245 { get => _p_245; set => _p_245 = value; }
    public override NullableDecimal P_246 { get => _p_246; set => _p_246 = value; }
    public override NullableDecimal P_247 { get => _p_247; set => _p_247 = value; }
    public override NullableDecimal P_248 { get => _p_248; set => _p_248 = value; }
    public override NullableDecimal P_249 { get => _p_249; set => _p_249 = value; }
    public override NullableDecimal P_250 { get => _p_250; set => _p_250 = value; }
    public override NullableDecimal P_251 { get => _p_251; set => _p_251 = value; }
    public override NullableDecimal P_252 { get => _p_252; set => _p_252 = value; }
    /// <summary>
    /// The registry number is output only while P_254 has a value. NumerKRS reads and writes the
    /// raw P_253_p regardless.
    /// </summary>
    public override string P_253 => APit.IIF(!APit.EMPTY(P_254), P_253_p, "");
    public override string NumerKRS { get => P_253_p; set => P_253_p = value; }
    public override string P_253_p { get => _p_253_p; set => _p_253_p = value; }
    public override NullableDecimal Kwota_OPP => P_254;
    /// <summary>
    /// The allocation is 1.5% of P_232, floored to whole units: 12345 gives 185.175 and then 185.
    /// Adding a null when MelsarelPrzychod is empty blanks the field, which in turn blanks P_253,
    /// P_255 and P_256.
    /// </summary>
    public override NullableDecimal P_254 => _internalCache.ContainsKey(242) ? _internalCache[242] : (_internalCache[242] = new NullableDecimal(FieldType.Currency, APit.MAX((NullableDecimal?)null, APit.FLOOR(P_232 * (NullableDecimal)0.015m, 1m)) + APit.IIF(!APit.EMPTY(MelsarelPrzychod), 0m, (NullableDecimal?)null)));
    /// <summary>
    /// Empty when P_254 is empty. When the allocation equals 0, the text is prefixed with "0.", so
    /// a P_255_p of "abc" becomes "0.abc".
    /// </summary>
    public override string P_255 => APit.IIF(!APit.EMPTY(P_254), APit.IIF(P_254 == 0, "0.", "") + P_255_p, "");
    public override string CELOPP { get => P_255_p; set => P_255_p = value; }
    public override string P_255_p { get => _p_255_p; set => _p_255_p = value; }
    /// <summary>
    /// Consent is reported only alongside a non-empty P_254. Otherwise it is false whatever
    /// P_256_sw holds.
    /// </summary>
    public override bool P_256 => APit.IIF(!APit.EMPTY(P_254), P_256_sw, false);
    public override bool Zgoda_OPP { get => P_256_sw; set => P_256_sw = value; }
    public override bool P_256_sw { get => _p_256_sw; set => _p_256_sw = value; }
    /// <summary>
    /// Phone and email are stored in P_257 and P_258, and the Melsarel-prefixed names only forward
    /// to them.
    /// </summary>
    public override string MelsarelTelefon { get => P_257; set => P_257 = value; }
    public override string P_257 { get => _p_257; set => _p_257 = value; }
    public override string MelsarelEmail { get => P_258; set => P_258 = value; }
    public override string P_258 { get => _p_258; set => _p_258 = value; }
    /// <summary>
    /// P_259 to P_262 apply APit.ILE to the attached _PIT_O, _PIT_D, _PIT_2K and _PIT_28B
    /// collections, each cached under its own key from 243 to 246.
    /// </summary>
    public override NullableDecimal P_259 => _internalCache.ContainsKey(243) ? _internalCache[243] : (_internalCache[243] = new NullableDecimal(FieldType.GenericNumber, APit.MAX((NullableDecimal?)null, APit.ILE<PIT_O_dummy>(_PIT_O))));
    public override NullableDecimal P_260 => _internalCache.ContainsKey(244) ? _internalCache[244] : (_internalCache[244] = new NullableDecimal(FieldType.GenericNumber, APit.MAX((NullableDecimal?)null, APit.ILE<PIT_D_dummy>(_PIT_D))));
    public override NullableDecimal P_261 => _internalCache.ContainsKey(245) ? _internalCache[245] : (_internalCache[245] = new NullableDecimal(FieldType.GenericNumber, APit.MAX((NullableDecimal?)null, APit.ILE<PIT_2K_dummy>(_PIT_2K))));
    public override NullableDecimal P_262 => _internalCache.ContainsKey(246) ? _internalCache[246] : (_internalCache[246] = new NullableDecimal(FieldType.GenericNumber, APit.MAX((NullableDecimal?)null, APit.ILE<PIT_28B_dummy>(_PIT_28B))));
    /// <summary>
    /// Code 1 takes precedence over 2. When P_263_1 and P_263_2 are both true the field reads 1,
    /// and when neither is true it is empty.
    /// </summary>
    public override NullableDecimal P_263 => _internalCache.ContainsKey(247) ? _internalCache[247] : (_internalCache[247] = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_263_1, 1m, APit.IIF(P_263_2, 2m, (NullableDecimal?)null))));
    /// <summary>
    /// Once either P_263_MelsarelInne or P_263_MalzonekInne is set, the manual flags decide.
    /// Otherwise code 1 applies when P_rodzaj is Melsarel and the PIT_36 or PIT_37 in _form has an
    /// existing _PIT_D.
    /// </summary>
    public override bool P_263_1 => APit.IIF(P_263_MelsarelInne || P_263_MalzonekInne, P_263_MelsarelInne, P_rodzaj == Rodzaj.Melsarel && (_form._PIT_37._PIT_D.Exists || _form._PIT_36._PIT_D.Exists));
    /// <summary>
    /// In the automatic case &amp;&amp; binds tighter than ||. The result is true either for the
    /// Malzonek side with a _PIT_D on PIT_36 or PIT_37, or when this form has no _PIT_D but one of
    /// the two PIT_28 entries in _form does.
    /// </summary>
    public override bool P_263_2 => APit.IIF(P_263_MelsarelInne || P_263_MalzonekInne, P_263_MalzonekInne, P_rodzaj == Rodzaj.Malzonek && (_form._PIT_37._PIT_D.Exists || _form._PIT_36._PIT_D.Exists) || !_PIT_D.Exists && (_form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1]._PIT_D.Exists));
    public override bool P_263_MalzonekInne { get => _p_263_MalzonekInne; set => _p_263_MalzonekInne = value; }
    public override bool P_263_MelsarelInne { get => _p_263_MelsarelInne; set => _p_263_MelsarelInne = value; }
    public override NullableDecimal P_264 => _internalCache.ContainsKey(248) ? _internalCache[248] : (_internalCache[248] = new NullableDecimal(FieldType.GenericNumber, APit.IIF(P_264_1, 1m, APit.IIF(P_264_2, 2m, APit.IIF(P_264_3, 3m, (NullableDecimal?)null)))));
    /// <summary>
    /// In manual mode the P_264_PitDw choice selects exactly one of codes 1 to 3. In automatic mode
    /// each code follows which form in _form carries a _PIT_D, several can hold at once, and P_264
    /// keeps the lowest.
    /// </summary>
    public override bool P_264_1 => APit.IIF(P_263_MelsarelInne || P_263_MalzonekInne, P_264_PitDw == EdytorPITD.PIT28, !_PIT_D.Exists && (_form._PIT_28[0]._PIT_D.Exists || _form._PIT_28[1]._PIT_D.Exists));
    public override bool P_264_2 => APit.IIF(P_263_MelsarelInne || P_263_MalzonekInne, P_264_PitDw == EdytorPITD.PIT36, _form._PIT_36._PIT_D.Exists);
    public override bool P_264_3 => APit.IIF(P_263_MelsarelInne || P_263_MalzonekInne, P_264_PitDw == EdytorPITD.PIT37, _form._PIT_37._PIT_D.Exists);
    public override EdytorPITD P_264_PitDw { get => _p_264_PitDw; set => _p_264_PitDw = value; }
    /// <summary>
    /// Manual mode returns the stored spouse data only under P_263_MalzonekInne. Automatic mode
    /// joins up to four segments. Each segment is "PESEL:" or "NIP:" chosen by P_1_s, then P_1, a
    /// comma, the surname and the first name. Segments are concatenated without a separator, so two
    /// matches run together.
    /// </summary>
    public override string P_265 => APit.IIF(P_263_MelsarelInne || P_263_MalzonekInne, APit.IIF(P_263_MalzonekInne, P_265_DaneMalzonka, ""), APit.IIF(_form._PIT_36._PIT_D.Exists && P_rodzaj == Rodzaj.Malzonek, APit.IIF(_form._PIT_36.P_1_s == MelsarelCheck.Pesel, "PESEL:", "NIP:") + _form._PIT_36.P_1 + ", " + _form._PIT_36.MelsarelNazwisko + " " + _form._PIT_36.MelsarelImie, "")
        + APit.IIF(_form._PIT_37._PIT_D.Exists && P_rodzaj == Rodzaj.Malzonek, APit.IIF(_form._PIT_37.P_1_s == MelsarelCheck.Pesel, "PESEL:", "NIP:") + _form._PIT_37.P_1 + ", " + _form._PIT_37.MelsarelNazwisko + " " + _form._PIT_37.MelsarelImie, "")
        + APit.IIF(!_PIT_D.Exists && _form._PIT_28[0]._PIT_D.Exists, APit.IIF(_form._PIT_28[0].P_1_s == MelsarelCheck.Pesel, "PESEL:", "NIP:") + _form._PIT_28[0].P_1 + ", " + _form._PIT_28[0].MelsarelNazwisko + " " + _form._PIT_28[0].MelsarelImie, "")
        + APit.IIF(!_PIT_D.Exists && _form._PIT_28[1]._PIT_D.Exists, APit.IIF(_form._PIT_28[1].P_1_s == MelsarelCheck.Pesel, "PESEL:", "NIP:") + _form._PIT_28[1].P_1 + ", " + _form._PIT_28[1].MelsarelNazwisko + " " + _form._PIT_28[1].MelsarelImie, ""));
    public override string P_265_DaneMalzonka { get => _p_265_DaneMalzonka; set => _p_265_DaneMalzonka = value; }
    public override NullableDecimal P_265_KwotaB1malzonka { get => _p_265_KwotaB1malzonka; set => _p_265_KwotaB1malzonka = value; }
    public override NullableDecimal P_265_KwotaB3malzonka { get => _p_265_KwotaB3malzonka; set => _p_265_KwotaB3malzonka = value; }
    public override NullableDecimal P_265_KwotaC2malzonka { get => _p_265_KwotaC2malzonka; set => _p_265_KwotaC2malzonka = value; }
    public override bool P_266 { get => _p_266; set => _p_266 = value; }
    public override bool P_267 { get => _p_267; set => _p_267 = value; }
    public override bool P_268 { get => _p_268; set => _p_268 = value; }
    /// <summary>
    /// Takes the first two characters of P_271_1, so an account beginning "DE" gives "DE", while
    /// one beginning "PL" gives an empty string.
    /// </summary>
    public override string P_269 => APit.IIF(APit.SUBSTRING(P_271_1, 0, 2) == "PL", "", APit.SUBSTRING(P_271_1, 0, 2));
    public override string P_269A => P_269;
    /// <summary>
    /// Plain alias of P_269_melsarel, and unlike its neighbours it is not an override.
    /// </summary>
    public bool PayerAccount { get => P_269_melsarel; set => P_269_melsarel = value; }
    public override bool P_269_melsarel { get => _p_269_melsarel; set => _p_269_melsarel = value; }
    /// <summary>
    /// With the account flag set, "PLN" is used only when P_270_WalutaPLN is set and the account
    /// starts with PL. Any other case uses the typed P_270_Waluta.
    /// </summary>
    public override string P_270 => APit.IIF(P_269_melsarel, APit.IIF(P_270_WalutaPLN && APit.REGEX_MATCH(P_271_1, "^PL"), "PLN", P_270_Waluta));
    public override string P_270_Waluta { get => _p_270_Waluta; set => _p_270_Waluta = value; }
    public override bool P_270_WalutaPLN { get => _p_270_WalutaPLN; set => _p_270_WalutaPLN = value; }
    public override string FullAccNumber => P_271_1;
    /// <summary>
    /// The account number and SWIFT code are output only when P_269_melsarel is set. Otherwise they
    /// are null, which also empties P_269 and P_270.
    /// </summary>
    public override string P_271_1 => APit.IIF(P_269_melsarel, P_271_IBAN, null);
    public override string P_271_2 => APit.IIF(P_269_melsarel, P_271_SWIFT, null);
    /// <summary>
    /// The setter stores IbanHelper.Normalize of the input, and the getter returns
    /// IbanHelper.ToString of the stored value. The text read back can therefore differ in form
    /// from the text written.
    /// </summary>
    public override string P_271_IBAN { get => IbanHelper.ToString(_p_271_IBAN); set => _p_271_IBAN = IbanHelper.Normalize(value); }
    public override string P_271_SWIFT { get => _p_271_SWIFT; set => _p_271_SWIFT = value; }
}
