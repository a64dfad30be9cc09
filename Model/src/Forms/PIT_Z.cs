/*
 * Turns a parent PIT-36 or PIT-36L into the fields of one PIT/Z annex. Identity fields 1–5 are
 * read straight from the parent, amounts 6–11, 14–15 and 27–30 are summed from the parent's PIT/B
 * annexes under flags set on the parent, and the remaining amounts are derived from earlier fields
 * through getters that share one cache keyed 0 to 50. Most computed getters return a cached value
 * first, then a typed value, then the formula, so ClearCache has to run before reading whenever a
 * typed field, P_rodzaj or parent data changes. The *_Validate methods recompute the same formulas
 * and compare them with what was typed, and Validate collects their messages under each field
 * number. Serialize writes only raw typed text and Deserialize parses it back, while GetAddonXSD36
 * and GetAddonXSD36L read the getters to fill the XSD objects for the two parent types and rewrap
 * any ArgumentException with the annex name.
 */
using Common.Forms;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Model.Forms
{
    /// <summary>
    /// Annex that fills in, recalculates, checks, saves and exports PIT/Z for one person, either
    /// the taxpayer or the spouse, chosen by P_rodzaj. Most amounts come from the parent return
    /// (PIT-36 or PIT-36L) and its PIT/B annexes. The user may type over any computed field; a
    /// typed value then wins over the formula, and Validate reports it when it differs from the
    /// formula.
    /// </summary>
    public class PIT_Z : PIT_Z_dummy
    {
        // ReSharper disable once InconsistentNaming
        public readonly byte PIT36_Zalaczniki_WariantFormularza = 11;
        // ReSharper disable once InconsistentNaming
        public readonly byte PIT36L_Zalaczniki_WariantFormularza = 11;

        /// <summary>
        /// Holds computed field values under fixed integer keys, 0 to 50, one per property. Every
        /// key must stay unique, so a new computed field needs a key not used elsewhere. Values
        /// cached here are reused until ClearCache runs, so a change in the parent return or its
        /// PIT/B annexes does not show here until then.
        /// </summary>
        private InternalCache51 _internalCache;

        /// <summary>
        /// Set once by the constructor and read by Clicked, which casts its parent to
        /// Common.IAFModel, so the form needs such a parent before Clicked is read.
        /// </summary>
        public Form _form;
        #region pola deklaracji
        // ReSharper disable InconsistentNaming, FieldCanBeMadeReadOnly.Global, RedundantDefaultMemberInitializer
        internal string _p_6_user; internal NullableDecimal _p_6 = default(NullableDecimal);
        /// <summary>
        /// Each amount field is a pair: the _user string is raw text and the NullableDecimal is its
        /// parsed value. Deserialize fills both from the same string and Serialize writes only the
        /// string. The property setters in this class replace only the NullableDecimal and leave
        /// the string as it was. Getters test the NullableDecimal's hasValue and text, and
        /// validators also test the string, so both halves matter when a field is set in code.
        /// </summary>
        internal string _p_7_user; internal NullableDecimal _p_7 = default(NullableDecimal);
        internal string _p_8_user; internal NullableDecimal _p_8 = default(NullableDecimal);
        internal string _p_9_user; internal NullableDecimal _p_9 = default(NullableDecimal);
        internal string _p_10_user; internal NullableDecimal _p_10 = default(NullableDecimal);
        internal string _p_11_user; internal NullableDecimal _p_11 = default(NullableDecimal);
        internal string _p_12_user; internal NullableDecimal _p_12 = default(NullableDecimal);
        internal string _p_13_user; internal NullableDecimal _p_13 = default(NullableDecimal);
        internal string _p_14_user; internal NullableDecimal _p_14 = default(NullableDecimal);
        internal string _p_15_user; internal NullableDecimal _p_15 = default(NullableDecimal);
        internal string _p_16_user; internal NullableDecimal _p_16 = default(NullableDecimal);
        internal string _p_17_user; internal NullableDecimal _p_17 = default(NullableDecimal);
        /// <summary>
        /// The getter of field 18 reads this pair directly, with no cache in between. A value
        /// stored here therefore reaches fields 19 and 20 as soon as their own slots, 12 and 13,
        /// are cleared.
        /// </summary>
        internal string _p_18_user; internal NullableDecimal _p_18 = default(NullableDecimal);
        internal string _p_19_user; internal NullableDecimal _p_19 = default(NullableDecimal);
        internal string _p_20_user; internal NullableDecimal _p_20 = default(NullableDecimal);
        internal string _p_21_user; internal NullableDecimal _p_21 = default(NullableDecimal);
        internal string _p_22_user; internal NullableDecimal _p_22 = default(NullableDecimal);
        internal string _p_23_user; internal NullableDecimal _p_23 = default(NullableDecimal);
        internal string _p_24_user; internal NullableDecimal _p_24 = default(NullableDecimal);
        internal string _p_25_user; internal NullableDecimal _p_25 = default(NullableDecimal);
        internal string _p_26_user; internal NullableDecimal _p_26 = default(NullableDecimal);
        /// <summary>
        /// P_rodzaj decides which person's data feeds this annex. It selects the NIP, name and
        /// birth date, the PIT/B columns ending in _p or _m, and which of the _p/_m split fields
        /// carries the amount.
        /// </summary>
        internal Rodzaj _p_rodzaj;
        /// <summary>
        /// Fields 27–39, declared from here on, are the only ones the PIT-36L export writes. The
        /// PIT-36 export writes them as one block that appears when any of the thirteen has a
        /// value.
        /// </summary>
        internal string _p_27_user; internal NullableDecimal _p_27 = default(NullableDecimal);
        internal string _p_28_user; internal NullableDecimal _p_28 = default(NullableDecimal);
        internal string _p_29_user; internal NullableDecimal _p_29 = default(NullableDecimal);
        internal string _p_30_user; internal NullableDecimal _p_30 = default(NullableDecimal);
        /// <summary>
        /// Field 31 holds only a year on the form. It is a date rather than an amount, so unlike
        /// the other fields it has no _user text.
        /// </summary>
        internal NullableDateTime _p_31 = default(NullableDateTime);
        /// <summary>
        /// Field 32 has no formula, so this pair is its only source. P_32_Validate requires it to
        /// be above 0 once a year sits in field 31, and P_31_Validate requires a year once it is
        /// above 0, so each of the two checks the other.
        /// </summary>
        internal string _p_32_user; internal NullableDecimal _p_32 = default(NullableDecimal);
        internal string _p_33_user; internal NullableDecimal _p_33 = default(NullableDecimal);
        internal string _p_34_user; internal NullableDecimal _p_34 = default(NullableDecimal);
        internal string _p_35_user; internal NullableDecimal _p_35 = default(NullableDecimal);
        internal string _p_36_user; internal NullableDecimal _p_36 = default(NullableDecimal);
        internal string _p_37_user; internal NullableDecimal _p_37 = default(NullableDecimal);
        internal string _p_38_user; internal NullableDecimal _p_38 = default(NullableDecimal);
        internal string _p_39_user; internal NullableDecimal _p_39 = default(NullableDecimal);
        // ReSharper restore InconsistentNaming, FieldCanBeMadeReadOnly.Global, RedundantDefaultMemberInitializer
        internal static FieldDisplay _field_p_1, _field_p_2, _field_p_3, _field_p_4, _field_p_5, _field_p_6, _field_p_7, _field_p_8, _field_p_9, _field_p_10,
            _field_p_11, _field_p_12, _field_p_13, _field_p_14, _field_p_15, _field_p_16, _field_p_17, _field_p_18, _field_p_19, _field_p_20,
            _field_p_21, _field_p_22, _field_p_23, _field_p_24, _field_p_25, _field_p_26, _field_p_27, _field_p_28, _field_p_29, _field_p_30,
            _field_p_31, _field_p_32, _field_p_33, _field_p_34, _field_p_35, _field_p_36, _field_p_37, _field_p_38, _field_p_39;
        #endregion

        /// <summary>
        /// Builds the layout of all 39 fields on the two pages once per type. ApplyXsdConstraints
        /// has to run last, because it changes _field_p_31 and needs that field to exist already.
        /// </summary>
        static PIT_Z()
        {
            // Fields 1–5 are the only ones marked SetSubWizardField(true), and they are exactly
            // the fields whose getters read identity data from the parent. None of them is marked
            // green.
            _field_p_1 = new FieldDisplay("1", FieldType.Nip).Position(39, 50, 361, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true);
            _field_p_2 = new FieldDisplay("2", FieldType.Date_yyyy).Position(349, 176, 118, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true);
            // Fields 3 and 4 are the two GenericText fields, and they are the only ones in this
            // layout with a length cap, set to 100 for each.
            _field_p_3 = new FieldDisplay("3", FieldType.GenericText).Position(68, 277, 243, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
            _field_p_4 = new FieldDisplay("4", FieldType.GenericText).Position(312, 277, 210, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
            _field_p_5 = new FieldDisplay("5", FieldType.Date_dd_mm_yyyy).Position(524, 277, 239, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true);
            // SetGreenField(true) is set on every field whose getter has a formula, that is fields
            // 6–17, 19–30 and 33–39. It is set on none of the plain input fields 18, 31 and 32, so
            // the flag marks exactly the computed amounts.
            _field_p_6 = new FieldDisplay("6", FieldType.Currency).Position(39, 448, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_7 = new FieldDisplay("7", FieldType.Currency).Position(220, 448, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_8 = new FieldDisplay("8", FieldType.Currency).Position(401, 448, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_9 = new FieldDisplay("9", FieldType.Currency).Position(583, 448, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_10 = new FieldDisplay("10", FieldType.Currency).Position(39, 567, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_11 = new FieldDisplay("11", FieldType.Currency).Position(220, 567, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_12 = new FieldDisplay("12", FieldType.Currency).Position(401, 567, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_13 = new FieldDisplay("13", FieldType.Currency).Position(583, 567, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_14 = new FieldDisplay("14", FieldType.Currency).Position(39, 685, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_15 = new FieldDisplay("15", FieldType.Currency).Position(220, 685, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_16 = new FieldDisplay("16", FieldType.Currency).Position(401, 685, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_17 = new FieldDisplay("17", FieldType.Currency).Position(583, 685, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // Field 18 is the one amount among fields 6–30 without SetGreenField, which matches
            // its getter having no formula.
            _field_p_18 = new FieldDisplay("18", FieldType.Currency).Position(583, 758, 180, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_19 = new FieldDisplay("19", FieldType.Currency).Position(583, 790, 180, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_20 = new FieldDisplay("20", FieldType.Currency).Position(583, 823, 180, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_21 = new FieldDisplay("21", FieldType.Currency).Position(583, 855, 180, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // Fields 22–26 share one row. Each is 144 wide instead of 180, and their left edges
            // step by 145 from 39 to 619, so five fit where the other rows hold four.
            _field_p_22 = new FieldDisplay("22", FieldType.Currency).Position(39, 991, 144, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_23 = new FieldDisplay("23", FieldType.Currency).Position(184, 991, 144, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_24 = new FieldDisplay("24", FieldType.Currency).Position(329, 991, 144, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_25 = new FieldDisplay("25", FieldType.Currency).Position(474, 991, 144, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_26 = new FieldDisplay("26", FieldType.Currency).Position(619, 991, 144, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_27 = new FieldDisplay("27", FieldType.Currency).Position(37, 174, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_28 = new FieldDisplay("28", FieldType.Currency).Position(219, 174, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_29 = new FieldDisplay("29", FieldType.Currency).Position(400, 174, 178, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_30 = new FieldDisplay("30", FieldType.Currency).Position(580, 174, 182, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_31 = new FieldDisplay("31", FieldType.Date_yyyy).Position(413, 246, 166, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center);
            // Field 32 is a currency field without SetGreenField, in line with its getter
            // returning _p_32 as stored.
            _field_p_32 = new FieldDisplay("32", FieldType.Currency).Position(580, 246, 182, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Fields 33 and 34 are wider and taller than the other amounts, 349 wide and 43 or 45
            // high. Field 35 below keeps the 349 width at the usual height of 32.
            _field_p_33 = new FieldDisplay("33", FieldType.Currency).Position(413, 279, 349, 43).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_34 = new FieldDisplay("34", FieldType.Currency).Position(413, 324, 349, 45).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_35 = new FieldDisplay("35", FieldType.Currency).Position(413, 370, 349, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_36 = new FieldDisplay("36", FieldType.Currency).Position(37, 502, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_37 = new FieldDisplay("37", FieldType.Currency).Position(219, 502, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_38 = new FieldDisplay("38", FieldType.Currency).Position(400, 502, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_39 = new FieldDisplay("39", FieldType.Currency).Position(582, 502, 180, 32).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            ApplyXsdConstraints();
        }

        /// <summary>
        /// The lower bound of 2018 on field 31 matches TRokSuplement.MinInclusive_2018, which the
        /// export uses for the same field. Change both together, or the form will accept years that
        /// the XML export rejects.
        /// </summary>
        private static void ApplyXsdConstraints()
        {
            _field_p_31.SetMinInclusive(2018);
        }

        /// <summary>
        /// The parent passed here is what the identity getters, every computed getter, NUMER and
        /// ILE read, through _parent and ParentAs. It is stored once and never replaced within this
        /// class, so the annex stays bound to the return it was created for.
        /// </summary>
        public PIT_Z(
            Form form
            , APit parent
            )
        {
            _form = form;
            _exists = true;
            // Two pages: the first holds fields 1–26 and the second holds fields 27–39, as their
            // Position values show, since field 27 starts again near the top.
            _parent = parent; _pages = new IPage[] { new PIT_Z_page_1(this), new PIT_Z_page_2(this) };
        }

        /// <summary>
        /// Returns the 1-based position of the given annex among the existing PIT/Z annexes of the
        /// same Rodzaj on a PIT-36. For example, the second taxpayer annex in the list gives 2. An
        /// annex missing from that list gives -1 + 1 = 0. Under PIT-36L the result is always 1. Any
        /// other parent gives 0. The ?? chain depends on ParentAs giving null when the parent is
        /// not of the named type.
        /// </summary>
        public NullableDecimal NUMER(PIT_Z _PIT_Z)
        {
            // The filter on Rodzaj numbers the two persons' annexes separately. With the list
            // [Melsarel A, Malzonek B, Melsarel C], all existing, C gets index 1 in [A, C] and so
            // number 2, while B gets number 1. Nothing is cached, so the number is worked out
            // again from the current list on each call.
            return new NullableDecimal(FieldType.Integer, ParentAs<PIT_36, int?>(_PIT_36 => _PIT_36._PIT_Z.Where(pit => pit.Exists && pit.Rodzaj == _PIT_Z.Rodzaj).ToList().IndexOf(_PIT_Z) + 1) ?? ParentAs<PIT_36L, int?>(_PIT_36L => 1) ?? 0);
        }

        /// <summary>
        /// Counts the existing annexes of the same Rodzaj on a PIT-36, fixes the count at 1 under
        /// PIT-36L, and returns 0 for any other parent, so it matches NUMER.
        /// </summary>
        public NullableDecimal ILE(PIT_Z _PIT_Z)
        {
            // This uses the same filter as NUMER, so for an annex in the list NUMER runs from 1 up
            // to this count. With two Melsarel annexes and one Malzonek, both Melsarel annexes
            // report 2 and the Malzonek one reports 1.
            return new NullableDecimal(FieldType.Integer, ParentAs<PIT_36, int?>(_PIT_36 => _PIT_36._PIT_Z.Count(pit => pit.Exists && pit.Rodzaj == _PIT_Z.Rodzaj)) ?? ParentAs<PIT_36L, int?>(_PIT_36L => 1) ?? 0);
        }

        /// <summary>
        /// Must run after any input that feeds a computed field changes, including inputs in the
        /// parent return. Until then the getters return the values cached earlier.
        /// </summary>
        public override void ClearCache()
        {
            // Only the cache slots are cleared. The typed values in the _p_ fields and their _user
            // strings are kept, so after clearing, each getter again prefers a typed value over
            // its formula.
            _internalCache.ClearCache();
        }

        /// <summary>
        /// FormName feeds Name and NameMF. Through Name it also feeds the message of every
        /// ArgumentException that the two export methods rewrap.
        /// </summary>
        public override string FormName { get { return "PIT/Z"; } }

        /// <summary>
        /// Shows the form name, the person in grammatical case from KogoCzego, and the parent's
        /// name. For example, it reads "PIT/Z &lt;person&gt; (w &lt;parent name&gt;)", so two
        /// annexes under one return can be told apart.
        /// </summary>
        public override string Name { get { return string.Format("{0} {1} (w {2})", FormName, P_rodzaj.KogoCzego(), _parent.Name); } }

        /// <summary>
        /// Unlike Name, this holds neither the person nor the parent, so every PIT/Z annex reports
        /// the same NameMF.
        /// </summary>
        public override string NameMF { get { return FormName; } }

        /// <summary>
        /// Returns true without looking at the parent or P_rodzaj, so no state of the return
        /// disables the annex from here.
        /// </summary>
        public override bool Enabled { get { return true; } }

        /// <summary>
        /// The explicit cast throws InvalidCastException when the form's parent is not a
        /// Common.IAFModel, so Clicked depends on _form having been attached to such a parent.
        /// </summary>
        public override bool Clicked { get { return APitClicked((Common.IAFModel)_form.parent); } }

        public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
        {
            // The array built in the constructor is returned as it is, so callers get the same two
            // page objects on every call.
            return _pages;
        }

        #region pola wyliczane
        /// <summary>
        /// Fields 1–5 are always taken from the parent. They have no setter and no save slot, so
        /// they follow the parent's identity data and cannot be typed over here.
        /// </summary>
        public override string P_1 { get { return APit.IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelNIP, _parent.MalzonekNIP); } }
        /// <summary>
        /// P_2 takes the parent's Rok whatever P_rodzaj holds, so the annexes of both persons show
        /// the same year.
        /// </summary>
        public override NullableDateTime P_2 { get { return _parent.Rok; } }
        /// <summary>
        /// Any P_rodzaj other than Rodzaj.Melsarel selects the Malzonek surname. The same rule
        /// picks the first name in P_4 and the NIP in P_1.
        /// </summary>
        public override string P_3 { get { return APit.IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelNazwisko, _parent.MalzonekNazwisko); } }
        public override string P_4 { get { return APit.IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelImie, _parent.MalzonekImie); } }
        /// <summary>
        /// Uses the conditional operator instead of APit.IIF, but the choice is the same: only
        /// Rodzaj.Melsarel reads MelsarelDataUrodzenia, and every other value reads
        /// MalzonekDataUrodzenia.
        /// </summary>
        public override NullableDateTime P_5 { get { return (P_rodzaj == Rodzaj.Melsarel) ? _parent.MelsarelDataUrodzenia : _parent.MalzonekDataUrodzenia; } }
        /// <summary>
        /// Fields 6–11 and 14–15 share one rule. For the taxpayer the value is the PIT/B sum only
        /// when at least one PIT/B counts the taxpayer (P_ILE_P sum &gt; 0) and the PIT-36 flag
        /// P_36 is set. For the spouse it needs P_ILE_M &gt; 0 and P_37. Otherwise the nested IIF
        /// has no else branch and the field stays empty. Only a PIT-36 parent is read here, so
        /// under PIT-36L these fields are not computed.
        /// </summary>
        public override NullableDecimal P_6
        {
            get
            {
                // The cache is checked before the typed value. A value typed after this slot was
                // filled therefore shows only once ClearCache has run.
                if (_internalCache.ContainsKey(0)) return _internalCache[0];
                // A typed value counts as present even when it does not parse, because non-empty
                // text alone is enough. That keeps the formula from silently replacing bad input,
                // which P_6_Validate then reports.
                if (_p_6.hasValue || !String.IsNullOrEmpty(_p_6.text)) return _p_6;
                // The condition and the PIT/B column are repeated word for word in P_6_Validate.
                // If one changes without the other, Validate will flag correct values.
                return (_internalCache[0] = new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_p), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_m)))));
            }
            // Only _p_6 is replaced. _p_6_user, which Serialize writes, keeps its old text, and
            // the cache is left as it is.
            set { _p_6 = value; }
        }
        public override NullableDecimal P_7
        {
            get
            {
                // Cache keys follow field order. Keys 0–11 hold fields 6–17 and keys 12–15 hold
                // fields 19, 20, 21 and 22. Field 18 takes no key, because its getter has no
                // cache.
                if (_internalCache.ContainsKey(1)) return _internalCache[1];
                if (_p_7.hasValue || !String.IsNullOrEmpty(_p_7.text)) return _p_7;
                // Same shape as P_6, but with the PIT/B column P_31_p or P_31_m. Fields 6–9 read
                // columns P_30 to P_33 in order, so the column number is the field number plus 24.
                return (_internalCache[1] = new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_p), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_m)))));
            }
            set { _p_7 = value; }
        }
        public override NullableDecimal P_8
        {
            get
            {
                if (_internalCache.ContainsKey(2)) return _internalCache[2];
                if (_p_8.hasValue || !String.IsNullOrEmpty(_p_8.text)) return _p_8;
                // Under Rodzaj.Malzonek with the parent's P_37 false, the second IIF fails as
                // well. The field then stays empty even if the P_32_m column of the PIT/B annexes
                // holds amounts.
                return (_internalCache[2] = new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_p), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_m)))));
            }
            set { _p_8 = value; }
        }
        public override NullableDecimal P_9
        {
            get
            {
                if (_internalCache.ContainsKey(3)) return _internalCache[3];
                if (_p_9.hasValue || !String.IsNullOrEmpty(_p_9.text)) return _p_9;
                return (_internalCache[3] = new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_p), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_m)))));
            }
            set { _p_9 = value; }
        }
        public override NullableDecimal P_10
        {
            get
            {
                if (_internalCache.ContainsKey(4)) return _internalCache[4];
                if (_p_10.hasValue || !String.IsNullOrEmpty(_p_10.text)) return _p_10;
                // Fields 10 and 11 move from the numbered PIT/B columns to
                // P_7_BrakZwolnieniaPrzychod and P_8_BrakZwolnieniaKoszt, with a P or M suffix in
                // place of _p or _m. Fields 14 and 15 read the matching P_7_Zwolnienie and
                // P_8_Zwolnienie columns.
                return (_internalCache[4] = new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_7_BrakZwolnieniaPrzychodP), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_7_BrakZwolnieniaPrzychodM)))));
            }
            set { _p_10 = value; }
        }
        public override NullableDecimal P_11
        {
            get
            {
                if (_internalCache.ContainsKey(5)) return _internalCache[5];
                if (_p_11.hasValue || !String.IsNullOrEmpty(_p_11.text)) return _p_11;
                // Field 11 pairs with field 10, and together they feed fields 12 and 13. A change
                // in either column therefore passes through four cached slots, 4 or 5 and then 6
                // and 7.
                return (_internalCache[5] = new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_8_BrakZwolnieniaKosztP), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_8_BrakZwolnieniaKosztM)))));
            }
            set { _p_11 = value; }
        }
        /// <summary>
        /// Fields 12 and 13 split one difference between income 10 and cost 11. Field 12 takes P_10
        /// - P_11 and field 13 takes P_11 - P_10, with MAX applied to each. Field 13 passes an
        /// empty first argument to MAX rather than a bound. For example, with 10 = 1000 and 11 =
        /// 400, field 12 is fed 600 and field 13 is fed -600. The same pattern holds for 16/17,
        /// 19/20 and 33/34.
        /// </summary>
        public override NullableDecimal P_12 { get { if (_internalCache.ContainsKey(6)) return _internalCache[6]; if (_p_12.hasValue || !String.IsNullOrEmpty(_p_12.text)) return _p_12; return (_internalCache[6] = new NullableDecimal(FieldType.Currency, APit.MAX(P_10 - P_11))); } set { _p_12 = value; } }
        /// <summary>
        /// Fields 12 and 13 read P_10 and P_11 through their getters, so a typed 10 or 11 reaches
        /// them. It does so only once slots 4 and 5 and their own slots 6 and 7 have been cleared.
        /// </summary>
        public override NullableDecimal P_13 { get { if (_internalCache.ContainsKey(7)) return _internalCache[7]; if (_p_13.hasValue || !String.IsNullOrEmpty(_p_13.text)) return _p_13; return (_internalCache[7] = new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_11 - P_10))); } set { _p_13 = value; } }
        public override NullableDecimal P_14
        {
            get
            {
                if (_internalCache.ContainsKey(8)) return _internalCache[8];
                if (_p_14.hasValue || !String.IsNullOrEmpty(_p_14.text)) return _p_14;
                // Fields 14 and 15 use the same P_36 or P_37 flag as fields 6–11. Switching that
                // flag on the parent changes all eight summed fields together, once ClearCache has
                // run.
                return (_internalCache[8] = new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_7_ZwolnieniePrzychodP), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_7_ZwolnieniePrzychodM)))));
            }
            set { _p_14 = value; }
        }
        public override NullableDecimal P_15
        {
            get
            {
                if (_internalCache.ContainsKey(9)) return _internalCache[9];
                if (_p_15.hasValue || !String.IsNullOrEmpty(_p_15.text)) return _p_15;
                return (_internalCache[9] = new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_8_ZwolnienieKosztP), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_8_ZwolnienieKosztM)))));
            }
            set { _p_15 = value; }
        }
        /// <summary>
        /// Field 16 reads the P_14 and P_15 getters, so the chain runs from 14 and 15 through 16
        /// and 17 to 19, 20, 21, 25 and 26. Every step in between is cached, so a change at the top
        /// reaches the bottom only after ClearCache.
        /// </summary>
        public override NullableDecimal P_16 { get { if (_internalCache.ContainsKey(10)) return _internalCache[10]; if (_p_16.hasValue || !String.IsNullOrEmpty(_p_16.text)) return _p_16; return (_internalCache[10] = new NullableDecimal(FieldType.Currency, APit.MAX(P_14 - P_15))); } set { _p_16 = value; } }
        /// <summary>
        /// P_17 is read by three getters, P_19, P_20 and P_26. A wrong value here therefore spreads
        /// to both halves of the 19/20 pair and to field 26.
        /// </summary>
        public override NullableDecimal P_17 { get { if (_internalCache.ContainsKey(11)) return _internalCache[11]; if (_p_17.hasValue || !String.IsNullOrEmpty(_p_17.text)) return _p_17; return (_internalCache[11] = new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_15 - P_14))); } set { _p_17 = value; } }
        /// <summary>
        /// Field 18 is the only amount in this section with no formula. It is never cached and is
        /// returned exactly as entered, and fields 19 and 20 are computed from it.
        /// </summary>
        public override NullableDecimal P_18 { get { return _p_18; } set { _p_18 = value; } }
        /// <summary>
        /// Field 19 feeds on P_17 - P_18 and field 20 on the reverse. The export refuses to write
        /// both, so at most one of them may hold a value.
        /// </summary>
        public override NullableDecimal P_19 { get { if (_internalCache.ContainsKey(12)) return _internalCache[12]; if (_p_19.hasValue || !String.IsNullOrEmpty(_p_19.text)) return _p_19; return (_internalCache[12] = new NullableDecimal(FieldType.Currency, APit.MAX(P_17 - P_18))); } set { _p_19 = value; } }
        /// <summary>
        /// Field 20 is one input of P_21. Field 19 feeds no other getter in this class.
        /// </summary>
        public override NullableDecimal P_20 { get { if (_internalCache.ContainsKey(13)) return _internalCache[13]; if (_p_20.hasValue || !String.IsNullOrEmpty(_p_20.text)) return _p_20; return (_internalCache[13] = new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_18 - P_17))); } set { _p_20 = value; } }
        /// <summary>
        /// Sum of field 16 and field 20. For example, 16 = 600 and 20 = 150 give 750.
        /// </summary>
        public override NullableDecimal P_21 { get { if (_internalCache.ContainsKey(14)) return _internalCache[14]; if (_p_21.hasValue || !String.IsNullOrEmpty(_p_21.text)) return _p_21; return (_internalCache[14] = new NullableDecimal(FieldType.Currency, P_16 + P_20)); } set { _p_21 = value; } }
        /// <summary>
        /// Fields 22–26 copy fields 6, 7, 12 and 16, and 26 adds fields 13 and 17. For example, 13
        /// = 200 and 17 = 50 give 26 = 250.
        /// </summary>
        public override NullableDecimal P_22 { get { if (_internalCache.ContainsKey(15)) return _internalCache[15]; if (_p_22.hasValue || !String.IsNullOrEmpty(_p_22.text)) return _p_22; return (_internalCache[15] = new NullableDecimal(FieldType.Currency, P_6)); } set { _p_22 = value; } }
        /// <summary>
        /// Each _m/_p pair exposes the field only on the side that matches P_rodzaj. The other side
        /// gets IIF with no else branch, so an annex of one person never puts an amount in the
        /// other person's slot.
        /// </summary>
        public override NullableDecimal P_22_m { get { if (_internalCache.ContainsKey(16)) return _internalCache[16]; return (_internalCache[16] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_22))); } }
        /// <summary>
        /// The _p and _m getters have no setter and no typed-value check, so they can only follow
        /// P_22. They are still cached, in slots 16 and 17, so after P_rodzaj changes they keep the
        /// old side until ClearCache.
        /// </summary>
        public override NullableDecimal P_22_p { get { if (_internalCache.ContainsKey(17)) return _internalCache[17]; return (_internalCache[17] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_22))); } }
        /// <summary>
        /// P_23 copies the P_7 getter and P_24 copies P_12. A typed 7 therefore flows into 23
        /// unless 23 is typed itself.
        /// </summary>
        public override NullableDecimal P_23 { get { if (_internalCache.ContainsKey(18)) return _internalCache[18]; if (_p_23.hasValue || !String.IsNullOrEmpty(_p_23.text)) return _p_23; return (_internalCache[18] = new NullableDecimal(FieldType.Currency, P_7)); } set { _p_23 = value; } }
        public override NullableDecimal P_23_m { get { if (_internalCache.ContainsKey(19)) return _internalCache[19]; return (_internalCache[19] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_23))); } }
        public override NullableDecimal P_23_p { get { if (_internalCache.ContainsKey(20)) return _internalCache[20]; return (_internalCache[20] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_23))); } }
        public override NullableDecimal P_24 { get { if (_internalCache.ContainsKey(21)) return _internalCache[21]; if (_p_24.hasValue || !String.IsNullOrEmpty(_p_24.text)) return _p_24; return (_internalCache[21] = new NullableDecimal(FieldType.Currency, P_12)); } set { _p_24 = value; } }
        public override NullableDecimal P_24_m { get { if (_internalCache.ContainsKey(22)) return _internalCache[22]; return (_internalCache[22] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_24))); } }
        public override NullableDecimal P_24_p { get { if (_internalCache.ContainsKey(23)) return _internalCache[23]; return (_internalCache[23] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_24))); } }
        /// <summary>
        /// P_25 copies P_16. The path from the PIT/B columns through P_14 and P_15 to field 25
        /// crosses cache slots 8 or 9, then 10, then 24, and each must be cleared for a change to
        /// arrive.
        /// </summary>
        public override NullableDecimal P_25 { get { if (_internalCache.ContainsKey(24)) return _internalCache[24]; if (_p_25.hasValue || !String.IsNullOrEmpty(_p_25.text)) return _p_25; return (_internalCache[24] = new NullableDecimal(FieldType.Currency, P_16)); } set { _p_25 = value; } }
        public override NullableDecimal P_25_m { get { if (_internalCache.ContainsKey(25)) return _internalCache[25]; return (_internalCache[25] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_25))); } }
        public override NullableDecimal P_25_p { get { if (_internalCache.ContainsKey(26)) return _internalCache[26]; return (_internalCache[26] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_25))); } }
        public override NullableDecimal P_26 { get { if (_internalCache.ContainsKey(27)) return _internalCache[27]; if (_p_26.hasValue || !String.IsNullOrEmpty(_p_26.text)) return _p_26; return (_internalCache[27] = new NullableDecimal(FieldType.Currency, P_13 + P_17)); } set { _p_26 = value; } }
        public override NullableDecimal P_26_m { get { if (_internalCache.ContainsKey(28)) return _internalCache[28]; return (_internalCache[28] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_26))); } }
        /// <summary>
        /// With P_rodzaj set to Rodzaj.Melsarel and P_26 at 250, P_26_p gives 250 and P_26_m stays
        /// empty. With Rodzaj.Malzonek the two swap.
        /// </summary>
        public override NullableDecimal P_26_p { get { if (_internalCache.ContainsKey(29)) return _internalCache[29]; return (_internalCache[29] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_26))); } }
        /// <summary>
        /// Gives 1 on the side that matches P_rodzaj and 0 on the other, so each annex counts once
        /// for exactly one person.
        /// </summary>
        public override NullableDecimal P_ILE_M { get { if (_internalCache.ContainsKey(30)) return _internalCache[30]; return (_internalCache[30] = new NullableDecimal(FieldType.Integer, APit.IIF(P_rodzaj == Rodzaj.Malzonek, 1, 0))); } }
        public override NullableDecimal P_ILE_P { get { if (_internalCache.ContainsKey(31)) return _internalCache[31]; return (_internalCache[31] = new NullableDecimal(FieldType.Integer, APit.IIF(P_rodzaj == Rodzaj.Melsarel, 1, 0))); } }
        /// <summary>
        /// Rodzaj is an alias of P_rodzaj. Setting either one changes the person, but the cache is
        /// not cleared here.
        /// </summary>
        public override Rodzaj Rodzaj { get { return P_rodzaj; } set { P_rodzaj = value; } }

        /// <summary>
        /// The setter stores the new person without clearing the cache. Fields 1, 3, 4 and 5 follow
        /// at once because they are never cached, while every cached amount and the _p/_m split
        /// keep the old person's values until ClearCache.
        /// </summary>
        public override Rodzaj P_rodzaj { get { return _p_rodzaj; } set { _p_rodzaj = value; } }
        /// <summary>
        /// Fields 27–30 follow their own rule. For the taxpayer the flag may come from PIT-36
        /// (P_38) or PIT-36L (P_11), and the PIT/B sums of both parent types are added together,
        /// since only one of them applies. For the spouse, only PIT-36 flag P_39 and the _m columns
        /// count. When the flag is off, the field stays empty.
        /// </summary>
        public override NullableDecimal P_27
        {
            get
            {
                // Slots 32–35 hold fields 27–30. They come after slots 30 and 31, which P_ILE_M
                // and P_ILE_P use.
                if (_internalCache.ContainsKey(32)) return _internalCache[32];
                if (_p_27.hasValue || !String.IsNullOrEmpty(_p_27.text)) return _p_27;
                // Here the outer IIF has both branches. Unlike fields 6–15, a Rodzaj.Malzonek
                // annex always reaches the P_39 check instead of going empty on the person test,
                // and only a false P_39 leaves it empty.
                return (_internalCache[32] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_38) || ParentAs<PIT_36L_dummy, bool>(p => p.P_11), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_p) + ParentAs<PIT_36L_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_p)), APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_39), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_m)))));
            }
            set { _p_27 = value; }
        }
        public override NullableDecimal P_28
        {
            get
            {
                if (_internalCache.ContainsKey(33)) return _internalCache[33];
                if (_p_28.hasValue || !String.IsNullOrEmpty(_p_28.text)) return _p_28;
                // Field 28 follows field 27's rule with column P_31_p or P_31_m. Fields 29 and 30
                // use P_32 and P_33, the same columns that fields 7–9 read.
                return (_internalCache[33] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_38) || ParentAs<PIT_36L_dummy, bool>(p => p.P_11), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_p) + ParentAs<PIT_36L_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_p)), APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_39), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_m)))));
            }
            set { _p_28 = value; }
        }
        public override NullableDecimal P_29
        {
            get
            {
                if (_internalCache.ContainsKey(34)) return _internalCache[34];
                if (_p_29.hasValue || !String.IsNullOrEmpty(_p_29.text)) return _p_29;
                return (_internalCache[34] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_38) || ParentAs<PIT_36L_dummy, bool>(p => p.P_11), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_p) + ParentAs<PIT_36L_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_p)), APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_39), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_m)))));
            }
            set { _p_29 = value; }
        }
        public override NullableDecimal P_30
        {
            get
            {
                if (_internalCache.ContainsKey(35)) return _internalCache[35];
                if (_p_30.hasValue || !String.IsNullOrEmpty(_p_30.text)) return _p_30;
                // Field 30 feeds fields 33 and 34, so the PIT/B column P_33 reaches fields 35, 38
                // and 39 through them.
                return (_internalCache[35] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_38) || ParentAs<PIT_36L_dummy, bool>(p => p.P_11), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_p) + ParentAs<PIT_36L_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_p)), APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_39), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_m)))));
            }
            set { _p_30 = value; }
        }
        /// <summary>
        /// Fields 31 and 32 are plain input, with no formula and no cache. Fields 33 and 34 compute
        /// from field 32, so changing it needs ClearCache.
        /// </summary>
        public override NullableDateTime P_31 { get { return _p_31; } set { _p_31 = value; } }
        /// <summary>
        /// P_32 has no cache, so validators that read it see a change at once. P_33 and P_34 see it
        /// only after ClearCache, because their own slots 36 and 37 may still hold the older
        /// result.
        /// </summary>
        public override NullableDecimal P_32 { get { return _p_32; } set { _p_32 = value; } }
        /// <summary>
        /// Field 33 feeds on P_30 - P_32 and field 34 on the reverse. For example, 30 = 5000 and 32
        /// = 1200 give 3800 for 33 and -3800 for 34, each before MAX is applied.
        /// </summary>
        public override NullableDecimal P_33 { get { if (_internalCache.ContainsKey(36)) return _internalCache[36]; if (_p_33.hasValue || !String.IsNullOrEmpty(_p_33.text)) return _p_33; return (_internalCache[36] = new NullableDecimal(FieldType.Currency, APit.MAX(P_30 - P_32))); } set { _p_33 = value; } }
        /// <summary>
        /// P_34 and P_29 are the two inputs of P_35. Field 33, for its part, feeds only P_39 among
        /// the getters.
        /// </summary>
        public override NullableDecimal P_34 { get { if (_internalCache.ContainsKey(37)) return _internalCache[37]; if (_p_34.hasValue || !String.IsNullOrEmpty(_p_34.text)) return _p_34; return (_internalCache[37] = new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_32 - P_30))); } set { _p_34 = value; } }
        /// <summary>
        /// Sum of field 29 and field 34. For example, 29 = 300 and 34 = 0 give 300.
        /// </summary>
        public override NullableDecimal P_35 { get { if (_internalCache.ContainsKey(38)) return _internalCache[38]; if (_p_35.hasValue || !String.IsNullOrEmpty(_p_35.text)) return _p_35; return (_internalCache[38] = new NullableDecimal(FieldType.Currency, P_29 + P_34)); } set { _p_35 = value; } }
        /// <summary>
        /// Fields 36 and 37 copy fields 27 and 28, as fields 22 and 23 copy 6 and 7. They sit in
        /// slots 39 and 42, each followed by its own _m and _p slots.
        /// </summary>
        public override NullableDecimal P_36 { get { if (_internalCache.ContainsKey(39)) return _internalCache[39]; if (_p_36.hasValue || !String.IsNullOrEmpty(_p_36.text)) return _p_36; return (_internalCache[39] = new NullableDecimal(FieldType.Currency, P_27)); } set { _p_36 = value; } }
        public override NullableDecimal P_36_m { get { if (_internalCache.ContainsKey(40)) return _internalCache[40]; return (_internalCache[40] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_36))); } }
        public override NullableDecimal P_36_p { get { if (_internalCache.ContainsKey(41)) return _internalCache[41]; return (_internalCache[41] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_36))); } }
        /// <summary>
        /// Slot 42 holds the copy of field 28. Among the getters, P_28 is read only here, so field
        /// 37 is its one derived field.
        /// </summary>
        public override NullableDecimal P_37 { get { if (_internalCache.ContainsKey(42)) return _internalCache[42]; if (_p_37.hasValue || !String.IsNullOrEmpty(_p_37.text)) return _p_37; return (_internalCache[42] = new NullableDecimal(FieldType.Currency, P_28)); } set { _p_37 = value; } }
        public override NullableDecimal P_37_m { get { if (_internalCache.ContainsKey(43)) return _internalCache[43]; return (_internalCache[43] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_37))); } }
        public override NullableDecimal P_37_p { get { if (_internalCache.ContainsKey(44)) return _internalCache[44]; return (_internalCache[44] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_37))); } }
        public override NullableDecimal P_38
        {
            get
            {
                if (_internalCache.ContainsKey(45)) return _internalCache[45];
                if (_p_38.hasValue || !String.IsNullOrEmpty(_p_38.text)) return _p_38;
                // MAX applied to field 35 alone, which is the same single-argument form used for
                // fields 12, 16, 19 and 33.
                return (_internalCache[45] = new NullableDecimal(FieldType.Currency, APit.MAX(P_35)));
            }
            // As elsewhere, the setter leaves the cache alone. A value stored after slot 45 is
            // filled does not come back until ClearCache, and P_38_m and P_38_p stay on the old
            // value as well.
            set { _p_38 = value; }
        }
        /// <summary>
        /// Slots 46 and 47 are filled from P_38 on first read. Like the other split getters, they
        /// change only after ClearCache, even if P_38 or P_rodzaj changes first.
        /// </summary>
        public override NullableDecimal P_38_m { get { if (_internalCache.ContainsKey(46)) return _internalCache[46]; return (_internalCache[46] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_38))); } }
        public override NullableDecimal P_38_p { get { if (_internalCache.ContainsKey(47)) return _internalCache[47]; return (_internalCache[47] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_38))); } }
        /// <summary>
        /// Field 39 copies field 33 through the empty-first-argument MAX, as fields 13, 17, 20 and
        /// 34 do.
        /// </summary>
        public override NullableDecimal P_39 { get { if (_internalCache.ContainsKey(48)) return _internalCache[48]; if (_p_39.hasValue || !String.IsNullOrEmpty(_p_39.text)) return _p_39; return (_internalCache[48] = new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_33))); } set { _p_39 = value; } }
        public override NullableDecimal P_39_m { get { if (_internalCache.ContainsKey(49)) return _internalCache[49]; return (_internalCache[49] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Malzonek, P_39))); } }
        public override NullableDecimal P_39_p { get { if (_internalCache.ContainsKey(50)) return _internalCache[50]; return (_internalCache[50] = new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, P_39))); } }
        #endregion

        #region ---PIT-Z---
        /// <summary>Generuje obiekt PIT_Z reprezentujący załącznik do PIT-36</summary>
        public override Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_Z GetAddonXSD36(List<PIT_Z_dummy> pitZ)
        {
            // Only pitZ.Count is read from the list, so the list serves solely as the count of
            // PIT/Z annexes on the return. A null list throws NullReferenceException, which is not
            // an ArgumentException and so leaves without the annex name.
            try
            {
                // A PIT-36 may take at most one PIT/Z in this export. The throw is caught below
                // and rethrown with this annex's name added to the message.
                if (pitZ.Count > 1) throw new ArgumentException(@"Nie może być więcej niż jednego załacznika tego typu");

                // Identity fields 1, 3, 4 and 5 go into Podmiot1. This is done only for PIT-36,
                // since the PIT-36L annex has no Podmiot1.
                var result = new FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_Z()
                {
                    Naglowek = NaglowekGenerate36Melsarel()
                    ,
                    Podmiot1 = XsdConverterV12.FillIdentyfikator2(new FormsXsd.SharedV12.TIdentyfikatorOsobyFizycznej2(), P_1, P_3, P_4, P_5)
                    ,
                    PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36Zalaczniki()
                };

                return result;
            }
            catch (ArgumentException e)
            {
                // Both export paths turn any ArgumentException into one that names this annex and
                // keeps the original as the inner exception. This also applies to the exception
                // from Raise for fields 19/20 and to anything XsdConverter throws.
                throw new ArgumentException(string.Format("Błąd w załączniku {0}. {1}", Name, e.Message), e);
            }
        }

        /// <summary>
        /// Builds the PIT-36 annex header with a new KodFormularza object and the variant Item11.
        /// That variant matches the value 11 held in PIT36_Zalaczniki_WariantFormularza.
        /// </summary>
        private FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_Z NaglowekGenerate36Melsarel()
        {
            var naglowek = new FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_Z()
            {
                KodFormularza = new FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_ZKodFormularza()
                ,
                // ReSharper disable once RedundantNameQualifier
                WariantFormularza = Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_ZWariantFormularza.Item11
            };
            return naglowek;
        }

        #endregion
        #region ---PIT-Z for PIT-36L---
        /// <summary>Generuje obiekt PIT_Z reprezentujący załącznik do PIT-36L</summary>
        public override Model.FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_Z GetAddonXSD36L()
        {
            // Takes no list of sibling annexes, so unlike GetAddonXSD36 there is no count check
            // before the XSD object is built.
            try
            {
                // PozycjeSzczegolowe is built inside the object initializer. Reading the getters
                // and calling XsdConverter therefore both happen inside the try.
                var result = new FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_Z()
                {
                    Naglowek = NaglowekGenerate36L()
                    ,
                    PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36LZalaczniki()
                };

                return result;
            }
            catch (ArgumentException e)
            {
                throw new ArgumentException(string.Format("Błąd w załączniku {0}. {1}", Name, e.Message), e);
            }
        }

        /// <summary>
        /// Builds the PIT-36L header in the same way as the PIT-36 one, with the variant Item11
        /// matching PIT36L_Zalaczniki_WariantFormularza.
        /// </summary>
        private FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_Z NaglowekGenerate36L()
        {
            var naglowek = new FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_Z()
            {
                KodFormularza = new FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_ZKodFormularza()
                ,
                // ReSharper disable once RedundantNameQualifier
                WariantFormularza = Model.FormsXsd.PIT36L.Zalaczniki.TNaglowek_PIT_ZWariantFormularza.Item11
            };
            return naglowek;
        }

        #endregion
        #region ---Pozycje szczegółowe dla PIT-36---
        /// <summary>
        /// The PIT-36 export writes each block only when at least one of its fields has a value.
        /// Once a block is written, its fields are obligatory, so an empty field inside a written
        /// block goes to XsdConverter as missing.
        /// </summary>
        private FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_ZPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36Zalaczniki()
        {
            // Starts from a new, empty object. A block whose fields are all empty is skipped, and
            // its XSD members keep whatever the new object gave them.
            var pozycje = new FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_ZPozycjeSzczegolowe();

            #region pola 6-9
            // For example, if only P_8 has a value, all four of fields 6–9 are passed as
            // Obligatory, and P_6, P_7 and P_9 go to XsdConverter empty.
            if (P_6.hasValue || P_7.hasValue || P_8.hasValue || P_9.hasValue)
            {
                // No missing-value callback is passed here, unlike the PIT-36L path, so an empty
                // Obligatory value is handled by XsdConverter's own rules.
                XsdConverter.Set_TKwota2Nieujemna(P_6, "6", value => { pozycje.P_6 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_7, "7", value => { pozycje.P_7 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_8, "8", value => { pozycje.P_8 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_9, "9", value => { pozycje.P_9 = value; }, XsdConverter.Occurance.Obligatory);
            }
            #endregion
            #region pola 10-13
            // Reading P_12 and P_13 here computes them from P_10 and P_11 when their slots are
            // empty and fills the cache. The export therefore writes whatever the cache holds at
            // this moment, which is one reason to call ClearCache first.
            if (P_10.hasValue || P_11.hasValue || P_12.hasValue || P_13.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_10, "10", value => { pozycje.P_10 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_11, "11", value => { pozycje.P_11 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_12, "12", value => { pozycje.P_12 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_13, "13", value => { pozycje.P_13 = value; }, XsdConverter.Occurance.Obligatory);
            }
            #endregion
            #region pola 14-17
            if (P_14.hasValue || P_15.hasValue || P_16.hasValue || P_17.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_14, "14", value => { pozycje.P_14 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_15, "15", value => { pozycje.P_15 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_16, "16", value => { pozycje.P_16 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_17, "17", value => { pozycje.P_17 = value; }, XsdConverter.Occurance.Obligatory);
            }
            #endregion
            #region pola 18-21
            // In block 18–21, field 18 is always written. Exactly one of 19 and 20 follows: field
            // 19 when it has a value, and field 20 otherwise, even if 20 is empty too.
            if (P_18.hasValue || P_19.hasValue || P_20.hasValue || P_21.hasValue)
            {
                // Field 18 is written from _p_18 as stored, because its getter has neither a
                // formula nor a cache.
                XsdConverter.Set_TKwota2Nieujemna(P_18, "18", value => { pozycje.P_18 = value; }, XsdConverter.Occurance.Obligatory);
                if (P_19.hasValue)
                {
                    // Having both 19 and 20 throws here and ends the whole export. P_19_Validate
                    // reports the same conflict earlier.
                    if (P_20.hasValue) Raise(PIT_Z_Error.Sequence_19_With_20, 19, 20);
                    // This point is reached only when P_20 is empty, because Raise throws
                    // otherwise and does not return here.
                    XsdConverter.Set_TKwota2Nieujemna(P_19, "19", value => { pozycje.P_19 = value; }, XsdConverter.Occurance.Obligatory);
                }
                else
                {
                    XsdConverter.Set_TKwota2Nieujemna(P_20, "20", value => { pozycje.P_20 = value; }, XsdConverter.Occurance.Obligatory);
                }
                XsdConverter.Set_TKwota2Nieujemna(P_21, "21", value => { pozycje.P_21 = value; }, XsdConverter.Occurance.Obligatory);
            }
            #endregion
            #region pola 22-26
            // Fields 22–26 form one block even though 22–25 copy earlier fields. A value in field
            // 6 alone therefore also causes field 22 and its neighbours to be written, as long as
            // 22 is not typed as empty text.
            if (P_22.hasValue || P_23.hasValue || P_24.hasValue || P_25.hasValue || P_26.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_22, "22", value => { pozycje.P_22 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_23, "23", value => { pozycje.P_23 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_24, "24", value => { pozycje.P_24 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_25, "25", value => { pozycje.P_25 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_26, "26", value => { pozycje.P_26 = value; }, XsdConverter.Occurance.Obligatory);
            }
            #endregion
            #region pola 27-39
            // P_31 is a NullableDateTime but is tested the same way, so a year alone is enough to
            // write the whole 27–39 block.
            if (P_27.hasValue || P_28.hasValue || P_29.hasValue || P_30.hasValue || P_31.hasValue || P_32.hasValue || P_33.hasValue || P_34.hasValue || P_35.hasValue || P_36.hasValue || P_37.hasValue || P_38.hasValue || P_39.hasValue)
            {
                XsdConverter.Set_TKwota2Nieujemna(P_27, "27", value => { pozycje.P_27 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_28, "28", value => { pozycje.P_28 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_29, "29", value => { pozycje.P_29 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_30, "30", value => { pozycje.P_30 = value; }, XsdConverter.Occurance.Obligatory);
                // Year 31 and amount 32 are written as a pair or not at all. If either one is
                // present, the other becomes obligatory.
                if (P_31.hasValue || P_32.hasValue)
                {
                    XsdConverter.Set_TRok(P_31, "31", value => { pozycje.P_31 = value; }, XsdConverter.Occurance.Obligatory, typeSuplement: XsdConverter.TRokSuplement.MinInclusive_2018);
                    XsdConverter.Set_TKwota2Nieujemna(P_32, "32", value => { pozycje.P_32 = value; }, XsdConverter.Occurance.Obligatory);
                }
                // Fields 33 and 34 are optional in the XML, so either may be left out. All other
                // fields of this block are required.
                XsdConverter.Set_TKwota2Nieujemna(P_33, "33", value => { pozycje.P_33 = value; }, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_34, "34", value => { pozycje.P_34 = value; }, XsdConverter.Occurance.Optional);
                XsdConverter.Set_TKwota2Nieujemna(P_35, "35", value => { pozycje.P_35 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_36, "36", value => { pozycje.P_36 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_37, "37", value => { pozycje.P_37 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_38, "38", value => { pozycje.P_38 = value; }, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_39, "39", value => { pozycje.P_39 = value; }, XsdConverter.Occurance.Obligatory);
            }
            #endregion
            return pozycje;
        }
        #endregion
        #region ---Pozycje szczegółowe dla PIT-36L---
        /// <summary>
        /// The PIT-36L export has no grouping and always writes fields 27–39. The missing-value
        /// callbacks go to Raise, which throws only for the 19/20 conflict.
        /// </summary>
        private FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36LZalaczniki()
        {
            // Apart from the 31/32 pair, every call here runs whether or not the field holds a
            // value. An annex with fields 27–39 all empty therefore still passes each Obligatory
            // field to XsdConverter.
            var pozycje = new FormsXsd.PIT36L.Zalaczniki.Zalacznik_PIT_ZPozycjeSzczegolowe();

            #region pola 27-39
            // The lambda passes the field number to Raise, but Raise reads names only for
            // Sequence_19_With_20, so the 27 here reaches no message.
            XsdConverter.Set_TKwota2Nieujemna(P_27, "27", value => { pozycje.P_27 = value; }, XsdConverter.Occurance.Obligatory, () => Raise(PIT_Z_Error.MissingValue_27, 27));
            XsdConverter.Set_TKwota2Nieujemna(P_28, "28", value => { pozycje.P_28 = value; }, XsdConverter.Occurance.Obligatory, () => Raise(PIT_Z_Error.MissingValue_28, 28));
            XsdConverter.Set_TKwota2Nieujemna(P_29, "29", value => { pozycje.P_29 = value; }, XsdConverter.Occurance.Obligatory, () => Raise(PIT_Z_Error.MissingValue_29, 29));
            XsdConverter.Set_TKwota2Nieujemna(P_30, "30", value => { pozycje.P_30 = value; }, XsdConverter.Occurance.Obligatory, () => Raise(PIT_Z_Error.MissingValue_30, 30));
            // The same pair rule for 31 and 32 applies as in the PIT-36 export, so an annex with
            // both empty writes neither of them.
            if (P_31.hasValue || P_32.hasValue)
            {
                XsdConverter.Set_TRok(P_31, "31", value => { pozycje.P_31 = value; }, XsdConverter.Occurance.Obligatory, typeSuplement: XsdConverter.TRokSuplement.MinInclusive_2018);
                XsdConverter.Set_TKwota2Nieujemna(P_32, "32", value => { pozycje.P_32 = value; }, XsdConverter.Occurance.Obligatory);
            }
            XsdConverter.Set_TKwota2Nieujemna(P_33, "33", value => { pozycje.P_33 = value; }, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_34, "34", value => { pozycje.P_34 = value; }, XsdConverter.Occurance.Optional);
            XsdConverter.Set_TKwota2Nieujemna(P_35, "35", value => { pozycje.P_35 = value; }, XsdConverter.Occurance.Obligatory, () => Raise(PIT_Z_Error.MissingValue_35, 35));
            XsdConverter.Set_TKwota2Nieujemna(P_36, "36", value => { pozycje.P_36 = value; }, XsdConverter.Occurance.Obligatory, () => Raise(PIT_Z_Error.MissingValue_36, 36));
            XsdConverter.Set_TKwota2Nieujemna(P_37, "37", value => { pozycje.P_37 = value; }, XsdConverter.Occurance.Obligatory, () => Raise(PIT_Z_Error.MissingValue_37, 37));
            XsdConverter.Set_TKwota2Nieujemna(P_38, "38", value => { pozycje.P_38 = value; }, XsdConverter.Occurance.Obligatory, () => Raise(PIT_Z_Error.MissingValue_38, 38));
            XsdConverter.Set_TKwota2Nieujemna(P_39, "39", value => { pozycje.P_39 = value; }, XsdConverter.Occurance.Obligatory, () => Raise(PIT_Z_Error.MissingValue_39, 39));
            #endregion
            return pozycje;
        }
        #endregion
        /// <summary>
        /// Only Sequence_19_With_20 throws, using names[0] and names[1] as the two field numbers in
        /// the message. Every other error value returns without effect.
        /// </summary>
        private void Raise(PIT_Z_Error error, params int[] names)
        {
            switch (error)
            {
                case PIT_Z_Error.Sequence_19_With_20:
                    // For the call from the PIT-36 export, names is {19, 20}, so the message names
                    // field 19 first and field 20 second. The empty verbatim strings add nothing
                    // to the text. This case needs at least two numbers in names.
                    throw new ArgumentException(@"Nie należy równocześnie uzupełniać straty po zmniejszeniu (pole " + @"" + names[0] + @") oraz dochodu (pole " + @"" + names[1] + @")");

                case PIT_Z_Error.MissingValue_27:
                case PIT_Z_Error.MissingValue_28:
                case PIT_Z_Error.MissingValue_29:
                case PIT_Z_Error.MissingValue_30:
                case PIT_Z_Error.MissingValue_35:
                case PIT_Z_Error.MissingValue_36:
                case PIT_Z_Error.MissingValue_37:
                case PIT_Z_Error.MissingValue_38:
                case PIT_Z_Error.MissingValue_39:
                    break;
                // nieobsługiwane
                default:
                    break;
            }
        }

        #region Serializacja i walidacja
        /// <summary>
        /// Saves only what the user typed. Computed values are left out, so after loading they are
        /// computed again from the current parent data. Typed text that does not parse is saved as
        /// typed.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // PIT_Z is also the name that Deserialize watches for to stop reading. Renaming it
            // here means renaming that case too.
            writer.WriteStartElement("PIT_Z");
            // Rodzaj is always written as an attribute. The P_rodzaj element below is written only
            // when the value differs from the default.
            writer.WriteAttributeString("Rodzaj", P_rodzaj.ToString());
            #region zapisywanie pól
            // What is written is _p_6_user and not _p_6, so the saved text is exactly what
            // Deserialize will parse back. A value placed in _p_6 through the setter alone has no
            // _user text and writes no element.
            if (!string.IsNullOrEmpty(_p_6_user)) writer.WriteElementString("P_6", _p_6_user);
            if (!string.IsNullOrEmpty(_p_7_user)) writer.WriteElementString("P_7", _p_7_user);
            if (!string.IsNullOrEmpty(_p_8_user)) writer.WriteElementString("P_8", _p_8_user);
            if (!string.IsNullOrEmpty(_p_9_user)) writer.WriteElementString("P_9", _p_9_user);
            if (!string.IsNullOrEmpty(_p_10_user)) writer.WriteElementString("P_10", _p_10_user);
            if (!string.IsNullOrEmpty(_p_11_user)) writer.WriteElementString("P_11", _p_11_user);
            if (!string.IsNullOrEmpty(_p_12_user)) writer.WriteElementString("P_12", _p_12_user);
            if (!string.IsNullOrEmpty(_p_13_user)) writer.WriteElementString("P_13", _p_13_user);
            if (!string.IsNullOrEmpty(_p_14_user)) writer.WriteElementString("P_14", _p_14_user);
            if (!string.IsNullOrEmpty(_p_15_user)) writer.WriteElementString("P_15", _p_15_user);
            if (!string.IsNullOrEmpty(_p_16_user)) writer.WriteElementString("P_16", _p_16_user);
            if (!string.IsNullOrEmpty(_p_17_user)) writer.WriteElementString("P_17", _p_17_user);
            if (!string.IsNullOrEmpty(_p_18_user)) writer.WriteElementString("P_18", _p_18_user);
            if (!string.IsNullOrEmpty(_p_19_user)) writer.WriteElementString("P_19", _p_19_user);
            if (!string.IsNullOrEmpty(_p_20_user)) writer.WriteElementString("P_20", _p_20_user);
            if (!string.IsNullOrEmpty(_p_21_user)) writer.WriteElementString("P_21", _p_21_user);
            if (!string.IsNullOrEmpty(_p_22_user)) writer.WriteElementString("P_22", _p_22_user);
            if (!string.IsNullOrEmpty(_p_23_user)) writer.WriteElementString("P_23", _p_23_user);
            if (!string.IsNullOrEmpty(_p_24_user)) writer.WriteElementString("P_24", _p_24_user);
            if (!string.IsNullOrEmpty(_p_25_user)) writer.WriteElementString("P_25", _p_25_user);
            if (!string.IsNullOrEmpty(_p_26_user)) writer.WriteElementString("P_26", _p_26_user);
            // Deserialize reads this element and not the Rodzaj attribute. With the default person
            // no element is written, so on loading the field keeps the value it held before
            // loading.
            if (_p_rodzaj != default(Rodzaj)) writer.WriteElementString("P_rodzaj", _p_rodzaj.ToString());
            if (!string.IsNullOrEmpty(_p_27_user)) writer.WriteElementString("P_27", _p_27_user);
            if (!string.IsNullOrEmpty(_p_28_user)) writer.WriteElementString("P_28", _p_28_user);
            if (!string.IsNullOrEmpty(_p_29_user)) writer.WriteElementString("P_29", _p_29_user);
            if (!string.IsNullOrEmpty(_p_30_user)) writer.WriteElementString("P_30", _p_30_user);
            // Field 31 is saved from its parsed value in the Data format, not from raw text.
            if (_p_31.hasValue || !String.IsNullOrEmpty(_p_31.text)) writer.WriteElementString("P_31", _p_31.ToString(FieldType.Date_yyyy));
            if (!string.IsNullOrEmpty(_p_32_user)) writer.WriteElementString("P_32", _p_32_user);
            if (!string.IsNullOrEmpty(_p_33_user)) writer.WriteElementString("P_33", _p_33_user);
            if (!string.IsNullOrEmpty(_p_34_user)) writer.WriteElementString("P_34", _p_34_user);
            if (!string.IsNullOrEmpty(_p_35_user)) writer.WriteElementString("P_35", _p_35_user);
            if (!string.IsNullOrEmpty(_p_36_user)) writer.WriteElementString("P_36", _p_36_user);
            if (!string.IsNullOrEmpty(_p_37_user)) writer.WriteElementString("P_37", _p_37_user);
            if (!string.IsNullOrEmpty(_p_38_user)) writer.WriteElementString("P_38", _p_38_user);
            if (!string.IsNullOrEmpty(_p_39_user)) writer.WriteElementString("P_39", _p_39_user);
            #endregion
            writer.WriteEndElement();
        }

        /// <summary>
        /// Reads child elements until the closing PIT_Z element is reached. An empty PIT_Z element
        /// carries no fields and returns at once.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // IsEmptyElement is tested while the reader still sits on the PIT_Z start element, so
            // the caller has to hand the reader over positioned there.
            if (reader.IsEmptyElement) return;
            // Each Read moves to the next node in document order. Child elements are therefore
            // handled in whatever order they appear, not necessarily in the order Serialize wrote
            // them.
            while (reader.Read())
            {
                // Comments are skipped. Any other element name not listed below throws
                // FieldNotFoundException.
                if (reader.NodeType == XmlNodeType.Comment) continue;
                switch (reader.Name)
                {
                    // Loading fills both the typed text and its parsed value, so a value that does
                    // not parse is reported by Validate just as it would be after typing it.
                    case "P_6": _p_6 = new NullableDecimal(FieldType.Currency, _p_6_user = reader.ReadString()); break;
                    case "P_7": _p_7 = new NullableDecimal(FieldType.Currency, _p_7_user = reader.ReadString()); break;
                    case "P_8": _p_8 = new NullableDecimal(FieldType.Currency, _p_8_user = reader.ReadString()); break;
                    case "P_9": _p_9 = new NullableDecimal(FieldType.Currency, _p_9_user = reader.ReadString()); break;
                    case "P_10": _p_10 = new NullableDecimal(FieldType.Currency, _p_10_user = reader.ReadString()); break;
                    case "P_11": _p_11 = new NullableDecimal(FieldType.Currency, _p_11_user = reader.ReadString()); break;
                    case "P_12": _p_12 = new NullableDecimal(FieldType.Currency, _p_12_user = reader.ReadString()); break;
                    case "P_13": _p_13 = new NullableDecimal(FieldType.Currency, _p_13_user = reader.ReadString()); break;
                    case "P_14": _p_14 = new NullableDecimal(FieldType.Currency, _p_14_user = reader.ReadString()); break;
                    case "P_15": _p_15 = new NullableDecimal(FieldType.Currency, _p_15_user = reader.ReadString()); break;
                    case "P_16": _p_16 = new NullableDecimal(FieldType.Currency, _p_16_user = reader.ReadString()); break;
                    case "P_17": _p_17 = new NullableDecimal(FieldType.Currency, _p_17_user = reader.ReadString()); break;
                    case "P_18": _p_18 = new NullableDecimal(FieldType.Currency, _p_18_user = reader.ReadString()); break;
                    case "P_19": _p_19 = new NullableDecimal(FieldType.Currency, _p_19_user = reader.ReadString()); break;
                    case "P_20": _p_20 = new NullableDecimal(FieldType.Currency, _p_20_user = reader.ReadString()); break;
                    case "P_21": _p_21 = new NullableDecimal(FieldType.Currency, _p_21_user = reader.ReadString()); break;
                    case "P_22": _p_22 = new NullableDecimal(FieldType.Currency, _p_22_user = reader.ReadString()); break;
                    case "P_23": _p_23 = new NullableDecimal(FieldType.Currency, _p_23_user = reader.ReadString()); break;
                    case "P_24": _p_24 = new NullableDecimal(FieldType.Currency, _p_24_user = reader.ReadString()); break;
                    case "P_25": _p_25 = new NullableDecimal(FieldType.Currency, _p_25_user = reader.ReadString()); break;
                    case "P_26": _p_26 = new NullableDecimal(FieldType.Currency, _p_26_user = reader.ReadString()); break;
                    // Text that cannot be parsed gets whatever RodzajExtension.Parse gives for the
                    // default Rodzaj passed in.
                    case "P_rodzaj": _p_rodzaj = RodzajExtension.Parse(default(Rodzaj), reader.ReadString()); break;
                    case "P_27": _p_27 = new NullableDecimal(FieldType.Currency, _p_27_user = reader.ReadString()); break;
                    case "P_28": _p_28 = new NullableDecimal(FieldType.Currency, _p_28_user = reader.ReadString()); break;
                    case "P_29": _p_29 = new NullableDecimal(FieldType.Currency, _p_29_user = reader.ReadString()); break;
                    case "P_30": _p_30 = new NullableDecimal(FieldType.Currency, _p_30_user = reader.ReadString()); break;
                    // Field 31 has no _user string, so only the parsed year is kept. The
                    // NullableDateTime constructor takes the text first and the type second, the
                    // reverse of NullableDecimal.
                    case "P_31": _p_31 = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy); break;
                    case "P_32": _p_32 = new NullableDecimal(FieldType.Currency, _p_32_user = reader.ReadString()); break;
                    case "P_33": _p_33 = new NullableDecimal(FieldType.Currency, _p_33_user = reader.ReadString()); break;
                    case "P_34": _p_34 = new NullableDecimal(FieldType.Currency, _p_34_user = reader.ReadString()); break;
                    case "P_35": _p_35 = new NullableDecimal(FieldType.Currency, _p_35_user = reader.ReadString()); break;
                    case "P_36": _p_36 = new NullableDecimal(FieldType.Currency, _p_36_user = reader.ReadString()); break;
                    case "P_37": _p_37 = new NullableDecimal(FieldType.Currency, _p_37_user = reader.ReadString()); break;
                    case "P_38": _p_38 = new NullableDecimal(FieldType.Currency, _p_38_user = reader.ReadString()); break;
                    case "P_39": _p_39 = new NullableDecimal(FieldType.Currency, _p_39_user = reader.ReadString()); break;
                    // The end element of PIT_Z has the same name as the element itself, so
                    // reaching it ends the read loop.
                    case "PIT_Z": return;
                    // An element name outside the listed cases throws, so a file with an element
                    // this switch does not know cannot be loaded into this annex.
                    default: throw new Common.FieldNotFoundException(reader, this);
                }
            }
        }

        public override Dictionary<string, string[]> Validate()
        {
            // The capacity of 35 equals the entries added below: field 1 plus fields 6–39. Fields
            // 2–5 are left out because they come from the parent and cannot be edited here.
            var section = new Dictionary<string, string[]>(35);
            // Each validator is a lazy iterator, and ToArray runs it to the end once, so every
            // check reads the getters and the parent at the moment Validate is called.
            // Dictionary.Add throws on a repeated key, so each field number may appear only once.
            section.Add("1", P_1_Validate().ToArray()); section.Add("6", P_6_Validate().ToArray()); section.Add("7", P_7_Validate().ToArray());
            section.Add("8", P_8_Validate().ToArray()); section.Add("9", P_9_Validate().ToArray()); section.Add("10", P_10_Validate().ToArray());
            section.Add("11", P_11_Validate().ToArray()); section.Add("12", P_12_Validate().ToArray()); section.Add("13", P_13_Validate().ToArray());
            section.Add("14", P_14_Validate().ToArray()); section.Add("15", P_15_Validate().ToArray()); section.Add("16", P_16_Validate().ToArray());
            section.Add("17", P_17_Validate().ToArray()); section.Add("18", P_18_Validate().ToArray()); section.Add("19", P_19_Validate().ToArray());
            section.Add("20", P_20_Validate().ToArray()); section.Add("21", P_21_Validate().ToArray()); section.Add("22", P_22_Validate().ToArray());
            section.Add("23", P_23_Validate().ToArray()); section.Add("24", P_24_Validate().ToArray()); section.Add("25", P_25_Validate().ToArray());
            section.Add("26", P_26_Validate().ToArray()); section.Add("27", P_27_Validate().ToArray()); section.Add("28", P_28_Validate().ToArray());
            section.Add("29", P_29_Validate().ToArray()); section.Add("30", P_30_Validate().ToArray()); section.Add("31", P_31_Validate().ToArray());
            section.Add("32", P_32_Validate().ToArray()); section.Add("33", P_33_Validate().ToArray()); section.Add("34", P_34_Validate().ToArray());
            section.Add("35", P_35_Validate().ToArray()); section.Add("36", P_36_Validate().ToArray()); section.Add("37", P_37_Validate().ToArray());
            section.Add("38", P_38_Validate().ToArray()); section.Add("39", P_39_Validate().ToArray());
            return section;
        }

        /// <summary>
        /// Each of the three checks either ends the method or cannot match an empty NIP, so at most
        /// one message is returned. "0000000000" gives only the placeholder message, a NIP that
        /// fails the checksum gives only the invalid-NIP message, and an empty NIP gives only the
        /// request to enter one.
        /// </summary>
        public IEnumerable<string> P_1_Validate()
        {
            // Placeholder NIPs are checked first, each on its own. A placeholder gets only this
            // message and no checksum error.
            if (!String.IsNullOrEmpty(P_1) && (P_1 == "0000000000" || P_1 == "1111111111" || P_1 == "9999999999"))
            {
                yield return "Wpisane w pole NIP cyfry mogą być uznane przez Ministerstwo Finansów jako błąd. W tym przypadku powinien zostać nadany właściwy numer NIP/PESEL.";
                yield break;
            }
            if (!String.IsNullOrEmpty(P_1) && !Common.Helpers.NipHelper.IsValid(P_1))
            {
                yield return "Podany numer NIP jest nieprawidłowy";
                yield break;
            }
            // An empty NIP is reported separately, because the two checks above skip it.
            if (APit.EMPTY(P_1)) { yield return "By złożyć PIT/Z należy wybrać rozliczenie za pomocą numeru NIP oraz podać numer NIP"; }
        }
        /// <summary>
        /// The typed _p_6 is compared with the formula recomputed here, not with the cached getter.
        /// A stale slot 0 therefore does not hide a mismatch with the current parent data.
        /// </summary>
        public IEnumerable<string> P_6_Validate()
        {
            // This check stops validation of the field early. A value that does not parse is never
            // compared with the formula.
            if (!string.IsNullOrEmpty(_p_6_user) && !_p_6.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // For example, a typed 1000 against a formula result of 1200 gives the message. When
            // nothing is typed, _p_6.hasValue is false and no comparison is made.
            if (_p_6.hasValue && _p_6 != new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_p), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_m))))) yield return "Pole 6 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 36, 37), PIT/B (pola 7, C.1.15, C.2.15). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_7_Validate()
        {
            if (!string.IsNullOrEmpty(_p_7_user) && !_p_7.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_7.hasValue && _p_7 != new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_p), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_m))))) yield return "Pole 7 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 36, 37), PIT/B (pola 8, C.1.17, C.2.17). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_8_Validate()
        {
            if (!string.IsNullOrEmpty(_p_8_user) && !_p_8.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_8.hasValue && _p_8 != new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_p), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_m))))) yield return "Pole 8 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 36, 37), PIT/B (pola 29). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_9_Validate()
        {
            if (!string.IsNullOrEmpty(_p_9_user) && !_p_9.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_9.hasValue && _p_9 != new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_p), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_m))))) yield return "Pole 9 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 36, 37), PIT/B (pola 27). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_10_Validate()
        {
            if (!string.IsNullOrEmpty(_p_10_user) && !_p_10.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_10.hasValue && _p_10 != new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_7_BrakZwolnieniaPrzychodP), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_7_BrakZwolnieniaPrzychodM))))) yield return "Pole 10 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 36, 37), PIT/B (pola 7). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_11_Validate()
        {
            if (!string.IsNullOrEmpty(_p_11_user) && !_p_11.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_11.hasValue && _p_11 != new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_8_BrakZwolnieniaKosztP), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_8_BrakZwolnieniaKosztM))))) yield return "Pole 11 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 36, 37), PIT/B (pola 8). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_12_Validate()
        {
            if (!string.IsNullOrEmpty(_p_12_user) && !_p_12.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Unlike fields 6–11, the reference here is built from the P_10 and P_11 getters,
            // which may be typed or cached. This check is therefore only as current as those two
            // slots.
            if (_p_12.hasValue && _p_12 != new NullableDecimal(FieldType.Currency, APit.MAX(P_10 - P_11))) yield return "Pole 12 liczy się samo w oparciu o dane wpisane w pola 10, 11. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_13_Validate()
        {
            if (!string.IsNullOrEmpty(_p_13_user) && !_p_13.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_13.hasValue && _p_13 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_11 - P_10))) yield return "Pole 13 liczy się samo w oparciu o dane wpisane w pola 10, 11. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_14_Validate()
        {
            if (!string.IsNullOrEmpty(_p_14_user) && !_p_14.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_14.hasValue && _p_14 != new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_7_ZwolnieniePrzychodP), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_7_ZwolnieniePrzychodM))))) yield return "Pole 14 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 36, 37), PIT/B (pola 7). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_15_Validate()
        {
            if (!string.IsNullOrEmpty(_p_15_user) && !_p_15.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_15.hasValue && _p_15 != new NullableDecimal(FieldType.Currency, APit.IIF((P_rodzaj == Rodzaj.Melsarel && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_36)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_8_ZwolnienieKosztP), APit.IIF((P_rodzaj == Rodzaj.Malzonek && ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0 && ParentAs<PIT_36_dummy, bool>(p => p.P_37)), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_8_ZwolnienieKosztM))))) yield return "Pole 15 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 36, 37), PIT/B (pola 8). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_16_Validate()
        {
            if (!string.IsNullOrEmpty(_p_16_user) && !_p_16.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_16.hasValue && _p_16 != new NullableDecimal(FieldType.Currency, APit.MAX(P_14 - P_15))) yield return "Pole 16 liczy się samo w oparciu o dane wpisane w pola 14, 15. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_17_Validate()
        {
            if (!string.IsNullOrEmpty(_p_17_user) && !_p_17.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_17.hasValue && _p_17 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_15 - P_14))) yield return "Pole 17 liczy się samo w oparciu o dane wpisane w pola 14, 15. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        /// <summary>
        /// Field 18 has no formula to compare with, so its validator checks only that the text
        /// parses and the sign. A value of -5 gives the message below, and 0 passes.
        /// </summary>
        public IEnumerable<string> P_18_Validate()
        {
            if (!string.IsNullOrEmpty(_p_18_user) && !_p_18.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Field 18 accepts zero, even though the message says more than 0. A value that does
            // not parse is caught by the first check.
            if (!(P_18 >= 0)) yield return "Kwota powinna być większa od 0";
        }
        public IEnumerable<string> P_19_Validate()
        {
            if (!string.IsNullOrEmpty(_p_19_user) && !_p_19.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // This check runs before the formula check, so both messages can appear for field 19.
            if (!APit.EMPTY(P_19) && !APit.EMPTY(P_20)) yield return "Nie można jednocześnie uzupełniać straty po zmniejszeniu (pole 19) oraz dochodu (pole 20)";
            // Compares with P_17 - P_18 through the getters. A changed 18 is seen at once, while
            // P_17 may still come from its cache slot 11.
            if (_p_19.hasValue && _p_19 != new NullableDecimal(FieldType.Currency, APit.MAX(P_17 - P_18))) yield return "Pole 19 liczy się samo w oparciu o dane wpisane w pola 17, 18. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_20_Validate()
        {
            if (!string.IsNullOrEmpty(_p_20_user) && !_p_20.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_20.hasValue && _p_20 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_18 - P_17))) yield return "Pole 20 liczy się samo w oparciu o dane wpisane w pola 17, 18. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_21_Validate()
        {
            if (!string.IsNullOrEmpty(_p_21_user) && !_p_21.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_21.hasValue && _p_21 != new NullableDecimal(FieldType.Currency, P_16 + P_20)) yield return "Pole 21 liczy się samo w oparciu o dane wpisane w pola 16, 20. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_22_Validate()
        {
            if (!string.IsNullOrEmpty(_p_22_user) && !_p_22.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Field 22 is compared with the P_6 getter. If field 6 is typed, the typed 6 is the
            // reference rather than the PIT/B formula.
            if (_p_22.hasValue && _p_22 != new NullableDecimal(FieldType.Currency, P_6)) yield return "Pole 22 liczy się samo w oparciu o dane wpisane w pole 6. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
        public IEnumerable<string> P_23_Validate()
        {
            if (!string.IsNullOrEmpty(_p_23_user) && !_p_23.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // P_23 is compared with the P_7 getter, matching the getter of field 23. A typed 7 and
            // a typed 23 that agree pass here even when both differ from the PIT/B sum, and that
            // difference is reported on field 7 instead.
            if (_p_23.hasValue && _p_23 != new NullableDecimal(FieldType.Currency, P_7)) yield return "Pole 23 liczy się samo w oparciu o dane wpisane w pole 7. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
        public IEnumerable<string> P_24_Validate()
        {
            if (!string.IsNullOrEmpty(_p_24_user) && !_p_24.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_24.hasValue && _p_24 != new NullableDecimal(FieldType.Currency, P_12)) yield return "Pole 24 liczy się samo w oparciu o dane wpisane w pole 12. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
        public IEnumerable<string> P_25_Validate()
        {
            if (!string.IsNullOrEmpty(_p_25_user) && !_p_25.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_25.hasValue && _p_25 != new NullableDecimal(FieldType.Currency, P_16)) yield return "Pole 25 liczy się samo w oparciu o dane wpisane w pole 16. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
        public IEnumerable<string> P_26_Validate()
        {
            if (!string.IsNullOrEmpty(_p_26_user) && !_p_26.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_26.hasValue && _p_26 != new NullableDecimal(FieldType.Currency, P_13 + P_17)) yield return "Pole 26 liczy się samo w oparciu o dane wpisane w pola 13, 17. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_27_Validate()
        {
            if (!string.IsNullOrEmpty(_p_27_user) && !_p_27.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // P_27 is compared with the formula recomputed here. As for fields 6–11 and 14–15, a
            // stale slot 32 does not hide a mismatch with the parent's flags or PIT/B columns.
            if (_p_27.hasValue && _p_27 != new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_38) || ParentAs<PIT_36L_dummy, bool>(p => p.P_11), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_p) + ParentAs<PIT_36L_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_p)), APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_39), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_30_m))))) yield return "Pole 27 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 38, 39), PIT-36L (pola 11), PIT/B (pola 7, C.1.15, C.2.15). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_28_Validate()
        {
            if (!string.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_28.hasValue && _p_28 != new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_38) || ParentAs<PIT_36L_dummy, bool>(p => p.P_11), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_p) + ParentAs<PIT_36L_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_p)), APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_39), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_31_m))))) yield return "Pole 28 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 38, 39), PIT-36L (pola 11), PIT/B (pola 8, C.1.17, C.2.17). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_29_Validate()
        {
            if (!string.IsNullOrEmpty(_p_29_user) && !_p_29.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_29.hasValue && _p_29 != new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_38) || ParentAs<PIT_36L_dummy, bool>(p => p.P_11), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_p) + ParentAs<PIT_36L_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_p)), APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_39), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_32_m))))) yield return "Pole 29 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 38, 39), PIT-36L (pola 11), PIT/B (pola 29). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_30_Validate()
        {
            if (!string.IsNullOrEmpty(_p_30_user) && !_p_30.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_30.hasValue && _p_30 != new NullableDecimal(FieldType.Currency, APit.IIF(P_rodzaj == Rodzaj.Melsarel, APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_38) || ParentAs<PIT_36L_dummy, bool>(p => p.P_11), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_p) + ParentAs<PIT_36L_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_p)), APit.IIF(ParentAs<PIT_36_dummy, bool>(p => p.P_39), ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_33_m))))) yield return "Pole 30 liczy się samo w oparciu o dane wpisane w PIT-36 (pola 38, 39), PIT-36L (pola 11), PIT/B (pola 27). Proszę w pierwszej kolejności uzupełnić wskazane załączniki (jeżeli wymagają rozliczenia).";
        }
        public IEnumerable<string> P_31_Validate()
        {
            // Field 31 has no _user string, so the not-a-date check reads _p_31.text, which holds
            // what was typed or loaded.
            if (!String.IsNullOrEmpty(_p_31.text) && !_p_31.hasValue) { yield return "Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę."; yield break; }
            // Year 31 is required whenever amount 32 is above 0.
            if (!APit.IIF(P_32 > 0, !APit.EMPTY(P_31), true)) yield return "Powyższe pole wymaga uzupełnienia";
            // Year 31 is also required when neither person-matching PIT/B on a PIT-36 nor the
            // first PIT/B on a PIT-36L exists.
            if (!APit.IIF((P_rodzaj != Rodzaj.Melsarel || !(ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0)) && (P_rodzaj != Rodzaj.Malzonek || !(ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0)) && !ParentAs<PIT_36L_dummy, bool>(p => p._PIT_B[0].Exists), !APit.EMPTY(P_31), true)) yield return "Załączenie PIT/Z do PIT-36 bez załączenia PIT/B wymaga uzupełnienia tego pola";
            // Under PIT-36L, year 31 is always required.
            if (!APit.IIF(ParentIs<PIT_36L>(), !APit.EMPTY(P_31), true)) yield return "Załączenie PIT/Z do PIT-36L wymaga uzupełnienia tego pola";
        }
        /// <summary>
        /// For example, 31 = 2019 with 32 = 0 gives the pair message below. 32 = 0 with 31 empty
        /// passes that check, and -5 fails the sign check first.
        /// </summary>
        public IEnumerable<string> P_32_Validate()
        {
            if (!string.IsNullOrEmpty(_p_32_user) && !_p_32.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (!(P_32 >= 0)) yield return "Kwota powinna być większa od 0";
            // The pair rule runs the other way too: once a year is given, amount 32 must be above
            // 0. If the amount would be 0, both fields should stay empty.
            if (!APit.IIF(!APit.EMPTY(P_31), P_32 > 0, true)) yield return "Po wybraniu odpowiedniego roku w polu 31 należy wprowadzić kwotę do pola 32. Jeżeli pole 32 jest równe '0' to pozostaw pola 31 i 32 puste";
            // This is the same condition as in P_31_Validate, but here it asks for an amount
            // instead of a year.
            if (!APit.IIF((P_rodzaj != Rodzaj.Melsarel || !(ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_P) > 0)) && (P_rodzaj != Rodzaj.Malzonek || !(ParentAs<PIT_36_dummy, PIT_B_dummy[]>(p => p._PIT_B).SUMA(_PIT_B => _PIT_B.P_ILE_M) > 0)) && !ParentAs<PIT_36L_dummy, bool>(p => p._PIT_B[0].Exists), !APit.EMPTY(P_32), true)) yield return "Załączenie PIT/Z do PIT-36 bez załączenia PIT/B wymaga uzupełnienia tego pola";
            // This checks field 31, not field 32, so under PIT-36L an empty year is also reported
            // on field 32.
            if (!APit.IIF(ParentIs<PIT_36L>(), !APit.EMPTY(P_31), true)) yield return "Załączenie PIT/Z do PIT-36L wymaga uzupełnienia tego pola";
        }
        public IEnumerable<string> P_33_Validate()
        {
            if (!string.IsNullOrEmpty(_p_33_user) && !_p_33.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Field 33 is compared with P_30 - P_32, where P_30 may come from cache slot 35 but
            // P_32 is always read directly from _p_32.
            if (_p_33.hasValue && _p_33 != new NullableDecimal(FieldType.Currency, APit.MAX(P_30 - P_32))) yield return "Pole 33 liczy się samo w oparciu o dane wpisane w pola 30, 32. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_34_Validate()
        {
            if (!string.IsNullOrEmpty(_p_34_user) && !_p_34.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_34.hasValue && _p_34 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_32 - P_30))) yield return "Pole 34 liczy się samo w oparciu o dane wpisane w pola 30, 32. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_35_Validate()
        {
            if (!string.IsNullOrEmpty(_p_35_user) && !_p_35.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Field 35 is compared with P_29 + P_34 through the getters, so a typed 34 changes
            // what a typed 35 has to equal.
            if (_p_35.hasValue && _p_35 != new NullableDecimal(FieldType.Currency, P_29 + P_34)) yield return "Pole 35 liczy się samo w oparciu o dane wpisane w pola 29, 34. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
        }
        public IEnumerable<string> P_36_Validate()
        {
            if (!string.IsNullOrEmpty(_p_36_user) && !_p_36.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_36.hasValue && _p_36 != new NullableDecimal(FieldType.Currency, P_27)) yield return "Pole 36 liczy się samo w oparciu o dane wpisane w pole 27. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
        public IEnumerable<string> P_37_Validate()
        {
            if (!string.IsNullOrEmpty(_p_37_user) && !_p_37.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            if (_p_37.hasValue && _p_37 != new NullableDecimal(FieldType.Currency, P_28)) yield return "Pole 37 liczy się samo w oparciu o dane wpisane w pole 28. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
        public IEnumerable<string> P_38_Validate()
        {
            if (!string.IsNullOrEmpty(_p_38_user) && !_p_38.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Uses the same one-argument MAX on P_35 as the getter, so a typed 38 passes only when
            // it equals that result.
            if (_p_38.hasValue && _p_38 != new NullableDecimal(FieldType.Currency, APit.MAX(P_35))) yield return "Pole 38 liczy się samo w oparciu o dane wpisane w pole 35. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
        public IEnumerable<string> P_39_Validate()
        {
            if (!string.IsNullOrEmpty(_p_39_user) && !_p_39.hasValue) { yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę."; yield break; }
            // Field 39 is compared with P_33 through the MAX with an empty first argument, the
            // same call its getter makes. A typed 39 that matches a typed 33 therefore passes even
            // when 33 itself differs from its formula, and that difference is reported on field
            // 33.
            if (_p_39.hasValue && _p_39 != new NullableDecimal(FieldType.Currency, APit.MAX(default(NullableDecimal?), P_33))) yield return "Pole 39 liczy się samo w oparciu o dane wpisane w pole 33. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
        }
        #endregion
    }
}
