/*
 * Models one PIT/M attachment of a PIT_36 return. Fields 1 to 5 are read live from the parent
 * return, and fields 6 to 37 are amounts that the user enters or that the class derives. Most
 * derived getters resolve in this order: cache slot, then user override, then formula. A formula
 * result stays in _internalCache until ClearCache runs, so after any change to inputs, to the kind
 * or to parent data, ClearCache must run before totals are read again. Deserialize and Serialize
 * move each field's raw user text to and from XML, and Validate rechecks overrides against their
 * formulas. GetAddonXSD36 builds the export object and prefixes any ArgumentException with the
 * attachment's Name.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Common.Forms;
using Model.FormsXsd.PIT36.Zalaczniki;

namespace Model.Forms
{
    /// <summary>
    /// Every member marked override must keep matching its declaration in PIT_M_dummy or a class
    /// above it, including the field getters, the counters and the serialization hooks.
    /// </summary>
    public class PIT_M : PIT_M_dummy
    {

#pragma warning disable CS0649
        /// <summary>
        /// Memo table for the derived getters, keyed by slot numbers 0 to 25. Each getter tests
        /// ContainsKey first. Once a slot holds a value, both the formula and any override are
        /// bypassed for that field until ClearCache empties the table.
        /// </summary>
        private InternalCache26 _internalCache;
        /// <summary>
        /// Owner form of this attachment. Clicked reads its parent member, and the constructor
        /// assigns it before the page is created.
        /// </summary>
        public Model.Forms.Form _form;

        /// <summary>
        /// Each field from 6 to 37 has a pair of fields. The _user string holds the raw text read
        /// from XML, and the NullableDecimal beside it holds the parsed result. Non-empty text with
        /// no parsed value is what the validators report as an unreadable number.
        /// </summary>
        internal string _p_6_user;
        internal NullableDecimal _p_6;
        internal string _p_7_user;
        internal NullableDecimal _p_7;
        internal string _p_8_user;
        /// <summary>
        /// For a derived field such as 8, the stored value also acts as the override. When no cache
        /// slot is present, a parsed value or any non-empty text here makes the getter return it
        /// instead of the formula.
        /// </summary>
        internal NullableDecimal _p_8;
        internal string _p_9_user;
        internal NullableDecimal _p_9;
        internal string _p_10_user;
        internal NullableDecimal _p_10;
        internal string _p_11_user;
        internal NullableDecimal _p_11;
        internal string _p_12_user;
        internal NullableDecimal _p_12;
        internal string _p_13_user;
        internal NullableDecimal _p_13;
        internal string _p_14_user;
        internal NullableDecimal _p_14;
        internal string _p_15_user;
        internal NullableDecimal _p_15;
        internal string _p_16_user;
        internal NullableDecimal _p_16;
        internal string _p_17_user;
        internal NullableDecimal _p_17;
        internal string _p_18_user;
        internal NullableDecimal _p_18;
        internal string _p_19_user;
        internal NullableDecimal _p_19;
        internal string _p_20_user;
        internal NullableDecimal _p_20;
        internal string _p_21_user;
        internal NullableDecimal _p_21;
        internal string _p_22_user;
        internal NullableDecimal _p_22;
        internal string _p_23_user;
        internal NullableDecimal _p_23;
        internal string _p_24_user;
        internal NullableDecimal _p_24;
        internal string _p_25_user;
        internal NullableDecimal _p_25;
        internal string _p_26_user;
        internal NullableDecimal _p_26;
        internal string _p_27_user;
        internal NullableDecimal _p_27;
        internal string _p_28_user;
        internal NullableDecimal _p_28;
        internal string _p_29_user;
        internal NullableDecimal _p_29;
        internal string _p_30_user;
        internal NullableDecimal _p_30;
        internal string _p_31_user;
        internal NullableDecimal _p_31;
        internal string _p_32_user;
        internal NullableDecimal _p_32;
        internal string _p_33_user;
        internal NullableDecimal _p_33;
        internal string _p_34_user;
        internal NullableDecimal _p_34;
        internal string _p_35_user;
        internal NullableDecimal _p_35;
        internal string _p_36_user;
        internal NullableDecimal _p_36;
        internal string _p_37_user;
        internal NullableDecimal _p_37;
        /// <summary>
        /// Selects the message that Raise throws. Only the two callbacks passed for fields 36 and
        /// 37 in the positions builder use these members.
        /// </summary>
        private enum Error
        {
            MissingValue_36,
            MissingValue_37
        }

        /// <summary>
        /// The member names NIP and Pesel match the suffixes of the radio display keys 1_s:NIP and
        /// 1_s:Pesel. PodmiotGenerateMelsarel turns the NIP member into the boolean it passes to
        /// FillIdentyfikator1.
        /// </summary>
        public enum P_1_s_radio
        {
            NIP,
            Pesel
        }


        /// <summary>
        /// Holds 10, the same variant that the header carries. NaglowekGenerateMelsarel sets the
        /// Item10 enum member directly and does not read this field, so changing one leaves the
        /// other as it was.
        /// </summary>
        public readonly byte PIT36_Zalaczniki_WariantFormularza = 10;


        /// <summary>
        /// Backing store shared by the Rodzaj and P_rodzaj properties. Every IIF in the identity
        /// getters, the split shares and the counters branches on it. Serialize omits the P_rodzaj
        /// element when this equals Rodzaj.None.
        /// </summary>
        internal Common.Forms.Rodzaj _p_rodzaj;


        /// <summary>
        /// The display descriptors are static, so one layout serves every instance. The static
        /// constructor assigns each of them before the first instance is created.
        /// </summary>
        internal static FieldDisplay _field_p_1;
        internal static FieldDisplay _field_p_1_s_NIP;
        internal static FieldDisplay _field_p_1_s_Pesel;
        internal static FieldDisplay _field_p_2;
        internal static FieldDisplay _field_p_3;
        internal static FieldDisplay _field_p_4;
        internal static FieldDisplay _field_p_5;
        internal static FieldDisplay _field_p_6;
        internal static FieldDisplay _field_p_7;
        internal static FieldDisplay _field_p_8;
        internal static FieldDisplay _field_p_9;
        internal static FieldDisplay _field_p_10;
        internal static FieldDisplay _field_p_11;
        internal static FieldDisplay _field_p_12;
        internal static FieldDisplay _field_p_13;
        internal static FieldDisplay _field_p_14;
        internal static FieldDisplay _field_p_15;
        internal static FieldDisplay _field_p_16;
        internal static FieldDisplay _field_p_17;
        internal static FieldDisplay _field_p_18;
        internal static FieldDisplay _field_p_19;
        internal static FieldDisplay _field_p_20;
        internal static FieldDisplay _field_p_21;
        internal static FieldDisplay _field_p_22;
        internal static FieldDisplay _field_p_23;
        internal static FieldDisplay _field_p_24;
        internal static FieldDisplay _field_p_25;
        internal static FieldDisplay _field_p_26;
        internal static FieldDisplay _field_p_27;
        internal static FieldDisplay _field_p_28;
        internal static FieldDisplay _field_p_29;
        internal static FieldDisplay _field_p_30;
        internal static FieldDisplay _field_p_31;
        internal static FieldDisplay _field_p_32;
        internal static FieldDisplay _field_p_33;
        internal static FieldDisplay _field_p_34;
        internal static FieldDisplay _field_p_35;
        internal static FieldDisplay _field_p_36;
        internal static FieldDisplay _field_p_37;
#pragma warning restore CS0649

        /// <summary>
        /// Each instance owns one page. The parent is needed at once, because P_1 to P_5 read the
        /// person's data from it.
        /// </summary>
        public PIT_M(Model.Forms.Form form, APit parent)
        {
            _form = form;
            // Marks the attachment as existing. NUMER and ILE count only attachments whose Exists
            // is true.
            _exists = true;
            // Reading P_1 to P_5 or Name dereferences _parent, so with a null parent those reads
            // throw NullReferenceException.
            _parent = parent;
            // Exactly one page is created, and it receives this instance after _form and _parent
            // are assigned. GetAcSubElements hands out this same array.
            _pages = new Common.Forms.IPage[]
            {
                new PIT_M_page_1(this),
            };
        }

        /// <summary>
        /// Static layout shared by every instance. Fields 1 to 5 are marked for the sub-wizard, and
        /// derived fields are marked green.
        /// </summary>
        static PIT_M()
        {
            // Each descriptor is built by chaining: the key string, the field type, a four-number
            // position, the alignment, then flags. Fields 1 to 5 have no stored input in this
            // class, because their getters read the parent.
            _field_p_1 = new FieldDisplay("1", FieldType.GenericText).Position(39, 62, 387, 20).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true).SetMaxLength(100);
            // The two radio descriptors share the prefix 1_s and differ only by suffix, one per
            // P_1_s_radio member. They sit on the same row at different horizontal offsets.
            _field_p_1_s_NIP = new FieldDisplay("1_s:NIP", FieldType.Radio).Position(53, 51, 128, 10).SetSubWizardField(true);
            _field_p_1_s_Pesel = new FieldDisplay("1_s:Pesel", FieldType.Radio).Position(185, 51, 65, 10).SetSubWizardField(true);
            // Field 2 is a year-only date and field 5 is a full day, month and year date. Both
            // getters return a NullableDateTime taken from the parent.
            _field_p_2 = new FieldDisplay("2", FieldType.Date_yyyy).Position(373, 163, 123, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true);
            _field_p_3 = new FieldDisplay("3", FieldType.GenericText).Position(68, 262, 279, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
            _field_p_4 = new FieldDisplay("4", FieldType.GenericText).Position(349, 262, 203, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Left).SetSubWizardField(true).SetMaxLength(100);
            _field_p_5 = new FieldDisplay("5", FieldType.Date_dd_mm_yyyy).Position(554, 262, 210, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Center).SetSubWizardField(true);
            // From here on, the keys 6 to 37 are the same strings that Validate uses as keys. The
            // green flag is set on exactly the fields whose getters compute a formula: 8, 9, 13,
            // 14, 16 to 19, 22, 23, 27, 28 and 30 to 37.
            _field_p_6 = new FieldDisplay("6", FieldType.Currency).Position(243, 451, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_7 = new FieldDisplay("7", FieldType.Currency).Position(349, 451, 95, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_8 = new FieldDisplay("8", FieldType.Currency).Position(446, 451, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_9 = new FieldDisplay("9", FieldType.Currency).Position(552, 451, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // Column 10 uses GenericNumber rather than Currency, as do 15, 19, 24, 29 and 33. The
            // derived getters for 19 and 33 build their sums with the same type.
            _field_p_10 = new FieldDisplay("10", FieldType.GenericNumber).Position(659, 451, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_11 = new FieldDisplay("11", FieldType.Currency).Position(243, 483, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_12 = new FieldDisplay("12", FieldType.Currency).Position(349, 483, 95, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_13 = new FieldDisplay("13", FieldType.Currency).Position(446, 483, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_14 = new FieldDisplay("14", FieldType.Currency).Position(552, 483, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_15 = new FieldDisplay("15", FieldType.GenericNumber).Position(659, 483, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_16 = new FieldDisplay("16", FieldType.Currency).Position(243, 515, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_17 = new FieldDisplay("17", FieldType.Currency).Position(349, 515, 95, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_18 = new FieldDisplay("18", FieldType.Currency).Position(446, 515, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // The totals row skips the fourth amount column. Fields 16, 17 and 18 take the first
            // three columns, and 19 jumps to the fifth, under the GenericNumber cells 10 and 15.
            _field_p_19 = new FieldDisplay("19", FieldType.GenericNumber).Position(659, 515, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_20 = new FieldDisplay("20", FieldType.Currency).Position(243, 664, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_21 = new FieldDisplay("21", FieldType.Currency).Position(349, 664, 95, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_22 = new FieldDisplay("22", FieldType.Currency).Position(446, 664, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_23 = new FieldDisplay("23", FieldType.Currency).Position(552, 664, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_24 = new FieldDisplay("24", FieldType.GenericNumber).Position(659, 664, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_25 = new FieldDisplay("25", FieldType.Currency).Position(243, 696, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_26 = new FieldDisplay("26", FieldType.Currency).Position(349, 696, 95, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            _field_p_27 = new FieldDisplay("27", FieldType.Currency).Position(446, 696, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_28 = new FieldDisplay("28", FieldType.Currency).Position(552, 696, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_29 = new FieldDisplay("29", FieldType.GenericNumber).Position(659, 696, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right);
            // Fields 30 and 31 are 63 tall instead of 31. Their boxes therefore cover both the row
            // at 729 and the row at 761, where 34 and 35 are placed.
            _field_p_30 = new FieldDisplay("30", FieldType.Currency).Position(243, 729, 105, 63).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_31 = new FieldDisplay("31", FieldType.Currency).Position(349, 729, 95, 63).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_32 = new FieldDisplay("32", FieldType.Currency).Position(446, 729, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_33 = new FieldDisplay("33", FieldType.GenericNumber).Position(659, 729, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_34 = new FieldDisplay("34", FieldType.Currency).Position(446, 761, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_35 = new FieldDisplay("35", FieldType.Currency).Position(659, 761, 105, 31).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // The result fields 36 and 37 sit below both sections, in wider and taller boxes than
            // the rows above.
            _field_p_36 = new FieldDisplay("36", FieldType.Currency).Position(475, 825, 144, 47).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            _field_p_37 = new FieldDisplay("37", FieldType.Currency).Position(620, 825, 144, 47).Alignment(VerticalAlignment.Bottom, HorizontalAlignment.Right).SetGreenField(true);
            // Runs after every field display has been created, so any constraint it applies can
            // reach all fields.
            ApplyXsdConstraints();
        }

        /// <summary>
        /// Takes the attachment as a parameter instead of using this, and reaches the parent PIT_36
        /// through ParentAs. The number therefore follows the order of the parent's _PIT_M list.
        /// </summary>
        public NullableDecimal NUMER(PIT_M _PIT_M)
        {
            // One-based position of this attachment among the existing attachments of the same
            // Rodzaj in the parent PIT_36. Example: the second spouse attachment gives 2. An
            // attachment not in that list gives IndexOf -1 + 1 = 0.
            return new NullableDecimal(FieldType.GenericNumber, _PIT_M.ParentAs<PIT_36, int>(_PIT_36 => (_PIT_36._PIT_M.Where(pit => pit.Exists && pit.Rodzaj == _PIT_M.Rodzaj).ToList().IndexOf(_PIT_M))) + 1);
        }

        /// <summary>
        /// Example: the parent holds two existing Melsarel attachments and one existing Malzonek
        /// attachment. ILE gives 2 for either Melsarel one and 1 for the Malzonek one. NUMER gives
        /// 1 and 2 to the Melsarel pair in list order, and 1 to the Malzonek one.
        /// </summary>
        public NullableDecimal ILE(PIT_M _PIT_M)
        {
            // Counts only the existing attachments with the same Rodzaj, so the taxpayer and
            // spouse attachments are numbered separately.
            return new NullableDecimal(FieldType.GenericNumber, _PIT_M.ParentAs<PIT_36, int>(_PIT_36 => (_PIT_36._PIT_M.Where(pit => pit.Exists && pit.Rodzaj == _PIT_M.Rodzaj).Count())));
        }

        /// <summary>
        /// The body is empty, so the call at the end of the static constructor leaves every
        /// descriptor as it was built.
        /// </summary>
        private static void ApplyXsdConstraints()
        {
        }

        /// <summary>
        /// Must run after any input or parent data changes. Otherwise derived fields keep stale
        /// sums, because a cached slot is returned without recomputing its inputs.
        /// </summary>
        public override void ClearCache()
        {
            // This class has no way to remove a single slot. Clearing through this method is
            // therefore the only way the derived getters here are made to recompute.
            _internalCache.ClearCache();
        }

        /// <summary>
        /// Fixed form label, reused by Name and NameMF.
        /// </summary>
        public override string FormName
        {
            get
            {
                return "PIT/M";
            }
        }

        /// <summary>
        /// The result is FormName, a space, the text from Rodzaj.KogoCzego(), a space, then the
        /// parent's Name in parentheses after the letter w.
        /// </summary>
        public override string Name
        {
            get
            {
                // The display name includes the owner form and the parent's name, so attachments
                // for different people stay distinguishable in lists.
                return $"{FormName} {Rodzaj.KogoCzego()} (w {_parent.Name})";
            }
        }

        /// <summary>
        /// Unlike Name, this is the bare form label, with no person or parent part.
        /// </summary>
        public override string NameMF
        {
            get
            {
                return FormName;
            }
        }
        /// <summary>
        /// Always true; nothing on this attachment disables it.
        /// </summary>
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
                // Clicked state is delegated to the parent form's state.
                return APitClicked(_form.parent);
            }
        }
        /// <summary>
        /// Returns the array built in the constructor, seen through its IReadOnlyList interface.
        /// Callers therefore receive the single page object itself.
        /// </summary>
        public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
        {
            return _pages;
        }

        /// <summary>
        /// Every identity getter from P_1 to P_5 tests only for Melsarel, so any other kind,
        /// Rodzaj.None included, takes the Malzonek branch. IIF is called as a method, so both
        /// candidate parent values are read before it picks one.
        /// </summary>
        public override string P_1
        {
            get
            {
                // The identifier comes from the parent return, not from this attachment. For the
                // spouse, when neither PESEL nor NIP is selected, the result is null.
                return IIF(P_rodzaj == Rodzaj.Melsarel, IIF(_parent.MelsarelCheck == MelsarelCheck.Pesel, _parent.MelsarelPESEL, _parent.MelsarelNIP), IIF(_parent.MalzonekCheck == MalzonekCheck.Pesel, _parent.MalzonekPESEL, IIF(_parent.MalzonekCheck == MalzonekCheck.NIP, _parent.MalzonekNIP, null)));
            }
        }

        /// <summary>
        /// Example: with kind Malzonek and a MalzonekCheck that is neither NIP nor Pesel, P_1
        /// returns null while this getter still reports Pesel. Here only the NIP case is tested.
        /// </summary>
        public override P_1_s_radio P_1_s
        {
            get
            {
                // The radio choice is derived from the parent's check setting on every read and is
                // never stored here.
                return IIF(P_rodzaj == Rodzaj.Melsarel, IIF(_parent.MelsarelCheck == MelsarelCheck.NIP, P_1_s_radio.NIP, P_1_s_radio.Pesel), IIF(_parent.MalzonekCheck == MalzonekCheck.NIP, P_1_s_radio.NIP, P_1_s_radio.Pesel));
            }
        }

        /// <summary>
        /// There is no setter, so the year cannot be set on the attachment itself.
        /// </summary>
        public override NullableDateTime P_2
        {
            get
            {
                // The tax year always mirrors the parent's Rok.
                return _parent.Rok;
            }
        }

        /// <summary>
        /// Surname of the chosen person. It is read from the parent on every call and never cached,
        /// so a parent change shows here at once, without ClearCache.
        /// </summary>
        public override string P_3
        {
            get
            {
                return IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelNazwisko, _parent.MalzonekNazwisko);
            }
        }

        public override string P_4
        {
            get
            {
                return IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelImie, _parent.MalzonekImie);
            }
        }

        /// <summary>
        /// Birth date of the chosen person. It is a NullableDateTime, matching the day, month and
        /// year display type of field 5.
        /// </summary>
        public override NullableDateTime P_5
        {
            get
            {
                return IIF(P_rodzaj == Rodzaj.Melsarel, _parent.MelsarelDataUrodzenia, _parent.MalzonekDataUrodzenia);
            }
        }


        /// <summary>
        /// Plain input with no cache slot. Its value feeds 8, 9 and 16.
        /// </summary>
        public override NullableDecimal P_6
        {
            get
            {
                return _p_6;
            }
            // Assigns only the parsed value. Results already cached from the old value, in slots
            // 0, 1 and 4, stay in place until ClearCache runs.
            set
            {
                _p_6 = value;
            }
        }

        /// <summary>
        /// Plain input feeding 8, 9 and 17.
        /// </summary>
        public override NullableDecimal P_7
        {
            get
            {
                return _p_7;
            }
            set
            {
                _p_7 = value;
            }
        }

        /// <summary>
        /// Derived getters share one pattern. A cached value wins first. Otherwise a user override
        /// wins if it parsed or at least has text. Otherwise the formula result is computed and
        /// stored under this getter's own cache slot. Each slot number from 0 to 25 belongs to
        /// exactly one getter, so reusing a slot would make two fields return each other's values.
        /// </summary>
        public override NullableDecimal P_8
        {
            get
            {
                // An override with text that failed to parse is still returned as-is, not replaced
                // by the formula, so the field keeps showing what the user typed. Example: 6 =
                // 1000 and 7 = 1500 gives 8 = MAX(-500, 0) = 0, while 9 gets the 500.
                return _internalCache.ContainsKey(0) ? _internalCache[0] : ((_p_8.hasValue || !string.IsNullOrEmpty(_p_8.text)) ? _p_8 : _internalCache[0] = new NullableDecimal(FieldType.Currency, MAX(P_6 - P_7, 0)));
            }
            // Setting an override does not remove slot 0. If the getter already cached the formula
            // result, that result keeps being returned until ClearCache runs.
            set
            {
                _p_8 = value;
            }
        }

        public override NullableDecimal P_9
        {
            get
            {
                // Mirror of field 8 with the operands swapped, so at most one of 8 and 9 is
                // non-zero. Example: 6 = 300 and 7 = 200 gives 8 = 100 and 9 = 0.
                return _internalCache.ContainsKey(1) ? _internalCache[1] : ((_p_9.hasValue || !string.IsNullOrEmpty(_p_9.text)) ? _p_9 : _internalCache[1] = new NullableDecimal(FieldType.Currency, MAX(P_7 - P_6, 0)));
            }
            // Behaves like the setter of field 8, for slot 1.
            set
            {
                _p_9 = value;
            }
        }

        /// <summary>
        /// GenericNumber input that feeds only the total 19.
        /// </summary>
        public override NullableDecimal P_10
        {
            get
            {
                return _p_10;
            }
            set
            {
                _p_10 = value;
            }
        }

        /// <summary>
        /// Plain input feeding 13, 14 and 16.
        /// </summary>
        public override NullableDecimal P_11
        {
            get
            {
                return _p_11;
            }
            set
            {
                _p_11 = value;
            }
        }

        /// <summary>
        /// Plain input feeding 13, 14 and 17.
        /// </summary>
        public override NullableDecimal P_12
        {
            get
            {
                return _p_12;
            }
            set
            {
                _p_12 = value;
            }
        }

        public override NullableDecimal P_13
        {
            get
            {
                // Same split as 8 and 9, applied to the second row (11 against 12).
                return _internalCache.ContainsKey(2) ? _internalCache[2] : ((_p_13.hasValue || !string.IsNullOrEmpty(_p_13.text)) ? _p_13 : _internalCache[2] = new NullableDecimal(FieldType.Currency, MAX(P_11 - P_12, 0)));
            }
            // After a cache clear, an override here also changes 18, which adds P_13 as it
            // resolves.
            set
            {
                _p_13 = value;
            }
        }

        public override NullableDecimal P_14
        {
            get
            {
                // Counterpart of 13. Only the excess of 12 over 11 lands here, never a negative
                // amount.
                return _internalCache.ContainsKey(3) ? _internalCache[3] : ((_p_14.hasValue || !string.IsNullOrEmpty(_p_14.text)) ? _p_14 : _internalCache[3] = new NullableDecimal(FieldType.Currency, MAX(P_12 - P_11, 0)));
            }
            set
            {
                _p_14 = value;
            }
        }

        /// <summary>
        /// GenericNumber input that feeds only the total 19.
        /// </summary>
        public override NullableDecimal P_15
        {
            get
            {
                return _p_15;
            }
            set
            {
                _p_15 = value;
            }
        }

        public override NullableDecimal P_16
        {
            get
            {
                // Column total for the first section. It is the plain sum, with no MAX clamp.
                // Example: 6 = 1000 and 11 = 250 gives 16 = 1250.
                return _internalCache.ContainsKey(4) ? _internalCache[4] : ((_p_16.hasValue || !string.IsNullOrEmpty(_p_16.text)) ? _p_16 : _internalCache[4] = new NullableDecimal(FieldType.Currency, P_6 + P_11));
            }
            set
            {
                _p_16 = value;
            }
        }

        public override NullableDecimal P_17
        {
            // Slot 5 holds the unclamped sum of the second column, 7 + 12. Example: 7 = 200 and 12
            // = 300 gives 17 = 500.
            get
            {
                return _internalCache.ContainsKey(5) ? _internalCache[5] : ((_p_17.hasValue || !string.IsNullOrEmpty(_p_17.text)) ? _p_17 : _internalCache[5] = new NullableDecimal(FieldType.Currency, P_7 + P_12));
            }
            set
            {
                _p_17 = value;
            }
        }

        public override NullableDecimal P_18
        {
            get
            {
                // Sums the already clamped results 8 and 13, not the raw amounts. A loss in one
                // row therefore never reduces the income of the other row.
                return _internalCache.ContainsKey(6) ? _internalCache[6] : ((_p_18.hasValue || !string.IsNullOrEmpty(_p_18.text)) ? _p_18 : _internalCache[6] = new NullableDecimal(FieldType.Currency, P_8 + P_13));
            }
            // After a cache clear, overriding 18 also changes 36, because 36 adds P_18 as it
            // resolves.
            set
            {
                _p_18 = value;
            }
        }

        public override NullableDecimal P_19
        {
            get
            {
                // Field 10 and its derivatives are of kind Value, not Currency, so this total
                // keeps that kind. The XML writes it with the other amount converter.
                return _internalCache.ContainsKey(7) ? _internalCache[7] : ((_p_19.hasValue || !string.IsNullOrEmpty(_p_19.text)) ? _p_19 : _internalCache[7] = new NullableDecimal(FieldType.GenericNumber, P_10 + P_15));
            }
            // An override here reaches 37 in the same way that 18 reaches 36.
            set
            {
                _p_19 = value;
            }
        }

        /// <summary>
        /// Second-section inputs start here. Field 20 feeds 22, 23 and 30.
        /// </summary>
        public override NullableDecimal P_20
        {
            get
            {
                return _p_20;
            }
            set
            {
                _p_20 = value;
            }
        }

        /// <summary>
        /// Plain input feeding 22, 23 and 31.
        /// </summary>
        public override NullableDecimal P_21
        {
            get
            {
                return _p_21;
            }
            set
            {
                _p_21 = value;
            }
        }

        public override NullableDecimal P_22
        {
            get
            {
                // The second section (20 to 33) repeats the first section's formulas on its own
                // rows.
                return _internalCache.ContainsKey(8) ? _internalCache[8] : ((_p_22.hasValue || !string.IsNullOrEmpty(_p_22.text)) ? _p_22 : _internalCache[8] = new NullableDecimal(FieldType.Currency, MAX(P_20 - P_21, 0)));
            }
            set
            {
                _p_22 = value;
            }
        }

        public override NullableDecimal P_23
        {
            // Slot 9 holds only the excess of 21 over 20. Example: 20 = 100 and 21 = 250 gives 22
            // = 0 and 23 = 150.
            get
            {
                return _internalCache.ContainsKey(9) ? _internalCache[9] : ((_p_23.hasValue || !string.IsNullOrEmpty(_p_23.text)) ? _p_23 : _internalCache[9] = new NullableDecimal(FieldType.Currency, MAX(P_21 - P_20, 0)));
            }
            set
            {
                _p_23 = value;
            }
        }

        /// <summary>
        /// GenericNumber input feeding only 33.
        /// </summary>
        public override NullableDecimal P_24
        {
            get
            {
                return _p_24;
            }
            set
            {
                _p_24 = value;
            }
        }

        /// <summary>
        /// Plain input feeding 27, 28 and 30.
        /// </summary>
        public override NullableDecimal P_25
        {
            get
            {
                return _p_25;
            }
            set
            {
                _p_25 = value;
            }
        }

        /// <summary>
        /// Plain input feeding 27, 28 and 31.
        /// </summary>
        public override NullableDecimal P_26
        {
            get
            {
                return _p_26;
            }
            set
            {
                _p_26 = value;
            }
        }

        public override NullableDecimal P_27
        {
            // Slot 10. Example: 25 = 300 and 26 = 0 gives 27 = 300 and, from slot 11, 28 = 0.
            get
            {
                return _internalCache.ContainsKey(10) ? _internalCache[10] : ((_p_27.hasValue || !string.IsNullOrEmpty(_p_27.text)) ? _p_27 : _internalCache[10] = new NullableDecimal(FieldType.Currency, MAX(P_25 - P_26, 0)));
            }
            set
            {
                _p_27 = value;
            }
        }

        public override NullableDecimal P_28
        {
            get
            {
                return _internalCache.ContainsKey(11) ? _internalCache[11] : ((_p_28.hasValue || !string.IsNullOrEmpty(_p_28.text)) ? _p_28 : _internalCache[11] = new NullableDecimal(FieldType.Currency, MAX(P_26 - P_25, 0)));
            }
            set
            {
                _p_28 = value;
            }
        }

        /// <summary>
        /// GenericNumber input feeding only 33.
        /// </summary>
        public override NullableDecimal P_29
        {
            get
            {
                return _p_29;
            }
            set
            {
                _p_29 = value;
            }
        }

        public override NullableDecimal P_30
        {
            get
            {
                // Like 16, this is an unclamped plain sum of both rows in the second section.
                return _internalCache.ContainsKey(12) ? _internalCache[12] : ((_p_30.hasValue || !string.IsNullOrEmpty(_p_30.text)) ? _p_30 : _internalCache[12] = new NullableDecimal(FieldType.Currency, P_20 + P_25));
            }
            set
            {
                _p_30 = value;
            }
        }

        public override NullableDecimal P_31
        {
            // Slot 13 holds the unclamped sum 21 + 26, the second-section counterpart of 17.
            get
            {
                return _internalCache.ContainsKey(13) ? _internalCache[13] : ((_p_31.hasValue || !string.IsNullOrEmpty(_p_31.text)) ? _p_31 : _internalCache[13] = new NullableDecimal(FieldType.Currency, P_21 + P_26));
            }
            set
            {
                _p_31 = value;
            }
        }

        public override NullableDecimal P_32
        {
            // Slot 14 adds the clamped 22 and 27, so a loss on one row never lowers the other.
            // Example: 22 = 400 and 27 = 300 gives 32 = 700, which 34 then halves to 350.
            get
            {
                return _internalCache.ContainsKey(14) ? _internalCache[14] : ((_p_32.hasValue || !string.IsNullOrEmpty(_p_32.text)) ? _p_32 : _internalCache[14] = new NullableDecimal(FieldType.Currency, P_22 + P_27));
            }
            set
            {
                _p_32 = value;
            }
        }

        public override NullableDecimal P_33
        {
            // Slot 15 is built as GenericNumber like its inputs 24 and 29, and 35 halves it.
            // Example: 24 = 80 and 29 = 20 gives 33 = 100 and 35 = 50.
            get
            {
                return _internalCache.ContainsKey(15) ? _internalCache[15] : ((_p_33.hasValue || !string.IsNullOrEmpty(_p_33.text)) ? _p_33 : _internalCache[15] = new NullableDecimal(FieldType.GenericNumber, P_24 + P_29));
            }
            set
            {
                _p_33 = value;
            }
        }

        public override NullableDecimal P_34
        {
            get
            {
                // Half of the second section's income. Example: 32 = 1001.00 gives 34 = 500.50.
                // Any rounding depends on how NullableDecimal handles division.
                return _internalCache.ContainsKey(16) ? _internalCache[16] : ((_p_34.hasValue || !string.IsNullOrEmpty(_p_34.text)) ? _p_34 : _internalCache[16] = new NullableDecimal(FieldType.Currency, P_32 / 2));
            }
            // An override on 34 changes 36 and also both income shares, because P_36_m and P_36_p
            // read P_34 directly.
            set
            {
                _p_34 = value;
            }
        }

        public override NullableDecimal P_35
        {
            get
            {
                // Half of the second section's advances (33), used for the split between the two
                // spouses.
                return _internalCache.ContainsKey(17) ? _internalCache[17] : ((_p_35.hasValue || !string.IsNullOrEmpty(_p_35.text)) ? _p_35 : _internalCache[17] = new NullableDecimal(FieldType.Currency, P_33 / 2));
            }
            // Likewise, an override on 35 reaches 37 and both advance shares.
            set
            {
                _p_35 = value;
            }
        }

        public override NullableDecimal P_36
        {
            get
            {
                // Income total for the person this attachment belongs to: all of the first section
                // (18) plus half of the second section (34). The leading 0 is the starting value
                // of the sum.
                return _internalCache.ContainsKey(18) ? _internalCache[18] : ((_p_36.hasValue || !string.IsNullOrEmpty(_p_36.text)) ? _p_36 : _internalCache[18] = new NullableDecimal(FieldType.Currency, 0 + P_18 + P_34));
            }
            // An override here is returned by P_36, and so also by whichever of P_36_m and P_36_p
            // takes the whole of 36.
            set
            {
                _p_36 = value;
            }
        }

        /// <summary>
        /// There is no setter and no override branch, so slot 19 holds either the cached result or
        /// a fresh formula result. IIF is a method call, so both P_36 and P_34 are evaluated, and
        /// may fill their own slots, whichever branch wins.
        /// </summary>
        public override NullableDecimal P_36_m
        {
            get
            {
                // Spouse share. When the attachment belongs to the spouse it gets the whole of 36.
                // Otherwise the spouse gets only the halved second-section income 34. Example: 18
                // = 400 and 34 = 300 for a taxpayer-owned attachment gives 36_p = 700 and 36_m =
                // 300.
                return _internalCache.ContainsKey(19) ? _internalCache[19] : _internalCache[19] = new NullableDecimal(FieldType.Currency, IIF(P_rodzaj == Rodzaj.Malzonek, P_36, P_34));
            }
        }

        /// <summary>
        /// Example for a Malzonek attachment with 36 = 950 and 34 = 350: P_36_p is 350 and P_36_m
        /// is 950.
        /// </summary>
        public override NullableDecimal P_36_p
        {
            get
            {
                // Taxpayer share, the counterpart of P_36_m. The two always use the same P_rodzaj
                // test with the sides swapped.
                return _internalCache.ContainsKey(20) ? _internalCache[20] : _internalCache[20] = new NullableDecimal(FieldType.Currency, IIF(P_rodzaj == Rodzaj.Melsarel, P_36, P_34));
            }
        }

        public override NullableDecimal P_37
        {
            get
            {
                // Advance total built like 36: all of 19 plus half of the second section's
                // advances (35).
                return _internalCache.ContainsKey(21) ? _internalCache[21] : ((_p_37.hasValue || !string.IsNullOrEmpty(_p_37.text)) ? _p_37 : _internalCache[21] = new NullableDecimal(FieldType.Currency, 0 + P_19 + P_35));
            }
            set
            {
                _p_37 = value;
            }
        }

        /// <summary>
        /// Slot 22. Example for a Malzonek attachment with 37 = 200 and 35 = 50: P_37_m is 200 and
        /// P_37_p is 50.
        /// </summary>
        public override NullableDecimal P_37_m
        {
            get
            {
                // Spouse share of advances, following the same rule as P_36_m.
                return _internalCache.ContainsKey(22) ? _internalCache[22] : _internalCache[22] = new NullableDecimal(FieldType.Currency, IIF(P_rodzaj == Rodzaj.Malzonek, P_37, P_35));
            }
        }

        public override NullableDecimal P_37_p
        {
            get
            {
                // Taxpayer share of advances, following the same rule as P_36_p.
                return _internalCache.ContainsKey(23) ? _internalCache[23] : _internalCache[23] = new NullableDecimal(FieldType.Currency, IIF(P_rodzaj == Rodzaj.Melsarel, P_37, P_35));
            }
        }

        /// <summary>
        /// Slot 24 is cached like the shares, so after a kind change it keeps the old count until
        /// ClearCache runs.
        /// </summary>
        public override NullableDecimal P_ILE_M
        {
            get
            {
                // Counts this attachment as 1 for the spouse and 0 otherwise, so the parent can
                // total attachments per person by summing.
                return _internalCache.ContainsKey(24) ? _internalCache[24] : _internalCache[24] = new NullableDecimal(FieldType.GenericNumber, IIF(P_rodzaj == Rodzaj.Malzonek, 1, 0));
            }
        }


        public override NullableDecimal P_ILE_P
        {
            get
            {
                // Counts this attachment as 1 for the taxpayer and 0 otherwise. When P_rodzaj is
                // neither value, both P_ILE_P and P_ILE_M are 0.
                return _internalCache.ContainsKey(25) ? _internalCache[25] : _internalCache[25] = new NullableDecimal(FieldType.GenericNumber, IIF(P_rodzaj == Rodzaj.Melsarel, 1, 0));
            }
        }


        /// <summary>
        /// Alias for P_rodzaj; both read and write _p_rodzaj.
        /// </summary>
        public override Rodzaj Rodzaj
        {
            get
            {
                return P_rodzaj;
            }
            // Changing the kind does not clear the cache. Slots 19, 20 and 22 to 25, which test
            // P_rodzaj, keep the old kind's results until ClearCache runs, while the uncached P_1
            // to P_5 follow the change at once.
            set
            {
                P_rodzaj = value;
            }
        }

        public override Rodzaj P_rodzaj
        {
            get
            {
                return _p_rodzaj;
            }
            set
            {
                _p_rodzaj = value;
            }
        }


        /// <summary>
        /// Writes the PIT_M start element, the Rodzaj attribute, the user texts in field order,
        /// then P_rodzaj, and closes the element last. Deserialize accepts these children in any
        /// order, because it dispatches on each name.
        /// </summary>
        public override void Serialize(XmlWriter writer)
        {
            // Only the raw user texts are written, never the computed values. On reload the
            // derived fields are recomputed unless the user typed an override.
            writer.WriteStartElement("PIT_M");
            // Rodzaj is written both as an attribute and, when valid, as the P_rodzaj element.
            // Deserialize reads only the element.
            writer.WriteAttributeString("Rodzaj", P_rodzaj.ToString());
            // A null or empty user text writes no element. After a reload that field stays at its
            // default, and a derived field falls back to its formula.
            if (!String.IsNullOrEmpty(_p_6_user)) writer.WriteElementString("P_6", _p_6_user);
            if (!String.IsNullOrEmpty(_p_7_user)) writer.WriteElementString("P_7", _p_7_user);
            if (!String.IsNullOrEmpty(_p_8_user)) writer.WriteElementString("P_8", _p_8_user);
            if (!String.IsNullOrEmpty(_p_9_user)) writer.WriteElementString("P_9", _p_9_user);
            if (!String.IsNullOrEmpty(_p_10_user)) writer.WriteElementString("P_10", _p_10_user);
            if (!String.IsNullOrEmpty(_p_11_user)) writer.WriteElementString("P_11", _p_11_user);
            if (!String.IsNullOrEmpty(_p_12_user)) writer.WriteElementString("P_12", _p_12_user);
            if (!String.IsNullOrEmpty(_p_13_user)) writer.WriteElementString("P_13", _p_13_user);
            if (!String.IsNullOrEmpty(_p_14_user)) writer.WriteElementString("P_14", _p_14_user);
            if (!String.IsNullOrEmpty(_p_15_user)) writer.WriteElementString("P_15", _p_15_user);
            if (!String.IsNullOrEmpty(_p_16_user)) writer.WriteElementString("P_16", _p_16_user);
            if (!String.IsNullOrEmpty(_p_17_user)) writer.WriteElementString("P_17", _p_17_user);
            if (!String.IsNullOrEmpty(_p_18_user)) writer.WriteElementString("P_18", _p_18_user);
            if (!String.IsNullOrEmpty(_p_19_user)) writer.WriteElementString("P_19", _p_19_user);
            if (!String.IsNullOrEmpty(_p_20_user)) writer.WriteElementString("P_20", _p_20_user);
            if (!String.IsNullOrEmpty(_p_21_user)) writer.WriteElementString("P_21", _p_21_user);
            if (!String.IsNullOrEmpty(_p_22_user)) writer.WriteElementString("P_22", _p_22_user);
            if (!String.IsNullOrEmpty(_p_23_user)) writer.WriteElementString("P_23", _p_23_user);
            if (!String.IsNullOrEmpty(_p_24_user)) writer.WriteElementString("P_24", _p_24_user);
            if (!String.IsNullOrEmpty(_p_25_user)) writer.WriteElementString("P_25", _p_25_user);
            if (!String.IsNullOrEmpty(_p_26_user)) writer.WriteElementString("P_26", _p_26_user);
            if (!String.IsNullOrEmpty(_p_27_user)) writer.WriteElementString("P_27", _p_27_user);
            if (!String.IsNullOrEmpty(_p_28_user)) writer.WriteElementString("P_28", _p_28_user);
            if (!String.IsNullOrEmpty(_p_29_user)) writer.WriteElementString("P_29", _p_29_user);
            if (!String.IsNullOrEmpty(_p_30_user)) writer.WriteElementString("P_30", _p_30_user);
            if (!String.IsNullOrEmpty(_p_31_user)) writer.WriteElementString("P_31", _p_31_user);
            if (!String.IsNullOrEmpty(_p_32_user)) writer.WriteElementString("P_32", _p_32_user);
            if (!String.IsNullOrEmpty(_p_33_user)) writer.WriteElementString("P_33", _p_33_user);
            if (!String.IsNullOrEmpty(_p_34_user)) writer.WriteElementString("P_34", _p_34_user);
            if (!String.IsNullOrEmpty(_p_35_user)) writer.WriteElementString("P_35", _p_35_user);
            if (!String.IsNullOrEmpty(_p_36_user)) writer.WriteElementString("P_36", _p_36_user);
            if (!String.IsNullOrEmpty(_p_37_user)) writer.WriteElementString("P_37", _p_37_user);
            // An INVALID kind is not saved, so after reload the field keeps its default.
            if (_p_rodzaj != Rodzaj.None) writer.WriteElementString("P_rodzaj", _p_rodzaj.ToString());
            // Closing the element here gives Deserialize the matching PIT_M end tag at which it
            // stops.
            writer.WriteEndElement();
        }

        /// <summary>
        /// Every P_ getter read here goes through the cache. Stale slots therefore produce stale
        /// export values unless ClearCache ran after the last change.
        /// </summary>
        private Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_MPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT36Zalaczniki()
        {
            // Elements are assigned only through the converter callbacks below, so any field whose
            // guard fails is left unassigned on this new object.
            var pozycje = new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_MPozycjeSzczegolowe();

            // The first section is emitted only when at least one of its fields has a value. Its
            // obligatory totals 16, 18 and 19 are therefore not forced on an attachment that is
            // empty there.
            if (P_6.hasValue
                || P_7.hasValue
                || P_8.hasValue
                || P_9.hasValue
                || P_10.hasValue
                || P_11.hasValue
                || P_12.hasValue
                || P_13.hasValue
                || P_14.hasValue
                || P_15.hasValue
                || P_16.hasValue
                || P_17.hasValue
                || P_18.hasValue
                || P_19.hasValue
            )
            {
                // Each row is written only if one of its five cells has a value. Within a row the
                // first and third cells are obligatory and the second and fourth are optional.
                if (P_6.hasValue
                    || P_7.hasValue
                    || P_8.hasValue
                    || P_9.hasValue
                    || P_10.hasValue
                )
                {
                    // Each converter call receives the value, the field number as text, a callback
                    // that stores the converted result, and whether the element is obligatory or
                    // optional.
                    XsdConverter.Set_TKwota2Nieujemna(P_6, "6", (v) => pozycje.P_6 = v, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_7, "7", (v) => pozycje.P_7 = v, XsdConverter.Occurance.Optional);

                    XsdConverter.Set_TKwota2Nieujemna(P_8, "8", (v) => pozycje.P_8 = v, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_9, "9", (v) => pozycje.P_9 = v, XsdConverter.Occurance.Optional);

                    // Column 10 uses the TKwotaC converter, while the amount columns use TKwota2.
                    XsdConverter.Set_TKwotaCNieujemna(P_10, "10", (v) => pozycje.P_10 = v, XsdConverter.Occurance.Obligatory);
                }

                // Second row of the first section, fields 11 to 15, with the same obligatory and
                // optional pattern as the first row.
                if (P_11.hasValue
                    || P_12.hasValue
                    || P_13.hasValue
                    || P_14.hasValue
                    || P_15.hasValue
                )
                {
                    XsdConverter.Set_TKwota2Nieujemna(P_11, "11", (v) => pozycje.P_11 = v, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_12, "12", (v) => pozycje.P_12 = v, XsdConverter.Occurance.Optional);

                    XsdConverter.Set_TKwota2Nieujemna(P_13, "13", (v) => pozycje.P_13 = v, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_14, "14", (v) => pozycje.P_14 = v, XsdConverter.Occurance.Optional);

                    XsdConverter.Set_TKwotaCNieujemna(P_15, "15", (v) => pozycje.P_15 = v, XsdConverter.Occurance.Obligatory);
                }

                // The totals are written whenever the section guard holds, even if both row guards
                // failed. Example: if only 16 has a value, neither row is written, yet 16, 17, 18
                // and 19 are still passed to the converter.
                XsdConverter.Set_TKwota2Nieujemna(P_16, "16", (v) => pozycje.P_16 = v, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_17, "17", (v) => pozycje.P_17 = v, XsdConverter.Occurance.Optional);

                XsdConverter.Set_TKwota2Nieujemna(P_18, "18", (v) => pozycje.P_18 = v, XsdConverter.Occurance.Obligatory);

                XsdConverter.Set_TKwotaCNieujemna(P_19, "19", (v) => pozycje.P_19 = v, XsdConverter.Occurance.Obligatory);
            }

            // The check lists 34 before 33, and the calls below also write 34 before 33. The order
            // of these checks does not change the result.
            if (P_20.hasValue
                || P_21.hasValue
                || P_22.hasValue
                || P_23.hasValue
                || P_24.hasValue
                || P_25.hasValue
                || P_26.hasValue
                || P_27.hasValue
                || P_28.hasValue
                || P_29.hasValue
                || P_30.hasValue
                || P_31.hasValue
                || P_32.hasValue
                || P_34.hasValue
                || P_33.hasValue
                || P_35.hasValue
            )
            {
                if (P_20.hasValue
                    || P_21.hasValue
                    || P_22.hasValue
                    || P_23.hasValue
                    || P_24.hasValue
                )
                {
                    // Same layout as the first section: 20 and 22 are obligatory, 21 and 23 are
                    // optional, and 24 goes through the TKwotaC converter.
                    XsdConverter.Set_TKwota2Nieujemna(P_20, "20", (v) => pozycje.P_20 = v, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_21, "21", (v) => pozycje.P_21 = v, XsdConverter.Occurance.Optional);

                    XsdConverter.Set_TKwota2Nieujemna(P_22, "22", (v) => pozycje.P_22 = v, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_23, "23", (v) => pozycje.P_23 = v, XsdConverter.Occurance.Optional);

                    XsdConverter.Set_TKwotaCNieujemna(P_24, "24", (v) => pozycje.P_24 = v, XsdConverter.Occurance.Obligatory);
                }

                // Second row of the second section, fields 25 to 29.
                if (P_25.hasValue
                    || P_26.hasValue
                    || P_27.hasValue
                    || P_28.hasValue
                    || P_29.hasValue
                )
                {
                    XsdConverter.Set_TKwota2Nieujemna(P_25, "25", (v) => pozycje.P_25 = v, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_26, "26", (v) => pozycje.P_26 = v, XsdConverter.Occurance.Optional);

                    XsdConverter.Set_TKwota2Nieujemna(P_27, "27", (v) => pozycje.P_27 = v, XsdConverter.Occurance.Obligatory);
                    XsdConverter.Set_TKwota2Nieujemna(P_28, "28", (v) => pozycje.P_28 = v, XsdConverter.Occurance.Optional);

                    XsdConverter.Set_TKwotaCNieujemna(P_29, "29", (v) => pozycje.P_29 = v, XsdConverter.Occurance.Obligatory);
                }

                // The second section's totals follow, and 31 is the only optional one among them.
                XsdConverter.Set_TKwota2Nieujemna(P_30, "30", (v) => pozycje.P_30 = v, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_31, "31", (v) => pozycje.P_31 = v, XsdConverter.Occurance.Optional);

                XsdConverter.Set_TKwota2Nieujemna(P_32, "32", (v) => pozycje.P_32 = v, XsdConverter.Occurance.Obligatory);
                XsdConverter.Set_TKwota2Nieujemna(P_34, "34", (v) => pozycje.P_34 = v, XsdConverter.Occurance.Obligatory);

                // 33 is the only total here written with the TKwotaC converter, matching its
                // GenericNumber type.
                XsdConverter.Set_TKwotaCNieujemna(P_33, "33", (v) => pozycje.P_33 = v, XsdConverter.Occurance.Obligatory);

                // 35 goes through the TKwota2 converter because its getter builds it as Currency,
                // even though it halves the GenericNumber 33.
                XsdConverter.Set_TKwota2Nieujemna(P_35, "35", (v) => pozycje.P_35 = v, XsdConverter.Occurance.Obligatory);
            }

            // Fields 36 and 37 are always emitted. When one is missing, the callback throws an
            // ArgumentException, which GetAddonXSD36 wraps with the attachment name.
            XsdConverter.Set_TKwota2Nieujemna(
                P_36,
                "36",
                (v) => pozycje.P_36 = v,
                XsdConverter.Occurance.Obligatory,
                () => Raise(Error.MissingValue_36, 36)
            );
            XsdConverter.Set_TKwota2Nieujemna(
                P_37,
                "37",
                (v) => pozycje.P_37 = v,
                XsdConverter.Occurance.Obligatory,
                () => Raise(Error.MissingValue_37, 37)
            );

            // GetAddonXSD36 places the returned object in the attachment as its
            // PozycjeSzczegolowe.
            return pozycje;
        }

        /// <summary>
        /// The pitM list is used only for its count. The header, the person block and the positions
        /// all come from this instance.
        /// </summary>
        internal override Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_M GetAddonXSD36(System.Collections.Generic.List<PIT_M_dummy> pitM)
        {
            try
            {
                // Only one attachment of this type is accepted per PIT-36 export. Passing two or
                // more is rejected before any XML object is built.
                if (pitM.Count > 1)
                    throw new ArgumentException($"Nie może być więcej niż jednego załacznika tego typu");

                // The object initializer runs the three builders in written order, header first.
                // An ArgumentException from the person or positions builder is caught below, and
                // the partly built object is discarded.
                return new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_M
                {
                    Naglowek = NaglowekGenerateMelsarel(),
                    Podmiot1 = PodmiotGenerateMelsarel(),
                    PozycjeSzczegolowe = PozycjeSzczegoloweGenerateForPIT36Zalaczniki(),
                };
            }
            catch (ArgumentException e)
            {
                // Prefixes the attachment name so the user can tell which attachment failed. The
                // original exception is kept as the inner exception.
                throw new ArgumentException($"Błąd w załączniku {Name}. {e.Message}", e);
            }
        }

        /// <summary>
        /// Only the form code object and the fixed variant are filled in, so nothing in the header
        /// depends on the attachment's data.
        /// </summary>
        private Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_M NaglowekGenerateMelsarel()
        {
            return new Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_M
            {
                KodFormularza = new Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_MKodFormularza(),
                WariantFormularza = Model.FormsXsd.PIT36.Zalaczniki.TNaglowek_PIT_MWariantFormularza.Item10,
            };
        }

        /// <summary>
        /// The person block takes P_1, P_3, P_4 and P_5, which all follow P_rodzaj, so it describes
        /// the same person the page shows. P_2 is not passed.
        /// </summary>
        private Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_MPodmiot1 PodmiotGenerateMelsarel()
        {
            // The last argument chooses NIP-based identification when the radio reports NIP.
            return PIT_36_XsdConverter.FillIdentyfikator1(new Model.FormsXsd.PIT36.Zalaczniki.Zalacznik_PIT_MPodmiot1(), P_1, P_3, P_4, P_5, P_1_s == P_1_s_radio.NIP);
        }

        /// <summary>
        /// Always throws for a known error. The names array supplies the field number shown in the
        /// message.
        /// </summary>
        private void Raise(Error error, params int[] names)
        {
            // Neither member returns from here. Both calls come only from the two export callbacks
            // for fields 36 and 37.
            switch (error)
            {
                case Error.MissingValue_36:
                    // Reads names[0], so at least one number must be passed. Both callers pass
                    // exactly one.
                    throw new ArgumentException($"Nie uzupełniono kwoty dochodu w polu {names[0]}");
                case Error.MissingValue_37:
                    throw new ArgumentException($"Nie uzupełniono kwoty zaliczki w polu {names[0]}");
            }
        }

        /// <summary>
        /// Expects the reader on the PIT_M start element. A file without a P_rodzaj child leaves
        /// _p_rodzaj at its current value. Nothing here calls ClearCache, so any slot filled before
        /// loading keeps its value.
        /// </summary>
        public override void Deserialize(XmlReader reader)
        {
            // A self-closing PIT_M element has no children, and reading further would consume the
            // siblings that follow it.
            if (reader.IsEmptyElement) return;
            // If Read returns false before the PIT_M end tag is reached, the loop ends and the
            // method returns without an error.
            while (reader.Read())
            {
                // Comments are skipped so they don't reach the default branch, which throws for
                // any unknown element name.
                if (reader.NodeType == XmlNodeType.Comment) continue; switch (reader.Name.ToString())
                {
                    case "P_6":
                        // The raw string is kept in the _user field as well as parsed. Validation
                        // uses the pair to detect text that did not parse, and Serialize writes
                        // the raw string back unchanged.
                        _p_6 = new NullableDecimal(FieldType.Currency, _p_6_user = reader.ReadString());
                        break;
                    case "P_7":
                        _p_7 = new NullableDecimal(FieldType.Currency, _p_7_user = reader.ReadString());
                        break;
                    case "P_8":
                        // Loading a value for a derived field turns it into an override, because
                        // the getter prefers stored text or value over the formula.
                        _p_8 = new NullableDecimal(FieldType.Currency, _p_8_user = reader.ReadString());
                        break;
                    case "P_9":
                        _p_9 = new NullableDecimal(FieldType.Currency, _p_9_user = reader.ReadString());
                        break;
                    case "P_10":
                        // Fields 10, 15, 19, 24, 29 and 33 parse as Value, matching their
                        // FieldType in the static layout. The others parse as Currency.
                        _p_10 = new NullableDecimal(FieldType.GenericNumber, _p_10_user = reader.ReadString());
                        break;
                    case "P_11":
                        _p_11 = new NullableDecimal(FieldType.Currency, _p_11_user = reader.ReadString());
                        break;
                    case "P_12":
                        _p_12 = new NullableDecimal(FieldType.Currency, _p_12_user = reader.ReadString());
                        break;
                    case "P_13":
                        _p_13 = new NullableDecimal(FieldType.Currency, _p_13_user = reader.ReadString());
                        break;
                    case "P_14":
                        _p_14 = new NullableDecimal(FieldType.Currency, _p_14_user = reader.ReadString());
                        break;
                    case "P_15":
                        _p_15 = new NullableDecimal(FieldType.GenericNumber, _p_15_user = reader.ReadString());
                        break;
                    case "P_16":
                        _p_16 = new NullableDecimal(FieldType.Currency, _p_16_user = reader.ReadString());
                        break;
                    case "P_17":
                        _p_17 = new NullableDecimal(FieldType.Currency, _p_17_user = reader.ReadString());
                        break;
                    case "P_18":
                        _p_18 = new NullableDecimal(FieldType.Currency, _p_18_user = reader.ReadString());
                        break;
                    case "P_19":
                        _p_19 = new NullableDecimal(FieldType.GenericNumber, _p_19_user = reader.ReadString());
                        break;
                    case "P_20":
                        _p_20 = new NullableDecimal(FieldType.Currency, _p_20_user = reader.ReadString());
                        break;
                    case "P_21":
                        _p_21 = new NullableDecimal(FieldType.Currency, _p_21_user = reader.ReadString());
                        break;
                    case "P_22":
                        _p_22 = new NullableDecimal(FieldType.Currency, _p_22_user = reader.ReadString());
                        break;
                    case "P_23":
                        _p_23 = new NullableDecimal(FieldType.Currency, _p_23_user = reader.ReadString());
                        break;
                    case "P_24":
                        _p_24 = new NullableDecimal(FieldType.GenericNumber, _p_24_user = reader.ReadString());
                        break;
                    case "P_25":
                        _p_25 = new NullableDecimal(FieldType.Currency, _p_25_user = reader.ReadString());
                        break;
                    case "P_26":
                        _p_26 = new NullableDecimal(FieldType.Currency, _p_26_user = reader.ReadString());
                        break;
                    case "P_27":
                        _p_27 = new NullableDecimal(FieldType.Currency, _p_27_user = reader.ReadString());
                        break;
                    case "P_28":
                        _p_28 = new NullableDecimal(FieldType.Currency, _p_28_user = reader.ReadString());
                        break;
                    case "P_29":
                        _p_29 = new NullableDecimal(FieldType.GenericNumber, _p_29_user = reader.ReadString());
                        break;
                    case "P_30":
                        _p_30 = new NullableDecimal(FieldType.Currency, _p_30_user = reader.ReadString());
                        break;
                    case "P_31":
                        _p_31 = new NullableDecimal(FieldType.Currency, _p_31_user = reader.ReadString());
                        break;
                    case "P_32":
                        _p_32 = new NullableDecimal(FieldType.Currency, _p_32_user = reader.ReadString());
                        break;
                    case "P_33":
                        _p_33 = new NullableDecimal(FieldType.GenericNumber, _p_33_user = reader.ReadString());
                        break;
                    case "P_34":
                        _p_34 = new NullableDecimal(FieldType.Currency, _p_34_user = reader.ReadString());
                        break;
                    case "P_35":
                        _p_35 = new NullableDecimal(FieldType.Currency, _p_35_user = reader.ReadString());
                        break;
                    case "P_36":
                        // A loaded 36 is an override too, so P_36_m or P_36_p passes it on for
                        // whichever side takes the whole amount.
                        _p_36 = new NullableDecimal(FieldType.Currency, _p_36_user = reader.ReadString());
                        break;
                    case "P_37":
                        _p_37 = new NullableDecimal(FieldType.Currency, _p_37_user = reader.ReadString());
                        break;
                    case "P_rodzaj":
                        // Unknown text maps to Rodzaj.None instead of throwing.
                        _p_rodzaj = RodzajExtension.Parse(Common.Forms.Rodzaj.None, reader.ReadString());
                        break;
                    // Reaching the name PIT_M here means the closing tag, which ends this
                    // attachment's read and leaves the reader positioned for the caller.
                    case "PIT_M":
                        return;
                    default:
                        // Any element not listed aborts loading, so a new field must be added both
                        // here and in Serialize.
                        throw new FieldNotFoundException(reader, this);
                }
            }
        }

        /// <summary>
        /// Builds a fresh dictionary on each call. Each validator is enumerated into an array at
        /// once, and the derived getters it reads may fill cache slots along the way.
        /// </summary>
        public override System.Collections.Generic.Dictionary<string, string[]> Validate()
        {
            // Every field from 6 to 37 gets an entry, including ones with no messages, so callers
            // can look up any field number without checking first.
            System.Collections.Generic.Dictionary<string, string[]> _fields = new System.Collections.Generic.Dictionary<string, string[]>(32);
            // Keys match the display keys 6 to 37 of the static layout, 32 entries in all, which
            // equals the capacity passed above. Add throws on a duplicate key, so each number may
            // appear only once.
            _fields.Add("6", P_6_Validate().ToArray());
            _fields.Add("7", P_7_Validate().ToArray());
            _fields.Add("8", P_8_Validate().ToArray());
            _fields.Add("9", P_9_Validate().ToArray());
            _fields.Add("10", P_10_Validate().ToArray());
            _fields.Add("11", P_11_Validate().ToArray());
            _fields.Add("12", P_12_Validate().ToArray());
            _fields.Add("13", P_13_Validate().ToArray());
            _fields.Add("14", P_14_Validate().ToArray());
            _fields.Add("15", P_15_Validate().ToArray());
            _fields.Add("16", P_16_Validate().ToArray());
            _fields.Add("17", P_17_Validate().ToArray());
            _fields.Add("18", P_18_Validate().ToArray());
            _fields.Add("19", P_19_Validate().ToArray());
            _fields.Add("20", P_20_Validate().ToArray());
            _fields.Add("21", P_21_Validate().ToArray());
            _fields.Add("22", P_22_Validate().ToArray());
            _fields.Add("23", P_23_Validate().ToArray());
            _fields.Add("24", P_24_Validate().ToArray());
            _fields.Add("25", P_25_Validate().ToArray());
            _fields.Add("26", P_26_Validate().ToArray());
            _fields.Add("27", P_27_Validate().ToArray());
            _fields.Add("28", P_28_Validate().ToArray());
            _fields.Add("29", P_29_Validate().ToArray());
            _fields.Add("30", P_30_Validate().ToArray());
            _fields.Add("31", P_31_Validate().ToArray());
            _fields.Add("32", P_32_Validate().ToArray());
            _fields.Add("33", P_33_Validate().ToArray());
            _fields.Add("34", P_34_Validate().ToArray());
            _fields.Add("35", P_35_Validate().ToArray());
            _fields.Add("36", P_36_Validate().ToArray());
            _fields.Add("37", P_37_Validate().ToArray());
            return _fields;
        }
        /// <summary>
        /// The input validators for 6, 7, 10, 11, 12, 15, 20, 21, 24, 25, 26 and 29 share one
        /// shape: a parse check on the raw text, then a non-negative test through the property.
        /// With a parsed value, 0 passes and -1 is flagged.
        /// </summary>
        public IEnumerable<String> P_6_Validate()
        {
            // The first check catches text that did not parse. Range checks run only when this
            // check passes, so a field never shows both messages.
            if (!String.IsNullOrEmpty(_p_6_user) && !_p_6.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                // The comparison reads through the property. When the field is empty, the result
                // of the comparison depends on how NullableDecimal treats a missing value.
                if (!(P_6 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Same shape as the validator for field 6, applied to field 7.
        /// </summary>
        public IEnumerable<String> P_7_Validate()
        {
            if (!String.IsNullOrEmpty(_p_7_user) && !_p_7.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_7 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// The derived validators compare the stored _p_8, not P_8, so a formula result sitting in
        /// the cache is never treated as an override. Example: 6 = 1000, 7 = 400 and a typed 8 of
        /// 500 differs from 600, so it is flagged.
        /// </summary>
        public IEnumerable<String> P_8_Validate()
        {
            if (!String.IsNullOrEmpty(_p_8_user) && !_p_8.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                // Only a parsed override that differs from the formula is flagged. An empty field
                // means no override and always passes.
                if (_p_8.hasValue && _p_8 != new NullableDecimal(FieldType.Currency, MAX(P_6 - P_7, 0))) yield return "Pole 8 liczy się samo w oparciu o dane wpisane w pola 6, 7. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Example: 6 = 100, 7 = 300 and a typed 9 of 200 equals MAX(300 - 100, 0), so it passes.
        /// </summary>
        public IEnumerable<String> P_9_Validate()
        {
            if (!String.IsNullOrEmpty(_p_9_user) && !_p_9.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_9.hasValue && _p_9 != new NullableDecimal(FieldType.Currency, MAX(P_7 - P_6, 0))) yield return "Pole 9 liczy się samo w oparciu o dane wpisane w pola 6, 7. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Field 10 gets the same non-negative test as the amount inputs, although its type is
        /// GenericNumber.
        /// </summary>
        public IEnumerable<String> P_10_Validate()
        {
            if (!String.IsNullOrEmpty(_p_10_user) && !_p_10.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_10 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Non-negative test on field 11, the first input of the second row.
        /// </summary>
        public IEnumerable<String> P_11_Validate()
        {
            if (!String.IsNullOrEmpty(_p_11_user) && !_p_11.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_11 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        public IEnumerable<String> P_12_Validate()
        {
            if (!String.IsNullOrEmpty(_p_12_user) && !_p_12.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_12 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Checks a typed 13 against MAX(11 - 12, 0), using the inputs as they read now.
        /// </summary>
        public IEnumerable<String> P_13_Validate()
        {
            if (!String.IsNullOrEmpty(_p_13_user) && !_p_13.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_13.hasValue && _p_13 != new NullableDecimal(FieldType.Currency, MAX(P_11 - P_12, 0))) yield return "Pole 13 liczy się samo w oparciu o dane wpisane w pola 11, 12. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Example: 11 = 50, 12 = 80 and a typed 14 of 30 matches MAX(80 - 50, 0), so it passes.
        /// </summary>
        public IEnumerable<String> P_14_Validate()
        {
            if (!String.IsNullOrEmpty(_p_14_user) && !_p_14.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_14.hasValue && _p_14 != new NullableDecimal(FieldType.Currency, MAX(P_12 - P_11, 0))) yield return "Pole 14 liczy się samo w oparciu o dane wpisane w pola 11, 12. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// GenericNumber input with the same non-negative test as field 10.
        /// </summary>
        public IEnumerable<String> P_15_Validate()
        {
            if (!String.IsNullOrEmpty(_p_15_user) && !_p_15.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_15 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Example: 6 = 100, 11 = 50 and a typed 16 of 140 differs from 150, so the message is
        /// returned.
        /// </summary>
        public IEnumerable<String> P_16_Validate()
        {
            if (!String.IsNullOrEmpty(_p_16_user) && !_p_16.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_16.hasValue && _p_16 != new NullableDecimal(FieldType.Currency, P_6 + P_11)) yield return "Pole 16 liczy się samo w oparciu o dane wpisane w pola 6, 11. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Unclamped like the getter, so a typed 17 must equal 7 + 12 exactly.
        /// </summary>
        public IEnumerable<String> P_17_Validate()
        {
            if (!String.IsNullOrEmpty(_p_17_user) && !_p_17.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_17.hasValue && _p_17 != new NullableDecimal(FieldType.Currency, P_7 + P_12)) yield return "Pole 17 liczy się samo w oparciu o dane wpisane w pola 7, 12. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// The expected 18 uses P_8 and P_13 as they resolve. An override on 8 therefore shifts
        /// what 18 must equal, instead of the result from the raw 6 and 7.
        /// </summary>
        public IEnumerable<String> P_18_Validate()
        {
            if (!String.IsNullOrEmpty(_p_18_user) && !_p_18.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_18.hasValue && _p_18 != new NullableDecimal(FieldType.Currency, P_8 + P_13)) yield return "Pole 18 liczy się samo w oparciu o dane wpisane w pola 8, 13. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// The expected sum is built as GenericNumber, the same type that the getter for 19 uses.
        /// </summary>
        public IEnumerable<String> P_19_Validate()
        {
            if (!String.IsNullOrEmpty(_p_19_user) && !_p_19.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_19.hasValue && _p_19 != new NullableDecimal(FieldType.GenericNumber, P_10 + P_15)) yield return "Pole 19 liczy się samo w oparciu o dane wpisane w pola 10, 15. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Same non-negative test as the other inputs; only the message wording differs, and field
        /// 25 uses the same wording.
        /// </summary>
        public IEnumerable<String> P_20_Validate()
        {
            if (!String.IsNullOrEmpty(_p_20_user) && !_p_20.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_20 >= 0)) yield return "Kwota nie może być mniejsza od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Non-negative test on field 21, with the wording used by the first-section inputs.
        /// </summary>
        public IEnumerable<String> P_21_Validate()
        {
            if (!String.IsNullOrEmpty(_p_21_user) && !_p_21.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_21 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Example: 20 = 500, 21 = 100 and a typed 22 of 400 matches, so it passes.
        /// </summary>
        public IEnumerable<String> P_22_Validate()
        {
            if (!String.IsNullOrEmpty(_p_22_user) && !_p_22.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_22.hasValue && _p_22 != new NullableDecimal(FieldType.Currency, MAX(P_20 - P_21, 0))) yield return "Pole 22 liczy się samo w oparciu o dane wpisane w pola 20, 21. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Example: 20 = 500, 21 = 100 and a typed 23 of 0 matches MAX(100 - 500, 0), so it passes.
        /// </summary>
        public IEnumerable<String> P_23_Validate()
        {
            if (!String.IsNullOrEmpty(_p_23_user) && !_p_23.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_23.hasValue && _p_23 != new NullableDecimal(FieldType.Currency, MAX(P_21 - P_20, 0))) yield return "Pole 23 liczy się samo w oparciu o dane wpisane w pola 20, 21. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// GenericNumber input of the second section, tested like field 10.
        /// </summary>
        public IEnumerable<String> P_24_Validate()
        {
            if (!String.IsNullOrEmpty(_p_24_user) && !_p_24.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_24 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Shares the wording of field 20's validator while applying the same non-negative test.
        /// </summary>
        public IEnumerable<String> P_25_Validate()
        {
            if (!String.IsNullOrEmpty(_p_25_user) && !_p_25.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_25 >= 0)) yield return "Kwota nie może być mniejsza od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Non-negative test on field 26.
        /// </summary>
        public IEnumerable<String> P_26_Validate()
        {
            if (!String.IsNullOrEmpty(_p_26_user) && !_p_26.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_26 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Checks a typed 27 against MAX(25 - 26, 0). Example: 25 = 300 and 26 = 0 expects 300.
        /// </summary>
        public IEnumerable<String> P_27_Validate()
        {
            if (!String.IsNullOrEmpty(_p_27_user) && !_p_27.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_27.hasValue && _p_27 != new NullableDecimal(FieldType.Currency, MAX(P_25 - P_26, 0))) yield return "Pole 27 liczy się samo w oparciu o dane wpisane w pola 25, 26. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Checks a typed 28 against MAX(26 - 25, 0), the counterpart of the check on 27.
        /// </summary>
        public IEnumerable<String> P_28_Validate()
        {
            if (!String.IsNullOrEmpty(_p_28_user) && !_p_28.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_28.hasValue && _p_28 != new NullableDecimal(FieldType.Currency, MAX(P_26 - P_25, 0))) yield return "Pole 28 liczy się samo w oparciu o dane wpisane w pola 25, 26. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// GenericNumber input tested like field 24.
        /// </summary>
        public IEnumerable<String> P_29_Validate()
        {
            if (!String.IsNullOrEmpty(_p_29_user) && !_p_29.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (!(P_29 >= 0)) yield return "Kwota powinna być większa od 0";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Unclamped like the getter, so a typed 30 must equal 20 + 25 exactly.
        /// </summary>
        public IEnumerable<String> P_30_Validate()
        {
            if (!String.IsNullOrEmpty(_p_30_user) && !_p_30.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_30.hasValue && _p_30 != new NullableDecimal(FieldType.Currency, P_20 + P_25)) yield return "Pole 30 liczy się samo w oparciu o dane wpisane w pola 20, 25. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// A typed 31 must equal 21 + 26 as the inputs read now.
        /// </summary>
        public IEnumerable<String> P_31_Validate()
        {
            if (!String.IsNullOrEmpty(_p_31_user) && !_p_31.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_31.hasValue && _p_31 != new NullableDecimal(FieldType.Currency, P_21 + P_26)) yield return "Pole 31 liczy się samo w oparciu o dane wpisane w pola 21, 26. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Compares with P_22 + P_27 as they resolve, so overrides on 22 or 27 carry into the
        /// expected 32.
        /// </summary>
        public IEnumerable<String> P_32_Validate()
        {
            if (!String.IsNullOrEmpty(_p_32_user) && !_p_32.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_32.hasValue && _p_32 != new NullableDecimal(FieldType.Currency, P_22 + P_27)) yield return "Pole 32 liczy się samo w oparciu o dane wpisane w pola 22, 27. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// The expected value is GenericNumber, the same type that the getter for 33 uses.
        /// </summary>
        public IEnumerable<String> P_33_Validate()
        {
            if (!String.IsNullOrEmpty(_p_33_user) && !_p_33.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_33.hasValue && _p_33 != new NullableDecimal(FieldType.GenericNumber, P_24 + P_29)) yield return "Pole 33 liczy się samo w oparciu o dane wpisane w pola 24, 29. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Example: 32 = 700 and a typed 34 of 350 passes, while 351 is flagged.
        /// </summary>
        public IEnumerable<String> P_34_Validate()
        {
            if (!String.IsNullOrEmpty(_p_34_user) && !_p_34.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                // Recomputes from P_32, which may itself be an override. The check therefore
                // compares 34 with half of whatever 32 currently shows.
                if (_p_34.hasValue && _p_34 != new NullableDecimal(FieldType.Currency, P_32 / 2)) yield return "Pole 34 liczy się samo w oparciu o dane wpisane w pole 32. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Checks a typed 35 against half of P_33 as it resolves. Example: 33 = 100 expects 50.
        /// </summary>
        public IEnumerable<String> P_35_Validate()
        {
            if (!String.IsNullOrEmpty(_p_35_user) && !_p_35.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_35.hasValue && _p_35 != new NullableDecimal(FieldType.Currency, P_33 / 2)) yield return "Pole 35 liczy się samo w oparciu o dane wpisane w pole 33. Proszę w pierwszej kolejności uzupełnić wskazane pole.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Example: 18 = 600 and 34 = 350 expect 36 = 950.
        /// </summary>
        public IEnumerable<String> P_36_Validate()
        {
            if (!String.IsNullOrEmpty(_p_36_user) && !_p_36.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                // Field 36 is checked against 18 + 34 as they currently resolve, including any
                // overrides on those fields.
                if (_p_36.hasValue && _p_36 != new NullableDecimal(FieldType.Currency, 0 + P_18 + P_34)) yield return "Pole 36 liczy się samo w oparciu o dane wpisane w pola 18, 34. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
        /// <summary>
        /// Example: 19 = 150 and 35 = 50 expect 37 = 200. The P_37_m and P_37_p shares have no
        /// validator.
        /// </summary>
        public IEnumerable<String> P_37_Validate()
        {
            if (!String.IsNullOrEmpty(_p_37_user) && !_p_37.hasValue) yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
            else
            {
                if (_p_37.hasValue && _p_37 != new NullableDecimal(FieldType.Currency, 0 + P_19 + P_35)) yield return "Pole 37 liczy się samo w oparciu o dane wpisane w pola 19, 35. Proszę w pierwszej kolejności uzupełnić wskazane pola.";
                else
                {
                }
            }
            yield break;
        }
    }
}
