/*
 * Holds the entered positions of a PIT_28B form and turns some of them into the attachment object
 * of the PIT28 XSD model. Each numeric position is stored as two fields: a string with the _user
 * suffix, then a NullableDecimal for the same position. The FieldDisplay descriptors are static,
 * so every instance shares them. ApplyXsdConstraints writes length limits onto two of these shared
 * descriptors. PozycjeSzczegoloweGenerateForPIT28Zalaczniki reads the P_ properties of one
 * instance and copies positions 6 and 48 to 66 into a new Zalacznik_PIT_28_BPozycjeSzczegolowe.
 */
namespace Model.Forms;

using Common.Forms;

using Common;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Model.FormsXsd.PIT28.Zalaczniki;

public partial class PIT_28B : PIT_28B_dummy
{
	/// <summary>
	/// This starts empty (default), so code that reads it has to handle the case where nothing was
	/// cached yet.
	/// </summary>
	private InternalCache59 _internalCache = default;
	/// <summary>
	/// Public and starts as null, and nothing in this file assigns it, so any reader of this field
	/// must allow for null.
	/// </summary>
	public Form _form = null;
	/// <summary>
	/// Positions come in pairs: a string field with the _user suffix, directly followed by a
	/// NullableDecimal for the same position. The same pattern repeats for C_1_9 to C_1_47, C_2_9
	/// to C_2_29, 48 to 65 and C_2_30 to C_2_47. When adding a position, declare both halves.
	/// </summary>
	internal string _p_6_user;
	internal NullableDecimal _p_6;
	/// <summary>
	/// The C_1 pairs start at 9, so C_1_7 and C_1_8 have display descriptors further down but no
	/// string and decimal pair in this file.
	/// </summary>
	internal string _p_C_1_9_user;
	internal NullableDecimal _p_C_1_9;
	internal string _p_C_1_10_user;
	internal NullableDecimal _p_C_1_10;
	internal string _p_C_1_11_user;
	internal NullableDecimal _p_C_1_11;
	internal string _p_C_1_12_user;
	internal NullableDecimal _p_C_1_12;
	internal string _p_C_1_13_user;
	internal NullableDecimal _p_C_1_13;
	internal string _p_C_1_14_user;
	internal NullableDecimal _p_C_1_14;
	internal string _p_C_1_15_user;
	internal NullableDecimal _p_C_1_15;
	internal string _p_C_1_16_user;
	internal NullableDecimal _p_C_1_16;
	internal string _p_C_1_17_user;
	internal NullableDecimal _p_C_1_17;
	internal string _p_C_1_18_user;
	internal NullableDecimal _p_C_1_18;
	internal string _p_C_1_19_user;
	internal NullableDecimal _p_C_1_19;
	internal string _p_C_1_20_user;
	internal NullableDecimal _p_C_1_20;
	internal string _p_C_1_21_user;
	internal NullableDecimal _p_C_1_21;
	internal string _p_C_1_22_user;
	internal NullableDecimal _p_C_1_22;
	internal string _p_C_1_23_user;
	internal NullableDecimal _p_C_1_23;
	internal string _p_C_1_24_user;
	internal NullableDecimal _p_C_1_24;
	internal string _p_C_1_25_user;
	internal NullableDecimal _p_C_1_25;
	internal string _p_C_1_26_user;
	internal NullableDecimal _p_C_1_26;
	internal string _p_C_1_27_user;
	internal NullableDecimal _p_C_1_27;
	internal string _p_C_1_28_user;
	internal NullableDecimal _p_C_1_28;
	internal string _p_C_1_29_user;
	internal NullableDecimal _p_C_1_29;
	internal string _p_C_1_30_user;
	internal NullableDecimal _p_C_1_30;
	internal string _p_C_1_31_user;
	internal NullableDecimal _p_C_1_31;
	internal string _p_C_1_32_user;
	internal NullableDecimal _p_C_1_32;
	internal string _p_C_1_33_user;
	internal NullableDecimal _p_C_1_33;
	internal string _p_C_1_34_user;
	internal NullableDecimal _p_C_1_34;
	internal string _p_C_1_35_user;
	internal NullableDecimal _p_C_1_35;
	internal string _p_C_1_36_user;
	internal NullableDecimal _p_C_1_36;
	internal string _p_C_1_37_user;
	internal NullableDecimal _p_C_1_37;
	internal string _p_C_1_38_user;
	internal NullableDecimal _p_C_1_38;
	internal string _p_C_1_39_user;
	internal NullableDecimal _p_C_1_39;
	internal string _p_C_1_40_user;
	internal NullableDecimal _p_C_1_40;
	internal string _p_C_1_41_user;
	internal NullableDecimal _p_C_1_41;
	internal string _p_C_1_42_user;
	internal NullableDecimal _p_C_1_42;
	internal string _p_C_1_43_user;
	internal NullableDecimal _p_C_1_43;
	internal string _p_C_1_44_user;
	internal NullableDecimal _p_C_1_44;
	internal string _p_C_1_45_user;
	internal NullableDecimal _p_C_1_45;
	internal string _p_C_1_46_user;
	internal NullableDecimal _p_C_1_46;
	internal string _p_C_1_47_user;
	internal NullableDecimal _p_C_1_47;
	/// <summary>
	/// Section C_2 is declared in two runs, 9 to 29 here and 30 to 47 after positions 48 to 65, so
	/// declaration order does not follow the position numbering.
	/// </summary>
	internal string _p_C_2_9_user;
	internal NullableDecimal _p_C_2_9;
	internal string _p_C_2_10_user;
	internal NullableDecimal _p_C_2_10;
	internal string _p_C_2_11_user;
	internal NullableDecimal _p_C_2_11;
	internal string _p_C_2_12_user;
	internal NullableDecimal _p_C_2_12;
	internal string _p_C_2_13_user;
	internal NullableDecimal _p_C_2_13;
	internal string _p_C_2_14_user;
	internal NullableDecimal _p_C_2_14;
	internal string _p_C_2_15_user;
	internal NullableDecimal _p_C_2_15;
	internal string _p_C_2_16_user;
	internal NullableDecimal _p_C_2_16;
	internal string _p_C_2_17_user;
	internal NullableDecimal _p_C_2_17;
	internal string _p_C_2_18_user;
	internal NullableDecimal _p_C_2_18;
	internal string _p_C_2_19_user;
	internal NullableDecimal _p_C_2_19;
	internal string _p_C_2_20_user;
	internal NullableDecimal _p_C_2_20;
	internal string _p_C_2_21_user;
	internal NullableDecimal _p_C_2_21;
	internal string _p_C_2_22_user;
	internal NullableDecimal _p_C_2_22;
	internal string _p_C_2_23_user;
	internal NullableDecimal _p_C_2_23;
	internal string _p_C_2_24_user;
	internal NullableDecimal _p_C_2_24;
	internal string _p_C_2_25_user;
	internal NullableDecimal _p_C_2_25;
	internal string _p_C_2_26_user;
	internal NullableDecimal _p_C_2_26;
	internal string _p_C_2_27_user;
	internal NullableDecimal _p_C_2_27;
	internal string _p_C_2_28_user;
	internal NullableDecimal _p_C_2_28;
	internal string _p_C_2_29_user;
	internal NullableDecimal _p_C_2_29;
	/// <summary>
	/// Positions 48 to 65 are the numeric ones that PozycjeSzczegoloweGenerateForPIT28Zalaczniki
	/// copies through their P_ properties. Position 66 has no pair here; its P_66 value goes to the
	/// text converter instead.
	/// </summary>
	internal string _p_48_user;
	internal NullableDecimal _p_48;
	internal string _p_49_user;
	internal NullableDecimal _p_49;
	internal string _p_50_user;
	internal NullableDecimal _p_50;
	internal string _p_51_user;
	internal NullableDecimal _p_51;
	internal string _p_52_user;
	internal NullableDecimal _p_52;
	internal string _p_53_user;
	internal NullableDecimal _p_53;
	internal string _p_54_user;
	internal NullableDecimal _p_54;
	internal string _p_55_user;
	internal NullableDecimal _p_55;
	internal string _p_56_user;
	internal NullableDecimal _p_56;
	internal string _p_57_user;
	internal NullableDecimal _p_57;
	internal string _p_58_user;
	internal NullableDecimal _p_58;
	internal string _p_59_user;
	internal NullableDecimal _p_59;
	internal string _p_60_user;
	internal NullableDecimal _p_60;
	internal string _p_61_user;
	internal NullableDecimal _p_61;
	internal string _p_62_user;
	internal NullableDecimal _p_62;
	internal string _p_63_user;
	internal NullableDecimal _p_63;
	internal string _p_64_user;
	internal NullableDecimal _p_64;
	internal string _p_65_user;
	internal NullableDecimal _p_65;
	/// <summary>
	/// This is the second run of section C_2 pairs, continuing the numbering where C_2_29 stopped.
	/// </summary>
	internal string _p_C_2_30_user;
	internal NullableDecimal _p_C_2_30;
	internal string _p_C_2_31_user;
	internal NullableDecimal _p_C_2_31;
	internal string _p_C_2_32_user;
	internal NullableDecimal _p_C_2_32;
	internal string _p_C_2_33_user;
	internal NullableDecimal _p_C_2_33;
	internal string _p_C_2_34_user;
	internal NullableDecimal _p_C_2_34;
	internal string _p_C_2_35_user;
	internal NullableDecimal _p_C_2_35;
	internal string _p_C_2_36_user;
	internal NullableDecimal _p_C_2_36;
	internal string _p_C_2_37_user;
	internal NullableDecimal _p_C_2_37;
	internal string _p_C_2_38_user;
	internal NullableDecimal _p_C_2_38;
	internal string _p_C_2_39_user;
	internal NullableDecimal _p_C_2_39;
	internal string _p_C_2_40_user;
	internal NullableDecimal _p_C_2_40;
	internal string _p_C_2_41_user;
	internal NullableDecimal _p_C_2_41;
	internal string _p_C_2_42_user;
	internal NullableDecimal _p_C_2_42;
	internal string _p_C_2_43_user;
	internal NullableDecimal _p_C_2_43;
	internal string _p_C_2_44_user;
	internal NullableDecimal _p_C_2_44;
	internal string _p_C_2_45_user;
	internal NullableDecimal _p_C_2_45;
	internal string _p_C_2_46_user;
	internal NullableDecimal _p_C_2_46;
	internal string _p_C_2_47_user;
	internal NullableDecimal _p_C_2_47;
	/// <summary>
	/// There is one static FieldDisplay per position, shared by every PIT_28B instance, so a change
	/// made to one of them, such as a limit set in ApplyXsdConstraints, is seen by all forms. The
	/// list also covers positions 1 to 5, 66, and 7 and 8 of each C section, which have no string
	/// and decimal pair in this file.
	/// </summary>
	internal static FieldDisplay _field_p_1;
	internal static FieldDisplay _field_p_2;
	internal static FieldDisplay _field_p_3;
	internal static FieldDisplay _field_p_4;
	internal static FieldDisplay _field_p_5;
	internal static FieldDisplay _field_p_6;
	/// <summary>
	/// This descriptor receives the 240 character limit in ApplyXsdConstraints.
	/// </summary>
	internal static FieldDisplay _field_p_C_1_7;
	internal static FieldDisplay _field_p_C_1_8;
	internal static FieldDisplay _field_p_C_1_9;
	internal static FieldDisplay _field_p_C_1_10;
	internal static FieldDisplay _field_p_C_1_11;
	internal static FieldDisplay _field_p_C_1_12;
	internal static FieldDisplay _field_p_C_1_13;
	internal static FieldDisplay _field_p_C_1_14;
	internal static FieldDisplay _field_p_C_1_15;
	internal static FieldDisplay _field_p_C_1_16;
	internal static FieldDisplay _field_p_C_1_17;
	internal static FieldDisplay _field_p_C_1_18;
	internal static FieldDisplay _field_p_C_1_19;
	internal static FieldDisplay _field_p_C_1_20;
	internal static FieldDisplay _field_p_C_1_21;
	internal static FieldDisplay _field_p_C_1_22;
	internal static FieldDisplay _field_p_C_1_23;
	internal static FieldDisplay _field_p_C_1_24;
	internal static FieldDisplay _field_p_C_1_25;
	internal static FieldDisplay _field_p_C_1_26;
	internal static FieldDisplay _field_p_C_1_27;
	internal static FieldDisplay _field_p_C_1_28;
	internal static FieldDisplay _field_p_C_1_29;
	internal static FieldDisplay _field_p_C_1_30;
	internal static FieldDisplay _field_p_C_1_31;
	internal static FieldDisplay _field_p_C_1_32;
	internal static FieldDisplay _field_p_C_1_33;
	internal static FieldDisplay _field_p_C_1_34;
	internal static FieldDisplay _field_p_C_1_35;
	internal static FieldDisplay _field_p_C_1_36;
	internal static FieldDisplay _field_p_C_1_37;
	internal static FieldDisplay _field_p_C_1_38;
	internal static FieldDisplay _field_p_C_1_39;
	internal static FieldDisplay _field_p_C_1_40;
	internal static FieldDisplay _field_p_C_1_41;
	internal static FieldDisplay _field_p_C_1_42;
	internal static FieldDisplay _field_p_C_1_43;
	internal static FieldDisplay _field_p_C_1_44;
	internal static FieldDisplay _field_p_C_1_45;
	internal static FieldDisplay _field_p_C_1_46;
	internal static FieldDisplay _field_p_C_1_47;
	internal static FieldDisplay _field_p_C_2_7;
	internal static FieldDisplay _field_p_C_2_8;
	internal static FieldDisplay _field_p_C_2_9;
	internal static FieldDisplay _field_p_C_2_10;
	internal static FieldDisplay _field_p_C_2_11;
	internal static FieldDisplay _field_p_C_2_12;
	internal static FieldDisplay _field_p_C_2_13;
	internal static FieldDisplay _field_p_C_2_14;
	internal static FieldDisplay _field_p_C_2_15;
	internal static FieldDisplay _field_p_C_2_16;
	internal static FieldDisplay _field_p_C_2_17;
	internal static FieldDisplay _field_p_C_2_18;
	internal static FieldDisplay _field_p_C_2_19;
	internal static FieldDisplay _field_p_C_2_20;
	internal static FieldDisplay _field_p_C_2_21;
	internal static FieldDisplay _field_p_C_2_22;
	internal static FieldDisplay _field_p_C_2_23;
	internal static FieldDisplay _field_p_C_2_24;
	internal static FieldDisplay _field_p_C_2_25;
	internal static FieldDisplay _field_p_C_2_26;
	internal static FieldDisplay _field_p_C_2_27;
	internal static FieldDisplay _field_p_C_2_28;
	internal static FieldDisplay _field_p_C_2_29;
	internal static FieldDisplay _field_p_48;
	internal static FieldDisplay _field_p_49;
	internal static FieldDisplay _field_p_50;
	internal static FieldDisplay _field_p_51;
	internal static FieldDisplay _field_p_52;
	internal static FieldDisplay _field_p_53;
	internal static FieldDisplay _field_p_54;
	internal static FieldDisplay _field_p_55;
	internal static FieldDisplay _field_p_56;
	internal static FieldDisplay _field_p_57;
	internal static FieldDisplay _field_p_58;
	internal static FieldDisplay _field_p_59;
	internal static FieldDisplay _field_p_60;
	internal static FieldDisplay _field_p_61;
	internal static FieldDisplay _field_p_62;
	internal static FieldDisplay _field_p_63;
	internal static FieldDisplay _field_p_64;
	internal static FieldDisplay _field_p_65;
	/// <summary>
	/// This descriptor receives the 3500 character limit in ApplyXsdConstraints, the same figure
	/// the converter call for P_66 is given.
	/// </summary>
	internal static FieldDisplay _field_p_66;
	internal static FieldDisplay _field_p_C_2_30;
	internal static FieldDisplay _field_p_C_2_31;
	internal static FieldDisplay _field_p_C_2_32;
	internal static FieldDisplay _field_p_C_2_33;
	internal static FieldDisplay _field_p_C_2_34;
	internal static FieldDisplay _field_p_C_2_35;
	internal static FieldDisplay _field_p_C_2_36;
	internal static FieldDisplay _field_p_C_2_37;
	internal static FieldDisplay _field_p_C_2_38;
	internal static FieldDisplay _field_p_C_2_39;
	internal static FieldDisplay _field_p_C_2_40;
	internal static FieldDisplay _field_p_C_2_41;
	internal static FieldDisplay _field_p_C_2_42;
	internal static FieldDisplay _field_p_C_2_43;
	internal static FieldDisplay _field_p_C_2_44;
	internal static FieldDisplay _field_p_C_2_45;
	internal static FieldDisplay _field_p_C_2_46;
	internal static FieldDisplay _field_p_C_2_47;

	/// <summary>
	/// Copies maximum lengths onto the shared static descriptors, so the limits hold for every
	/// instance at once. Both fields must already hold their FieldDisplay objects when this runs,
	/// because SetMaxLength is called on them directly.
	/// </summary>
	private static void ApplyXsdConstraints()
	{
		// 3500 matches the TTekstowySuplement.MaxLength_3500 passed for P_66 in
		// PozycjeSzczegoloweGenerateForPIT28Zalaczniki, so keep the two values in step when either
		// changes.
		_field_p_66.SetMaxLength(3500);
		// C_1_7 is the only C section position given a limit here, and it is not among the
		// positions the generate method copies.
		_field_p_C_1_7.SetMaxLength(240);
	}

	/// <summary>
	/// Builds the detailed-positions object of the attachment from this instance. A new object is
	/// created, and each converter call gets the form value, the position number as text and a
	/// lambda that stores the converted value into the matching property; the object is then
	/// returned. Only positions 6 and 48 to 66 are copied, and no C_1 or C_2 position is touched
	/// here.
	/// </summary>
	private Zalacznik_PIT_28_BPozycjeSzczegolowe PozycjeSzczegoloweGenerateForPIT28Zalaczniki()
	{
		// A new object on each call means results of repeated calls never share state.
		var pozycje = new Zalacznik_PIT_28_BPozycjeSzczegolowe();

		// Position 6 goes through XsdConverterV12 rather than XsdConverter and is the only one
		// marked Obligatory. It is also the only call given a callback, which raises
		// Error.MissingValue_6 with position 6.
		XsdConverterV12.Set_TWybor1(this.P_6, "6", (v) => pozycje.P_6 = v, XsdConverter.Occurance.Obligatory, () => this.Raise(Model.Forms.PIT_28B.Error.MissingValue_6, 6));
		// Positions 48 to 65 all use the same amount converter, with no occurrence argument and no
		// error callback. In each line the number appears three times, as the string label, the P_
		// property read and the pozycje property written, and all three must stay aligned when
		// editing.
		XsdConverter.Set_TKwota2Nieujemna(this.P_48, "48", (v) => pozycje.P_48 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_49, "49", (v) => pozycje.P_49 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_50, "50", (v) => pozycje.P_50 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_51, "51", (v) => pozycje.P_51 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_52, "52", (v) => pozycje.P_52 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_53, "53", (v) => pozycje.P_53 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_54, "54", (v) => pozycje.P_54 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_55, "55", (v) => pozycje.P_55 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_56, "56", (v) => pozycje.P_56 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_57, "57", (v) => pozycje.P_57 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_58, "58", (v) => pozycje.P_58 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_59, "59", (v) => pozycje.P_59 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_60, "60", (v) => pozycje.P_60 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_61, "61", (v) => pozycje.P_61 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_62, "62", (v) => pozycje.P_62 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_63, "63", (v) => pozycje.P_63 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_64, "64", (v) => pozycje.P_64 = v);
		XsdConverter.Set_TKwota2Nieujemna(this.P_65, "65", (v) => pozycje.P_65 = v);
		// Position 66 is the one text position, marked Optional and given the 3500 supplement that
		// ApplyXsdConstraints also applies to _field_p_66. Unlike the lines above it reads P_66
		// without this, which makes no difference here.
		XsdConverter.Set_TTekstowy(P_66, "66", (v) => pozycje.P_66 = v, XsdConverter.Occurance.Optional, XsdConverter.TTekstowySuplement.MaxLength_3500);

		// The returned object holds only what the converters stored through the lambdas.
		return pozycje;
	}
}
