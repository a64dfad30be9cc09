/*
 * Writes the form's state as one XML element named PIT_O through an XmlWriter that the caller
 * supplies and keeps owning. Eight computed values go out first as attributes of that element,
 * formatted through FieldType. Everything else follows as child elements taken from the class's
 * private fields, most of them the raw text the user typed. Empty or null text, false flags and
 * donation types equal to TypDarowiznyNowy.None produce no element, so a missing element stands
 * for an empty or unset value. Each of the eight P_E_n groups hands its nested object the open
 * writer, and that object fills a wrapper element that this method opens and closes.
 */
using System;
using Common.Forms;
using System.Xml;

namespace Model.Forms
{
	public partial class PIT_O : PIT_O_dummy
	{
		/// <summary>
		/// Overrides the base class serializer and writes exactly one element, PIT_O, leaving the
		/// writer just after it. Child elements come out in the fixed order of the statements
		/// below, so moving a statement changes the XML even when the data is the same. The element
		/// is closed only by the last statement, so anything thrown partway, by a ToString call or
		/// by the writer, leaves PIT_O open on the writer.
		/// </summary>
		public override void Serialize(XmlWriter writer)
		{
			// The root must be opened before anything else. Each attribute write below attaches to
			// the element most recently started, and XmlWriter refuses attributes once child
			// content has begun. All eight attributes therefore have to stay above the first child
			// element.
			writer.WriteStartElement("PIT_O");
			// Attributes read the public computed members, not the *_user fields, and are written
			// even when the value is empty. Their names do not follow the member names:
			// P_25_Odliczenie comes out as Z11_ZwrotSwiadczen_P and P_26_Odliczenie as
			// Z11_ZwrotSwiadczen_M. Anything reading this XML must match these values by attribute
			// name.
			writer.WriteAttributeString("Z11_ZwrotSwiadczen_P", P_25_Odliczenie.ToString(FieldType.GenericNumber));
			// Rodzaj is the one attribute formatted with the parameterless ToString() rather than
			// a FieldType format, so its text is the default text of that member's type.
			writer.WriteAttributeString("Rodzaj", P_25_Rodzaj.ToString());
			writer.WriteAttributeString("Z11_ZwrotSwiadczen_M", P_26_Odliczenie.ToString(FieldType.GenericNumber));
			writer.WriteAttributeString("Z11_ZwiazkiZawodowe_P", P_33_Odliczenie.ToString(FieldType.GenericNumber));
			writer.WriteAttributeString("Z11_ZwiazkiZawodowe_M", P_34_Odliczenie.ToString(FieldType.GenericNumber));
			// P_48 is the only attribute formatted as FieldType.Integer. Every other numeric
			// attribute here uses FieldType.GenericNumber.
			writer.WriteAttributeString("UlgaDzieci", P_48.ToString(FieldType.Integer));
			writer.WriteAttributeString("UlgaDzieciMelsarel", P_50.ToString(FieldType.GenericNumber));
			writer.WriteAttributeString("UlgaDzieciMalzonek", P_51.ToString(FieldType.GenericNumber));
			// This is the first child element, so from here on no more attributes may be added to
			// PIT_O. The value is written unconditionally through ToString(), so the element
			// exists even at its default value, unlike the presence-only flags that follow.
			writer.WriteElementString("P_2_MalzonekCheck", _p_2_MalzonekCheck.ToString());
			// Presence-only flag: true writes an empty element, which XmlWriter emits as
			// <P_2_MalzonekDodany />, and false writes nothing. A reader therefore sees false as
			// the element being absent, not as a text value.
			if (_p_2_MalzonekDodany)
			{
				writer.WriteStartElement("P_2_MalzonekDodany");
				writer.WriteEndElement();
			}
			// Most text fields from here on follow one rule. Null or empty writes no element, and
			// any other text, including whitespace, is written verbatim, with XmlWriter escaping
			// characters such as < and &. For example, _p_2_MalzonekNIP of "" leaves
			// P_2_MalzonekNIP out, while "x" gives <P_2_MalzonekNIP>x</P_2_MalzonekNIP>.
			if (!String.IsNullOrEmpty(_p_2_MalzonekNIP)) writer.WriteElementString("P_2_MalzonekNIP", _p_2_MalzonekNIP);
			if (!String.IsNullOrEmpty(_p_2_MalzonekPESEL)) writer.WriteElementString("P_2_MalzonekPESEL", _p_2_MalzonekPESEL);
			// Element names drop the _user suffix of their field, so P_3_Rok carries _p_3_Rok_user
			// and P_4_Strona carries _p_4_Strona_user.
			if (!String.IsNullOrEmpty(_p_3_Rok_user)) writer.WriteElementString("P_3_Rok", _p_3_Rok_user);
			if (!String.IsNullOrEmpty(_p_4_Strona_user)) writer.WriteElementString("P_4_Strona", _p_4_Strona_user);
			if (!String.IsNullOrEmpty(_p_8_MalzonekNazwisko)) writer.WriteElementString("P_8_MalzonekNazwisko", _p_8_MalzonekNazwisko);
			if (!String.IsNullOrEmpty(_p_9_MalzonekImie)) writer.WriteElementString("P_9_MalzonekImie", _p_9_MalzonekImie);
			// A date is written when it holds a parsed value or when its raw text is non-empty.
			// This keeps text that was typed but not yet a valid date. FieldType.Date_dd_mm_yyyy formatting
			// decides which of the two ends up in the element.
			if (_p_10_MalzonekDataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_10_MalzonekDataUrodzenia.text))
				writer.WriteElementString("P_10_MalzonekDataUrodzenia", _p_10_MalzonekDataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
			// P_11 through P_23 are written in numeric order, each as the user's text under the
			// same empty-means-absent rule.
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
			// The P_23 sub-entries follow the alphabetical order of their suffixes, not
			// Roman-numeral order. After BezLimitu the order is I, II, III, IV, IX, then the four
			// named entries, then V to VIII and X to XII, so IX comes before V in the output.
			if (!String.IsNullOrEmpty(_p_23_BezLimitu_user)) writer.WriteElementString("P_23_BezLimitu", _p_23_BezLimitu_user);
			if (!String.IsNullOrEmpty(_p_23_I_user)) writer.WriteElementString("P_23_I", _p_23_I_user);
			if (!String.IsNullOrEmpty(_p_23_II_user))
				writer.WriteElementString("P_23_II", _p_23_II_user);
			if (!String.IsNullOrEmpty(_p_23_III_user)) writer.WriteElementString("P_23_III", _p_23_III_user);
			if (!String.IsNullOrEmpty(_p_23_IV_user)) writer.WriteElementString("P_23_IV", _p_23_IV_user);
			if (!String.IsNullOrEmpty(_p_23_IX_user)) writer.WriteElementString("P_23_IX", _p_23_IX_user);
			if (!String.IsNullOrEmpty(_p_23_Pieluchomajtki_user)) writer.WriteElementString("P_23_Pieluchomajtki", _p_23_Pieluchomajtki_user);
			if (!String.IsNullOrEmpty(_p_23_Pies_user)) writer.WriteElementString("P_23_Pies", _p_23_Pies_user);
			if (!String.IsNullOrEmpty(_p_23_Przewodnik_user)) writer.WriteElementString("P_23_Przewodnik", _p_23_Przewodnik_user);
			if (!String.IsNullOrEmpty(_p_23_Samochod_user)) writer.WriteElementString("P_23_Samochod", _p_23_Samochod_user);
			if (!String.IsNullOrEmpty(_p_23_V_user)) writer.WriteElementString("P_23_V", _p_23_V_user);
			if (!String.IsNullOrEmpty(_p_23_VI_user)) writer.WriteElementString("P_23_VI", _p_23_VI_user);
			if (!String.IsNullOrEmpty(_p_23_VII_user)) writer.WriteElementString("P_23_VII", _p_23_VII_user);
			if (!String.IsNullOrEmpty(_p_23_VIII_user)) writer.WriteElementString("P_23_VIII", _p_23_VIII_user);
			if (!String.IsNullOrEmpty(_p_23_X_user)) writer.WriteElementString("P_23_X", _p_23_X_user);
			if (!String.IsNullOrEmpty(_p_23_XI_user)) writer.WriteElementString("P_23_XI", _p_23_XI_user);
			if (!String.IsNullOrEmpty(_p_23_XII_user)) writer.WriteElementString("P_23_XII", _p_23_XII_user);
			// The P_24 block mirrors the P_23 block suffix for suffix and in the same sequence, so
			// changes to one family usually need the matching change in the other.
			if (!String.IsNullOrEmpty(_p_24_user)) writer.WriteElementString("P_24", _p_24_user);
			if (!String.IsNullOrEmpty(_p_24_BezLimitu_user)) writer.WriteElementString("P_24_BezLimitu", _p_24_BezLimitu_user);
			if (!String.IsNullOrEmpty(_p_24_I_user)) writer.WriteElementString("P_24_I", _p_24_I_user);
			if (!String.IsNullOrEmpty(_p_24_II_user))
				writer.WriteElementString("P_24_II", _p_24_II_user);
			if (!String.IsNullOrEmpty(_p_24_III_user)) writer.WriteElementString("P_24_III", _p_24_III_user);
			if (!String.IsNullOrEmpty(_p_24_IV_user)) writer.WriteElementString("P_24_IV", _p_24_IV_user);
			if (!String.IsNullOrEmpty(_p_24_IX_user)) writer.WriteElementString("P_24_IX", _p_24_IX_user);
			if (!String.IsNullOrEmpty(_p_24_Pieluchomajtki_user)) writer.WriteElementString("P_24_Pieluchomajtki", _p_24_Pieluchomajtki_user);
			if (!String.IsNullOrEmpty(_p_24_Pies_user)) writer.WriteElementString("P_24_Pies", _p_24_Pies_user);
			if (!String.IsNullOrEmpty(_p_24_Przewodnik_user)) writer.WriteElementString("P_24_Przewodnik", _p_24_Przewodnik_user);
			if (!String.IsNullOrEmpty(_p_24_Samochod_user)) writer.WriteElementString("P_24_Samochod", _p_24_Samochod_user);
			if (!String.IsNullOrEmpty(_p_24_V_user)) writer.WriteElementString("P_24_V", _p_24_V_user);
			if (!String.IsNullOrEmpty(_p_24_VI_user)) writer.WriteElementString("P_24_VI", _p_24_VI_user);
			if (!String.IsNullOrEmpty(_p_24_VII_user)) writer.WriteElementString("P_24_VII", _p_24_VII_user);
			if (!String.IsNullOrEmpty(_p_24_VIII_user)) writer.WriteElementString("P_24_VIII", _p_24_VIII_user);
			if (!String.IsNullOrEmpty(_p_24_X_user)) writer.WriteElementString("P_24_X", _p_24_X_user);
			if (!String.IsNullOrEmpty(_p_24_XI_user)) writer.WriteElementString("P_24_XI", _p_24_XI_user);
			if (!String.IsNullOrEmpty(_p_24_XII_user)) writer.WriteElementString("P_24_XII", _p_24_XII_user);
			// From P_25 onward most entries come as a value plus an _Odliczenie companion. Each of
			// the pair is tested separately, so either element can appear without the other. The
			// _Odliczenie text here is the user's entry and is separate from the formatted
			// attributes written at the top.
			if (!String.IsNullOrEmpty(_p_25_user)) writer.WriteElementString("P_25", _p_25_user);
			if (!String.IsNullOrEmpty(_p_25_Odliczenie_user)) writer.WriteElementString("P_25_Odliczenie", _p_25_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_26_user)) writer.WriteElementString("P_26", _p_26_user);
			if (!String.IsNullOrEmpty(_p_26_Odliczenie_user)) writer.WriteElementString("P_26_Odliczenie", _p_26_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_27_user)) writer.WriteElementString("P_27", _p_27_user);
			// P_27 has a third companion, P_27_InternetLimit, which is written under the same
			// empty-means-absent rule.
			if (!String.IsNullOrEmpty(_p_27_InternetLimit_user)) writer.WriteElementString("P_27_InternetLimit", _p_27_InternetLimit_user);
			if (!String.IsNullOrEmpty(_p_27_Odliczenie_user)) writer.WriteElementString("P_27_Odliczenie", _p_27_Odliczenie_user);
			// Unlike its neighbours, P_27_Sposob is always written with its ToString() text, so it
			// appears even when P_27 and its companions were all left out.
			writer.WriteElementString("P_27_Sposob", _p_27_Sposob.ToString());
			if (!String.IsNullOrEmpty(_p_28_user)) writer.WriteElementString("P_28", _p_28_user);
			if (!String.IsNullOrEmpty(_p_28_Odliczenie_user)) writer.WriteElementString("P_28_Odliczenie", _p_28_Odliczenie_user);
			// P_28_Sposob uses the same unconditional rule as P_27_Sposob.
			writer.WriteElementString("P_28_Sposob", _p_28_Sposob.ToString());
			if (!String.IsNullOrEmpty(_p_29_user)) writer.WriteElementString("P_29", _p_29_user);
			if (!String.IsNullOrEmpty(_p_29_Odliczenie_user)) writer.WriteElementString("P_29_Odliczenie", _p_29_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_30_user)) writer.WriteElementString("P_30", _p_30_user);
			if (!String.IsNullOrEmpty(_p_30_Odliczenie_user)) writer.WriteElementString("P_30_Odliczenie", _p_30_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_31_user)) writer.WriteElementString("P_31", _p_31_user);
			if (!String.IsNullOrEmpty(_p_31_Odliczenie_user)) writer.WriteElementString("P_31_Odliczenie", _p_31_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_32_user)) writer.WriteElementString("P_32", _p_32_user);
			if (!String.IsNullOrEmpty(_p_32_Odliczenie_user)) writer.WriteElementString("P_32_Odliczenie", _p_32_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_33_user)) writer.WriteElementString("P_33", _p_33_user);
			if (!String.IsNullOrEmpty(_p_33_Odliczenie_user)) writer.WriteElementString("P_33_Odliczenie", _p_33_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_34_user)) writer.WriteElementString("P_34", _p_34_user);
			if (!String.IsNullOrEmpty(_p_34_Odliczenie_user)) writer.WriteElementString("P_34_Odliczenie", _p_34_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_35_user)) writer.WriteElementString("P_35", _p_35_user);
			if (!String.IsNullOrEmpty(_p_35_Odliczenie_user)) writer.WriteElementString("P_35_Odliczenie", _p_35_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_36_user)) writer.WriteElementString("P_36", _p_36_user);
			if (!String.IsNullOrEmpty(_p_36_Odliczenie_user)) writer.WriteElementString("P_36_Odliczenie", _p_36_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_37_user)) writer.WriteElementString("P_37", _p_37_user);
			if (!String.IsNullOrEmpty(_p_37_Odliczenie_user)) writer.WriteElementString("P_37_Odliczenie", _p_37_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_38_user)) writer.WriteElementString("P_38", _p_38_user);
			if (!String.IsNullOrEmpty(_p_38_Odliczenie_user)) writer.WriteElementString("P_38_Odliczenie", _p_38_Odliczenie_user);
			// _p_39 is read from a field without the _user suffix but still follows the
			// empty-means-absent rule. It sits between P_38 and P_40 in the output like any other
			// numbered entry.
			if (!String.IsNullOrEmpty(_p_39)) writer.WriteElementString("P_39", _p_39);
			if (!String.IsNullOrEmpty(_p_40_user)) writer.WriteElementString("P_40", _p_40_user);
			if (!String.IsNullOrEmpty(_p_40_Odliczenie_user)) writer.WriteElementString("P_40_Odliczenie", _p_40_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_41_user)) writer.WriteElementString("P_41", _p_41_user);
			if (!String.IsNullOrEmpty(_p_41_Odliczenie_user)) writer.WriteElementString("P_41_Odliczenie", _p_41_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_42_user)) writer.WriteElementString("P_42", _p_42_user);
			// P_42 and P_43 have no _Odliczenie companion, and P_44 resumes the paired layout.
			if (!String.IsNullOrEmpty(_p_43_user)) writer.WriteElementString("P_43", _p_43_user);
			if (!String.IsNullOrEmpty(_p_44_user)) writer.WriteElementString("P_44", _p_44_user);
			if (!String.IsNullOrEmpty(_p_44_Odliczenie_user)) writer.WriteElementString("P_44_Odliczenie", _p_44_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_45_user)) writer.WriteElementString("P_45", _p_45_user);
			if (!String.IsNullOrEmpty(_p_45_Odliczenie_user)) writer.WriteElementString("P_45_Odliczenie", _p_45_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_46_user)) writer.WriteElementString("P_46", _p_46_user);
			if (!String.IsNullOrEmpty(_p_46_Odliczenie_user)) writer.WriteElementString("P_46_Odliczenie", _p_46_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_47_user)) writer.WriteElementString("P_47", _p_47_user);
			if (!String.IsNullOrEmpty(_p_47_Odliczenie_user)) writer.WriteElementString("P_47_Odliczenie", _p_47_Odliczenie_user);
			// Another presence-only flag, encoded the same way as P_2_MalzonekDodany: an empty
			// element when true, nothing when false.
			if (_p_49)
			{
				writer.WriteStartElement("P_49");
				writer.WriteEndElement();
			}
			if (!String.IsNullOrEmpty(_p_50_user)) writer.WriteElementString("P_50", _p_50_user);
			// Always written, so this setting survives even when the optional P_50 and
			// P_50_Recznie elements on either side of it are both empty and omitted.
			writer.WriteElementString("P_50_CzyAutomatycznie", _p_50_CzyAutomatycznie.ToString());
			if (!String.IsNullOrEmpty(_p_50_Recznie_user)) writer.WriteElementString("P_50_Recznie", _p_50_Recznie_user);
			if (!String.IsNullOrEmpty(_p_51_user)) writer.WriteElementString("P_51", _p_51_user);
			// P_51 uses the same three-element layout as P_50: optional value, an unconditional
			// CzyAutomatycznie element, and an optional Recznie value.
			writer.WriteElementString("P_51_CzyAutomatycznie", _p_51_CzyAutomatycznie.ToString());
			if (!String.IsNullOrEmpty(_p_51_Recznie_user)) writer.WriteElementString("P_51_Recznie", _p_51_Recznie_user);
			if (!String.IsNullOrEmpty(_p_52_user)) writer.WriteElementString("P_52", _p_52_user);
			if (!String.IsNullOrEmpty(_p_52_Odliczenie_user)) writer.WriteElementString("P_52_Odliczenie", _p_52_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_53_user)) writer.WriteElementString("P_53", _p_53_user);
			if (!String.IsNullOrEmpty(_p_53_Odliczenie_user)) writer.WriteElementString("P_53_Odliczenie", _p_53_Odliczenie_user);
			// _p_54 is read without a _user suffix, like _p_39, under the same empty-means-absent
			// rule.
			if (!String.IsNullOrEmpty(_p_54)) writer.WriteElementString("P_54", _p_54);
			if (!String.IsNullOrEmpty(_p_55_user)) writer.WriteElementString("P_55", _p_55_user);
			if (!String.IsNullOrEmpty(_p_55_Odliczenie_user)) writer.WriteElementString("P_55_Odliczenie", _p_55_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_56_user)) writer.WriteElementString("P_56", _p_56_user);
			if (!String.IsNullOrEmpty(_p_56_Odliczenie_user)) writer.WriteElementString("P_56_Odliczenie", _p_56_Odliczenie_user);
			if (!String.IsNullOrEmpty(_p_57_user)) writer.WriteElementString("P_57", _p_57_user);
			if (!String.IsNullOrEmpty(_p_58_user)) writer.WriteElementString("P_58", _p_58_user);
			// Donation rows D_1 to D_8 share one layout. Elements _1 and _2 come from fields
			// without the _user suffix, _4 and _5 come from user text, and a type element closes
			// the row. Each text element is written only when non-empty.
			if (!String.IsNullOrEmpty(_p_D_1_1)) writer.WriteElementString("P_D_1_1", _p_D_1_1);
			if (!String.IsNullOrEmpty(_p_D_1_2)) writer.WriteElementString("P_D_1_2", _p_D_1_2);
			if (!String.IsNullOrEmpty(_p_D_1_4_user)) writer.WriteElementString("P_D_1_4", _p_D_1_4_user);
			if (!String.IsNullOrEmpty(_p_D_1_5_user)) writer.WriteElementString("P_D_1_5", _p_D_1_5_user);
			// The type is skipped when it equals TypDarowiznyNowy.None, so None is encoded as
			// absence. Any other value is written as its ToString() text.
			if (_p_D_1_TYP != TypDarowiznyNowy.None) writer.WriteElementString("P_D_1_TYP", _p_D_1_TYP.ToString());
			// Row 2 repeats the row 1 layout exactly, including the None rule for its type.
			if (!String.IsNullOrEmpty(_p_D_2_1)) writer.WriteElementString("P_D_2_1", _p_D_2_1);
			if (!String.IsNullOrEmpty(_p_D_2_2)) writer.WriteElementString("P_D_2_2", _p_D_2_2);
			if (!String.IsNullOrEmpty(_p_D_2_4_user)) writer.WriteElementString("P_D_2_4", _p_D_2_4_user);
			if (!String.IsNullOrEmpty(_p_D_2_5_user)) writer.WriteElementString("P_D_2_5", _p_D_2_5_user);
			if (_p_D_2_TYP != TypDarowiznyNowy.None) writer.WriteElementString("P_D_2_TYP", _p_D_2_TYP.ToString());
			if (!String.IsNullOrEmpty(_p_D_3_1)) writer.WriteElementString("P_D_3_1", _p_D_3_1);
			if (!String.IsNullOrEmpty(_p_D_3_2)) writer.WriteElementString("P_D_3_2", _p_D_3_2);
			if (!String.IsNullOrEmpty(_p_D_3_4_user)) writer.WriteElementString("P_D_3_4", _p_D_3_4_user);
			if (!String.IsNullOrEmpty(_p_D_3_5_user)) writer.WriteElementString("P_D_3_5", _p_D_3_5_user);
			if (_p_D_3_TYP != TypDarowiznyNowy.None) writer.WriteElementString("P_D_3_TYP", _p_D_3_TYP.ToString());
			if (!String.IsNullOrEmpty(_p_D_4_1)) writer.WriteElementString("P_D_4_1", _p_D_4_1);
			if (!String.IsNullOrEmpty(_p_D_4_2)) writer.WriteElementString("P_D_4_2", _p_D_4_2);
			if (!String.IsNullOrEmpty(_p_D_4_4_user)) writer.WriteElementString("P_D_4_4", _p_D_4_4_user);
			if (!String.IsNullOrEmpty(_p_D_4_5_user)) writer.WriteElementString("P_D_4_5", _p_D_4_5_user);
			if (_p_D_4_TYP != TypDarowiznyNowy.None) writer.WriteElementString("P_D_4_TYP", _p_D_4_TYP.ToString());
			// Rows are written one after another directly under PIT_O with no enclosing element.
			// Which row a value belongs to is carried only by the number in the element name, for
			// example P_D_5_4.
			if (!String.IsNullOrEmpty(_p_D_5_1)) writer.WriteElementString("P_D_5_1", _p_D_5_1);
			if (!String.IsNullOrEmpty(_p_D_5_2)) writer.WriteElementString("P_D_5_2", _p_D_5_2);
			if (!String.IsNullOrEmpty(_p_D_5_4_user)) writer.WriteElementString("P_D_5_4", _p_D_5_4_user);
			if (!String.IsNullOrEmpty(_p_D_5_5_user)) writer.WriteElementString("P_D_5_5", _p_D_5_5_user);
			if (_p_D_5_TYP != TypDarowiznyNowy.None) writer.WriteElementString("P_D_5_TYP", _p_D_5_TYP.ToString());
			if (!String.IsNullOrEmpty(_p_D_6_1)) writer.WriteElementString("P_D_6_1", _p_D_6_1);
			if (!String.IsNullOrEmpty(_p_D_6_2)) writer.WriteElementString("P_D_6_2", _p_D_6_2);
			if (!String.IsNullOrEmpty(_p_D_6_4_user)) writer.WriteElementString("P_D_6_4", _p_D_6_4_user);
			if (!String.IsNullOrEmpty(_p_D_6_5_user)) writer.WriteElementString("P_D_6_5", _p_D_6_5_user);
			if (_p_D_6_TYP != TypDarowiznyNowy.None) writer.WriteElementString("P_D_6_TYP", _p_D_6_TYP.ToString());
			if (!String.IsNullOrEmpty(_p_D_7_1)) writer.WriteElementString("P_D_7_1", _p_D_7_1);
			if (!String.IsNullOrEmpty(_p_D_7_2)) writer.WriteElementString("P_D_7_2", _p_D_7_2);
			if (!String.IsNullOrEmpty(_p_D_7_4_user)) writer.WriteElementString("P_D_7_4", _p_D_7_4_user);
			if (!String.IsNullOrEmpty(_p_D_7_5_user)) writer.WriteElementString("P_D_7_5", _p_D_7_5_user);
			if (_p_D_7_TYP != TypDarowiznyNowy.None) writer.WriteElementString("P_D_7_TYP", _p_D_7_TYP.ToString());
			// D_8 is the last donation row, and the child groups begin right after it.
			if (!String.IsNullOrEmpty(_p_D_8_1)) writer.WriteElementString("P_D_8_1", _p_D_8_1);
			if (!String.IsNullOrEmpty(_p_D_8_2)) writer.WriteElementString("P_D_8_2", _p_D_8_2);
			if (!String.IsNullOrEmpty(_p_D_8_4_user)) writer.WriteElementString("P_D_8_4", _p_D_8_4_user);
			if (!String.IsNullOrEmpty(_p_D_8_5_user)) writer.WriteElementString("P_D_8_5", _p_D_8_5_user);
			if (_p_D_8_TYP != TypDarowiznyNowy.None) writer.WriteElementString("P_D_8_TYP", _p_D_8_TYP.ToString());
			// Each child group opens with a nested object that writes its own content. This method
			// starts the P_E_1 wrapper, passes in the same writer and then ends the wrapper. The
			// nested Serialize must therefore leave exactly as many elements open as it found, or
			// the closing call here would close the wrong element. When ShouldSerialize is false,
			// the whole wrapper, including its start and end, is skipped.
			if (_p_E_1.ShouldSerialize)
			{
				writer.WriteStartElement("P_E_1");
				_p_E_1.Serialize(writer);
				writer.WriteEndElement();
			}
			// These elements are siblings of P_E_1 directly under PIT_O, not inside it, because
			// the wrapper was already closed above.
			if (!String.IsNullOrEmpty(_p_E_1_7_user)) writer.WriteElementString("P_E_1_7", _p_E_1_7_user);
			if (!String.IsNullOrEmpty(_p_E_1_8_user)) writer.WriteElementString("P_E_1_8", _p_E_1_8_user);
			// P_E_1_9, P_E_1_10 and P_E_1_BrakPesel are all presence-only flags: an empty element
			// when true, nothing when false.
			if (_p_E_1_9)
			{
				writer.WriteStartElement("P_E_1_9");
				writer.WriteEndElement();
			}
			if (_p_E_1_10)
			{
				writer.WriteStartElement("P_E_1_10");
				writer.WriteEndElement();
			}
			if (_p_E_1_BrakPesel)
			{
				writer.WriteStartElement("P_E_1_BrakPesel");
				writer.WriteEndElement();
			}
			// The birth date uses the same hasValue-or-text test as the spouse's date, so partly
			// typed text is kept in the output.
			if (_p_E_1_DataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_E_1_DataUrodzenia.text)) writer.WriteElementString("P_E_1_DataUrodzenia", _p_E_1_DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
			// Name and PESEL are written as typed. The BrakPesel flag is tested independently of
			// P_E_1_Pesel, so the output can hold both elements, either one, or neither.
			if (!String.IsNullOrEmpty(_p_E_1_Imie)) writer.WriteElementString("P_E_1_Imie", _p_E_1_Imie);
			if (!String.IsNullOrEmpty(_p_E_1_Nazwisko)) writer.WriteElementString("P_E_1_Nazwisko", _p_E_1_Nazwisko);
			if (!String.IsNullOrEmpty(_p_E_1_Pesel)) writer.WriteElementString("P_E_1_Pesel", _p_E_1_Pesel);
			// Groups E_2 through E_8 repeat the E_1 layout field for field, changing only the
			// group number in field and element names. A change to one group usually needs the
			// same change in the other seven.
			if (_p_E_2.ShouldSerialize)
			{
				writer.WriteStartElement("P_E_2");
				_p_E_2.Serialize(writer);
				writer.WriteEndElement();
			}
			if (!String.IsNullOrEmpty(_p_E_2_7_user)) writer.WriteElementString("P_E_2_7", _p_E_2_7_user);
			if (!String.IsNullOrEmpty(_p_E_2_8_user)) writer.WriteElementString("P_E_2_8", _p_E_2_8_user);
			if (_p_E_2_9)
			{
				writer.WriteStartElement("P_E_2_9");
				writer.WriteEndElement();
			}
			if (_p_E_2_10)
			{
				writer.WriteStartElement("P_E_2_10");
				writer.WriteEndElement();
			}
			if (_p_E_2_BrakPesel)
			{
				writer.WriteStartElement("P_E_2_BrakPesel");
				writer.WriteEndElement();
			}
			if (_p_E_2_DataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_E_2_DataUrodzenia.text)) writer.WriteElementString("P_E_2_DataUrodzenia", _p_E_2_DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
			if (!String.IsNullOrEmpty(_p_E_2_Imie)) writer.WriteElementString("P_E_2_Imie", _p_E_2_Imie);
			if (!String.IsNullOrEmpty(_p_E_2_Nazwisko)) writer.WriteElementString("P_E_2_Nazwisko", _p_E_2_Nazwisko);
			if (!String.IsNullOrEmpty(_p_E_2_Pesel)) writer.WriteElementString("P_E_2_Pesel", _p_E_2_Pesel);
			// E_3 follows the E_1 pattern: wrapper filled by the nested object, sibling text
			// fields, three presence flags, the date, then name and PESEL.
			if (_p_E_3.ShouldSerialize)
			{
				writer.WriteStartElement("P_E_3");
				_p_E_3.Serialize(writer);
				writer.WriteEndElement();
			}
			if (!String.IsNullOrEmpty(_p_E_3_7_user)) writer.WriteElementString("P_E_3_7", _p_E_3_7_user);
			if (!String.IsNullOrEmpty(_p_E_3_8_user)) writer.WriteElementString("P_E_3_8", _p_E_3_8_user);
			if (_p_E_3_9)
			{
				writer.WriteStartElement("P_E_3_9");
				writer.WriteEndElement();
			}
			if (_p_E_3_10)
			{
				writer.WriteStartElement("P_E_3_10");
				writer.WriteEndElement();
			}
			if (_p_E_3_BrakPesel)
			{
				writer.WriteStartElement("P_E_3_BrakPesel");
				writer.WriteEndElement();
			}
			if (_p_E_3_DataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_E_3_DataUrodzenia.text)) writer.WriteElementString("P_E_3_DataUrodzenia", _p_E_3_DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
			if (!String.IsNullOrEmpty(_p_E_3_Imie)) writer.WriteElementString("P_E_3_Imie", _p_E_3_Imie);
			if (!String.IsNullOrEmpty(_p_E_3_Nazwisko)) writer.WriteElementString("P_E_3_Nazwisko", _p_E_3_Nazwisko);
			if (!String.IsNullOrEmpty(_p_E_3_Pesel)) writer.WriteElementString("P_E_3_Pesel", _p_E_3_Pesel);
			// E_4 uses the same layout, again gated by its own ShouldSerialize.
			if (_p_E_4.ShouldSerialize)
			{
				writer.WriteStartElement("P_E_4");
				_p_E_4.Serialize(writer);
				writer.WriteEndElement();
			}
			if (!String.IsNullOrEmpty(_p_E_4_7_user)) writer.WriteElementString("P_E_4_7", _p_E_4_7_user);
			if (!String.IsNullOrEmpty(_p_E_4_8_user)) writer.WriteElementString("P_E_4_8", _p_E_4_8_user);
			if (_p_E_4_9)
			{
				writer.WriteStartElement("P_E_4_9");
				writer.WriteEndElement();
			}
			if (_p_E_4_10)
			{
				writer.WriteStartElement("P_E_4_10");
				writer.WriteEndElement();
			}
			if (_p_E_4_BrakPesel)
			{
				writer.WriteStartElement("P_E_4_BrakPesel");
				writer.WriteEndElement();
			}
			if (_p_E_4_DataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_E_4_DataUrodzenia.text)) writer.WriteElementString("P_E_4_DataUrodzenia", _p_E_4_DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
			if (!String.IsNullOrEmpty(_p_E_4_Imie)) writer.WriteElementString("P_E_4_Imie", _p_E_4_Imie);
			if (!String.IsNullOrEmpty(_p_E_4_Nazwisko)) writer.WriteElementString("P_E_4_Nazwisko", _p_E_4_Nazwisko);
			if (!String.IsNullOrEmpty(_p_E_4_Pesel)) writer.WriteElementString("P_E_4_Pesel", _p_E_4_Pesel);
			// E_5 uses the same layout. Each group's ShouldSerialize decides only that group's
			// wrapper, while its sibling fields are still tested one by one.
			if (_p_E_5.ShouldSerialize)
			{
				writer.WriteStartElement("P_E_5");
				_p_E_5.Serialize(writer);
				writer.WriteEndElement();
			}
			if (!String.IsNullOrEmpty(_p_E_5_7_user)) writer.WriteElementString("P_E_5_7", _p_E_5_7_user);
			if (!String.IsNullOrEmpty(_p_E_5_8_user)) writer.WriteElementString("P_E_5_8", _p_E_5_8_user);
			if (_p_E_5_9)
			{
				writer.WriteStartElement("P_E_5_9");
				writer.WriteEndElement();
			}
			if (_p_E_5_10)
			{
				writer.WriteStartElement("P_E_5_10");
				writer.WriteEndElement();
			}
			if (_p_E_5_BrakPesel)
			{
				writer.WriteStartElement("P_E_5_BrakPesel");
				writer.WriteEndElement();
			}
			if (_p_E_5_DataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_E_5_DataUrodzenia.text)) writer.WriteElementString("P_E_5_DataUrodzenia", _p_E_5_DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
			if (!String.IsNullOrEmpty(_p_E_5_Imie)) writer.WriteElementString("P_E_5_Imie", _p_E_5_Imie);
			if (!String.IsNullOrEmpty(_p_E_5_Nazwisko)) writer.WriteElementString("P_E_5_Nazwisko", _p_E_5_Nazwisko);
			if (!String.IsNullOrEmpty(_p_E_5_Pesel)) writer.WriteElementString("P_E_5_Pesel", _p_E_5_Pesel);
			// E_6 uses the same layout.
			if (_p_E_6.ShouldSerialize)
			{
				writer.WriteStartElement("P_E_6");
				_p_E_6.Serialize(writer);
				writer.WriteEndElement();
			}
			if (!String.IsNullOrEmpty(_p_E_6_7_user)) writer.WriteElementString("P_E_6_7", _p_E_6_7_user);
			if (!String.IsNullOrEmpty(_p_E_6_8_user)) writer.WriteElementString("P_E_6_8", _p_E_6_8_user);
			if (_p_E_6_9)
			{
				writer.WriteStartElement("P_E_6_9");
				writer.WriteEndElement();
			}
			if (_p_E_6_10)
			{
				writer.WriteStartElement("P_E_6_10");
				writer.WriteEndElement();
			}
			if (_p_E_6_BrakPesel)
			{
				writer.WriteStartElement("P_E_6_BrakPesel");
				writer.WriteEndElement();
			}
			if (_p_E_6_DataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_E_6_DataUrodzenia.text)) writer.WriteElementString("P_E_6_DataUrodzenia", _p_E_6_DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
			if (!String.IsNullOrEmpty(_p_E_6_Imie)) writer.WriteElementString("P_E_6_Imie", _p_E_6_Imie);
			if (!String.IsNullOrEmpty(_p_E_6_Nazwisko)) writer.WriteElementString("P_E_6_Nazwisko", _p_E_6_Nazwisko);
			if (!String.IsNullOrEmpty(_p_E_6_Pesel)) writer.WriteElementString("P_E_6_Pesel", _p_E_6_Pesel);
			// E_7 uses the same layout.
			if (_p_E_7.ShouldSerialize)
			{
				writer.WriteStartElement("P_E_7");
				_p_E_7.Serialize(writer);
				writer.WriteEndElement();
			}
			if (!String.IsNullOrEmpty(_p_E_7_7_user)) writer.WriteElementString("P_E_7_7", _p_E_7_7_user);
			if (!String.IsNullOrEmpty(_p_E_7_8_user)) writer.WriteElementString("P_E_7_8", _p_E_7_8_user);
			if (_p_E_7_9)
			{
				writer.WriteStartElement("P_E_7_9");
				writer.WriteEndElement();
			}
			if (_p_E_7_10)
			{
				writer.WriteStartElement("P_E_7_10");
				writer.WriteEndElement();
			}
			if (_p_E_7_BrakPesel)
			{
				writer.WriteStartElement("P_E_7_BrakPesel");
				writer.WriteEndElement();
			}
			if (_p_E_7_DataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_E_7_DataUrodzenia.text)) writer.WriteElementString("P_E_7_DataUrodzenia", _p_E_7_DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
			if (!String.IsNullOrEmpty(_p_E_7_Imie)) writer.WriteElementString("P_E_7_Imie", _p_E_7_Imie);
			if (!String.IsNullOrEmpty(_p_E_7_Nazwisko)) writer.WriteElementString("P_E_7_Nazwisko", _p_E_7_Nazwisko);
			if (!String.IsNullOrEmpty(_p_E_7_Pesel)) writer.WriteElementString("P_E_7_Pesel", _p_E_7_Pesel);
			// E_8 is the last group, and nothing follows it except the closing of PIT_O.
			if (_p_E_8.ShouldSerialize)
			{
				writer.WriteStartElement("P_E_8");
				_p_E_8.Serialize(writer);
				writer.WriteEndElement();
			}
			if (!String.IsNullOrEmpty(_p_E_8_7_user)) writer.WriteElementString("P_E_8_7", _p_E_8_7_user);
			if (!String.IsNullOrEmpty(_p_E_8_8_user)) writer.WriteElementString("P_E_8_8", _p_E_8_8_user);
			if (_p_E_8_9)
			{
				writer.WriteStartElement("P_E_8_9");
				writer.WriteEndElement();
			}
			if (_p_E_8_10)
			{
				writer.WriteStartElement("P_E_8_10");
				writer.WriteEndElement();
			}
			if (_p_E_8_BrakPesel)
			{
				writer.WriteStartElement("P_E_8_BrakPesel");
				writer.WriteEndElement();
			}
			if (_p_E_8_DataUrodzenia.hasValue || !string.IsNullOrEmpty(_p_E_8_DataUrodzenia.text)) writer.WriteElementString("P_E_8_DataUrodzenia", _p_E_8_DataUrodzenia.ToString(FieldType.Date_dd_mm_yyyy));
			if (!String.IsNullOrEmpty(_p_E_8_Imie)) writer.WriteElementString("P_E_8_Imie", _p_E_8_Imie);
			if (!String.IsNullOrEmpty(_p_E_8_Nazwisko)) writer.WriteElementString("P_E_8_Nazwisko", _p_E_8_Nazwisko);
			if (!String.IsNullOrEmpty(_p_E_8_Pesel)) writer.WriteElementString("P_E_8_Pesel", _p_E_8_Pesel);
			// Closes the PIT_O element. This pairs with the first WriteStartElement because every
			// other element started in this method is ended within its own branch.
			writer.WriteEndElement();
		}
	}
}
