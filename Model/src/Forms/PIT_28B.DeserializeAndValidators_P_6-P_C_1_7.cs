/*
 * Loads the fields of a PIT_28B element from XML and checks them. Numeric fields are kept twice:
 * the typed text goes in a `_user` field, and the parsed value goes in a NullableDecimal built
 * from that same text. Text fields are kept as plain strings. Deserialize walks the reader node by
 * node and fills these fields until it meets the PIT_28B name, and it throws on any name it does
 * not know. Validate gathers one message sequence per field, keyed by the field label without its
 * "P_" prefix. The shown validators read the typed text, the parsed value and, for P_6, data from
 * the parent form.
 */
using System.Collections.Generic;
using System.Xml;
using Common;
using Common.Forms;

namespace Model.Forms
{
	public partial class PIT_28B : PIT_28B_dummy
	{
		/// <summary>
		/// Assumes the reader sits on the PIT_28B element. Each child element found overwrites the
		/// matching field, so a field missing from the XML keeps whatever value the object already
		/// held. Reading ends when the PIT_28B name comes up again, normally at its closing tag.
		/// </summary>
		public override void Deserialize(XmlReader reader)
		{
			// An empty element such as <PIT_28B/> has no children and no closing tag. Without this
			// return the loop would read on into the content after it, where the names would not
			// match the cases below.
			if (reader.IsEmptyElement)
				return;
			// Each case calls ReadString, which takes in the element's text, so the next Read
			// moves on to the following node instead of re-entering the field.
			while (reader.Read())
			{
				// Comments inside the form element are skipped here; without this they would reach
				// the default case and throw.
				if (reader.NodeType == XmlNodeType.Comment) continue;
				switch (reader.Name)
				{
					case "P_6":
						// The assignment inside the argument stores the raw text in _p_6_user and
						// hands that same string to the parser, so the two always match.
						// P_6_Validate relies on this pair: text "abc" gives a non-empty _p_6_user
						// but a value without hasValue, which produces the parse error message.
						_p_6 = new NullableDecimal(FieldType.Integer, _p_6_user = reader.ReadString());
						break;
					case "P_C_1_7":
						// Text fields have no `_user` pair and no parsing: the string is kept
						// exactly as read, including an empty string for an element with no text.
						_p_C_1_7 = reader.ReadString();
						break;
					case "P_C_1_8":
						_p_C_1_8 = reader.ReadString();
						break;
					case "P_C_1_9":
						// The percentage share is stored as a NullableDecimal of FieldType.Integer, as the
						// page parses it, with the same "typed text plus parsed value" pair as the amounts.
						_p_C_1_9 = new NullableDecimal(FieldType.Integer, _p_C_1_9_user = reader.ReadString());
						break;
					case "P_C_1_10":
						// Amount fields use FieldType.Currency, while P_6 uses FieldType.Integer.
						// The type passed here decides how the typed text is parsed.
						_p_C_1_10 = new NullableDecimal(FieldType.Currency, _p_C_1_10_user = reader.ReadString());
						break;
					case "P_C_1_11":
						// Lines C_1_11 to C_1_47 all repeat the Currency pattern, and each keeps
						// its own typed text for its validator.
						_p_C_1_11 = new NullableDecimal(FieldType.Currency, _p_C_1_11_user = reader.ReadString());
						break;
					case "P_C_1_12":
						_p_C_1_12 = new NullableDecimal(FieldType.Currency, _p_C_1_12_user = reader.ReadString());
						break;
					case "P_C_1_13":
						_p_C_1_13 = new NullableDecimal(FieldType.Currency, _p_C_1_13_user = reader.ReadString());
						break;
					case "P_C_1_14":
						_p_C_1_14 = new NullableDecimal(FieldType.Currency, _p_C_1_14_user = reader.ReadString());
						break;
					case "P_C_1_15":
						_p_C_1_15 = new NullableDecimal(FieldType.Currency, _p_C_1_15_user = reader.ReadString());
						break;
					case "P_C_1_16":
						_p_C_1_16 = new NullableDecimal(FieldType.Currency, _p_C_1_16_user = reader.ReadString());
						break;
					case "P_C_1_17":
						_p_C_1_17 = new NullableDecimal(FieldType.Currency, _p_C_1_17_user = reader.ReadString());
						break;
					case "P_C_1_18":
						_p_C_1_18 = new NullableDecimal(FieldType.Currency, _p_C_1_18_user = reader.ReadString());
						break;
					case "P_C_1_19":
						_p_C_1_19 = new NullableDecimal(FieldType.Currency, _p_C_1_19_user = reader.ReadString());
						break;
					case "P_C_1_20":
						_p_C_1_20 = new NullableDecimal(FieldType.Currency, _p_C_1_20_user = reader.ReadString());
						break;
					case "P_C_1_21":
						_p_C_1_21 = new NullableDecimal(FieldType.Currency, _p_C_1_21_user = reader.ReadString());
						break;
					case "P_C_1_22":
						_p_C_1_22 = new NullableDecimal(FieldType.Currency, _p_C_1_22_user = reader.ReadString());
						break;
					case "P_C_1_23":
						_p_C_1_23 = new NullableDecimal(FieldType.Currency, _p_C_1_23_user = reader.ReadString());
						break;
					case "P_C_1_24":
						_p_C_1_24 = new NullableDecimal(FieldType.Currency, _p_C_1_24_user = reader.ReadString());
						break;
					case "P_C_1_25":
						_p_C_1_25 = new NullableDecimal(FieldType.Currency, _p_C_1_25_user = reader.ReadString());
						break;
					case "P_C_1_26":
						_p_C_1_26 = new NullableDecimal(FieldType.Currency, _p_C_1_26_user = reader.ReadString());
						break;
					case "P_C_1_27":
						_p_C_1_27 = new NullableDecimal(FieldType.Currency, _p_C_1_27_user = reader.ReadString());
						break;
					case "P_C_1_28":
						_p_C_1_28 = new NullableDecimal(FieldType.Currency, _p_C_1_28_user = reader.ReadString());
						break;
					case "P_C_1_29":
						_p_C_1_29 = new NullableDecimal(FieldType.Currency, _p_C_1_29_user = reader.ReadString());
						break;
					case "P_C_1_30":
						_p_C_1_30 = new NullableDecimal(FieldType.Currency, _p_C_1_30_user = reader.ReadString());
						break;
					case "P_C_1_31":
						_p_C_1_31 = new NullableDecimal(FieldType.Currency, _p_C_1_31_user = reader.ReadString());
						break;
					case "P_C_1_32":
						_p_C_1_32 = new NullableDecimal(FieldType.Currency, _p_C_1_32_user = reader.ReadString());
						break;
					case "P_C_1_33":
						_p_C_1_33 = new NullableDecimal(FieldType.Currency, _p_C_1_33_user = reader.ReadString());
						break;
					case "P_C_1_34":
						_p_C_1_34 = new NullableDecimal(FieldType.Currency, _p_C_1_34_user = reader.ReadString());
						break;
					case "P_C_1_35":
						_p_C_1_35 = new NullableDecimal(FieldType.Currency, _p_C_1_35_user = reader.ReadString());
						break;
					case "P_C_1_36":
						_p_C_1_36 = new NullableDecimal(FieldType.Currency, _p_C_1_36_user = reader.ReadString());
						break;
					case "P_C_1_37":
						_p_C_1_37 = new NullableDecimal(FieldType.Currency, _p_C_1_37_user = reader.ReadString());
						break;
					case "P_C_1_38":
						_p_C_1_38 = new NullableDecimal(FieldType.Currency, _p_C_1_38_user = reader.ReadString());
						break;
					case "P_C_1_39":
						_p_C_1_39 = new NullableDecimal(FieldType.Currency, _p_C_1_39_user = reader.ReadString());
						break;
					case "P_C_1_40":
						_p_C_1_40 = new NullableDecimal(FieldType.Currency, _p_C_1_40_user = reader.ReadString());
						break;
					case "P_C_1_41":
						_p_C_1_41 = new NullableDecimal(FieldType.Currency, _p_C_1_41_user = reader.ReadString());
						break;
					case "P_C_1_42":
						_p_C_1_42 = new NullableDecimal(FieldType.Currency, _p_C_1_42_user = reader.ReadString());
						break;
					case "P_C_1_43":
						_p_C_1_43 = new NullableDecimal(FieldType.Currency, _p_C_1_43_user = reader.ReadString());
						break;
					case "P_C_1_44":
						_p_C_1_44 = new NullableDecimal(FieldType.Currency, _p_C_1_44_user = reader.ReadString());
						break;
					case "P_C_1_45":
						_p_C_1_45 = new NullableDecimal(FieldType.Currency, _p_C_1_45_user = reader.ReadString());
						break;
					case "P_C_1_46":
						_p_C_1_46 = new NullableDecimal(FieldType.Currency, _p_C_1_46_user = reader.ReadString());
						break;
					case "P_C_1_47":
						_p_C_1_47 = new NullableDecimal(FieldType.Currency, _p_C_1_47_user = reader.ReadString());
						break;
					// The C_2 group follows the same layout as C_1: positions 7 and 8 are plain
					// text, 9 is an Integer and 10 onward are Currency.
					case "P_C_2_7":
						_p_C_2_7 = reader.ReadString();
						break;
					case "P_C_2_8":
						_p_C_2_8 = reader.ReadString();
						break;
					case "P_C_2_9":
						// Like P_C_1_9, this position is parsed as an Integer rather than
						// Currency.
						_p_C_2_9 = new NullableDecimal(FieldType.Integer, _p_C_2_9_user = reader.ReadString());
						break;
					case "P_C_2_10":
						_p_C_2_10 = new NullableDecimal(FieldType.Currency, _p_C_2_10_user = reader.ReadString());
						break;
					case "P_C_2_11":
						_p_C_2_11 = new NullableDecimal(FieldType.Currency, _p_C_2_11_user = reader.ReadString());
						break;
					case "P_C_2_12":
						_p_C_2_12 = new NullableDecimal(FieldType.Currency, _p_C_2_12_user = reader.ReadString());
						break;
					case "P_C_2_13":
						_p_C_2_13 = new NullableDecimal(FieldType.Currency, _p_C_2_13_user = reader.ReadString());
						break;
					case "P_C_2_14":
						_p_C_2_14 = new NullableDecimal(FieldType.Currency, _p_C_2_14_user = reader.ReadString());
						break;
					case "P_C_2_15":
						_p_C_2_15 = new NullableDecimal(FieldType.Currency, _p_C_2_15_user = reader.ReadString());
						break;
					case "P_C_2_16":
						_p_C_2_16 = new NullableDecimal(FieldType.Currency, _p_C_2_16_user = reader.ReadString());
						break;
					case "P_C_2_17":
						_p_C_2_17 = new NullableDecimal(FieldType.Currency, _p_C_2_17_user = reader.ReadString());
						break;
					case "P_C_2_18":
						_p_C_2_18 = new NullableDecimal(FieldType.Currency, _p_C_2_18_user = reader.ReadString());
						break;
					case "P_C_2_19":
						_p_C_2_19 = new NullableDecimal(FieldType.Currency, _p_C_2_19_user = reader.ReadString());
						break;
					case "P_C_2_20":
						_p_C_2_20 = new NullableDecimal(FieldType.Currency, _p_C_2_20_user = reader.ReadString());
						break;
					case "P_C_2_21":
						_p_C_2_21 = new NullableDecimal(FieldType.Currency, _p_C_2_21_user = reader.ReadString());
						break;
					case "P_C_2_22":
						_p_C_2_22 = new NullableDecimal(FieldType.Currency, _p_C_2_22_user = reader.ReadString());
						break;
					case "P_C_2_23":
						_p_C_2_23 = new NullableDecimal(FieldType.Currency, _p_C_2_23_user = reader.ReadString());
						break;
					case "P_C_2_24":
						_p_C_2_24 = new NullableDecimal(FieldType.Currency, _p_C_2_24_user = reader.ReadString());
						break;
					case "P_C_2_25":
						_p_C_2_25 = new NullableDecimal(FieldType.Currency, _p_C_2_25_user = reader.ReadString());
						break;
					case "P_C_2_26":
						_p_C_2_26 = new NullableDecimal(FieldType.Currency, _p_C_2_26_user = reader.ReadString());
						break;
					case "P_C_2_27":
						_p_C_2_27 = new NullableDecimal(FieldType.Currency, _p_C_2_27_user = reader.ReadString());
						break;
					case "P_C_2_28":
						_p_C_2_28 = new NullableDecimal(FieldType.Currency, _p_C_2_28_user = reader.ReadString());
						break;
					case "P_C_2_29":
						_p_C_2_29 = new NullableDecimal(FieldType.Currency, _p_C_2_29_user = reader.ReadString());
						break;
					// P_48 to P_65 are Currency amounts with the usual pair of typed text and
					// parsed value.
					case "P_48":
						_p_48 = new NullableDecimal(FieldType.Currency, _p_48_user = reader.ReadString());
						break;
					case "P_49":
						_p_49 = new NullableDecimal(FieldType.Currency, _p_49_user = reader.ReadString());
						break;
					case "P_50":
						_p_50 = new NullableDecimal(FieldType.Currency, _p_50_user = reader.ReadString());
						break;
					case "P_51":
						_p_51 = new NullableDecimal(FieldType.Currency, _p_51_user = reader.ReadString());
						break;
					case "P_52":
						_p_52 = new NullableDecimal(FieldType.Currency, _p_52_user = reader.ReadString());
						break;
					case "P_53":
						_p_53 = new NullableDecimal(FieldType.Currency, _p_53_user = reader.ReadString());
						break;
					case "P_54":
						_p_54 = new NullableDecimal(FieldType.Currency, _p_54_user = reader.ReadString());
						break;
					case "P_55":
						_p_55 = new NullableDecimal(FieldType.Currency, _p_55_user = reader.ReadString());
						break;
					case "P_56":
						_p_56 = new NullableDecimal(FieldType.Currency, _p_56_user = reader.ReadString());
						break;
					case "P_57":
						_p_57 = new NullableDecimal(FieldType.Currency, _p_57_user = reader.ReadString());
						break;
					case "P_58":
						_p_58 = new NullableDecimal(FieldType.Currency, _p_58_user = reader.ReadString());
						break;
					case "P_59":
						_p_59 = new NullableDecimal(FieldType.Currency, _p_59_user = reader.ReadString());
						break;
					case "P_60":
						_p_60 = new NullableDecimal(FieldType.Currency, _p_60_user = reader.ReadString());
						break;
					case "P_61":
						_p_61 = new NullableDecimal(FieldType.Currency, _p_61_user = reader.ReadString());
						break;
					case "P_62":
						_p_62 = new NullableDecimal(FieldType.Currency, _p_62_user = reader.ReadString());
						break;
					case "P_63":
						_p_63 = new NullableDecimal(FieldType.Currency, _p_63_user = reader.ReadString());
						break;
					case "P_64":
						_p_64 = new NullableDecimal(FieldType.Currency, _p_64_user = reader.ReadString());
						break;
					case "P_65":
						_p_65 = new NullableDecimal(FieldType.Currency, _p_65_user = reader.ReadString());
						break;
					case "P_66":
						// P_66 sits among the amount fields but is kept as a plain string, so it
						// has no `_user` text and no parsing.
						_p_66 = reader.ReadString();
						break;
					// The order of the cases has no effect, since each case matches one exact
					// name. C_2_30 to C_2_47 are placed after P_66 here, and Validate adds them in
					// that same order.
					case "P_C_2_30":
						_p_C_2_30 = new NullableDecimal(FieldType.Currency, _p_C_2_30_user = reader.ReadString());
						break;
					case "P_C_2_31":
						_p_C_2_31 = new NullableDecimal(FieldType.Currency, _p_C_2_31_user = reader.ReadString());
						break;
					case "P_C_2_32":
						_p_C_2_32 = new NullableDecimal(FieldType.Currency, _p_C_2_32_user = reader.ReadString());
						break;
					case "P_C_2_33":
						_p_C_2_33 = new NullableDecimal(FieldType.Currency, _p_C_2_33_user = reader.ReadString());
						break;
					case "P_C_2_34":
						_p_C_2_34 = new NullableDecimal(FieldType.Currency, _p_C_2_34_user = reader.ReadString());
						break;
					case "P_C_2_35":
						_p_C_2_35 = new NullableDecimal(FieldType.Currency, _p_C_2_35_user = reader.ReadString());
						break;
					case "P_C_2_36":
						_p_C_2_36 = new NullableDecimal(FieldType.Currency, _p_C_2_36_user = reader.ReadString());
						break;
					case "P_C_2_37":
						_p_C_2_37 = new NullableDecimal(FieldType.Currency, _p_C_2_37_user = reader.ReadString());
						break;
					case "P_C_2_38":
						_p_C_2_38 = new NullableDecimal(FieldType.Currency, _p_C_2_38_user = reader.ReadString());
						break;
					case "P_C_2_39":
						_p_C_2_39 = new NullableDecimal(FieldType.Currency, _p_C_2_39_user = reader.ReadString());
						break;
					case "P_C_2_40":
						_p_C_2_40 = new NullableDecimal(FieldType.Currency, _p_C_2_40_user = reader.ReadString());
						break;
					case "P_C_2_41":
						_p_C_2_41 = new NullableDecimal(FieldType.Currency, _p_C_2_41_user = reader.ReadString());
						break;
					case "P_C_2_42":
						_p_C_2_42 = new NullableDecimal(FieldType.Currency, _p_C_2_42_user = reader.ReadString());
						break;
					case "P_C_2_43":
						_p_C_2_43 = new NullableDecimal(FieldType.Currency, _p_C_2_43_user = reader.ReadString());
						break;
					case "P_C_2_44":
						_p_C_2_44 = new NullableDecimal(FieldType.Currency, _p_C_2_44_user = reader.ReadString());
						break;
					case "P_C_2_45":
						_p_C_2_45 = new NullableDecimal(FieldType.Currency, _p_C_2_45_user = reader.ReadString());
						break;
					case "P_C_2_46":
						_p_C_2_46 = new NullableDecimal(FieldType.Currency, _p_C_2_46_user = reader.ReadString());
						break;
					case "P_C_2_47":
						_p_C_2_47 = new NullableDecimal(FieldType.Currency, _p_C_2_47_user = reader.ReadString());
						break;
					// The form's own name ends the loop, so the caller gets control back with the
					// reader still on that node.
					case "PIT_28B":
						return;
					default:
						// Any other element name is rejected. A field added to the form needs its
						// own case here, or files that contain it will fail to load.
						throw new FieldNotFoundException(reader, this);
				}
			}
		}

		/// <summary>
		/// Builds one entry per field by calling that field's validator. Keys drop the "P_" prefix,
		/// so "6" is P_6 and "C_1_7" is P_C_1_7. Dictionary.Add throws on a duplicate key, so each
		/// label may appear only once.
		/// </summary>
		public override Dictionary<string, string[]> Validate()
		{
			// The capacity 102 matches the number of Add calls below: 1 (6) + 41 (C_1_7..47) + 23
			// (C_2_7..29) + 19 (48..66) + 18 (C_2_30..47) = 102. Adding a field without raising it
			// only makes the dictionary grow.
			var result = new Dictionary<string, string[]>(102);
			result.Add("6", P_6_Validate());
			result.Add("C_1_7", P_C_1_7_Validate());
			result.Add("C_1_8", P_C_1_8_Validate());
			result.Add("C_1_9", P_C_1_9_Validate());
			result.Add("C_1_10", P_C_1_10_Validate());
			result.Add("C_1_11", P_C_1_11_Validate());
			result.Add("C_1_12", P_C_1_12_Validate());
			result.Add("C_1_13", P_C_1_13_Validate());
			result.Add("C_1_14", P_C_1_14_Validate());
			result.Add("C_1_15", P_C_1_15_Validate());
			result.Add("C_1_16", P_C_1_16_Validate());
			result.Add("C_1_17", P_C_1_17_Validate());
			result.Add("C_1_18", P_C_1_18_Validate());
			result.Add("C_1_19", P_C_1_19_Validate());
			result.Add("C_1_20", P_C_1_20_Validate());
			result.Add("C_1_21", P_C_1_21_Validate());
			result.Add("C_1_22", P_C_1_22_Validate());
			result.Add("C_1_23", P_C_1_23_Validate());
			result.Add("C_1_24", P_C_1_24_Validate());
			result.Add("C_1_25", P_C_1_25_Validate());
			result.Add("C_1_26", P_C_1_26_Validate());
			result.Add("C_1_27", P_C_1_27_Validate());
			result.Add("C_1_28", P_C_1_28_Validate());
			result.Add("C_1_29", P_C_1_29_Validate());
			result.Add("C_1_30", P_C_1_30_Validate());
			result.Add("C_1_31", P_C_1_31_Validate());
			result.Add("C_1_32", P_C_1_32_Validate());
			result.Add("C_1_33", P_C_1_33_Validate());
			result.Add("C_1_34", P_C_1_34_Validate());
			result.Add("C_1_35", P_C_1_35_Validate());
			result.Add("C_1_36", P_C_1_36_Validate());
			result.Add("C_1_37", P_C_1_37_Validate());
			result.Add("C_1_38", P_C_1_38_Validate());
			result.Add("C_1_39", P_C_1_39_Validate());
			result.Add("C_1_40", P_C_1_40_Validate());
			result.Add("C_1_41", P_C_1_41_Validate());
			result.Add("C_1_42", P_C_1_42_Validate());
			result.Add("C_1_43", P_C_1_43_Validate());
			result.Add("C_1_44", P_C_1_44_Validate());
			result.Add("C_1_45", P_C_1_45_Validate());
			result.Add("C_1_46", P_C_1_46_Validate());
			result.Add("C_1_47", P_C_1_47_Validate());
			result.Add("C_2_7", P_C_2_7_Validate());
			result.Add("C_2_8", P_C_2_8_Validate());
			result.Add("C_2_9", P_C_2_9_Validate());
			result.Add("C_2_10", P_C_2_10_Validate());
			result.Add("C_2_11", P_C_2_11_Validate());
			result.Add("C_2_12", P_C_2_12_Validate());
			result.Add("C_2_13", P_C_2_13_Validate());
			result.Add("C_2_14", P_C_2_14_Validate());
			result.Add("C_2_15", P_C_2_15_Validate());
			result.Add("C_2_16", P_C_2_16_Validate());
			result.Add("C_2_17", P_C_2_17_Validate());
			result.Add("C_2_18", P_C_2_18_Validate());
			result.Add("C_2_19", P_C_2_19_Validate());
			result.Add("C_2_20", P_C_2_20_Validate());
			result.Add("C_2_21", P_C_2_21_Validate());
			result.Add("C_2_22", P_C_2_22_Validate());
			result.Add("C_2_23", P_C_2_23_Validate());
			result.Add("C_2_24", P_C_2_24_Validate());
			result.Add("C_2_25", P_C_2_25_Validate());
			result.Add("C_2_26", P_C_2_26_Validate());
			result.Add("C_2_27", P_C_2_27_Validate());
			result.Add("C_2_28", P_C_2_28_Validate());
			result.Add("C_2_29", P_C_2_29_Validate());
			result.Add("48", P_48_Validate());
			result.Add("49", P_49_Validate());
			result.Add("50", P_50_Validate());
			result.Add("51", P_51_Validate());
			result.Add("52", P_52_Validate());
			result.Add("53", P_53_Validate());
			result.Add("54", P_54_Validate());
			result.Add("55", P_55_Validate());
			result.Add("56", P_56_Validate());
			result.Add("57", P_57_Validate());
			result.Add("58", P_58_Validate());
			result.Add("59", P_59_Validate());
			result.Add("60", P_60_Validate());
			result.Add("61", P_61_Validate());
			result.Add("62", P_62_Validate());
			result.Add("63", P_63_Validate());
			result.Add("64", P_64_Validate());
			result.Add("65", P_65_Validate());
			result.Add("66", P_66_Validate());
			result.Add("C_2_30", P_C_2_30_Validate());
			result.Add("C_2_31", P_C_2_31_Validate());
			result.Add("C_2_32", P_C_2_32_Validate());
			result.Add("C_2_33", P_C_2_33_Validate());
			result.Add("C_2_34", P_C_2_34_Validate());
			result.Add("C_2_35", P_C_2_35_Validate());
			result.Add("C_2_36", P_C_2_36_Validate());
			result.Add("C_2_37", P_C_2_37_Validate());
			result.Add("C_2_38", P_C_2_38_Validate());
			result.Add("C_2_39", P_C_2_39_Validate());
			result.Add("C_2_40", P_C_2_40_Validate());
			result.Add("C_2_41", P_C_2_41_Validate());
			result.Add("C_2_42", P_C_2_42_Validate());
			result.Add("C_2_43", P_C_2_43_Validate());
			result.Add("C_2_44", P_C_2_44_Validate());
			result.Add("C_2_45", P_C_2_45_Validate());
			result.Add("C_2_46", P_C_2_46_Validate());
			result.Add("C_2_47", P_C_2_47_Validate());
			return result;
		}

		// 6
		public IEnumerable<string> P_6_Validate()
		{
			// Text that is non-empty but failed to parse yields only the parse error. The yield
			// break ends the sequence here, so no comparison is tried on a value that does not
			// exist.
			if (!string.IsNullOrEmpty(_p_6_user) && !_p_6.hasValue)
			{
				yield return "Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}

			// The comparison runs only when a number was parsed, so a blank field is never flagged
			// as different from the computed value.
			if (_p_6.hasValue)
			{
				// ParentAs gets the parent as PIT_28_dummy and selects its _PIT_28B array. ILE's
				// result for that array is wrapped as an Integer NullableDecimal, so the !=
				// compares two values of the same field type. For example, if ILE gives 3 and the
				// field holds 2, the mismatch message is yielded.
				if (_p_6 != new NullableDecimal(FieldType.Integer, ILE(ParentAs<PIT_28_dummy, PIT_28B_dummy[]>(p => p._PIT_28B))))
				{
					yield return "Wpisana wartość jest inna niż wyliczona";
				}
			}

		}

		// C_1_7
		public IEnumerable<string> P_C_1_7_Validate()
		{
			// The length check runs only when the text is non-empty and the field's descriptor
			// defines MaxLength. For example, with MaxLength 5 and a 7-character value, 7 > 5
			// yields a message naming the limit 5. The yield break then hides the two checks
			// below.
			if (!string.IsNullOrEmpty(P_C_1_7)==true)
				if (_field_p_C_1_7.MaxLength.HasValue)
					if (P_C_1_7.Length > _field_p_C_1_7.MaxLength.Value)
					{
						yield return "Pole nie może zawierać więcej niż " + _field_p_C_1_7.MaxLength.Value + " znaków";
						yield break;
					}
			// The ternary gives !EMPTY(P_C_1_7) when NUMER(this) equals 1 and true for every other
			// result. So the message is yielded only when NUMER(this) is 1 and P_C_1_7 is EMPTY.
			if (!((NUMER(this) == (NullableDecimal)1m) ? !EMPTY(P_C_1_7) : true)==true)
				yield return "Nalezy podać przynajmniej jedną spółkę";
			// A cross-field rule: if any of C.1.7 to C.1.10 holds data while C.1.7 is EMPTY, a
			// second message is yielded. With NUMER(this) equal to 1, C.1.7 empty and C.1.8
			// filled, both this message and the one above are returned. With all four fields
			// empty, this check stays silent.
			if (!EMPTY(P_C_1_7)==true || !EMPTY(P_C_1_8)==true || !EMPTY(P_C_1_9)==true || !EMPTY(P_C_1_10)==true)
				if (EMPTY(P_C_1_7))
					yield return "Uzupełniając pola C.1.8, C.1.9 lub C.1.10 należy uzupełnić również pole C.1.7";
		}
	}
}
