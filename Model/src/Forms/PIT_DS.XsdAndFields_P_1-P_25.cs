/*
 * Holds one PIT/DS attachment under a PIT_36 or PIT_36L parent and builds its XSD attachment
 * objects. Entered values sit in backing fields behind overriding properties. Derived values
 * (counts, totals, the P_B_x_13 differences and P_25) are computed on first read and kept in
 * _internalCache under integer keys 0 to 8 until ClearCache empties it, so inputs must be changed
 * before those reads or the cache cleared afterwards. GetAddonXSD36 and GetAddonXSD36L fill the
 * header, then pass the given attachments to XsdConverter.ZalacznikSectionGenerate with lambdas
 * that call GetSectionB and GetSectionC. Conversion errors come back as ArgumentException prefixed
 * first with the part name and then with the attachment Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Common.Forms;

namespace Model.Forms
{
    public partial class PIT_DS : PIT_DS_dummy
    {
        /// <summary>
        /// The value 6 matches the Item6 variant written into both XSD headers below.
        /// </summary>
        public readonly byte PIT36_Zalaczniki_WariantFormularza = 6;
        public readonly byte PIT36L_Zalaczniki_WariantFormularza = 6;
        /// <summary>
        /// Text fields of parts B.x (7 to 9) and C.x (14 to 16) start as empty strings, so an
        /// untouched part reads as blank in SectionBGenerate and SectionCGenerate.
        /// </summary>
        internal string _p_B_1_7 = string.Empty;
        internal string _p_B_1_8 = string.Empty;
        internal string _p_B_1_9 = string.Empty;
        internal string _p_B_2_7 = string.Empty;
        internal string _p_B_2_8 = string.Empty;
        internal string _p_B_2_9 = string.Empty;
        internal string _p_B_3_7 = string.Empty;
        internal string _p_B_3_8 = string.Empty;
        internal string _p_B_3_9 = string.Empty;
        internal string _p_C_1_14 = string.Empty;
        internal string _p_C_1_15 = string.Empty;
        internal string _p_C_1_16 = string.Empty;
        internal string _p_C_2_14 = string.Empty;
        internal string _p_C_2_15 = string.Empty;
        internal string _p_C_2_16 = string.Empty;
        internal string _p_C_3_14 = string.Empty;
        internal string _p_C_3_15 = string.Empty;
        internal string _p_C_3_16 = string.Empty;

        /// <summary>
        /// Marks the attachment as existing and creates its three pages, which GetAcSubElements
        /// returns as navigation sub-elements.
        /// </summary>
        public PIT_DS(Form form, APit parent)
        {
            _form = form;
            _exists = true;
            _parent = parent;
            _pages = new APage[] { new PIT_DS_page_1(this), new PIT_DS_page_2(this), new PIT_DS_page_3(this) };
        }

        /// <summary>
        /// Only the PIT_36 variant fills Podmiot1, from the identity properties P_1, P_4, P_5 and
        /// P_6, so the spouse or taxpayer choice made there reaches the XML.
        /// </summary>
        public override Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_DS GetAddonXSD36(List<PIT_DS_dummy> pitDS)
        {
            try
            {
                var result = new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_DS
                {
                    Naglowek = new Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_DS
                    {
                        KodFormularza = new Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_DSKodFormularza(),
                        WariantFormularza =
                            Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_DSWariantFormularza.Item6
                    },
                    Podmiot1 =
                        XsdConverterV12.FillIdentyfikator2(new Model.FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2(),
                            P_1, P_4, P_5, P_6),
                    PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36Zalaczniki()
                };

                // Section P_B is assembled from every attachment in pitDS, not only this one: each
                // item contributes the results of its own GetSectionB, run with this instance's
                // converter.
                result.PozycjeSzczegolowe.P_B = XsdConverter.ZalacznikSectionGenerate(pitDS, pitDSdummy =>
                    pitDSdummy.GetSectionB(P_BGenerateForPIT36Zalaczniki));
                result.PozycjeSzczegolowe.P_C = XsdConverter.ZalacznikSectionGenerate(pitDS, pitDSdummy =>
                    pitDSdummy.GetSectionC(P_CGenerateForPIT36Zalaczniki));
                return result;
            }
            catch (ArgumentException ex)
            {
                // Only ArgumentException is caught. SectionBGenerate and SectionCGenerate turn any
                // converter failure into one, so the final message reads as attachment name, then
                // part name, then the original text.
                throw new ArgumentException($"Błąd w załączniku {Name}. {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Same assembly as GetAddonXSD36 but for PIT_36L, without a Podmiot1 block. It takes an
        /// array of attachments instead of a list.
        /// </summary>
        public override Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DS GetAddonXSD36L(PIT_DS_dummy[] pitDS)
        {
            try
            {
                var result = new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_DS
                {
                    Naglowek = new Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_DS
                    {
                        KodFormularza = new Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_DSKodFormularza(),
                        WariantFormularza =
                            Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_DSWariantFormularza.Item6
                    },
                    PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36LZalaczniki()
                };

                result.PozycjeSzczegolowe.P_B = XsdConverter.ZalacznikSectionGenerate(pitDS, pitDSdummy =>
                    pitDSdummy.GetSectionB(P_BGenerateForPIT36LZalaczniki));
                result.PozycjeSzczegolowe.P_C = XsdConverter.ZalacznikSectionGenerate(pitDS, pitDSdummy =>
                    pitDSdummy.GetSectionC(P_CGenerateForPIT36LZalaczniki));
                return result;
            }
            catch (ArgumentException ex)
            {
                throw new ArgumentException($"Błąd w załączniku {Name}. {ex.Message}", ex);
            }
        }

        /// <summary>
        /// An iterator that always yields three entries, B.1, B.2 and B.3 in that order. It runs
        /// lazily, so conversion and any exception happen only when the caller enumerates the
        /// sequence.
        /// </summary>
        internal override IEnumerable<TResult> GetSectionB<TResult>(SectionBconverter<TResult> sectionBconverter)
        {
            yield return SectionBGenerate(sectionBconverter, "B.1", P_B_1_7, P_B_1_8, P_B_1_9, P_B_1_10, P_B_1_11,
                P_B_1_12, P_B_1_13);
            yield return SectionBGenerate(sectionBconverter, "B.2", P_B_2_7, P_B_2_8, P_B_2_9, P_B_2_10, P_B_2_11,
                P_B_2_12, P_B_2_13);
            yield return SectionBGenerate(sectionBconverter, "B.3", P_B_3_7, P_B_3_8, P_B_3_9, P_B_3_10, P_B_3_11,
                P_B_3_12, P_B_3_13);
        }

        /// <summary>
        /// A part counts as filled when any text field is non-empty or any amount has a value, even
        /// an entered zero. For example, P_B10 entered as 0 with everything else blank still calls
        /// the converter, while an all-blank part returns default.
        /// </summary>
        private TResult SectionBGenerate<TResult>(SectionBconverter<TResult> sectionBconverter,
            string czesc, string P_B7, string P_B8, string P_B9, NullableDecimal P_B10,
            NullableDecimal P_B11, NullableDecimal P_B12,
            NullableDecimal P_B13)
        {
            try
            {
                if (!string.IsNullOrEmpty(P_B7) || !string.IsNullOrEmpty(P_B8) || !string.IsNullOrEmpty(P_B9) ||
                    P_B10.hasValue || P_B11.hasValue || P_B12.hasValue || P_B13.hasValue)
                {
                    return sectionBconverter(P_B7, P_B8, P_B9, P_B10, P_B11, P_B12, P_B13);
                }

                return default;
            }
            catch (Exception ex)
            {
                // Wraps every exception, not only ArgumentException, so the outer catch in
                // GetAddonXSD36 and GetAddonXSD36L can add the attachment name.
                throw new ArgumentException($"Błąd części {czesc}. {ex.Message}", ex);
            }
        }

        /// <summary>
        /// Like GetSectionB, this always yields three entries, C.1 to C.3, lazily and in order.
        /// </summary>
        internal override IEnumerable<TResult> GetSectionC<TResult>(SectionCconverter<TResult> sectionCconverter)
        {
            yield return SectionCGenerate(sectionCconverter, "C.1", P_C_1_14, P_C_1_15, P_C_1_16, P_C_1_17, P_C_1_18,
                P_C_1_19, P_C_1_20, P_C_1_21, P_C_1_22, P_C_1_23, P_C_1_24);
            yield return SectionCGenerate(sectionCconverter, "C.2", P_C_2_14, P_C_2_15, P_C_2_16, P_C_2_17, P_C_2_18,
                P_C_2_19, P_C_2_20, P_C_2_21, P_C_2_22, P_C_2_23, P_C_2_24);
            yield return SectionCGenerate(sectionCconverter, "C.3", P_C_3_14, P_C_3_15, P_C_3_16, P_C_3_17, P_C_3_18,
                P_C_3_19, P_C_3_20, P_C_3_21, P_C_3_22, P_C_3_23, P_C_3_24);
        }

        private TResult SectionCGenerate<TResult>(SectionCconverter<TResult> sectionCconverter,
            string czesc, string P_C14, string P_C15, string P_C16, NullableDecimal P_C17,
            NullableDecimal P_C18, NullableDecimal P_C19,
            NullableDecimal P_C20, NullableDecimal P_C21,
            NullableDecimal P_C22, NullableDecimal P_C23,
            NullableDecimal P_C24)
        {
            try
            {
                // Unlike part B, amounts are tested by value rather than by hasValue. C.1 with
                // P_C17 entered as 0 and empty text fields is therefore treated as blank and
                // returns default.
                if (!string.IsNullOrEmpty(P_C14) || !string.IsNullOrEmpty(P_C15) || !string.IsNullOrEmpty(P_C16) ||
                    P_C17.value != decimal.Zero || P_C18.value != decimal.Zero || P_C19.value != decimal.Zero ||
                    P_C20.value != decimal.Zero || P_C21.value != decimal.Zero || P_C22.value != decimal.Zero ||
                    P_C23.value != decimal.Zero || P_C24.value != decimal.Zero)
                {
                    return sectionCconverter(P_C14, P_C15, P_C16, P_C17, P_C18, P_C19, P_C20, P_C21, P_C22, P_C23,
                        P_C24);
                }

                return default;
            }
            catch (Exception ex)
            {
                throw new ArgumentException($"Błąd części {czesc}. {ex.Message}", ex);
            }
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("ReSharper", "UnusedParameter.Local")]
        private void Raise(PIT_DS_Error error, params int[] names)
        {
            switch (error)
            {
                case PIT_DS_Error.Sequence_27_With_28:
                    throw new ArgumentException(
                        $"Pola {names[0]} (dochód) oraz {names[1]} (strata) nie mogą być równocześnie uzupełnione");

                case PIT_DS_Error.MissingValue_25:
                case PIT_DS_Error.MissingValue_26:
                case PIT_DS_Error.MissingValue_27:
                case PIT_DS_Error.MissingValue_28:
                case PIT_DS_Error.MissingValue_B7:
                case PIT_DS_Error.MissingValue_B8:
                case PIT_DS_Error.MissingValue_B9:
                case PIT_DS_Error.MissingValue_B10:
                case PIT_DS_Error.MissingValue_B13:
                case PIT_DS_Error.MissingValue_C14:
                case PIT_DS_Error.MissingValue_C15:
                case PIT_DS_Error.MissingValue_C16:
                case PIT_DS_Error.MissingValue_C17:
                case PIT_DS_Error.MissingValue_C18:
                case PIT_DS_Error.MissingValue_C23:
                case PIT_DS_Error.MissingValue_C24:
                default:
                    return;
            }
        }

        /// <summary>
        /// Empties every value cached under keys 0 to 8, so the next read of P_3, P_B_x_13,
        /// P_ILE_M, P_ILE_P, P_25, P_25M or P_25P recomputes from current inputs.
        /// </summary>
        public override void ClearCache()
        {
            _internalCache.ClearCache();
        }

        public override string FormName => "PIT/DS";

        /// <summary>
        /// Combines the form name, the attachment kind text from Rodzaj.KogoCzego() and the
        /// parent's Name, which is the prefix used in conversion error messages.
        /// </summary>
        public override string Name => $"{FormName} {Rodzaj.KogoCzego()} (w {_parent.Name})";

        public override string NameMF => FormName;

        public override bool Enabled => true;

        /// <summary>
        /// Takes its clicked state from APitClicked called on the owning form's parent, not from
        /// this attachment.
        /// </summary>
        public override bool Clicked => APitClicked(_form.parent);

        public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
        {
            return _pages;
        }

        /// <summary>
        /// The spouse's identity is used only under PIT_36 with Rodzaj.Malzonek; under PIT_36L it is
        /// always the taxpayer. P_4, P_5 and P_6 follow the same rule.
        /// </summary>
        public override string P_1 => IIF(ParentIs<PIT_36>() && P_rodzaj == Rodzaj.Malzonek, _parent.MalzonekNIP,
            _parent.MelsarelNIP);

        /// <summary>
        /// The tax year comes from the parent return.
        /// </summary>
        public override NullableDateTime P_2 => _parent.Rok;

        /// <summary>
        /// Cached under key 0. It adds the ILE count of the _PIT_DS attachments reached through a
        /// PIT_36_dummy parent to the count reached through a PIT_36L_dummy parent, both taken for
        /// this attachment's kind.
        /// </summary>
        public override NullableDecimal P_3 =>
            _internalCache.ContainsKey(0)
                ? _internalCache[0]
                : _internalCache[0] = new NullableDecimal(FieldType.Integer,
                    ILE(ParentAs<PIT_36_dummy, PIT_DS_dummy[]>(p => p._PIT_DS), P_rodzaj)
                    + ILE(ParentAs<PIT_36L_dummy, PIT_DS_dummy[]>(p => p._PIT_DS), P_rodzaj));

        public override string P_4 => IIF(ParentIs<PIT_36>() && P_rodzaj == Rodzaj.Malzonek, _parent.MalzonekNazwisko,
            _parent.MelsarelNazwisko);

        public override string P_5 =>
            IIF(ParentIs<PIT_36>() && P_rodzaj == Rodzaj.Malzonek, _parent.MalzonekImie, _parent.MelsarelImie);

        public override NullableDateTime P_6 => IIF(ParentIs<PIT_36>() && P_rodzaj == Rodzaj.Malzonek,
            _parent.MalzonekDataUrodzenia, _parent.MelsarelDataUrodzenia);

        /// <summary>
        /// P_B_x_7 to P_B_x_12 are plain pass-throughs to their backing fields; only P_B_x_13 has
        /// derivation logic.
        /// </summary>
        public override string P_B_1_7
        {
            get => _p_B_1_7;
            set => _p_B_1_7 = value;
        }

        public override string P_B_1_8
        {
            get => _p_B_1_8;
            set => _p_B_1_8 = value;
        }

        public override string P_B_1_9
        {
            get => _p_B_1_9;
            set => _p_B_1_9 = value;
        }

        public override NullableDecimal P_B_1_10
        {
            get => _p_B_1_10;
            set => _p_B_1_10 = value;
        }

        public override NullableDecimal P_B_1_11
        {
            get => _p_B_1_11;
            set => _p_B_1_11 = value;
        }

        public override NullableDecimal P_B_1_12
        {
            get => _p_B_1_12;
            set => _p_B_1_12 = value;
        }

        public override NullableDecimal P_B_1_13
        {
            get
            {
                // An entered value (hasValue or non-empty text) is returned as is and never
                // cached. Otherwise P_B_1_11 minus P_B_1_12 is computed and cached under key 1,
                // for example 1000 minus 300 gives 700. Once cached, a later set is not seen until
                // ClearCache runs.
                return _internalCache.ContainsKey(1)
                    ? _internalCache[1]
                    : _p_B_1_13.hasValue || !string.IsNullOrEmpty(_p_B_1_13.text)
                        ? _p_B_1_13
                        : _internalCache[1] = new NullableDecimal(FieldType.Currency, P_B_1_11 - P_B_1_12);
            }
            set => _p_B_1_13 = value;
        }

        public override string P_B_2_7
        {
            get => _p_B_2_7;
            set => _p_B_2_7 = value;
        }

        public override string P_B_2_8
        {
            get => _p_B_2_8;
            set => _p_B_2_8 = value;
        }

        public override string P_B_2_9
        {
            get => _p_B_2_9;
            set => _p_B_2_9 = value;
        }

        public override NullableDecimal P_B_2_10
        {
            get => _p_B_2_10;
            set => _p_B_2_10 = value;
        }

        public override NullableDecimal P_B_2_11
        {
            get => _p_B_2_11;
            set => _p_B_2_11 = value;
        }

        public override NullableDecimal P_B_2_12
        {
            get => _p_B_2_12;
            set => _p_B_2_12 = value;
        }

        public override NullableDecimal P_B_2_13
        {
            get
            {
                // Same rule as P_B_1_13 for part B.2, cached under key 2.
                return _internalCache.ContainsKey(2)
                    ? _internalCache[2]
                    : _p_B_2_13.hasValue || !string.IsNullOrEmpty(_p_B_2_13.text)
                        ? _p_B_2_13
                        : _internalCache[2] = new NullableDecimal(FieldType.Currency, P_B_2_11 - P_B_2_12);
            }
            set => _p_B_2_13 = value;
        }

        public override string P_B_3_7
        {
            get => _p_B_3_7;
            set => _p_B_3_7 = value;
        }

        public override string P_B_3_8
        {
            get => _p_B_3_8;
            set => _p_B_3_8 = value;
        }

        public override string P_B_3_9
        {
            get => _p_B_3_9;
            set => _p_B_3_9 = value;
        }

        public override NullableDecimal P_B_3_10
        {
            get => _p_B_3_10;
            set => _p_B_3_10 = value;
        }

        public override NullableDecimal P_B_3_11
        {
            get => _p_B_3_11;
            set => _p_B_3_11 = value;
        }

        public override NullableDecimal P_B_3_12
        {
            get => _p_B_3_12;
            set => _p_B_3_12 = value;
        }

        public override NullableDecimal P_B_3_13
        {
            get
            {
                // Same rule as P_B_1_13 for part B.3, cached under key 3.
                return _internalCache.ContainsKey(3)
                    ? _internalCache[3]
                    : _p_B_3_13.hasValue || !string.IsNullOrEmpty(_p_B_3_13.text)
                        ? _p_B_3_13
                        : _internalCache[3] = new NullableDecimal(FieldType.Currency, P_B_3_11 - P_B_3_12);
            }
            set => _p_B_3_13 = value;
        }

        /// <summary>
        /// Cached under key 4. It is 1 for a spouse attachment (Rodzaj.Malzonek) and 0 for any
        /// other kind.
        /// </summary>
        public override NullableDecimal P_ILE_M =>
            _internalCache.ContainsKey(4)
                ? _internalCache[4]
                : _internalCache[4] = new NullableDecimal(FieldType.Integer,
                    IIF(P_rodzaj == Rodzaj.Malzonek, 1m, 0m));

        /// <summary>
        /// Cached under key 5. It is 1 for a Rodzaj.Melsarel attachment and 0 for any other kind.
        /// </summary>
        public override NullableDecimal P_ILE_P =>
            _internalCache.ContainsKey(5)
                ? _internalCache[5]
                : _internalCache[5] = new NullableDecimal(FieldType.Integer,
                    IIF(P_rodzaj == Rodzaj.Melsarel, 1m, 0m));

        /// <summary>
        /// Rodzaj and P_rodzaj share the single backing field _p_rodzaj, so setting either changes
        /// both. Cached values that depend on the kind keep their old results until ClearCache
        /// runs.
        /// </summary>
        public override Rodzaj Rodzaj
        {
            get => P_rodzaj;
            set => P_rodzaj = value;
        }

        public override Rodzaj P_rodzaj
        {
            get => _p_rodzaj;
            set => _p_rodzaj = value;
        }

        public override NullableDecimal P_25
        {
            get
            {
                // An entered value wins and is not cached. Otherwise only the first attachment of
                // its kind (NUMER 1) gets a total, cached under key 6: the sum of P_25P over the
                // parent's attachments for Melsarel, or of P_25M for any other kind. For example,
                // two spouse attachments with P_25M of 500 and 200 give 700 on the first and
                // default on the second.
                return _internalCache.ContainsKey(6)
                    ? _internalCache[6]
                    : _p_25.hasValue || !string.IsNullOrEmpty(_p_25.text)
                        ? _p_25
                        : _internalCache[6] = new NullableDecimal(FieldType.Currency,
                            IIF(NUMER(this) == 1m,
                                IIF(P_rodzaj == Rodzaj.Melsarel,
                                    SUMA<PIT_DS_dummy>(ParentAs<PIT_36_dummy, PIT_DS_dummy[]>(p => p._PIT_DS),
                                        _PIT_DS => _PIT_DS.P_25P)
                                    + SUMA<PIT_DS_dummy>(ParentAs<PIT_36L_dummy, PIT_DS_dummy[]>(p => p._PIT_DS),
                                        _PIT_DS => _PIT_DS.P_25P),
                                    SUMA<PIT_DS_dummy>(ParentAs<PIT_36_dummy, PIT_DS_dummy[]>(p => p._PIT_DS),
                                        _PIT_DS => _PIT_DS.P_25M)
                                    + SUMA<PIT_DS_dummy>(ParentAs<PIT_36L_dummy, PIT_DS_dummy[]>(p => p._PIT_DS),
                                        _PIT_DS => _PIT_DS.P_25M)),
                                default));
            }
            set => _p_25 = value;
        }

        /// <summary>
        /// Cached under key 7. It sums amount 11 of parts B.1 to B.3 and amount 20 of parts C.1 to
        /// C.3, but only for a Malzonek attachment. Other kinds yield default, so adding P_25M over
        /// all attachments counts only spouse attachments.
        /// </summary>
        public override NullableDecimal P_25M =>
            _internalCache.ContainsKey(7)
                ? _internalCache[7]
                : _internalCache[7] = new NullableDecimal(FieldType.Currency, IIF(P_rodzaj == Rodzaj.Malzonek,
                    P_B_1_11 + P_B_2_11 + P_B_3_11 + P_C_1_20 + P_C_2_20 + P_C_3_20, default));

        /// <summary>
        /// Cached under key 8. It is the same sum as P_25M, but only for a Melsarel attachment.
        /// </summary>
        public override NullableDecimal P_25P =>
            _internalCache.ContainsKey(8)
                ? _internalCache[8]
                : _internalCache[8] = new NullableDecimal(FieldType.Currency, IIF(P_rodzaj == Rodzaj.Melsarel,
                    P_B_1_11 + P_B_2_11 + P_B_3_11 + P_C_1_20 + P_C_2_20 + P_C_3_20, default));

        /// <summary>
        /// Gives the 1-based position of the given attachment among the parent's existing
        /// attachments of the same kind, trying a PIT_36 parent before a PIT_36L one. For example,
        /// in [Malzonek, Melsarel not existing, Melsarel, Melsarel] the last has position 2. It
        /// yields 0 when the attachment is absent from the filtered list (IndexOf -1 plus 1) or
        /// when neither parent type gives a value.
        /// </summary>
        public NullableDecimal NUMER(PIT_DS _PIT_DS) => new NullableDecimal(FieldType.Integer,
            ParentAs<PIT_36, int?>(_PIT_36 =>
                    _PIT_36._PIT_DS.Where(pit => pit.Exists && pit.Rodzaj == _PIT_DS.Rodzaj)
                        .ToList().IndexOf(_PIT_DS) + 1)
            ?? ParentAs<PIT_36L, int?>(_PIT_36L =>
                    _PIT_36L._PIT_DS.Where(pit => pit.Exists && pit.Rodzaj == _PIT_DS.Rodzaj)
                        .ToList().IndexOf(_PIT_DS) + 1).GetValueOrDefault());

        /// <summary>
        /// Counts the parent's existing attachments whose kind equals that of the given attachment,
        /// trying a PIT_36 parent first, then PIT_36L, and falling back to 0.
        /// </summary>
        public NullableDecimal ILE(PIT_DS _PIT_DS) => new NullableDecimal(FieldType.Integer,
            ParentAs<PIT_36, int?>(_PIT_36 =>
                    _PIT_36._PIT_DS.Count(pit => pit.Exists && pit.Rodzaj == _PIT_DS.Rodzaj))
            ?? ParentAs<PIT_36L, int?>(_PIT_36L =>
                    _PIT_36L._PIT_DS.Count(pit => pit.Exists && pit.Rodzaj == _PIT_DS.Rodzaj))
                .GetValueOrDefault());

        /// <summary>
        /// Normalises a typed section number and passes the matching TNrDzialu value to setValue.
        /// Null or blank input, more than two characters, or text that does not match an enum
        /// member each throw ArgumentException naming fieldName.
        /// </summary>
        private void Set_TNrDzialu(string field, string fieldName, Action<Model.FormsXsd.SharedV12.TNrDzialu> setValue,
            Action missingError)
        {
            // ToLower runs before the letter replacement below, so both 'O' and 'o' end up
            // replaced by '0'. Trim turns whitespace-only input into an empty string, which the
            // next check rejects.
            field = field?.ToLower()?.Trim();
            if (string.IsNullOrEmpty(field))
            {
                throw new ArgumentException(
                    $"W polu {fieldName} nie został podany numer działu specjalnego produkcji rolnej");
            }

            if (field.Length > 2)
            {
                throw new ArgumentException(
                    $"Podany w polu {fieldName} numer działu specjalnego produkcji rolnej jest zbyt długi. Powinien się składać z dwóch cyfr");
            }

            // Padding happens before the letter replacement. For example, " O5 " becomes "o5",
            // then "05", then "Item05", and a single "7" becomes "07". A lone "o" becomes "0o",
            // then "00".
            if (field.Length == 1)
            {
                field = "0" + field;
            }

            if (field.Contains('o'))
            {
                field = field.Replace('o', '0');
            }

            // The enum member names carry an "Item" prefix, so the normalised two characters are
            // appended to it before parsing. TryParse without ignoreCase matches names
            // case-sensitively.
            if (Enum.TryParse("Item" + field, out Model.FormsXsd.SharedV12.TNrDzialu nrDzialu))
            {
                setValue(nrDzialu);
            }
            else
            {
                throw new ArgumentException(
                    $"Podany numer działu specjalnego produkcji rolnej jest nieprawidłowy ({nameof(Model.FormsXsd.SharedV12.TNrDzialu)} '{"Item" + field}')");
            }
        }
    }
}
