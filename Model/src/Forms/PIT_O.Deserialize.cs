/*
 * Loads a PIT_O form's state from XML by walking the nodes after the form's start element with a
 * single XmlReader and choosing a case by each node's name. Amount elements are stored twice: the
 * raw text goes into a _user field and a NullableDecimal is built from that same text. Dates
 * become NullableDateTime values, choice elements go through Parse on their own type, and flag
 * elements become true just by being present. Each of the eight P_E entries passes the shared
 * reader to its own Deserialize, and the loop then carries on from wherever that call leaves the
 * reader. Reading stops at the node named PIT_O or at the end of input, and any other unmatched
 * name throws FieldNotFoundException. Fields are written directly and are never reset, so a value
 * missing from the XML keeps whatever the object already held.
 */
using System.Xml;
using Common;
using Common.Forms;

namespace Model.Forms;

public partial class PIT_O : PIT_O_dummy
{
   /// <summary>
   /// The current node is treated as the form's own start element: IsEmptyElement is tested on it,
   /// and the first Read steps past it into the children. Elements may come in any order. When a
   /// name appears twice it is handled twice, so for text and amount fields the later element
   /// overwrites the earlier one.
   /// </summary>
   public override void Deserialize(XmlReader reader)
   {
      // A self-closing form element has no children and no closing tag, so reading on would run
      // past it into the nodes that follow. Returning here leaves every field with the value it
      // had before the call.
      if (reader.IsEmptyElement) return;

      // When Read returns false at the end of input, the loop ends quietly and no error is raised
      // for a missing closing tag. Only comment nodes are skipped by their type. Every other node
      // is matched by its Name alone, so a closing tag that no ReadString has consumed reaches the
      // same case as its start tag.
      while (reader.Read())
         if (reader.NodeType != XmlNodeType.Comment)
            switch (reader.Name)
            {
               // The case labels use nameof, so each accepted XML element name is exactly the C#
               // property name, and string switch matching is ordinal and case-sensitive. Renaming
               // a property changes the tag this method accepts, and files that carry the old tag
               // then reach the exception at the end. The cases write backing fields, not
               // properties, so whatever the property setters do is not run during loading.
               case nameof(P_2_MalzonekCheck):
                  // Choice values are produced by calling Parse with the element's text on a
                  // default instance of their type. The result is stored as returned, with no
                  // check here and no raw copy kept. P_27_Sposob, P_28_Sposob, the two
                  // CzyAutomatycznie fields and each donation TYP are loaded the same way.
                  _p_2_MalzonekCheck = default(MalzonekDodany).Parse(reader.ReadString());
                  break;
               case nameof(P_2_MalzonekDodany):
                  // Flag element: its presence alone sets the field to true, and its content is
                  // never read. Nothing in this method ever sets a flag back to false. For
                  // example, if one file containing <P_2_MalzonekDodany/> is loaded and then a
                  // second file without that element is loaded into the same object, the field
                  // stays true.
                  _p_2_MalzonekDodany = true;
                  break;
               case nameof(P_2_MalzonekNIP):
                  // Identification numbers are kept as text exactly as read, with no trimming and
                  // no format check in this method. ReadString on an empty element gives an empty
                  // string, so an empty element overwrites the field instead of leaving it
                  // unchanged.
                  _p_2_MalzonekNIP = reader.ReadString();
                  break;
               case nameof(P_2_MalzonekPESEL):
                  // The PESEL text is handled the same way as the NIP text, and it is stored
                  // independently of the NIP. Neither value is checked against the
                  // P_2_MalzonekCheck choice loaded above.
                  _p_2_MalzonekPESEL = reader.ReadString();
                  break;
               case nameof(P_3_Rok):
                  // The raw text is stored in the _user field first, and that same string then
                  // goes to the converter. This lets the typed text survive unchanged even when
                  // the converter cannot make a number of it. The year and page use FieldType.Currency
                  // rather than the T012 used for amounts, so moving a field between the two
                  // groups changes how its text is interpreted.
                  _p_3_Rok = new NullableDecimal(FieldType.Currency, _p_3_Rok_user = reader.ReadString());
                  break;
               case nameof(P_4_Strona):
                  _p_4_Strona = new NullableDecimal(FieldType.Currency, _p_4_Strona_user = reader.ReadString());
                  break;
               case nameof(P_8_MalzonekNazwisko):
                  // The P_8 and P_9 text fields, like the identification numbers, are stored
                  // verbatim with no conversion.
                  _p_8_MalzonekNazwisko = reader.ReadString();
                  break;
               case nameof(P_9_MalzonekImie):
                  _p_9_MalzonekImie = reader.ReadString();
                  break;
               case nameof(P_10_MalzonekDataUrodzenia):
                  // Dates keep no separate raw-text field. Only the NullableDateTime built from
                  // the text with FieldType.Date_dd_mm_yyyy is stored. Note that the argument order here is
                  // text first, while the decimal fields pass the type first.
                  _p_10_MalzonekDataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                  break;
               case nameof(P_11):
                  // All amount fields from here on follow one pattern. The typed text goes into
                  // the matching _user field, and a NullableDecimal is built from it with
                  // FieldType.Currency. Adding a new amount field needs both backing fields and a case
                  // written in this same form, or the raw text is lost.
                  _p_11 = new NullableDecimal(FieldType.Currency, _p_11_user = reader.ReadString());
                  break;
               case nameof(P_12):
                  // Worked case: for <P_12>1500</P_12>, the string "1500" goes into _p_12_user
                  // unchanged and the same string is passed to NullableDecimal with
                  // FieldType.Currency. How that text becomes a number, or what happens when it
                  // cannot, is decided inside NullableDecimal and not here.
                  _p_12 = new NullableDecimal(FieldType.Currency, _p_12_user = reader.ReadString());
                  break;
               case nameof(P_13):
                  _p_13 = new NullableDecimal(FieldType.Currency, _p_13_user = reader.ReadString());
                  break;
               case nameof(P_14):
                  _p_14 = new NullableDecimal(FieldType.Currency, _p_14_user = reader.ReadString());
                  break;
               case nameof(P_15):
                  _p_15 = new NullableDecimal(FieldType.Currency, _p_15_user = reader.ReadString());
                  break;
               case nameof(P_16):
                  _p_16 = new NullableDecimal(FieldType.Currency, _p_16_user = reader.ReadString());
                  break;
               case nameof(P_17):
                  _p_17 = new NullableDecimal(FieldType.Currency, _p_17_user = reader.ReadString());
                  break;
               case nameof(P_18):
                  _p_18 = new NullableDecimal(FieldType.Currency, _p_18_user = reader.ReadString());
                  break;
               case nameof(P_19):
                  _p_19 = new NullableDecimal(FieldType.Currency, _p_19_user = reader.ReadString());
                  break;
               case nameof(P_20):
                  _p_20 = new NullableDecimal(FieldType.Currency, _p_20_user = reader.ReadString());
                  break;
               case nameof(P_21):
                  _p_21 = new NullableDecimal(FieldType.Currency, _p_21_user = reader.ReadString());
                  break;
               case nameof(P_22):
                  _p_22 = new NullableDecimal(FieldType.Currency, _p_22_user = reader.ReadString());
                  break;
               case nameof(P_23):
                  _p_23 = new NullableDecimal(FieldType.Currency, _p_23_user = reader.ReadString());
                  break;
               case nameof(P_23_BezLimitu):
                  _p_23_BezLimitu = new NullableDecimal(FieldType.Currency, _p_23_BezLimitu_user = reader.ReadString());
                  break;
               case nameof(P_23_I):
                  _p_23_I = new NullableDecimal(FieldType.Currency, _p_23_I_user = reader.ReadString());
                  break;
               case nameof(P_23_II):
                  _p_23_II = new NullableDecimal(FieldType.Currency, _p_23_II_user = reader.ReadString());
                  break;
               case nameof(P_23_III):
                  _p_23_III = new NullableDecimal(FieldType.Currency, _p_23_III_user = reader.ReadString());
                  break;
               case nameof(P_23_IV):
                  _p_23_IV = new NullableDecimal(FieldType.Currency, _p_23_IV_user = reader.ReadString());
                  break;
               case nameof(P_23_IX):
                  _p_23_IX = new NullableDecimal(FieldType.Currency, _p_23_IX_user = reader.ReadString());
                  break;
               case nameof(P_23_Pieluchomajtki):
                  _p_23_Pieluchomajtki = new NullableDecimal(FieldType.Currency, _p_23_Pieluchomajtki_user = reader.ReadString());
                  break;
               case nameof(P_23_Pies):
                  _p_23_Pies = new NullableDecimal(FieldType.Currency, _p_23_Pies_user = reader.ReadString());
                  break;
               case nameof(P_23_Przewodnik):
                  _p_23_Przewodnik = new NullableDecimal(FieldType.Currency, _p_23_Przewodnik_user = reader.ReadString());
                  break;
               case nameof(P_23_Samochod):
                  _p_23_Samochod = new NullableDecimal(FieldType.Currency, _p_23_Samochod_user = reader.ReadString());
                  break;
               case nameof(P_23_V):
                  _p_23_V = new NullableDecimal(FieldType.Currency, _p_23_V_user = reader.ReadString());
                  break;
               case nameof(P_23_VI):
                  _p_23_VI = new NullableDecimal(FieldType.Currency, _p_23_VI_user = reader.ReadString());
                  break;
               case nameof(P_23_VII):
                  _p_23_VII = new NullableDecimal(FieldType.Currency, _p_23_VII_user = reader.ReadString());
                  break;
               case nameof(P_23_VIII):
                  _p_23_VIII = new NullableDecimal(FieldType.Currency, _p_23_VIII_user = reader.ReadString());
                  break;
               case nameof(P_23_X):
                  _p_23_X = new NullableDecimal(FieldType.Currency, _p_23_X_user = reader.ReadString());
                  break;
               case nameof(P_23_XI):
                  _p_23_XI = new NullableDecimal(FieldType.Currency, _p_23_XI_user = reader.ReadString());
                  break;
               case nameof(P_23_XII):
                  _p_23_XII = new NullableDecimal(FieldType.Currency, _p_23_XII_user = reader.ReadString());
                  break;
               case nameof(P_24):
                  // The P_24 block repeats the P_23 suffixes one for one. Each suffix here has its
                  // own independent pair of fields, and loading copies nothing between a P_23
                  // entry and the P_24 entry with the same suffix.
                  _p_24 = new NullableDecimal(FieldType.Currency, _p_24_user = reader.ReadString());
                  break;
               case nameof(P_24_BezLimitu):
                  _p_24_BezLimitu = new NullableDecimal(FieldType.Currency, _p_24_BezLimitu_user = reader.ReadString());
                  break;
               case nameof(P_24_I):
                  _p_24_I = new NullableDecimal(FieldType.Currency, _p_24_I_user = reader.ReadString());
                  break;
               case nameof(P_24_II):
                  _p_24_II = new NullableDecimal(FieldType.Currency, _p_24_II_user = reader.ReadString());
                  break;
               case nameof(P_24_III):
                  _p_24_III = new NullableDecimal(FieldType.Currency, _p_24_III_user = reader.ReadString());
                  break;
               case nameof(P_24_IV):
                  _p_24_IV = new NullableDecimal(FieldType.Currency, _p_24_IV_user = reader.ReadString());
                  break;
               case nameof(P_24_IX):
                  _p_24_IX = new NullableDecimal(FieldType.Currency, _p_24_IX_user = reader.ReadString());
                  break;
               case nameof(P_24_Pieluchomajtki):
                  _p_24_Pieluchomajtki = new NullableDecimal(FieldType.Currency, _p_24_Pieluchomajtki_user = reader.ReadString());
                  break;
               case nameof(P_24_Pies):
                  _p_24_Pies = new NullableDecimal(FieldType.Currency, _p_24_Pies_user = reader.ReadString());
                  break;
               case nameof(P_24_Przewodnik):
                  _p_24_Przewodnik = new NullableDecimal(FieldType.Currency, _p_24_Przewodnik_user = reader.ReadString());
                  break;
               case nameof(P_24_Samochod):
                  _p_24_Samochod = new NullableDecimal(FieldType.Currency, _p_24_Samochod_user = reader.ReadString());
                  break;
               case nameof(P_24_V):
                  _p_24_V = new NullableDecimal(FieldType.Currency, _p_24_V_user = reader.ReadString());
                  break;
               case nameof(P_24_VI):
                  _p_24_VI = new NullableDecimal(FieldType.Currency, _p_24_VI_user = reader.ReadString());
                  break;
               case nameof(P_24_VII):
                  _p_24_VII = new NullableDecimal(FieldType.Currency, _p_24_VII_user = reader.ReadString());
                  break;
               case nameof(P_24_VIII):
                  _p_24_VIII = new NullableDecimal(FieldType.Currency, _p_24_VIII_user = reader.ReadString());
                  break;
               case nameof(P_24_X):
                  _p_24_X = new NullableDecimal(FieldType.Currency, _p_24_X_user = reader.ReadString());
                  break;
               case nameof(P_24_XI):
                  _p_24_XI = new NullableDecimal(FieldType.Currency, _p_24_XI_user = reader.ReadString());
                  break;
               case nameof(P_24_XII):
                  _p_24_XII = new NullableDecimal(FieldType.Currency, _p_24_XII_user = reader.ReadString());
                  break;
               case nameof(P_25):
                  // From P_25 on, most numbers come in pairs: a base amount and an _Odliczenie
                  // amount, each with its own _user text. The two are loaded independently, so
                  // either one can be missing from the XML without affecting the other.
                  _p_25 = new NullableDecimal(FieldType.Currency, _p_25_user = reader.ReadString());
                  break;
               case nameof(P_25_Odliczenie):
                  _p_25_Odliczenie = new NullableDecimal(FieldType.Currency, _p_25_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_26):
                  _p_26 = new NullableDecimal(FieldType.Currency, _p_26_user = reader.ReadString());
                  break;
               case nameof(P_26_Odliczenie):
                  _p_26_Odliczenie = new NullableDecimal(FieldType.Currency, _p_26_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_27):
                  _p_27 = new NullableDecimal(FieldType.Currency, _p_27_user = reader.ReadString());
                  break;
               case nameof(P_27_InternetLimit):
                  // P_27 has a third amount, P_27_InternetLimit, which is loaded in the same
                  // two-field way as P_27 and P_27_Odliczenie.
                  _p_27_InternetLimit = new NullableDecimal(FieldType.Currency, _p_27_InternetLimit_user = reader.ReadString());
                  break;
               case nameof(P_27_Odliczenie):
                  _p_27_Odliczenie = new NullableDecimal(FieldType.Currency, _p_27_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_27_Sposob):
                  // P_27_Sposob and P_28_Sposob are the only choice fields among the numbered
                  // amounts, and both use the UlgaInternetNowa type. Their text goes through Parse
                  // and no raw copy is kept, unlike the amounts around them.
                  _p_27_Sposob = default(UlgaInternetNowa).Parse(reader.ReadString());
                  break;
               case nameof(P_28):
                  _p_28 = new NullableDecimal(FieldType.Currency, _p_28_user = reader.ReadString());
                  break;
               case nameof(P_28_Odliczenie):
                  _p_28_Odliczenie = new NullableDecimal(FieldType.Currency, _p_28_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_28_Sposob):
                  _p_28_Sposob = default(UlgaInternetNowa).Parse(reader.ReadString());
                  break;
               case nameof(P_29):
                  _p_29 = new NullableDecimal(FieldType.Currency, _p_29_user = reader.ReadString());
                  break;
               case nameof(P_29_Odliczenie):
                  _p_29_Odliczenie = new NullableDecimal(FieldType.Currency, _p_29_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_30):
                  _p_30 = new NullableDecimal(FieldType.Currency, _p_30_user = reader.ReadString());
                  break;
               case nameof(P_30_Odliczenie):
                  _p_30_Odliczenie = new NullableDecimal(FieldType.Currency, _p_30_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_31):
                  _p_31 = new NullableDecimal(FieldType.Currency, _p_31_user = reader.ReadString());
                  break;
               case nameof(P_31_Odliczenie):
                  _p_31_Odliczenie = new NullableDecimal(FieldType.Currency, _p_31_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_32):
                  _p_32 = new NullableDecimal(FieldType.Currency, _p_32_user = reader.ReadString());
                  break;
               case nameof(P_32_Odliczenie):
                  _p_32_Odliczenie = new NullableDecimal(FieldType.Currency, _p_32_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_33):
                  _p_33 = new NullableDecimal(FieldType.Currency, _p_33_user = reader.ReadString());
                  break;
               case nameof(P_33_Odliczenie):
                  _p_33_Odliczenie = new NullableDecimal(FieldType.Currency, _p_33_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_34):
                  _p_34 = new NullableDecimal(FieldType.Currency, _p_34_user = reader.ReadString());
                  break;
               case nameof(P_34_Odliczenie):
                  // Every P_n and P_n_Odliczenie case up to P_38 follows the same form: the raw
                  // text goes into the matching _user field and the NullableDecimal is built from
                  // it with FieldType.Currency.
                  _p_34_Odliczenie = new NullableDecimal(FieldType.Currency, _p_34_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_35):
                  _p_35 = new NullableDecimal(FieldType.Currency, _p_35_user = reader.ReadString());
                  break;
               case nameof(P_35_Odliczenie):
                  _p_35_Odliczenie = new NullableDecimal(FieldType.Currency, _p_35_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_36):
                  _p_36 = new NullableDecimal(FieldType.Currency, _p_36_user = reader.ReadString());
                  break;
               case nameof(P_36_Odliczenie):
                  _p_36_Odliczenie = new NullableDecimal(FieldType.Currency, _p_36_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_37):
                  _p_37 = new NullableDecimal(FieldType.Currency, _p_37_user = reader.ReadString());
                  break;
               case nameof(P_37_Odliczenie):
                  _p_37_Odliczenie = new NullableDecimal(FieldType.Currency, _p_37_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_38):
                  _p_38 = new NullableDecimal(FieldType.Currency, _p_38_user = reader.ReadString());
                  break;
               case nameof(P_38_Odliczenie):
                  _p_38_Odliczenie = new NullableDecimal(FieldType.Currency, _p_38_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_39):
                  // P_39 breaks the amount pattern. Its content is stored as plain text in a
                  // single field, with no NullableDecimal and no _user copy, so no number
                  // conversion happens for it on load.
                  _p_39 = reader.ReadString();
                  break;
               case nameof(P_40):
                  _p_40 = new NullableDecimal(FieldType.Currency, _p_40_user = reader.ReadString());
                  break;
               case nameof(P_40_Odliczenie):
                  _p_40_Odliczenie = new NullableDecimal(FieldType.Currency, _p_40_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_41):
                  _p_41 = new NullableDecimal(FieldType.Currency, _p_41_user = reader.ReadString());
                  break;
               case nameof(P_41_Odliczenie):
                  _p_41_Odliczenie = new NullableDecimal(FieldType.Currency, _p_41_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_42):
                  _p_42 = new NullableDecimal(FieldType.Currency, _p_42_user = reader.ReadString());
                  break;
               case nameof(P_43):
                  // P_42 and P_43 have no _Odliczenie partner here. An element named
                  // P_42_Odliczenie or P_43_Odliczenie would reach the default branch and throw.
                  _p_43 = new NullableDecimal(FieldType.Currency, _p_43_user = reader.ReadString());
                  break;
               case nameof(P_44):
                  _p_44 = new NullableDecimal(FieldType.Currency, _p_44_user = reader.ReadString());
                  break;
               case nameof(P_44_Odliczenie):
                  _p_44_Odliczenie = new NullableDecimal(FieldType.Currency, _p_44_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_45):
                  _p_45 = new NullableDecimal(FieldType.Currency, _p_45_user = reader.ReadString());
                  break;
               case nameof(P_45_Odliczenie):
                  _p_45_Odliczenie = new NullableDecimal(FieldType.Currency, _p_45_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_46):
                  _p_46 = new NullableDecimal(FieldType.Currency, _p_46_user = reader.ReadString());
                  break;
               case nameof(P_46_Odliczenie):
                  _p_46_Odliczenie = new NullableDecimal(FieldType.Currency, _p_46_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_47):
                  _p_47 = new NullableDecimal(FieldType.Currency, _p_47_user = reader.ReadString());
                  break;
               case nameof(P_47_Odliczenie):
                  _p_47_Odliczenie = new NullableDecimal(FieldType.Currency, _p_47_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_49):
                  // The numbering jumps from P_47 to P_49, so an element named P_48 is not
                  // accepted and would throw. P_49 is a flag element set by presence alone, like
                  // P_2_MalzonekDodany, and it is never cleared here.
                  _p_49 = true;
                  break;
               case nameof(P_50):
                  _p_50 = new NullableDecimal(FieldType.Currency, _p_50_user = reader.ReadString());
                  break;
               case nameof(P_50_CzyAutomatycznie):
                  // For P_50 and P_51, the base amount, the CzyAutomatycznie choice and the
                  // _Recznie amount are three separate fields. Loading stores each one as found.
                  // It does not choose between the base and _Recznie amounts, and it does not
                  // check that the choice agrees with which amount is filled.
                  _p_50_CzyAutomatycznie = default(CzyAutomatycznie).Parse(reader.ReadString());
                  break;
               case nameof(P_50_Recznie):
                  _p_50_Recznie = new NullableDecimal(FieldType.Currency, _p_50_Recznie_user = reader.ReadString());
                  break;
               case nameof(P_51):
                  _p_51 = new NullableDecimal(FieldType.Currency, _p_51_user = reader.ReadString());
                  break;
               case nameof(P_51_CzyAutomatycznie):
                  _p_51_CzyAutomatycznie = default(CzyAutomatycznie).Parse(reader.ReadString());
                  break;
               case nameof(P_51_Recznie):
                  // P_51_Recznie keeps its raw text in P_51_Recznie_user in the same way as the
                  // other amounts, so a _Recznie value that cannot be converted still keeps its
                  // typed text.
                  _p_51_Recznie = new NullableDecimal(FieldType.Currency, _p_51_Recznie_user = reader.ReadString());
                  break;
               case nameof(P_52):
                  _p_52 = new NullableDecimal(FieldType.Currency, _p_52_user = reader.ReadString());
                  break;
               case nameof(P_52_Odliczenie):
                  _p_52_Odliczenie = new NullableDecimal(FieldType.Currency, _p_52_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_53):
                  _p_53 = new NullableDecimal(FieldType.Currency, _p_53_user = reader.ReadString());
                  break;
               case nameof(P_53_Odliczenie):
                  _p_53_Odliczenie = new NullableDecimal(FieldType.Currency, _p_53_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_54):
                  // P_54, like P_39, is kept as plain text with no conversion and no separate raw
                  // copy.
                  _p_54 = reader.ReadString();
                  break;
               case nameof(P_55):
                  _p_55 = new NullableDecimal(FieldType.Currency, _p_55_user = reader.ReadString());
                  break;
               case nameof(P_55_Odliczenie):
                  _p_55_Odliczenie = new NullableDecimal(FieldType.Currency, _p_55_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_56):
                  _p_56 = new NullableDecimal(FieldType.Currency, _p_56_user = reader.ReadString());
                  break;
               case nameof(P_56_Odliczenie):
                  _p_56_Odliczenie = new NullableDecimal(FieldType.Currency, _p_56_Odliczenie_user = reader.ReadString());
                  break;
               case nameof(P_57):
                  _p_57 = new NullableDecimal(FieldType.Currency, _p_57_user = reader.ReadString());
                  break;
               case nameof(P_58):
                  // P_58 is the last numbered field. The remaining cases cover the donation rows
                  // P_D_1 to P_D_8 and the P_E entries.
                  _p_58 = new NullableDecimal(FieldType.Currency, _p_58_user = reader.ReadString());
                  break;
               case nameof(P_D_1_1):
                  // Each donation row P_D_n accepts exactly five elements: _1 and _2 as plain
                  // text, _4 and _5 as amounts with raw copies, and _TYP through Parse on
                  // TypDarowiznyNowy. No _3 suffix is matched, so an element such as P_D_1_3
                  // throws FieldNotFoundException. The eight rows are identical apart from the
                  // index n.
                  _p_D_1_1 = reader.ReadString();
                  break;
               case nameof(P_D_1_2):
                  _p_D_1_2 = reader.ReadString();
                  break;
               case nameof(P_D_1_4):
                  _p_D_1_4 = new NullableDecimal(FieldType.Currency, _p_D_1_4_user = reader.ReadString());
                  break;
               case nameof(P_D_1_5):
                  _p_D_1_5 = new NullableDecimal(FieldType.Currency, _p_D_1_5_user = reader.ReadString());
                  break;
               case nameof(P_D_1_TYP):
                  // Each row's TYP is parsed into that row's own field only. Rows can appear in
                  // any order in the XML, and no row's values affect another row.
                  _p_D_1_TYP = default(TypDarowiznyNowy).Parse(reader.ReadString());
                  break;
               case nameof(P_D_2_1):
                  _p_D_2_1 = reader.ReadString();
                  break;
               case nameof(P_D_2_2):
                  _p_D_2_2 = reader.ReadString();
                  break;
               case nameof(P_D_2_4):
                  _p_D_2_4 = new NullableDecimal(FieldType.Currency, _p_D_2_4_user = reader.ReadString());
                  break;
               case nameof(P_D_2_5):
                  _p_D_2_5 = new NullableDecimal(FieldType.Currency, _p_D_2_5_user = reader.ReadString());
                  break;
               case nameof(P_D_2_TYP):
                  // Row 2 repeats the row 1 layout. Only the index in the element and field names
                  // changes, and that holds for every row up to P_D_8.
                  _p_D_2_TYP = default(TypDarowiznyNowy).Parse(reader.ReadString());
                  break;
               case nameof(P_D_3_1):
                  _p_D_3_1 = reader.ReadString();
                  break;
               case nameof(P_D_3_2):
                  _p_D_3_2 = reader.ReadString();
                  break;
               case nameof(P_D_3_4):
                  _p_D_3_4 = new NullableDecimal(FieldType.Currency, _p_D_3_4_user = reader.ReadString());
                  break;
               case nameof(P_D_3_5):
                  _p_D_3_5 = new NullableDecimal(FieldType.Currency, _p_D_3_5_user = reader.ReadString());
                  break;
               case nameof(P_D_3_TYP):
                  _p_D_3_TYP = default(TypDarowiznyNowy).Parse(reader.ReadString());
                  break;
               case nameof(P_D_4_1):
                  _p_D_4_1 = reader.ReadString();
                  break;
               case nameof(P_D_4_2):
                  _p_D_4_2 = reader.ReadString();
                  break;
               case nameof(P_D_4_4):
                  _p_D_4_4 = new NullableDecimal(FieldType.Currency, _p_D_4_4_user = reader.ReadString());
                  break;
               case nameof(P_D_4_5):
                  _p_D_4_5 = new NullableDecimal(FieldType.Currency, _p_D_4_5_user = reader.ReadString());
                  break;
               case nameof(P_D_4_TYP):
                  _p_D_4_TYP = default(TypDarowiznyNowy).Parse(reader.ReadString());
                  break;
               case nameof(P_D_5_1):
                  _p_D_5_1 = reader.ReadString();
                  break;
               case nameof(P_D_5_2):
                  _p_D_5_2 = reader.ReadString();
                  break;
               case nameof(P_D_5_4):
                  _p_D_5_4 = new NullableDecimal(FieldType.Currency, _p_D_5_4_user = reader.ReadString());
                  break;
               case nameof(P_D_5_5):
                  _p_D_5_5 = new NullableDecimal(FieldType.Currency, _p_D_5_5_user = reader.ReadString());
                  break;
               case nameof(P_D_5_TYP):
                  _p_D_5_TYP = default(TypDarowiznyNowy).Parse(reader.ReadString());
                  break;
               case nameof(P_D_6_1):
                  _p_D_6_1 = reader.ReadString();
                  break;
               case nameof(P_D_6_2):
                  _p_D_6_2 = reader.ReadString();
                  break;
               case nameof(P_D_6_4):
                  _p_D_6_4 = new NullableDecimal(FieldType.Currency, _p_D_6_4_user = reader.ReadString());
                  break;
               case nameof(P_D_6_5):
                  _p_D_6_5 = new NullableDecimal(FieldType.Currency, _p_D_6_5_user = reader.ReadString());
                  break;
               case nameof(P_D_6_TYP):
                  _p_D_6_TYP = default(TypDarowiznyNowy).Parse(reader.ReadString());
                  break;
               case nameof(P_D_7_1):
                  _p_D_7_1 = reader.ReadString();
                  break;
               case nameof(P_D_7_2):
                  _p_D_7_2 = reader.ReadString();
                  break;
               case nameof(P_D_7_4):
                  _p_D_7_4 = new NullableDecimal(FieldType.Currency, _p_D_7_4_user = reader.ReadString());
                  break;
               case nameof(P_D_7_5):
                  _p_D_7_5 = new NullableDecimal(FieldType.Currency, _p_D_7_5_user = reader.ReadString());
                  break;
               case nameof(P_D_7_TYP):
                  _p_D_7_TYP = default(TypDarowiznyNowy).Parse(reader.ReadString());
                  break;
               case nameof(P_D_8_1):
                  _p_D_8_1 = reader.ReadString();
                  break;
               case nameof(P_D_8_2):
                  _p_D_8_2 = reader.ReadString();
                  break;
               case nameof(P_D_8_4):
                  _p_D_8_4 = new NullableDecimal(FieldType.Currency, _p_D_8_4_user = reader.ReadString());
                  break;
               case nameof(P_D_8_5):
                  _p_D_8_5 = new NullableDecimal(FieldType.Currency, _p_D_8_5_user = reader.ReadString());
                  break;
               case nameof(P_D_8_TYP):
                  _p_D_8_TYP = default(TypDarowiznyNowy).Parse(reader.ReadString());
                  break;
               case nameof(P_E_1):
                  // In this case, and only in the P_E_n cases, the object already stored in _p_E_n
                  // receives the reader together with the element's name and reads from the shared
                  // reader itself. The field is filled in place, not replaced. Once the call
                  // returns, the next Read here carries on from wherever that call left the
                  // reader.
                  _p_E_1.Deserialize(reader, nameof(P_E_1));
                  break;
               case nameof(P_E_1_7):
                  // The per-person fields of each P_E_n entry sit next to the nested object, not
                  // inside it: two amounts (_7 and _8), three flags (_9, _10 and _BrakPesel), a
                  // _DataUrodzenia date, and the _Imie, _Nazwisko and _Pesel text fields.
                  _p_E_1_7 = new NullableDecimal(FieldType.Currency, _p_E_1_7_user = reader.ReadString());
                  break;
               case nameof(P_E_1_8):
                  _p_E_1_8 = new NullableDecimal(FieldType.Currency, _p_E_1_8_user = reader.ReadString());
                  break;
               case nameof(P_E_1_9):
                  // The _9 and _10 flags, like every flag here, become true on presence and are
                  // never cleared by loading.
                  _p_E_1_9 = true;
                  break;
               case nameof(P_E_1_10):
                  _p_E_1_10 = true;
                  break;
               case nameof(P_E_1_BrakPesel):
                  // _BrakPesel and the _Pesel text are loaded independently. A file can carry
                  // both, and this method keeps both without reconciling them.
                  _p_E_1_BrakPesel = true;
                  break;
               case nameof(P_E_1_DataUrodzenia):
                  // This date is handled like P_10_MalzonekDataUrodzenia: no raw copy is kept,
                  // only the NullableDateTime built with FieldType.Date_dd_mm_yyyy.
                  _p_E_1_DataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                  break;
               case nameof(P_E_1_Imie):
                  _p_E_1_Imie = reader.ReadString();
                  break;
               case nameof(P_E_1_Nazwisko):
                  _p_E_1_Nazwisko = reader.ReadString();
                  break;
               case nameof(P_E_1_Pesel):
                  _p_E_1_Pesel = reader.ReadString();
                  break;
               case nameof(P_E_2):
                  // P_E_2 to P_E_8 repeat the P_E_1 layout exactly. Only the index in the names
                  // differs, and each index has its own nested object and its own set of fields.
                  _p_E_2.Deserialize(reader, nameof(P_E_2));
                  break;
               case nameof(P_E_2_7):
                  _p_E_2_7 = new NullableDecimal(FieldType.Currency, _p_E_2_7_user = reader.ReadString());
                  break;
               case nameof(P_E_2_8):
                  _p_E_2_8 = new NullableDecimal(FieldType.Currency, _p_E_2_8_user = reader.ReadString());
                  break;
               case nameof(P_E_2_9):
                  _p_E_2_9 = true;
                  break;
               case nameof(P_E_2_10):
                  _p_E_2_10 = true;
                  break;
               case nameof(P_E_2_BrakPesel):
                  _p_E_2_BrakPesel = true;
                  break;
               case nameof(P_E_2_DataUrodzenia):
                  _p_E_2_DataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                  break;
               case nameof(P_E_2_Imie):
                  _p_E_2_Imie = reader.ReadString();
                  break;
               case nameof(P_E_2_Nazwisko):
                  _p_E_2_Nazwisko = reader.ReadString();
                  break;
               case nameof(P_E_2_Pesel):
                  _p_E_2_Pesel = reader.ReadString();
                  break;
               case nameof(P_E_3):
                  _p_E_3.Deserialize(reader, nameof(P_E_3));
                  break;
               case nameof(P_E_3_7):
                  _p_E_3_7 = new NullableDecimal(FieldType.Currency, _p_E_3_7_user = reader.ReadString());
                  break;
               case nameof(P_E_3_8):
                  _p_E_3_8 = new NullableDecimal(FieldType.Currency, _p_E_3_8_user = reader.ReadString());
                  break;
               case nameof(P_E_3_9):
                  _p_E_3_9 = true;
                  break;
               case nameof(P_E_3_10):
                  _p_E_3_10 = true;
                  break;
               case nameof(P_E_3_BrakPesel):
                  _p_E_3_BrakPesel = true;
                  break;
               case nameof(P_E_3_DataUrodzenia):
                  _p_E_3_DataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                  break;
               case nameof(P_E_3_Imie):
                  _p_E_3_Imie = reader.ReadString();
                  break;
               case nameof(P_E_3_Nazwisko):
                  _p_E_3_Nazwisko = reader.ReadString();
                  break;
               case nameof(P_E_3_Pesel):
                  _p_E_3_Pesel = reader.ReadString();
                  break;
               case nameof(P_E_4):
                  // Each nested P_E_n call shares the one reader, so whatever node that call stops
                  // on decides what the next Read in this loop sees.
                  _p_E_4.Deserialize(reader, nameof(P_E_4));
                  break;
               case nameof(P_E_4_7):
                  _p_E_4_7 = new NullableDecimal(FieldType.Currency, _p_E_4_7_user = reader.ReadString());
                  break;
               case nameof(P_E_4_8):
                  _p_E_4_8 = new NullableDecimal(FieldType.Currency, _p_E_4_8_user = reader.ReadString());
                  break;
               case nameof(P_E_4_9):
                  _p_E_4_9 = true;
                  break;
               case nameof(P_E_4_10):
                  _p_E_4_10 = true;
                  break;
               case nameof(P_E_4_BrakPesel):
                  _p_E_4_BrakPesel = true;
                  break;
               case nameof(P_E_4_DataUrodzenia):
                  _p_E_4_DataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                  break;
               case nameof(P_E_4_Imie):
                  _p_E_4_Imie = reader.ReadString();
                  break;
               case nameof(P_E_4_Nazwisko):
                  _p_E_4_Nazwisko = reader.ReadString();
                  break;
               case nameof(P_E_4_Pesel):
                  _p_E_4_Pesel = reader.ReadString();
                  break;
               case nameof(P_E_5):
                  _p_E_5.Deserialize(reader, nameof(P_E_5));
                  break;
               case nameof(P_E_5_7):
                  _p_E_5_7 = new NullableDecimal(FieldType.Currency, _p_E_5_7_user = reader.ReadString());
                  break;
               case nameof(P_E_5_8):
                  _p_E_5_8 = new NullableDecimal(FieldType.Currency, _p_E_5_8_user = reader.ReadString());
                  break;
               case nameof(P_E_5_9):
                  _p_E_5_9 = true;
                  break;
               case nameof(P_E_5_10):
                  _p_E_5_10 = true;
                  break;
               case nameof(P_E_5_BrakPesel):
                  _p_E_5_BrakPesel = true;
                  break;
               case nameof(P_E_5_DataUrodzenia):
                  _p_E_5_DataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                  break;
               case nameof(P_E_5_Imie):
                  _p_E_5_Imie = reader.ReadString();
                  break;
               case nameof(P_E_5_Nazwisko):
                  _p_E_5_Nazwisko = reader.ReadString();
                  break;
               case nameof(P_E_5_Pesel):
                  _p_E_5_Pesel = reader.ReadString();
                  break;
               case nameof(P_E_6):
                  _p_E_6.Deserialize(reader, nameof(P_E_6));
                  break;
               case nameof(P_E_6_7):
                  _p_E_6_7 = new NullableDecimal(FieldType.Currency, _p_E_6_7_user = reader.ReadString());
                  break;
               case nameof(P_E_6_8):
                  _p_E_6_8 = new NullableDecimal(FieldType.Currency, _p_E_6_8_user = reader.ReadString());
                  break;
               case nameof(P_E_6_9):
                  _p_E_6_9 = true;
                  break;
               case nameof(P_E_6_10):
                  _p_E_6_10 = true;
                  break;
               case nameof(P_E_6_BrakPesel):
                  _p_E_6_BrakPesel = true;
                  break;
               case nameof(P_E_6_DataUrodzenia):
                  _p_E_6_DataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                  break;
               case nameof(P_E_6_Imie):
                  _p_E_6_Imie = reader.ReadString();
                  break;
               case nameof(P_E_6_Nazwisko):
                  _p_E_6_Nazwisko = reader.ReadString();
                  break;
               case nameof(P_E_6_Pesel):
                  _p_E_6_Pesel = reader.ReadString();
                  break;
               case nameof(P_E_7):
                  _p_E_7.Deserialize(reader, nameof(P_E_7));
                  break;
               case nameof(P_E_7_7):
                  _p_E_7_7 = new NullableDecimal(FieldType.Currency, _p_E_7_7_user = reader.ReadString());
                  break;
               case nameof(P_E_7_8):
                  _p_E_7_8 = new NullableDecimal(FieldType.Currency, _p_E_7_8_user = reader.ReadString());
                  break;
               case nameof(P_E_7_9):
                  _p_E_7_9 = true;
                  break;
               case nameof(P_E_7_10):
                  _p_E_7_10 = true;
                  break;
               case nameof(P_E_7_BrakPesel):
                  _p_E_7_BrakPesel = true;
                  break;
               case nameof(P_E_7_DataUrodzenia):
                  _p_E_7_DataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                  break;
               case nameof(P_E_7_Imie):
                  _p_E_7_Imie = reader.ReadString();
                  break;
               case nameof(P_E_7_Nazwisko):
                  _p_E_7_Nazwisko = reader.ReadString();
                  break;
               case nameof(P_E_7_Pesel):
                  _p_E_7_Pesel = reader.ReadString();
                  break;
               case nameof(P_E_8):
                  // P_E_8 is the last entry matched. An element named P_E_9, or P_E_9 with any
                  // suffix, would reach the default branch.
                  _p_E_8.Deserialize(reader, nameof(P_E_8));
                  break;
               case nameof(P_E_8_7):
                  _p_E_8_7 = new NullableDecimal(FieldType.Currency, _p_E_8_7_user = reader.ReadString());
                  break;
               case nameof(P_E_8_8):
                  _p_E_8_8 = new NullableDecimal(FieldType.Currency, _p_E_8_8_user = reader.ReadString());
                  break;
               case nameof(P_E_8_9):
                  _p_E_8_9 = true;
                  break;
               case nameof(P_E_8_10):
                  _p_E_8_10 = true;
                  break;
               case nameof(P_E_8_BrakPesel):
                  _p_E_8_BrakPesel = true;
                  break;
               case nameof(P_E_8_DataUrodzenia):
                  _p_E_8_DataUrodzenia = new NullableDateTime(reader.ReadString(), FieldType.Date_dd_mm_yyyy);
                  break;
               case nameof(P_E_8_Imie):
                  _p_E_8_Imie = reader.ReadString();
                  break;
               case nameof(P_E_8_Nazwisko):
                  _p_E_8_Nazwisko = reader.ReadString();
                  break;
               case nameof(P_E_8_Pesel):
                  _p_E_8_Pesel = reader.ReadString();
                  break;
               case nameof(PIT_O):
                  // Returns on the first non-comment node named PIT_O after the start element,
                  // which here is the form's closing tag. The reader is left on that node, so the
                  // caller's next Read moves past the form.
                  return;
               default:
                  // Any other name aborts the whole load with FieldNotFoundException, which
                  // receives the reader and this form. Nothing is rolled back, so fields assigned
                  // before the failure keep their new values and a partly loaded form remains when
                  // the exception leaves this method.
                  throw new FieldNotFoundException(reader, this);
            }
   }
}
