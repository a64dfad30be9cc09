/*
 * Holds the per-form state of PIT_28 and the static display descriptors that all PIT_28 objects
 * share. Most numbered entries are stored as two internal fields: a string ending in _user and a
 * Common.Forms.NullableDecimal with the same base name. Other entries use bool flags,
 * NullableDateTime dates, integer-cast enums or composite holder objects. Instance fields get
 * their starting values from initializers, and C# runs those before the PIT_28_dummy constructor,
 * so base-class code already sees them. The static FieldDisplay fields form a parallel set named
 * by the same numbers, tied to the data only through those names.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Common;
using Common.Forms;
using Microsoft.Win32;

namespace Model.Forms {
	public partial class PIT_28 : PIT_28_dummy {



		static readonly System.Version TKodWalutyChangeVersion = new System.Version(1, 1, 0, 1);
		/// <summary>
		/// Built once for the type (in the static constructor, PIT_28.FieldDisplays.cs) and shared by every instance.
		/// </summary>
		static readonly SignSerializer _signSerializer;
		/// <summary>
		/// With no access modifier the field is private, yet it is still visible to every partial
		/// part of PIT_28. It has no initializer, so each new form holds the default value of
		/// InternalCache249 here until code inside the class assigns it.
		/// </summary>
		Common.Forms.InternalCache249 _internalCache;
		/// <summary>
		/// This field is public, unlike the internal entries below.
		/// </summary>
		public Form _form;

		/// <summary>
		/// Created eagerly, like the other object-typed entries, so a new form starts with non-null
		/// holders for every field.
		/// </summary>
		internal Common.Forms.MelsarelCheck _p_1_s = new MelsarelCheck();
		/// <summary>
		/// Date fields are created with the flag false. Fields 4, 10 and 233 are the only dates in
		/// this part.
		/// </summary>
		internal Common.Forms.NullableDateTime _p_4 = NullableDateTime.Empty;
		/// <summary>
		/// _p_5 is a string with no initializer, so it is null on a new form, unlike the
		/// neighbouring date and enum entries, which start from explicit values. Being internal,
		/// this and the other data fields can be read and written by any code in the same assembly,
		/// not only through members of PIT_28.
		/// </summary>
		internal string _p_5;
		/// <summary>
		/// The initial purpose is built with 1 and the initial correction kind with 0. These are
		/// the state of a newly created form before any entry.
		/// </summary>
		internal Common.Forms.CelZlozenia _p_6 = (Common.Forms.CelZlozenia)1;
		/// <summary>
		/// C# does not check an integer cast to an enum: it yields that number even if the enum
		/// declares no member with it. The starting value of _p_7, like that of _p_6, therefore
		/// depends on the number written here and not on a member name. Renumbering the enum's
		/// members changes which choice a new form starts with, while renaming them does not.
		/// </summary>
		internal Common.Forms.RodzajKorekty _p_7 = (Common.Forms.RodzajKorekty)0;
		/// <summary>
		/// _p_10 starts from NullableDateTime.Empty, the same starting value as _p_4 and _p_233.
		/// Dates in this class have no _user string beside them, so there is no second field
		/// holding separate text to keep in step with the date.
		/// </summary>
		internal Common.Forms.NullableDateTime _p_10 = NullableDateTime.Empty;
		/// <summary>
		/// _p_20 is a stand-alone bool, false on a new form, with no amount or text beside it. The
		/// same shape returns for _p_22 and _p_24, which sit between the amount pairs for 21, 23
		/// and 25. Numbers 20 to 25 therefore alternate between flag and amount.
		/// </summary>
		internal bool _p_20;
		/// <summary>
		/// Each amount is declared beside a string with the same name plus _user, usually on the
		/// same line. Adding or removing one half without the other breaks the one-to-one naming
		/// the rest of the form relies on.
		/// </summary>
		internal string _p_21_user;
		/// <summary>
		/// The _user string and the NullableDecimal are independent fields with separate values.
		/// Nothing in their declarations keeps them in step, so code that changes one half of an
		/// entry has to update the other itself, or the two will disagree. The amounts for 21, 23
		/// and 25 are all built with NullableDecimal(false).
		/// </summary>
		internal Common.Forms.NullableDecimal _p_21 = new NullableDecimal(false);
		internal bool _p_22;
		internal string _p_23_user;
		internal Common.Forms.NullableDecimal _p_23 = new NullableDecimal(false);
		internal bool _p_24;
		internal string _p_25_user;
		internal Common.Forms.NullableDecimal _p_25 = new NullableDecimal(false);
		/// <summary>
		/// _p_rodzaj is the only entry in this stretch named by a word instead of a number. It
		/// starts as Rodzaj value 0 through the same unchecked integer cast as _p_7. Which named
		/// member, if any, a new form holds here depends on which member the enum numbers 0.
		/// </summary>
		internal Common.Forms.Rodzaj _p_rodzaj = (Common.Forms.Rodzaj)0;
		/// <summary>
		/// From here to line 108, the amounts for fields 26 to 44 are created with
		/// NullableDecimal(true), while most other amounts use false. When adding a field to this
		/// block, pass the same flag as its neighbours so it behaves like them.
		/// </summary>
		internal string _p_26_user; internal Common.Forms.NullableDecimal _p_26 = new NullableDecimal(true);
		/// <summary>
		/// The five flags fix this instance's behaviour once at construction and cannot change per
		/// form afterwards.
		/// </summary>
		internal PrzychodZwolniony<PIT_28> _p_26_44_udzial = PrzychodZwolniony<PIT_28>.Empty;
		/// <summary>
		/// Fields 26 to 34 each have four parts: the value, a _kwota amount, a _recznie flag and a
		/// _recznieKwota amount. All four must be added or removed together so the groups stay
		/// parallel.
		/// </summary>
		internal string _p_26_kwota_user; internal Common.Forms.NullableDecimal _p_26_kwota = new NullableDecimal(false);
		/// <summary>
		/// Only in group 26 does _p_26_44_udzial sit between the value and its _kwota part; groups
		/// 27 to 34 list value, _kwota, _recznie and _recznieKwota without interruption. In every
		/// group the value is built with NullableDecimal(true) and the _kwota and _recznieKwota
		/// amounts with NullableDecimal(false). Copying a declaration from one slot to another must
		/// also carry that slot's flag.
		/// </summary>
		internal bool _p_26_recznie;
		/// <summary>
		/// The _recznie bool and the _recznieKwota amount after it are separate fields: a false
		/// flag does not clear the amount, and a stored amount does not set the flag. The same
		/// bool-then-amount pair appears for every number from 26 to 34 and again for 36 to 44,
		/// eighteen pairs in all.
		/// </summary>
		internal string _p_26_recznieKwota_user; internal Common.Forms.NullableDecimal _p_26_recznieKwota = new NullableDecimal(false);
		/// <summary>
		/// Groups 27 to 34 repeat group 26 with only the number changed. Each group holds three
		/// _user strings, three NullableDecimal amounts and one bool, so the eight groups add 56
		/// fields. The constructor flags follow the same order in every group: true for the value,
		/// then false for _kwota and false for _recznieKwota.
		/// </summary>
		internal string _p_27_user; internal Common.Forms.NullableDecimal _p_27 = new NullableDecimal(true);
		internal string _p_27_kwota_user; internal Common.Forms.NullableDecimal _p_27_kwota = new NullableDecimal(false);
		internal bool _p_27_recznie;
		internal string _p_27_recznieKwota_user; internal Common.Forms.NullableDecimal _p_27_recznieKwota = new NullableDecimal(false);
		internal string _p_28_user; internal Common.Forms.NullableDecimal _p_28 = new NullableDecimal(true);
		internal string _p_28_kwota_user; internal Common.Forms.NullableDecimal _p_28_kwota = new NullableDecimal(false);
		internal bool _p_28_recznie;
		internal string _p_28_recznieKwota_user; internal Common.Forms.NullableDecimal _p_28_recznieKwota = new NullableDecimal(false);
		internal string _p_29_user; internal Common.Forms.NullableDecimal _p_29 = new NullableDecimal(true);
		internal string _p_29_kwota_user; internal Common.Forms.NullableDecimal _p_29_kwota = new NullableDecimal(false);
		internal bool _p_29_recznie;
		internal string _p_29_recznieKwota_user; internal Common.Forms.NullableDecimal _p_29_recznieKwota = new NullableDecimal(false);
		internal string _p_30_user; internal Common.Forms.NullableDecimal _p_30 = new NullableDecimal(true);
		internal string _p_30_kwota_user; internal Common.Forms.NullableDecimal _p_30_kwota = new NullableDecimal(false);
		internal bool _p_30_recznie;
		internal string _p_30_recznieKwota_user; internal Common.Forms.NullableDecimal _p_30_recznieKwota = new NullableDecimal(false);
		internal string _p_31_user; internal Common.Forms.NullableDecimal _p_31 = new NullableDecimal(true);
		internal string _p_31_kwota_user; internal Common.Forms.NullableDecimal _p_31_kwota = new NullableDecimal(false);
		internal bool _p_31_recznie;
		internal string _p_31_recznieKwota_user; internal Common.Forms.NullableDecimal _p_31_recznieKwota = new NullableDecimal(false);
		internal string _p_32_user; internal Common.Forms.NullableDecimal _p_32 = new NullableDecimal(true);
		internal string _p_32_kwota_user; internal Common.Forms.NullableDecimal _p_32_kwota = new NullableDecimal(false);
		internal bool _p_32_recznie;
		internal string _p_32_recznieKwota_user; internal Common.Forms.NullableDecimal _p_32_recznieKwota = new NullableDecimal(false);
		internal string _p_33_user; internal Common.Forms.NullableDecimal _p_33 = new NullableDecimal(true);
		internal string _p_33_kwota_user; internal Common.Forms.NullableDecimal _p_33_kwota = new NullableDecimal(false);
		internal bool _p_33_recznie;
		internal string _p_33_recznieKwota_user; internal Common.Forms.NullableDecimal _p_33_recznieKwota = new NullableDecimal(false);
		internal string _p_34_user; internal Common.Forms.NullableDecimal _p_34 = new NullableDecimal(true);
		internal string _p_34_kwota_user; internal Common.Forms.NullableDecimal _p_34_kwota = new NullableDecimal(false);
		internal bool _p_34_recznie;
		/// <summary>
		/// _p_34_recznieKwota closes the run of four-part groups. Number 35 keeps only the value
		/// pair, and 36 to 44 drop the _kwota part. Anything that walks 26 to 44 by building field
		/// names from the number must handle three shapes, not one.
		/// </summary>
		internal string _p_34_recznieKwota_user; internal Common.Forms.NullableDecimal _p_34_recznieKwota = new NullableDecimal(false);
		/// <summary>
		/// Field 35 has only the value pair, with no _kwota and no _recznie parts, unlike fields 26
		/// to 34.
		/// </summary>
		internal string _p_35_user; internal Common.Forms.NullableDecimal _p_35 = new NullableDecimal(true);
		/// <summary>
		/// Fields 36 to 44 keep the _recznie flag and _recznieKwota amount but have no _kwota
		/// amount.
		/// </summary>
		internal string _p_36_user; internal Common.Forms.NullableDecimal _p_36 = new NullableDecimal(true);
		/// <summary>
		/// Groups 36 to 44 have three parts each: the value built with NullableDecimal(true), a
		/// _recznie bool, and a _recznieKwota built with false. Together with 26 to 35, this gives
		/// nineteen values built with true, one for every number from 26 to 44. That is the same
		/// span that the single holder _p_26_44_udzial names.
		/// </summary>
		internal bool _p_36_recznie;
		internal string _p_36_recznieKwota_user; internal Common.Forms.NullableDecimal _p_36_recznieKwota = new NullableDecimal(false);
		internal string _p_37_user; internal Common.Forms.NullableDecimal _p_37 = new NullableDecimal(true);
		internal bool _p_37_recznie;
		internal string _p_37_recznieKwota_user; internal Common.Forms.NullableDecimal _p_37_recznieKwota = new NullableDecimal(false);
		internal string _p_38_user; internal Common.Forms.NullableDecimal _p_38 = new NullableDecimal(true);
		internal bool _p_38_recznie;
		internal string _p_38_recznieKwota_user; internal Common.Forms.NullableDecimal _p_38_recznieKwota = new NullableDecimal(false);
		internal string _p_39_user; internal Common.Forms.NullableDecimal _p_39 = new NullableDecimal(true);
		internal bool _p_39_recznie;
		internal string _p_39_recznieKwota_user; internal Common.Forms.NullableDecimal _p_39_recznieKwota = new NullableDecimal(false);
		internal string _p_40_user; internal Common.Forms.NullableDecimal _p_40 = new NullableDecimal(true);
		internal bool _p_40_recznie;
		internal string _p_40_recznieKwota_user; internal Common.Forms.NullableDecimal _p_40_recznieKwota = new NullableDecimal(false);
		internal string _p_41_user; internal Common.Forms.NullableDecimal _p_41 = new NullableDecimal(true);
		internal bool _p_41_recznie;
		internal string _p_41_recznieKwota_user; internal Common.Forms.NullableDecimal _p_41_recznieKwota = new NullableDecimal(false);
		internal string _p_42_user; internal Common.Forms.NullableDecimal _p_42 = new NullableDecimal(true);
		internal bool _p_42_recznie;
		internal string _p_42_recznieKwota_user; internal Common.Forms.NullableDecimal _p_42_recznieKwota = new NullableDecimal(false);
		internal string _p_43_user; internal Common.Forms.NullableDecimal _p_43 = new NullableDecimal(true);
		internal bool _p_43_recznie;
		internal string _p_43_recznieKwota_user; internal Common.Forms.NullableDecimal _p_43_recznieKwota = new NullableDecimal(false);
		/// <summary>
		/// _p_44 is the last of the nineteen values built with true; the amounts from _p_45 onward
		/// go back to false. The argument is fixed when each holder is constructed, so moving an
		/// entry across this boundary changes what it is built with, not only where it is declared.
		/// </summary>
		internal string _p_44_user; internal Common.Forms.NullableDecimal _p_44 = new NullableDecimal(true);
		internal bool _p_44_recznie;
		internal string _p_44_recznieKwota_user; internal Common.Forms.NullableDecimal _p_44_recznieKwota = new NullableDecimal(false);
		/// <summary>
		/// From field 45 onward, amounts use NullableDecimal(false).
		/// </summary>
		internal string _p_45_user; internal Common.Forms.NullableDecimal _p_45 = new NullableDecimal(false);
		/// <summary>
		/// _p_46 shares its number with the _p_46_podwojnyLimit flag and the _p_46_suma amount that
		/// follow. All three are separate fields with separate initializers. _p_46_suma starts from
		/// its own NullableDecimal(false), and nothing in these declarations derives it from _p_46.
		/// </summary>
		internal string _p_46_user; internal Common.Forms.NullableDecimal _p_46 = new NullableDecimal(false);
		/// <summary>
		/// Defaults to false, like every bool field here without an initializer.
		/// </summary>
		internal bool _p_46_podwojnyLimit;
		internal string _p_46_suma_user; internal Common.Forms.NullableDecimal _p_46_suma = new NullableDecimal(false);
		/// <summary>
		/// From 47 onward each number has one _user string and one NullableDecimal(false), both
		/// declared on a single line. Each such line holds exactly the pair for one number.
		/// Deleting or moving a whole line keeps the two halves together, while editing only one of
		/// its two declarations breaks the pairing.
		/// </summary>
		internal string _p_47_user; internal Common.Forms.NullableDecimal _p_47 = new NullableDecimal(false);
		internal string _p_48_user; internal Common.Forms.NullableDecimal _p_48 = new NullableDecimal(false);
		internal string _p_49_user; internal Common.Forms.NullableDecimal _p_49 = new NullableDecimal(false);
		internal string _p_50_user; internal Common.Forms.NullableDecimal _p_50 = new NullableDecimal(false);
		internal string _p_51_user; internal Common.Forms.NullableDecimal _p_51 = new NullableDecimal(false);
		internal string _p_52_user; internal Common.Forms.NullableDecimal _p_52 = new NullableDecimal(false);
		internal string _p_53_user; internal Common.Forms.NullableDecimal _p_53 = new NullableDecimal(false);
		internal string _p_54_user; internal Common.Forms.NullableDecimal _p_54 = new NullableDecimal(false);
		internal string _p_55_user; internal Common.Forms.NullableDecimal _p_55 = new NullableDecimal(false);
		internal string _p_56_user; internal Common.Forms.NullableDecimal _p_56 = new NullableDecimal(false);
		internal string _p_57_user; internal Common.Forms.NullableDecimal _p_57 = new NullableDecimal(false);
		internal string _p_58_user; internal Common.Forms.NullableDecimal _p_58 = new NullableDecimal(false);
		internal string _p_59_user; internal Common.Forms.NullableDecimal _p_59 = new NullableDecimal(false);
		internal string _p_60_user; internal Common.Forms.NullableDecimal _p_60 = new NullableDecimal(false);
		internal string _p_61_user; internal Common.Forms.NullableDecimal _p_61 = new NullableDecimal(false);
		internal string _p_62_user; internal Common.Forms.NullableDecimal _p_62 = new NullableDecimal(false);
		internal string _p_63_user; internal Common.Forms.NullableDecimal _p_63 = new NullableDecimal(false);
		internal string _p_64_user; internal Common.Forms.NullableDecimal _p_64 = new NullableDecimal(false);
		/// <summary>
		/// _p_65 opens the stretch where a number owns two amounts, the plain one and a _zA one,
		/// each with its own _user string. The nine numbers 65 to 73 therefore hold four fields
		/// apiece, thirty-six in all. Every amount among them is built with NullableDecimal(false).
		/// </summary>
		internal string _p_65_user; internal Common.Forms.NullableDecimal _p_65 = new NullableDecimal(false);
		/// <summary>
		/// Fields 65 to 73 each carry a second amount with the _zA suffix, declared right after the
		/// main one. The pair must be kept together.
		/// </summary>
		internal string _p_65_zA_user; internal Common.Forms.NullableDecimal _p_65_zA = new NullableDecimal(false);
		internal string _p_66_user; internal Common.Forms.NullableDecimal _p_66 = new NullableDecimal(false);
		internal string _p_66_zA_user; internal Common.Forms.NullableDecimal _p_66_zA = new NullableDecimal(false);
		internal string _p_67_user; internal Common.Forms.NullableDecimal _p_67 = new NullableDecimal(false);
		internal string _p_67_zA_user; internal Common.Forms.NullableDecimal _p_67_zA = new NullableDecimal(false);
		internal string _p_68_user; internal Common.Forms.NullableDecimal _p_68 = new NullableDecimal(false);
		internal string _p_68_zA_user; internal Common.Forms.NullableDecimal _p_68_zA = new NullableDecimal(false);
		internal string _p_69_user; internal Common.Forms.NullableDecimal _p_69 = new NullableDecimal(false);
		internal string _p_69_zA_user; internal Common.Forms.NullableDecimal _p_69_zA = new NullableDecimal(false);
		internal string _p_70_user; internal Common.Forms.NullableDecimal _p_70 = new NullableDecimal(false);
		internal string _p_70_zA_user; internal Common.Forms.NullableDecimal _p_70_zA = new NullableDecimal(false);
		internal string _p_71_user; internal Common.Forms.NullableDecimal _p_71 = new NullableDecimal(false);
		internal string _p_71_zA_user; internal Common.Forms.NullableDecimal _p_71_zA = new NullableDecimal(false);
		internal string _p_72_user; internal Common.Forms.NullableDecimal _p_72 = new NullableDecimal(false);
		internal string _p_72_zA_user; internal Common.Forms.NullableDecimal _p_72_zA = new NullableDecimal(false);
		internal string _p_73_user; internal Common.Forms.NullableDecimal _p_73 = new NullableDecimal(false);
		/// <summary>
		/// _p_73_zA is the last _zA amount. From _p_74 each number again has one amount only. A
		/// name built as _p_N_zA matches a field only for N from 65 to 73.
		/// </summary>
		internal string _p_73_zA_user; internal Common.Forms.NullableDecimal _p_73_zA = new NullableDecimal(false);
		/// <summary>
		/// _p_74 to _p_96 are twenty-three plain pairs with no suffix, all built with
		/// NullableDecimal(false). They end just before the suffixed entries that begin at 97.
		/// </summary>
		internal string _p_74_user; internal Common.Forms.NullableDecimal _p_74 = new NullableDecimal(false);
		internal string _p_75_user; internal Common.Forms.NullableDecimal _p_75 = new NullableDecimal(false);
		internal string _p_76_user; internal Common.Forms.NullableDecimal _p_76 = new NullableDecimal(false);
		internal string _p_77_user; internal Common.Forms.NullableDecimal _p_77 = new NullableDecimal(false);
		internal string _p_78_user; internal Common.Forms.NullableDecimal _p_78 = new NullableDecimal(false);
		internal string _p_79_user; internal Common.Forms.NullableDecimal _p_79 = new NullableDecimal(false);
		internal string _p_80_user; internal Common.Forms.NullableDecimal _p_80 = new NullableDecimal(false);
		internal string _p_81_user; internal Common.Forms.NullableDecimal _p_81 = new NullableDecimal(false);
		internal string _p_82_user; internal Common.Forms.NullableDecimal _p_82 = new NullableDecimal(false);
		internal string _p_83_user; internal Common.Forms.NullableDecimal _p_83 = new NullableDecimal(false);
		internal string _p_84_user; internal Common.Forms.NullableDecimal _p_84 = new NullableDecimal(false);
		internal string _p_85_user; internal Common.Forms.NullableDecimal _p_85 = new NullableDecimal(false);
		internal string _p_86_user; internal Common.Forms.NullableDecimal _p_86 = new NullableDecimal(false);
		internal string _p_87_user; internal Common.Forms.NullableDecimal _p_87 = new NullableDecimal(false);
		internal string _p_88_user; internal Common.Forms.NullableDecimal _p_88 = new NullableDecimal(false);
		internal string _p_89_user; internal Common.Forms.NullableDecimal _p_89 = new NullableDecimal(false);
		internal string _p_90_user; internal Common.Forms.NullableDecimal _p_90 = new NullableDecimal(false);
		internal string _p_91_user; internal Common.Forms.NullableDecimal _p_91 = new NullableDecimal(false);
		internal string _p_92_user; internal Common.Forms.NullableDecimal _p_92 = new NullableDecimal(false);
		internal string _p_93_user; internal Common.Forms.NullableDecimal _p_93 = new NullableDecimal(false);
		internal string _p_94_user; internal Common.Forms.NullableDecimal _p_94 = new NullableDecimal(false);
		internal string _p_95_user; internal Common.Forms.NullableDecimal _p_95 = new NullableDecimal(false);
		internal string _p_96_user; internal Common.Forms.NullableDecimal _p_96 = new NullableDecimal(false);
		/// <summary>
		/// _p_97_Kwota stands where a plain _p_97 would be, and the same holds for _p_98_Spoleczne,
		/// _p_105_Zdrowotne and _p_106_Kwota. Each keeps its suffix in the _user string as well.
		/// Code that forms a field name from the number alone, such as _p_97, finds no field for
		/// these four numbers.
		/// </summary>
		internal string _p_97_Kwota_user; internal Common.Forms.NullableDecimal _p_97_Kwota = new NullableDecimal(false);
		internal string _p_98_Spoleczne_user; internal Common.Forms.NullableDecimal _p_98_Spoleczne = new NullableDecimal(false);
		/// <summary>
		/// Between the suffixed entries, 99 to 104 use the plain pattern. The run from 97 to 106
		/// goes: 97 and 98 suffixed, 99 to 104 plain, 105 and 106 suffixed. Every amount in the
		/// run, suffixed or not, is built with NullableDecimal(false).
		/// </summary>
		internal string _p_99_user; internal Common.Forms.NullableDecimal _p_99 = new NullableDecimal(false);
		internal string _p_100_user; internal Common.Forms.NullableDecimal _p_100 = new NullableDecimal(false);
		internal string _p_101_user; internal Common.Forms.NullableDecimal _p_101 = new NullableDecimal(false);
		internal string _p_102_user; internal Common.Forms.NullableDecimal _p_102 = new NullableDecimal(false);
		internal string _p_103_user; internal Common.Forms.NullableDecimal _p_103 = new NullableDecimal(false);
		internal string _p_104_user; internal Common.Forms.NullableDecimal _p_104 = new NullableDecimal(false);
		internal string _p_105_Zdrowotne_user; internal Common.Forms.NullableDecimal _p_105_Zdrowotne = new NullableDecimal(false);
		/// <summary>
		/// For 106 only the suffixed _p_106_Kwota is declared as data, while the display side has
		/// both _field_p_106 and _field_p_106_Kwota. Descriptors and data fields are therefore not
		/// matched one to one at this number. The plain descriptor has no data field with the same
		/// name.
		/// </summary>
		internal string _p_106_Kwota_user; internal Common.Forms.NullableDecimal _p_106_Kwota = new NullableDecimal(false);
		/// <summary>
		/// Numbers 107 to 232 continue with no gaps and no suffixes: 126 consecutive pairs, each a
		/// _user string plus a NullableDecimal(false). Together with the descriptors _field_p_107
		/// to _field_p_232, every number in this span has exactly one data pair and one descriptor
		/// with the same number.
		/// </summary>
		internal string _p_107_user; internal Common.Forms.NullableDecimal _p_107 = new NullableDecimal(false);
		internal string _p_108_user; internal Common.Forms.NullableDecimal _p_108 = new NullableDecimal(false);
		internal string _p_109_user; internal Common.Forms.NullableDecimal _p_109 = new NullableDecimal(false);
		internal string _p_110_user; internal Common.Forms.NullableDecimal _p_110 = new NullableDecimal(false);
		internal string _p_111_user; internal Common.Forms.NullableDecimal _p_111 = new NullableDecimal(false);
		internal string _p_112_user; internal Common.Forms.NullableDecimal _p_112 = new NullableDecimal(false);
		internal string _p_113_user; internal Common.Forms.NullableDecimal _p_113 = new NullableDecimal(false);
		internal string _p_114_user; internal Common.Forms.NullableDecimal _p_114 = new NullableDecimal(false);
		internal string _p_115_user; internal Common.Forms.NullableDecimal _p_115 = new NullableDecimal(false);
		internal string _p_116_user; internal Common.Forms.NullableDecimal _p_116 = new NullableDecimal(false);
		internal string _p_117_user; internal Common.Forms.NullableDecimal _p_117 = new NullableDecimal(false);
		internal string _p_118_user; internal Common.Forms.NullableDecimal _p_118 = new NullableDecimal(false);
		internal string _p_119_user; internal Common.Forms.NullableDecimal _p_119 = new NullableDecimal(false);
		internal string _p_120_user; internal Common.Forms.NullableDecimal _p_120 = new NullableDecimal(false);
		internal string _p_121_user; internal Common.Forms.NullableDecimal _p_121 = new NullableDecimal(false);
		internal string _p_122_user; internal Common.Forms.NullableDecimal _p_122 = new NullableDecimal(false);
		internal string _p_123_user; internal Common.Forms.NullableDecimal _p_123 = new NullableDecimal(false);
		internal string _p_124_user; internal Common.Forms.NullableDecimal _p_124 = new NullableDecimal(false);
		internal string _p_125_user; internal Common.Forms.NullableDecimal _p_125 = new NullableDecimal(false);
		internal string _p_126_user; internal Common.Forms.NullableDecimal _p_126 = new NullableDecimal(false);
		internal string _p_127_user; internal Common.Forms.NullableDecimal _p_127 = new NullableDecimal(false);
		internal string _p_128_user; internal Common.Forms.NullableDecimal _p_128 = new NullableDecimal(false);
		internal string _p_129_user; internal Common.Forms.NullableDecimal _p_129 = new NullableDecimal(false);
		internal string _p_130_user; internal Common.Forms.NullableDecimal _p_130 = new NullableDecimal(false);
		internal string _p_131_user; internal Common.Forms.NullableDecimal _p_131 = new NullableDecimal(false);
		internal string _p_132_user; internal Common.Forms.NullableDecimal _p_132 = new NullableDecimal(false);
		internal string _p_133_user; internal Common.Forms.NullableDecimal _p_133 = new NullableDecimal(false);
		internal string _p_134_user; internal Common.Forms.NullableDecimal _p_134 = new NullableDecimal(false);
		internal string _p_135_user; internal Common.Forms.NullableDecimal _p_135 = new NullableDecimal(false);
		internal string _p_136_user; internal Common.Forms.NullableDecimal _p_136 = new NullableDecimal(false);
		internal string _p_137_user; internal Common.Forms.NullableDecimal _p_137 = new NullableDecimal(false);
		internal string _p_138_user; internal Common.Forms.NullableDecimal _p_138 = new NullableDecimal(false);
		internal string _p_139_user; internal Common.Forms.NullableDecimal _p_139 = new NullableDecimal(false);
		internal string _p_140_user; internal Common.Forms.NullableDecimal _p_140 = new NullableDecimal(false);
		internal string _p_141_user; internal Common.Forms.NullableDecimal _p_141 = new NullableDecimal(false);
		internal string _p_142_user; internal Common.Forms.NullableDecimal _p_142 = new NullableDecimal(false);
		internal string _p_143_user; internal Common.Forms.NullableDecimal _p_143 = new NullableDecimal(false);
		internal string _p_144_user; internal Common.Forms.NullableDecimal _p_144 = new NullableDecimal(false);
		internal string _p_145_user; internal Common.Forms.NullableDecimal _p_145 = new NullableDecimal(false);
		internal string _p_146_user; internal Common.Forms.NullableDecimal _p_146 = new NullableDecimal(false);
		internal string _p_147_user; internal Common.Forms.NullableDecimal _p_147 = new NullableDecimal(false);
		internal string _p_148_user; internal Common.Forms.NullableDecimal _p_148 = new NullableDecimal(false);
		internal string _p_149_user; internal Common.Forms.NullableDecimal _p_149 = new NullableDecimal(false);
		internal string _p_150_user; internal Common.Forms.NullableDecimal _p_150 = new NullableDecimal(false);
		internal string _p_151_user; internal Common.Forms.NullableDecimal _p_151 = new NullableDecimal(false);
		internal string _p_152_user; internal Common.Forms.NullableDecimal _p_152 = new NullableDecimal(false);
		internal string _p_153_user; internal Common.Forms.NullableDecimal _p_153 = new NullableDecimal(false);
		internal string _p_154_user; internal Common.Forms.NullableDecimal _p_154 = new NullableDecimal(false);
		internal string _p_155_user; internal Common.Forms.NullableDecimal _p_155 = new NullableDecimal(false);
		internal string _p_156_user; internal Common.Forms.NullableDecimal _p_156 = new NullableDecimal(false);
		internal string _p_157_user; internal Common.Forms.NullableDecimal _p_157 = new NullableDecimal(false);
		internal string _p_158_user; internal Common.Forms.NullableDecimal _p_158 = new NullableDecimal(false);
		internal string _p_159_user; internal Common.Forms.NullableDecimal _p_159 = new NullableDecimal(false);
		internal string _p_160_user; internal Common.Forms.NullableDecimal _p_160 = new NullableDecimal(false);
		internal string _p_161_user; internal Common.Forms.NullableDecimal _p_161 = new NullableDecimal(false);
		internal string _p_162_user; internal Common.Forms.NullableDecimal _p_162 = new NullableDecimal(false);
		internal string _p_163_user; internal Common.Forms.NullableDecimal _p_163 = new NullableDecimal(false);
		internal string _p_164_user; internal Common.Forms.NullableDecimal _p_164 = new NullableDecimal(false);
		internal string _p_165_user; internal Common.Forms.NullableDecimal _p_165 = new NullableDecimal(false);
		internal string _p_166_user; internal Common.Forms.NullableDecimal _p_166 = new NullableDecimal(false);
		internal string _p_167_user; internal Common.Forms.NullableDecimal _p_167 = new NullableDecimal(false);
		internal string _p_168_user; internal Common.Forms.NullableDecimal _p_168 = new NullableDecimal(false);
		internal string _p_169_user; internal Common.Forms.NullableDecimal _p_169 = new NullableDecimal(false);
		internal string _p_170_user; internal Common.Forms.NullableDecimal _p_170 = new NullableDecimal(false);
		internal string _p_171_user; internal Common.Forms.NullableDecimal _p_171 = new NullableDecimal(false);
		internal string _p_172_user; internal Common.Forms.NullableDecimal _p_172 = new NullableDecimal(false);
		internal string _p_173_user; internal Common.Forms.NullableDecimal _p_173 = new NullableDecimal(false);
		internal string _p_174_user; internal Common.Forms.NullableDecimal _p_174 = new NullableDecimal(false);
		internal string _p_175_user; internal Common.Forms.NullableDecimal _p_175 = new NullableDecimal(false);
		internal string _p_176_user; internal Common.Forms.NullableDecimal _p_176 = new NullableDecimal(false);
		internal string _p_177_user; internal Common.Forms.NullableDecimal _p_177 = new NullableDecimal(false);
		internal string _p_178_user; internal Common.Forms.NullableDecimal _p_178 = new NullableDecimal(false);
		internal string _p_179_user; internal Common.Forms.NullableDecimal _p_179 = new NullableDecimal(false);
		internal string _p_180_user; internal Common.Forms.NullableDecimal _p_180 = new NullableDecimal(false);
		internal string _p_181_user; internal Common.Forms.NullableDecimal _p_181 = new NullableDecimal(false);
		internal string _p_182_user; internal Common.Forms.NullableDecimal _p_182 = new NullableDecimal(false);
		internal string _p_183_user; internal Common.Forms.NullableDecimal _p_183 = new NullableDecimal(false);
		internal string _p_184_user; internal Common.Forms.NullableDecimal _p_184 = new NullableDecimal(false);
		internal string _p_185_user; internal Common.Forms.NullableDecimal _p_185 = new NullableDecimal(false);
		internal string _p_186_user; internal Common.Forms.NullableDecimal _p_186 = new NullableDecimal(false);
		internal string _p_187_user; internal Common.Forms.NullableDecimal _p_187 = new NullableDecimal(false);
		internal string _p_188_user; internal Common.Forms.NullableDecimal _p_188 = new NullableDecimal(false);
		internal string _p_189_user; internal Common.Forms.NullableDecimal _p_189 = new NullableDecimal(false);
		internal string _p_190_user; internal Common.Forms.NullableDecimal _p_190 = new NullableDecimal(false);
		internal string _p_191_user; internal Common.Forms.NullableDecimal _p_191 = new NullableDecimal(false);
		internal string _p_192_user; internal Common.Forms.NullableDecimal _p_192 = new NullableDecimal(false);
		internal string _p_193_user; internal Common.Forms.NullableDecimal _p_193 = new NullableDecimal(false);
		internal string _p_194_user; internal Common.Forms.NullableDecimal _p_194 = new NullableDecimal(false);
		internal string _p_195_user; internal Common.Forms.NullableDecimal _p_195 = new NullableDecimal(false);
		internal string _p_196_user; internal Common.Forms.NullableDecimal _p_196 = new NullableDecimal(false);
		internal string _p_197_user; internal Common.Forms.NullableDecimal _p_197 = new NullableDecimal(false);
		internal string _p_198_user; internal Common.Forms.NullableDecimal _p_198 = new NullableDecimal(false);
		internal string _p_199_user; internal Common.Forms.NullableDecimal _p_199 = new NullableDecimal(false);
		internal string _p_200_user; internal Common.Forms.NullableDecimal _p_200 = new NullableDecimal(false);
		internal string _p_201_user; internal Common.Forms.NullableDecimal _p_201 = new NullableDecimal(false);
		internal string _p_202_user; internal Common.Forms.NullableDecimal _p_202 = new NullableDecimal(false);
		internal string _p_203_user; internal Common.Forms.NullableDecimal _p_203 = new NullableDecimal(false);
		internal string _p_204_user; internal Common.Forms.NullableDecimal _p_204 = new NullableDecimal(false);
		internal string _p_205_user; internal Common.Forms.NullableDecimal _p_205 = new NullableDecimal(false);
		internal string _p_206_user; internal Common.Forms.NullableDecimal _p_206 = new NullableDecimal(false);
		internal string _p_207_user; internal Common.Forms.NullableDecimal _p_207 = new NullableDecimal(false);
		internal string _p_208_user; internal Common.Forms.NullableDecimal _p_208 = new NullableDecimal(false);
		internal string _p_209_user; internal Common.Forms.NullableDecimal _p_209 = new NullableDecimal(false);
		internal string _p_210_user; internal Common.Forms.NullableDecimal _p_210 = new NullableDecimal(false);
		internal string _p_211_user; internal Common.Forms.NullableDecimal _p_211 = new NullableDecimal(false);
		internal string _p_212_user; internal Common.Forms.NullableDecimal _p_212 = new NullableDecimal(false);
		internal string _p_213_user; internal Common.Forms.NullableDecimal _p_213 = new NullableDecimal(false);
		internal string _p_214_user; internal Common.Forms.NullableDecimal _p_214 = new NullableDecimal(false);
		internal string _p_215_user; internal Common.Forms.NullableDecimal _p_215 = new NullableDecimal(false);
		internal string _p_216_user; internal Common.Forms.NullableDecimal _p_216 = new NullableDecimal(false);
		internal string _p_217_user; internal Common.Forms.NullableDecimal _p_217 = new NullableDecimal(false);
		internal string _p_218_user; internal Common.Forms.NullableDecimal _p_218 = new NullableDecimal(false);
		internal string _p_219_user; internal Common.Forms.NullableDecimal _p_219 = new NullableDecimal(false);
		internal string _p_220_user; internal Common.Forms.NullableDecimal _p_220 = new NullableDecimal(false);
		internal string _p_221_user; internal Common.Forms.NullableDecimal _p_221 = new NullableDecimal(false);
		internal string _p_222_user; internal Common.Forms.NullableDecimal _p_222 = new NullableDecimal(false);
		internal string _p_223_user; internal Common.Forms.NullableDecimal _p_223 = new NullableDecimal(false);
		internal string _p_224_user; internal Common.Forms.NullableDecimal _p_224 = new NullableDecimal(false);
		internal string _p_225_user; internal Common.Forms.NullableDecimal _p_225 = new NullableDecimal(false);
		internal string _p_226_user; internal Common.Forms.NullableDecimal _p_226 = new NullableDecimal(false);
		internal string _p_227_user; internal Common.Forms.NullableDecimal _p_227 = new NullableDecimal(false);
		internal string _p_228_user; internal Common.Forms.NullableDecimal _p_228 = new NullableDecimal(false);
		internal string _p_229_user; internal Common.Forms.NullableDecimal _p_229 = new NullableDecimal(false);
		internal string _p_230_user; internal Common.Forms.NullableDecimal _p_230 = new NullableDecimal(false);
		internal string _p_231_user; internal Common.Forms.NullableDecimal _p_231 = new NullableDecimal(false);
		internal string _p_232_user; internal Common.Forms.NullableDecimal _p_232 = new NullableDecimal(false);
		/// <summary>
		/// _p_233 breaks the amount run with a date holder that starts from NullableDateTime.Empty.
		/// Like the other dates it has no _user string. The string-plus-amount pattern on either
		/// side does not apply here, and code walking the numbers in order must not assume it.
		/// </summary>
		internal Common.Forms.NullableDateTime _p_233 = NullableDateTime.Empty;
		/// <summary>
		/// _p_234 is the last plain amount before 235, whose value is held in a P_235_radio enum
		/// rather than a NullableDecimal. Number 235 therefore has no _user string. Its three
		/// display descriptors carry the suffixes 1 to 3 instead of a single _field_p_235.
		/// </summary>
		internal string _p_234_user; internal Common.Forms.NullableDecimal _p_234 = new NullableDecimal(false);

		/// <summary>
		/// Members are numbered explicitly from 1. The numbers 1 to 3 match the suffixes used in
		/// the _field_p_235_1.._3 display entries below, so renumbering a member breaks that
		/// pairing.
		/// </summary>
		/// <summary>
		/// new P_235_radio() yields None (0) until a choice is assigned.
		/// </summary>
		internal P_235_radio _p_235 = new P_235_radio();

		/// <summary>
		/// Lines 318 to 324 return to NullableDecimal(true) for the _Recznie, _DoZaplaty and
		/// _Nadplata amounts. Their companion plain amounts for 237 and 238 use false.
		/// </summary>
		internal string _p_236_Recznie_user; internal Common.Forms.NullableDecimal _p_236_Recznie = new NullableDecimal(true);
		/// <summary>
		/// Starts false, like the other _SamOblicze flag on field 237.
		/// </summary>
		internal bool _p_236_SamOblicze;
		/// <summary>
		/// Of 236 to 238, only 236 has no plain amount, and only 236 and 237 carry a _SamOblicze
		/// bool. 236 stores _p_236_Recznie, 237 stores the plain _p_237 and _p_237_DoZaplaty, and
		/// 238 stores the plain _p_238 and _p_238_Nadplata. The suffixed amounts are built with
		/// true and the plain ones with false.
		/// </summary>
		internal string _p_237_user; internal Common.Forms.NullableDecimal _p_237 = new NullableDecimal(false);
		internal string _p_237_DoZaplaty_user; internal Common.Forms.NullableDecimal _p_237_DoZaplaty = new NullableDecimal(true);
		/// <summary>
		/// This flag comes after _p_237_DoZaplaty, while the flag for 236 follows straight after
		/// _p_236_Recznie, so the two numbers order their parts differently. Both flags start false
		/// and are independent of the amounts they follow.
		/// </summary>
		internal bool _p_237_SamOblicze;
		internal string _p_238_user; internal Common.Forms.NullableDecimal _p_238 = new NullableDecimal(false);
		/// <summary>
		/// _p_238_Nadplata is the last amount in the class built with NullableDecimal(true). The
		/// nineteen values for 26 to 44 plus the three suffixed amounts for 236 to 238 make
		/// twenty-two amounts that use true. Every other NullableDecimal here uses false.
		/// </summary>
		internal string _p_238_Nadplata_user; internal Common.Forms.NullableDecimal _p_238_Nadplata = new NullableDecimal(true);
		/// <summary>
		/// Numbers 239 to 252 are fourteen plain pairs built with false. The 0 to 5 range for 246
		/// to 252 appears only on the static descriptors. Nothing in these data declarations limits
		/// the values the holders may take.
		/// </summary>
		internal string _p_239_user; internal Common.Forms.NullableDecimal _p_239 = new NullableDecimal(false);
		internal string _p_240_user; internal Common.Forms.NullableDecimal _p_240 = new NullableDecimal(false);
		internal string _p_241_user; internal Common.Forms.NullableDecimal _p_241 = new NullableDecimal(false);
		internal string _p_242_user; internal Common.Forms.NullableDecimal _p_242 = new NullableDecimal(false);
		internal string _p_243_user; internal Common.Forms.NullableDecimal _p_243 = new NullableDecimal(false);
		internal string _p_244_user; internal Common.Forms.NullableDecimal _p_244 = new NullableDecimal(false);
		internal string _p_245_user; internal Common.Forms.NullableDecimal _p_245 = new NullableDecimal(false);
		internal string _p_246_user; internal Common.Forms.NullableDecimal _p_246 = new NullableDecimal(false);
		internal string _p_247_user; internal Common.Forms.NullableDecimal _p_247 = new NullableDecimal(false);
		internal string _p_248_user; internal Common.Forms.NullableDecimal _p_248 = new NullableDecimal(false);
		internal string _p_249_user; internal Common.Forms.NullableDecimal _p_249 = new NullableDecimal(false);
		internal string _p_250_user; internal Common.Forms.NullableDecimal _p_250 = new NullableDecimal(false);
		internal string _p_251_user; internal Common.Forms.NullableDecimal _p_251 = new NullableDecimal(false);
		internal string _p_252_user; internal Common.Forms.NullableDecimal _p_252 = new NullableDecimal(false);
		/// <summary>
		/// Two independent flags for field 263. Both may be true at once, because nothing here
		/// forces exactly one.
		/// </summary>
		internal bool _p_263_MalzonekInne;
		internal bool _p_263_MelsarelInne;
		/// <summary>
		/// Created eagerly, so the field is never null on a new instance unless reassigned.
		/// </summary>
		internal Common.Forms.EdytorPITD _p_264_PitDw = new EdytorPITD();
		/// <summary>
		/// Three separate amounts for field 265, distinguished only by name suffix. Each has its
		/// own _user string.
		/// </summary>
		internal string _p_265_KwotaB1malzonka_user; internal Common.Forms.NullableDecimal _p_265_KwotaB1malzonka = new NullableDecimal(false);
		/// <summary>
		/// The three 265 amounts differ only in the B1, B3 and C2 parts of their names, and all are
		/// built with NullableDecimal(false). The display side does not give each its own
		/// descriptor; it has the plain _field_p_265 and _field_p_265_DaneMalzonka. Pairing
		/// descriptors to these amounts cannot go by name alone.
		/// </summary>
		internal string _p_265_KwotaB3malzonka_user; internal Common.Forms.NullableDecimal _p_265_KwotaB3malzonka = new NullableDecimal(false);
		internal string _p_265_KwotaC2malzonka_user; internal Common.Forms.NullableDecimal _p_265_KwotaC2malzonka = new NullableDecimal(false);
		/// <summary>
		/// Fields 266 to 268 are plain flags with no amount attached. Field 269 has a single
		/// _melsarel flag.
		/// </summary>
		internal bool _p_266;
		internal bool _p_267;
		internal bool _p_268;
		/// <summary>
		/// Unlike the bare flags for 266 to 268, the flag for 269 carries the _melsarel suffix. Two
		/// descriptors share its number, _field_p_269 and _field_p_269A. The second has an
		/// EnableIfV2Converter and the first has none.
		/// </summary>
		internal bool _p_269_melsarel;
		/// <summary>
		/// Display descriptors are static and so are shared by every PIT_28 instance. Changing a
		/// property on one at run time changes it for all open forms. Static initializers run in
		/// textual order before first use of the type.
		/// </summary>
		internal static FieldDisplay _field_p_1 = new FieldDisplay();
		/// <summary>
		/// Number 1 has three descriptors, _field_p_1 and the _NIP and _Pesel variants, while its
		/// data is the single holder _p_1_s of type MelsarelCheck. Each descriptor is its own
		/// object, so setting a property on one leaves the other two unchanged.
		/// </summary>
		internal static FieldDisplay _field_p_1_s_NIP = new FieldDisplay();
		internal static FieldDisplay _field_p_1_s_Pesel = new FieldDisplay();
		internal static FieldDisplay _field_p_2 = new FieldDisplay();
		internal static FieldDisplay _field_p_3 = new FieldDisplay();
		internal static FieldDisplay _field_p_4 = new FieldDisplay();
		internal static FieldDisplay _field_p_5 = new FieldDisplay();
		/// <summary>
		/// Fields 6 and 7 are split into one descriptor per option, all built with -1, unlike the
		/// single descriptors used for most fields.
		/// </summary>
		internal static FieldDisplay _field_p_6_Korekta = new FieldDisplay();
		/// <summary>
		/// _field_p_6_Korekta and _field_p_6_Zlozenie both describe the single enum entry _p_6, and
		/// the two _field_p_7 descriptors below describe _p_7. The data for each number is one enum
		/// value, but each option has a descriptor of its own.
		/// </summary>
		internal static FieldDisplay _field_p_6_Zlozenie = new FieldDisplay();
		internal static FieldDisplay _field_p_7_Normalna = new FieldDisplay();
		internal static FieldDisplay _field_p_7_UnikanieOpodatkowania = new FieldDisplay();
		/// <summary>
		/// The descriptors from _field_p_8 to _field_p_21, including _field_p_19_poczta, use the
		/// parameterless constructor with no initializer list. Each keeps only FieldDisplay's own
		/// defaults until other code sets its properties.
		/// </summary>
		internal static FieldDisplay _field_p_8 = new FieldDisplay();
		internal static FieldDisplay _field_p_9 = new FieldDisplay();
		internal static FieldDisplay _field_p_10 = new FieldDisplay();
		internal static FieldDisplay _field_p_11 = new FieldDisplay();
		internal static FieldDisplay _field_p_12 = new FieldDisplay();
		internal static FieldDisplay _field_p_13 = new FieldDisplay();
		internal static FieldDisplay _field_p_14 = new FieldDisplay();
		internal static FieldDisplay _field_p_15 = new FieldDisplay();
		internal static FieldDisplay _field_p_16 = new FieldDisplay();
		internal static FieldDisplay _field_p_17 = new FieldDisplay();
		internal static FieldDisplay _field_p_18 = new FieldDisplay();
		internal static FieldDisplay _field_p_19 = new FieldDisplay();
		/// <summary>
		/// Field 19 has a second descriptor with the _poczta suffix alongside the main one.
		/// </summary>
		internal static FieldDisplay _field_p_19_poczta = new FieldDisplay();
		internal static FieldDisplay _field_p_20 = new FieldDisplay();
		internal static FieldDisplay _field_p_21 = new FieldDisplay();
		/// <summary>
		/// Fields 22 and 23 both carry IdentNumber 21, and fields 24 and 25 both carry 22. Each
		/// pair shares one ident, so these values are not unique per field and must not be used as
		/// a key that expects uniqueness.
		/// </summary>
		internal static FieldDisplay _field_p_22 = new FieldDisplay() { IdentNumber = 21 };
		internal static FieldDisplay _field_p_23 = new FieldDisplay() { IdentNumber = 21 };
		internal static FieldDisplay _field_p_24 = new FieldDisplay() { IdentNumber = 22 };
		internal static FieldDisplay _field_p_25 = new FieldDisplay() { IdentNumber = 22 };
		/// <summary>
		/// From 26 to 96 each number has exactly one descriptor, seventy-one in all. This holds for
		/// 26 to 44 as well, although those numbers have up to four data fields each. The _kwota,
		/// _recznie and _recznieKwota parts get no descriptor named after them.
		/// </summary>
		internal static FieldDisplay _field_p_26 = new FieldDisplay();
		internal static FieldDisplay _field_p_27 = new FieldDisplay();
		internal static FieldDisplay _field_p_28 = new FieldDisplay();
		internal static FieldDisplay _field_p_29 = new FieldDisplay();
		internal static FieldDisplay _field_p_30 = new FieldDisplay();
		internal static FieldDisplay _field_p_31 = new FieldDisplay();
		internal static FieldDisplay _field_p_32 = new FieldDisplay();
		internal static FieldDisplay _field_p_33 = new FieldDisplay();
		internal static FieldDisplay _field_p_34 = new FieldDisplay();
		internal static FieldDisplay _field_p_35 = new FieldDisplay();
		internal static FieldDisplay _field_p_36 = new FieldDisplay();
		internal static FieldDisplay _field_p_37 = new FieldDisplay();
		internal static FieldDisplay _field_p_38 = new FieldDisplay();
		internal static FieldDisplay _field_p_39 = new FieldDisplay();
		internal static FieldDisplay _field_p_40 = new FieldDisplay();
		internal static FieldDisplay _field_p_41 = new FieldDisplay();
		internal static FieldDisplay _field_p_42 = new FieldDisplay();
		internal static FieldDisplay _field_p_43 = new FieldDisplay();
		internal static FieldDisplay _field_p_44 = new FieldDisplay();
		internal static FieldDisplay _field_p_45 = new FieldDisplay();
		internal static FieldDisplay _field_p_46 = new FieldDisplay();
		internal static FieldDisplay _field_p_47 = new FieldDisplay();
		internal static FieldDisplay _field_p_48 = new FieldDisplay();
		internal static FieldDisplay _field_p_49 = new FieldDisplay();
		internal static FieldDisplay _field_p_50 = new FieldDisplay();
		internal static FieldDisplay _field_p_51 = new FieldDisplay();
		internal static FieldDisplay _field_p_52 = new FieldDisplay();
		internal static FieldDisplay _field_p_53 = new FieldDisplay();
		internal static FieldDisplay _field_p_54 = new FieldDisplay();
		internal static FieldDisplay _field_p_55 = new FieldDisplay();
		internal static FieldDisplay _field_p_56 = new FieldDisplay();
		internal static FieldDisplay _field_p_57 = new FieldDisplay();
		internal static FieldDisplay _field_p_58 = new FieldDisplay();
		internal static FieldDisplay _field_p_59 = new FieldDisplay();
		internal static FieldDisplay _field_p_60 = new FieldDisplay();
		internal static FieldDisplay _field_p_61 = new FieldDisplay();
		internal static FieldDisplay _field_p_62 = new FieldDisplay();
		internal static FieldDisplay _field_p_63 = new FieldDisplay();
		internal static FieldDisplay _field_p_64 = new FieldDisplay();
		internal static FieldDisplay _field_p_65 = new FieldDisplay();
		internal static FieldDisplay _field_p_66 = new FieldDisplay();
		internal static FieldDisplay _field_p_67 = new FieldDisplay();
		internal static FieldDisplay _field_p_68 = new FieldDisplay();
		internal static FieldDisplay _field_p_69 = new FieldDisplay();
		internal static FieldDisplay _field_p_70 = new FieldDisplay();
		internal static FieldDisplay _field_p_71 = new FieldDisplay();
		internal static FieldDisplay _field_p_72 = new FieldDisplay();
		internal static FieldDisplay _field_p_73 = new FieldDisplay();
		internal static FieldDisplay _field_p_74 = new FieldDisplay();
		internal static FieldDisplay _field_p_75 = new FieldDisplay();
		internal static FieldDisplay _field_p_76 = new FieldDisplay();
		internal static FieldDisplay _field_p_77 = new FieldDisplay();
		internal static FieldDisplay _field_p_78 = new FieldDisplay();
		internal static FieldDisplay _field_p_79 = new FieldDisplay();
		internal static FieldDisplay _field_p_80 = new FieldDisplay();
		internal static FieldDisplay _field_p_81 = new FieldDisplay();
		internal static FieldDisplay _field_p_82 = new FieldDisplay();
		internal static FieldDisplay _field_p_83 = new FieldDisplay();
		internal static FieldDisplay _field_p_84 = new FieldDisplay();
		internal static FieldDisplay _field_p_85 = new FieldDisplay();
		internal static FieldDisplay _field_p_86 = new FieldDisplay();
		internal static FieldDisplay _field_p_87 = new FieldDisplay();
		internal static FieldDisplay _field_p_88 = new FieldDisplay();
		internal static FieldDisplay _field_p_89 = new FieldDisplay();
		internal static FieldDisplay _field_p_90 = new FieldDisplay();
		internal static FieldDisplay _field_p_91 = new FieldDisplay();
		internal static FieldDisplay _field_p_92 = new FieldDisplay();
		internal static FieldDisplay _field_p_93 = new FieldDisplay();
		internal static FieldDisplay _field_p_94 = new FieldDisplay();
		internal static FieldDisplay _field_p_95 = new FieldDisplay();
		internal static FieldDisplay _field_p_96 = new FieldDisplay();
		/// <summary>
		/// Fields 97 to 105 are the block built with 3. Field 106 and its _Kwota part go back to
		/// the default constructor.
		/// </summary>
		internal static FieldDisplay _field_p_97 = new FieldDisplay();
		/// <summary>
		/// The descriptors keep the plain names _field_p_97, _field_p_98 and _field_p_105, while
		/// the matching data fields are _p_97_Kwota, _p_98_Spoleczne and _p_105_Zdrowotne. Only 106
		/// has a descriptor with the data's suffix. A lookup that expects identical suffixes on
		/// both sides matches at 106 and misses at 97, 98 and 105.
		/// </summary>
		internal static FieldDisplay _field_p_98 = new FieldDisplay();
		internal static FieldDisplay _field_p_99 = new FieldDisplay();
		internal static FieldDisplay _field_p_100 = new FieldDisplay();
		internal static FieldDisplay _field_p_101 = new FieldDisplay();
		internal static FieldDisplay _field_p_102 = new FieldDisplay();
		internal static FieldDisplay _field_p_103 = new FieldDisplay();
		internal static FieldDisplay _field_p_104 = new FieldDisplay();
		internal static FieldDisplay _field_p_105 = new FieldDisplay();
		internal static FieldDisplay _field_p_106 = new FieldDisplay();
		/// <summary>
		/// Field 106 has separate descriptors for the field and for its _Kwota amount, matching the
		/// _p_106_Kwota data entry.
		/// </summary>
		internal static FieldDisplay _field_p_106_Kwota = new FieldDisplay();
		internal static FieldDisplay _field_p_107 = new FieldDisplay();
		internal static FieldDisplay _field_p_108 = new FieldDisplay();
		internal static FieldDisplay _field_p_109 = new FieldDisplay();
		internal static FieldDisplay _field_p_110 = new FieldDisplay();
		internal static FieldDisplay _field_p_111 = new FieldDisplay();
		internal static FieldDisplay _field_p_112 = new FieldDisplay();
		internal static FieldDisplay _field_p_113 = new FieldDisplay();
		internal static FieldDisplay _field_p_114 = new FieldDisplay();
		internal static FieldDisplay _field_p_115 = new FieldDisplay();
		internal static FieldDisplay _field_p_116 = new FieldDisplay();
		internal static FieldDisplay _field_p_117 = new FieldDisplay();
		internal static FieldDisplay _field_p_118 = new FieldDisplay();
		internal static FieldDisplay _field_p_119 = new FieldDisplay();
		internal static FieldDisplay _field_p_120 = new FieldDisplay();
		internal static FieldDisplay _field_p_121 = new FieldDisplay();
		internal static FieldDisplay _field_p_122 = new FieldDisplay();
		internal static FieldDisplay _field_p_123 = new FieldDisplay();
		internal static FieldDisplay _field_p_124 = new FieldDisplay();
		internal static FieldDisplay _field_p_125 = new FieldDisplay();
		internal static FieldDisplay _field_p_126 = new FieldDisplay();
		internal static FieldDisplay _field_p_127 = new FieldDisplay();
		internal static FieldDisplay _field_p_128 = new FieldDisplay();
		internal static FieldDisplay _field_p_129 = new FieldDisplay();
		internal static FieldDisplay _field_p_130 = new FieldDisplay();
		internal static FieldDisplay _field_p_131 = new FieldDisplay();
		internal static FieldDisplay _field_p_132 = new FieldDisplay();
		internal static FieldDisplay _field_p_133 = new FieldDisplay();
		internal static FieldDisplay _field_p_134 = new FieldDisplay();
		internal static FieldDisplay _field_p_135 = new FieldDisplay();
		internal static FieldDisplay _field_p_136 = new FieldDisplay();
		internal static FieldDisplay _field_p_137 = new FieldDisplay();
		internal static FieldDisplay _field_p_138 = new FieldDisplay();
		internal static FieldDisplay _field_p_139 = new FieldDisplay();
		internal static FieldDisplay _field_p_140 = new FieldDisplay();
		internal static FieldDisplay _field_p_141 = new FieldDisplay();
		internal static FieldDisplay _field_p_142 = new FieldDisplay();
		internal static FieldDisplay _field_p_143 = new FieldDisplay();
		internal static FieldDisplay _field_p_144 = new FieldDisplay();
		internal static FieldDisplay _field_p_145 = new FieldDisplay();
		internal static FieldDisplay _field_p_146 = new FieldDisplay();
		internal static FieldDisplay _field_p_147 = new FieldDisplay();
		internal static FieldDisplay _field_p_148 = new FieldDisplay();
		internal static FieldDisplay _field_p_149 = new FieldDisplay();
		internal static FieldDisplay _field_p_150 = new FieldDisplay();
		internal static FieldDisplay _field_p_151 = new FieldDisplay();
		internal static FieldDisplay _field_p_152 = new FieldDisplay();
		internal static FieldDisplay _field_p_153 = new FieldDisplay();
		internal static FieldDisplay _field_p_154 = new FieldDisplay();
		internal static FieldDisplay _field_p_155 = new FieldDisplay();
		internal static FieldDisplay _field_p_156 = new FieldDisplay();
		internal static FieldDisplay _field_p_157 = new FieldDisplay();
		internal static FieldDisplay _field_p_158 = new FieldDisplay();
		internal static FieldDisplay _field_p_159 = new FieldDisplay();
		internal static FieldDisplay _field_p_160 = new FieldDisplay();
		internal static FieldDisplay _field_p_161 = new FieldDisplay();
		internal static FieldDisplay _field_p_162 = new FieldDisplay();
		internal static FieldDisplay _field_p_163 = new FieldDisplay();
		internal static FieldDisplay _field_p_164 = new FieldDisplay();
		internal static FieldDisplay _field_p_165 = new FieldDisplay();
		internal static FieldDisplay _field_p_166 = new FieldDisplay();
		internal static FieldDisplay _field_p_167 = new FieldDisplay();
		internal static FieldDisplay _field_p_168 = new FieldDisplay();
		internal static FieldDisplay _field_p_169 = new FieldDisplay();
		internal static FieldDisplay _field_p_170 = new FieldDisplay();
		internal static FieldDisplay _field_p_171 = new FieldDisplay();
		internal static FieldDisplay _field_p_172 = new FieldDisplay();
		internal static FieldDisplay _field_p_173 = new FieldDisplay();
		internal static FieldDisplay _field_p_174 = new FieldDisplay();
		internal static FieldDisplay _field_p_175 = new FieldDisplay();
		internal static FieldDisplay _field_p_176 = new FieldDisplay();
		internal static FieldDisplay _field_p_177 = new FieldDisplay();
		internal static FieldDisplay _field_p_178 = new FieldDisplay();
		internal static FieldDisplay _field_p_179 = new FieldDisplay();
		internal static FieldDisplay _field_p_180 = new FieldDisplay();
		internal static FieldDisplay _field_p_181 = new FieldDisplay();
		internal static FieldDisplay _field_p_182 = new FieldDisplay();
		internal static FieldDisplay _field_p_183 = new FieldDisplay();
		internal static FieldDisplay _field_p_184 = new FieldDisplay();
		internal static FieldDisplay _field_p_185 = new FieldDisplay();
		internal static FieldDisplay _field_p_186 = new FieldDisplay();
		internal static FieldDisplay _field_p_187 = new FieldDisplay();
		internal static FieldDisplay _field_p_188 = new FieldDisplay();
		internal static FieldDisplay _field_p_189 = new FieldDisplay();
		internal static FieldDisplay _field_p_190 = new FieldDisplay();
		internal static FieldDisplay _field_p_191 = new FieldDisplay();
		internal static FieldDisplay _field_p_192 = new FieldDisplay();
		internal static FieldDisplay _field_p_193 = new FieldDisplay();
		internal static FieldDisplay _field_p_194 = new FieldDisplay();
		internal static FieldDisplay _field_p_195 = new FieldDisplay();
		internal static FieldDisplay _field_p_196 = new FieldDisplay();
		internal static FieldDisplay _field_p_197 = new FieldDisplay();
		internal static FieldDisplay _field_p_198 = new FieldDisplay();
		internal static FieldDisplay _field_p_199 = new FieldDisplay();
		internal static FieldDisplay _field_p_200 = new FieldDisplay();
		internal static FieldDisplay _field_p_201 = new FieldDisplay();
		internal static FieldDisplay _field_p_202 = new FieldDisplay();
		internal static FieldDisplay _field_p_203 = new FieldDisplay();
		internal static FieldDisplay _field_p_204 = new FieldDisplay();
		internal static FieldDisplay _field_p_205 = new FieldDisplay();
		internal static FieldDisplay _field_p_206 = new FieldDisplay();
		internal static FieldDisplay _field_p_207 = new FieldDisplay();
		internal static FieldDisplay _field_p_208 = new FieldDisplay();
		internal static FieldDisplay _field_p_209 = new FieldDisplay();
		internal static FieldDisplay _field_p_210 = new FieldDisplay();
		internal static FieldDisplay _field_p_211 = new FieldDisplay();
		internal static FieldDisplay _field_p_212 = new FieldDisplay();
		internal static FieldDisplay _field_p_213 = new FieldDisplay();
		internal static FieldDisplay _field_p_214 = new FieldDisplay();
		internal static FieldDisplay _field_p_215 = new FieldDisplay();
		internal static FieldDisplay _field_p_216 = new FieldDisplay();
		internal static FieldDisplay _field_p_217 = new FieldDisplay();
		internal static FieldDisplay _field_p_218 = new FieldDisplay();
		internal static FieldDisplay _field_p_219 = new FieldDisplay();
		internal static FieldDisplay _field_p_220 = new FieldDisplay();
		internal static FieldDisplay _field_p_221 = new FieldDisplay();
		internal static FieldDisplay _field_p_222 = new FieldDisplay();
		internal static FieldDisplay _field_p_223 = new FieldDisplay();
		internal static FieldDisplay _field_p_224 = new FieldDisplay();
		internal static FieldDisplay _field_p_225 = new FieldDisplay();
		internal static FieldDisplay _field_p_226 = new FieldDisplay();
		internal static FieldDisplay _field_p_227 = new FieldDisplay();
		internal static FieldDisplay _field_p_228 = new FieldDisplay();
		internal static FieldDisplay _field_p_229 = new FieldDisplay();
		internal static FieldDisplay _field_p_230 = new FieldDisplay();
		internal static FieldDisplay _field_p_231 = new FieldDisplay();
		internal static FieldDisplay _field_p_232 = new FieldDisplay();
		/// <summary>
		/// _field_p_233 describes the date entry _p_233 with the same default construction as the
		/// amount descriptors around it. Nothing in its initializer marks it as a date.
		/// </summary>
		internal static FieldDisplay _field_p_233 = new FieldDisplay();
		internal static FieldDisplay _field_p_234 = new FieldDisplay();
		/// <summary>
		/// The idents are built by concatenation, e.g. string.Concat("p_235_", 1) gives "p_235_1".
		/// The numeric suffix must stay equal to the P_235_radio member it shows.
		/// </summary>
		internal static FieldDisplay _field_p_235_1 = new FieldDisplay() { Name = string.Concat("Numeric_p235_1"), IdentExtension = string.Concat("p_235_", 1) };
		/// <summary>
		/// Name passes a single string through string.Concat, which returns that same text, so Name
		/// is "Numeric_p235_2". IdentExtension joins the string "p_235_" with the int 2, formatted
		/// as text, giving "p_235_2". The two differ in spelling: the Name has no underscore
		/// between p and 235.
		/// </summary>
		internal static FieldDisplay _field_p_235_2 = new FieldDisplay() { Name = string.Concat("Numeric_p235_2"), IdentExtension = string.Concat("p_235_", 2) };
		internal static FieldDisplay _field_p_235_3 = new FieldDisplay() { Name = string.Concat("Numeric_p235_3"), IdentExtension = string.Concat("p_235_", 3) };
		/// <summary>
		/// Field 236 has a separate descriptor for the _SamOblicze flag.
		/// </summary>
		internal static FieldDisplay _field_p_236 = new FieldDisplay();
		/// <summary>
		/// Only the 236 flag has a descriptor of its own. _p_237_SamOblicze, _p_237_DoZaplaty and
		/// _p_238_Nadplata have no descriptor named after them. Numbers 237 and 238 each have one
		/// plain descriptor.
		/// </summary>
		internal static FieldDisplay _field_p_236_SamOblicze = new FieldDisplay();
		internal static FieldDisplay _field_p_237 = new FieldDisplay();
		internal static FieldDisplay _field_p_238 = new FieldDisplay();
		internal static FieldDisplay _field_p_239 = new FieldDisplay();
		internal static FieldDisplay _field_p_240 = new FieldDisplay();
		internal static FieldDisplay _field_p_241 = new FieldDisplay();
		internal static FieldDisplay _field_p_242 = new FieldDisplay();
		internal static FieldDisplay _field_p_243 = new FieldDisplay();
		internal static FieldDisplay _field_p_244 = new FieldDisplay();
		internal static FieldDisplay _field_p_245 = new FieldDisplay();
		/// <summary>
		/// Fields 246 to 252 all share the range Min 0, Max 5. Keep the seven entries identical
		/// when one range changes.
		/// </summary>
		internal static FieldDisplay _field_p_246 = new FieldDisplay() { MinInclusive = 0, MaxInclusive = 5 };
		internal static FieldDisplay _field_p_247 = new FieldDisplay() { MinInclusive = 0, MaxInclusive = 5 };
		internal static FieldDisplay _field_p_248 = new FieldDisplay() { MinInclusive = 0, MaxInclusive = 5 };
		internal static FieldDisplay _field_p_249 = new FieldDisplay() { MinInclusive = 0, MaxInclusive = 5 };
		internal static FieldDisplay _field_p_250 = new FieldDisplay() { MinInclusive = 0, MaxInclusive = 5 };
		internal static FieldDisplay _field_p_251 = new FieldDisplay() { MinInclusive = 0, MaxInclusive = 5 };
		internal static FieldDisplay _field_p_252 = new FieldDisplay() { MinInclusive = 0, MaxInclusive = 5 };
		/// <summary>
		/// Data fields stop at 252 and resume at 263, while descriptors continue through 253 to
		/// 262. These ten numbers have descriptors but no same-numbered field among the
		/// declarations above. Since 253 and 255 each have a second descriptor, this span holds
		/// twelve descriptors.
		/// </summary>
		internal static FieldDisplay _field_p_253 = new FieldDisplay();
		/// <summary>
		/// Fields 253 and 255 each have a second _p descriptor beside the main one.
		/// </summary>
		internal static FieldDisplay _field_p_253_p = new FieldDisplay();
		internal static FieldDisplay _field_p_254 = new FieldDisplay();
		internal static FieldDisplay _field_p_255 = new FieldDisplay();
		internal static FieldDisplay _field_p_255_p = new FieldDisplay();
		internal static FieldDisplay _field_p_256 = new FieldDisplay();
		internal static FieldDisplay _field_p_257 = new FieldDisplay();
		internal static FieldDisplay _field_p_258 = new FieldDisplay();
		internal static FieldDisplay _field_p_259 = new FieldDisplay();
		internal static FieldDisplay _field_p_260 = new FieldDisplay();
		internal static FieldDisplay _field_p_261 = new FieldDisplay();
		internal static FieldDisplay _field_p_262 = new FieldDisplay();
		/// <summary>
		/// The same scheme as p_235: "p_263_" joined with 1 gives "p_263_1". The two entries appear
		/// to pair with the two flags _p_263_MalzonekInne and _p_263_MelsarelInne only through this
		/// numbering.
		/// </summary>
		internal static FieldDisplay _field_p_263_1 = new FieldDisplay() { Name = string.Concat("p_263_SWspolnymGospodarstwie_1"), IdentExtension = string.Concat("p_263_", 1) };
		/// <summary>
		/// The Name and IdentExtension values of the two entries differ only in their last
		/// character, 1 or 2. A mistyped digit would give two descriptors with the same Name, and
		/// nothing in these initializers checks that the names are distinct.
		/// </summary>
		internal static FieldDisplay _field_p_263_2 = new FieldDisplay() { Name = string.Concat("p_263_SWspolnymGospodarstwie_2"), IdentExtension = string.Concat("p_263_", 2) };
		/// <summary>
		/// Three options, with suffixes 1 to 3 built the same way, e.g. "p_264_3". Name and
		/// IdentExtension must move together if an option is added.
		/// </summary>
		internal static FieldDisplay _field_p_264_1 = new FieldDisplay() { Name = string.Concat("p_264_JestemSzeregowymCzlonkiemKluzowejAdministracjiSkarbowej_1"), IdentExtension = string.Concat("p_264_", 1) };
		/// <summary>
		/// Three descriptors for 264 face the single data holder _p_264_PitDw of type EdytorPITD.
		/// Each Name is the same long text with _1, _2 or _3 appended. Each IdentExtension ends in
		/// the same digit as its Name, for example "p_264_2" here.
		/// </summary>
		internal static FieldDisplay _field_p_264_2 = new FieldDisplay() { Name = string.Concat("p_264_JestemSzeregowymCzlonkiemKluzowejAdministracjiSkarbowej_2"), IdentExtension = string.Concat("p_264_", 2) };
		internal static FieldDisplay _field_p_264_3 = new FieldDisplay() { Name = string.Concat("p_264_JestemSzeregowymCzlonkiemKluzowejAdministracjiSkarbowej_3"), IdentExtension = string.Concat("p_264_", 3) };
		/// <summary>
		/// _field_p_265 has no preset properties, while _field_p_265_DaneMalzonka below sets its
		/// Name, IdentExtension and a range. Its IdentExtension "_KwotyDotyczace" is not built from
		/// the number, unlike those of the p_235, p_263 and p_264 descriptors.
		/// </summary>
		internal static FieldDisplay _field_p_265 = new FieldDisplay();
		/// <summary>
		/// This is the only descriptor here with both a fixed Name/IdentExtension pair and a range,
		/// Min 0, Max 3.
		/// </summary>
		internal static FieldDisplay _field_p_265_DaneMalzonka = new FieldDisplay() { Name = "Malzonek_info", IdentExtension = "_KwotyDotyczace", MinInclusive = 0, MaxInclusive = 3 };
		/// <summary>
		/// Numbers 266 to 269 each have one default descriptor, matching one for one the four bool
		/// fields _p_266, _p_267, _p_268 and _p_269_melsarel.
		/// </summary>
		internal static FieldDisplay _field_p_266 = new FieldDisplay();
		internal static FieldDisplay _field_p_267 = new FieldDisplay();
		internal static FieldDisplay _field_p_268 = new FieldDisplay();
		internal static FieldDisplay _field_p_269 = new FieldDisplay();
		/// <summary>
		/// nameof ties the display name to the member, so renaming p_269A2B updates this string at
		/// compile time instead of leaving a stale name.
		/// </summary>
		internal static FieldDisplay _field_p_269A = new FieldDisplay() { Name = "p_269A2B", FieldConverter = new EnableIfV2Converter() };
		/// <summary>
		/// The Name of _field_p_269A is "p_269A2B", which is not the field's own name without the
		/// _field_ prefix, so name-based matching needs this literal. _field_p_270 is the only
		/// descriptor in the 269A to 271 run with no EnableIfV2Converter. Each converter in the run
		/// is created separately with new, giving five distinct converter objects rather than one
		/// shared one.
		/// </summary>
		internal static FieldDisplay _field_p_270 = new FieldDisplay();
		/// <summary>
		/// Shares EnableIfV2Converter with the other 269A to 271 entries. All descriptors from 269A
		/// onward are governed by the same converter type.
		/// </summary>
		internal static FieldDisplay _field_p_270_Waluta = new FieldDisplay() { FieldConverter = new EnableIfV2Converter() };
		/// <summary>
		/// nameof keeps these names tied to p_271_PIT_Dw_1 and _2. Both use the same constructor
		/// argument 7 and converter, so they should stay alike.
		/// </summary>
		internal static FieldDisplay _field_p_271_1 = new FieldDisplay() { Name = "p_271_PIT_Dw_1", FieldConverter = new EnableIfV2Converter() };
		/// <summary>
		/// Name is an ordinary string literal, so the compiler does not check it against any
		/// member, and it must be edited by hand if related names change. The two 271 descriptors
		/// differ only in the final digit of Name, and each has its own EnableIfV2Converter.
		/// </summary>
		internal static FieldDisplay _field_p_271_2 = new FieldDisplay() { Name = "p_271_PIT_Dw_2", FieldConverter = new EnableIfV2Converter() };
		/// <summary>
		/// The last of the converter-governed group. It has no fixed Name, unlike the entries for
		/// 269A and 271.
		/// </summary>
		internal static FieldDisplay _field_p_271_SWIFT = new FieldDisplay() { FieldConverter = new EnableIfV2Converter() };
	}
}
