/*
 * Reads a PIT_11 form from XML into its private backing fields, and gathers per-field validation
 * messages into a dictionary keyed by field number. Deserialize walks the reader node by node and
 * chooses how to store each element by its name. Plain text fields keep the raw string. Numeric
 * fields wrap the text in a NullableDecimal of Integer or Currency type, and most of them also
 * keep the raw text in a matching _user field. Dates become NullableDateTime values, and a few
 * enumerated fields go through extension Parse methods. Validate calls field validators, which
 * check either that the text fits a configured maximum length or that non-empty user text produced
 * a value.
 */
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using Common;
using Common.Forms;

namespace Model.Forms
{
	public partial class PIT_11 : PIT_11_dummy, IOcrable
	{
		/// <summary>
		/// Expects the reader on the PIT_11 start element: the empty-element check applies to that
		/// node, and the loop's first Read moves to its first child. The loop returns when it meets
		/// a node named PIT_11, which is that element's closing tag. A child name with no case
		/// throws, so the whole form fails rather than silently dropping a field.
		/// </summary>
		public override void Deserialize(XmlReader reader)
		{
			// A self-closing element has no children and no closing tag, so looping here would
			// read past it into sibling nodes; returning leaves every field at its prior value.
			if (reader.IsEmptyElement)
				return;

			while (reader.Read())
			{
				// Comment nodes carry no field name, so they are skipped before the switch and
				// never reach the default branch that throws.
				if (reader.NodeType == XmlNodeType.Comment)
					continue;

				// ReadString in each case consumes the element's text and leaves the reader on
				// that element's closing tag. The next Read then moves on to the following
				// sibling.
				string name = reader.Name;

				switch (name)
				{
					case "P_1":
						_p_1 = reader.ReadString();
						break;
					case "P_2":
						_p_2 = reader.ReadString();
						break;
					case "P_3":
						// The assignment inside the argument stores the raw text in _p_3_user and
						// also passes it to NullableDecimal. Validators can then tell a field left
						// empty from text that did not produce a value, for example "12a" gives
						// non-empty _p_3_user with hasValue false.
						_p_3 = new NullableDecimal(FieldType.Integer, _p_3_user = reader.ReadString());
						break;
					case "P_4":
						// No raw-text copy is kept for this date; P_4_Validate reads the wrapper's
						// own text member instead of a _user field.
						_p_4 = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
						break;
					case "P_5":
						_p_5 = new NullableDecimal(FieldType.Integer, _p_5_user = reader.ReadString());
						break;
					case "P_6":
						_p_6 = reader.ReadString();
						break;
					case "P_7":
						_p_7 = reader.ReadString();
						break;
					case "P_8":
						_p_8 = reader.ReadString();
						break;
					case "P_9":
						_p_9 = reader.ReadString();
						break;
					case "P_10":
						_p_10 = reader.ReadString();
						break;
					case "P_11":
						_p_11 = reader.ReadString();
						break;
					case "P_12":
						_p_12 = reader.ReadString();
						break;
					case "P_13":
						_p_13 = reader.ReadString();
						break;
					case "P_14":
						_p_14 = reader.ReadString();
						break;
					case "P_15":
						_p_15 = reader.ReadString();
						break;
					case "P_16":
						_p_16 = reader.ReadString();
						break;
					case "P_17":
						_p_17 = reader.ReadString();
						break;
					case "P_18":
						// Parsed with a day-month-year format, unlike P_4 and P_Rok, which hold
						// only a year.
						_p_18 = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
						break;
					case "P_19":
						_p_19 = reader.ReadString();
						break;
					case "P_20":
						_p_20 = reader.ReadString();
						break;
					case "P_21":
						_p_21 = reader.ReadString();
						break;
					case "P_22":
						_p_22 = reader.ReadString();
						break;
					case "P_23":
						_p_23 = reader.ReadString();
						break;
					case "P_24":
						_p_24 = reader.ReadString();
						break;
					case "P_25":
						_p_25 = reader.ReadString();
						break;
					case "P_26":
						_p_26 = reader.ReadString();
						break;
					case "P_27":
						_p_27 = reader.ReadString();
						break;
					case "P_28":
						_p_28 = reader.ReadString();
						break;
					case "P_29":
						// Currency type is used for amount fields and Integer for count-like
						// fields such as P_33 and P_40, so the FieldType chosen here sets how the
						// text is read into a decimal.
						_p_29 = new NullableDecimal(FieldType.Currency, _p_29_user = reader.ReadString());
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
						_p_33 = new NullableDecimal(FieldType.Integer, _p_33_user = reader.ReadString());
						break;
					case "P_34":
						_p_34 = new NullableDecimal(FieldType.Currency, _p_34_user = reader.ReadString());
						break;
					case "P_35":
						_p_35 = new NullableDecimal(FieldType.Currency, _p_35_user = reader.ReadString());
						break;
					case "P_36":
						_p_36 = new NullableDecimal(FieldType.Currency, _p_36_user = reader.ReadString());
						break;
					case "P_37":
						_p_37 = new NullableDecimal(FieldType.Currency, _p_37_user = reader.ReadString());
						break;
					case "P_38":
						_p_38 = new NullableDecimal(FieldType.Currency, _p_38_user = reader.ReadString());
						break;
					case "P_39":
						_p_39 = new NullableDecimal(FieldType.Currency, _p_39_user = reader.ReadString());
						break;
					case "P_40":
						_p_40 = new NullableDecimal(FieldType.Integer, _p_40_user = reader.ReadString());
						break;
					case "P_41":
						_p_41 = new NullableDecimal(FieldType.Currency, _p_41_user = reader.ReadString());
						break;
					case "P_42":
						_p_42 = new NullableDecimal(FieldType.Currency, _p_42_user = reader.ReadString());
						break;
					case "P_43":
						_p_43 = new NullableDecimal(FieldType.Currency, _p_43_user = reader.ReadString());
						break;
					case "P_44":
						_p_44 = new NullableDecimal(FieldType.Currency, _p_44_user = reader.ReadString());
						break;
					case "P_45":
						_p_45 = new NullableDecimal(FieldType.Currency, _p_45_user = reader.ReadString());
						break;
					case "P_46":
						_p_46 = new NullableDecimal(FieldType.Currency, _p_46_user = reader.ReadString());
						break;
					case "P_47":
						_p_47 = new NullableDecimal(FieldType.Integer, _p_47_user = reader.ReadString());
						break;
					case "P_48":
						_p_48 = new NullableDecimal(FieldType.Currency, _p_48_user = reader.ReadString());
						break;
					case "P_49":
						_p_49 = new NullableDecimal(FieldType.Currency, _p_49_user = reader.ReadString());
						break;
					case "P_50":
						// P_50 through P_53 are built without saving the raw text into a _user
						// field, unlike the surrounding numeric fields.
						_p_50 = new NullableDecimal(FieldType.Currency, reader.ReadString());
						break;
					case "P_51":
						_p_51 = new NullableDecimal(FieldType.Currency, reader.ReadString());
						break;
					case "P_52":
						_p_52 = new NullableDecimal(FieldType.Currency, reader.ReadString());
						break;
					case "P_53":
						_p_53 = new NullableDecimal(FieldType.Integer, reader.ReadString());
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
						_p_57 = new NullableDecimal(FieldType.Integer, _p_57_user = reader.ReadString());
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
						_p_61 = new NullableDecimal(FieldType.Integer, _p_61_user = reader.ReadString());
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
						_p_65 = new NullableDecimal(FieldType.Integer, _p_65_user = reader.ReadString());
						break;
					case "P_66":
						_p_66 = new NullableDecimal(FieldType.Currency, _p_66_user = reader.ReadString());
						break;
					case "P_67":
						_p_67 = new NullableDecimal(FieldType.Currency, _p_67_user = reader.ReadString());
						break;
					case "P_68":
						_p_68 = new NullableDecimal(FieldType.Currency, _p_68_user = reader.ReadString());
						break;
					case "P_69":
						_p_69 = new NullableDecimal(FieldType.Integer, _p_69_user = reader.ReadString());
						break;
					case "P_70":
						_p_70 = new NullableDecimal(FieldType.Currency, _p_70_user = reader.ReadString());
						break;
					case "P_71":
						_p_71 = new NullableDecimal(FieldType.Currency, _p_71_user = reader.ReadString());
						break;
					case "P_72":
						_p_72 = new NullableDecimal(FieldType.Integer, _p_72_user = reader.ReadString());
						break;
					case "P_73":
						_p_73 = new NullableDecimal(FieldType.Currency, _p_73_user = reader.ReadString());
						break;
					case "P_74":
						_p_74 = new NullableDecimal(FieldType.Currency, _p_74_user = reader.ReadString());
						break;
					case "P_75":
						_p_75 = new NullableDecimal(FieldType.Currency, _p_75_user = reader.ReadString());
						break;
					case "P_76":
						_p_76 = new NullableDecimal(FieldType.Currency, _p_76_user = reader.ReadString());
						break;
					case "P_77":
						_p_77 = new NullableDecimal(FieldType.Integer, _p_77_user = reader.ReadString());
						break;
					case "P_78":
						_p_78 = new NullableDecimal(FieldType.Currency, _p_78_user = reader.ReadString());
						break;
					case "P_79":
						_p_79 = new NullableDecimal(FieldType.Currency, _p_79_user = reader.ReadString());
						break;
					case "P_80":
						_p_80 = new NullableDecimal(FieldType.Integer, _p_80_user = reader.ReadString());
						break;
					case "P_81":
						_p_81 = new NullableDecimal(FieldType.Currency, _p_81_user = reader.ReadString());
						break;
					case "P_82":
						_p_82 = new NullableDecimal(FieldType.Currency, _p_82_user = reader.ReadString());
						break;
					case "P_83":
						_p_83 = new NullableDecimal(FieldType.Integer, _p_83_user = reader.ReadString());
						break;
					case "P_84":
						_p_84 = new NullableDecimal(FieldType.Currency, _p_84_user = reader.ReadString());
						break;
					case "P_85":
						_p_85 = new NullableDecimal(FieldType.Currency, _p_85_user = reader.ReadString());
						break;
					case "P_86":
						_p_86 = new NullableDecimal(FieldType.Integer, _p_86_user = reader.ReadString());
						break;
					case "P_87":
						_p_87 = new NullableDecimal(FieldType.Currency, _p_87_user = reader.ReadString());
						break;
					case "P_88":
						_p_88 = new NullableDecimal(FieldType.Currency, _p_88_user = reader.ReadString());
						break;
					case "P_89":
						_p_89 = new NullableDecimal(FieldType.Integer, _p_89_user = reader.ReadString());
						break;
					case "P_90":
						_p_90 = new NullableDecimal(FieldType.Currency, _p_90_user = reader.ReadString());
						break;
					case "P_91":
						_p_91 = new NullableDecimal(FieldType.Currency, _p_91_user = reader.ReadString());
						break;
					case "P_92":
						_p_92 = new NullableDecimal(FieldType.Currency, _p_92_user = reader.ReadString());
						break;
					case "P_93":
						_p_93 = new NullableDecimal(FieldType.Currency, _p_93_user = reader.ReadString());
						break;
					case "P_94":
						_p_94 = new NullableDecimal(FieldType.Integer, _p_94_user = reader.ReadString());
						break;
					case "P_95":
						_p_95 = new NullableDecimal(FieldType.Currency, _p_95_user = reader.ReadString());
						break;
					case "P_96":
						_p_96 = new NullableDecimal(FieldType.Currency, _p_96_user = reader.ReadString());
						break;
					case "P_97":
						_p_97 = new NullableDecimal(FieldType.Currency, _p_97_user = reader.ReadString());
						break;
					case "P_98":
						_p_98 = new NullableDecimal(FieldType.Currency, _p_98_user = reader.ReadString());
						break;
					case "P_99":
						// P_99, P_101 and P_103 sit among currency fields but are stored as plain
						// strings.
						_p_99 = reader.ReadString();
						break;
					case "P_100":
						_p_100 = new NullableDecimal(FieldType.Currency, _p_100_user = reader.ReadString());
						break;
					case "P_101":
						_p_101 = reader.ReadString();
						break;
					case "P_102":
						_p_102 = new NullableDecimal(FieldType.Currency, _p_102_user = reader.ReadString());
						break;
					case "P_103":
						_p_103 = reader.ReadString();
						break;
					case "P_104":
						_p_104 = new NullableDecimal(FieldType.Currency, _p_104_user = reader.ReadString());
						break;
					case "P_105":
						_p_105 = new NullableDecimal(FieldType.Currency, _p_105_user = reader.ReadString());
						break;
					case "P_106":
						_p_106 = new NullableDecimal(FieldType.Currency, _p_106_user = reader.ReadString());
						break;
					case "P_107":
						_p_107 = new NullableDecimal(FieldType.Currency, _p_107_user = reader.ReadString());
						break;
					case "P_108":
						_p_108 = new NullableDecimal(FieldType.Currency, _p_108_user = reader.ReadString());
						break;
					case "P_109":
						_p_109 = new NullableDecimal(FieldType.Currency, _p_109_user = reader.ReadString());
						break;
					case "P_110":
						_p_110 = new NullableDecimal(FieldType.Currency, _p_110_user = reader.ReadString());
						break;
					case "P_111":
						_p_111 = new NullableDecimal(FieldType.Currency, _p_111_user = reader.ReadString());
						break;
					case "P_112":
						_p_112 = new NullableDecimal(FieldType.Currency, _p_112_user = reader.ReadString());
						break;
					case "P_113":
						_p_113 = new NullableDecimal(FieldType.Currency, _p_113_user = reader.ReadString());
						break;
					case "P_114":
						_p_114 = new NullableDecimal(FieldType.Currency, _p_114_user = reader.ReadString());
						break;
					case "P_115":
						_p_115 = new NullableDecimal(FieldType.Currency, _p_115_user = reader.ReadString());
						break;
					case "P_116":
						_p_116 = new NullableDecimal(FieldType.Currency, _p_116_user = reader.ReadString());
						break;
					case "P_117":
						_p_117 = new NullableDecimal(FieldType.Currency, _p_117_user = reader.ReadString());
						break;
					case "P_118":
						// P_118 to P_120 become true just because the element is present; its
						// content is not read. The reader stays on the start tag, so a later Read
						// reaches this element's closing tag. That tag has the same name and sets
						// the flag to true again, which has no further effect.
						_p_118 = true;
						break;
					case "P_119":
						_p_119 = true;
						break;
					case "P_120":
						_p_120 = true;
						break;
					case "P_121":
						// The extension Parse is called in static form, with the type's default
						// value as its first argument and the element text as its second. The same
						// pattern is used for P_ZrodloDanych and P_rodzaj.
						_p_121 = TakNieOptionalExtension.Parse(default, reader.ReadString());
						break;
					case "P_122":
						_p_122 = new NullableDecimal(FieldType.Currency, _p_122_user = reader.ReadString());
						break;
					case "P_123":
						_p_123 = new NullableDecimal(FieldType.Currency, _p_123_user = reader.ReadString());
						break;
					case "P_124":
						_p_124 = reader.ReadString();
						break;
					case "P_125":
						_p_125 = reader.ReadString();
						break;
					case "P_ZrodloDanych":
						_p_ZrodloDanych = ZrodloDanychExtension.Parse(default, reader.ReadString());
						break;
					case "P_Rok":
						// P_Rok is stored as a year-only date, and P_4_Validate compares P_4
						// against it.
						_p_Rok = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
						break;
					case "P_rodzaj":
						_p_rodzaj = RodzajExtension.Parse(default, reader.ReadString());
						break;

					// The reader is left on the closing tag of the form element, so the caller
					// continues from there.
					case "PIT_11":
						return;

					default:
						// The exception is given both the reader and this form, so the error can
						// report where in the XML the unknown element appeared.
						throw new FieldNotFoundException(reader, this);
				}
			}
		}

		/// <summary>
		/// Builds one entry per validated field. Each key is the field number without its P_
		/// prefix, plus two "_informacja" keys. The 94 calls match the capacity passed to the
		/// constructor. Dictionary.Add throws on a repeated key, so each number may appear only
		/// once in this list.
		/// </summary>
		public override Dictionary<string, string[]> Validate()
		{
			Dictionary<string, string[]> errors = new(94);

			errors.Add("4", P_4_Validate());
			errors.Add("9", P_9_Validate());
			errors.Add("29", P_29_Validate());
			errors.Add("30", P_30_Validate());
			errors.Add("31", P_31_Validate());
			errors.Add("32", P_32_Validate());
			errors.Add("33", P_33_Validate());
			errors.Add("34", P_34_Validate());
			errors.Add("35", P_35_Validate());
			errors.Add("36", P_36_Validate());
			errors.Add("37", P_37_Validate());
			errors.Add("38", P_38_Validate());
			errors.Add("39", P_39_Validate());
			errors.Add("40", P_40_Validate());
			errors.Add("41", P_41_Validate());
			errors.Add("42", P_42_Validate());
			errors.Add("43", P_43_Validate());
			errors.Add("44", P_44_Validate());
			errors.Add("45", P_45_Validate());
			errors.Add("46", P_46_Validate());
			errors.Add("47", P_47_Validate());
			errors.Add("48", P_48_Validate());
			errors.Add("49", P_49_Validate());
			errors.Add("50", P_50_Validate());
			errors.Add("52", P_52_Validate());
			errors.Add("53", P_53_Validate());
			errors.Add("54", P_54_Validate());
			errors.Add("55", P_55_Validate());
			errors.Add("56", P_56_Validate());
			errors.Add("57", P_57_Validate());
			errors.Add("58", P_58_Validate());
			errors.Add("59", P_59_Validate());
			errors.Add("60", P_60_Validate());
			errors.Add("61", P_61_Validate());
			errors.Add("62", P_62_Validate());
			errors.Add("63", P_63_Validate());
			errors.Add("64", P_64_Validate());
			errors.Add("65", P_65_Validate());
			errors.Add("66", P_66_Validate());
			errors.Add("67", P_67_Validate());
			errors.Add("68", P_68_Validate());
			errors.Add("69", P_69_Validate());
			errors.Add("70", P_70_Validate());
			errors.Add("71", P_71_Validate());
			errors.Add("72", P_72_Validate());
			errors.Add("73", P_73_Validate());
			errors.Add("74", P_74_Validate());
			errors.Add("75", P_75_Validate());
			errors.Add("76", P_76_Validate());
			errors.Add("77", P_77_Validate());
			errors.Add("78", P_78_Validate());
			errors.Add("79", P_79_Validate());
			errors.Add("80", P_80_Validate());
			errors.Add("81", P_81_Validate());
			errors.Add("82", P_82_Validate());
			errors.Add("83", P_83_Validate());
			errors.Add("84", P_84_Validate());
			errors.Add("85", P_85_Validate());
			errors.Add("86", P_86_Validate());
			errors.Add("87", P_87_Validate());
			errors.Add("88", P_88_Validate());
			errors.Add("89", P_89_Validate());
			errors.Add("90", P_90_Validate());
			errors.Add("91", P_91_Validate());
			errors.Add("92", P_92_Validate());
			errors.Add("93", P_93_Validate());
			errors.Add("94", P_94_Validate());
			errors.Add("95", P_95_Validate());
			errors.Add("96", P_96_Validate());
			errors.Add("97", P_97_Validate());
			errors.Add("98", P_98_Validate());
			errors.Add("99", P_99_Validate());
			errors.Add("100", P_100_Validate());
			errors.Add("101", P_101_Validate());
			errors.Add("102", P_102_Validate());
			errors.Add("103", P_103_Validate());
			errors.Add("104", P_104_Validate());
			errors.Add("105", P_105_Validate());
			errors.Add("106", P_106_Validate());
			errors.Add("107", P_107_Validate());
			errors.Add("108", P_108_Validate());
			errors.Add("109", P_109_Validate());
			errors.Add("110", P_110_Validate());
			errors.Add("111", P_111_Validate());
			errors.Add("112", P_112_Validate());
			errors.Add("113", P_113_Validate());
			errors.Add("114", P_114_Validate());
			errors.Add("114_informacja", P_114_informacja_Validate());
			errors.Add("115", P_115_Validate());
			errors.Add("116", P_116_Validate());
			errors.Add("117", P_117_Validate());
			errors.Add("121_informacja", P_121_informacja_Validate());
			errors.Add("122", P_122_Validate());
			errors.Add("123", P_123_Validate());

			return errors;
		}

		/// <summary>
		/// Null or empty text passes, and so does any text when _field_p_1 has no MaxLength. For
		/// example, with MaxLength 10 an 11-character value yields one message naming 10. Being an
		/// iterator, this runs only when the caller enumerates the result, and an empty sequence
		/// means no error.
		/// </summary>
		public IEnumerable<string> P_1_Validate()
		{
			if (!string.IsNullOrEmpty(P_1))
			{
				if (_field_p_1.MaxLength.HasValue)
				{
					// The length is an int and MaxLength is a nullable int, so the HasValue check
					// above makes sure a real limit is compared.
					if (P_1.Length > _field_p_1.MaxLength)
					{
						yield return $"Pole nie może zawierać więcej niż {_field_p_1.MaxLength} znaków";
						// Stops after the first message, so the sequence never holds more than one
						// entry.
						yield break;
					}
				}
			}
		}
		/// <summary>
		/// Same length check as P_1, using the limit from _field_p_2.
		/// </summary>
		public IEnumerable<string> P_2_Validate()
		{
			if (!string.IsNullOrEmpty(P_2))
			{
				if (_field_p_2.MaxLength.HasValue)
				{
					if (P_2.Length > _field_p_2.MaxLength)
					{
						yield return $"Pole nie może zawierać więcej niż {_field_p_2.MaxLength} znaków";
						yield break;
					}
				}
			}
		}
		/// <summary>
		/// Reports only text that was typed but did not produce a value. An empty _p_3_user passes
		/// even though _p_3 then has no value.
		/// </summary>
		public IEnumerable<string> P_3_Validate()
		{
			if (!string.IsNullOrEmpty(_p_3_user) && !_p_3.hasValue)
			{
				yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
		}
		/// <summary>
		/// Two stages. First, non-empty text that did not give a date ends the check with the parse
		/// message, so the year comparison never runs on an unparsed date. Otherwise P_4 must equal
		/// P_Rok under NullableDateTime's equality operator.
		/// </summary>
		public IEnumerable<string> P_4_Validate()
		{
			if (!string.IsNullOrEmpty(_p_4.text) && !_p_4.hasValue)
			{
				yield return $"Wpisana data nie jest poprawna. Wpisz ponownie prawidłową datę.";
				yield break;
			}

			// The message shows P_Rok twice, each formatted as a four-digit year, and states that
			// the form must be issued for the same year as the settlement. No yield break follows
			// because this is the last check.
			if (!(P_4 == P_Rok))
			{
				yield return $"Wpisany rok rozliczenia jest nieprawidłowy. Składając deklarację za {P_Rok.ToString(FieldType.Date_yyyy)} rok, formularz PIT-11 powinien być wystawiony za {P_Rok.ToString(FieldType.Date_yyyy)}";
			}
		}
		/// <summary>
		/// Same parse check as P_3, driven by _p_5_user and _p_5.hasValue.
		/// </summary>
		public IEnumerable<string> P_5_Validate()
		{
			if (!string.IsNullOrEmpty(_p_5_user) && !_p_5.hasValue)
			{
				yield return $"Wpisana liczba nie jest poprawna. Wpisz ponownie prawidłową liczbę.";
				yield break;
			}
		}
		/// <summary>
		/// Same length check as P_1, using the limit from _field_p_7.
		/// </summary>
		public IEnumerable<string> P_7_Validate()
		{
			if (!string.IsNullOrEmpty(P_7))
			{
				if (_field_p_7.MaxLength.HasValue)
				{
					if (P_7.Length > _field_p_7.MaxLength)
					{
						yield return $"Pole nie może zawierać więcej niż {_field_p_7.MaxLength} znaków";
						yield break;
					}
				}
			}
		}
		/// <summary>
		/// Same length check as P_1, using the limit from _field_p_8.
		/// </summary>
		public IEnumerable<string> P_8_Validate()
		{
			if (!string.IsNullOrEmpty(P_8))
			{
				if (_field_p_8.MaxLength.HasValue)
				{
					if (P_8.Length > _field_p_8.MaxLength)
					{
						yield return $"Pole nie może zawierać więcej niż {_field_p_8.MaxLength} znaków";
						yield break;
					}
				}
			}
		}
		/// <summary>
		/// Same length check as P_1, using the limit from _field_p_9. This is the only plain-text
		/// validator in this group that Validate registers.
		/// </summary>
		public IEnumerable<string> P_9_Validate()
		{
			if (!string.IsNullOrEmpty(P_9))
			{
				if (_field_p_9.MaxLength.HasValue)
				{
					if (P_9.Length > _field_p_9.MaxLength)
					{
						yield return $"Pole nie może zawierać więcej niż {_field_p_9.MaxLength} znaków";
						yield break;
					}
				}
			}
		}
		/// <summary>
		/// Same length check as P_1, using the limit from _field_p_10.
		/// </summary>
		public IEnumerable<string> P_10_Validate()
		{
			if (!string.IsNullOrEmpty(P_10))
			{
				if (_field_p_10.MaxLength.HasValue)
				{
					if (P_10.Length > _field_p_10.MaxLength)
					{
						yield return $"Pole nie może zawierać więcej niż {_field_p_10.MaxLength} znaków";
						yield break;
					}
				}
			}
		}
		/// <summary>
		/// Same length check as P_1, using the limit from _field_p_11.
		/// </summary>
		public IEnumerable<string> P_11_Validate()
		{
			if (!string.IsNullOrEmpty(P_11))
			{
				if (_field_p_11.MaxLength.HasValue)
				{
					if (P_11.Length > _field_p_11.MaxLength)
					{
						yield return $"Pole nie może zawierać więcej niż {_field_p_11.MaxLength} znaków";
						yield break;
					}
				}
			}
		}
		/// <summary>
		/// Same length check as P_1, using the limit from _field_p_12. An empty or null P_12 yields
		/// nothing.
		/// </summary>
		public IEnumerable<string> P_12_Validate()
		{
			if (!string.IsNullOrEmpty(P_12))
			{
				if (_field_p_12.MaxLength.HasValue)
				{
					if (P_12.Length > _field_p_12.MaxLength)
					{
						yield return $"Pole nie może zawierać więcej niż {_field_p_12.MaxLength} znaków";
						yield break;
					}
				}
			}
		}
	}
}
