/*
 * Exposes the computed and stored fields of child deduction slots P_E_3 to P_E_8 on the PIT_O
 * form, with each slot built the same way around an OdliczenieDziecko<PIT_O> object. For each
 * slot, the stored identifier, first name, surname, birth date and no-identifier flag feed derived
 * fields. These fields choose between identification by identifier and identification by name, and
 * a display string joins the result. Month counts and deduction amounts come from the slot's
 * OdliczenieDziecko object only through APit.IIF gated on P_E_RozliczProrodzinna. Those values,
 * and the running slot number built from NUMER(this), are memoised in _internalCache under integer
 * keys 111 to 136, one key per cached field. The two amount fields of each slot also accept a
 * value set through their setter, which takes precedence over the computed one.
 */
using Common.Forms;
using Model;
using System;

namespace Model.Forms {

    public partial class PIT_O : PIT_O_dummy {
        #region P_E_3
        /// <summary>
        /// Eight child slots per attachment, so the number continues across attachments. For example,
        /// NUMER 2 gives (2 - 1) * 8 + 3 = 11.
        /// </summary>
        public override NullableDecimal P_E_3_numer { get { if (this._internalCache.ContainsKey(111)) { return this._internalCache[111]; } else { return this._internalCache[111] = new NullableDecimal(FieldType.Integer, (NUMER(this) - 1) * new decimal(8) + 3); } } }
        /// <summary>
        /// Backing object for this child; its MelsarelMiesiace, MalzonekMiesiace,
        /// MelsarelOdliczenie and MalzonekOdliczenie members feed P_E_4_5 to P_E_4_8 respectively.
        /// </summary>
        public override OdliczenieDziecko<PIT_O> P_E_4 { get { return this._p_E_4; } }
        /// <summary>
        /// Identifier column: null whenever P_E_4_BrakPesel is set, otherwise the stored
        /// P_E_4_Pesel as is, so this field and the name fields below are never filled at the same
        /// time.
        /// </summary>
        public override string P_E_4_1 { get { return this.P_E_4_BrakPesel ? null : this.P_E_4_Pesel; } }
        /// <summary>
        /// The first name is returned only in the no-identifier case; with P_E_4_BrakPesel false
        /// this is null even if P_E_4_Imie holds text, which also drops the name part of
        /// P_E_4_daneDziecka.
        /// </summary>
        public override string P_E_4_2 { get { return this.P_E_4_BrakPesel ? this.P_E_4_Imie : null; } }
        public override string P_E_4_3 { get { return this.P_E_4_BrakPesel ? this.P_E_4_Nazwisko : null; } }
        /// <summary>
        /// The birth date is chosen in order: from the identifier via FROMPESELTODATE when P_E_4_1
        /// is not empty, else the typed P_E_4_DataUrodzenia when the no-identifier flag is set,
        /// else the default null value. APit.IIF is a method call, so its arguments are evaluated
        /// before the choice. FROMPESELTODATE(P_E_4_1) therefore runs on every read, including when
        /// P_E_4_1 is null.
        /// </summary>
        public override NullableDateTime P_E_4_4 { get { return APit.IIF(!APit.EMPTY(this.P_E_4_1), APit.FROMPESELTODATE(this.P_E_4_1), APit.IIF(this.P_E_4_BrakPesel, this.P_E_4_DataUrodzenia, default(NullableDateTime?))); } }
        /// <summary>
        /// The month count is an Integer field. It is computed once from P_E_4.MelsarelMiesiace
        /// through APit.IIF gated on P_E_RozliczProrodzinna, then served from _internalCache key
        /// 112. Later changes to that flag or to the child object do not show until the key is
        /// removed from the cache.
        /// </summary>
        public override NullableDecimal P_E_4_5 { get { if (this._internalCache.ContainsKey(112)) { return this._internalCache[112]; } else { return this._internalCache[112] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_4.MelsarelMiesiace)); } } }
        /// <summary>
        /// Same pattern as P_E_4_5 but reads MalzonekMiesiace and caches under key 113; each cached
        /// getter needs its own key, and keys run on consecutively from slot to slot in this class.
        /// </summary>
        public override NullableDecimal P_E_4_6 { get { if (this._internalCache.ContainsKey(113)) { return this._internalCache[113]; } else { return this._internalCache[113] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_4.MalzonekMiesiace)); } } }
        /// <summary>
        /// Resolution order: a cached computed value under key 114 wins first. Next comes a value
        /// set through the setter, if it has a value or non-empty text, and it is returned without
        /// being cached. Only then is MelsarelOdliczenie rounded up with APit.CEILING to two places
        /// and cached. Because the cache check comes first, a setter assignment made after the
        /// computed amount was cached is not returned while key 114 stays.
        /// </summary>
        public override NullableDecimal P_E_4_7 { get { if (this._internalCache.ContainsKey(114)) { return this._internalCache[114]; } else { return (this._p_E_4_7.hasValue || !String.IsNullOrEmpty(this._p_E_4_7.text)) ? this._p_E_4_7 : this._internalCache[114] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.CEILING(this.P_E_4.MelsarelOdliczenie, 2))); } } set { this._p_E_4_7 = value; } }
        /// <summary>
        /// Mirror of P_E_4_7 under key 115, but it rounds MalzonekOdliczenie down with APit.FLOOR.
        /// Read as ceiling and floor at two decimal places, an amount of 10.005 becomes 10.01 on
        /// the Melsarel side and 10.00 here.
        /// </summary>
        public override NullableDecimal P_E_4_8 { get { if (this._internalCache.ContainsKey(115)) { return this._internalCache[115]; } else { return (this._p_E_4_8.hasValue || !String.IsNullOrEmpty(this._p_E_4_8.text)) ? this._p_E_4_8 : this._internalCache[115] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.FLOOR(this.P_E_4.MalzonekOdliczenie, 2))); } } set { this._p_E_4_8 = value; } }
        public override bool P_E_4_9 { get { return this._p_E_4_9; } set { this._p_E_4_9 = value; } }
        public override bool P_E_4_10 { get { return this._p_E_4_10; } set { this._p_E_4_10 = value; } }
        /// <summary>
        /// The no-identifier flag switches P_E_4_1 to P_E_4_4 and P_E_4_daneDziecka. P_E_4_Pesel,
        /// P_E_4_Imie, P_E_4_Nazwisko and P_E_4_DataUrodzenia keep their stored values either way,
        /// and only the derived fields change with it.
        /// </summary>
        public override bool P_E_4_BrakPesel { get { return this._p_E_4_BrakPesel; } set { this._p_E_4_BrakPesel = value; } }
        public override NullableDateTime P_E_4_DataUrodzenia { get { return this._p_E_4_DataUrodzenia; } set { this._p_E_4_DataUrodzenia = value; } }
        public override string P_E_4_Imie { get { return this._p_E_4_Imie; } set { this._p_E_4_Imie = value; } }
        public override string P_E_4_Nazwisko { get { return this._p_E_4_Nazwisko; } set { this._p_E_4_Nazwisko = value; } }
        public override string P_E_4_Pesel { get { return this._p_E_4_Pesel; } set { this._p_E_4_Pesel = value; } }
        /// <summary>
        /// Builds the display text from three parts joined by APit.CONCAT with ", ". The parts are
        /// "PESEL: " plus P_E_4_1 when present, "Imię: " plus first name and surname, and "Data: "
        /// plus P_E_4_4 formatted day, month, year. The name and date parts also require
        /// P_E_4_BrakPesel, so with an identifier only the PESEL part is non-empty, even though
        /// P_E_4_4 then holds a date derived from it. An empty surname leaves a trailing space
        /// after the first name.
        /// </summary>
        public override string P_E_4_daneDziecka { get { return APit.CONCAT(", ", APit.IIF(!APit.EMPTY(this.P_E_4_1), "PESEL: " + this.P_E_4_1, ""), (!APit.EMPTY(this.P_E_4_2) && this.P_E_4_BrakPesel) ? "Imię: " + this.P_E_4_2 + " " + this.P_E_4_3 : "", (!APit.EMPTY(this.P_E_4_4) && this.P_E_4_BrakPesel) ? "Data: " + this.P_E_4_4.ToString(FieldType.Date_dd_mm_yyyy) : ""); } }
        /// <summary>
        /// With eight slots per attachment, NUMER 3 gives (3 - 1) * 8 + 4 = 20.
        /// </summary>
        public override NullableDecimal P_E_4_numer { get { if (this._internalCache.ContainsKey(116)) { return this._internalCache[116]; } else { return this._internalCache[116] = new NullableDecimal(FieldType.Integer, (NUMER(this) - 1) * new decimal(8) + 4); } } }
        #endregion P_E_3
        #region P_E_5
        /// <summary>
        /// P_E_5 repeats the P_E_4 layout field for field. Only the backing fields and the cache
        /// keys differ: 117 to 121 here, one per cached getter, in the order months, months,
        /// amount, amount, number.
        /// </summary>
        public override OdliczenieDziecko<PIT_O> P_E_5 { get { return this._p_E_5; } }
        public override string P_E_5_1 { get { return this.P_E_5_BrakPesel ? null : this.P_E_5_Pesel; } }
        public override string P_E_5_2 { get { return this.P_E_5_BrakPesel ? this.P_E_5_Imie : null; } }
        public override string P_E_5_3 { get { return this.P_E_5_BrakPesel ? this.P_E_5_Nazwisko : null; } }
        /// <summary>
        /// Same birth-date precedence as the other slots: the date derived from the identifier,
        /// then the typed date under the no-identifier flag, then null.
        /// </summary>
        public override NullableDateTime P_E_5_4 { get { return APit.IIF(!APit.EMPTY(this.P_E_5_1), APit.FROMPESELTODATE(this.P_E_5_1), APit.IIF(this.P_E_5_BrakPesel, this.P_E_5_DataUrodzenia, default(NullableDateTime?))); } }
        public override NullableDecimal P_E_5_5 { get { if (this._internalCache.ContainsKey(117)) { return this._internalCache[117]; } else { return this._internalCache[117] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_5.MelsarelMiesiace)); } } }
        public override NullableDecimal P_E_5_6 { get { if (this._internalCache.ContainsKey(118)) { return this._internalCache[118]; } else { return this._internalCache[118] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_5.MalzonekMiesiace)); } } }
        /// <summary>
        /// The setter value overrides the computed one only when it has a value or non-empty text;
        /// a NullableDecimal with neither falls through to CEILING of P_E_5.MelsarelOdliczenie,
        /// cached under key 119.
        /// </summary>
        public override NullableDecimal P_E_5_7 { get { if (this._internalCache.ContainsKey(119)) { return this._internalCache[119]; } else { return (this._p_E_5_7.hasValue || !String.IsNullOrEmpty(this._p_E_5_7.text)) ? this._p_E_5_7 : this._internalCache[119] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.CEILING(this.P_E_5.MelsarelOdliczenie, 2))); } } set { this._p_E_5_7 = value; } }
        /// <summary>
        /// Rounds down with FLOOR where P_E_5_7 rounds up, and caches under key 120; swapping the
        /// two keys or reusing one would make one amount return the other's cached value.
        /// </summary>
        public override NullableDecimal P_E_5_8 { get { if (this._internalCache.ContainsKey(120)) { return this._internalCache[120]; } else { return (this._p_E_5_8.hasValue || !String.IsNullOrEmpty(this._p_E_5_8.text)) ? this._p_E_5_8 : this._internalCache[120] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.FLOOR(this.P_E_5.MalzonekOdliczenie, 2))); } } set { this._p_E_5_8 = value; } }
        public override bool P_E_5_9 { get { return this._p_E_5_9; } set { this._p_E_5_9 = value; } }
        public override bool P_E_5_10 { get { return this._p_E_5_10; } set { this._p_E_5_10 = value; } }
        public override bool P_E_5_BrakPesel { get { return this._p_E_5_BrakPesel; } set { this._p_E_5_BrakPesel = value; } }
        public override NullableDateTime P_E_5_DataUrodzenia { get { return this._p_E_5_DataUrodzenia; } set { this._p_E_5_DataUrodzenia = value; } }
        public override string P_E_5_Imie { get { return this._p_E_5_Imie; } set { this._p_E_5_Imie = value; } }
        public override string P_E_5_Nazwisko { get { return this._p_E_5_Nazwisko; } set { this._p_E_5_Nazwisko = value; } }
        public override string P_E_5_Pesel { get { return this._p_E_5_Pesel; } set { this._p_E_5_Pesel = value; } }
        /// <summary>
        /// With P_E_5_BrakPesel false the output holds only the PESEL part, and with it true only
        /// the name and date parts, since P_E_5_1 is then null.
        /// </summary>
        public override string P_E_5_daneDziecka { get { return APit.CONCAT(", ", APit.IIF(!APit.EMPTY(this.P_E_5_1), "PESEL: " + this.P_E_5_1, ""), (!APit.EMPTY(this.P_E_5_2) && this.P_E_5_BrakPesel) ? "Imię: " + this.P_E_5_2 + " " + this.P_E_5_3 : "", (!APit.EMPTY(this.P_E_5_4) && this.P_E_5_BrakPesel) ? "Data: " + this.P_E_5_4.ToString(FieldType.Date_dd_mm_yyyy) : ""); } }
        /// <summary>
        /// Slot offset 5: NUMER 1 gives (1 - 1) * 8 + 5 = 5, and NUMER 2 gives 13. The result is
        /// cached under key 121, so it stays fixed after the first read even if NUMER(this) later
        /// yields another value.
        /// </summary>
        public override NullableDecimal P_E_5_numer { get { if (this._internalCache.ContainsKey(121)) { return this._internalCache[121]; } else { return this._internalCache[121] = new NullableDecimal(FieldType.Integer, (NUMER(this) - 1) * new decimal(8) + 5); } } }
        /// <summary>
        /// P_E_6 slot, using cache keys 122 to 126.
        /// </summary>
        public override OdliczenieDziecko<PIT_O> P_E_6 { get { return this._p_E_6; } }
        public override string P_E_6_1 { get { return this.P_E_6_BrakPesel ? null : this.P_E_6_Pesel; } }
        public override string P_E_6_2 { get { return this.P_E_6_BrakPesel ? this.P_E_6_Imie : null; } }
        public override string P_E_6_3 { get { return this.P_E_6_BrakPesel ? this.P_E_6_Nazwisko : null; } }
        /// <summary>
        /// Birth date for slot 6, chosen the same way as for slot 4, with FROMPESELTODATE evaluated
        /// on every read.
        /// </summary>
        public override NullableDateTime P_E_6_4 { get { return APit.IIF(!APit.EMPTY(this.P_E_6_1), APit.FROMPESELTODATE(this.P_E_6_1), APit.IIF(this.P_E_6_BrakPesel, this.P_E_6_DataUrodzenia, default(NullableDateTime?))); } }
        public override NullableDecimal P_E_6_5 { get { if (this._internalCache.ContainsKey(122)) { return this._internalCache[122]; } else { return this._internalCache[122] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_6.MelsarelMiesiace)); } } }
        public override NullableDecimal P_E_6_6 { get { if (this._internalCache.ContainsKey(123)) { return this._internalCache[123]; } else { return this._internalCache[123] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_6.MalzonekMiesiace)); } } }
        /// <summary>
        /// Computed amount for slot 6 is cached under key 124 and rounded up; a setter value with
        /// content is returned instead while that key is absent.
        /// </summary>
        public override NullableDecimal P_E_6_7 { get { if (this._internalCache.ContainsKey(124)) { return this._internalCache[124]; } else { return (this._p_E_6_7.hasValue || !String.IsNullOrEmpty(this._p_E_6_7.text)) ? this._p_E_6_7 : this._internalCache[124] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.CEILING(this.P_E_6.MelsarelOdliczenie, 2))); } } set { this._p_E_6_7 = value; } }
        /// <summary>
        /// Rounded down and cached under key 125; same precedence of cache, then setter value, then
        /// computation.
        /// </summary>
        public override NullableDecimal P_E_6_8 { get { if (this._internalCache.ContainsKey(125)) { return this._internalCache[125]; } else { return (this._p_E_6_8.hasValue || !String.IsNullOrEmpty(this._p_E_6_8.text)) ? this._p_E_6_8 : this._internalCache[125] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.FLOOR(this.P_E_6.MalzonekOdliczenie, 2))); } } set { this._p_E_6_8 = value; } }
        public override bool P_E_6_9 { get { return this._p_E_6_9; } set { this._p_E_6_9 = value; } }
        public override bool P_E_6_10 { get { return this._p_E_6_10; } set { this._p_E_6_10 = value; } }
        public override bool P_E_6_BrakPesel { get { return this._p_E_6_BrakPesel; } set { this._p_E_6_BrakPesel = value; } }
        public override NullableDateTime P_E_6_DataUrodzenia { get { return this._p_E_6_DataUrodzenia; } set { this._p_E_6_DataUrodzenia = value; } }
        public override string P_E_6_Imie { get { return this._p_E_6_Imie; } set { this._p_E_6_Imie = value; } }
        public override string P_E_6_Nazwisko { get { return this._p_E_6_Nazwisko; } set { this._p_E_6_Nazwisko = value; } }
        public override string P_E_6_Pesel { get { return this._p_E_6_Pesel; } set { this._p_E_6_Pesel = value; } }
        /// <summary>
        /// Same three-part display text as the other slots, built from the P_E_6 fields.
        /// </summary>
        public override string P_E_6_daneDziecka { get { return APit.CONCAT(", ", APit.IIF(!APit.EMPTY(this.P_E_6_1), "PESEL: " + this.P_E_6_1, ""), (!APit.EMPTY(this.P_E_6_2) && this.P_E_6_BrakPesel) ? "Imię: " + this.P_E_6_2 + " " + this.P_E_6_3 : "", (!APit.EMPTY(this.P_E_6_4) && this.P_E_6_BrakPesel) ? "Data: " + this.P_E_6_4.ToString(FieldType.Date_dd_mm_yyyy) : ""); } }
        /// <summary>
        /// Offset 6: NUMER 3 gives (3 - 1) * 8 + 6 = 22.
        /// </summary>
        public override NullableDecimal P_E_6_numer { get { if (this._internalCache.ContainsKey(126)) { return this._internalCache[126]; } else { return this._internalCache[126] = new NullableDecimal(FieldType.Integer, (NUMER(this) - 1) * new decimal(8) + 6); } } }
        /// <summary>
        /// P_E_7 slot, using cache keys 127 to 131.
        /// </summary>
        public override OdliczenieDziecko<PIT_O> P_E_7 { get { return this._p_E_7; } }
        public override string P_E_7_1 { get { return this.P_E_7_BrakPesel ? null : this.P_E_7_Pesel; } }
        public override string P_E_7_2 { get { return this.P_E_7_BrakPesel ? this.P_E_7_Imie : null; } }
        public override string P_E_7_3 { get { return this.P_E_7_BrakPesel ? this.P_E_7_Nazwisko : null; } }
        public override NullableDateTime P_E_7_4 { get { return APit.IIF(!APit.EMPTY(this.P_E_7_1), APit.FROMPESELTODATE(this.P_E_7_1), APit.IIF(this.P_E_7_BrakPesel, this.P_E_7_DataUrodzenia, default(NullableDateTime?))); } }
        /// <summary>
        /// Months from MelsarelMiesiace, cached under key 127 and gated on P_E_RozliczProrodzinna
        /// at the time of the first read.
        /// </summary>
        public override NullableDecimal P_E_7_5 { get { if (this._internalCache.ContainsKey(127)) { return this._internalCache[127]; } else { return this._internalCache[127] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_7.MelsarelMiesiace)); } } }
        public override NullableDecimal P_E_7_6 { get { if (this._internalCache.ContainsKey(128)) { return this._internalCache[128]; } else { return this._internalCache[128] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_7.MalzonekMiesiace)); } } }
        /// <summary>
        /// Amount precedence for slot 7: cache key 129, then a setter value with content, then
        /// CEILING of MelsarelOdliczenie to two places.
        /// </summary>
        public override NullableDecimal P_E_7_7 { get { if (this._internalCache.ContainsKey(129)) { return this._internalCache[129]; } else { return (this._p_E_7_7.hasValue || !String.IsNullOrEmpty(this._p_E_7_7.text)) ? this._p_E_7_7 : this._internalCache[129] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.CEILING(this.P_E_7.MelsarelOdliczenie, 2))); } } set { this._p_E_7_7 = value; } }
        /// <summary>
        /// FLOOR counterpart under key 130.
        /// </summary>
        public override NullableDecimal P_E_7_8 { get { if (this._internalCache.ContainsKey(130)) { return this._internalCache[130]; } else { return (this._p_E_7_8.hasValue || !String.IsNullOrEmpty(this._p_E_7_8.text)) ? this._p_E_7_8 : this._internalCache[130] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.FLOOR(this.P_E_7.MalzonekOdliczenie, 2))); } } set { this._p_E_7_8 = value; } }
        public override bool P_E_7_9 { get { return this._p_E_7_9; } set { this._p_E_7_9 = value; } }
        public override bool P_E_7_10 { get { return this._p_E_7_10; } set { this._p_E_7_10 = value; } }
        public override bool P_E_7_BrakPesel { get { return this._p_E_7_BrakPesel; } set { this._p_E_7_BrakPesel = value; } }
        public override NullableDateTime P_E_7_DataUrodzenia { get { return this._p_E_7_DataUrodzenia; } set { this._p_E_7_DataUrodzenia = value; } }
        public override string P_E_7_Imie { get { return this._p_E_7_Imie; } set { this._p_E_7_Imie = value; } }
        public override string P_E_7_Nazwisko { get { return this._p_E_7_Nazwisko; } set { this._p_E_7_Nazwisko = value; } }
        public override string P_E_7_Pesel { get { return this._p_E_7_Pesel; } set { this._p_E_7_Pesel = value; } }
        /// <summary>
        /// Display text for slot 7; the date part is formatted with FieldType.Date_dd_mm_yyyy and
        /// appears only under the no-identifier flag.
        /// </summary>
        public override string P_E_7_daneDziecka { get { return APit.CONCAT(", ", APit.IIF(!APit.EMPTY(this.P_E_7_1), "PESEL: " + this.P_E_7_1, ""), (!APit.EMPTY(this.P_E_7_2) && this.P_E_7_BrakPesel) ? "Imię: " + this.P_E_7_2 + " " + this.P_E_7_3 : "", (!APit.EMPTY(this.P_E_7_4) && this.P_E_7_BrakPesel) ? "Data: " + this.P_E_7_4.ToString(FieldType.Date_dd_mm_yyyy) : ""); } }
        /// <summary>
        /// Offset 7: NUMER 2 gives (2 - 1) * 8 + 7 = 15.
        /// </summary>
        public override NullableDecimal P_E_7_numer { get { if (this._internalCache.ContainsKey(131)) { return this._internalCache[131]; } else { return this._internalCache[131] = new NullableDecimal(FieldType.Integer, (NUMER(this) - 1) * new decimal(8) + 7); } } }
        /// <summary>
        /// P_E_8 slot, using cache keys 132 to 136, the highest keys used in this class.
        /// </summary>
        public override OdliczenieDziecko<PIT_O> P_E_8 { get { return this._p_E_8; } }
        public override string P_E_8_1 { get { return this.P_E_8_BrakPesel ? null : this.P_E_8_Pesel; } }
        public override string P_E_8_2 { get { return this.P_E_8_BrakPesel ? this.P_E_8_Imie : null; } }
        public override string P_E_8_3 { get { return this.P_E_8_BrakPesel ? this.P_E_8_Nazwisko : null; } }
        public override NullableDateTime P_E_8_4 { get { return APit.IIF(!APit.EMPTY(this.P_E_8_1), APit.FROMPESELTODATE(this.P_E_8_1), APit.IIF(this.P_E_8_BrakPesel, this.P_E_8_DataUrodzenia, default(NullableDateTime?))); } }
        /// <summary>
        /// Months from MelsarelMiesiace, cached under key 132.
        /// </summary>
        public override NullableDecimal P_E_8_5 { get { if (this._internalCache.ContainsKey(132)) { return this._internalCache[132]; } else { return this._internalCache[132] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_8.MelsarelMiesiace)); } } }
        public override NullableDecimal P_E_8_6 { get { if (this._internalCache.ContainsKey(133)) { return this._internalCache[133]; } else { return this._internalCache[133] = new NullableDecimal(FieldType.Integer, APit.IIF(this.P_E_RozliczProrodzinna, this.P_E_8.MalzonekMiesiace)); } } }
        /// <summary>
        /// Amount for slot 8 under key 134: a cached value first, then a setter value with a value
        /// or text, then MelsarelOdliczenie rounded up to two places.
        /// </summary>
        public override NullableDecimal P_E_8_7 { get { if (this._internalCache.ContainsKey(134)) { return this._internalCache[134]; } else { return (this._p_E_8_7.hasValue || !String.IsNullOrEmpty(this._p_E_8_7.text)) ? this._p_E_8_7 : this._internalCache[134] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.CEILING(this.P_E_8.MelsarelOdliczenie, 2))); } } set { this._p_E_8_7 = value; } }
        /// <summary>
        /// FLOOR counterpart under key 135; a setter value is not written into the cache, so
        /// clearing the backing field makes the getter compute again.
        /// </summary>
        public override NullableDecimal P_E_8_8 { get { if (this._internalCache.ContainsKey(135)) { return this._internalCache[135]; } else { return (this._p_E_8_8.hasValue || !String.IsNullOrEmpty(this._p_E_8_8.text)) ? this._p_E_8_8 : this._internalCache[135] = new NullableDecimal(FieldType.Currency, APit.IIF(this.P_E_RozliczProrodzinna, APit.FLOOR(this.P_E_8.MalzonekOdliczenie, 2))); } } set { this._p_E_8_8 = value; } }
        public override bool P_E_8_9 { get { return this._p_E_8_9; } set { this._p_E_8_9 = value; } }
        public override bool P_E_8_10 { get { return this._p_E_8_10; } set { this._p_E_8_10 = value; } }
        public override bool P_E_8_BrakPesel { get { return this._p_E_8_BrakPesel; } set { this._p_E_8_BrakPesel = value; } }
        public override NullableDateTime P_E_8_DataUrodzenia { get { return this._p_E_8_DataUrodzenia; } set { this._p_E_8_DataUrodzenia = value; } }
        public override string P_E_8_Imie { get { return this._p_E_8_Imie; } set { this._p_E_8_Imie = value; } }
        public override string P_E_8_Nazwisko { get { return this._p_E_8_Nazwisko; } set { this._p_E_8_Nazwisko = value; } }
        public override string P_E_8_Pesel { get { return this._p_E_8_Pesel; } set { this._p_E_8_Pesel = value; } }
        /// <summary>
        /// Display text for slot 8, assembled exactly as for the other slots.
        /// </summary>
        public override string P_E_8_daneDziecka { get { return APit.CONCAT(", ", APit.IIF(!APit.EMPTY(this.P_E_8_1), "PESEL: " + this.P_E_8_1, ""), (!APit.EMPTY(this.P_E_8_2) && this.P_E_8_BrakPesel) ? "Imię: " + this.P_E_8_2 + " " + this.P_E_8_3 : "", (!APit.EMPTY(this.P_E_8_4) && this.P_E_8_BrakPesel) ? "Data: " + this.P_E_8_4.ToString(FieldType.Date_dd_mm_yyyy) : ""); } }
        /// <summary>
        /// Offset 8 closes each block of eight: NUMER 1 gives 8, and NUMER 2 gives (2 - 1) * 8 + 8
        /// = 16, the highest number within that attachment's block.
        /// </summary>
        public override NullableDecimal P_E_8_numer { get { if (this._internalCache.ContainsKey(136)) { return this._internalCache[136]; } else { return this._internalCache[136] = new NullableDecimal(FieldType.Integer, (NUMER(this) - 1) * new decimal(8) + 8); } } }
        #endregion P_E_8
    }

}
