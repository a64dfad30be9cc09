/*
 * Rebuilds a PIT_36L object from XML by walking an XmlReader node by node and matching each node's
 * name against a fixed set of element names. Text fields keep the element's string. Amounts and
 * dates are parsed into NullableDecimal or NullableDateTime with a FieldType, and amounts also
 * keep their raw text in a matching _user field. Flag elements set a bool by their presence alone.
 * Child forms such as PIT_B, PIT_Z or UPO are built with the shared _form and this object as
 * parent, then read from the same reader, so they advance the position this loop continues from.
 * Unknown names go to DeserializeAddOn, and DeserializeFinalize runs once the PIT_36L end tag is
 * met or the input runs out.
 */
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

using Common.Forms;

namespace Model.Forms
{
	public partial class PIT_36L : PIT_36L_dummy
	{
		/// <summary>
		/// Expects the reader to sit on the PIT_36L start tag, and the first Read moves inside it.
		/// Reading stops at the first later node named PIT_36L, which in well-formed input is the
		/// matching end tag. Nothing in this method catches exceptions, so a failure in a value
		/// constructor, a Parse call or a child's Deserialize leaves the object partly filled and
		/// propagates to the caller.
		/// </summary>
		public override void Deserialize(XmlReader reader)
		{
			// These are per-call write positions into the _PIT_B, _PIT_ZG, _PIT_DS and _PIT_WOT
			// arrays. They restart at zero on every call, so repeated elements fill slots 0, 1, 2
			// in document order, and slots past the last one read keep whatever they held before.
			// If there are more elements of one kind than its array has slots, the indexing throws
			// IndexOutOfRangeException.
			int _PIT_B_counter = 0;
			int _PIT_ZG_counter = 0;
			int _PIT_DS_counter = 0;
			int _PIT_WOT_counter = 0;

			// A self-closing <PIT_36L/> has no children and no end tag to wait for, so the method
			// returns at once. DeserializeFinalize is not called on this path, unlike the two
			// exits further down.
			if (reader.IsEmptyElement)
				return;

			// Read returns false at the end of input, which drops out of the loop to the final
			// DeserializeFinalize call. Each pass handles one node: start tags, end tags, and text
			// and whitespace nodes if the reader reports them, not only elements.
			while(reader.Read())
			{
				// Comments are skipped before the name is taken, so they never reach the switch or
				// DeserializeAddOn.
				if (reader.NodeType != XmlNodeType.Comment)
				{
					// Name is the qualified name, so a prefixed element such as x:P_1 matches no
					// case and falls to the default branch. The switch compares with ordinal,
					// case-sensitive string equality.
					string name = reader.Name;
					// Elements may appear in any order in the XML, because each node is matched by
					// name alone. Any field whose element is missing is not touched here, so it
					// keeps the value it had before the call.
					switch (name)
					{
						// For string fields, ReadString gathers the element's text and stops at
						// the next markup, normally the element's end tag. The following Read then
						// moves past that end tag, so it does not come back through the switch.
						// Text interrupted by a comment or a child element is cut off at that
						// point.
						case "P_1":
							_p_1 = reader.ReadString();
							break;
						case "P_1_Pesel":
							_p_1_Pesel = reader.ReadString();
							break;
						case "P_4":
							// P_4 (the year) and P_10 (a date) are parsed with different FieldType
							// date formats. Keep each pairing as the writer has it, or saved dates
							// will parse with the wrong format.
							_p_4 = new NullableDateTime(reader.ReadString(), FieldType.Date_yyyy);
							break;
						case "P_5":
							_p_5 = reader.ReadString();
							break;
						case "P_6":
							// Enum-like fields are filled by calling Parse on the default value of
							// their type, so the parsing rule lives in that Parse and not here.
							// Whatever it returns for unexpected text is what the field gets.
							_p_6 = default(CelZlozenia).Parse(reader.ReadString());
							break;
						case "P_7":
							_p_7 = default(RodzajKorekty).Parse(reader.ReadString());
							break;
						case "P_8":
							_p_8 = reader.ReadString();
							break;
						case "P_9":
							_p_9 = reader.ReadString();
							break;
						case "P_10":
							// NullableDateTime takes the text first and the FieldType second, the
							// reverse of the NullableDecimal calls further down. A line copied
							// between the two kinds must have its arguments swapped, not just its
							// type renamed.
							_p_10 = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
							break;
						// The P_10_Melsarel group is stored as plain strings exactly as read, with
						// no trimming or format check in this method.
						case "P_10_MelsarelGmina":
							_p_10_MelsarelGmina = reader.ReadString();
							break;
						case "P_10_MelsarelKodPocztowy":
							_p_10_MelsarelKodPocztowy = reader.ReadString();
							break;
						case "P_10_MelsarelKraj":
							_p_10_MelsarelKraj = reader.ReadString();
							break;
						case "P_10_MelsarelMiejscowosc":
							_p_10_MelsarelMiejscowosc = reader.ReadString();
							break;
						case "P_10_MelsarelNrDomu":
							_p_10_MelsarelNrDomu = reader.ReadString();
							break;
						case "P_10_MelsarelNrLokalu":
							_p_10_MelsarelNrLokalu = reader.ReadString();
							break;
						case "P_10_MelsarelPoczta":
							_p_10_MelsarelPoczta = reader.ReadString();
							break;
						case "P_10_MelsarelPowiat":
							_p_10_MelsarelPowiat = reader.ReadString();
							break;
						case "P_10_MelsarelUlica":
							_p_10_MelsarelUlica = reader.ReadString();
							break;
						case "P_10_MelsarelWojewodztwo":
							_p_10_MelsarelWojewodztwo = reader.ReadString();
							break;
						// For flag elements only presence matters: the field is set to true
						// without reading any content, so <P_12/> and <P_12>x</P_12> give the same
						// result. The reader is left on the start tag, so any text inside and the
						// end tag come through the loop as separate nodes. The end tag carries the
						// same name and just sets the flag to true again, while the text node goes
						// to DeserializeAddOn.
						case "P_12":
							_p_12 = true;
							break;
						case "P_13":
							_p_13 = true;
							break;
						case "P_14":
							_p_14 = true;
							break;
						case "P_15":
							_p_15 = true;
							break;
						case "P_16":
							_p_16 = true;
							break;
						case "P_17":
							_p_17 = true;
							break;
						case "P_18":
							_p_18 = true;
							break;
						case "P_19":
							_p_19 = true;
							break;
						case "P_20":
							_p_20 = true;
							break;
						// P_22, P_24 and P_26 each come as a trio: a flag, a _recznie flag and a
						// _recznieKwota amount. Each part is read independently, so the amount is
						// stored even when neither flag element is present.
						case "P_22":
							_p_22 = true;
							break;
						case "P_22_recznie":
							_p_22_recznie = true;
							break;
						case "P_22_recznieKwota":
							// The amount pattern uses an assignment inside the argument list. The
							// raw text goes into the _user field, and that same string is passed
							// to NullableDecimal, so both fields come from one ReadString call.
							// Dropping the inner assignment would leave the _user field holding
							// whatever it had before.
							_p_22_recznieKwota = new NullableDecimal(FieldType.GenericNumber, _p_22_recznieKwota_user = reader.ReadString());
							break;
						case "P_24":
							_p_24 = true;
							break;
						case "P_24_recznie":
							_p_24_recznie = true;
							break;
						case "P_24_recznieKwota":
							_p_24_recznieKwota = new NullableDecimal(FieldType.GenericNumber, _p_24_recznieKwota_user = reader.ReadString());
							break;
						case "P_26":
							_p_26 = true;
							break;
						case "P_26_recznie":
							_p_26_recznie = true;
							break;
						case "P_26_recznieKwota":
							_p_26_recznieKwota = new NullableDecimal(FieldType.GenericNumber, _p_26_recznieKwota_user = reader.ReadString());
							break;
						case "P_28":
							// P_28 to P_31 and the other numbered amounts follow the same pattern.
							// Only the FieldType varies, and it is chosen per element rather than
							// by numeric range.
							_p_28 = new NullableDecimal(FieldType.GenericNumber, _p_28_user = reader.ReadString());
							break;
						case "P_29":
							_p_29 = new NullableDecimal(FieldType.GenericNumber, _p_29_user = reader.ReadString());
							break;
						case "P_30":
							_p_30 = new NullableDecimal(FieldType.GenericNumber, _p_30_user = reader.ReadString());
							break;
						case "P_31":
							_p_31 = new NullableDecimal(FieldType.GenericNumber, _p_31_user = reader.ReadString());
							break;
						case "P_32sposob":
							// P_32sposob and P_37sposob share the MiesięczneKwartalneOptional type
							// and are parsed the same way as P_6 and P_7.
							_p_32sposob = default(MiesięczneKwartalneOptional).Parse(reader.ReadString());
							break;
						case "P_33":
							_p_33 = new NullableDecimal(FieldType.GenericNumber, _p_33_user = reader.ReadString());
							break;
						case "P_34":
							_p_34 = new NullableDecimal(FieldType.GenericNumber, _p_34_user = reader.ReadString());
							break;
						case "P_35":
							_p_35 = new NullableDecimal(FieldType.GenericNumber, _p_35_user = reader.ReadString());
							break;
						case "P_36":
							_p_36 = new NullableDecimal(FieldType.GenericNumber, _p_36_user = reader.ReadString());
							break;
						case "P_37sposob":
							_p_37sposob = default(MiesięczneKwartalneOptional).Parse(reader.ReadString());
							break;
						case "P_38":
							// P_38 is stored as the raw string, with no parsing and no _user copy,
							// even though the elements around it are amounts.
							_p_38 = reader.ReadString();
							break;
						// The _Kwota, _Spoleczne and _Zdrowotne suffixes are simply part of the
						// element and field names. These elements are read exactly like the bare
						// numbered amounts.
						case "P_39_Kwota":
							_p_39_Kwota = new NullableDecimal(FieldType.GenericNumber, _p_39_Kwota_user = reader.ReadString());
							break;
						case "P_40_Spoleczne":
							_p_40_Spoleczne = new NullableDecimal(FieldType.GenericNumber, _p_40_Spoleczne_user = reader.ReadString());
							break;
						case "P_41_Zdrowotne":
							_p_41_Zdrowotne = new NullableDecimal(FieldType.GenericNumber, _p_41_Zdrowotne_user = reader.ReadString());
							break;
						case "P_42":
							_p_42 = new NullableDecimal(FieldType.GenericNumber, _p_42_user = reader.ReadString());
							break;
						case "P_43_Kwota":
							_p_43_Kwota = new NullableDecimal(FieldType.GenericNumber, _p_43_Kwota_user = reader.ReadString());
							break;
						case "P_44_Kwota":
							_p_44_Kwota = new NullableDecimal(FieldType.GenericNumber, _p_44_Kwota_user = reader.ReadString());
							break;
						case "P_45_Kwota":
							_p_45_Kwota = new NullableDecimal(FieldType.GenericNumber, _p_45_Kwota_user = reader.ReadString());
							break;
						case "P_46_Kwota":
							_p_46_Kwota = new NullableDecimal(FieldType.GenericNumber, _p_46_Kwota_user = reader.ReadString());
							break;
						case "P_47_Kwota":
							_p_47_Kwota = new NullableDecimal(FieldType.GenericNumber, _p_47_Kwota_user = reader.ReadString());
							break;
						case "P_48":
							_p_48 = new NullableDecimal(FieldType.GenericNumber, _p_48_user = reader.ReadString());
							break;
						case "P_49_Kwota":
							_p_49_Kwota = new NullableDecimal(FieldType.GenericNumber, _p_49_Kwota_user = reader.ReadString());
							break;
						case "P_50":
							_p_50 = new NullableDecimal(FieldType.GenericNumber, _p_50_user = reader.ReadString());
							break;
						case "P_51":
							_p_51 = new NullableDecimal(FieldType.GenericNumber, _p_51_user = reader.ReadString());
							break;
						case "P_52":
							_p_52 = new NullableDecimal(FieldType.GenericNumber, _p_52_user = reader.ReadString());
							break;
						case "P_53":
							_p_53 = new NullableDecimal(FieldType.GenericNumber, _p_53_user = reader.ReadString());
							break;
						case "P_54":
							_p_54 = new NullableDecimal(FieldType.GenericNumber, _p_54_user = reader.ReadString());
							break;
						case "P_55":
							_p_55 = new NullableDecimal(FieldType.GenericNumber, _p_55_user = reader.ReadString());
							break;
						case "P_56":
							_p_56 = new NullableDecimal(FieldType.GenericNumber, _p_56_user = reader.ReadString());
							break;
						case "P_57":
							_p_57 = new NullableDecimal(FieldType.GenericNumber, _p_57_user = reader.ReadString());
							break;
						case "P_58":
							_p_58 = new NullableDecimal(FieldType.GenericNumber, _p_58_user = reader.ReadString());
							break;
						case "P_59":
							_p_59 = new NullableDecimal(FieldType.GenericNumber, _p_59_user = reader.ReadString());
							break;
						case "P_60":
							_p_60 = new NullableDecimal(FieldType.GenericNumber, _p_60_user = reader.ReadString());
							break;
						case "P_61":
							_p_61 = new NullableDecimal(FieldType.GenericNumber, _p_61_user = reader.ReadString());
							break;
						case "P_62":
							_p_62 = new NullableDecimal(FieldType.GenericNumber, _p_62_user = reader.ReadString());
							break;
						case "P_63":
							_p_63 = new NullableDecimal(FieldType.GenericNumber, _p_63_user = reader.ReadString());
							break;
						case "P_64":
							_p_64 = new NullableDecimal(FieldType.GenericNumber, _p_64_user = reader.ReadString());
							break;
						case "P_65":
							_p_65 = new NullableDecimal(FieldType.GenericNumber, _p_65_user = reader.ReadString());
							break;
						case "P_66":
							_p_66 = new NullableDecimal(FieldType.GenericNumber, _p_66_user = reader.ReadString());
							break;
						case "P_67":
							_p_67 = new NullableDecimal(FieldType.GenericNumber, _p_67_user = reader.ReadString());
							break;
						case "P_68":
							_p_68 = new NullableDecimal(FieldType.GenericNumber, _p_68_user = reader.ReadString());
							break;
						case "P_69":
							_p_69 = new NullableDecimal(FieldType.GenericNumber, _p_69_user = reader.ReadString());
							break;
						case "P_70":
							_p_70 = new NullableDecimal(FieldType.GenericNumber, _p_70_user = reader.ReadString());
							break;
						case "P_71":
							_p_71 = new NullableDecimal(FieldType.GenericNumber, _p_71_user = reader.ReadString());
							break;
						case "P_72":
							_p_72 = new NullableDecimal(FieldType.GenericNumber, _p_72_user = reader.ReadString());
							break;
						case "P_73":
							// The FieldType switches to Currency for P_73 and back to
							// GenericNumber for P_74, so check the type of each element when
							// adding or moving cases. From P_81 through P_138 every amount,
							// including the dg and dspr variants, uses Currency.
							_p_73 = new NullableDecimal(FieldType.Currency, _p_73_user = reader.ReadString());
							break;
						case "P_74":
							_p_74 = new NullableDecimal(FieldType.GenericNumber, _p_74_user = reader.ReadString());
							break;
						case "P_75":
							// Like P_38, P_75 is kept as text among amounts, with no FieldType and
							// no _user copy.
							_p_75 = reader.ReadString();
							break;
						case "P_76":
							_p_76 = new NullableDecimal(FieldType.GenericNumber, _p_76_user = reader.ReadString());
							break;
						case "P_77":
							_p_77 = new NullableDecimal(FieldType.GenericNumber, _p_77_user = reader.ReadString());
							break;
						case "P_78":
							_p_78 = new NullableDecimal(FieldType.GenericNumber, _p_78_user = reader.ReadString());
							break;
						case "P_79":
							_p_79 = new NullableDecimal(FieldType.GenericNumber, _p_79_user = reader.ReadString());
							break;
						case "P_80":
							_p_80 = new NullableDecimal(FieldType.GenericNumber, _p_80_user = reader.ReadString());
							break;
						case "P_81":
							_p_81 = new NullableDecimal(FieldType.Currency, _p_81_user = reader.ReadString());
							break;
						case "P_82":
							_p_82 = new NullableDecimal(FieldType.Currency, _p_82_user = reader.ReadString());
							break;
						case "P_83":
							_p_83 = new NullableDecimal(FieldType.Currency, _p_83_user = reader.ReadString());
							break;
						case "P_84":
							_p_84 = new NullableDecimal(FieldType.Currency, _p_84_user = reader.ReadString());
							break;
						case "P_85":
							_p_85 = new NullableDecimal(FieldType.Currency, _p_85_user = reader.ReadString());
							break;
						// The dg and dspr variants are separate elements with their own fields and
						// _user copies, and reading one never fills the others. A file that
						// carries only P_85 therefore leaves P_85dg and P_85dspr as they were.
						case "P_85dg":
							_p_85dg = new NullableDecimal(FieldType.Currency, _p_85dg_user = reader.ReadString());
							break;
						case "P_85dspr":
							_p_85dspr = new NullableDecimal(FieldType.Currency, _p_85dspr_user = reader.ReadString());
							break;
						case "P_86":
							_p_86 = new NullableDecimal(FieldType.Currency, _p_86_user = reader.ReadString());
							break;
						case "P_86dg":
							_p_86dg = new NullableDecimal(FieldType.Currency, _p_86dg_user = reader.ReadString());
							break;
						case "P_86dspr":
							_p_86dspr = new NullableDecimal(FieldType.Currency, _p_86dspr_user = reader.ReadString());
							break;
						case "P_87":
							_p_87 = new NullableDecimal(FieldType.Currency, _p_87_user = reader.ReadString());
							break;
						case "P_87dg":
							_p_87dg = new NullableDecimal(FieldType.Currency, _p_87dg_user = reader.ReadString());
							break;
						case "P_87dspr":
							_p_87dspr = new NullableDecimal(FieldType.Currency, _p_87dspr_user = reader.ReadString());
							break;
						case "P_88":
							_p_88 = new NullableDecimal(FieldType.Currency, _p_88_user = reader.ReadString());
							break;
						case "P_88dg":
							_p_88dg = new NullableDecimal(FieldType.Currency, _p_88dg_user = reader.ReadString());
							break;
						case "P_88dspr":
							_p_88dspr = new NullableDecimal(FieldType.Currency, _p_88dspr_user = reader.ReadString());
							break;
						case "P_89":
							_p_89 = new NullableDecimal(FieldType.Currency, _p_89_user = reader.ReadString());
							break;
						case "P_89dg":
							_p_89dg = new NullableDecimal(FieldType.Currency, _p_89dg_user = reader.ReadString());
							break;
						case "P_89dspr":
							_p_89dspr = new NullableDecimal(FieldType.Currency, _p_89dspr_user = reader.ReadString());
							break;
						case "P_90":
							_p_90 = new NullableDecimal(FieldType.Currency, _p_90_user = reader.ReadString());
							break;
						case "P_90dg":
							_p_90dg = new NullableDecimal(FieldType.Currency, _p_90dg_user = reader.ReadString());
							break;
						case "P_90dspr":
							_p_90dspr = new NullableDecimal(FieldType.Currency, _p_90dspr_user = reader.ReadString());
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
							_p_94 = new NullableDecimal(FieldType.Currency, _p_94_user = reader.ReadString());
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
							_p_99 = new NullableDecimal(FieldType.Currency, _p_99_user = reader.ReadString());
							break;
						case "P_100":
							_p_100 = new NullableDecimal(FieldType.Currency, _p_100_user = reader.ReadString());
							break;
						case "P_101":
							_p_101 = new NullableDecimal(FieldType.Currency, _p_101_user = reader.ReadString());
							break;
						case "P_102":
							_p_102 = new NullableDecimal(FieldType.Currency, _p_102_user = reader.ReadString());
							break;
						case "P_103":
							_p_103 = new NullableDecimal(FieldType.Currency, _p_103_user = reader.ReadString());
							break;
						// P_103_KopiujDG and P_103_KopiujDSPR are presence flags like P_12. They
						// sit between the P_103 amounts in the switch but have no effect on them.
						case "P_103_KopiujDG":
							_p_103_KopiujDG = true;
							break;
						case "P_103_KopiujDSPR":
							_p_103_KopiujDSPR = true;
							break;
						case "P_103dg":
							_p_103dg = new NullableDecimal(FieldType.Currency, _p_103dg_user = reader.ReadString());
							break;
						case "P_103dspr":
							_p_103dspr = new NullableDecimal(FieldType.Currency, _p_103dspr_user = reader.ReadString());
							break;
						case "P_104":
							_p_104 = new NullableDecimal(FieldType.Currency, _p_104_user = reader.ReadString());
							break;
						case "P_104dg":
							_p_104dg = new NullableDecimal(FieldType.Currency, _p_104dg_user = reader.ReadString());
							break;
						case "P_104dspr":
							_p_104dspr = new NullableDecimal(FieldType.Currency, _p_104dspr_user = reader.ReadString());
							break;
						case "P_105":
							_p_105 = new NullableDecimal(FieldType.Currency, _p_105_user = reader.ReadString());
							break;
						case "P_105dg":
							_p_105dg = new NullableDecimal(FieldType.Currency, _p_105dg_user = reader.ReadString());
							break;
						case "P_105dspr":
							_p_105dspr = new NullableDecimal(FieldType.Currency, _p_105dspr_user = reader.ReadString());
							break;
						case "P_106":
							_p_106 = new NullableDecimal(FieldType.Currency, _p_106_user = reader.ReadString());
							break;
						case "P_106dg":
							_p_106dg = new NullableDecimal(FieldType.Currency, _p_106dg_user = reader.ReadString());
							break;
						case "P_106dspr":
							_p_106dspr = new NullableDecimal(FieldType.Currency, _p_106dspr_user = reader.ReadString());
							break;
						case "P_107":
							_p_107 = new NullableDecimal(FieldType.Currency, _p_107_user = reader.ReadString());
							break;
						case "P_107dg":
							_p_107dg = new NullableDecimal(FieldType.Currency, _p_107dg_user = reader.ReadString());
							break;
						case "P_107dspr":
							_p_107dspr = new NullableDecimal(FieldType.Currency, _p_107dspr_user = reader.ReadString());
							break;
						case "P_108":
							_p_108 = new NullableDecimal(FieldType.Currency, _p_108_user = reader.ReadString());
							break;
						case "P_108dg":
							_p_108dg = new NullableDecimal(FieldType.Currency, _p_108dg_user = reader.ReadString());
							break;
						case "P_108dspr":
							_p_108dspr = new NullableDecimal(FieldType.Currency, _p_108dspr_user = reader.ReadString());
							break;
						case "P_109":
							_p_109 = new NullableDecimal(FieldType.Currency, _p_109_user = reader.ReadString());
							break;
						case "P_109dg":
							_p_109dg = new NullableDecimal(FieldType.Currency, _p_109dg_user = reader.ReadString());
							break;
						case "P_109dspr":
							_p_109dspr = new NullableDecimal(FieldType.Currency, _p_109dspr_user = reader.ReadString());
							break;
						case "P_110":
							_p_110 = new NullableDecimal(FieldType.Currency, _p_110_user = reader.ReadString());
							break;
						case "P_110dg":
							_p_110dg = new NullableDecimal(FieldType.Currency, _p_110dg_user = reader.ReadString());
							break;
						case "P_110dspr":
							_p_110dspr = new NullableDecimal(FieldType.Currency, _p_110dspr_user = reader.ReadString());
							break;
						case "P_111":
							_p_111 = new NullableDecimal(FieldType.Currency, _p_111_user = reader.ReadString());
							break;
						case "P_111dg":
							_p_111dg = new NullableDecimal(FieldType.Currency, _p_111dg_user = reader.ReadString());
							break;
						case "P_111dspr":
							_p_111dspr = new NullableDecimal(FieldType.Currency, _p_111dspr_user = reader.ReadString());
							break;
						case "P_112":
							_p_112 = new NullableDecimal(FieldType.Currency, _p_112_user = reader.ReadString());
							break;
						case "P_112dg":
							_p_112dg = new NullableDecimal(FieldType.Currency, _p_112dg_user = reader.ReadString());
							break;
						case "P_112dspr":
							_p_112dspr = new NullableDecimal(FieldType.Currency, _p_112dspr_user = reader.ReadString());
							break;
						case "P_113":
							_p_113 = new NullableDecimal(FieldType.Currency, _p_113_user = reader.ReadString());
							break;
						case "P_113dg":
							_p_113dg = new NullableDecimal(FieldType.Currency, _p_113dg_user = reader.ReadString());
							break;
						case "P_113dspr":
							_p_113dspr = new NullableDecimal(FieldType.Currency, _p_113dspr_user = reader.ReadString());
							break;
						case "P_114":
							_p_114 = new NullableDecimal(FieldType.Currency, _p_114_user = reader.ReadString());
							break;
						case "P_114dg":
							_p_114dg = new NullableDecimal(FieldType.Currency, _p_114dg_user = reader.ReadString());
							break;
						case "P_114dspr":
							_p_114dspr = new NullableDecimal(FieldType.Currency, _p_114dspr_user = reader.ReadString());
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
							_p_118 = new NullableDecimal(FieldType.Currency, _p_118_user = reader.ReadString());
							break;
						case "P_119":
							_p_119 = new NullableDecimal(FieldType.Currency, _p_119_user = reader.ReadString());
							break;
						case "P_120":
							_p_120 = new NullableDecimal(FieldType.Currency, _p_120_user = reader.ReadString());
							break;
						case "P_121":
							_p_121 = new NullableDecimal(FieldType.Currency, _p_121_user = reader.ReadString());
							break;
						case "P_122":
							_p_122 = new NullableDecimal(FieldType.Currency, _p_122_user = reader.ReadString());
							break;
						case "P_123":
							_p_123 = new NullableDecimal(FieldType.Currency, _p_123_user = reader.ReadString());
							break;
						case "P_124":
							_p_124 = new NullableDecimal(FieldType.Currency, _p_124_user = reader.ReadString());
							break;
						case "P_125":
							_p_125 = new NullableDecimal(FieldType.Currency, _p_125_user = reader.ReadString());
							break;
						case "P_126":
							_p_126 = new NullableDecimal(FieldType.Currency, _p_126_user = reader.ReadString());
							break;
						case "P_127":
							_p_127 = new NullableDecimal(FieldType.Currency, _p_127_user = reader.ReadString());
							break;
						case "P_128":
							_p_128 = new NullableDecimal(FieldType.Currency, _p_128_user = reader.ReadString());
							break;
						case "P_129":
							_p_129 = new NullableDecimal(FieldType.Currency, _p_129_user = reader.ReadString());
							break;
						case "P_130":
							_p_130 = new NullableDecimal(FieldType.Currency, _p_130_user = reader.ReadString());
							break;
						case "P_130dg":
							_p_130dg = new NullableDecimal(FieldType.Currency, _p_130dg_user = reader.ReadString());
							break;
						case "P_130dspr":
							_p_130dspr = new NullableDecimal(FieldType.Currency, _p_130dspr_user = reader.ReadString());
							break;
						case "P_131":
							_p_131 = new NullableDecimal(FieldType.Currency, _p_131_user = reader.ReadString());
							break;
						case "P_131dg":
							_p_131dg = new NullableDecimal(FieldType.Currency, _p_131dg_user = reader.ReadString());
							break;
						case "P_131dspr":
							_p_131dspr = new NullableDecimal(FieldType.Currency, _p_131dspr_user = reader.ReadString());
							break;
						case "P_132":
							_p_132 = new NullableDecimal(FieldType.Currency, _p_132_user = reader.ReadString());
							break;
						case "P_132dg":
							_p_132dg = new NullableDecimal(FieldType.Currency, _p_132dg_user = reader.ReadString());
							break;
						case "P_132dspr":
							_p_132dspr = new NullableDecimal(FieldType.Currency, _p_132dspr_user = reader.ReadString());
							break;
						case "P_133":
							_p_133 = new NullableDecimal(FieldType.Currency, _p_133_user = reader.ReadString());
							break;
						case "P_133dg":
							_p_133dg = new NullableDecimal(FieldType.Currency, _p_133dg_user = reader.ReadString());
							break;
						case "P_133dspr":
							_p_133dspr = new NullableDecimal(FieldType.Currency, _p_133dspr_user = reader.ReadString());
							break;
						case "P_134":
							_p_134 = new NullableDecimal(FieldType.Currency, _p_134_user = reader.ReadString());
							break;
						case "P_134dg":
							_p_134dg = new NullableDecimal(FieldType.Currency, _p_134dg_user = reader.ReadString());
							break;
						case "P_134dspr":
							_p_134dspr = new NullableDecimal(FieldType.Currency, _p_134dspr_user = reader.ReadString());
							break;
						case "P_135":
							_p_135 = new NullableDecimal(FieldType.Currency, _p_135_user = reader.ReadString());
							break;
						case "P_135dg":
							_p_135dg = new NullableDecimal(FieldType.Currency, _p_135dg_user = reader.ReadString());
							break;
						case "P_135dspr":
							_p_135dspr = new NullableDecimal(FieldType.Currency, _p_135dspr_user = reader.ReadString());
							break;
						case "P_136":
							_p_136 = new NullableDecimal(FieldType.Currency, _p_136_user = reader.ReadString());
							break;
						case "P_136dg":
							_p_136dg = new NullableDecimal(FieldType.Currency, _p_136dg_user = reader.ReadString());
							break;
						case "P_136dspr":
							_p_136dspr = new NullableDecimal(FieldType.Currency, _p_136dspr_user = reader.ReadString());
							break;
						case "P_137":
							_p_137 = new NullableDecimal(FieldType.Currency, _p_137_user = reader.ReadString());
							break;
						case "P_138":
							_p_138 = new NullableDecimal(FieldType.Currency, _p_138_user = reader.ReadString());
							break;
						case "P_139":
							_p_139 = new NullableDecimal(FieldType.GenericNumber, _p_139_user = reader.ReadString());
							break;
						// P_139 and P_140 each have three separate elements. The bare value and
						// _zGroszami use GenericNumber, while _Calkowity uses Currency, and each
						// is parsed on its own.
						case "P_139_Calkowity":
							_p_139_Calkowity = new NullableDecimal(FieldType.Currency, _p_139_Calkowity_user = reader.ReadString());
							break;
						case "P_139_zGroszami":
							_p_139_zGroszami = new NullableDecimal(FieldType.GenericNumber, _p_139_zGroszami_user = reader.ReadString());
							break;
						case "P_140":
							_p_140 = new NullableDecimal(FieldType.GenericNumber, _p_140_user = reader.ReadString());
							break;
						case "P_140_Calkowity":
							_p_140_Calkowity = new NullableDecimal(FieldType.Currency, _p_140_Calkowity_user = reader.ReadString());
							break;
						case "P_140_zGroszami":
							_p_140_zGroszami = new NullableDecimal(FieldType.GenericNumber, _p_140_zGroszami_user = reader.ReadString());
							break;
						case "P_141":
							_p_141 = new NullableDecimal(FieldType.GenericNumber, _p_141_user = reader.ReadString());
							break;
						case "P_142":
							_p_142 = new NullableDecimal(FieldType.GenericNumber, _p_142_user = reader.ReadString());
							break;
						case "P_143":
							_p_143 = new NullableDecimal(FieldType.Currency, _p_143_user = reader.ReadString());
							break;
						case "P_144":
							_p_144 = new NullableDecimal(FieldType.GenericNumber, _p_144_user = reader.ReadString());
							break;
						case "P_145":
							_p_145 = new NullableDecimal(FieldType.GenericNumber, _p_145_user = reader.ReadString());
							break;
						case "P_146":
							_p_146 = new NullableDecimal(FieldType.GenericNumber, _p_146_user = reader.ReadString());
							break;
						case "P_147":
							_p_147 = new NullableDecimal(FieldType.Currency, _p_147_user = reader.ReadString());
							break;
						case "P_148":
							_p_148 = new NullableDecimal(FieldType.Currency, _p_148_user = reader.ReadString());
							break;
						case "P_149":
							_p_149 = new NullableDecimal(FieldType.Currency, _p_149_user = reader.ReadString());
							break;
						case "P_150":
							_p_150 = new NullableDecimal(FieldType.Currency, _p_150_user = reader.ReadString());
							break;
						case "P_151":
							_p_151 = new NullableDecimal(FieldType.Currency, _p_151_user = reader.ReadString());
							break;
						case "P_152":
							_p_152 = new NullableDecimal(FieldType.Currency, _p_152_user = reader.ReadString());
							break;
						case "P_153":
							_p_153 = new NullableDecimal(FieldType.Currency, _p_153_user = reader.ReadString());
							break;
						case "P_154":
							_p_154 = new NullableDecimal(FieldType.Currency, _p_154_user = reader.ReadString());
							break;
						case "P_155":
							_p_155 = new NullableDecimal(FieldType.Currency, _p_155_user = reader.ReadString());
							break;
						case "P_156":
							_p_156 = new NullableDecimal(FieldType.Currency, _p_156_user = reader.ReadString());
							break;
						case "P_157":
							_p_157 = new NullableDecimal(FieldType.Currency, _p_157_user = reader.ReadString());
							break;
						case "P_158":
							_p_158 = new NullableDecimal(FieldType.Currency, _p_158_user = reader.ReadString());
							break;
						case "P_159":
							_p_159 = new NullableDecimal(FieldType.Currency, _p_159_user = reader.ReadString());
							break;
						case "P_160":
							_p_160 = new NullableDecimal(FieldType.Currency, _p_160_user = reader.ReadString());
							break;
						case "P_161":
							_p_161 = new NullableDecimal(FieldType.Currency, _p_161_user = reader.ReadString());
							break;
						case "P_162":
							_p_162 = new NullableDecimal(FieldType.Currency, _p_162_user = reader.ReadString());
							break;
						case "P_163":
							_p_163 = new NullableDecimal(FieldType.Currency, _p_163_user = reader.ReadString());
							break;
						case "P_164":
							_p_164 = new NullableDecimal(FieldType.Currency, _p_164_user = reader.ReadString());
							break;
						case "P_165":
							_p_165 = new NullableDecimal(FieldType.Currency, _p_165_user = reader.ReadString());
							break;
						case "P_166":
							_p_166 = new NullableDecimal(FieldType.Currency, _p_166_user = reader.ReadString());
							break;
						case "P_167":
							_p_167 = new NullableDecimal(FieldType.Currency, _p_167_user = reader.ReadString());
							break;
						case "P_168":
							_p_168 = new NullableDecimal(FieldType.Currency, _p_168_user = reader.ReadString());
							break;
						case "P_169":
							_p_169 = new NullableDecimal(FieldType.Currency, _p_169_user = reader.ReadString());
							break;
						case "P_170":
							_p_170 = new NullableDecimal(FieldType.Currency, _p_170_user = reader.ReadString());
							break;
						case "P_171":
							// P_171 returns to GenericNumber after the run of Currency amounts
							// from P_147 to P_170.
							_p_171 = new NullableDecimal(FieldType.GenericNumber, _p_171_user = reader.ReadString());
							break;
						// P_172_p, P_174_p, P_176 and P_177 are stored as text exactly as read.
						case "P_172_p":
							_p_172_p = reader.ReadString();
							break;
						case "P_174_p":
							_p_174_p = reader.ReadString();
							break;
						// Unlike the other flags, the presence of P_175_sw sets its field to
						// false. Its content is ignored, so <P_175_sw>true</P_175_sw> still yields
						// false. P_191_WalutaPLN further down behaves the same way.
						case "P_175_sw":
							_p_175_sw = false;
							break;
						case "P_176":
							_p_176 = reader.ReadString();
							break;
						case "P_177":
							_p_177 = reader.ReadString();
							break;
						case "P_179":
							// P_179 to P_188 are Currency amounts. Numbers in between that have no
							// case here, such as P_180, fall to the default branch if they appear.
							_p_179 = new NullableDecimal(FieldType.Currency, _p_179_user = reader.ReadString());
							break;
						case "P_181":
							_p_181 = new NullableDecimal(FieldType.Currency, _p_181_user = reader.ReadString());
							break;
						case "P_184":
							_p_184 = new NullableDecimal(FieldType.Currency, _p_184_user = reader.ReadString());
							break;
						case "P_186":
							_p_186 = new NullableDecimal(FieldType.Currency, _p_186_user = reader.ReadString());
							break;
						case "P_187":
							_p_187 = new NullableDecimal(FieldType.Currency, _p_187_user = reader.ReadString());
							break;
						case "P_188":
							_p_188 = new NullableDecimal(FieldType.Currency, _p_188_user = reader.ReadString());
							break;
						// P_190_melsarel, like P_193 below, is a presence flag set to true.
						case "P_190_melsarel":
							_p_190_melsarel = true;
							break;
						// P_191_Waluta, P_192_IBAN and P_192_SWIFT are kept as read. This method
						// does no format check on the currency, IBAN or SWIFT text.
						case "P_191_Waluta":
							_p_191_Waluta = reader.ReadString();
							break;
						case "P_191_WalutaPLN":
							_p_191_WalutaPLN = false;
							break;
						case "P_192_IBAN":
							_p_192_IBAN = reader.ReadString();
							break;
						case "P_192_SWIFT":
							_p_192_SWIFT = reader.ReadString();
							break;
						case "P_193":
							_p_193 = true;
							break;
						// For repeated child forms, a new PIT_B is built with the shared _form and
						// this object as parent and stored at the current slot. It is then handed
						// the reader while the reader still sits on the PIT_B start tag. Because
						// the post-increment sits inside the index, Deserialize is called on the
						// object just stored and the counter advances in the same statement. For
						// example, with two PIT_B elements the first lands in slot 0, the second
						// in slot 1, and the counter ends at 2.
						case "PIT_B":
							_PIT_B[_PIT_B_counter] = new PIT_B(_form, this);
							// The child reads from this same reader, so the loop resumes wherever
							// the child stops. If the child left the reader before its own end
							// tag, that end tag would arrive here under the name PIT_B and create
							// another entry.
							_PIT_B[_PIT_B_counter++].Deserialize(reader);
							break;
						// PIT_ZG uses the same slot-and-counter scheme as PIT_B, with its own
						// counter and array.
						case "PIT_ZG":
							_PIT_ZG[_PIT_ZG_counter] = new PIT_ZG(_form, this);
							_PIT_ZG[_PIT_ZG_counter++].Deserialize(reader);
							break;
						// PIT_Z, PIT_O and ORD_ZU each have a single field. A second element with
						// the same name replaces the first object instead of adding to it.
						case "PIT_Z":
							_PIT_Z = new PIT_Z(_form, this);
							_PIT_Z.Deserialize(reader);
							break;
						case "PIT_O":
							_PIT_O = new PIT_O(_form, this);
							_PIT_O.Deserialize(reader);
							break;
						// PIT_DS and PIT_WOT use the same slot-and-counter scheme as PIT_B.
						case "PIT_DS":
							_PIT_DS[_PIT_DS_counter] = new PIT_DS(_form, this);
							_PIT_DS[_PIT_DS_counter++].Deserialize(reader);
							break;
						case "PIT_WOT":
							_PIT_WOT[_PIT_WOT_counter] = new PIT_WOT(_form, this);
							_PIT_WOT[_PIT_WOT_counter++].Deserialize(reader);
							break;
						case "ORD_ZU":
							_ORD_ZU = new ORD_ZU(_form, this);
							_ORD_ZU.Deserialize(reader);
							break;
						// UPO and UPOerror share the _UPO field, so whichever of the two appears
						// last in the document is the one kept. Both are then read through the
						// same Deserialize call on that field.
						case "UPO":
							_UPO = new UPO(_form, this);
							_UPO.Deserialize(reader);
							break;
						case "UPOerror":
							_UPO = new UPOerror(_form, this);
							_UPO.Deserialize(reader);
							break;
						// This PIT_36L case is the form's own end tag. Finalizing and returning at
						// once leaves the reader on that tag for the caller and keeps the loop
						// from reading on into sibling content. By this point every field and
						// child present in the XML has been set, so DeserializeFinalize sees the
						// complete set of values read.
						case "PIT_36L":
							DeserializeFinalize();
							return;
						// Every non-comment node not matched above reaches this branch, element or
						// not: unknown elements, their end tags, text inside flag elements and
						// whitespace nodes. DeserializeAddOn receives the reader at its current
						// position along with the node name, so anything it reads also advances
						// this loop.
						default:
							DeserializeAddOn(reader, reader.Name);
							break;
					}
				}
			}

			// This call is reached only when Read returns false before any PIT_36L end tag,
			// meaning the input ended early. Finalization still runs on the fields read so far,
			// whereas the empty-element exit at the top skips it.
			DeserializeFinalize();
		}
	}
}
