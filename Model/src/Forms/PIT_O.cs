
/*
 * Holds the state of one PIT_O document as instance fields, plus a set of static FieldDisplay
 * objects shared by the whole type. Most numbered items are stored as two fields: a string ending
 * in _user and a Common.Forms.NullableDecimal with the same stem. Dates, flags and choice values
 * each sit in a single field of their own type. The numbered items come first, then two repeated
 * blocks, D_1 to D_8 and E_1 to E_8, which use the same shape for every index. Every field except
 * _internalCache and _form is internal, so any code in the assembly can read or write it directly,
 * and nothing in these declarations keeps a string and its typed partner in step.
 */
namespace Model.Forms
{
    public partial class PIT_O : PIT_O_dummy
    {
        #region internal variables
        /// <summary>
        /// This is private, so unlike every other field declared here only code inside PIT_O can
        /// reach it. Each PIT_O object holds its own reference, because the field is not static.
        /// </summary>
        private Common.Forms.InternalCache137 _internalCache;
        /// <summary>
        /// The only public field in this list, so code outside the assembly can both read and
        /// replace the Form that holds this document.
        /// </summary>
        public Model.Forms.Form _form;
        /// <summary>
        /// A plain bool, so it is false on every new object until some code sets it. Like _form and
        /// _internalCache, its name carries no _p_ item number, and no _field_ display in the
        /// static list shares its name.
        /// </summary>
        internal bool IsSpouseDeceased;
        /// <summary>
        /// Item 2 is held in three separate fields: this MalzonekDodany value and the two bools
        /// after it, which both start false. The declarations do not link them, so code that
        /// changes one must update the others itself if they are meant to agree.
        /// </summary>
        internal Common.Forms.MalzonekDodany _p_2_MalzonekCheck;
        internal bool _p_2_MalzonekDodany;
        internal bool _p_2_CzyZmalzonkiem;
        /// <summary>
        /// This is the string half of the item 3 pair. It and _p_3_Rok are independent fields, so
        /// setting this string to null or empty does not by itself change _p_3_Rok.
        /// </summary>
        internal string _p_3_Rok_user;
        /// <summary>
        /// This is the parsed partner of _p_3_Rok_user. The year is held in a decimal-based type
        /// like the amounts.
        /// </summary>
        internal Common.Forms.NullableDecimal _p_3_Rok;
        /// <summary>
        /// Item 4 uses the same two-field shape as item 3, with the _user string declared directly
        /// before the NullableDecimal of the same stem.
        /// </summary>
        internal string _p_4_Strona_user;
        internal Common.Forms.NullableDecimal _p_4_Strona;
        /// <summary>
        /// Item 10 is kept only as a NullableDateTime, with no _user string beside it, unlike the
        /// decimal items around it. Items 5 to 9 appear only among the static FieldDisplay entries
        /// and have no instance field in this list.
        /// </summary>
        internal Common.Forms.NullableDateTime _p_10_MalzonekDataUrodzenia;
        /// <summary>
        /// Items 11 to 22 follow one fixed rule: each number has a _user string declared directly
        /// before a NullableDecimal of the same stem. That makes twelve pairs, or 24 fields. Adding
        /// an item in this range means adding both fields to keep the pattern the rest of the list
        /// follows.
        /// </summary>
        internal string _p_11_user;
        internal Common.Forms.NullableDecimal _p_11;
        internal string _p_12_user;
        internal Common.Forms.NullableDecimal _p_12;
        internal string _p_13_user;
        internal Common.Forms.NullableDecimal _p_13;
        internal string _p_14_user;
        internal Common.Forms.NullableDecimal _p_14;
        internal string _p_15_user;
        internal Common.Forms.NullableDecimal _p_15;
        internal string _p_16_user;
        internal Common.Forms.NullableDecimal _p_16;
        internal string _p_17_user;
        internal Common.Forms.NullableDecimal _p_17;
        internal string _p_18_user;
        internal Common.Forms.NullableDecimal _p_18;
        internal string _p_19_user;
        internal Common.Forms.NullableDecimal _p_19;
        internal string _p_20_user;
        internal Common.Forms.NullableDecimal _p_20;
        internal string _p_21_user;
        internal Common.Forms.NullableDecimal _p_21;
        internal string _p_22_user;
        internal Common.Forms.NullableDecimal _p_22;
        internal string _p_23_user;
        internal Common.Forms.NullableDecimal _p_23;
        /// <summary>
        /// The suffixes are ordered as strings compare, not by numeric value. IX comes right after
        /// IV, and the named suffixes sit between IX and V. Find a member by its name rather than
        /// by its position in the list.
        /// </summary>
        internal string _p_23_BezLimitu_user;
        internal Common.Forms.NullableDecimal _p_23_BezLimitu;
        internal string _p_23_I_user;
        internal Common.Forms.NullableDecimal _p_23_I;
        internal string _p_23_II_user;
        internal Common.Forms.NullableDecimal _p_23_II;
        internal string _p_23_III_user;
        internal Common.Forms.NullableDecimal _p_23_III;
        internal string _p_23_IV_user;
        internal Common.Forms.NullableDecimal _p_23_IV;
        internal string _p_23_IX_user;
        internal Common.Forms.NullableDecimal _p_23_IX;
        /// <summary>
        /// Each named suffix gets the same pair treatment as the numerals: a _user string followed
        /// by a NullableDecimal. So the block is uniform even though its members are mixed.
        /// </summary>
        internal string _p_23_Pieluchomajtki_user;
        internal Common.Forms.NullableDecimal _p_23_Pieluchomajtki;
        internal string _p_23_Pies_user;
        internal Common.Forms.NullableDecimal _p_23_Pies;
        internal string _p_23_Przewodnik_user;
        internal Common.Forms.NullableDecimal _p_23_Przewodnik;
        /// <summary>
        /// Of all the item 23 sub-fields, only Samochod has a FieldDisplay of its own,
        /// _field_p_23_Samochod. The other sixteen suffixed pairs share no name with any display.
        /// </summary>
        internal string _p_23_Samochod_user;
        internal Common.Forms.NullableDecimal _p_23_Samochod;
        internal string _p_23_V_user;
        internal Common.Forms.NullableDecimal _p_23_V;
        internal string _p_23_VI_user;
        internal Common.Forms.NullableDecimal _p_23_VI;
        internal string _p_23_VII_user;
        internal Common.Forms.NullableDecimal _p_23_VII;
        internal string _p_23_VIII_user;
        internal Common.Forms.NullableDecimal _p_23_VIII;
        internal string _p_23_X_user;
        internal Common.Forms.NullableDecimal _p_23_X;
        internal string _p_23_XI_user;
        internal Common.Forms.NullableDecimal _p_23_XI;
        internal string _p_23_XII_user;
        internal Common.Forms.NullableDecimal _p_23_XII;
        /// <summary>
        /// Item 24 repeats item 23 member for member: the same eighteen pairs in the same order, 36
        /// fields, so the two blocks together hold 72 fields. A change to one block's suffix set
        /// needs a matching change in the other if the two are to stay parallel.
        /// </summary>
        internal string _p_24_user;
        internal Common.Forms.NullableDecimal _p_24;
        internal string _p_24_BezLimitu_user;
        internal Common.Forms.NullableDecimal _p_24_BezLimitu;
        internal string _p_24_I_user;
        internal Common.Forms.NullableDecimal _p_24_I;
        internal string _p_24_II_user;
        internal Common.Forms.NullableDecimal _p_24_II;
        internal string _p_24_III_user;
        internal Common.Forms.NullableDecimal _p_24_III;
        internal string _p_24_IV_user;
        internal Common.Forms.NullableDecimal _p_24_IV;
        internal string _p_24_IX_user;
        internal Common.Forms.NullableDecimal _p_24_IX;
        internal string _p_24_Pieluchomajtki_user;
        internal Common.Forms.NullableDecimal _p_24_Pieluchomajtki;
        internal string _p_24_Pies_user;
        internal Common.Forms.NullableDecimal _p_24_Pies;
        internal string _p_24_Przewodnik_user;
        internal Common.Forms.NullableDecimal _p_24_Przewodnik;
        /// <summary>
        /// As with item 23, Samochod is the one item 24 suffix that is matched by a display,
        /// _field_p_24_Samochod.
        /// </summary>
        internal string _p_24_Samochod_user;
        internal Common.Forms.NullableDecimal _p_24_Samochod;
        internal string _p_24_V_user;
        internal Common.Forms.NullableDecimal _p_24_V;
        internal string _p_24_VI_user;
        internal Common.Forms.NullableDecimal _p_24_VI;
        internal string _p_24_VII_user;
        internal Common.Forms.NullableDecimal _p_24_VII;
        internal string _p_24_VIII_user;
        internal Common.Forms.NullableDecimal _p_24_VIII;
        internal string _p_24_X_user;
        internal Common.Forms.NullableDecimal _p_24_X;
        internal string _p_24_XI_user;
        internal Common.Forms.NullableDecimal _p_24_XI;
        internal string _p_24_XII_user;
        internal Common.Forms.NullableDecimal _p_24_XII;
        /// <summary>
        /// From item 25 through 38, each number has a base pair and an _Odliczenie pair, four
        /// fields per item. Items 27 and 28 add more: each carries a _Sposob value, and 27 alone
        /// also has _p_27_InternetLimit_user.
        /// </summary>
        internal string _p_25_user;
        internal Common.Forms.NullableDecimal _p_25;
        internal string _p_25_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_25_Odliczenie;
        internal string _p_26_user;
        internal Common.Forms.NullableDecimal _p_26;
        internal string _p_26_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_26_Odliczenie;
        internal string _p_27_user;
        internal Common.Forms.NullableDecimal _p_27;
        /// <summary>
        /// This string has no NullableDecimal partner, unlike almost every other _user field, and
        /// it sits between the base pair and the _Odliczenie pair of item 27.
        /// </summary>
        internal string _p_27_InternetLimit_user;
        internal string _p_27_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_27_Odliczenie;
        /// <summary>
        /// Items 27 and 28 both store their choice in the same type, UlgaInternetNowa, so the two
        /// items can hold the same set of values. In each item the choice is declared after both
        /// amount pairs.
        /// </summary>
        internal Common.Forms.UlgaInternetNowa _p_27_Sposob;
        internal string _p_28_user;
        internal Common.Forms.NullableDecimal _p_28;
        internal string _p_28_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_28_Odliczenie;
        internal Common.Forms.UlgaInternetNowa _p_28_Sposob;
        /// <summary>
        /// Items 29 to 38 return to the plain four-field shape, with no _Sposob or extra strings.
        /// </summary>
        internal string _p_29_user;
        internal Common.Forms.NullableDecimal _p_29;
        internal string _p_29_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_29_Odliczenie;
        internal string _p_30_user;
        internal Common.Forms.NullableDecimal _p_30;
        internal string _p_30_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_30_Odliczenie;
        internal string _p_31_user;
        internal Common.Forms.NullableDecimal _p_31;
        internal string _p_31_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_31_Odliczenie;
        internal string _p_32_user;
        internal Common.Forms.NullableDecimal _p_32;
        internal string _p_32_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_32_Odliczenie;
        internal string _p_33_user;
        internal Common.Forms.NullableDecimal _p_33;
        internal string _p_33_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_33_Odliczenie;
        internal string _p_34_user;
        internal Common.Forms.NullableDecimal _p_34;
        internal string _p_34_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_34_Odliczenie;
        internal string _p_35_user;
        internal Common.Forms.NullableDecimal _p_35;
        internal string _p_35_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_35_Odliczenie;
        internal string _p_36_user;
        internal Common.Forms.NullableDecimal _p_36;
        internal string _p_36_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_36_Odliczenie;
        internal string _p_37_user;
        internal Common.Forms.NullableDecimal _p_37;
        internal string _p_37_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_37_Odliczenie;
        internal string _p_38_user;
        internal Common.Forms.NullableDecimal _p_38;
        internal string _p_38_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_38_Odliczenie;
        /// <summary>
        /// The numbered pairs jump from 38 to 40. Item 39 shows up only as _field_p_39 among the
        /// static displays.
        /// </summary>
        internal string _p_40_user;
        internal Common.Forms.NullableDecimal _p_40;
        internal string _p_40_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_40_Odliczenie;
        internal string _p_41_user;
        internal Common.Forms.NullableDecimal _p_41;
        internal string _p_41_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_41_Odliczenie;
        /// <summary>
        /// Items 42 and 43 have only the base pair and no _Odliczenie pair. That differs from 40
        /// and 41 before them and from 44 to 47 after them, which all carry both pairs.
        /// </summary>
        internal string _p_42_user;
        internal Common.Forms.NullableDecimal _p_42;
        internal string _p_43_user;
        internal Common.Forms.NullableDecimal _p_43;
        internal string _p_44_user;
        internal Common.Forms.NullableDecimal _p_44;
        internal string _p_44_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_44_Odliczenie;
        internal string _p_45_user;
        internal Common.Forms.NullableDecimal _p_45;
        internal string _p_45_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_45_Odliczenie;
        internal string _p_46_user;
        internal Common.Forms.NullableDecimal _p_46;
        internal string _p_46_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_46_Odliczenie;
        internal string _p_47_user;
        internal Common.Forms.NullableDecimal _p_47;
        internal string _p_47_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_47_Odliczenie;
        /// <summary>
        /// Item 49 is a single bool with no _user string, so it holds only true or false and starts
        /// false. Item 48 has no instance field here, only _field_p_48 and _field_p_48_Parent.
        /// </summary>
        internal bool _p_49;
        /// <summary>
        /// Items 50 and 51 each hold five fields: the base pair, a CzyAutomatycznie value and a
        /// _Recznie pair. The _Recznie pair is separate from the base pair, so the two amounts can
        /// differ, and these declarations do not decide which one is used.
        /// </summary>
        internal string _p_50_user;
        internal Common.Forms.NullableDecimal _p_50;
        internal Common.Forms.CzyAutomatycznie _p_50_CzyAutomatycznie;
        internal string _p_50_Recznie_user;
        internal Common.Forms.NullableDecimal _p_50_Recznie;
        internal string _p_51_user;
        internal Common.Forms.NullableDecimal _p_51;
        internal Common.Forms.CzyAutomatycznie _p_51_CzyAutomatycznie;
        internal string _p_51_Recznie_user;
        internal Common.Forms.NullableDecimal _p_51_Recznie;
        internal string _p_52_user;
        internal Common.Forms.NullableDecimal _p_52;
        internal string _p_52_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_52_Odliczenie;
        internal string _p_53_user;
        internal Common.Forms.NullableDecimal _p_53;
        internal string _p_53_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_53_Odliczenie;
        /// <summary>
        /// The list goes from 53 to 55, and item 54 appears only as _field_p_54. Items 52, 53, 55
        /// and 56 use the base-plus-_Odliczenie shape.
        /// </summary>
        internal string _p_55_user;
        internal Common.Forms.NullableDecimal _p_55;
        internal string _p_55_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_55_Odliczenie;
        internal string _p_56_user;
        internal Common.Forms.NullableDecimal _p_56;
        internal string _p_56_Odliczenie_user;
        internal Common.Forms.NullableDecimal _p_56_Odliczenie;
        /// <summary>
        /// Items 57 and 58 close the numbered run with a base pair each and no _Odliczenie pair.
        /// </summary>
        internal string _p_57_user;
        internal Common.Forms.NullableDecimal _p_57;
        internal string _p_58_user;
        internal Common.Forms.NullableDecimal _p_58;
        /// <summary>
        /// The D block repeats one six-field shape for indexes 1 to 8, 48 fields in all. Each group
        /// has a lone string _2, the pairs _4 and _5, and a TypDarowiznyNowy value _TYP. _2 has no
        /// NullableDecimal counterpart, unlike _4 and _5.
        /// </summary>
        internal string _p_D_1_2;
        internal string _p_D_1_4_user;
        internal Common.Forms.NullableDecimal _p_D_1_4;
        internal string _p_D_1_5_user;
        internal Common.Forms.NullableDecimal _p_D_1_5;
        /// <summary>
        /// _TYP is declared last in each group, after both amount pairs. Every D index has its own
        /// copy, so the eight groups can each hold a different value.
        /// </summary>
        internal Common.Forms.TypDarowiznyNowy _p_D_1_TYP;
        internal string _p_D_2_2;
        internal string _p_D_2_4_user;
        internal Common.Forms.NullableDecimal _p_D_2_4;
        internal string _p_D_2_5_user;
        internal Common.Forms.NullableDecimal _p_D_2_5;
        internal Common.Forms.TypDarowiznyNowy _p_D_2_TYP;
        internal string _p_D_3_2;
        internal string _p_D_3_4_user;
        internal Common.Forms.NullableDecimal _p_D_3_4;
        internal string _p_D_3_5_user;
        internal Common.Forms.NullableDecimal _p_D_3_5;
        internal Common.Forms.TypDarowiznyNowy _p_D_3_TYP;
        internal string _p_D_4_2;
        internal string _p_D_4_4_user;
        internal Common.Forms.NullableDecimal _p_D_4_4;
        internal string _p_D_4_5_user;
        internal Common.Forms.NullableDecimal _p_D_4_5;
        internal Common.Forms.TypDarowiznyNowy _p_D_4_TYP;
        internal string _p_D_5_2;
        internal string _p_D_5_4_user;
        internal Common.Forms.NullableDecimal _p_D_5_4;
        internal string _p_D_5_5_user;
        internal Common.Forms.NullableDecimal _p_D_5_5;
        internal Common.Forms.TypDarowiznyNowy _p_D_5_TYP;
        internal string _p_D_6_2;
        internal string _p_D_6_4_user;
        internal Common.Forms.NullableDecimal _p_D_6_4;
        internal string _p_D_6_5_user;
        internal Common.Forms.NullableDecimal _p_D_6_5;
        internal Common.Forms.TypDarowiznyNowy _p_D_6_TYP;
        internal string _p_D_7_2;
        internal string _p_D_7_4_user;
        internal Common.Forms.NullableDecimal _p_D_7_4;
        internal string _p_D_7_5_user;
        internal Common.Forms.NullableDecimal _p_D_7_5;
        internal Common.Forms.TypDarowiznyNowy _p_D_7_TYP;
        internal string _p_D_8_2;
        internal string _p_D_8_4_user;
        internal Common.Forms.NullableDecimal _p_D_8_4;
        internal string _p_D_8_5_user;
        internal Common.Forms.NullableDecimal _p_D_8_5;
        internal Common.Forms.TypDarowiznyNowy _p_D_8_TYP;
        /// <summary>
        /// The E block repeats a nine-field shape for indexes 1 to 8, 72 fields in all. Each group
        /// has an OdliczenieDziecko&lt;PIT_O&gt; object, the pairs _7 and _8, the bools _9, _10 and
        /// _BrakPesel, and a NullableDateTime. The generic argument ties each of these objects to
        /// the PIT_O type.
        /// </summary>
        internal OdliczenieDziecko<PIT_O> _p_E_1;
        internal string _p_E_1_7_user;
        internal Common.Forms.NullableDecimal _p_E_1_7;
        internal string _p_E_1_8_user;
        internal Common.Forms.NullableDecimal _p_E_1_8;
        /// <summary>
        /// _9, _10 and _BrakPesel are plain bools, so each starts false, and a flag that was never
        /// set cannot be told apart from one set to false.
        /// </summary>
        internal bool _p_E_1_9;
        internal bool _p_E_1_10;
        internal bool _p_E_1_BrakPesel;
        /// <summary>
        /// The date for each E index is a NullableDateTime field on PIT_O itself, declared next to
        /// the OdliczenieDziecko&lt;PIT_O&gt; object of the same index rather than inside it.
        /// </summary>
        internal Common.Forms.NullableDateTime _p_E_1_DataUrodzenia;
        /// <summary>
        /// Every E group repeats the same order, so the nth member of one group lines up with the
        /// nth member of any other. For example, _p_E_2_BrakPesel is the seventh field of group 2,
        /// just as _p_E_1_BrakPesel is of group 1.
        /// </summary>
        internal OdliczenieDziecko<PIT_O> _p_E_2;
        internal string _p_E_2_7_user;
        internal Common.Forms.NullableDecimal _p_E_2_7;
        internal string _p_E_2_8_user;
        internal Common.Forms.NullableDecimal _p_E_2_8;
        internal bool _p_E_2_9;
        internal bool _p_E_2_10;
        internal bool _p_E_2_BrakPesel;
        internal Common.Forms.NullableDateTime _p_E_2_DataUrodzenia;
        internal OdliczenieDziecko<PIT_O> _p_E_3;
        internal string _p_E_3_7_user;
        internal Common.Forms.NullableDecimal _p_E_3_7;
        internal string _p_E_3_8_user;
        internal Common.Forms.NullableDecimal _p_E_3_8;
        internal bool _p_E_3_9;
        internal bool _p_E_3_10;
        internal bool _p_E_3_BrakPesel;
        internal Common.Forms.NullableDateTime _p_E_3_DataUrodzenia;
        internal OdliczenieDziecko<PIT_O> _p_E_4;
        internal string _p_E_4_7_user;
        internal Common.Forms.NullableDecimal _p_E_4_7;
        internal string _p_E_4_8_user;
        internal Common.Forms.NullableDecimal _p_E_4_8;
        internal bool _p_E_4_9;
        internal bool _p_E_4_10;
        internal bool _p_E_4_BrakPesel;
        internal Common.Forms.NullableDateTime _p_E_4_DataUrodzenia;
        internal OdliczenieDziecko<PIT_O> _p_E_5;
        internal string _p_E_5_7_user;
        internal Common.Forms.NullableDecimal _p_E_5_7;
        internal string _p_E_5_8_user;
        internal Common.Forms.NullableDecimal _p_E_5_8;
        internal bool _p_E_5_9;
        internal bool _p_E_5_10;
        internal bool _p_E_5_BrakPesel;
        internal Common.Forms.NullableDateTime _p_E_5_DataUrodzenia;
        internal OdliczenieDziecko<PIT_O> _p_E_6;
        internal string _p_E_6_7_user;
        internal Common.Forms.NullableDecimal _p_E_6_7;
        internal string _p_E_6_8_user;
        internal Common.Forms.NullableDecimal _p_E_6_8;
        internal bool _p_E_6_9;
        internal bool _p_E_6_10;
        internal bool _p_E_6_BrakPesel;
        internal Common.Forms.NullableDateTime _p_E_6_DataUrodzenia;
        internal OdliczenieDziecko<PIT_O> _p_E_7;
        internal string _p_E_7_7_user;
        internal Common.Forms.NullableDecimal _p_E_7_7;
        internal string _p_E_7_8_user;
        internal Common.Forms.NullableDecimal _p_E_7_8;
        internal bool _p_E_7_9;
        internal bool _p_E_7_10;
        internal bool _p_E_7_BrakPesel;
        internal Common.Forms.NullableDateTime _p_E_7_DataUrodzenia;
        /// <summary>
        /// Index 8 is the last E group, so the D and E blocks both stop at eight. Each E group
        /// matches one set of fourteen _field_p_E_n_ displays below.
        /// </summary>
        internal OdliczenieDziecko<PIT_O> _p_E_8;
        internal string _p_E_8_7_user;
        internal Common.Forms.NullableDecimal _p_E_8_7;
        internal string _p_E_8_8_user;
        internal Common.Forms.NullableDecimal _p_E_8_8;
        internal bool _p_E_8_9;
        internal bool _p_E_8_10;
        internal bool _p_E_8_BrakPesel;
        internal Common.Forms.NullableDateTime _p_E_8_DataUrodzenia;
        #endregion
        #region field displays
        /// <summary>
        /// Every FieldDisplay here is static, so there is one field per name for the whole PIT_O
        /// type, not one per document. Assigning one changes it for all PIT_O objects at once. None
        /// of these fields has an initializer in this list.
        /// </summary>
        internal static Common.Forms.FieldDisplay _field_p_1;
        /// <summary>
        /// Items 1 and 2 each have three displays: a base one plus _s_NIP and _s_Pesel variants.
        /// Item 1 has no instance field in this list, and none of item 2's instance fields carries
        /// an _s_ suffix.
        /// </summary>
        internal static Common.Forms.FieldDisplay _field_p_1_s_NIP;
        internal static Common.Forms.FieldDisplay _field_p_1_s_Pesel;
        internal static Common.Forms.FieldDisplay _field_p_2;
        internal static Common.Forms.FieldDisplay _field_p_2_s_NIP;
        internal static Common.Forms.FieldDisplay _field_p_2_s_Pesel;
        internal static Common.Forms.FieldDisplay _field_p_3;
        internal static Common.Forms.FieldDisplay _field_p_4;
        internal static Common.Forms.FieldDisplay _field_p_5;
        internal static Common.Forms.FieldDisplay _field_p_6;
        internal static Common.Forms.FieldDisplay _field_p_7;
        internal static Common.Forms.FieldDisplay _field_p_8;
        /// <summary>
        /// Items 8, 9 and 10 pair a base display with named extras. Item 10 has three displays:
        /// _field_p_10, _MalzonekDataUrodzenia and _MalzonekDataUrodzeniaPesel. Its only instance
        /// field is _p_10_MalzonekDataUrodzenia.
        /// </summary>
        internal static Common.Forms.FieldDisplay _field_p_8_MalzonekNazwisko;
        internal static Common.Forms.FieldDisplay _field_p_9;
        internal static Common.Forms.FieldDisplay _field_p_9_MalzonekImie;
        internal static Common.Forms.FieldDisplay _field_p_10;
        internal static Common.Forms.FieldDisplay _field_p_10_MalzonekDataUrodzenia;
        internal static Common.Forms.FieldDisplay _field_p_10_MalzonekDataUrodzeniaPesel;
        /// <summary>
        /// From 11 to 58 the displays run one per number with no gap, including 39, 48 and 54,
        /// which have no instance fields. No display name carries a _user, _Odliczenie or _Recznie
        /// suffix, so none matches those instance fields by name.
        /// </summary>
        internal static Common.Forms.FieldDisplay _field_p_11;
        internal static Common.Forms.FieldDisplay _field_p_12;
        internal static Common.Forms.FieldDisplay _field_p_13;
        internal static Common.Forms.FieldDisplay _field_p_14;
        internal static Common.Forms.FieldDisplay _field_p_15;
        internal static Common.Forms.FieldDisplay _field_p_16;
        internal static Common.Forms.FieldDisplay _field_p_17;
        internal static Common.Forms.FieldDisplay _field_p_18;
        internal static Common.Forms.FieldDisplay _field_p_19;
        internal static Common.Forms.FieldDisplay _field_p_20;
        internal static Common.Forms.FieldDisplay _field_p_21;
        internal static Common.Forms.FieldDisplay _field_p_22;
        internal static Common.Forms.FieldDisplay _field_p_23;
        internal static Common.Forms.FieldDisplay _field_p_23_Samochod;
        internal static Common.Forms.FieldDisplay _field_p_24;
        internal static Common.Forms.FieldDisplay _field_p_24_Samochod;
        internal static Common.Forms.FieldDisplay _field_p_25;
        internal static Common.Forms.FieldDisplay _field_p_26;
        internal static Common.Forms.FieldDisplay _field_p_27;
        internal static Common.Forms.FieldDisplay _field_p_28;
        internal static Common.Forms.FieldDisplay _field_p_29;
        internal static Common.Forms.FieldDisplay _field_p_30;
        internal static Common.Forms.FieldDisplay _field_p_31;
        internal static Common.Forms.FieldDisplay _field_p_32;
        internal static Common.Forms.FieldDisplay _field_p_33;
        internal static Common.Forms.FieldDisplay _field_p_34;
        internal static Common.Forms.FieldDisplay _field_p_35;
        internal static Common.Forms.FieldDisplay _field_p_36;
        internal static Common.Forms.FieldDisplay _field_p_37;
        internal static Common.Forms.FieldDisplay _field_p_38;
        internal static Common.Forms.FieldDisplay _field_p_39;
        internal static Common.Forms.FieldDisplay _field_p_40;
        internal static Common.Forms.FieldDisplay _field_p_41;
        internal static Common.Forms.FieldDisplay _field_p_42;
        internal static Common.Forms.FieldDisplay _field_p_43;
        internal static Common.Forms.FieldDisplay _field_p_44;
        internal static Common.Forms.FieldDisplay _field_p_45;
        internal static Common.Forms.FieldDisplay _field_p_46;
        internal static Common.Forms.FieldDisplay _field_p_47;
        internal static Common.Forms.FieldDisplay _field_p_48;
        /// <summary>
        /// This is the only display with a _Parent suffix. It sits between _field_p_48 and
        /// _field_p_49.
        /// </summary>
        internal static Common.Forms.FieldDisplay _field_p_48_Parent;
        internal static Common.Forms.FieldDisplay _field_p_49;
        internal static Common.Forms.FieldDisplay _field_p_50;
        internal static Common.Forms.FieldDisplay _field_p_51;
        internal static Common.Forms.FieldDisplay _field_p_52;
        internal static Common.Forms.FieldDisplay _field_p_53;
        internal static Common.Forms.FieldDisplay _field_p_54;
        internal static Common.Forms.FieldDisplay _field_p_55;
        internal static Common.Forms.FieldDisplay _field_p_56;
        internal static Common.Forms.FieldDisplay _field_p_57;
        internal static Common.Forms.FieldDisplay _field_p_58;
        /// <summary>
        /// Among the D displays, index 1 has five (_1 to _5) and indexes 2 to 8 have four each,
        /// without _3, giving 33 in all. The _1 and _3 names match no instance field, and no
        /// display is named for _TYP.
        /// </summary>
        internal static Common.Forms.FieldDisplay _field_p_D_1_1;
        internal static Common.Forms.FieldDisplay _field_p_D_1_2;
        internal static Common.Forms.FieldDisplay _field_p_D_1_3;
        internal static Common.Forms.FieldDisplay _field_p_D_1_4;
        internal static Common.Forms.FieldDisplay _field_p_D_1_5;
        internal static Common.Forms.FieldDisplay _field_p_D_2_1;
        internal static Common.Forms.FieldDisplay _field_p_D_2_2;
        internal static Common.Forms.FieldDisplay _field_p_D_2_4;
        internal static Common.Forms.FieldDisplay _field_p_D_2_5;
        internal static Common.Forms.FieldDisplay _field_p_D_3_1;
        internal static Common.Forms.FieldDisplay _field_p_D_3_2;
        internal static Common.Forms.FieldDisplay _field_p_D_3_4;
        internal static Common.Forms.FieldDisplay _field_p_D_3_5;
        internal static Common.Forms.FieldDisplay _field_p_D_4_1;
        internal static Common.Forms.FieldDisplay _field_p_D_4_2;
        internal static Common.Forms.FieldDisplay _field_p_D_4_4;
        internal static Common.Forms.FieldDisplay _field_p_D_4_5;
        internal static Common.Forms.FieldDisplay _field_p_D_5_1;
        internal static Common.Forms.FieldDisplay _field_p_D_5_2;
        internal static Common.Forms.FieldDisplay _field_p_D_5_4;
        internal static Common.Forms.FieldDisplay _field_p_D_5_5;
        internal static Common.Forms.FieldDisplay _field_p_D_6_1;
        internal static Common.Forms.FieldDisplay _field_p_D_6_2;
        internal static Common.Forms.FieldDisplay _field_p_D_6_4;
        internal static Common.Forms.FieldDisplay _field_p_D_6_5;
        internal static Common.Forms.FieldDisplay _field_p_D_7_1;
        internal static Common.Forms.FieldDisplay _field_p_D_7_2;
        internal static Common.Forms.FieldDisplay _field_p_D_7_4;
        internal static Common.Forms.FieldDisplay _field_p_D_7_5;
        internal static Common.Forms.FieldDisplay _field_p_D_8_1;
        internal static Common.Forms.FieldDisplay _field_p_D_8_2;
        internal static Common.Forms.FieldDisplay _field_p_D_8_4;
        internal static Common.Forms.FieldDisplay _field_p_D_8_5;
        /// <summary>
        /// Each E index has fourteen displays: _1 to _10 plus _DataUrodzenia, _Imie, _Nazwisko and
        /// _daneDziecka, giving 112 across the eight indexes. Only _7, _8, _9, _10 and
        /// _DataUrodzenia share a name with a PIT_O instance field of the same index, and
        /// _BrakPesel has no display.
        /// </summary>
        internal static Common.Forms.FieldDisplay _field_p_E_1_1;
        internal static Common.Forms.FieldDisplay _field_p_E_1_2;
        internal static Common.Forms.FieldDisplay _field_p_E_1_3;
        internal static Common.Forms.FieldDisplay _field_p_E_1_4;
        internal static Common.Forms.FieldDisplay _field_p_E_1_5;
        internal static Common.Forms.FieldDisplay _field_p_E_1_6;
        internal static Common.Forms.FieldDisplay _field_p_E_1_7;
        internal static Common.Forms.FieldDisplay _field_p_E_1_8;
        internal static Common.Forms.FieldDisplay _field_p_E_1_9;
        internal static Common.Forms.FieldDisplay _field_p_E_1_10;
        internal static Common.Forms.FieldDisplay _field_p_E_1_DataUrodzenia;
        internal static Common.Forms.FieldDisplay _field_p_E_1_Imie;
        internal static Common.Forms.FieldDisplay _field_p_E_1_Nazwisko;
        /// <summary>
        /// This is the only display name in the list whose last part starts with a lower-case
        /// letter. C# names are case-sensitive, so it must be written exactly as declared.
        /// </summary>
        internal static Common.Forms.FieldDisplay _field_p_E_1_daneDziecka;
        internal static Common.Forms.FieldDisplay _field_p_E_2_1;
        internal static Common.Forms.FieldDisplay _field_p_E_2_2;
        internal static Common.Forms.FieldDisplay _field_p_E_2_3;
        internal static Common.Forms.FieldDisplay _field_p_E_2_4;
        internal static Common.Forms.FieldDisplay _field_p_E_2_5;
        internal static Common.Forms.FieldDisplay _field_p_E_2_6;
        internal static Common.Forms.FieldDisplay _field_p_E_2_7;
        internal static Common.Forms.FieldDisplay _field_p_E_2_8;
        internal static Common.Forms.FieldDisplay _field_p_E_2_9;
        internal static Common.Forms.FieldDisplay _field_p_E_2_10;
        internal static Common.Forms.FieldDisplay _field_p_E_2_DataUrodzenia;
        internal static Common.Forms.FieldDisplay _field_p_E_2_Imie;
        internal static Common.Forms.FieldDisplay _field_p_E_2_Nazwisko;
        internal static Common.Forms.FieldDisplay _field_p_E_2_daneDziecka;
        internal static Common.Forms.FieldDisplay _field_p_E_3_1;
        internal static Common.Forms.FieldDisplay _field_p_E_3_2;
        internal static Common.Forms.FieldDisplay _field_p_E_3_3;
        internal static Common.Forms.FieldDisplay _field_p_E_3_4;
        internal static Common.Forms.FieldDisplay _field_p_E_3_5;
        internal static Common.Forms.FieldDisplay _field_p_E_3_6;
        internal static Common.Forms.FieldDisplay _field_p_E_3_7;
        internal static Common.Forms.FieldDisplay _field_p_E_3_8;
        internal static Common.Forms.FieldDisplay _field_p_E_3_9;
        internal static Common.Forms.FieldDisplay _field_p_E_3_10;
        internal static Common.Forms.FieldDisplay _field_p_E_3_DataUrodzenia;
        internal static Common.Forms.FieldDisplay _field_p_E_3_Imie;
        internal static Common.Forms.FieldDisplay _field_p_E_3_Nazwisko;
        internal static Common.Forms.FieldDisplay _field_p_E_3_daneDziecka;
        internal static Common.Forms.FieldDisplay _field_p_E_4_1;
        internal static Common.Forms.FieldDisplay _field_p_E_4_2;
        internal static Common.Forms.FieldDisplay _field_p_E_4_3;
        internal static Common.Forms.FieldDisplay _field_p_E_4_4;
        internal static Common.Forms.FieldDisplay _field_p_E_4_5;
        internal static Common.Forms.FieldDisplay _field_p_E_4_6;
        internal static Common.Forms.FieldDisplay _field_p_E_4_7;
        internal static Common.Forms.FieldDisplay _field_p_E_4_8;
        internal static Common.Forms.FieldDisplay _field_p_E_4_9;
        internal static Common.Forms.FieldDisplay _field_p_E_4_10;
        internal static Common.Forms.FieldDisplay _field_p_E_4_DataUrodzenia;
        internal static Common.Forms.FieldDisplay _field_p_E_4_Imie;
        internal static Common.Forms.FieldDisplay _field_p_E_4_Nazwisko;
        internal static Common.Forms.FieldDisplay _field_p_E_4_daneDziecka;
        internal static Common.Forms.FieldDisplay _field_p_E_5_1;
        internal static Common.Forms.FieldDisplay _field_p_E_5_2;
        internal static Common.Forms.FieldDisplay _field_p_E_5_3;
        internal static Common.Forms.FieldDisplay _field_p_E_5_4;
        internal static Common.Forms.FieldDisplay _field_p_E_5_5;
        internal static Common.Forms.FieldDisplay _field_p_E_5_6;
        internal static Common.Forms.FieldDisplay _field_p_E_5_7;
        internal static Common.Forms.FieldDisplay _field_p_E_5_8;
        internal static Common.Forms.FieldDisplay _field_p_E_5_9;
        internal static Common.Forms.FieldDisplay _field_p_E_5_10;
        internal static Common.Forms.FieldDisplay _field_p_E_5_DataUrodzenia;
        internal static Common.Forms.FieldDisplay _field_p_E_5_Imie;
        internal static Common.Forms.FieldDisplay _field_p_E_5_Nazwisko;
        internal static Common.Forms.FieldDisplay _field_p_E_5_daneDziecka;
        internal static Common.Forms.FieldDisplay _field_p_E_6_1;
        internal static Common.Forms.FieldDisplay _field_p_E_6_2;
        internal static Common.Forms.FieldDisplay _field_p_E_6_3;
        internal static Common.Forms.FieldDisplay _field_p_E_6_4;
        internal static Common.Forms.FieldDisplay _field_p_E_6_5;
        internal static Common.Forms.FieldDisplay _field_p_E_6_6;
        internal static Common.Forms.FieldDisplay _field_p_E_6_7;
        internal static Common.Forms.FieldDisplay _field_p_E_6_8;
        internal static Common.Forms.FieldDisplay _field_p_E_6_9;
        internal static Common.Forms.FieldDisplay _field_p_E_6_10;
        internal static Common.Forms.FieldDisplay _field_p_E_6_DataUrodzenia;
        internal static Common.Forms.FieldDisplay _field_p_E_6_Imie;
        internal static Common.Forms.FieldDisplay _field_p_E_6_Nazwisko;
        internal static Common.Forms.FieldDisplay _field_p_E_6_daneDziecka;
        internal static Common.Forms.FieldDisplay _field_p_E_7_1;
        internal static Common.Forms.FieldDisplay _field_p_E_7_2;
        internal static Common.Forms.FieldDisplay _field_p_E_7_3;
        internal static Common.Forms.FieldDisplay _field_p_E_7_4;
        internal static Common.Forms.FieldDisplay _field_p_E_7_5;
        internal static Common.Forms.FieldDisplay _field_p_E_7_6;
        internal static Common.Forms.FieldDisplay _field_p_E_7_7;
        internal static Common.Forms.FieldDisplay _field_p_E_7_8;
        internal static Common.Forms.FieldDisplay _field_p_E_7_9;
        internal static Common.Forms.FieldDisplay _field_p_E_7_10;
        internal static Common.Forms.FieldDisplay _field_p_E_7_DataUrodzenia;
        internal static Common.Forms.FieldDisplay _field_p_E_7_Imie;
        internal static Common.Forms.FieldDisplay _field_p_E_7_Nazwisko;
        internal static Common.Forms.FieldDisplay _field_p_E_7_daneDziecka;
        /// <summary>
        /// The last E display group matches index 8 of the instance fields above, so both lists end
        /// at the same index.
        /// </summary>
        internal static Common.Forms.FieldDisplay _field_p_E_8_1;
        internal static Common.Forms.FieldDisplay _field_p_E_8_2;
        internal static Common.Forms.FieldDisplay _field_p_E_8_3;
        internal static Common.Forms.FieldDisplay _field_p_E_8_4;
        internal static Common.Forms.FieldDisplay _field_p_E_8_5;
        internal static Common.Forms.FieldDisplay _field_p_E_8_6;
        internal static Common.Forms.FieldDisplay _field_p_E_8_7;
        internal static Common.Forms.FieldDisplay _field_p_E_8_8;
        internal static Common.Forms.FieldDisplay _field_p_E_8_9;
        internal static Common.Forms.FieldDisplay _field_p_E_8_10;
        internal static Common.Forms.FieldDisplay _field_p_E_8_DataUrodzenia;
        internal static Common.Forms.FieldDisplay _field_p_E_8_Imie;
        internal static Common.Forms.FieldDisplay _field_p_E_8_Nazwisko;
        internal static Common.Forms.FieldDisplay _field_p_E_8_daneDziecka;
        #endregion
    }
}
