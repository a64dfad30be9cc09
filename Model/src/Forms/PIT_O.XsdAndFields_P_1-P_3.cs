/*
 * Models the PIT/O attachment: its identity fields come from the parent return or from its own
 * override fields, and it turns its data into XSD objects for three parent form families. The
 * constructor creates five pages and eight OdliczenieDziecko objects (_p_E_1 to _p_E_8), and
 * ClearCache resets those objects together with _internalCache. GetAddonXSD3x, GetAddonXSD36L and
 * GetAddonXSD28 each follow the same path. They build a header, Podmiot1, an optional Podmiot2 and
 * the detail positions from this instance. They then fill section P_D (and, in GetAddonXSD3x, P_E)
 * from every attachment in the array they are given. Each of the three rewraps any
 * ArgumentException so that the message starts with this attachment's Name.
 */
using Common.Forms;
using Common.Geography;
using Common.Navigation;
using Model.FormsXsd;
using Model.FormsXsd.PIT28.Zalaczniki;
using Model.FormsXsd.PIT36L.Zalaczniki;
using Model.FormsXsd.PITO;
using System;
using System.Collections.Generic;
using System.Linq;
using static Common.Forms.NullableDecimal;
using static Model.Forms.PIT_O;

namespace Model.Forms
{
    public partial class PIT_O : PIT_O_dummy
    {
        #region _internalCache
        /// <summary>
        /// Clears each of the eight deduction objects built in the constructor, then
        /// _internalCache. A calculated object added to the constructor needs a matching call here,
        /// or its cached state survives a reset.
        /// </summary>
        public override void ClearCache()
        {
            _p_E_1.ClearCache();
            _p_E_2.ClearCache();
            _p_E_3.ClearCache();
            _p_E_4.ClearCache();
            _p_E_5.ClearCache();
            _p_E_6.ClearCache();
            _p_E_7.ClearCache();
            _p_E_8.ClearCache();
            _internalCache.ClearCache();
        }
        #endregion
        public override string FormName
        {
            // Fixed form name, reused by Name, NameMF and the error prefixes in the GetAddonXSD
            // methods.
            get { return "PIT/O"; }
        }
        #region _p_2_CzyZmalzonkiem
        public override bool P_2_CzyZmalzonkiem
        {
            get
            {
                // A stored true always wins. With no stored true, the getter returns true when the
                // parent is a PIT_37 whose P_9 is Wspolnie or ZeZmarlym, or a PIT_36 whose P_6 is
                // one of those two values. In every other case it falls back to
                // _p_2_MalzonekDodany. Example: stored flag false and the parent is a PIT_37 with
                // P_9 = Wspolnie, so the getter returns true.
                if (_p_2_CzyZmalzonkiem)
                    return _p_2_CzyZmalzonkiem;
                if (ParentAs((PIT_37_dummy p) => p.P_9) != Common.Forms.SposobZlozenia.Wspolnie)
                    if (ParentAs((PIT_37_dummy p) => p.P_9) != Common.Forms.SposobZlozenia.ZeZmarlym)
                        if (ParentAs((PIT_36_dummy p) => p.P_6) != Common.Forms.SposobZlozenia.Wspolnie)
                            if (ParentAs((PIT_36_dummy p) => p.P_6) != Common.Forms.SposobZlozenia.ZeZmarlym)
                                return _p_2_MalzonekDodany;
                return true;
            }
            // Only the stored flag changes; setting false does not force the getter to false,
            // because the parent checks above still apply.
            set { _p_2_CzyZmalzonkiem = value; }
        }
        #endregion

        public override string Name
        {
            // Yields "PIT/O", then the text from Rodzaj.KogoCzego(), then the parent's Name in
            // parentheses after "w". This string prefixes every rewrapped ArgumentException below.
            get { return String.Format("{0} {1} (w {2})", FormName, Rodzaj.KogoCzego(), _parent.Name); }
        }
        public override string NameMF
        {
            get { return FormName; }
        }
        public override bool Enabled
        {
            get
            {
                return true;
            }
        }
        public override bool Clicked
        {
            get
            {
                // Delegates to APitClicked on the form's parent and keeps no state of its own.
                return APitClicked(_form.parent);
            }
        }

        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            // Returns the five-page array built in the constructor.
            return _pages;
        }

        /// <summary>
        /// Runs the steps in order: it stores the form and parent, marks the attachment as
        /// existing, then builds the pages and the deduction objects. The parent must be stored
        /// first because many getters read _parent.
        /// </summary>
        public PIT_O(Form form, APit parent)
        {
            _form = form;
            _exists = true;
            _parent = parent;

            // Exactly five pages; GetAcSubElements hands out this same array.
            _pages = new APage[] { new PIT_O_page_1(this), new PIT_O_page_2(this), new PIT_O_page_3(this), new PIT_O_page_4(this), new PIT_O_page_5(this) };
            // All eight deduction objects get the same three amounts and P_3_Rok.
            // P_2_CzyZmalzonkiem is passed as a lambda, so each object reads its current value
            // every time the lambda runs, not the value at construction. Each object is bound
            // through FormuleBuilder to its own P_E_n_4 property.
            _p_E_1 = new OdliczenieDziecko<PIT_O>(this, P_E_KwotaDziecko1i2, P_E_KwotaDziecko3, P_E_KwotaDzieckoNastepne, P_3_Rok, () => P_2_CzyZmalzonkiem).FormuleBuilder(() => P_E_1_4);
            _p_E_2 = new OdliczenieDziecko<PIT_O>(this, P_E_KwotaDziecko1i2, P_E_KwotaDziecko3, P_E_KwotaDzieckoNastepne, P_3_Rok, () => P_2_CzyZmalzonkiem).FormuleBuilder(() => P_E_2_4);
            _p_E_3 = new OdliczenieDziecko<PIT_O>(this, P_E_KwotaDziecko1i2, P_E_KwotaDziecko3, P_E_KwotaDzieckoNastepne, P_3_Rok, () => P_2_CzyZmalzonkiem).FormuleBuilder(() => P_E_3_4);
            _p_E_4 = new OdliczenieDziecko<PIT_O>(this, P_E_KwotaDziecko1i2, P_E_KwotaDziecko3, P_E_KwotaDzieckoNastepne, P_3_Rok, () => P_2_CzyZmalzonkiem).FormuleBuilder(() => P_E_4_4);
            _p_E_5 = new OdliczenieDziecko<PIT_O>(this, P_E_KwotaDziecko1i2, P_E_KwotaDziecko3, P_E_KwotaDzieckoNastepne, P_3_Rok, () => P_2_CzyZmalzonkiem).FormuleBuilder(() => P_E_5_4);
            _p_E_6 = new OdliczenieDziecko<PIT_O>(this, P_E_KwotaDziecko1i2, P_E_KwotaDziecko3, P_E_KwotaDzieckoNastepne, P_3_Rok, () => P_2_CzyZmalzonkiem).FormuleBuilder(() => P_E_6_4);
            _p_E_7 = new OdliczenieDziecko<PIT_O>(this, P_E_KwotaDziecko1i2, P_E_KwotaDziecko3, P_E_KwotaDzieckoNastepne, P_3_Rok, () => P_2_CzyZmalzonkiem).FormuleBuilder(() => P_E_7_4);
            _p_E_8 = new OdliczenieDziecko<PIT_O>(this, P_E_KwotaDziecko1i2, P_E_KwotaDziecko3, P_E_KwotaDzieckoNastepne, P_3_Rok, () => P_2_CzyZmalzonkiem).FormuleBuilder(() => P_E_8_4);
        }

        #region (ile) numer
        /// <summary>
        /// Gives the 1-based position of _PIT_O among the parent's attachments that exist and share
        /// its Rodzaj. It tries PIT_37, then PIT_36, then PIT_36L (always 1), then PIT_28, and uses
        /// 0 if every ParentAs call yields null. Example: the parent lists A (Rodzaj X), B (Rodzaj
        /// Y) and C (Rodzaj X), all existing. The filter keeps [A, C], C is at index 1, so NUMER(C)
        /// = 2. If _PIT_O is not in the filtered list, IndexOf returns -1 and the result is 0.
        /// </summary>
        public NullableDecimal NUMER(Model.Forms.PIT_O _PIT_O)
        {
            return new NullableDecimal(FieldType.GenericNumber, ParentAs<Model.Forms.PIT_37, int?>((Model.Forms.PIT_37 _PIT_37) => _PIT_37._PIT_O.Where(pit => pit.Exists && pit.Rodzaj == _PIT_O.Rodzaj).ToList().IndexOf(_PIT_O) + 1) ?? (ParentAs<Model.Forms.PIT_36, int?>((Model.Forms.PIT_36 _PIT_36) => _PIT_36._PIT_O.Where(pit => pit.Exists && pit.Rodzaj == _PIT_O.Rodzaj).ToList().IndexOf(_PIT_O) + 1) ?? (ParentAs<PIT_36L, int?>((PIT_36L _PIT_36L) => 1) ?? ParentAs<Model.Forms.PIT_28, int?>((Model.Forms.PIT_28 _PIT_28) => _PIT_28._PIT_O.Where(pit =>pit.Exists && pit.Rodzaj == _PIT_O.Rodzaj).ToList().IndexOf(_PIT_O) + 1) ?? 0)));

        }

        /// <summary>
        /// Counts with the same filter and the same parent fallback chain as NUMER, so the two give
        /// "n of m". In the NUMER example, ILE(C) = 2.
        /// </summary>
        public NullableDecimal ILE(Model.Forms.PIT_O _PIT_O)
        {
            return new NullableDecimal(FieldType.GenericNumber, ParentAs<Model.Forms.PIT_37, int?>((Model.Forms.PIT_37 _PIT_37) => _PIT_37._PIT_O.Count(pit =>pit.Exists && pit.Rodzaj == _PIT_O.Rodzaj)) ?? (ParentAs<Model.Forms.PIT_36, int?>((Model.Forms.PIT_36 _PIT_36) => _PIT_36._PIT_O.Count(pit =>pit.Exists && pit.Rodzaj == _PIT_O.Rodzaj)) ?? (ParentAs<PIT_36L, int?>((PIT_36L _PIT_36L) => 1) ?? ParentAs<Model.Forms.PIT_28, int?>((Model.Forms.PIT_28 _PIT_28) => _PIT_28._PIT_O.Count(pit =>pit.Exists && pit.Rodzaj == _PIT_O.Rodzaj)) ?? 0)));

        }
        #endregion

        #region Pf 1
        public override string P_1
        {
            get
            {
                // Under a PIT_36L parent this is always the parent's NIP. Otherwise it is the
                // PESEL when MelsarelCheck is Pesel, and the NIP in all other cases. P_1_s makes
                // the same choice, and Podmiot1Generate relies on the two agreeing.
                return IIF(ParentIs<PIT_36L>(), _parent.MelsarelNIP, IIF(_parent.MelsarelCheck == MelsarelCheck.Pesel, _parent.MelsarelPESEL, _parent.MelsarelNIP));
            }
        }
        #endregion

        #region Pf 2
        public override string P_2
        {
            get
            {
                // When P_2_MalzonekDodany is set, the local NIP or PESEL is chosen by
                // P_2_MalzonekCheck. Otherwise the value comes from the parent by MalzonekCheck,
                // and it is null when that check is neither Pesel nor NIP. A null, empty or blank
                // result makes each Podmiot2Generate method return null.
                return IIF(P_2_MalzonekDodany, IIF(P_2_MalzonekCheck == MalzonekDodany.NIP, P_2_MalzonekNIP, P_2_MalzonekPESEL), IIF(_parent.MalzonekCheck == MalzonekCheck.Pesel, _parent.MalzonekPESEL, IIF(_parent.MalzonekCheck == MalzonekCheck.NIP, _parent.MalzonekNIP, null)));
            }
        }
        #endregion

        #region P_2_s PESEL NIP
        public override P_2_s_radio P_2_s
        {
            // Uses the same branches as P_2 and returns None where P_2 would be null. Any change
            // to one of them must be made in the other, because Podmiot2Generate passes both.
            get { return IIF(P_2_MalzonekDodany, IIF(P_2_MalzonekCheck == MalzonekDodany.NIP, P_2_s_radio.NIP, P_2_s_radio.Pesel), IIF(_parent.MalzonekCheck == MalzonekCheck.Pesel, P_2_s_radio.Pesel, (IIF(_parent.MalzonekCheck == MalzonekCheck.NIP, P_2_s_radio.NIP, P_2_s_radio.None)))); }
        }

        public override P_1_s_radio P_1_s
        {
            // Mirrors P_1: NIP under a PIT_36L parent, otherwise Pesel only when MelsarelCheck is
            // Pesel.
            get { return IIF(ParentIs<PIT_36L>(), P_1_s_radio.NIP, (IIF(_parent.MelsarelCheck == MelsarelCheck.Pesel, P_1_s_radio.Pesel, P_1_s_radio.NIP))); }
        }

        #endregion

        #region P_2_dummy2
        /// <summary>
        /// Plain stored flag, read by P_2, P_2_s and the fallback in P_2_CzyZmalzonkiem.
        /// </summary>
        public override bool P_2_MalzonekDodany
        {
            get { return _p_2_MalzonekDodany; }
            set { _p_2_MalzonekDodany = value; }
        }

        public override Common.Forms.MalzonekDodany P_2_MalzonekCheck
        {
            get { return _p_2_MalzonekCheck; }
            set { _p_2_MalzonekCheck = value; }
        }
        /// <summary>
        /// These string fields start as string.Empty rather than null, so readers can use them
        /// without a null check.
        /// </summary>
        internal string _p_2_MalzonekNIP = string.Empty;
        public override string P_2_MalzonekNIP
        {
            get { return _p_2_MalzonekNIP; }
            set { _p_2_MalzonekNIP = value; }
        }

        internal string _p_2_MalzonekPESEL = string.Empty;
        public override string P_2_MalzonekPESEL
        {
            get { return _p_2_MalzonekPESEL; }
            set { _p_2_MalzonekPESEL = value; }
        }
        #endregion
        #region P_8_dummy2
        internal string _p_8_MalzonekNazwisko = string.Empty;
        #endregion
        #region P_9_dummy2
        internal string _p_9_MalzonekImie = string.Empty;
        #endregion
        #region P_3
        /// <summary>
        /// Has no local storage; it always reflects the parent's Rok.
        /// </summary>
        public override Common.Forms.NullableDateTime P_3
        {
            get { return _parent.Rok; }
        }
        #endregion

        #region P_27
        internal Common.Forms.NullableDecimal _p_27_InternetLimit = new Common.Forms.NullableDecimal(FieldType.Currency, new decimal(760));
        #endregion

        #region P_39 Pole tekstowe
        internal string _p_39 = string.Empty;
        #endregion

        #region P_54 Pole tekstowe
        internal string _p_54 = string.Empty;
        #endregion

        #region P_D_1_1
        /// <summary>
        /// Eight text fields with the _p_D_n_1 pattern, one for each index 1 to 8; all start empty.
        /// </summary>
        internal string _p_D_1_1 = string.Empty;
        #endregion

        #region P_D_2_1
        internal string _p_D_2_1 = string.Empty;
        #endregion

        #region P_D_3_1
        internal string _p_D_3_1 = string.Empty;
        #endregion

        #region P_D_4_1
        internal string _p_D_4_1 = string.Empty;
        #endregion

        #region P_D_5_1
        internal string _p_D_5_1 = string.Empty;
        #endregion

        #region P_D_6_1
        internal string _p_D_6_1 = string.Empty;
        #endregion

        #region P_D_7_1
        internal string _p_D_7_1 = string.Empty;
        #endregion

        #region P_D_8_1
        internal string _p_D_8_1 = string.Empty;
        #endregion

        #region P_E_1_Imie
        /// <summary>
        /// Three text fields (Imie, Nazwisko, Pesel) for each index 1 to 8, in step with the eight
        /// _p_E_n deduction objects.
        /// </summary>
        internal string _p_E_1_Imie = string.Empty;
        #endregion
        #region P_E_1_Nazwisko
        internal string _p_E_1_Nazwisko = string.Empty;
        #endregion
        #region P_E_1_Pesel
        internal string _p_E_1_Pesel = string.Empty;
        #endregion
        #region P_E_2_Imie
        internal string _p_E_2_Imie = string.Empty;
        #endregion
        #region P_E_2_Nazwisko
        internal string _p_E_2_Nazwisko = string.Empty;
        #endregion
        #region P_E_2_Pesel
        internal string _p_E_2_Pesel = string.Empty;
        #endregion
        #region P_E_3_Imie
        internal string _p_E_3_Imie = string.Empty;
        #endregion
        #region P_E_3_Nazwisko
        internal string _p_E_3_Nazwisko = string.Empty;
        #endregion
        #region P_E_3_Pesel
        internal string _p_E_3_Pesel = string.Empty;
        #endregion
        #region P_E_4_Imie
        internal string _p_E_4_Imie = string.Empty;
        #endregion
        #region P_E_4_Nazwisko
        internal string _p_E_4_Nazwisko = string.Empty;
        #endregion
        #region P_E_4_Pesel
        internal string _p_E_4_Pesel = string.Empty;
        #endregion
        #region P_E_5_Imie
        internal string _p_E_5_Imie = string.Empty;
        #endregion
        #region P_E_5_Nazwisko
        internal string _p_E_5_Nazwisko = string.Empty;
        #endregion
        #region P_E_5_Pesel
        internal string _p_E_5_Pesel = string.Empty;
        #endregion
        #region P_E_6_Imie
        internal string _p_E_6_Imie = string.Empty;
        #endregion
        #region P_E_6_Nazwisko
        internal string _p_E_6_Nazwisko = string.Empty;
        #endregion
        #region P_E_6_Pesel
        internal string _p_E_6_Pesel = string.Empty;
        #endregion
        #region P_E_7_Imie
        internal string _p_E_7_Imie = string.Empty;
        #endregion
        #region P_E_7_Nazwisko
        internal string _p_E_7_Nazwisko = string.Empty;
        #endregion
        #region P_E_7_Pesel
        internal string _p_E_7_Pesel = string.Empty;
        #endregion
        #region P_E_8_Imie
        internal string _p_E_8_Imie = string.Empty;
        #endregion
        #region P_E_8_Nazwisko
        internal string _p_E_8_Nazwisko = string.Empty;
        #endregion
        #region P_E_8_Pesel
        internal string _p_E_8_Pesel = string.Empty;
        #endregion

        public readonly byte PIT28_Zalaczniki_WariantFormularza = (byte)30;

        /// <summary>
        /// Creates the header and the two identity blocks, and takes the detail positions from this
        /// instance alone. P_D and P_E are then rebuilt from the whole _PIT_O array, so the result
        /// combines rows from every attachment passed in.
        /// </summary>
        internal override Model.FormsXsd.PITO.Zalacznik_PIT_O GetAddonXSD3x(List<Kraj> countries, PIT_O_dummy[] _PIT_O)
        {
            try
            {
                var result = new Model.FormsXsd.PITO.Zalacznik_PIT_O
                {
                    Naglowek = NaglowekGenerate(),
                    Podmiot1 = Podmiot1Generate(),
                    Podmiot2 = Podmiot2Generate(),
                    PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPITO(),
                };
                // Inside the lambda, _PIT_O is the single attachment being visited, not the array.
                // Each attachment supplies its own section-D values, which this instance's
                // P_DGenerateForPITO converts using all four t values.
                result.PozycjeSzczegolowe.P_D = XsdConverter.ZalacznikSectionGenerate(_PIT_O,
                    _PIT_O =>
                        _PIT_O.GetSectionD(countries, (c, t1, t2, t3, t4) => P_DGenerateForPITO(c, t1, t2, t3, t4)));
                // Section E is gathered the same way through GetSectionE, with eleven values per
                // row passed straight to P_EGenerateForPITO.
                result.PozycjeSzczegolowe.P_E = XsdConverter.ZalacznikSectionGenerate(_PIT_O,
                _PIT_O => _PIT_O.GetSectionE((t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11) =>
                {
                    return P_EGenerateForPITO(t1, t2, t3, t4, t5, t6, t7, t8, t9, t10, t11);
                }));

                // Collects every non-empty P_E1 across the merged E rows and throws when the same
                // value appears a second time. Example: rows with P_E1 "A", "" and "A" — the empty
                // row is skipped and the third row throws. This throw is caught by the catch below
                // and wrapped once more with the Name prefix.
                var peselcheck = new List<string>();
                foreach (Model.FormsXsd.PITO.Zalacznik_PIT_OPozycjeSzczegoloweP_E p_e in result.PozycjeSzczegolowe.P_E)
                {
                    if (!string.IsNullOrEmpty(p_e.P_E1))
                    {
                        var pesel = p_e.P_E1;
                        if (peselcheck.Contains(pesel))
                        {
                            throw new ArgumentException("Błąd w załączniku PIT/O. Część E jest nieprawidłowo uzupełniona. Podany numer PESEL " + pesel + " jest wpisany więcej niż jeden raz");
                        }
                        peselcheck.Add(pesel);
                    }
                }

                return result;

            }
            catch (ArgumentException ae)
            {
                // Only ArgumentException is rewrapped: the message gets a prefix with Name and the
                // original is kept as the inner exception. Other exception types pass through
                // unchanged.
                throw new ArgumentException(string.Format("Błąd w załączniku {0}. {1}", Name, ae.Message), ae);
            }
        }

        /// <summary>
        /// The header carries a new KodFormularza and variant Item30. The 36L and 28 header
        /// builders differ only in the XSD namespace of their types.
        /// </summary>
        private Model.FormsXsd.PITO.TNaglowek_PIT_O NaglowekGenerate() => new Model.FormsXsd.PITO.TNaglowek_PIT_O
        {
            KodFormularza = new Model.FormsXsd.PITO.TNaglowek_PIT_OKodFormularza(),
            WariantFormularza = Model.FormsXsd.PITO.TNaglowek_PIT_OWariantFormularza.Item30,
        };

        /// <summary>
        /// Fills the identity block from P_1 and P_5 to P_7. The last argument is true only when
        /// P_1_s is NIP, so P_1 and P_1_s must describe the same number.
        /// </summary>
        private Model.FormsXsd.PITO.Zalacznik_PIT_OPodmiot1 Podmiot1Generate() =>
            XsdConverterV12.FillIdentyfikator1(new Model.FormsXsd.PITO.Zalacznik_PIT_OPodmiot1(),
                P_1,
                P_5,
                P_6,
                P_7,
                P_1_s == PIT_O.P_1_s_radio.NIP);

        private Model.FormsXsd.PITO.Zalacznik_PIT_OPodmiot2 Podmiot2Generate()
        {
            // The ?. operator guards against a null P_2 before Trim. Null, empty or
            // whitespace-only values leave Podmiot2 out by returning null.
            if (String.IsNullOrEmpty(P_2?.Trim()))
            {
                return null;
            }

            return XsdConverterV12.FillIdentyfikator1(new Model.FormsXsd.PITO.Zalacznik_PIT_OPodmiot2(),
                P_2,
                P_8,
                P_9,
                P_10,
                P_2_s == PIT_O.P_2_s_radio.NIP);
        }

        public readonly byte PIT36L_Zalaczniki_WariantFormularza = (byte)30;

        /// <summary>
        /// Follows the same path as GetAddonXSD3x, but without section E or the duplicate check.
        /// Its section-D converter is given only the first three of the four t values.
        /// </summary>
        internal override Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_O GetAddonXSD36L(List<Kraj> countries,
            PIT_O_dummy[] _PIT_O)
        {
            try
            {
                var result = new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_O
                {
                    Naglowek = NaglowekGenerate36L(),
                    Podmiot1 = Podmiot1Generate36L(),
                    Podmiot2 = Podmiot2Generate36L(),
                    PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36LZalaczniki(),
                };
                result.PozycjeSzczegolowe.P_D =
                    XsdConverter.ZalacznikSectionGenerate(_PIT_O,
                        _PIT_O => _PIT_O.GetSectionD(countries,
                            (c, t1, t2, t3, t4) => P_DGenerateForPIT36LZalaczniki(c, t1, t2, t3)));
                return result;

            }
            catch (ArgumentException e)
            {
                throw new ArgumentException(String.Format("Błąd w załączniku {0}. {1}", Name, e.Message), e);
            }
        }

        private Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_O NaglowekGenerate36L() =>
            new Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_O
            {
                KodFormularza = new Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_OKodFormularza(),
                WariantFormularza = Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_OWariantFormularza.Item30,
            };

        private Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPodmiot1 Podmiot1Generate36L() =>
            XsdConverterV12.FillIdentyfikator1(new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPodmiot1(),
                P_1,
                P_5,
                P_6,
                P_7,
                P_1_s == PIT_O.P_1_s_radio.NIP);

        private Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPodmiot2 Podmiot2Generate36L()
        {
            if (String.IsNullOrEmpty(P_2?.Trim()))
            {
                return null;
            }

            return XsdConverterV12.FillIdentyfikator1(
                new Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_OPodmiot2(),
                P_2,
                P_8,
                P_9,
                P_10,
                P_2_s == PIT_O.P_2_s_radio.NIP);
        }

        public readonly byte PITO_WariantFormularza = (byte)30;
        /// <summary>
        /// Same path as GetAddonXSD36L, but using the PIT28 attachment types and
        /// P_DGenerateForPIT28Zalaczniki.
        /// </summary>
        internal override Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_O GetAddonXSD28(List<Kraj> countries,
            PIT_O_dummy[] _PIT_O)
        {
            try
            {
                var result = new Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_O
                {
                    Naglowek = NaglowekGenerate28(),
                    Podmiot1 = Podmiot1Generate28(),
                    Podmiot2 = Podmiot2Generate28(),
                    PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT28Zalaczniki(),
                };
                result.PozycjeSzczegolowe.P_D =
                    XsdConverter.ZalacznikSectionGenerate(_PIT_O,
                        _PIT_O => _PIT_O.GetSectionD(countries,
                            (c, t1, t2, t3, t4) => P_DGenerateForPIT28Zalaczniki(c, t1, t2, t3)));
                return result;

            }
            catch (ArgumentException e)
            {
                throw new ArgumentException(String.Format("Błąd w załączniku {0}. {1}", Name, e.Message), e);
            }
        }

        private Model.FormsXsd.PIT28.Zalaczniki.TNaglowek_PIT_O NaglowekGenerate28() =>
            new Model.FormsXsd.PIT28.Zalaczniki.TNaglowek_PIT_O
            {
                KodFormularza = new Model.FormsXsd.PIT28.Zalaczniki.TNaglowek_PIT_OKodFormularza(),
                WariantFormularza = Model.FormsXsd.PIT28.Zalaczniki.TNaglowek_PIT_OWariantFormularza.Item30,
            };

        private Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_OPodmiot1 Podmiot1Generate28() =>
            XsdConverterV12.FillIdentyfikator1(new Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_OPodmiot1(),
                P_1,
                P_5,
                P_6,
                P_7,
                P_1_s == PIT_O.P_1_s_radio.NIP);

        private Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_OPodmiot2 Podmiot2Generate28()
        {
            if (String.IsNullOrEmpty(P_2?.Trim()))
            {
                return null;
            }

            return XsdConverterV12.FillIdentyfikator1(
                new Model.FormsXsd.PIT28.Zalaczniki.Zalacznik_PIT_OPodmiot2(),
                P_2,
                P_8,
                P_9,
                P_10,
                P_2_s == PIT_O.P_2_s_radio.NIP);
        }

        /// <summary>
        /// Turns an error code into an ArgumentException with a fixed message. MissingValue_D1 and
        /// MissingValue_D3 read names[0] while building the message, so they need at least one int;
        /// with none, an IndexOutOfRangeException is thrown instead. The E codes ignore names. Any
        /// code not listed returns without throwing. When thrown inside one of the GetAddonXSD try
        /// blocks, the exception gets the Name prefix.
        /// </summary>
        private void Raise(PIT_O_Error error, params int[] names)
        {
            switch (error)
            {
                case PIT_O_Error.MissingValue_D1:
                    throw new ArgumentException(
                        $"Błąd w danych darowizny. Uzupełnij pełną nazwę obdarowanego uzupełniając darowiznę w polu D{names[0]}");
                case PIT_O_Error.MissingValue_D3:
                    throw new ArgumentException(
                        $"Błąd w danych darowizny. Podaj kraj lokalizacji obdarowanego uzupełniając darowiznę w polu D{names[0]}");
                case PIT_O_Error.MissingValue_E1:
                    throw new ArgumentException(
                        $"Błąd w danych dziecka. Uzupełnij PESEL dziecka lub podaj imię, nazwisko i datę urodzenia.");
                case PIT_O_Error.MissingValue_E2:
                    throw new ArgumentException(
                        $"Błąd w danych dziecka. Uzupełnij imię lub podaj numer PESEL dziecka.");
                case PIT_O_Error.MissingValue_E3:
                    throw new ArgumentException(
                        $"Błąd w danych dziecka. Uzupełnij nazwisko lub podaj numer PESEL dziecka.");
                case PIT_O_Error.MissingValue_E4:
                    throw new ArgumentException(
                        $"Błąd w danych dziecka. Uzupełnij datę urodzenia lub podaj numer PESEL dziecka.");
                case PIT_O_Error.MissingValue_E9:
                    throw new ArgumentException(
                        $"Błąd w danych dziecka. Uzupełnij pole z informacją o odliczeniu 4+.");
            }
        }
    }
}
