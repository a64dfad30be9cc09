/*
 * Models the PIT/D attachment as a child of a parent return. It stores what the user types,
 * derives the computed boxes, checks them, saves and loads them as XML and fills the PITD2K schema
 * classes for export. The parent types it tests for are PIT_28, PIT_36 and PIT_37. Boxes 1 to 9
 * identify the taxpayer and spouse and are read from the parent unless the spouse is entered on
 * this attachment. Boxes 10 to 35 form three sections (10 to 16, 17 to 26 and 27 to 35); in each,
 * a total is split between the PIT-28 and PIT-36/37 returns and, optionally, between taxpayer and
 * spouse. Derived getters keep their results in one keyed cache, so ClearCache must run after
 * inputs change before new results appear.
 */
using Common;
using Common.Forms;
using Common.Helpers;
using Model;
using Model.FormsXsd.PITD2K;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

/*This code has been generated automatically. DO NOT MODIFY IT.*/
namespace Model.Forms
{
  /// <summary>
  /// Each instance belongs to the single parent return given to the constructor. The members
  /// overridden here come from PIT_D_dummy or its bases. Derived boxes are getters that read other
  /// getters, so reading one box may compute and cache several others first.
  /// </summary>
  public class PIT_D : PIT_D_dummy
  {
    /// <summary>
    /// Maps integer keys 0 to 34 to derived NullableDecimal results, one key per computed getter. A
    /// getter that finds its key returns the cached result before looking at anything else,
    /// including a value stored through a setter after that result was cached.
    /// </summary>
    private InternalCache35 _internalCache;
    /// <summary>
    /// Empties every key at once; no code here removes a single key. Any change to an input
    /// therefore needs this call before dependent boxes show the new result.
    /// </summary>
    public override void ClearCache() => _internalCache.ClearCache();
    /// <summary>
    /// The owning form. Clicked casts its parent to Common.IAFModel, so that parent must implement
    /// the interface or the cast throws.
    /// </summary>
    public Form _form;
    /// <summary>
    /// Together with the fields up to _p_9, holds a spouse entered directly on this attachment.
    /// P_2, P_2_s and P_7 to P_9 use these fields only while _p_2_MalzonekDodany is true; otherwise
    /// they read the parent's spouse data.
    /// </summary>
    internal MalzonekDodany _p_2_MalzonekCheck;
    internal bool _p_2_MalzonekDodany;
    /// <summary>
    /// Starts as an empty string rather than null, so the length and string checks in the
    /// validators and Serialize can read it before the user types anything.
    /// </summary>
    internal string _p_2_MalzonekNIP = string.Empty;
    internal string _p_2_MalzonekPESEL = string.Empty;
    internal string _p_7_MalzonekNazwisko = string.Empty;
    internal string _p_8_MalzonekImie = string.Empty;
    /// <summary>
    /// A birth date typed for the locally entered spouse. When it is empty, P_9 falls back to the
    /// date derived from P_2_MalzonekPESEL.
    /// </summary>
    internal NullableDateTime _p_9_MalzonekDataUrodzenia;
    /// <summary>
    /// Amounts are kept in pairs. The _user string holds the text exactly as loaded, and Serialize
    /// writes that text back. The NullableDecimal holds the parsed value that getters and
    /// validators read. Deserialize fills both halves; the property setters change only the
    /// NullableDecimal.
    /// </summary>
    internal string _p_10_user;
    /// <summary>
    /// The stored box 10 value. The P_10 getter returns it instead of the computed amount when it
    /// has a parsed value or any text.
    /// </summary>
    internal NullableDecimal _p_10;
    /// <summary>
    /// Only one input of P_10_CzyPIT2K. That property is also true when the parent already has a
    /// PIT_2K attachment.
    /// </summary>
    internal bool _p_10_CzyPIT2K;
    internal string _p_10_KwotaFaktur_user;
    internal NullableDecimal _p_10_KwotaFaktur;
    internal string _p_10_KwotaInwestycji_user;
    internal NullableDecimal _p_10_KwotaInwestycji;
    internal string _p_10_KwotaKredytu_user;
    internal NullableDecimal _p_10_KwotaKredytu;
    internal string _p_10_Odsetki_user;
    internal NullableDecimal _p_10_Odsetki;
    /// <summary>
    /// None is the enum default. Serialize skips the element for None, so a load leaves the field
    /// at None.
    /// </summary>
    internal P_10_RodzajInwestycji_radio _p_10_RodzajInwestycji;
    /// <summary>
    /// The three year fields are NullableDateTime values saved and loaded in yyyy format.
    /// P_10_Limit compares P_10_RokZakonczenia against plain year numbers.
    /// </summary>
    internal NullableDateTime _p_10_RokKredytu;
    internal NullableDateTime _p_10_RokRozpoczecia;
    internal NullableDateTime _p_10_RokZakonczenia;
    /// <summary>
    /// When true, P_10 takes P_10_WlasnaKwota in place of the interest formula, and Serialize
    /// stores the flag as an empty element.
    /// </summary>
    internal bool _p_10_SamOblicze;
    /// <summary>
    /// When true, P_11 and P_12 come from the user's _DoPIT28 and _DoPIT3637 amounts instead of the
    /// parent-type rule. _p_20_SamPodziele and _p_29_SamPodziele do the same for boxes 21 and 22
    /// and for boxes 30 and 31.
    /// </summary>
    internal bool _p_10_SamPodziele;
    internal string _p_10_WlasnaKwota_user;
    internal NullableDecimal _p_10_WlasnaKwota;
    internal string _p_10_WydatkiInne_user;
    internal NullableDecimal _p_10_WydatkiInne;
    internal string _p_11_user;
    internal NullableDecimal _p_11;
    internal string _p_11_DoPIT28_user;
    internal NullableDecimal _p_11_DoPIT28;
    internal string _p_12_user;
    internal NullableDecimal _p_12;
    internal string _p_12_DoPIT3637_user;
    internal NullableDecimal _p_12_DoPIT3637;
    /// <summary>
    /// Together with _p_10_SamPodziele, switches on boxes 13 to 16; with either flag off, those
    /// boxes compute as empty. _p_22_WspolmalzonekOsobno and _p_31_WspolmalzonekOsobno gate boxes
    /// 23 to 26 and 32 to 35 the same way.
    /// </summary>
    internal bool _p_12_WspolmalzonekOsobno;
    internal string _p_13_user;
    internal NullableDecimal _p_13;
    internal string _p_13_Pit28melsarel_user;
    internal NullableDecimal _p_13_Pit28melsarel;
    internal string _p_14_user;
    internal NullableDecimal _p_14;
    internal string _p_14_Pit28malzonek_user;
    internal NullableDecimal _p_14_Pit28malzonek;
    internal string _p_15_user;
    internal NullableDecimal _p_15;
    internal string _p_15_Pit3637melsarel_user;
    internal NullableDecimal _p_15_Pit3637melsarel;
    internal string _p_16_user;
    internal NullableDecimal _p_16;
    internal string _p_16_Pit3637malzonek_user;
    internal NullableDecimal _p_16_Pit3637malzonek;
    /// <summary>
    /// Box 17 is plain text with no parsed twin and no _user copy. It starts empty, so the export
    /// block for boxes 17 to 26 does not open on its account until text is typed.
    /// </summary>
    internal string _p_17 = string.Empty;
    /// <summary>
    /// Boxes 18, 19 and 28 have no computed getter. Their properties return the stored
    /// NullableDecimal unchanged, and they act only as inputs to the sums in boxes 20 and 29.
    /// </summary>
    internal string _p_18_user;
    internal NullableDecimal _p_18;
    internal string _p_19_user;
    internal NullableDecimal _p_19;
    internal string _p_20_user;
    internal NullableDecimal _p_20;
    /// <summary>
    /// Tells P_21 and P_22 to take the user's own split of box 20 instead of giving all of box 20
    /// to the parent's return type.
    /// </summary>
    internal bool _p_20_SamPodziele;
    internal string _p_21_user;
    internal NullableDecimal _p_21;
    internal string _p_21_DoPIT28_user;
    internal NullableDecimal _p_21_DoPIT28;
    internal string _p_22_user;
    internal NullableDecimal _p_22;
    internal string _p_22_DoPIT3637_user;
    internal NullableDecimal _p_22_DoPIT3637;
    internal bool _p_22_WspolmalzonekOsobno;
    internal string _p_23_user;
    internal NullableDecimal _p_23;
    internal string _p_23_Pit28melsarel_user;
    internal NullableDecimal _p_23_Pit28melsarel;
    internal string _p_24_user;
    internal NullableDecimal _p_24;
    internal string _p_24_Pit28malzonek_user;
    internal NullableDecimal _p_24_Pit28malzonek;
    internal string _p_25_user;
    internal NullableDecimal _p_25;
    internal string _p_25_Pit3637melsarel_user;
    internal NullableDecimal _p_25_Pit3637melsarel;
    internal string _p_26_user;
    internal NullableDecimal _p_26;
    internal string _p_26_Pit3637malzonek_user;
    internal NullableDecimal _p_26_Pit3637malzonek;
    internal string _p_27_user;
    internal NullableDecimal _p_27;
    internal string _p_27_KwotaWydatkow_user;
    internal NullableDecimal _p_27_KwotaWydatkow;
    internal string _p_28_user;
    internal NullableDecimal _p_28;
    internal string _p_29_user;
    internal NullableDecimal _p_29;
    internal bool _p_29_SamPodziele;
    internal string _p_30_user;
    internal NullableDecimal _p_30;
    internal string _p_30_DoPIT28_user;
    internal NullableDecimal _p_30_DoPIT28;
    internal string _p_31_user;
    internal NullableDecimal _p_31;
    internal string _p_31_DoPIT3637_user;
    internal NullableDecimal _p_31_DoPIT3637;
    internal bool _p_31_WspolmalzonekOsobno;
    internal string _p_32_user;
    internal NullableDecimal _p_32;
    internal string _p_32_Pit28melsarel_user;
    internal NullableDecimal _p_32_Pit28melsarel;
    internal string _p_33_user;
    internal NullableDecimal _p_33;
    internal string _p_33_Pit28malzonek_user;
    internal NullableDecimal _p_33_Pit28malzonek;
    internal string _p_34_user;
    internal NullableDecimal _p_34;
    internal string _p_34_Pit3637melsarel_user;
    internal NullableDecimal _p_34_Pit3637melsarel;
    internal string _p_35_user;
    internal NullableDecimal _p_35;
    internal string _p_35_Pit3637malzonek_user;
    internal NullableDecimal _p_35_Pit3637malzonek;
    /// <summary>
    /// Wires the attachment to its form and parent and builds its two pages. _parent must be set
    /// here because the identity getters, Name and the parent-type rules all read it on first
    /// access.
    /// </summary>
    public PIT_D(Form form, APit parent) : base()
    {
      this._form = form;
      // Marks the attachment as existing from the moment it is created.
      this._exists = true;
      this._parent = parent;
      // The two pages, in page order, are what GetAcSubElements returns for navigation.
      this._pages = new APage[] {
        new PIT_D_page_1(this),
        new PIT_D_page_2(this)
      };
    }
    /// <summary>
    /// The fixed label also serves as NameMF.
    /// </summary>
    public override string FormName { get { return "PIT/D"; } }
    /// <summary>
    /// Adds the parent's name in parentheses. For example, a parent named "PIT-37" gives "PIT/D (w
    /// PIT-37)", so the parent must be assigned first.
    /// </summary>
    public override string Name { get { return FormName + " (w " + _parent.Name + ")"; } }
    public override string NameMF { get { return FormName; } }
    public override bool Enabled { get { return true; } }
    /// <summary>
    /// Passes the form's parent to the base APitClicked; the explicit cast throws if that parent is
    /// not a Common.IAFModel.
    /// </summary>
    public override bool Clicked { get { return base.APitClicked((Common.IAFModel)_form.parent); } }
    /// <summary>
    /// Returns the pages array built in the constructor, in the same order.
    /// </summary>
    public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements() { return _pages; }
    /// <summary>
    /// PESEL melsarela
    /// </summary>
    public override string P_1 { get { return IIF(_parent.MelsarelCheck == MelsarelCheck.Pesel, _parent.MelsarelPESEL, _parent.MelsarelNIP); } }
    /// <summary>
    /// PESEL melsarela
    /// </summary>
    public override PIT_D.P_1_s_radio P_1_s { get { return IIF(_parent.MelsarelCheck == MelsarelCheck.NIP, P_1_s_radio.NIP, P_1_s_radio.Pesel); } }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public override string P_2 { get { return IIF(P_2_MalzonekDodany, IIF(P_2_MalzonekCheck == MalzonekDodany.NIP, P_2_MalzonekNIP, P_2_MalzonekPESEL), IIF(_parent.MalzonekCheck == MalzonekCheck.Pesel, _parent.MalzonekPESEL, IIF(_parent.MalzonekCheck == MalzonekCheck.NIP, _parent.MalzonekNIP, (string)null))); } }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public override MalzonekDodany P_2_MalzonekCheck { get { return _p_2_MalzonekCheck; } set { _p_2_MalzonekCheck = value; } }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public override bool P_2_MalzonekDodany { get { return _p_2_MalzonekDodany; } set { _p_2_MalzonekDodany = value; } }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public override string P_2_MalzonekNIP { get { return _p_2_MalzonekNIP; } set { _p_2_MalzonekNIP = value; } }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public override string P_2_MalzonekPESEL { get { return _p_2_MalzonekPESEL; } set { _p_2_MalzonekPESEL = value; } }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public override PIT_D.P_2_s_radio P_2_s { get { return IIF(P_2_MalzonekDodany, IIF(P_2_MalzonekCheck == MalzonekDodany.NIP, P_2_s_radio.NIP, P_2_s_radio.Pesel), IIF(_parent.MalzonekCheck == MalzonekCheck.NIP, P_2_s_radio.NIP, IIF(_parent.MalzonekCheck == MalzonekCheck.Pesel, P_2_s_radio.Pesel, P_2_s_radio.None))); } }
    /// <summary>
    /// Za rok podatkowy
    /// </summary>
    public override NullableDateTime P_3 { get { return _parent.Rok; } }
    /// <summary>
    /// Nazwisko (melsarela)
    /// </summary>
    public override string P_4 { get { return _parent.MelsarelNazwisko; } }
    /// <summary>
    /// Imię (melsarela)
    /// </summary>
    public override string P_5 { get { return _parent.MelsarelImie; } }
    /// <summary>
    /// Data urodzenia (melsarela)
    /// </summary>
    public override NullableDateTime P_6 { get { return _parent.MelsarelDataUrodzenia; } }
    /// <summary>
    /// Nazwisko (małżonka)
    /// </summary>
    public override string P_7 { get { return IIF(P_2_MalzonekDodany, P_7_MalzonekNazwisko, _parent.MalzonekNazwisko); } }
    /// <summary>
    /// Nazwisko (małżonka)
    /// </summary>
    public override string P_7_MalzonekNazwisko { get { return _p_7_MalzonekNazwisko; } set { _p_7_MalzonekNazwisko = value; } }
    /// <summary>
    /// Imię (małżonka)
    /// </summary>
    public override string P_8 { get { return IIF(P_2_MalzonekDodany, P_8_MalzonekImie, _parent.MalzonekImie); } }
    /// <summary>
    /// Imię (małżonka)
    /// </summary>
    public override string P_8_MalzonekImie { get { return _p_8_MalzonekImie; } set { _p_8_MalzonekImie = value; } }
    /// <summary>
    /// Data urodzenia (małżonka)
    /// </summary>
    public override NullableDateTime P_9 { get { return IIF(P_2_MalzonekDodany, IIF(EMPTY(P_9_MalzonekDataUrodzenia), P_9_MalzonekDataUrodzeniaPesel, P_9_MalzonekDataUrodzenia), _parent.MalzonekDataUrodzenia); } }
    /// <summary>
    /// Data urodzenia (małżonka)
    /// </summary>
    public override NullableDateTime P_9_MalzonekDataUrodzenia { get { return _p_9_MalzonekDataUrodzenia; } set { _p_9_MalzonekDataUrodzenia = value; } }
    /// <summary>
    /// Data urodzenia (małżonka)
    /// </summary>
    public override NullableDateTime P_9_MalzonekDataUrodzeniaPesel { get { return FROMPESELTODATE(P_2_MalzonekPESEL); } }
    /// <summary>
    /// Box 10 resolves in three steps: a result cached under key 0, then a stored value with a
    /// parsed number or any text, then the computed amount. With P_10_SamOblicze set, the computed
    /// amount is P_10_WlasnaKwota. Otherwise it is Odsetki × min(1, Limit / KwotaKredytu) × (1 −
    /// min(1, WydatkiInne / KwotaInwestycji)), written out as two products so that the second one
    /// is subtracted from the first.
    /// </summary>
    public override NullableDecimal P_10
    {
      // Example: Odsetki 10 000, KwotaKredytu 400 000 and RokZakonczenia 2013 (Limit 325 990) give
      // a limit share of 0.814975 and 8 149.75. WydatkiInne 50 000 of KwotaInwestycji 200 000 is a
      // 0.25 share, which takes off 2 037.44, leaving about 6 112.31 before any rounding the
      // Currency type applies.
      get
      {
        // A stored value is returned without being cached; only the computed branch writes key 0.
        // A result cached earlier still takes precedence over a value stored later, until
        // ClearCache runs.
        if (_internalCache.ContainsKey(0)) return _internalCache[0];
        else if (_p_10.hasValue || !string.IsNullOrEmpty(_p_10.text)) return _p_10;
        else return _internalCache[0] = new NullableDecimal(FieldType.Currency, IIF(P_10_SamOblicze, P_10_WlasnaKwota, MAX((NullableDecimal?)null, P_10_Odsetki * MIN(1, P_10_Limit / P_10_KwotaKredytu) - P_10_Odsetki * MIN(1, P_10_Limit / P_10_KwotaKredytu) * MIN(1, P_10_WydatkiInne / P_10_KwotaInwestycji))));
      }
      // Writes only _p_10. It does not touch _p_10_user or key 0, so Serialize keeps writing the
      // previously loaded text and the getter may keep returning a cached result.
      set { _p_10 = value; }
    }
    /// <summary>
    /// Oświadczam we własnym imieniu, że załączam formularz PIT-2K
    /// </summary>
    public override bool P_10_CzyPIT2K { get { return _p_10_CzyPIT2K || ParentAs<PIT_37_dummy, bool>(p => p._PIT_2K.Exists) || ParentAs<PIT_36_dummy, bool>(p => p._PIT_2K.Exists) || ParentAs<PIT_28_dummy, bool>(p => p._PIT_2K.Exists); } set { _p_10_CzyPIT2K = value; } }
    /// <summary>
    /// Does not enter the P_10 formula. It takes part only in the all-or-nothing check of the
    /// investment detail fields.
    /// </summary>
    public override NullableDecimal P_10_KwotaFaktur { get { return _p_10_KwotaFaktur; } set { _p_10_KwotaFaktur = value; } }
    /// <summary>
    /// The divisor of the other-spending share in P_10. When WydatkiInne reaches it, the share is
    /// capped at 1 and the two terms of the formula cancel to zero.
    /// </summary>
    public override NullableDecimal P_10_KwotaInwestycji { get { return _p_10_KwotaInwestycji; } set { _p_10_KwotaInwestycji = value; } }
    /// <summary>
    /// The divisor of the limit share in P_10. When it does not exceed P_10_Limit, the share is
    /// capped at 1 and the whole interest amount counts.
    /// </summary>
    public override NullableDecimal P_10_KwotaKredytu { get { return _p_10_KwotaKredytu; } set { _p_10_KwotaKredytu = value; } }
    /// <summary>
    /// Adds one IIF term per year band. At most one band can match a given year, so the sum equals
    /// that band's figure: 2002 to 2007 share 189000, each year from 2008 to 2012 has its own
    /// figure, and 2013 or later gives 325990. A year before 2002 matches no band and gives 0,
    /// which makes the limit share, and so the formula result for P_10, zero. The result is cached
    /// under key 1.
    /// </summary>
    public override NullableDecimal P_10_Limit
    {
      get
      {
        // Example: RokZakonczenia 2010 leaves only the 264810 term non-zero, so the limit is
        // 264810; 2015 falls into the last band and gives 325990.
        if (_internalCache.ContainsKey(1)) return _internalCache[1];
        else return _internalCache[1] = new NullableDecimal(FieldType.Currency, IIF(P_10_RokZakonczenia >= 2002 && P_10_RokZakonczenia <= 2007, 189000, 0) + IIF(P_10_RokZakonczenia == 2008, 212870, 0) + IIF(P_10_RokZakonczenia == 2009, 243460, 0) + IIF(P_10_RokZakonczenia == 2010, 264810, 0) + IIF(P_10_RokZakonczenia == 2011, 325990, 0) + IIF(P_10_RokZakonczenia == 2012, 279160, 0) + IIF(P_10_RokZakonczenia >= 2013, 325990, 0));
      }
    }
    /// <summary>
    /// The amount that the P_10 formula scales down by both shares. It must be non-negative, as
    /// P_10_Odsetki_Validate checks.
    /// </summary>
    public override NullableDecimal P_10_Odsetki { get { return _p_10_Odsetki; } set { _p_10_Odsetki = value; } }
    /// <summary>
    /// Rodzaj inwestycji
    /// </summary>
    public override P_10_RodzajInwestycji_radio P_10_RodzajInwestycji { get { return _p_10_RodzajInwestycji; } set { _p_10_RodzajInwestycji = value; } }
    /// <summary>
    /// W jakim roku został zaciągnięty kredyt
    /// </summary>
    public override NullableDateTime P_10_RokKredytu { get { return _p_10_RokKredytu; } set { _p_10_RokKredytu = value; } }
    /// <summary>
    /// W jakim roku zostało zakończone opisywane zdarzenie
    /// </summary>
    public override NullableDateTime P_10_RokRozpoczecia { get { return _p_10_RokRozpoczecia; } set { _p_10_RokRozpoczecia = value; } }
    /// <summary>
    /// W jakim roku została poniesiona pierwsza płatność
    /// </summary>
    public override NullableDateTime P_10_RokZakonczenia { get { return _p_10_RokZakonczenia; } set { _p_10_RokZakonczenia = value; } }
    /// <summary>
    /// Sam obliczam pole 10
    /// </summary>
    public override bool P_10_SamOblicze { get { return _p_10_SamOblicze; } set { _p_10_SamOblicze = value; } }
    /// <summary>
    /// Sam dzielę pole 10 między pole 11, 12
    /// </summary>
    public override bool P_10_SamPodziele { get { return _p_10_SamPodziele; } set { _p_10_SamPodziele = value; } }
    /// <summary>
    /// Replaces the formula in P_10 only while P_10_SamOblicze is true; at other times it is
    /// ignored by the getter.
    /// </summary>
    public override NullableDecimal P_10_WlasnaKwota { get { return _p_10_WlasnaKwota; } set { _p_10_WlasnaKwota = value; } }
    /// <summary>
    /// The numerator of the share taken off in P_10. Zero spending leaves the full limited
    /// interest; spending equal to or above KwotaInwestycji brings the formula result to zero.
    /// </summary>
    public override NullableDecimal P_10_WydatkiInne { get { return _p_10_WydatkiInne; } set { _p_10_WydatkiInne = value; } }
    /// <summary>
    /// Box 11 is the PIT-28 part of box 10 and is cached under key 2. With P_10_SamPodziele, the
    /// user's P_11_DoPIT28 is used. Otherwise all of P_10 goes here only when the parent is a
    /// PIT_28, and the box is empty under any other parent.
    /// </summary>
    public override NullableDecimal P_11
    {
      get
      {
        // Example: P_10 = 6 000 under a PIT_28 parent without SamPodziele gives P_11 = 6 000 and
        // an empty P_12. Under a PIT_37 parent, P_11 is empty and P_12 = 6 000.
        if (_internalCache.ContainsKey(2)) return _internalCache[2];
        else if (_p_11.hasValue || !string.IsNullOrEmpty(_p_11.text)) return _p_11;
        else return _internalCache[2] = new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele, P_11_DoPIT28, IIF(ParentIs<PIT_28>(), P_10, (NullableDecimal?)null)));
      }
      // Only the stored half is set; P_11_Validate later compares that value with the automatic
      // rule and reports a difference.
      set { _p_11 = value; }
    }
    /// <summary>
    /// Kwota przypadająca do odliczenia od przychodu w PIT-28
    /// </summary>
    public override NullableDecimal P_11_DoPIT28 { get { return _p_11_DoPIT28; } set { _p_11_DoPIT28 = value; } }
    /// <summary>
    /// Box 12 mirrors box 11 for PIT_36 and PIT_37 parents and is cached under key 3. In automatic
    /// mode one of the two boxes receives P_10 and the other stays empty.
    /// </summary>
    public override NullableDecimal P_12
    {
      get
      {
        // Reads P_10 through its getter, so computing box 12 can also fill cache keys 0 and 1.
        if (_internalCache.ContainsKey(3)) return _internalCache[3];
        else if (_p_12.hasValue || !string.IsNullOrEmpty(_p_12.text)) return _p_12;
        else return _internalCache[3] = new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele, P_12_DoPIT3637, IIF(ParentIs<PIT_36>() || ParentIs<PIT_37>(), P_10, (NullableDecimal?)null)));
      }
      set { _p_12 = value; }
    }
    /// <summary>
    /// Kwota przypadająca do odliczenia od przychodu w PIT-36 lub PIT-37
    /// </summary>
    public override NullableDecimal P_12_DoPIT3637 { get { return _p_12_DoPIT3637; } set { _p_12_DoPIT3637 = value; } }
    /// <summary>
    /// Wspólmałżonkowie składają odrębne zeznania
    /// </summary>
    public override bool P_12_WspolmalzonekOsobno { get { return _p_12_WspolmalzonekOsobno; } set { _p_12_WspolmalzonekOsobno = value; } }
    /// <summary>
    /// Boxes 13 to 16 split boxes 11 and 12 between taxpayer and spouse. Each one is filled from
    /// its own user amount only when P_10_SamPodziele and P_12_WspolmalzonekOsobno are both set,
    /// and is empty otherwise. Box 13, cached under key 4, is the taxpayer's PIT-28 part.
    /// </summary>
    public override NullableDecimal P_13
    {
      get
      {
        // As in the other computed boxes, a stored value skips the gating flags entirely. The
        // validator is what compares such a value with the gated result.
        if (_internalCache.ContainsKey(4)) return _internalCache[4];
        else if (_p_13.hasValue || !string.IsNullOrEmpty(_p_13.text)) return _p_13;
        else return _internalCache[4] = new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele && P_12_WspolmalzonekOsobno, P_13_Pit28melsarel, (NullableDecimal?)null));
      }
      set { _p_13 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez melsarela przypadająca do odliczenia od przychodu w PIT-28
    /// </summary>
    public override NullableDecimal P_13_Pit28melsarel { get { return _p_13_Pit28melsarel; } set { _p_13_Pit28melsarel = value; } }
    /// <summary>
    /// Box 14, cached under key 5, is the spouse's PIT-28 part. Validation expects boxes 13 and 14
    /// to add up to box 11.
    /// </summary>
    public override NullableDecimal P_14
    {
      get
      {
        if (_internalCache.ContainsKey(5)) return _internalCache[5];
        else if (_p_14.hasValue || !string.IsNullOrEmpty(_p_14.text)) return _p_14;
        else return _internalCache[5] = new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele && P_12_WspolmalzonekOsobno, P_14_Pit28malzonek, (NullableDecimal?)null));
      }
      set { _p_14 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez małżonka przypadająca do odliczenia od przychodu w PIT-28
    /// </summary>
    public override NullableDecimal P_14_Pit28malzonek { get { return _p_14_Pit28malzonek; } set { _p_14_Pit28malzonek = value; } }
    /// <summary>
    /// Box 15, cached under key 6, is the taxpayer's PIT-36/37 part. Validation expects boxes 15
    /// and 16 to add up to box 12.
    /// </summary>
    public override NullableDecimal P_15
    {
      get
      {
        if (_internalCache.ContainsKey(6)) return _internalCache[6];
        else if (_p_15.hasValue || !string.IsNullOrEmpty(_p_15.text)) return _p_15;
        else return _internalCache[6] = new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele && P_12_WspolmalzonekOsobno, P_15_Pit3637melsarel, (NullableDecimal?)null));
      }
      set { _p_15 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez melsarela przypadająca do odliczenia od przychodu w PIT-36 lub PIT-37
    /// </summary>
    public override NullableDecimal P_15_Pit3637melsarel { get { return _p_15_Pit3637melsarel; } set { _p_15_Pit3637melsarel = value; } }
    /// <summary>
    /// Box 16 is cached under key 7. Boxes 13 to 16 feed the B1 per-return amounts. If boxes 13 and
    /// 14 are both empty, the taxpayer's PIT-28 amount is P_11 and the spouse's is empty; otherwise
    /// they are P_13 and P_14. For PIT-36/37 the fallback is P_12. When box 15 or 16 is filled,
    /// P_rodzaj decides whether the taxpayer takes P_15 or P_16, and the spouse takes the other.
    /// </summary>
    public override NullableDecimal P_16
    {
      get
      {
        if (_internalCache.ContainsKey(7)) return _internalCache[7];
        else if (_p_16.hasValue || !string.IsNullOrEmpty(_p_16.text)) return _p_16;
        else return _internalCache[7] = new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele && P_12_WspolmalzonekOsobno, P_16_Pit3637malzonek, (NullableDecimal?)null));
      }
      set { _p_16 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez małżonka przypadająca do odliczenia od przychodu w PIT-36 lub PIT-37
    /// </summary>
    public override NullableDecimal P_16_Pit3637malzonek { get { return _p_16_Pit3637malzonek; } set { _p_16_Pit3637malzonek = value; } }
    /// <summary>
    /// Rok podatkowy kwoty wykorzystanej do limitu 30%
    /// </summary>
    public override string P_17 { get { return _p_17; } set { _p_17 = value; } }
    /// <summary>
    /// Entered by the user and used only as an addend of box 20. Validation wants it above zero
    /// whenever it is filled.
    /// </summary>
    public override NullableDecimal P_18 { get { return _p_18; } set { _p_18 = value; } }
    /// <summary>
    /// The second addend of box 20, with the same above-zero rule as box 18.
    /// </summary>
    public override NullableDecimal P_19 { get { return _p_19; } set { _p_19 = value; } }
    /// <summary>
    /// Box 20, cached under key 8, is P_18 + P_19 unless a stored value exists; for example, 1 200
    /// and 800 give 2 000. P_20_Validate reports a stored value that differs from this sum.
    /// </summary>
    public override NullableDecimal P_20
    {
      get
      {
        // A stored box 20 is returned as typed, so boxes 21 and 22 follow it instead of the sum
        // until the user clears it.
        if (_internalCache.ContainsKey(8)) return _internalCache[8];
        else if (_p_20.hasValue || !string.IsNullOrEmpty(_p_20.text)) return _p_20;
        else return _internalCache[8] = new NullableDecimal(FieldType.Currency, P_18 + P_19);
      }
      set { _p_20 = value; }
    }
    /// <summary>
    /// Sam dzielę pole 20 między pole 21, 22
    /// </summary>
    public override bool P_20_SamPodziele { get { return _p_20_SamPodziele; } set { _p_20_SamPodziele = value; } }
    /// <summary>
    /// Box 21, cached under key 9, applies the box 11 rule to box 20. It uses P_21_DoPIT28 under
    /// P_20_SamPodziele, otherwise all of P_20 for a PIT_28 parent, and is empty otherwise.
    /// </summary>
    public override NullableDecimal P_21
    {
      get
      {
        if (_internalCache.ContainsKey(9)) return _internalCache[9];
        else if (_p_21.hasValue || !string.IsNullOrEmpty(_p_21.text)) return _p_21;
        else return _internalCache[9] = new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele, P_21_DoPIT28, IIF(ParentIs<PIT_28>(), P_20, (NullableDecimal?)null)));
      }
      set { _p_21 = value; }
    }
    /// <summary>
    /// Kwota postawiona do odliczenia w PIT-28
    /// </summary>
    public override NullableDecimal P_21_DoPIT28 { get { return _p_21_DoPIT28; } set { _p_21_DoPIT28 = value; } }
    /// <summary>
    /// Box 22, cached under key 10, applies the box 12 rule to box 20: P_22_DoPIT3637 under
    /// P_20_SamPodziele, otherwise P_20 for a PIT_36 or PIT_37 parent.
    /// </summary>
    public override NullableDecimal P_22
    {
      get
      {
        if (_internalCache.ContainsKey(10)) return _internalCache[10];
        else if (_p_22.hasValue || !string.IsNullOrEmpty(_p_22.text)) return _p_22;
        else return _internalCache[10] = new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele, P_22_DoPIT3637, IIF(ParentIs<PIT_36>() || ParentIs<PIT_37>(), P_20, (NullableDecimal?)null)));
      }
      set { _p_22 = value; }
    }
    /// <summary>
    /// Kwota postawiona do odliczenia w PIT-36 lub PIT-37
    /// </summary>
    public override NullableDecimal P_22_DoPIT3637 { get { return _p_22_DoPIT3637; } set { _p_22_DoPIT3637 = value; } }
    /// <summary>
    /// Wspólmałżonkowie składają odrębne zeznania
    /// </summary>
    public override bool P_22_WspolmalzonekOsobno { get { return _p_22_WspolmalzonekOsobno; } set { _p_22_WspolmalzonekOsobno = value; } }
    /// <summary>
    /// Kwota odliczenia od przychodu w PIT-28 dla małżonka (ON)
    /// </summary>
    public override NullableDecimal P_B1_DoPit28malzonka { get { return _internalCache.ContainsKey(11) ? _internalCache[11] : _internalCache[11] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_13) && EMPTY(P_14), (NullableDecimal?)null, P_14)); }}
    /// <summary>
    /// Kwota odliczenia od przychodu w PIT-28 dla melsarela
    /// </summary>
    public override NullableDecimal P_B1_DoPit28melsarela { get { return _internalCache.ContainsKey(12) ? _internalCache[12] : _internalCache[12] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_13) && EMPTY(P_14), P_11, P_13)); }}
    /// <summary>
    /// Kwota odliczenia od przychodu w PIT-36 lub PIT-37 dla małżonka
    /// </summary>
    public override NullableDecimal P_B1_DoPit3637malzonka { get { return _internalCache.ContainsKey(13) ? _internalCache[13] : _internalCache[13] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_15) && EMPTY(P_16), (NullableDecimal?)null, IIF(P_rodzaj == P_rodzaj_radio.Malzonek, P_15, P_16))); }}
    /// <summary>
    /// Kwota odliczenia od przychodu w PIT-36 lub PIT-37 dla melsarela
    /// </summary>
    public override NullableDecimal P_B1_DoPit3637melsarela { get { return _internalCache.ContainsKey(14) ? _internalCache[14] : _internalCache[14] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_15) && EMPTY(P_16), P_12, IIF(P_rodzaj == P_rodzaj_radio.Melsarel, P_15, P_16))); }}
    /// <summary>
    /// Malzonek is the enum default, but it is chosen only when a PIT_28 parent has Rodzaj set to
    /// Malzonek. Any other parent, including PIT_36 and PIT_37, gives Melsarel. The B1, B3 and C2
    /// per-return amounts use this to swap the taxpayer and spouse columns.
    /// </summary>
    public override P_rodzaj_radio P_rodzaj { get { return IIF(ParentAs<PIT_28_dummy, Common.Forms.Rodzaj>(p => p.Rodzaj) == Common.Forms.Rodzaj.Malzonek, P_rodzaj_radio.Malzonek, P_rodzaj_radio.Melsarel); } }
    /// <summary>
    /// Kwota kosztów poniesionych przez melsarela przypadająca do odliczenia od przychodu w PIT-28
    /// </summary>
    public override NullableDecimal P_23
    {
      // Boxes 23 to 26, cached under keys 15 to 18, split boxes 21 and 22 between taxpayer and
      // spouse. They are filled only when P_20_SamPodziele and P_22_WspolmalzonekOsobno are both
      // set. Box 23 is the taxpayer's PIT-28 part.
      get
      {
        if (_internalCache.ContainsKey(15)) return _internalCache[15];
        else if (_p_23.hasValue || !string.IsNullOrEmpty(_p_23.text)) return _p_23;
        else return _internalCache[15] = new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele && P_22_WspolmalzonekOsobno, P_23_Pit28melsarel, (NullableDecimal?)null));
      }
      set { _p_23 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez melsarela przypadająca do odliczenia od przychodu w PIT-28
    /// </summary>
    public override NullableDecimal P_23_Pit28melsarel { get { return _p_23_Pit28melsarel; } set { _p_23_Pit28melsarel = value; } }
    /// <summary>
    /// Box 24, cached under key 16, is the spouse's PIT-28 part. Validation expects boxes 23 and 24
    /// to add up to box 21.
    /// </summary>
    public override NullableDecimal P_24
    {
      get
      {
        if (_internalCache.ContainsKey(16)) return _internalCache[16];
        else if (_p_24.hasValue || !string.IsNullOrEmpty(_p_24.text)) return _p_24;
        else return _internalCache[16] = new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele && P_22_WspolmalzonekOsobno, P_24_Pit28malzonek, (NullableDecimal?)null));
      }
      set { _p_24 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez małżonka przypadająca do odliczenia od przychodu w PIT-28
    /// </summary>
    public override NullableDecimal P_24_Pit28malzonek { get { return _p_24_Pit28malzonek; } set { _p_24_Pit28malzonek = value; } }
    /// <summary>
    /// Box 25, cached under key 17, is the taxpayer's PIT-36/37 part. Validation expects boxes 25
    /// and 26 to add up to box 22.
    /// </summary>
    public override NullableDecimal P_25
    {
      get
      {
        if (_internalCache.ContainsKey(17)) return _internalCache[17];
        else if (_p_25.hasValue || !string.IsNullOrEmpty(_p_25.text)) return _p_25;
        else return _internalCache[17] = new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele && P_22_WspolmalzonekOsobno, P_25_Pit3637melsarel, (NullableDecimal?)null));
      }
      set { _p_25 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez melsarela przypadająca do odliczenia od przychodu w PIT-36 lub PIT-37
    /// </summary>
    public override NullableDecimal P_25_Pit3637melsarel { get { return _p_25_Pit3637melsarel; } set { _p_25_Pit3637melsarel = value; } }
    /// <summary>
    /// Box 26 is cached under key 18. The B3 per-return amounts follow the B1 pattern over boxes 23
    /// to 26. If boxes 23 and 24 are both empty, the taxpayer gets P_21 and the spouse nothing;
    /// otherwise the PIT-28 amounts are P_23 and P_24. For PIT-36/37 the taxpayer gets P_22, or
    /// P_25 or P_26 as P_rodzaj chooses.
    /// </summary>
    public override NullableDecimal P_26
    {
      get
      {
        if (_internalCache.ContainsKey(18)) return _internalCache[18];
        else if (_p_26.hasValue || !string.IsNullOrEmpty(_p_26.text)) return _p_26;
        else return _internalCache[18] = new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele && P_22_WspolmalzonekOsobno, P_26_Pit3637malzonek, (NullableDecimal?)null));
      }
      set { _p_26 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez małżonka przypadająca do odliczenia od przychodu w PIT-36 lub PIT-37
    /// </summary>
    public override NullableDecimal P_26_Pit3637malzonek { get { return _p_26_Pit3637malzonek; } set { _p_26_Pit3637malzonek = value; } }
    /// <summary>
    /// Box 27, cached under key 19, is 30% of P_27_KwotaWydatkow capped at 11 340. For example, 20
    /// 000 gives 6 000, while 50 000 gives 15 000 and is cut to 11 340.
    /// </summary>
    public override NullableDecimal P_27
    {
      get
      {
        // A stored box 27 bypasses the cap here; P_27_Validate reports values above 11 340 or
        // values different from the formula.
        if (_internalCache.ContainsKey(19)) return _internalCache[19];
        else if (_p_27.hasValue || !string.IsNullOrEmpty(_p_27.text)) return _p_27;
        else return _internalCache[19] = new NullableDecimal(FieldType.Currency, MIN(P_27_KwotaWydatkow * (NullableDecimal)0.30m, 11340));
      }
      set { _p_27 = value; }
    }
    /// <summary>
    /// The only input of the box 27 formula. It is saved and loaded under its own element, separate
    /// from box 27.
    /// </summary>
    public override NullableDecimal P_27_KwotaWydatkow { get { return _p_27_KwotaWydatkow; } set { _p_27_KwotaWydatkow = value; } }
    /// <summary>
    /// Entered by the user and added to box 27 to form box 29.
    /// </summary>
    public override NullableDecimal P_28 { get { return _p_28; } set { _p_28 = value; } }
    /// <summary>
    /// Box 29, cached under key 20, is P_27 + P_28; for example, 11 340 + 500 gives 11 840. It is
    /// one of the three boxes the export marks as obligatory.
    /// </summary>
    public override NullableDecimal P_29
    {
      get
      {
        if (_internalCache.ContainsKey(20)) return _internalCache[20];
        else if (_p_29.hasValue || !string.IsNullOrEmpty(_p_29.text)) return _p_29;
        else return _internalCache[20] = new NullableDecimal(FieldType.Currency, P_27 + P_28);
      }
      set { _p_29 = value; }
    }
    /// <summary>
    /// Sam dzielę pole 29 między pole 30, 31
    /// </summary>
    public override bool P_29_SamPodziele { get { return _p_29_SamPodziele; } set { _p_29_SamPodziele = value; } }
    /// <summary>
    /// Box 30, cached under key 21, applies the split rule to box 29: P_30_DoPIT28 under
    /// P_29_SamPodziele, otherwise all of P_29 for a PIT_28 parent, and empty otherwise.
    /// </summary>
    public override NullableDecimal P_30
    {
      get
      {
        if (_internalCache.ContainsKey(21)) return _internalCache[21];
        else if (_p_30.hasValue || !string.IsNullOrEmpty(_p_30.text)) return _p_30;
        else return _internalCache[21] = new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele, P_30_DoPIT28, IIF(ParentIs<PIT_28>(), P_29, (NullableDecimal?)null)));
      }
      set { _p_30 = value; }
    }
    /// <summary>
    /// Kwota postawiona do odliczenia w PIT-28
    /// </summary>
    public override NullableDecimal P_30_DoPIT28 { get { return _p_30_DoPIT28; } set { _p_30_DoPIT28 = value; } }
    /// <summary>
    /// Box 31, cached under key 22, takes P_31_DoPIT3637 under P_29_SamPodziele, otherwise all of
    /// P_29 for a PIT_36 or PIT_37 parent.
    /// </summary>
    public override NullableDecimal P_31
    {
      get
      {
        if (_internalCache.ContainsKey(22)) return _internalCache[22];
        else if (_p_31.hasValue || !string.IsNullOrEmpty(_p_31.text)) return _p_31;
        else return _internalCache[22] = new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele, P_31_DoPIT3637, IIF(ParentIs<PIT_36>() || ParentIs<PIT_37>(), P_29, (NullableDecimal?)null)));
      }
      set { _p_31 = value; }
    }
    /// <summary>
    /// Kwota postawiona do odliczenia w PIT-36 lub PIT-37
    /// </summary>
    public override NullableDecimal P_31_DoPIT3637 { get { return _p_31_DoPIT3637; } set { _p_31_DoPIT3637 = value; } }
    /// <summary>
    /// Wspólmałżonkowie składają odrębne zeznania
    /// </summary>
    public override bool P_31_WspolmalzonekOsobno { get { return _p_31_WspolmalzonekOsobno; } set { _p_31_WspolmalzonekOsobno = value; } }
    /// <summary>
    /// Boxes 32 to 35, cached under keys 23 to 26, split boxes 30 and 31 between taxpayer and
    /// spouse. They are filled only when P_29_SamPodziele and P_31_WspolmalzonekOsobno are both
    /// set. Box 32 is the taxpayer's PIT-28 part.
    /// </summary>
    public override NullableDecimal P_32
    {
      get
      {
        if (_internalCache.ContainsKey(23)) return _internalCache[23];
        else if (_p_32.hasValue || !string.IsNullOrEmpty(_p_32.text)) return _p_32;
        else return _internalCache[23] = new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele && P_31_WspolmalzonekOsobno, P_32_Pit28melsarel, (NullableDecimal?)null));
      }
      set { _p_32 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez melsarela przypadająca do odliczenia od przychodu w PIT-28
    /// </summary>
    public override NullableDecimal P_32_Pit28melsarel { get { return _p_32_Pit28melsarel; } set { _p_32_Pit28melsarel = value; } }
    /// <summary>
    /// Box 33, cached under key 24, is the spouse's PIT-28 part. Validation expects boxes 32 and 33
    /// to add up to box 30.
    /// </summary>
    public override NullableDecimal P_33
    {
      get
      {
        if (_internalCache.ContainsKey(24)) return _internalCache[24];
        else if (_p_33.hasValue || !string.IsNullOrEmpty(_p_33.text)) return _p_33;
        else return _internalCache[24] = new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele && P_31_WspolmalzonekOsobno, P_33_Pit28malzonek, (NullableDecimal?)null));
      }
      set { _p_33 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez małżonka przypadająca do odliczenia od przychodu w PIT-28
    /// </summary>
    public override NullableDecimal P_33_Pit28malzonek { get { return _p_33_Pit28malzonek; } set { _p_33_Pit28malzonek = value; } }
    /// <summary>
    /// Box 34, cached under key 25, is the taxpayer's PIT-36/37 part. Validation expects boxes 34
    /// and 35 to add up to box 31.
    /// </summary>
    public override NullableDecimal P_34
    {
      get
      {
        if (_internalCache.ContainsKey(25)) return _internalCache[25];
        else if (_p_34.hasValue || !string.IsNullOrEmpty(_p_34.text)) return _p_34;
        else return _internalCache[25] = new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele && P_31_WspolmalzonekOsobno, P_34_Pit3637melsarel, (NullableDecimal?)null));
      }
      set { _p_34 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez melsarela przypadająca do odliczenia od przychodu w PIT-36 lub PIT-37
    /// </summary>
    public override NullableDecimal P_34_Pit3637melsarel { get { return _p_34_Pit3637melsarel; } set { _p_34_Pit3637melsarel = value; } }
    /// <summary>
    /// Box 35 is cached under key 26. The C2 per-return amounts repeat the B1 pattern over boxes 32
    /// to 35. If boxes 32 and 33 are both empty, the taxpayer gets P_30 and P_31; otherwise the
    /// PIT-28 amounts are P_32 and P_33, and P_rodzaj picks P_34 or P_35 for each person on
    /// PIT-36/37.
    /// </summary>
    public override NullableDecimal P_35
    {
      get
      {
        if (_internalCache.ContainsKey(26)) return _internalCache[26];
        else if (_p_35.hasValue || !string.IsNullOrEmpty(_p_35.text)) return _p_35;
        else return _internalCache[26] = new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele && P_31_WspolmalzonekOsobno, P_35_Pit3637malzonek, (NullableDecimal?)null));
      }
      set { _p_35 = value; }
    }
    /// <summary>
    /// Kwota kosztów poniesionych przez małżonka przypadająca do odliczenia od przychodu w PIT-36 lub PIT-37
    /// </summary>
    public override NullableDecimal P_35_Pit3637malzonek { get { return _p_35_Pit3637malzonek; } set { _p_35_Pit3637malzonek = value; } }
    /// <summary>
    /// Kwota odliczenia od podatku w PIT-28 dla małżonka (ON)
    /// </summary>
    public override NullableDecimal P_B3_DoPit28malzonka { get { return _internalCache.ContainsKey(27) ? _internalCache[27] : _internalCache[27] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_23) && EMPTY(P_24), (NullableDecimal?)null, P_24)); }}
    /// <summary>
    /// Kwota odliczenia od podatku w PIT-28 dla melsarela
    /// </summary>
    public override NullableDecimal P_B3_DoPit28melsarela { get { return _internalCache.ContainsKey(28) ? _internalCache[28] : _internalCache[28] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_23) && EMPTY(P_24), P_21, P_23)); }}
    /// <summary>
    /// Kwota odliczenia od podatku w PIT-36 lub PIT-37 dla małżonka
    /// </summary>
    public override NullableDecimal P_B3_DoPit3637malzonka { get { return _internalCache.ContainsKey(29) ? _internalCache[29] : _internalCache[29] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_25) && EMPTY(P_26), (NullableDecimal?)null, IIF(P_rodzaj == P_rodzaj_radio.Malzonek, P_25, P_26))); }}
    /// <summary>
    /// Kwota odliczenia od podatku w PIT-36 lub PIT-37 dla melsarela
    /// </summary>
    public override NullableDecimal P_B3_DoPit3637melsarela { get { return _internalCache.ContainsKey(30) ? _internalCache[30] : _internalCache[30] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_25) && EMPTY(P_26), P_22, IIF(P_rodzaj == P_rodzaj_radio.Melsarel, P_25, P_26))); }}
    /// <summary>
    /// Kwota odliczenia od przychodu w PIT-28 dla małżonka (ON)
    /// </summary>
    public override NullableDecimal P_C2_DoPit28malzonka { get { return _internalCache.ContainsKey(31) ? _internalCache[31] : _internalCache[31] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_32) && EMPTY(P_33), (NullableDecimal?)null, P_33)); }}
    /// <summary>
    /// Kwota odliczenia od przychodu w PIT-28 dla melsarela
    /// </summary>
    public override NullableDecimal P_C2_DoPit28melsarela { get { return _internalCache.ContainsKey(32) ? _internalCache[32] : _internalCache[32] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_32) && EMPTY(P_33), P_30, P_32)); }}
    /// <summary>
    /// Kwota odliczenia od przychodu w PIT-36 lub PIT-37 dla małżonka
    /// </summary>
    public override NullableDecimal P_C2_DoPit3637malzonka { get { return _internalCache.ContainsKey(33) ? _internalCache[33] : _internalCache[33] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_34) && EMPTY(P_35), (NullableDecimal?)null, IIF(P_rodzaj == P_rodzaj_radio.Malzonek, P_34, P_35))); }}
    /// <summary>
    /// Kwota odliczenia od przychodu w PIT-36 lub PIT-37 dla melsarela
    /// </summary>
    public override NullableDecimal P_C2_DoPit3637melsarela { get { return _internalCache.ContainsKey(34) ? _internalCache[34] : _internalCache[34] = new NullableDecimal(FieldType.Currency, IIF(EMPTY(P_34) && EMPTY(P_35), P_31, IIF(P_rodzaj == P_rodzaj_radio.Melsarel, P_34, P_35))); }}
    /// <summary>
    /// PESEL melsarela
    /// </summary>
    static internal readonly FieldDisplay _field_p_1 = new FieldDisplay("1", FieldType.GenericText).Position(29, 43, 371, 20).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
    /// <summary>
    /// The two radio options for box 1 carry a position but no alignment or length limit. Which one
    /// is marked comes from P_1_s, and that follows the parent's check type.
    /// </summary>
    static internal readonly FieldDisplay _field_p_1_s_NIP = new FieldDisplay("1_s:NIP", FieldType.Radio).Position(41, 32, 112, 12).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", FieldType.Radio).Position(160, 31, 51, 12).SetSubWizardField(true);
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    static internal readonly FieldDisplay _field_p_2 = new FieldDisplay("2", FieldType.GenericText).Position(401, 43, 371, 20).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
    /// <summary>
    /// The spouse radio options sit beside box 2 in the same way as those for box 1. They are
    /// driven by P_2_s, which can also report None.
    /// </summary>
    static internal readonly FieldDisplay _field_p_2_s_NIP = new FieldDisplay("2_s:NIP", FieldType.Radio).Position(413, 32, 108, 12).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_2_s_Pesel = new FieldDisplay("2_s:Pesel", FieldType.Radio).Position(528, 32, 50, 12).SetSubWizardField(true);
    /// <summary>
    /// Za rok podatkowy
    /// </summary>
    static internal readonly FieldDisplay _field_p_3 = new FieldDisplay("3", FieldType.Date_yyyy).Position(358, 130, 118, 31).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
    /// <summary>
    /// Nazwisko (melsarela)
    /// </summary>
    static internal readonly FieldDisplay _field_p_4 = new FieldDisplay("4", FieldType.GenericText).Position(29, 313, 328, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
    /// <summary>
    /// Imię (melsarela)
    /// </summary>
    static internal readonly FieldDisplay _field_p_5 = new FieldDisplay("5", FieldType.GenericText).Position(359, 313, 203, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
    /// <summary>
    /// Data urodzenia (melsarela)
    /// </summary>
    static internal readonly FieldDisplay _field_p_6 = new FieldDisplay("6", FieldType.Date_dd_mm_yyyy).Position(563, 313, 208, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
    /// <summary>
    /// Nazwisko (małżonka)
    /// </summary>
    static internal readonly FieldDisplay _field_p_7 = new FieldDisplay("7", FieldType.GenericText).Position(29, 381, 328, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
    /// <summary>
    /// The helper fields for a locally entered spouse have no Position. They keep the 100-character
    /// limit that the _MalzonekNazwisko and _MalzonekImie validators read through MaxLength.
    /// </summary>
    static internal readonly FieldDisplay _field_p_7_MalzonekNazwisko = new FieldDisplay("7_MalzonekNazwisko", FieldType.GenericText).SetMaxLength(100);
    /// <summary>
    /// Imię (małżonka)
    /// </summary>
    static internal readonly FieldDisplay _field_p_8 = new FieldDisplay("8", FieldType.GenericText).Position(359, 381, 203, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
    static internal readonly FieldDisplay _field_p_8_MalzonekImie = new FieldDisplay("8_MalzonekImie", FieldType.GenericText).SetMaxLength(100);
    /// <summary>
    /// Data urodzenia (małżonka)
    /// </summary>
    static internal readonly FieldDisplay _field_p_9 = new FieldDisplay("9", FieldType.Date_dd_mm_yyyy).Position(563, 381, 208, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Center).SetSubWizardField(true);
    /// <summary>
    /// Holds the typed spouse birth date in dd_mm_yyyy form, while the next field is the date
    /// derived from the PESEL. P_9 shows the typed date and falls back to the derived one when it
    /// is empty.
    /// </summary>
    static internal readonly FieldDisplay _field_p_9_MalzonekDataUrodzenia = new FieldDisplay("9_MalzonekDataUrodzenia", FieldType.Date_dd_mm_yyyy);
    /// <summary>
    /// Has no position or length; P_9_MalzonekDataUrodzeniaPesel computes its value from
    /// P_2_MalzonekPESEL whenever it is read.
    /// </summary>
    static internal readonly FieldDisplay _field_p_9_MalzonekDataUrodzeniaPesel = new FieldDisplay("9_MalzonekDataUrodzeniaPesel", FieldType.Date_dd_mm_yyyy);
    /// <summary>
    /// Currency boxes are right-aligned. Boxes 10 to 12 use a third Position argument of 294, and
    /// the per-person boxes further down use 146.
    /// </summary>
    static internal readonly FieldDisplay _field_p_10 = new FieldDisplay("10", FieldType.Currency).Position(477, 488, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    /// <summary>
    /// W jakim roku został zaciągnięty kredyt
    /// </summary>
    static internal readonly FieldDisplay _field_p_10_RokKredytu = new FieldDisplay("10_RokKredytu", FieldType.GenericText);
    /// <summary>
    /// W jakim roku zostało zakończone opisywane zdarzenie
    /// </summary>
    static internal readonly FieldDisplay _field_p_10_RokRozpoczecia = new FieldDisplay("10_RokRozpoczecia", FieldType.GenericText);
    /// <summary>
    /// W jakim roku została poniesiona pierwsza płatność
    /// </summary>
    static internal readonly FieldDisplay _field_p_10_RokZakonczenia = new FieldDisplay("10_RokZakonczenia", FieldType.GenericText);
    /// <summary>
    /// Boxes 11 and 12 follow box 10 in the same column, with the second Position argument rising
    /// by 34 each time.
    /// </summary>
    static internal readonly FieldDisplay _field_p_11 = new FieldDisplay("11", FieldType.Currency).Position(477, 522, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_12 = new FieldDisplay("12", FieldType.Currency).Position(477, 556, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    /// <summary>
    /// Boxes 13 and 14 share one row, with first arguments 477 and 625, one column per person;
    /// boxes 15 and 16 repeat this on the next row.
    /// </summary>
    static internal readonly FieldDisplay _field_p_13 = new FieldDisplay("13", FieldType.Currency).Position(477, 655, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_14 = new FieldDisplay("14", FieldType.Currency).Position(625, 655, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_15 = new FieldDisplay("15", FieldType.Currency).Position(477, 690, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_16 = new FieldDisplay("16", FieldType.Currency).Position(625, 690, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    /// <summary>
    /// Box 17 is multiline text. Its 240-character limit is added later, in ApplyXsdConstraints.
    /// </summary>
    static internal readonly FieldDisplay _field_p_17 = new FieldDisplay("17", FieldType.TextMultiline).Position(258, 758, 218, 63).Alignment(VerticalAlignment.Center, HorizontalAlignment.Left);
    /// <summary>
    /// Boxes 17, 18, 19 and 28 carry no SetSubWizardField call, unlike the other boxes in their
    /// sections.
    /// </summary>
    static internal readonly FieldDisplay _field_p_18 = new FieldDisplay("18", FieldType.Currency).Position(477, 758, 294, 63).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
    static internal readonly FieldDisplay _field_p_19 = new FieldDisplay("19", FieldType.Currency).Position(477, 823, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
    /// <summary>
    /// Boxes 20 and 29, the two sums, are the boxes marked with SetGreenField, and they do not call
    /// SetSubWizardField.
    /// </summary>
    static internal readonly FieldDisplay _field_p_20 = new FieldDisplay("20", FieldType.Currency).Position(477, 892, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetGreenField(true);
    static internal readonly FieldDisplay _field_p_21 = new FieldDisplay("21", FieldType.Currency).Position(477, 926, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_22 = new FieldDisplay("22", FieldType.Currency).Position(477, 960, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    /// <summary>
    /// From box 23 onward, the second Position argument starts again at low values (96, after 960
    /// for box 22).
    /// </summary>
    static internal readonly FieldDisplay _field_p_23 = new FieldDisplay("23", FieldType.Currency).Position(477, 96, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_24 = new FieldDisplay("24", FieldType.Currency).Position(625, 96, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_25 = new FieldDisplay("25", FieldType.Currency).Position(477, 131, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_26 = new FieldDisplay("26", FieldType.Currency).Position(625, 131, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_27 = new FieldDisplay("27", FieldType.Currency).Position(477, 199, 294, 46).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_28 = new FieldDisplay("28", FieldType.Currency).Position(477, 281, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right);
    /// <summary>
    /// Box 29 is marked green like box 20, matching its role as the sum of boxes 27 and 28.
    /// </summary>
    static internal readonly FieldDisplay _field_p_29 = new FieldDisplay("29", FieldType.Currency).Position(477, 349, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetGreenField(true);
    static internal readonly FieldDisplay _field_p_30 = new FieldDisplay("30", FieldType.Currency).Position(477, 384, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_31 = new FieldDisplay("31", FieldType.Currency).Position(477, 418, 294, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_32 = new FieldDisplay("32", FieldType.Currency).Position(477, 517, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_33 = new FieldDisplay("33", FieldType.Currency).Position(625, 517, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_34 = new FieldDisplay("34", FieldType.Currency).Position(477, 551, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    static internal readonly FieldDisplay _field_p_35 = new FieldDisplay("35", FieldType.Currency).Position(625, 551, 146, 33).Alignment(VerticalAlignment.Center, HorizontalAlignment.Right).SetSubWizardField(true);
    /// <summary>
    /// Backed by sbyte. Option_1 to Option_4 carry no further meaning in this class; the value only
    /// takes part in the all-or-nothing check of the investment fields.
    /// </summary>
    public enum P_10_RodzajInwestycji_radio : sbyte
    {
      None = default,
      Option_1 = 1,
      Option_2 = 2,
      Option_3 = 3,
      Option_4 = 4,
    }
    /// <summary>
    /// NIP is value 0, so an unset P_1_s reads as NIP. Serialize never writes this value, because
    /// P_1_s is derived from the parent each time.
    /// </summary>
    public enum P_1_s_radio
    {
      NIP = default,
      Pesel = 1,
    }
    /// <summary>
    /// None is value 0 and lets P_2_s report that no identifier type is known. P_2_s_Validate flags
    /// None only when the spouse is entered on this attachment.
    /// </summary>
    public enum P_2_s_radio
    {
      None = default,
      NIP = 1,
      Pesel = 2,
    }
    /// <summary>
    /// Malzonek is value 0. P_rodzaj selects between the two columns in the B1, B3 and C2 PIT-36/37
    /// amounts.
    /// </summary>
    public enum P_rodzaj_radio
    {
      Malzonek = default,
      Melsarel = 1,
    }
    /// <summary>
    /// Static field initializers run before this body, so _field_p_17 already exists when
    /// ApplyXsdConstraints adds its limit.
    /// </summary>
    static PIT_D()
    {
      ApplyXsdConstraints();
    }
    /// <summary>
    /// Applies limits that come from the export schema rather than from the field definitions
    /// above.
    /// </summary>
    static void ApplyXsdConstraints()
    {
      // The 240 matches the MaxLength_240 supplement used when box 17 is exported, and
      // P_17_Validate reports the same limit to the user.
      _field_p_17.SetMaxLength(240);
    }
    /// <summary>
    /// One code for each of the three boxes, 29 to 31, that the export passes as obligatory with a
    /// missing-value callback.
    /// </summary>
    enum Error
    {
      MissingValue_29,
      MissingValue_30,
      MissingValue_31,
    }
    private void Raise(Error error, params int[] names)
    {
    }
    /// <summary>
    /// Matches the Item31 header variant that NaglowekGenerate writes.
    /// </summary>
    public readonly byte PITD2K_WariantFormularza = 31;
    /// <summary>
    /// Copies boxes 10 to 35 into the schema's detail element in three blocks. The blocks for boxes
    /// 10 to 16 and 17 to 26 are written only when at least one of their boxes has a parsed value,
    /// or box 17 has text, so a section the user left blank leaves no elements. Boxes 27 to 35 are
    /// always passed to the converter, with 29 to 31 obligatory.
    /// </summary>
    private Model.FormsXsd.PITD2K.Zalacznik_PIT_DPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPITD2K()
    {
      Model.FormsXsd.PITD2K.Zalacznik_PIT_DPozycjeSzczegolowe pozycje = new Model.FormsXsd.PITD2K.Zalacznik_PIT_DPozycjeSzczegolowe();
      #region XSDGenerator - element 'P_10'
      // Only hasValue counts here: a box that holds text which did not parse does not open the
      // block.
      if (this.P_10.hasValue || this.P_11.hasValue || this.P_12.hasValue || this.P_13.hasValue || this.P_14.hasValue || this.P_15.hasValue || this.P_16.hasValue)
      {
        #region P_10
        // Each call hands the converted value to a lambda that stores it on pozycje. Boxes 10 to
        // 12 pass no Occurance argument, so the converter's default applies, while boxes 13 to 16
        // below are marked Optional.
        XsdConverter.Set_TKwota2Nieujemna(this.P_10, "10", value =>
        {
          pozycje.P_10 = value;
        });
        #endregion P_10

        #region P_11
        XsdConverter.Set_TKwota2Nieujemna(this.P_11, "11", value =>
        {
          pozycje.P_11 = value;
        });
        #endregion P_11

        #region P_12
        XsdConverter.Set_TKwota2Nieujemna(this.P_12, "12", value =>
        {
          pozycje.P_12 = value;
        });
        #endregion P_12

        #region P_13
        // The per-person boxes are Optional because their getters leave them empty unless both the
        // split and separate-return flags are set.
        XsdConverter.Set_TKwota2Nieujemna(this.P_13, "13", value =>
        {
          pozycje.P_13 = value;
        }, XsdConverter.Occurance.Optional);
        #endregion P_13

        #region P_14
        XsdConverter.Set_TKwota2Nieujemna(this.P_14, "14", value =>
        {
          pozycje.P_14 = value;
        }, XsdConverter.Occurance.Optional);
        #endregion P_14

        #region P_15
        XsdConverter.Set_TKwota2Nieujemna(this.P_15, "15", value =>
        {
          pozycje.P_15 = value;
        }, XsdConverter.Occurance.Optional);
        #endregion P_15

        #region P_16
        XsdConverter.Set_TKwota2Nieujemna(this.P_16, "16", value =>
        {
          pozycje.P_16 = value;
        }, XsdConverter.Occurance.Optional);
        #endregion P_16
      }
      #endregion P_10
      #region XSDGenerator - element 'P_18'
      // Text in box 17 or any parsed value in boxes 18 to 26 opens this block. Box 27 and later
      // boxes lie outside it and are handled unconditionally.
      if (!string.IsNullOrEmpty(this.P_17) || this.P_18.hasValue || this.P_19.hasValue || this.P_20.hasValue || this.P_21.hasValue || this.P_22.hasValue || this.P_23.hasValue || this.P_24.hasValue || this.P_25.hasValue || this.P_26.hasValue)
      {
        #region P_17
        // Inside the block, box 17 is Obligatory, with no missing-value callback, and limited by
        // the 240-character supplement that matches _field_p_17.
        XsdConverter.Set_TZnakowy(this.P_17, "17", value =>
        {
          pozycje.P_17 = value;
        }, XsdConverter.Occurance.Obligatory, null, XsdConverter.TZnakowySuplement.MaxLength_240);
        #endregion P_17
        #region P_18
        XsdConverter.Set_TKwota2Nieujemna(this.P_18, "18", value =>
        {
          pozycje.P_18 = value;
        });
        #endregion P_18

        #region P_19
        XsdConverter.Set_TKwota2Nieujemna(this.P_19, "19", value =>
        {
          pozycje.P_19 = value;
        });
        #endregion P_19

        #region P_20
        XsdConverter.Set_TKwota2Nieujemna(this.P_20, "20", value =>
        {
          pozycje.P_20 = value;
        });
        #endregion P_20

        #region P_21
        XsdConverter.Set_TKwota2Nieujemna(this.P_21, "21", value =>
        {
          pozycje.P_21 = value;
        });
        #endregion P_21

        #region P_22
        XsdConverter.Set_TKwota2Nieujemna(this.P_22, "22", value =>
        {
          pozycje.P_22 = value;
        });
        #endregion P_22

        #region P_23
        XsdConverter.Set_TKwota2Nieujemna(this.P_23, "23", value =>
        {
          pozycje.P_23 = value;
        }, XsdConverter.Occurance.Optional);
        #endregion P_23

        #region P_24
        XsdConverter.Set_TKwota2Nieujemna(this.P_24, "24", value =>
        {
          pozycje.P_24 = value;
        }, XsdConverter.Occurance.Optional);
        #endregion P_24

        #region P_25
        XsdConverter.Set_TKwota2Nieujemna(this.P_25, "25", value =>
        {
          pozycje.P_25 = value;
        }, XsdConverter.Occurance.Optional);
        #endregion P_25

        #region P_26
        XsdConverter.Set_TKwota2Nieujemna(this.P_26, "26", value =>
        {
          pozycje.P_26 = value;
        }, XsdConverter.Occurance.Optional);
        #endregion P_26
      }
      #endregion P_18
      #region P_27
      // From box 27 onward there is no guarding condition; Optional boxes may be left out by the
      // converter when empty.
      XsdConverter.Set_TKwota2Nieujemna(this.P_27, "27", value =>
      {
        pozycje.P_27 = value;
      }, XsdConverter.Occurance.Optional);
      #endregion P_27
      #region P_28
      XsdConverter.Set_TKwota2Nieujemna(this.P_28, "28", value =>
      {
        pozycje.P_28 = value;
      }, XsdConverter.Occurance.Optional);
      #endregion P_28
      #region P_29
      // Boxes 29 to 31 are Obligatory. The last argument is the callback for a missing value and
      // passes Raise the error code and the box number.
      XsdConverter.Set_TKwota2Nieujemna(this.P_29, "29", value =>
      {
        pozycje.P_29 = value;
      }, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_29, new[] { 29 }));
      #endregion P_29
      #region P_30
      XsdConverter.Set_TKwota2Nieujemna(this.P_30, "30", value =>
      {
        pozycje.P_30 = value;
      }, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_30, new[] { 30 }));
      #endregion P_30
      #region P_31
      XsdConverter.Set_TKwota2Nieujemna(this.P_31, "31", value =>
      {
        pozycje.P_31 = value;
      }, XsdConverter.Occurance.Obligatory, () => Raise(Error.MissingValue_31, new[] { 31 }));
      #endregion P_31
      #region P_32
      XsdConverter.Set_TKwota2Nieujemna(this.P_32, "32", value =>
      {
        pozycje.P_32 = value;
      }, XsdConverter.Occurance.Optional);
      #endregion P_32
      #region P_33
      XsdConverter.Set_TKwota2Nieujemna(this.P_33, "33", value =>
      {
        pozycje.P_33 = value;
      }, XsdConverter.Occurance.Optional);
      #endregion P_33
      #region P_34
      XsdConverter.Set_TKwota2Nieujemna(this.P_34, "34", value =>
      {
        pozycje.P_34 = value;
      }, XsdConverter.Occurance.Optional);
      #endregion P_34
      #region P_35
      XsdConverter.Set_TKwota2Nieujemna(this.P_35, "35", value =>
      {
        pozycje.P_35 = value;
      }, XsdConverter.Occurance.Optional);
      #endregion P_35
      // The returned object may lack the blocks for boxes 10 to 16 and 17 to 26 entirely when
      // those sections are empty.
      return pozycje;
    }
    /// <summary>
    /// Builds the attachment in the order header, taxpayer, spouse, details. An ArgumentException
    /// from any part is rethrown with the attachment's Name in front and the original kept as the
    /// inner exception, so the message shows which attachment failed.
    /// </summary>
    internal override Model.FormsXsd.PITD2K.Zalacznik_PIT_D GetAddonXSD()
    {
      try
      {
        return new Model.FormsXsd.PITD2K.Zalacznik_PIT_D { Naglowek = NaglowekGenerate(), Podmiot1 = Podmiot1Generate(), Podmiot2 = Podmiot2Generate(), PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPITD2K() };
      }
      catch(ArgumentException exc)
      {
        // Other exception types pass through unchanged; only ArgumentException gains the
        // attachment prefix.
        throw new ArgumentException($"Błąd w załączniku {Name}. {exc.Message}", exc);
      }
    }
#region XSDGenerator - element Naglowek
    /// <summary>
    /// The header content does not depend on any field of the attachment.
    /// </summary>
    private Model.FormsXsd.PITD2K.TNaglowek_PIT_D NaglowekGenerate()
    {
      // KodFormularza is a freshly constructed default instance, and the variant is fixed at 31,
      // matching PITD2K_WariantFormularza.
      return new Model.FormsXsd.PITD2K.TNaglowek_PIT_D { KodFormularza = new Model.FormsXsd.PITD2K.TNaglowek_PIT_DKodFormularza(), WariantFormularza = Model.FormsXsd.PITD2K.TNaglowek_PIT_DWariantFormularza.Item31, };
    }
#endregion XSDGenerator
#region XSDGenerator - element Podmiot1
    /// <summary>
    /// The fifth argument is true when the taxpayer's identifier is flagged as a NIP.
    /// </summary>
    private Model.FormsXsd.PITD2K.Zalacznik_PIT_DPodmiot1 Podmiot1Generate()
    {
      // P_1 and P_4 to P_6 all come from the parent's taxpayer data, so this part reflects the
      // parent even when the spouse is entered locally.
      return XsdConverterV12.FillIdentyfikator1(new Model.FormsXsd.PITD2K.Zalacznik_PIT_DPodmiot1(), this.P_1, this.P_4, this.P_5, this.P_6, P_1_s == P_1_s_radio.NIP);
    }
#endregion XSDGenerator
#region XSDGenerator - element Podmiot2
    /// <summary>
    /// Returns null, leaving out the spouse element, when P_2 is null, empty or only spaces; for
    /// example, "   " trims to empty. Otherwise it uses P_2 and P_7 to P_9, which follow the
    /// local-or-parent spouse rule.
    /// </summary>
    private Model.FormsXsd.PITD2K.Zalacznik_PIT_DPodmiot2 Podmiot2Generate()
    {
      // The null-conditional call lets a null P_2, which occurs when the parent has no spouse
      // check, reach IsNullOrEmpty instead of throwing.
      if(string.IsNullOrEmpty(this.P_2?.Trim()))
      {
        return null;
      }
      return XsdConverterV12.FillIdentyfikator1(new Model.FormsXsd.PITD2K.Zalacznik_PIT_DPodmiot2(), this.P_2, this.P_7, this.P_8, this.P_9, P_2_s == P_2_s_radio.NIP);
    }
#endregion XSDGenerator
    /// <summary>
    /// Writes one PIT_D element holding only what the user supplied: raw _user text for amounts,
    /// text fields when non-empty, dates in their field formats and empty elements for true flags.
    /// Derived boxes are stored only when the user typed over them, so they are computed again
    /// after loading. Taxpayer identity is not written because it comes from the parent.
    /// </summary>
    public override void Serialize(XmlWriter writer)
    {
      // Deserialize stops when it meets this name again on the closing tag, so the element name
      // must stay in step with the case there.
      writer.WriteStartElement("PIT_D");
      // Written every time, even at the enum default, unlike every other element, which is skipped
      // when empty or false.
      writer.WriteElementString("P_2_MalzonekCheck",_p_2_MalzonekCheck.ToString());
      // A flag becomes an empty element whose presence means true, and a false flag writes
      // nothing. Deserialize sets the flag to true when it finds the element and does not read its
      // content.
      if(_p_2_MalzonekDodany)
      {
        writer.WriteStartElement("P_2_MalzonekDodany");
        writer.WriteEndElement();
      }
      // Strings are written only when non-empty, so an empty local NIP loads back as the initial
      // empty string.
      if(!string.IsNullOrEmpty(this.P_2_MalzonekNIP))
      {
        writer.WriteElementString("P_2_MalzonekNIP",P_2_MalzonekNIP);
      }
      if(!string.IsNullOrEmpty(this.P_2_MalzonekPESEL))
      {
        writer.WriteElementString("P_2_MalzonekPESEL",P_2_MalzonekPESEL);
      }
      if(!string.IsNullOrEmpty(this.P_7_MalzonekNazwisko))
      {
        writer.WriteElementString("P_7_MalzonekNazwisko",P_7_MalzonekNazwisko);
      }
      if(!string.IsNullOrEmpty(this.P_8_MalzonekImie))
      {
        writer.WriteElementString("P_8_MalzonekImie",P_8_MalzonekImie);
      }
      // A date is written when it parsed or when its text is non-empty, so invalid text survives a
      // save and load. It is formatted with the dd_mm_yyyy type that Deserialize uses to parse it.
      if(_p_9_MalzonekDataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_9_MalzonekDataUrodzenia.text))
      {
        writer.WriteElementString("P_9_MalzonekDataUrodzenia",_p_9_MalzonekDataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
      }
      // Amounts are written from the _user text, not from the parsed value, so the exact text
      // typed or loaded is kept, including text that did not parse. An empty _user string writes
      // nothing.
      if(!string.IsNullOrEmpty(this._p_10_user))
      {
        writer.WriteElementString("P_10",_p_10_user);
      }
      if(!string.IsNullOrEmpty(this._p_10_KwotaFaktur_user))
      {
        writer.WriteElementString("P_10_KwotaFaktur",_p_10_KwotaFaktur_user);
      }
      if(!string.IsNullOrEmpty(this._p_10_KwotaInwestycji_user))
      {
        writer.WriteElementString("P_10_KwotaInwestycji",_p_10_KwotaInwestycji_user);
      }
      if(!string.IsNullOrEmpty(this._p_10_KwotaKredytu_user))
      {
        writer.WriteElementString("P_10_KwotaKredytu",_p_10_KwotaKredytu_user);
      }
      if(!string.IsNullOrEmpty(this._p_10_Odsetki_user))
      {
        writer.WriteElementString("P_10_Odsetki",_p_10_Odsetki_user);
      }
      // None writes nothing; any other value is written by its enum name for Deserialize to parse
      // back.
      if(_p_10_RodzajInwestycji!=PIT_D.P_10_RodzajInwestycji_radio.None)
      {
        writer.WriteElementString("P_10_RodzajInwestycji",_p_10_RodzajInwestycji.ToString());
      }
      // Year fields use the yyyy format, the same type Deserialize passes when it rebuilds them.
      if(_p_10_RokKredytu.hasValue || !string.IsNullOrEmpty(_p_10_RokKredytu.text))
      {
        writer.WriteElementString("P_10_RokKredytu",_p_10_RokKredytu.ToString(FieldType.Date_yyyy));
      }
      if(_p_10_RokRozpoczecia.hasValue || !string.IsNullOrEmpty(_p_10_RokRozpoczecia.text))
      {
        writer.WriteElementString("P_10_RokRozpoczecia",_p_10_RokRozpoczecia.ToString(FieldType.Date_yyyy));
      }
      if(_p_10_RokZakonczenia.hasValue || !string.IsNullOrEmpty(_p_10_RokZakonczenia.text))
      {
        writer.WriteElementString("P_10_RokZakonczenia",_p_10_RokZakonczenia.ToString(FieldType.Date_yyyy));
      }
      if(_p_10_SamOblicze)
      {
        writer.WriteStartElement("P_10_SamOblicze");
        writer.WriteEndElement();
      }
      if(_p_10_SamPodziele)
      {
        writer.WriteStartElement("P_10_SamPodziele");
        writer.WriteEndElement();
      }
      if(!string.IsNullOrEmpty(this._p_10_WlasnaKwota_user))
      {
        writer.WriteElementString("P_10_WlasnaKwota",_p_10_WlasnaKwota_user);
      }
      if(!string.IsNullOrEmpty(this._p_10_WydatkiInne_user))
      {
        writer.WriteElementString("P_10_WydatkiInne",_p_10_WydatkiInne_user);
      }
      if(!string.IsNullOrEmpty(this._p_11_user))
      {
        writer.WriteElementString("P_11",_p_11_user);
      }
      if(!string.IsNullOrEmpty(this._p_11_DoPIT28_user))
      {
        writer.WriteElementString("P_11_DoPIT28",_p_11_DoPIT28_user);
      }
      if(!string.IsNullOrEmpty(this._p_12_user))
      {
        writer.WriteElementString("P_12",_p_12_user);
      }
      if(!string.IsNullOrEmpty(this._p_12_DoPIT3637_user))
      {
        writer.WriteElementString("P_12_DoPIT3637",_p_12_DoPIT3637_user);
      }
      if(_p_12_WspolmalzonekOsobno)
      {
        writer.WriteStartElement("P_12_WspolmalzonekOsobno");
        writer.WriteEndElement();
      }
      if(!string.IsNullOrEmpty(this._p_13_user))
      {
        writer.WriteElementString("P_13",_p_13_user);
      }
      if(!string.IsNullOrEmpty(this._p_13_Pit28melsarel_user))
      {
        writer.WriteElementString("P_13_Pit28melsarel",_p_13_Pit28melsarel_user);
      }
      if(!string.IsNullOrEmpty(this._p_14_user))
      {
        writer.WriteElementString("P_14",_p_14_user);
      }
      if(!string.IsNullOrEmpty(this._p_14_Pit28malzonek_user))
      {
        writer.WriteElementString("P_14_Pit28malzonek",_p_14_Pit28malzonek_user);
      }
      if(!string.IsNullOrEmpty(this._p_15_user))
      {
        writer.WriteElementString("P_15",_p_15_user);
      }
      if(!string.IsNullOrEmpty(this._p_15_Pit3637melsarel_user))
      {
        writer.WriteElementString("P_15_Pit3637melsarel",_p_15_Pit3637melsarel_user);
      }
      if(!string.IsNullOrEmpty(this._p_16_user))
      {
        writer.WriteElementString("P_16",_p_16_user);
      }
      if(!string.IsNullOrEmpty(this._p_16_Pit3637malzonek_user))
      {
        writer.WriteElementString("P_16_Pit3637malzonek",_p_16_Pit3637malzonek_user);
      }
      // Box 17 has no _user twin; the property text is written directly and read back through the
      // property setter.
      if(!string.IsNullOrEmpty(this.P_17))
      {
        writer.WriteElementString("P_17",P_17);
      }
      if(!string.IsNullOrEmpty(this._p_18_user))
      {
        writer.WriteElementString("P_18",_p_18_user);
      }
      if(!string.IsNullOrEmpty(this._p_19_user))
      {
        writer.WriteElementString("P_19",_p_19_user);
      }
      if(!string.IsNullOrEmpty(this._p_20_user))
      {
        writer.WriteElementString("P_20",_p_20_user);
      }
      if(_p_20_SamPodziele)
      {
        writer.WriteStartElement("P_20_SamPodziele");
        writer.WriteEndElement();
      }
      if(!string.IsNullOrEmpty(this._p_21_user))
      {
        writer.WriteElementString("P_21",_p_21_user);
      }
      if(!string.IsNullOrEmpty(this._p_21_DoPIT28_user))
      {
        writer.WriteElementString("P_21_DoPIT28",_p_21_DoPIT28_user);
      }
      if(!string.IsNullOrEmpty(this._p_22_user))
      {
        writer.WriteElementString("P_22",_p_22_user);
      }
      if(!string.IsNullOrEmpty(this._p_22_DoPIT3637_user))
      {
        writer.WriteElementString("P_22_DoPIT3637",_p_22_DoPIT3637_user);
      }
      if(_p_22_WspolmalzonekOsobno)
      {
        writer.WriteStartElement("P_22_WspolmalzonekOsobno");
        writer.WriteEndElement();
      }
      if(!string.IsNullOrEmpty(this._p_23_user))
      {
        writer.WriteElementString("P_23",_p_23_user);
      }
      if(!string.IsNullOrEmpty(this._p_23_Pit28melsarel_user))
      {
        writer.WriteElementString("P_23_Pit28melsarel",_p_23_Pit28melsarel_user);
      }
      if(!string.IsNullOrEmpty(this._p_24_user))
      {
        writer.WriteElementString("P_24",_p_24_user);
      }
      if(!string.IsNullOrEmpty(this._p_24_Pit28malzonek_user))
      {
        writer.WriteElementString("P_24_Pit28malzonek",_p_24_Pit28malzonek_user);
      }
      if(!string.IsNullOrEmpty(this._p_25_user))
      {
        writer.WriteElementString("P_25",_p_25_user);
      }
      if(!string.IsNullOrEmpty(this._p_25_Pit3637melsarel_user))
      {
        writer.WriteElementString("P_25_Pit3637melsarel",_p_25_Pit3637melsarel_user);
      }
      if(!string.IsNullOrEmpty(this._p_26_user))
      {
        writer.WriteElementString("P_26",_p_26_user);
      }
      if(!string.IsNullOrEmpty(this._p_26_Pit3637malzonek_user))
      {
        writer.WriteElementString("P_26_Pit3637malzonek",_p_26_Pit3637malzonek_user);
      }
      if(!string.IsNullOrEmpty(this._p_27_user))
      {
        writer.WriteElementString("P_27",_p_27_user);
      }
      if(!string.IsNullOrEmpty(this._p_27_KwotaWydatkow_user))
      {
        writer.WriteElementString("P_27_KwotaWydatkow",_p_27_KwotaWydatkow_user);
      }
      if(!string.IsNullOrEmpty(this._p_28_user))
      {
        writer.WriteElementString("P_28",_p_28_user);
      }
      if(!string.IsNullOrEmpty(this._p_29_user))
      {
        writer.WriteElementString("P_29",_p_29_user);
      }
      if(_p_29_SamPodziele)
      {
        writer.WriteStartElement("P_29_SamPodziele");
        writer.WriteEndElement();
      }
      if(!string.IsNullOrEmpty(this._p_30_user))
      {
        writer.WriteElementString("P_30",_p_30_user);
      }
      if(!string.IsNullOrEmpty(this._p_30_DoPIT28_user))
      {
        writer.WriteElementString("P_30_DoPIT28",_p_30_DoPIT28_user);
      }
      if(!string.IsNullOrEmpty(this._p_31_user))
      {
        writer.WriteElementString("P_31",_p_31_user);
      }
      if(!string.IsNullOrEmpty(this._p_31_DoPIT3637_user))
      {
        writer.WriteElementString("P_31_DoPIT3637",_p_31_DoPIT3637_user);
      }
      if(_p_31_WspolmalzonekOsobno)
      {
        writer.WriteStartElement("P_31_WspolmalzonekOsobno");
        writer.WriteEndElement();
      }
      if(!string.IsNullOrEmpty(this._p_32_user))
      {
        writer.WriteElementString("P_32",_p_32_user);
      }
      if(!string.IsNullOrEmpty(this._p_32_Pit28melsarel_user))
      {
        writer.WriteElementString("P_32_Pit28melsarel",_p_32_Pit28melsarel_user);
      }
      if(!string.IsNullOrEmpty(this._p_33_user))
      {
        writer.WriteElementString("P_33",_p_33_user);
      }
      if(!string.IsNullOrEmpty(this._p_33_Pit28malzonek_user))
      {
        writer.WriteElementString("P_33_Pit28malzonek",_p_33_Pit28malzonek_user);
      }
      if(!string.IsNullOrEmpty(this._p_34_user))
      {
        writer.WriteElementString("P_34",_p_34_user);
      }
      if(!string.IsNullOrEmpty(this._p_34_Pit3637melsarel_user))
      {
        writer.WriteElementString("P_34_Pit3637melsarel",_p_34_Pit3637melsarel_user);
      }
      if(!string.IsNullOrEmpty(this._p_35_user))
      {
        writer.WriteElementString("P_35",_p_35_user);
      }
      if(!string.IsNullOrEmpty(this._p_35_Pit3637malzonek_user))
      {
        writer.WriteElementString("P_35_Pit3637malzonek",_p_35_Pit3637malzonek_user);
      }
      // Closes PIT_D after every child, producing the end tag that Deserialize treats as the stop
      // signal.
      writer.WriteEndElement();
    }
    /// <summary>
    /// Reads the children of a PIT_D element written by Serialize. Each known child name sets its
    /// field: amounts store both the raw text in _user and the parsed value, and flag elements only
    /// need to be present. Reading stops at the PIT_D end tag, and an unknown element name throws
    /// FieldNotFoundException.
    /// </summary>
    public override void Deserialize(XmlReader reader)
    {
      #pragma warning disable 219
      // An empty PIT_D element has no children and no end tag to wait for, so reading stops here
      // and all fields keep their current values.
      if(reader.IsEmptyElement) return;
      // Fields missing from the XML are not reset, so loading into a used instance leaves earlier
      // values in place for those boxes.
      while(reader.Read())
      {
        // Comments are skipped before the name switch, so they cannot reach the default branch and
        // throw.
        if(reader.NodeType == XmlNodeType.Comment) continue;
        string name = reader.Name;
        switch(name)
        {
          case "P_2_MalzonekCheck":
            // Parses the enum name that Serialize wrote with ToString.
            _p_2_MalzonekCheck = MalzonekDodany.NIP.Parse(reader.ReadString());
            break;
          case "P_2_MalzonekDodany":
            // Presence alone sets the flag; the element has no content to read.
            _p_2_MalzonekDodany = true;
            break;
          case "P_2_MalzonekNIP":
            P_2_MalzonekNIP = reader.ReadString();
            break;
          case "P_2_MalzonekPESEL":
            P_2_MalzonekPESEL = reader.ReadString();
            break;
          case "P_7_MalzonekNazwisko":
            P_7_MalzonekNazwisko = reader.ReadString();
            break;
          case "P_8_MalzonekImie":
            P_8_MalzonekImie = reader.ReadString();
            break;
          case "P_9_MalzonekDataUrodzenia":
            // Parses with the same dd_mm_yyyy type that Serialize used. Text that does not parse
            // stays in .text, where P_9_MalzonekDataUrodzenia_Validate reports it.
            _p_9_MalzonekDataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
            break;
          case "P_10":
            // The assignment inside the argument stores the raw text in _p_10_user and parses the
            // same string, so both halves of the pair come from one read.
            _p_10 = new NullableDecimal(FieldType.Currency, _p_10_user=reader.ReadString());
            break;
          case "P_10_KwotaFaktur":
            _p_10_KwotaFaktur = new NullableDecimal(FieldType.Currency, _p_10_KwotaFaktur_user=reader.ReadString());
            break;
          case "P_10_KwotaInwestycji":
            _p_10_KwotaInwestycji = new NullableDecimal(FieldType.Currency, _p_10_KwotaInwestycji_user=reader.ReadString());
            break;
          case "P_10_KwotaKredytu":
            _p_10_KwotaKredytu = new NullableDecimal(FieldType.Currency, _p_10_KwotaKredytu_user=reader.ReadString());
            break;
          case "P_10_Odsetki":
            _p_10_Odsetki = new NullableDecimal(FieldType.Currency, _p_10_Odsetki_user=reader.ReadString());
            break;
          case "P_10_RodzajInwestycji":
            // Reads back the enum name written by Serialize; a missing element leaves the field at
            // its current value.
            _p_10_RodzajInwestycji = PIT_D.P_10_RodzajInwestycji_radio.None.Parse(reader.ReadString());
            break;
          case "P_10_RokKredytu":
            // Year elements are parsed with the yyyy type to match Serialize.
            _p_10_RokKredytu = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
            break;
          case "P_10_RokRozpoczecia":
            _p_10_RokRozpoczecia = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
            break;
          case "P_10_RokZakonczenia":
            _p_10_RokZakonczenia = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
            break;
          case "P_10_SamOblicze":
            _p_10_SamOblicze = true;
            break;
          case "P_10_SamPodziele":
            _p_10_SamPodziele = true;
            break;
          case "P_10_WlasnaKwota":
            _p_10_WlasnaKwota = new NullableDecimal(FieldType.Currency, _p_10_WlasnaKwota_user=reader.ReadString());
            break;
          case "P_10_WydatkiInne":
            _p_10_WydatkiInne = new NullableDecimal(FieldType.Currency, _p_10_WydatkiInne_user=reader.ReadString());
            break;
          case "P_11":
            _p_11 = new NullableDecimal(FieldType.Currency, _p_11_user=reader.ReadString());
            break;
          case "P_11_DoPIT28":
            _p_11_DoPIT28 = new NullableDecimal(FieldType.Currency, _p_11_DoPIT28_user=reader.ReadString());
            break;
          case "P_12":
            _p_12 = new NullableDecimal(FieldType.Currency, _p_12_user=reader.ReadString());
            break;
          case "P_12_DoPIT3637":
            _p_12_DoPIT3637 = new NullableDecimal(FieldType.Currency, _p_12_DoPIT3637_user=reader.ReadString());
            break;
          case "P_12_WspolmalzonekOsobno":
            _p_12_WspolmalzonekOsobno = true;
            break;
          case "P_13":
            _p_13 = new NullableDecimal(FieldType.Currency, _p_13_user=reader.ReadString());
            break;
          case "P_13_Pit28melsarel":
            _p_13_Pit28melsarel = new NullableDecimal(FieldType.Currency, _p_13_Pit28melsarel_user=reader.ReadString());
            break;
          case "P_14":
            _p_14 = new NullableDecimal(FieldType.Currency, _p_14_user=reader.ReadString());
            break;
          case "P_14_Pit28malzonek":
            _p_14_Pit28malzonek = new NullableDecimal(FieldType.Currency, _p_14_Pit28malzonek_user=reader.ReadString());
            break;
          case "P_15":
            _p_15 = new NullableDecimal(FieldType.Currency, _p_15_user=reader.ReadString());
            break;
          case "P_15_Pit3637melsarel":
            _p_15_Pit3637melsarel = new NullableDecimal(FieldType.Currency, _p_15_Pit3637melsarel_user=reader.ReadString());
            break;
          case "P_16":
            _p_16 = new NullableDecimal(FieldType.Currency, _p_16_user=reader.ReadString());
            break;
          case "P_16_Pit3637malzonek":
            _p_16_Pit3637malzonek = new NullableDecimal(FieldType.Currency, _p_16_Pit3637malzonek_user=reader.ReadString());
            break;
          case "P_17":
            // Box 17 goes through its setter, which only stores the string.
            P_17 = reader.ReadString();
            break;
          case "P_18":
            _p_18 = new NullableDecimal(FieldType.Currency, _p_18_user=reader.ReadString());
            break;
          case "P_19":
            _p_19 = new NullableDecimal(FieldType.Currency, _p_19_user=reader.ReadString());
            break;
          case "P_20":
            _p_20 = new NullableDecimal(FieldType.Currency, _p_20_user=reader.ReadString());
            break;
          case "P_20_SamPodziele":
            _p_20_SamPodziele = true;
            break;
          case "P_21":
            _p_21 = new NullableDecimal(FieldType.Currency, _p_21_user=reader.ReadString());
            break;
          case "P_21_DoPIT28":
            _p_21_DoPIT28 = new NullableDecimal(FieldType.Currency, _p_21_DoPIT28_user=reader.ReadString());
            break;
          case "P_22":
            _p_22 = new NullableDecimal(FieldType.Currency, _p_22_user=reader.ReadString());
            break;
          case "P_22_DoPIT3637":
            _p_22_DoPIT3637 = new NullableDecimal(FieldType.Currency, _p_22_DoPIT3637_user=reader.ReadString());
            break;
          case "P_22_WspolmalzonekOsobno":
            _p_22_WspolmalzonekOsobno = true;
            break;
          case "P_23":
            _p_23 = new NullableDecimal(FieldType.Currency, _p_23_user=reader.ReadString());
            break;
          case "P_23_Pit28melsarel":
            _p_23_Pit28melsarel = new NullableDecimal(FieldType.Currency, _p_23_Pit28melsarel_user=reader.ReadString());
            break;
          case "P_24":
            _p_24 = new NullableDecimal(FieldType.Currency, _p_24_user=reader.ReadString());
            break;
          case "P_24_Pit28malzonek":
            _p_24_Pit28malzonek = new NullableDecimal(FieldType.Currency, _p_24_Pit28malzonek_user=reader.ReadString());
            break;
          case "P_25":
            _p_25 = new NullableDecimal(FieldType.Currency, _p_25_user=reader.ReadString());
            break;
          case "P_25_Pit3637melsarel":
            _p_25_Pit3637melsarel = new NullableDecimal(FieldType.Currency, _p_25_Pit3637melsarel_user=reader.ReadString());
            break;
          case "P_26":
            _p_26 = new NullableDecimal(FieldType.Currency, _p_26_user=reader.ReadString());
            break;
          case "P_26_Pit3637malzonek":
            _p_26_Pit3637malzonek = new NullableDecimal(FieldType.Currency, _p_26_Pit3637malzonek_user=reader.ReadString());
            break;
          case "P_27":
            _p_27 = new NullableDecimal(FieldType.Currency, _p_27_user=reader.ReadString());
            break;
          case "P_27_KwotaWydatkow":
            _p_27_KwotaWydatkow = new NullableDecimal(FieldType.Currency, _p_27_KwotaWydatkow_user=reader.ReadString());
            break;
          case "P_28":
            _p_28 = new NullableDecimal(FieldType.Currency, _p_28_user=reader.ReadString());
            break;
          case "P_29":
            _p_29 = new NullableDecimal(FieldType.Currency, _p_29_user=reader.ReadString());
            break;
          case "P_29_SamPodziele":
            _p_29_SamPodziele = true;
            break;
          case "P_30":
            _p_30 = new NullableDecimal(FieldType.Currency, _p_30_user=reader.ReadString());
            break;
          case "P_30_DoPIT28":
            _p_30_DoPIT28 = new NullableDecimal(FieldType.Currency, _p_30_DoPIT28_user=reader.ReadString());
            break;
          case "P_31":
            _p_31 = new NullableDecimal(FieldType.Currency, _p_31_user=reader.ReadString());
            break;
          case "P_31_DoPIT3637":
            _p_31_DoPIT3637 = new NullableDecimal(FieldType.Currency, _p_31_DoPIT3637_user=reader.ReadString());
            break;
          case "P_31_WspolmalzonekOsobno":
            _p_31_WspolmalzonekOsobno = true;
            break;
          case "P_32":
            _p_32 = new NullableDecimal(FieldType.Currency, _p_32_user=reader.ReadString());
            break;
          case "P_32_Pit28melsarel":
            _p_32_Pit28melsarel = new NullableDecimal(FieldType.Currency, _p_32_Pit28melsarel_user=reader.ReadString());
            break;
          case "P_33":
            _p_33 = new NullableDecimal(FieldType.Currency, _p_33_user=reader.ReadString());
            break;
          case "P_33_Pit28malzonek":
            _p_33_Pit28malzonek = new NullableDecimal(FieldType.Currency, _p_33_Pit28malzonek_user=reader.ReadString());
            break;
          case "P_34":
            _p_34 = new NullableDecimal(FieldType.Currency, _p_34_user=reader.ReadString());
            break;
          case "P_34_Pit3637melsarel":
            _p_34_Pit3637melsarel = new NullableDecimal(FieldType.Currency, _p_34_Pit3637melsarel_user=reader.ReadString());
            break;
          case "P_35":
            _p_35 = new NullableDecimal(FieldType.Currency, _p_35_user=reader.ReadString());
            break;
          case "P_35_Pit3637malzonek":
            _p_35_Pit3637malzonek = new NullableDecimal(FieldType.Currency, _p_35_Pit3637malzonek_user=reader.ReadString());
            break;
          // The closing PIT_D tag has this name, so reaching it ends the read after all children.
          case "PIT_D":
            return;
          // Any other element name throws instead of being skipped, so an element unknown to this
          // switch stops the load.
          default:
            throw new FieldNotFoundException(reader,this);
        }
      }
      #pragma warning restore 219
    }
    /// <summary>
    /// Returns, for boxes 2, 2_s and 7 to 35, the messages of each validator keyed by box number; a
    /// box with no problem maps to an empty array. ToArray runs each lazy validator at once, so the
    /// messages reflect the state at this call.
    /// </summary>
    public override Dictionary<string, string[]> Validate()
    {
      // The capacity of 31 matches the number of Add calls below. Add throws on a duplicate key,
      // so each box appears once.
      Dictionary<string, string[]> errorsToReturn = new Dictionary<string, string[]>(31);
      // Keys are the box numbers as strings, the same labels used by the FieldDisplay definitions.
      errorsToReturn.Add("2", P_2_Validate().ToArray());
      errorsToReturn.Add("2_s", P_2_s_Validate().ToArray());
      errorsToReturn.Add("7", P_7_Validate().ToArray());
      errorsToReturn.Add("8", P_8_Validate().ToArray());
      errorsToReturn.Add("9", P_9_Validate().ToArray());
      errorsToReturn.Add("10", P_10_Validate().ToArray());
      errorsToReturn.Add("11", P_11_Validate().ToArray());
      errorsToReturn.Add("12", P_12_Validate().ToArray());
      errorsToReturn.Add("13", P_13_Validate().ToArray());
      errorsToReturn.Add("14", P_14_Validate().ToArray());
      errorsToReturn.Add("15", P_15_Validate().ToArray());
      errorsToReturn.Add("16", P_16_Validate().ToArray());
      errorsToReturn.Add("17", P_17_Validate().ToArray());
      errorsToReturn.Add("18", P_18_Validate().ToArray());
      errorsToReturn.Add("19", P_19_Validate().ToArray());
      errorsToReturn.Add("20", P_20_Validate().ToArray());
      errorsToReturn.Add("21", P_21_Validate().ToArray());
      errorsToReturn.Add("22", P_22_Validate().ToArray());
      errorsToReturn.Add("23", P_23_Validate().ToArray());
      errorsToReturn.Add("24", P_24_Validate().ToArray());
      errorsToReturn.Add("25", P_25_Validate().ToArray());
      errorsToReturn.Add("26", P_26_Validate().ToArray());
      errorsToReturn.Add("27", P_27_Validate().ToArray());
      errorsToReturn.Add("28", P_28_Validate().ToArray());
      errorsToReturn.Add("29", P_29_Validate().ToArray());
      errorsToReturn.Add("30", P_30_Validate().ToArray());
      errorsToReturn.Add("31", P_31_Validate().ToArray());
      errorsToReturn.Add("32", P_32_Validate().ToArray());
      errorsToReturn.Add("33", P_33_Validate().ToArray());
      errorsToReturn.Add("34", P_34_Validate().ToArray());
      errorsToReturn.Add("35", P_35_Validate().ToArray());
      return errorsToReturn;
    }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public IEnumerable<string> P_2_Validate()
    {
      // Runs the length, dependency, same-number and format checks in that order. Only a length
      // failure stops the remaining checks.
      if(!string.IsNullOrEmpty(P_2))
      {
        // _field_p_2 is given a 100-character limit; the null check lets the same pattern work for
        // fields that have no limit.
        if((_field_p_2.MaxLength != null))
        {
          if(P_2.Length > _field_p_2.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + _field_p_2.MaxLength.Value + " znaków";
            yield break;
          }
        }
      }
      // Boxes 2 and 7 to 9 describe one spouse, so filling any of boxes 7, 8 or 9 requires box 2.
      // The P_7, P_8 and P_9 validators apply the same rule in the other directions.
      if(!EMPTY(P_7) || !EMPTY(P_8) || !EMPTY(P_9))
      {
        if(EMPTY(P_2))
        {
          yield return "Uzupełniając pole 7, 8 lub 9, należy również uzupełnić pole 2";
        }
      }
      if(!EMPTY(P_2))
      {
        // Reports a clash when the spouse NIP or PESEL stored here equals the taxpayer's number
        // from the parent. If the parent's NIP is non-empty and equals the spouse NIP, the message
        // names that NIP; in every other case it names the taxpayer's PESEL.
        if(!EMPTY(P_2_MalzonekNIP) && !(_parent.MelsarelNIP != P_2_MalzonekNIP) || !EMPTY(P_2_MalzonekPESEL) && !(_parent.MelsarelPESEL != P_2_MalzonekPESEL))
        {
          yield return "Melsarel i współmałżonek mają wpisany ten sam numer " + (!EMPTY(_parent.MelsarelNIP) && _parent.MelsarelNIP == P_2_MalzonekNIP ? "NIP " + _parent.MelsarelNIP : "PESEL " + _parent.MelsarelPESEL) + ". Numery te nie mogą być takie same";
        }
      }
      // Box 2 passes if it is a valid PESEL or a valid NIP, since P_2 holds whichever of the two
      // the current check type selects.
      if(!EMPTY(P_2) && (!PeselHelper.IsValid(P_2) && !NipHelper.IsValid(P_2)))
      {
        yield return "Podany numer NIP lub PESEL małżonka musi być poprawny";
      }
    }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public IEnumerable<string> P_2_MalzonekNIP_Validate()
    {
      // Three literal repeated-digit strings get their own message and stop the other checks.
      if(!string.IsNullOrEmpty(P_2_MalzonekNIP))
      {
        if(P_2_MalzonekNIP == "0000000000" || P_2_MalzonekNIP == "1111111111" || P_2_MalzonekNIP == "9999999999")
        {
          yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
          yield break;
        }
      }
      // An invalid NIP stops here, so the required-value check below runs only for an empty or
      // valid NIP.
      if(!string.IsNullOrEmpty(P_2_MalzonekNIP) && !NipHelper.IsValid(P_2_MalzonekNIP))
      {
        yield return "Podany numer NIP jest nieprawidłowy";
        yield break;
      }
      // An empty NIP is an error only when the spouse is entered here and NIP is the chosen type;
      // the PESEL validator mirrors this for the PESEL type.
      if(P_2_MalzonekDodany && P_2_MalzonekCheck == MalzonekDodany.NIP && EMPTY(P_2_MalzonekNIP))
      {
        yield return "Pole wymaga uzupełnienia";
      }
    }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public IEnumerable<string> P_2_MalzonekPESEL_Validate()
    {
      // A non-empty PESEL that fails PeselHelper stops validation with a single message.
      if(!string.IsNullOrEmpty(P_2_MalzonekPESEL) && !PeselHelper.IsValid(P_2_MalzonekPESEL))
      {
        yield return "Podany numer PESEL jest nieprawidłowy";
        yield break;
      }
      // Applies when the locally entered spouse uses the Pesel type; an empty value is fine under
      // the NIP type.
      if(P_2_MalzonekDodany && P_2_MalzonekCheck == MalzonekDodany.Pesel && EMPTY(P_2_MalzonekPESEL))
      {
        yield return "Pole wymaga uzupełnienia";
      }
    }
    /// <summary>
    /// PESEL współmałżonka
    /// </summary>
    public IEnumerable<string> P_2_s_Validate()
    {
      // None can appear only when the parent has neither check type; with a local spouse, P_2_s
      // always resolves to NIP or Pesel, so in practice this reports nothing. It is still the
      // check that guards the locally entered case.
      if(P_2_MalzonekDodany && P_2_s == P_2_s_radio.None)
      {
        yield return "Pole wymaga uzupełnienia";
      }
    }
    /// <summary>
    /// Nazwisko (małżonka)
    /// </summary>
    public IEnumerable<string> P_7_Validate()
    {
      // Same length-then-dependency pattern as box 2; a too-long name stops before the dependency
      // check.
      if(!string.IsNullOrEmpty(P_7))
      {
        if((_field_p_7.MaxLength != null))
        {
          if(P_7.Length > _field_p_7.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + _field_p_7.MaxLength.Value + " znaków";
            yield break;
          }
        }
      }
      // Box 7 becomes required as soon as box 2, 8 or 9 holds a value.
      if(!EMPTY(P_2) || !EMPTY(P_8) || !EMPTY(P_9))
      {
        if(EMPTY(P_7))
        {
          yield return "Uzupełniając pole 2, 8 lub 9, należy również uzupełnić pole 7";
        }
      }
    }
    /// <summary>
    /// Nazwisko (małżonka)
    /// </summary>
    public IEnumerable<string> P_7_MalzonekNazwisko_Validate()
    {
      if(!string.IsNullOrEmpty(P_7_MalzonekNazwisko))
      {
        if((_field_p_7_MalzonekNazwisko.MaxLength != null))
        {
          if(P_7_MalzonekNazwisko.Length > _field_p_7_MalzonekNazwisko.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + _field_p_7_MalzonekNazwisko.MaxLength.Value + " znaków";
            yield break;
          }
        }
      }
      // The local surname is required whenever the spouse is entered on this attachment.
      if(P_2_MalzonekDodany && EMPTY(P_7_MalzonekNazwisko))
      {
        yield return "Pole wymaga uzupełnienia";
      }
    }
    /// <summary>
    /// Imię (małżonka)
    /// </summary>
    public IEnumerable<string> P_8_Validate()
    {
      // Applies the length limit of _field_p_8, set to 100 characters.
      if(!string.IsNullOrEmpty(P_8))
      {
        if((_field_p_8.MaxLength != null))
        {
          if(P_8.Length > _field_p_8.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + _field_p_8.MaxLength.Value + " znaków";
            yield break;
          }
        }
      }
      // Box 8 becomes required as soon as box 2, 7 or 9 holds a value.
      if(!EMPTY(P_2) || !EMPTY(P_7) || !EMPTY(P_9))
      {
        if(EMPTY(P_8))
        {
          yield return "Uzupełniając pole 2, 7 lub 9, należy również uzupełnić pole 8";
        }
      }
    }
    /// <summary>
    /// Imię (małżonka)
    /// </summary>
    public IEnumerable<string> P_8_MalzonekImie_Validate()
    {
      if(!string.IsNullOrEmpty(P_8_MalzonekImie))
      {
        if((_field_p_8_MalzonekImie.MaxLength != null))
        {
          if(P_8_MalzonekImie.Length > _field_p_8_MalzonekImie.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + _field_p_8_MalzonekImie.MaxLength.Value + " znaków";
            yield break;
          }
        }
      }
      // The local first name is required whenever the spouse is entered on this attachment.
      if(P_2_MalzonekDodany && EMPTY(P_8_MalzonekImie))
      {
        yield return "Pole wymaga uzupełnienia";
      }
    }
    /// <summary>
    /// Data urodzenia (małżonka)
    /// </summary>
    public IEnumerable<string> P_9_Validate()
    {
      // Box 9 has no length check, only the dependency on boxes 2, 7 and 8.
      if(!EMPTY(P_2) || !EMPTY(P_7) || !EMPTY(P_8))
      {
        if(EMPTY(P_9))
        {
          yield return "Uzupełniając pole 2, 7 lub 8, należy również uzupełnić pole 9";
        }
      }
    }
    /// <summary>
    /// Data urodzenia (małżonka)
    /// </summary>
    public IEnumerable<string> P_9_MalzonekDataUrodzenia_Validate()
    {
      // Text that did not parse as a date stops validation with a format message before the
      // required check runs.
      if(!string.IsNullOrEmpty(_p_9_MalzonekDataUrodzenia.text) && !_p_9_MalzonekDataUrodzenia.hasValue)
      {
        yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
        yield break;
      }
      if(P_2_MalzonekDodany)
      {
        // Either a typed date or one derived from the PESEL satisfies this check, matching how P_9
        // falls back.
        if(EMPTY(P_9_MalzonekDataUrodzenia) && EMPTY(P_9_MalzonekDataUrodzeniaPesel))
        {
          yield return "Pole wymaga uzupełnienia";
        }
      }
    }
    /// <summary>
    /// Checks box 10 for unparsed text, sign, a requirement tied to a PIT_2K attachment, and
    /// agreement with the computed formula.
    /// </summary>
    public IEnumerable<string> P_10_Validate()
    {
      // Typed text with no parsed number stops validation at once. The same first step opens every
      // amount validator below, so later checks never run on unparsed text.
      if(!string.IsNullOrEmpty(_p_10_user) && !_p_10.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      // Compares the resolved P_10, whether stored or computed, with zero.
      if(!(P_10 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // A PIT_2K attachment on the parent, of whichever of the three types it is, makes box 10
      // required.
      if(ParentAs<PIT_28_dummy, bool>(p => p._PIT_2K.Exists) || ParentAs<PIT_36_dummy, bool>(p => p._PIT_2K.Exists) || ParentAs<PIT_37_dummy, bool>(p => p._PIT_2K.Exists))
      {
        if(EMPTY(P_10))
        {
          yield return "Załączając formularz PIT-2K należy uzupełnić część B.1 formularza PIT/D";
        }
      }
      // A stored box 10 is compared with the same expression the getter uses. A mismatch is
      // reported, but the stored value remains what P_10 returns.
      if(_p_10.hasValue && _p_10 != new NullableDecimal(FieldType.Currency, IIF(P_10_SamOblicze, P_10_WlasnaKwota, MAX((NullableDecimal?)null, P_10_Odsetki * MIN(1, P_10_Limit / P_10_KwotaKredytu) - P_10_Odsetki * MIN(1, P_10_Limit / P_10_KwotaKredytu) * MIN(1, P_10_WydatkiInne / P_10_KwotaInwestycji)))))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    /// <summary>
    /// Checks one of the investment detail fields that are validated as a group.
    /// </summary>
    public IEnumerable<string> P_10_KwotaFaktur_Validate()
    {
      if(!string.IsNullOrEmpty(_p_10_KwotaFaktur_user) && !_p_10_KwotaFaktur.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_10_KwotaFaktur >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // The first argument is the field being checked and the rest is the group it belongs to; the
      // message asks for this field to be filled.
      if(!ALL_OR_NOTHING(P_10_KwotaFaktur, P_10_RodzajInwestycji, P_10_KwotaInwestycji, P_10_KwotaFaktur, P_10_RokRozpoczecia, P_10_RokZakonczenia, P_10_RokKredytu, P_10_KwotaKredytu))
      {
        yield return "Pole wymaga uzupełnienia";
      }
    }
    public IEnumerable<string> P_10_KwotaInwestycji_Validate()
    {
      if(!string.IsNullOrEmpty(_p_10_KwotaInwestycji_user) && !_p_10_KwotaInwestycji.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_10_KwotaInwestycji >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(!ALL_OR_NOTHING(P_10_KwotaInwestycji, P_10_RodzajInwestycji, P_10_KwotaInwestycji, P_10_KwotaFaktur, P_10_RokRozpoczecia, P_10_RokZakonczenia, P_10_RokKredytu, P_10_KwotaKredytu))
      {
        yield return "Pole wymaga uzupełnienia";
      }
    }
    public IEnumerable<string> P_10_KwotaKredytu_Validate()
    {
      if(!string.IsNullOrEmpty(_p_10_KwotaKredytu_user) && !_p_10_KwotaKredytu.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_10_KwotaKredytu >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(!ALL_OR_NOTHING(P_10_KwotaKredytu, P_10_RodzajInwestycji, P_10_KwotaInwestycji, P_10_KwotaFaktur, P_10_RokRozpoczecia, P_10_RokZakonczenia, P_10_RokKredytu, P_10_KwotaKredytu))
      {
        yield return "Pole wymaga uzupełnienia";
      }
    }
    /// <summary>
    /// Interest has only the format and sign checks; it is not part of the all-or-nothing group.
    /// </summary>
    public IEnumerable<string> P_10_Odsetki_Validate()
    {
      if(!string.IsNullOrEmpty(_p_10_Odsetki_user) && !_p_10_Odsetki.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_10_Odsetki >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    public IEnumerable<string> P_10_RokKredytu_Validate()
    {
      // A year that did not parse stops validation before the group check.
      if(!string.IsNullOrEmpty(_p_10_RokKredytu.text) && !_p_10_RokKredytu.hasValue)
      {
        yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
        yield break;
      }
      if(!ALL_OR_NOTHING(P_10_RokKredytu, P_10_RodzajInwestycji, P_10_KwotaInwestycji, P_10_KwotaFaktur, P_10_RokRozpoczecia, P_10_RokZakonczenia, P_10_RokKredytu, P_10_KwotaKredytu))
      {
        yield return "Pole wymaga uzupełnienia";
      }
    }
    /// <summary>
    /// Only the format is checked here; this year is not in any group list.
    /// </summary>
    public IEnumerable<string> P_10_RokRozpoczecia_Validate()
    {
      if(!string.IsNullOrEmpty(_p_10_RokRozpoczecia.text) && !_p_10_RokRozpoczecia.hasValue)
      {
        yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
        yield break;
      }
    }
    public IEnumerable<string> P_10_RokZakonczenia_Validate()
    {
      if(!string.IsNullOrEmpty(_p_10_RokZakonczenia.text) && !_p_10_RokZakonczenia.hasValue)
      {
        yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
        yield break;
      }
    }
    /// <summary>
    /// The user's own box 10 amount has format and sign checks only; agreement with box 10 is
    /// checked by P_10_Validate.
    /// </summary>
    public IEnumerable<string> P_10_WlasnaKwota_Validate()
    {
      if(!string.IsNullOrEmpty(_p_10_WlasnaKwota_user) && !_p_10_WlasnaKwota.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_10_WlasnaKwota >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    public IEnumerable<string> P_10_WydatkiInne_Validate()
    {
      if(!string.IsNullOrEmpty(_p_10_WydatkiInne_user) && !_p_10_WydatkiInne.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_10_WydatkiInne >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Checks box 11 for sign, for the sum with box 12 and for agreement with the automatic split
    /// rule.
    /// </summary>
    public IEnumerable<string> P_11_Validate()
    {
      if(!string.IsNullOrEmpty(_p_11_user) && !_p_11.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_11 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Boxes 11 and 12 must add up to box 10 whenever box 11 is filled. For example, with box 10
      // at 6 000, box 11 at 4 000 and box 12 at 1 500, the sum is 5 500 and is reported, and the
      // message quotes 6 000.
      if(!(P_11+P_12 == P_10) && !EMPTY(P_11))
      {
        yield return "Suma odliczeń od przychodu w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_10).ToString(FieldType.Currency) + " zł)";
      }
      // Compares a stored box 11 with the getter's rule and asks the user to fill box 10 first if
      // they differ.
      if(_p_11.hasValue && _p_11 != new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele, P_11_DoPIT28, IIF(ParentIs<PIT_28>(), P_10, (NullableDecimal?)null))))
      {
        yield return "Pole 11 liczy się samo w oparciu o dane wpisane w pole 10. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
      }
    }
    /// <summary>
    /// Reports the same sum rule as box 11, so the message also appears next to the user's own
    /// split input.
    /// </summary>
    public IEnumerable<string> P_11_DoPIT28_Validate()
    {
      if(!string.IsNullOrEmpty(_p_11_DoPIT28_user) && !_p_11_DoPIT28.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      // Uses the resolved P_11 and P_12, so under SamPodziele it checks the user's two split
      // inputs against box 10.
      if(!(P_11+P_12 == P_10) && !EMPTY(P_11))
      {
        yield return "Suma odliczeń od przychodu w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_10).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_11 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 12 checks match those of box 11, using the PIT-36/37 parent rule.
    /// </summary>
    public IEnumerable<string> P_12_Validate()
    {
      if(!string.IsNullOrEmpty(_p_12_user) && !_p_12.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_12 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // The sum rule is reported from this side only when box 12 is filled.
      if(!(P_11+P_12 == P_10) && !EMPTY(P_12))
      {
        yield return "Suma odliczeń od przychodu w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_10).ToString(FieldType.Currency) + " zł)";
      }
      // Compares a stored box 12 with the PIT-36/37 branch of the getter's rule.
      if(_p_12.hasValue && _p_12 != new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele, P_12_DoPIT3637, IIF(ParentIs<PIT_36>() || ParentIs<PIT_37>(), P_10, (NullableDecimal?)null))))
      {
        yield return "Pole 12 liczy się samo w oparciu o dane wpisane w pole 10. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
      }
    }
    public IEnumerable<string> P_12_DoPIT3637_Validate()
    {
      if(!string.IsNullOrEmpty(_p_12_DoPIT3637_user) && !_p_12_DoPIT3637.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_11+P_12 == P_10) && !EMPTY(P_12))
      {
        yield return "Suma odliczeń od przychodu w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_10).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_12 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Checks box 13 for sign, the taxpayer-plus-spouse sum and agreement with its gated value.
    /// </summary>
    public IEnumerable<string> P_13_Validate()
    {
      if(!string.IsNullOrEmpty(_p_13_user) && !_p_13.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_13 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Boxes 13 and 14 must add up to box 11. For example, with box 11 at 6 000 and box 13 at 3
      // 500, box 14 must be 2 500.
      if(!(P_13+P_14 == P_11) && !EMPTY(P_13))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie wydatków przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_11).ToString(FieldType.Currency) + " zł)";
      }
      // Under the gating flags the expected value is P_13_Pit28melsarel; with either flag off it
      // is empty, so any stored number is reported.
      if(_p_13.hasValue && _p_13 != new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele && P_12_WspolmalzonekOsobno, P_13_Pit28melsarel, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_13_Pit28melsarel_Validate()
    {
      if(!string.IsNullOrEmpty(_p_13_Pit28melsarel_user) && !_p_13_Pit28melsarel.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      // The sum message is repeated next to the per-person input; it is shown only when box 13
      // resolves to a value.
      if(!(P_13+P_14 == P_11) && !EMPTY(P_13))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie wydatków przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_11).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_13_Pit28melsarel >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    public IEnumerable<string> P_14_Validate()
    {
      if(!string.IsNullOrEmpty(_p_14_user) && !_p_14.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_14 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(!(P_13+P_14 == P_11) && !EMPTY(P_14))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie wydatków przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_11).ToString(FieldType.Currency) + " zł)";
      }
      if(_p_14.hasValue && _p_14 != new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele && P_12_WspolmalzonekOsobno, P_14_Pit28malzonek, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_14_Pit28malzonek_Validate()
    {
      if(!string.IsNullOrEmpty(_p_14_Pit28malzonek_user) && !_p_14_Pit28malzonek.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_13+P_14 == P_11) && !EMPTY(P_14))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie wydatków przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_11).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_14_Pit28malzonek >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 15 checks follow those of box 13, applied to box 12.
    /// </summary>
    public IEnumerable<string> P_15_Validate()
    {
      if(!string.IsNullOrEmpty(_p_15_user) && !_p_15.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_15 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Boxes 15 and 16 must add up to box 12 whenever box 15 is filled.
      if(!(P_15+P_16 == P_12) && !EMPTY(P_15))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie wydatków przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_12).ToString(FieldType.Currency) + " zł)";
      }
      if(_p_15.hasValue && _p_15 != new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele && P_12_WspolmalzonekOsobno, P_15_Pit3637melsarel, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_15_Pit3637melsarel_Validate()
    {
      if(!string.IsNullOrEmpty(_p_15_Pit3637melsarel_user) && !_p_15_Pit3637melsarel.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_15+P_16 == P_12) && !EMPTY(P_15))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie wydatków przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_12).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_15_Pit3637melsarel >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 16 checks follow those of box 14, applied to box 12.
    /// </summary>
    public IEnumerable<string> P_16_Validate()
    {
      if(!string.IsNullOrEmpty(_p_16_user) && !_p_16.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_16 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(!(P_15+P_16 == P_12) && !EMPTY(P_16))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie wydatków przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_12).ToString(FieldType.Currency) + " zł)";
      }
      if(_p_16.hasValue && _p_16 != new NullableDecimal(FieldType.Currency, IIF(P_10_SamPodziele && P_12_WspolmalzonekOsobno, P_16_Pit3637malzonek, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_16_Pit3637malzonek_Validate()
    {
      if(!string.IsNullOrEmpty(_p_16_Pit3637malzonek_user) && !_p_16_Pit3637malzonek.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_15+P_16 == P_12) && !EMPTY(P_16))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie wydatków przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_12).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_16_Pit3637malzonek >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Rok podatkowy kwoty wykorzystanej do limitu 30%
    /// </summary>
    public IEnumerable<string> P_17_Validate()
    {
      // Box 17 is text, so the first check is its length, capped at 240 by ApplyXsdConstraints.
      if(!string.IsNullOrEmpty(P_17))
      {
        if((_field_p_17.MaxLength != null))
        {
          if(P_17.Length > _field_p_17.MaxLength.Value)
          {
            yield return "Pole nie może zawierać więcej niż " + _field_p_17.MaxLength.Value + " znaków";
            yield break;
          }
        }
      }
      // Box 17 is part of the all-or-nothing group of boxes 17 to 26: filling any of them requires
      // this box. The validators for boxes 18 and 19 use the same list with themselves first.
      if(!ALL_OR_NOTHING(P_17, P_17, P_18, P_19, P_20, P_21, P_22, P_23, P_24, P_25, P_26))
      {
        yield return "Uzupełniając dowolne pole od 17 do 26. nalezy również uzupełnić pole 17";
      }
    }
    /// <summary>
    /// Box 18 checks are format, strictly positive when filled, and group membership.
    /// </summary>
    public IEnumerable<string> P_18_Validate()
    {
      if(!string.IsNullOrEmpty(_p_18_user) && !_p_18.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      // Zero is not accepted in boxes 18 and 19: a filled box must be above zero, and a zero
      // amount should be left empty.
      if(!EMPTY(P_18) && !(P_18 > 0))
      {
        yield return "Kwota powinna być większa od 0.  Jeżeli wartość w tych polach jest równa '0' pozostaw te pola puste";
      }
      // The group check runs even after the positive-value message, so both messages can appear
      // together.
      if(!ALL_OR_NOTHING(P_18, P_17, P_18, P_19, P_20, P_21, P_22, P_23, P_24, P_25, P_26))
      {
        yield return "Uzupełniając dowolne pole od 17 do 26. nalezy również uzupełnić pole 18";
      }
    }
    public IEnumerable<string> P_19_Validate()
    {
      if(!string.IsNullOrEmpty(_p_19_user) && !_p_19.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!EMPTY(P_19) && !(P_19 > 0))
      {
        yield return "Kwota powinna być większa od 0.  Jeżeli wartość w tych polach jest równa '0' pozostaw te pola puste";
      }
      if(!ALL_OR_NOTHING(P_19, P_17, P_18, P_19, P_20, P_21, P_22, P_23, P_24, P_25, P_26))
      {
        yield return "Uzupełniając dowolne pole od 17 do 26. nalezy również uzupełnić pole 19";
      }
    }
    /// <summary>
    /// Box 20 checks are format, a filled value above zero, and agreement with the sum.
    /// </summary>
    public IEnumerable<string> P_20_Validate()
    {
      if(!string.IsNullOrEmpty(_p_20_user) && !_p_20.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      // Box 20 rejects zero once filled, in line with the rule for its addends.
      if(!EMPTY(P_20) && !(P_20 > 0))
      {
        yield return "Nie można tego pola uzupełniać wartością zero";
      }
      // A stored box 20 must equal P_18 + P_19, the same expression the getter computes.
      if(_p_20.hasValue && _p_20 != new NullableDecimal(FieldType.Currency, P_18 + P_19))
      {
        yield return "Pole 20 liczy się samo w oparciu o dane wpisane w pola 18, 19. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
      }
    }
    /// <summary>
    /// Box 21 follows the box 11 pattern, applied to box 20.
    /// </summary>
    public IEnumerable<string> P_21_Validate()
    {
      if(!string.IsNullOrEmpty(_p_21_user) && !_p_21.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_21 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Boxes 21 and 22 must add up to box 20 whenever box 21 is filled.
      if(!(P_21+P_22 == P_20) && !EMPTY(P_21))
      {
        yield return "Suma odliczeń od przychodu w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_20).ToString(FieldType.Currency) + " zł)";
      }
      // Compares a stored box 21 with the getter's split rule for box 20.
      if(_p_21.hasValue && _p_21 != new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele, P_21_DoPIT28, IIF(ParentIs<PIT_28>(), P_20, (NullableDecimal?)null))))
      {
        yield return "Pole 21 liczy się samo w oparciu o dane wpisane w pole 20. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
      }
    }
    /// <summary>
    /// Repeats the sum rule for the user's own PIT-28 share of box 20, then checks that share for
    /// sign.
    /// </summary>
    public IEnumerable<string> P_21_DoPIT28_Validate()
    {
      if(!string.IsNullOrEmpty(_p_21_DoPIT28_user) && !_p_21_DoPIT28.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_21+P_22 == P_20) && !EMPTY(P_21))
      {
        yield return "Suma odliczeń od przychodu w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_20).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_21_DoPIT28 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 22 runs the sum check before the sign check, unlike box 21; either can report
    /// independently.
    /// </summary>
    public IEnumerable<string> P_22_Validate()
    {
      if(!string.IsNullOrEmpty(_p_22_user) && !_p_22.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      // Boxes 21 and 22 must add up to box 20 whenever box 22 is filled.
      if(!(P_21+P_22 == P_20) && !EMPTY(P_22))
      {
        yield return "Suma odliczeń od przychodu w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_20).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_22 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(_p_22.hasValue && _p_22 != new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele, P_22_DoPIT3637, IIF(ParentIs<PIT_36>() || ParentIs<PIT_37>(), P_20, (NullableDecimal?)null))))
      {
        yield return "Pole 22 liczy się samo w oparciu o dane wpisane w pole 20. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
      }
    }
    public IEnumerable<string> P_22_DoPIT3637_Validate()
    {
      if(!string.IsNullOrEmpty(_p_22_DoPIT3637_user) && !_p_22_DoPIT3637.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_21+P_22 == P_20) && !EMPTY(P_22))
      {
        yield return "Suma odliczeń od przychodu w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_20).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_22_DoPIT3637 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 23 follows the box 13 pattern, applied to box 21.
    /// </summary>
    public IEnumerable<string> P_23_Validate()
    {
      if(!string.IsNullOrEmpty(_p_23_user) && !_p_23.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_23 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Boxes 23 and 24 must add up to box 21 whenever box 23 is filled.
      if(!(P_23+P_24 == P_21) && !EMPTY(P_23))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_21).ToString(FieldType.Currency) + " zł)";
      }
      // Expects P_23_Pit28melsarel only while P_20_SamPodziele and P_22_WspolmalzonekOsobno are
      // both set.
      if(_p_23.hasValue && _p_23 != new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele && P_22_WspolmalzonekOsobno, P_23_Pit28melsarel, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_23_Pit28melsarel_Validate()
    {
      if(!string.IsNullOrEmpty(_p_23_Pit28melsarel_user) && !_p_23_Pit28melsarel.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_23+P_24 == P_21) && !EMPTY(P_23))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_21).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_23_Pit28melsarel >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    public IEnumerable<string> P_24_Validate()
    {
      if(!string.IsNullOrEmpty(_p_24_user) && !_p_24.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_24 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(!(P_23+P_24 == P_21) && !EMPTY(P_24))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_21).ToString(FieldType.Currency) + " zł)";
      }
      if(_p_24.hasValue && _p_24 != new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele && P_22_WspolmalzonekOsobno, P_24_Pit28malzonek, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_24_Pit28malzonek_Validate()
    {
      if(!string.IsNullOrEmpty(_p_24_Pit28malzonek_user) && !_p_24_Pit28malzonek.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_23+P_24 == P_21) && !EMPTY(P_24))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_21).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_24_Pit28malzonek >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 25 follows the box 15 pattern, applied to box 22.
    /// </summary>
    public IEnumerable<string> P_25_Validate()
    {
      if(!string.IsNullOrEmpty(_p_25_user) && !_p_25.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_25 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Boxes 25 and 26 must add up to box 22 whenever box 25 is filled.
      if(!(P_25+P_26 == P_22) && !EMPTY(P_25))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_22).ToString(FieldType.Currency) + " zł)";
      }
      if(_p_25.hasValue && _p_25 != new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele && P_22_WspolmalzonekOsobno, P_25_Pit3637melsarel, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_25_Pit3637melsarel_Validate()
    {
      if(!string.IsNullOrEmpty(_p_25_Pit3637melsarel_user) && !_p_25_Pit3637melsarel.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_25+P_26 == P_22) && !EMPTY(P_25))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_22).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_25_Pit3637melsarel >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    public IEnumerable<string> P_26_Validate()
    {
      if(!string.IsNullOrEmpty(_p_26_user) && !_p_26.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_26 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(!(P_25+P_26 == P_22) && !EMPTY(P_26))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_22).ToString(FieldType.Currency) + " zł)";
      }
      if(_p_26.hasValue && _p_26 != new NullableDecimal(FieldType.Currency, IIF(P_20_SamPodziele && P_22_WspolmalzonekOsobno, P_26_Pit3637malzonek, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_26_Pit3637malzonek_Validate()
    {
      if(!string.IsNullOrEmpty(_p_26_Pit3637malzonek_user) && !_p_26_Pit3637malzonek.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_25+P_26 == P_22) && !EMPTY(P_26))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_22).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_26_Pit3637malzonek >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 27 checks are format, sign, the 11 340 cap and agreement with the formula.
    /// </summary>
    public IEnumerable<string> P_27_Validate()
    {
      if(!string.IsNullOrEmpty(_p_27_user) && !_p_27.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_27 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Box 27 may not exceed 11 340, the same cap the getter applies, so only a value typed over
      // the formula can trigger this.
      if(!(P_27 <= 11340))
      {
        yield return "Należy podać 30% wydatków poniesionych w roku podatkowym, nie więcej niż 11 340 zł w ramach przysługującego odliczenia";
      }
      // A stored box 27 must equal 30% of the expenses capped at 11 340. For example, with
      // expenses of 10 000, any stored value other than 3 000 is reported.
      if(_p_27.hasValue && _p_27 != new NullableDecimal(FieldType.Currency, MIN(P_27_KwotaWydatkow * (NullableDecimal)0.30m, 11340)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    /// <summary>
    /// The expense base for box 27 has format and sign checks only.
    /// </summary>
    public IEnumerable<string> P_27_KwotaWydatkow_Validate()
    {
      if(!string.IsNullOrEmpty(_p_27_KwotaWydatkow_user) && !_p_27_KwotaWydatkow.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_27_KwotaWydatkow >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 28 has format and sign checks only, since it is a plain user input.
    /// </summary>
    public IEnumerable<string> P_28_Validate()
    {
      if(!string.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_28 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 29 has no sign check, only format and agreement with the sum.
    /// </summary>
    public IEnumerable<string> P_29_Validate()
    {
      if(!string.IsNullOrEmpty(_p_29_user) && !_p_29.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      // A stored box 29 must equal P_27 + P_28.
      if(_p_29.hasValue && _p_29 != new NullableDecimal(FieldType.Currency, P_27 + P_28))
      {
        yield return "Pole 29 liczy się samo w oparciu o dane wpisane w pola 27, 28. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
      }
    }
    /// <summary>
    /// Box 30 follows the box 21 pattern, applied to box 29.
    /// </summary>
    public IEnumerable<string> P_30_Validate()
    {
      if(!string.IsNullOrEmpty(_p_30_user) && !_p_30.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_30 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Boxes 30 and 31 must add up to box 29 whenever box 30 is filled.
      if(!(P_30+P_31 == P_29) && !EMPTY(P_30))
      {
        yield return "Suma odliczeń od podatku w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_29).ToString(FieldType.Currency) + " zł)";
      }
      // Compares a stored box 30 with the getter's split rule for box 29.
      if(_p_30.hasValue && _p_30 != new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele, P_30_DoPIT28, IIF(ParentIs<PIT_28>(), P_29, (NullableDecimal?)null))))
      {
        yield return "Pole 30 liczy się samo w oparciu o dane wpisane w pole 29. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
      }
    }
    public IEnumerable<string> P_30_DoPIT28_Validate()
    {
      if(!string.IsNullOrEmpty(_p_30_DoPIT28_user) && !_p_30_DoPIT28.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_30+P_31 == P_29) && !EMPTY(P_30))
      {
        yield return "Suma odliczeń od podatku w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_29).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_30_DoPIT28 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 31 follows the box 30 pattern for PIT-36/37 parents.
    /// </summary>
    public IEnumerable<string> P_31_Validate()
    {
      if(!string.IsNullOrEmpty(_p_31_user) && !_p_31.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_31 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(!(P_30+P_31 == P_29) && !EMPTY(P_31))
      {
        yield return "Suma odliczeń od podatku w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_29).ToString(FieldType.Currency) + " zł)";
      }
      // Compares a stored box 31 with the PIT-36/37 branch of the split rule for box 29.
      if(_p_31.hasValue && _p_31 != new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele, P_31_DoPIT3637, IIF(ParentIs<PIT_36>() || ParentIs<PIT_37>(), P_29, (NullableDecimal?)null))))
      {
        yield return "Pole 31 liczy się samo w oparciu o dane wpisane w pole 29. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
      }
    }
    public IEnumerable<string> P_31_DoPIT3637_Validate()
    {
      if(!string.IsNullOrEmpty(_p_31_DoPIT3637_user) && !_p_31_DoPIT3637.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_30+P_31 == P_29) && !EMPTY(P_31))
      {
        yield return "Suma odliczeń od podatku w PIT-28 i w PIT-36 lub w PIT-37 powinna być równa kwocie przypadającej do odliczenia w roku podatkowym (czyli " + ((NullableDecimal)0+P_29).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_31_DoPIT3637 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 32 follows the box 23 pattern, applied to box 30.
    /// </summary>
    public IEnumerable<string> P_32_Validate()
    {
      if(!string.IsNullOrEmpty(_p_32_user) && !_p_32.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_32 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Boxes 32 and 33 must add up to box 30 whenever box 32 is filled.
      if(!(P_32+P_33 == P_30) && !EMPTY(P_32))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_30).ToString(FieldType.Currency) + " zł)";
      }
      // Expects P_32_Pit28melsarel only while P_29_SamPodziele and P_31_WspolmalzonekOsobno are
      // both set.
      if(_p_32.hasValue && _p_32 != new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele && P_31_WspolmalzonekOsobno, P_32_Pit28melsarel, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_32_Pit28melsarel_Validate()
    {
      if(!string.IsNullOrEmpty(_p_32_Pit28melsarel_user) && !_p_32_Pit28melsarel.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_32+P_33 == P_30) && !EMPTY(P_32))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_30).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_32_Pit28melsarel >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    public IEnumerable<string> P_33_Validate()
    {
      if(!string.IsNullOrEmpty(_p_33_user) && !_p_33.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_33 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(!(P_32+P_33 == P_30) && !EMPTY(P_33))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_30).ToString(FieldType.Currency) + " zł)";
      }
      if(_p_33.hasValue && _p_33 != new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele && P_31_WspolmalzonekOsobno, P_33_Pit28malzonek, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_33_Pit28malzonek_Validate()
    {
      if(!string.IsNullOrEmpty(_p_33_Pit28malzonek_user) && !_p_33_Pit28malzonek.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_32+P_33 == P_30) && !EMPTY(P_33))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-28 (czyli " + ((NullableDecimal)0+P_30).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_33_Pit28malzonek >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 34 follows the box 25 pattern, applied to box 31.
    /// </summary>
    public IEnumerable<string> P_34_Validate()
    {
      if(!string.IsNullOrEmpty(_p_34_user) && !_p_34.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_34 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      // Boxes 34 and 35 must add up to box 31 whenever box 34 is filled.
      if(!(P_34+P_35 == P_31) && !EMPTY(P_34))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_31).ToString(FieldType.Currency) + " zł)";
      }
      if(_p_34.hasValue && _p_34 != new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele && P_31_WspolmalzonekOsobno, P_34_Pit3637melsarel, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    public IEnumerable<string> P_34_Pit3637melsarel_Validate()
    {
      if(!string.IsNullOrEmpty(_p_34_Pit3637melsarel_user) && !_p_34_Pit3637melsarel.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_34+P_35 == P_31) && !EMPTY(P_34))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_31).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_34_Pit3637melsarel >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
    /// <summary>
    /// Box 35 pairs with box 34; it runs the same sum check from this side and compares its stored
    /// value with the gated value.
    /// </summary>
    public IEnumerable<string> P_35_Validate()
    {
      if(!string.IsNullOrEmpty(_p_35_user) && !_p_35.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_35 >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
      if(!(P_34+P_35 == P_31) && !EMPTY(P_35))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_31).ToString(FieldType.Currency) + " zł)";
      }
      if(_p_35.hasValue && _p_35 != new NullableDecimal(FieldType.Currency, IIF(P_29_SamPodziele && P_31_WspolmalzonekOsobno, P_35_Pit3637malzonek, (NullableDecimal?)null)))
      {
        yield return "Wpisana wartość jest inna niż wyliczona";
      }
    }
    /// <summary>
    /// The last per-person input has the format, sum and sign checks of its counterparts in the
    /// earlier sections.
    /// </summary>
    public IEnumerable<string> P_35_Pit3637malzonek_Validate()
    {
      if(!string.IsNullOrEmpty(_p_35_Pit3637malzonek_user) && !_p_35_Pit3637malzonek.hasValue)
      {
        yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
        yield break;
      }
      if(!(P_34+P_35 == P_31) && !EMPTY(P_35))
      {
        yield return "Suma odliczeń melsarela i małżonka powinna być równa kwocie przypadającej do odliczenia od przychodu w PIT-36 lub w PIT-37 (czyli " + ((NullableDecimal)0+P_31).ToString(FieldType.Currency) + " zł)";
      }
      if(!(P_35_Pit3637malzonek >= 0))
      {
        yield return "Kwota powinna być większa od 0";
      }
    }
  }
}
