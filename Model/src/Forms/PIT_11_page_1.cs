/*
 * Presents one page of the PIT_11 form model to the wizard UI as a set of named fields. It renders
 * the parent's values for display, hands back the text the user last entered, parses edits into
 * the parent's typed properties, and opens a sub-wizard for fields 115 to 120. All state lives in
 * the PIT_11 instance passed to the constructor, and this page keeps only a reference to it, so
 * every read and write here goes straight to that shared object. GetPage supplies the initial
 * layout and GetUserValue returns a field's entered text. SetValue stores an edit, clears the form
 * cache and returns fresh display text and validation for every field GetPage lists. Navigation
 * and the clicked state are delegated to the parent's _form and to that form's parent.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;
using System.Globalization;
using static Model.Forms.PIT_11;

namespace Model.Forms;

/// <summary>
/// Holds no field values of its own and translates between the wizard's string field keys and the
/// parent's typed properties. Keys are field numbers written as strings, with ":Nie" and ":Tak" for
/// the two P_121 boxes and "_informacja" suffixes for two text fields.
/// </summary>
public class PIT_11_page_1 : APage
{
   /// <summary>
   /// The PIT_11 instance that every member reads and writes; it is set once in the constructor and
   /// never replaced.
   /// </summary>
   private readonly PIT_11 _parent;

   public PIT_11_page_1(PIT_11 parent)
   {
      _parent = parent;
      // The same object is also given to the base class's Parent property, so APage and this class
      // share one parent, while _parent keeps it typed as PIT_11 for reaching members such as
      // P_29, the _p_ fields and _form.
      Parent = _parent;
   }

   /// <summary>
   /// Names the image drawn behind the fields; the same file name is returned on every call.
   /// </summary>
   public override string GetPageBackground()
   {
      return "PIT-11.gif";
   }

   /// <summary>
   /// Builds the initial field list from the parent's current values. Each entry pairs a static
   /// field descriptor brought in from PIT_11 with display text and, for most entries, the result
   /// of the matching _Validate method. P_51, the three booleans P_118 to P_120 and the two P_121
   /// boxes are passed without one. A new list is built on each call, so it reflects the parent as
   /// it is at that moment.
   /// </summary>
   public override IReadOnlyList<FieldDefinition> GetPage()
   {
      // Formatting follows the kind of value. P_4 uses FieldType.Date_yyyy, P_9, P_99, P_101,
      // P_103 and the two informacja fields are strings passed as they are, and amounts use
      // FieldType.Currency. P_118 to P_120 use bool.ToString, which gives "True" or "False". P_121
      // is one TakNieOptional value shown as two checkboxes, and each box gets the lowercase
      // "true" only when P_121 equals its own option: for Tak, the Tak box reads "true" and the
      // Nie box reads "false".
      return
      [
         new FieldDefinition(_field_p_4, _parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
         new FieldDefinition(_field_p_9, _parent.P_9, _parent.P_9_Validate()),
         new FieldDefinition(_field_p_29, _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
         new FieldDefinition(_field_p_30, _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
         new FieldDefinition(_field_p_31, _parent.P_31.ToString(FieldType.Currency), _parent.P_31_Validate()),
         new FieldDefinition(_field_p_32, _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
         new FieldDefinition(_field_p_33, _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
         new FieldDefinition(_field_p_34, _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
         new FieldDefinition(_field_p_35, _parent.P_35.ToString(FieldType.Currency), _parent.P_35_Validate()),
         new FieldDefinition(_field_p_36, _parent.P_36.ToString(FieldType.Currency), _parent.P_36_Validate()),
         new FieldDefinition(_field_p_37, _parent.P_37.ToString(FieldType.Currency), _parent.P_37_Validate()),
         new FieldDefinition(_field_p_38, _parent.P_38.ToString(FieldType.Currency), _parent.P_38_Validate()),
         new FieldDefinition(_field_p_39, _parent.P_39.ToString(FieldType.Currency), _parent.P_39_Validate()),
         new FieldDefinition(_field_p_40, _parent.P_40.ToString(FieldType.Currency), _parent.P_40_Validate()),
         new FieldDefinition(_field_p_41, _parent.P_41.ToString(FieldType.Currency), _parent.P_41_Validate()),
         new FieldDefinition(_field_p_42, _parent.P_42.ToString(FieldType.Currency), _parent.P_42_Validate()),
         new FieldDefinition(_field_p_43, _parent.P_43.ToString(FieldType.Currency), _parent.P_43_Validate()),
         new FieldDefinition(_field_p_44, _parent.P_44.ToString(FieldType.Currency), _parent.P_44_Validate()),
         new FieldDefinition(_field_p_45, _parent.P_45.ToString(FieldType.Currency), _parent.P_45_Validate()),
         new FieldDefinition(_field_p_46, _parent.P_46.ToString(FieldType.Currency), _parent.P_46_Validate()),
         new FieldDefinition(_field_p_47, _parent.P_47.ToString(FieldType.Currency), _parent.P_47_Validate()),
         new FieldDefinition(_field_p_48, _parent.P_48.ToString(FieldType.Currency), _parent.P_48_Validate()),
         new FieldDefinition(_field_p_49, _parent.P_49.ToString(FieldType.Currency), _parent.P_49_Validate()),
         new FieldDefinition(_field_p_50, _parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
         new FieldDefinition(_field_p_51, _parent.P_51.ToString(FieldType.Currency)),
         new FieldDefinition(_field_p_52, _parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
         new FieldDefinition(_field_p_53, _parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
         new FieldDefinition(_field_p_54, _parent.P_54.ToString(FieldType.Currency), _parent.P_54_Validate()),
         new FieldDefinition(_field_p_55, _parent.P_55.ToString(FieldType.Currency), _parent.P_55_Validate()),
         new FieldDefinition(_field_p_56, _parent.P_56.ToString(FieldType.Currency), _parent.P_56_Validate()),
         new FieldDefinition(_field_p_57, _parent.P_57.ToString(FieldType.Currency), _parent.P_57_Validate()),
         new FieldDefinition(_field_p_58, _parent.P_58.ToString(FieldType.Currency), _parent.P_58_Validate()),
         new FieldDefinition(_field_p_59, _parent.P_59.ToString(FieldType.Currency), _parent.P_59_Validate()),
         new FieldDefinition(_field_p_60, _parent.P_60.ToString(FieldType.Currency), _parent.P_60_Validate()),
         new FieldDefinition(_field_p_61, _parent.P_61.ToString(FieldType.Currency), _parent.P_61_Validate()),
         new FieldDefinition(_field_p_62, _parent.P_62.ToString(FieldType.Currency), _parent.P_62_Validate()),
         new FieldDefinition(_field_p_63, _parent.P_63.ToString(FieldType.Currency), _parent.P_63_Validate()),
         new FieldDefinition(_field_p_64, _parent.P_64.ToString(FieldType.Currency), _parent.P_64_Validate()),
         new FieldDefinition(_field_p_65, _parent.P_65.ToString(FieldType.Currency), _parent.P_65_Validate()),
         new FieldDefinition(_field_p_66, _parent.P_66.ToString(FieldType.Currency), _parent.P_66_Validate()),
         new FieldDefinition(_field_p_67, _parent.P_67.ToString(FieldType.Currency), _parent.P_67_Validate()),
         new FieldDefinition(_field_p_68, _parent.P_68.ToString(FieldType.Currency), _parent.P_68_Validate()),
         new FieldDefinition(_field_p_69, _parent.P_69.ToString(FieldType.Currency), _parent.P_69_Validate()),
         new FieldDefinition(_field_p_70, _parent.P_70.ToString(FieldType.Currency), _parent.P_70_Validate()),
         new FieldDefinition(_field_p_71, _parent.P_71.ToString(FieldType.Currency), _parent.P_71_Validate()),
         new FieldDefinition(_field_p_72, _parent.P_72.ToString(FieldType.Currency), _parent.P_72_Validate()),
         new FieldDefinition(_field_p_73, _parent.P_73.ToString(FieldType.Currency), _parent.P_73_Validate()),
         new FieldDefinition(_field_p_74, _parent.P_74.ToString(FieldType.Currency), _parent.P_74_Validate()),
         new FieldDefinition(_field_p_75, _parent.P_75.ToString(FieldType.Currency), _parent.P_75_Validate()),
         new FieldDefinition(_field_p_76, _parent.P_76.ToString(FieldType.Currency), _parent.P_76_Validate()),
         new FieldDefinition(_field_p_77, _parent.P_77.ToString(FieldType.Currency), _parent.P_77_Validate()),
         new FieldDefinition(_field_p_78, _parent.P_78.ToString(FieldType.Currency), _parent.P_78_Validate()),
         new FieldDefinition(_field_p_79, _parent.P_79.ToString(FieldType.Currency), _parent.P_79_Validate()),
         new FieldDefinition(_field_p_80, _parent.P_80.ToString(FieldType.Currency), _parent.P_80_Validate()),
         new FieldDefinition(_field_p_81, _parent.P_81.ToString(FieldType.Currency), _parent.P_81_Validate()),
         new FieldDefinition(_field_p_82, _parent.P_82.ToString(FieldType.Currency), _parent.P_82_Validate()),
         new FieldDefinition(_field_p_83, _parent.P_83.ToString(FieldType.Currency), _parent.P_83_Validate()),
         new FieldDefinition(_field_p_84, _parent.P_84.ToString(FieldType.Currency), _parent.P_84_Validate()),
         new FieldDefinition(_field_p_85, _parent.P_85.ToString(FieldType.Currency), _parent.P_85_Validate()),
         new FieldDefinition(_field_p_86, _parent.P_86.ToString(FieldType.Currency), _parent.P_86_Validate()),
         new FieldDefinition(_field_p_87, _parent.P_87.ToString(FieldType.Currency), _parent.P_87_Validate()),
         new FieldDefinition(_field_p_88, _parent.P_88.ToString(FieldType.Currency), _parent.P_88_Validate()),
         new FieldDefinition(_field_p_89, _parent.P_89.ToString(FieldType.Currency), _parent.P_89_Validate()),
         new FieldDefinition(_field_p_90, _parent.P_90.ToString(FieldType.Currency), _parent.P_90_Validate()),
         new FieldDefinition(_field_p_91, _parent.P_91.ToString(FieldType.Currency), _parent.P_91_Validate()),
         new FieldDefinition(_field_p_92, _parent.P_92.ToString(FieldType.Currency), _parent.P_92_Validate()),
         new FieldDefinition(_field_p_93, _parent.P_93.ToString(FieldType.Currency), _parent.P_93_Validate()),
         new FieldDefinition(_field_p_94, _parent.P_94.ToString(FieldType.Currency), _parent.P_94_Validate()),
         new FieldDefinition(_field_p_95, _parent.P_95.ToString(FieldType.Currency), _parent.P_95_Validate()),
         new FieldDefinition(_field_p_96, _parent.P_96.ToString(FieldType.Currency), _parent.P_96_Validate()),
         new FieldDefinition(_field_p_97, _parent.P_97.ToString(FieldType.Currency), _parent.P_97_Validate()),
         new FieldDefinition(_field_p_98, _parent.P_98.ToString(FieldType.Currency), _parent.P_98_Validate()),
         new FieldDefinition(_field_p_99, _parent.P_99, _parent.P_99_Validate()),
         new FieldDefinition(_field_p_100, _parent.P_100.ToString(FieldType.Currency), _parent.P_100_Validate()),
         new FieldDefinition(_field_p_101, _parent.P_101, _parent.P_101_Validate()),
         new FieldDefinition(_field_p_102, _parent.P_102.ToString(FieldType.Currency), _parent.P_102_Validate()),
         new FieldDefinition(_field_p_103, _parent.P_103, _parent.P_103_Validate()),
         new FieldDefinition(_field_p_104, _parent.P_104.ToString(FieldType.Currency), _parent.P_104_Validate()),
         new FieldDefinition(_field_p_105, _parent.P_105.ToString(FieldType.Currency), _parent.P_105_Validate()),
         new FieldDefinition(_field_p_106, _parent.P_106.ToString(FieldType.Currency), _parent.P_106_Validate()),
         new FieldDefinition(_field_p_107, _parent.P_107.ToString(FieldType.Currency), _parent.P_107_Validate()),
         new FieldDefinition(_field_p_108, _parent.P_108.ToString(FieldType.Currency), _parent.P_108_Validate()),
         new FieldDefinition(_field_p_109, _parent.P_109.ToString(FieldType.Currency), _parent.P_109_Validate()),
         new FieldDefinition(_field_p_110, _parent.P_110.ToString(FieldType.Currency), _parent.P_110_Validate()),
         new FieldDefinition(_field_p_111, _parent.P_111.ToString(FieldType.Currency), _parent.P_111_Validate()),
         new FieldDefinition(_field_p_112, _parent.P_112.ToString(FieldType.Currency), _parent.P_112_Validate()),
         new FieldDefinition(_field_p_113, _parent.P_113.ToString(FieldType.Currency), _parent.P_113_Validate()),
         new FieldDefinition(_field_p_114, _parent.P_114.ToString(FieldType.Currency), _parent.P_114_Validate()),
         new FieldDefinition(_field_p_114_informacja, _parent.P_114_informacja, _parent.P_114_informacja_Validate()),
         new FieldDefinition(_field_p_115, _parent.P_115.ToString(FieldType.Currency), _parent.P_115_Validate()),
         new FieldDefinition(_field_p_116, _parent.P_116.ToString(FieldType.Currency), _parent.P_116_Validate()),
         new FieldDefinition(_field_p_117, _parent.P_117.ToString(FieldType.Currency), _parent.P_117_Validate()),
         new FieldDefinition(_field_p_118, _parent.P_118.ToString()),
         new FieldDefinition(_field_p_119, _parent.P_119.ToString()),
         new FieldDefinition(_field_p_120, _parent.P_120.ToString()),
         new FieldDefinition(_field_p_121_Nie, _parent.P_121 == TakNieOptional.Nie ? "true" : "false"),
         new FieldDefinition(_field_p_121_Tak, _parent.P_121 == TakNieOptional.Tak ? "true" : "false"),
         new FieldDefinition(_field_p_121_informacja, _parent.P_121_informacja, _parent.P_121_informacja_Validate()),
         new FieldDefinition(_field_p_122, _parent.P_122.ToString(FieldType.Currency), _parent.P_122_Validate()),
         new FieldDefinition(_field_p_123, _parent.P_123.ToString(FieldType.Currency), _parent.P_123_Validate())
      ];
   }

   /// <summary>
   /// Returns the text the user last entered for a field. For amounts this is the _p_N_user string,
   /// which SetValue or the sub-wizard's wrappers store, instead of the value re-rendered with
   /// FieldType.Currency. This lets an edit box show what was typed rather than the formatted
   /// amount. Plain text fields return their stored string, booleans return their bool text, and
   /// the P_121 boxes return "true" or "false".
   /// </summary>
   public override string GetUserValue(string field)
   {
      // Only editable page fields have a case here. Fields 50 to 53 and the two informacja fields
      // appear in GetPage but are absent from this switch, so asking for them ends in the default
      // branch.
      switch (field)
      {
         // Unlike GetPage, which formats the P_4 property, this reads the _p_4 field directly,
         // still with the year-only format.
         case "4":
            return _parent._p_4.ToString(FieldType.Date_yyyy);
         // Field 9 is plain text, so its stored string is returned as it is.
         case "9":
            return _parent._p_9;
         // From here to 117, amounts return the saved user text. For example, after SetValue("29",
         // " 12,5 ") this returns "12,5", whatever the currency rendering in the update list looks
         // like.
         case "29":
            return _parent._p_29_user;
         case "30":
            return _parent._p_30_user;
         case "31":
            return _parent._p_31_user;
         case "32":
            return _parent._p_32_user;
         case "33":
            return _parent._p_33_user;
         case "34":
            return _parent._p_34_user;
         case "35":
            return _parent._p_35_user;
         case "36":
            return _parent._p_36_user;
         case "37":
            return _parent._p_37_user;
         case "38":
            return _parent._p_38_user;
         case "39":
            return _parent._p_39_user;
         case "40":
            return _parent._p_40_user;
         case "41":
            return _parent._p_41_user;
         case "42":
            return _parent._p_42_user;
         case "43":
            return _parent._p_43_user;
         case "44":
            return _parent._p_44_user;
         case "45":
            return _parent._p_45_user;
         case "46":
            return _parent._p_46_user;
         case "47":
            return _parent._p_47_user;
         case "48":
            return _parent._p_48_user;
         case "49":
            return _parent._p_49_user;
         case "54":
            return _parent._p_54_user;
         case "55":
            return _parent._p_55_user;
         case "56":
            return _parent._p_56_user;
         case "57":
            return _parent._p_57_user;
         case "58":
            return _parent._p_58_user;
         case "59":
            return _parent._p_59_user;
         case "60":
            return _parent._p_60_user;
         case "61":
            return _parent._p_61_user;
         case "62":
            return _parent._p_62_user;
         case "63":
            return _parent._p_63_user;
         case "64":
            return _parent._p_64_user;
         case "65":
            return _parent._p_65_user;
         case "66":
            return _parent._p_66_user;
         case "67":
            return _parent._p_67_user;
         case "68":
            return _parent._p_68_user;
         case "69":
            return _parent._p_69_user;
         case "70":
            return _parent._p_70_user;
         case "71":
            return _parent._p_71_user;
         case "72":
            return _parent._p_72_user;
         case "73":
            return _parent._p_73_user;
         case "74":
            return _parent._p_74_user;
         case "75":
            return _parent._p_75_user;
         case "76":
            return _parent._p_76_user;
         case "77":
            return _parent._p_77_user;
         case "78":
            return _parent._p_78_user;
         case "79":
            return _parent._p_79_user;
         case "80":
            return _parent._p_80_user;
         case "81":
            return _parent._p_81_user;
         case "82":
            return _parent._p_82_user;
         case "83":
            return _parent._p_83_user;
         case "84":
            return _parent._p_84_user;
         case "85":
            return _parent._p_85_user;
         case "86":
            return _parent._p_86_user;
         case "87":
            return _parent._p_87_user;
         case "88":
            return _parent._p_88_user;
         case "89":
            return _parent._p_89_user;
         case "90":
            return _parent._p_90_user;
         case "91":
            return _parent._p_91_user;
         case "92":
            return _parent._p_92_user;
         case "93":
            return _parent._p_93_user;
         case "94":
            return _parent._p_94_user;
         case "95":
            return _parent._p_95_user;
         case "96":
            return _parent._p_96_user;
         case "97":
            return _parent._p_97_user;
         case "98":
            return _parent._p_98_user;
         // Fields 99, 101 and 103 are text fields set among the amounts; their _p_ field holds the
         // value itself and there is no separate user copy.
         case "99":
            return _parent._p_99;
         case "100":
            return _parent._p_100_user;
         case "101":
            return _parent._p_101;
         case "102":
            return _parent._p_102_user;
         case "103":
            return _parent._p_103;
         case "104":
            return _parent._p_104_user;
         case "105":
            return _parent._p_105_user;
         case "106":
            return _parent._p_106_user;
         case "107":
            return _parent._p_107_user;
         case "108":
            return _parent._p_108_user;
         case "109":
            return _parent._p_109_user;
         case "110":
            return _parent._p_110_user;
         case "111":
            return _parent._p_111_user;
         case "112":
            return _parent._p_112_user;
         case "113":
            return _parent._p_113_user;
         case "114":
            return _parent._p_114_user;
         case "115":
            return _parent._p_115_user;
         case "116":
            return _parent._p_116_user;
         case "117":
            return _parent._p_117_user;
         // The three boolean fields return bool.ToString, which capitalises the first letter,
         // unlike the lowercase strings used for the P_121 boxes below. SetValue accepts both
         // forms because its input is uppercased and bool.Parse ignores case.
         case "118":
            return _parent._p_118.ToString();
         case "119":
            return _parent._p_119.ToString();
         case "120":
            return _parent._p_120.ToString();
         // Each P_121 box reports "true" only when _p_121 holds its own option; if _p_121 holds
         // neither Tak nor Nie, both boxes report "false".
         case "121:Nie":
            return _parent._p_121 == TakNieOptional.Nie ? "true" : "false";
         case "121:Tak":
            return _parent._p_121 == TakNieOptional.Tak ? "true" : "false";
         case "122":
            return _parent._p_122_user;
         case "123":
            return _parent._p_123_user;

         // Any other key throws FieldNotFoundException with this page attached, including keys
         // that SetValue accepts, such as "1" or "124".
         default:
            throw new FieldNotFoundException(field, this);
      }
   }

   /// <summary>
   /// Stores one edited field into the parent and returns refreshed display data. The method
   /// normalises the text, assigns it to the matching PIT_11 property (parsing amounts, dates and
   /// booleans), clears the form cache, and then rebuilds one FieldUpdate per field listed by
   /// GetPage. An unknown key throws before anything is assigned or cleared.
   /// </summary>
   public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
   {
      // Every value is trimmed and uppercased under the pl-PL culture before use. Text fields are
      // therefore stored in upper case, and amount text keeps no surrounding spaces, so " abc "
      // becomes "ABC". This is also why the P_121 cases compare only against "TRUE". A null value
      // throws NullReferenceException here, before the switch.
      value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

      // Keys are the same number strings used by GetUserValue, plus keys for fields that are never
      // displayed on this page.
      switch (field)
      {
         // Plain text fields store the normalised string directly. Fields 1 to 28, 124 and 125 can
         // be set here, but neither GetPage nor the returned update list includes them, so the
         // caller gets no refreshed text for them.
         case "1":
            _parent.P_1 = value;
            break;

         case "2":
            _parent.P_2 = value;
            break;

         // Fields 3 and 5 are parsed as currency and keep their raw text in _p_3_user and
         // _p_5_user, like the amounts from 29 on, although GetUserValue has no case for either.
         case "3":
            _parent.P_3 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_3_user = value;
            break;

         // Field 4 is parsed with the same year-only format used to display it.
         case "4":
            _parent.P_4 = new NullableDateTime(value, FieldType.Date_yyyy);
            break;

         // Same two-step currency assignment as field 3.
         case "5":
            _parent.P_5 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_5_user = value;
            break;

         case "6":
            _parent.P_6 = value;
            break;

         case "7":
            _parent.P_7 = value;
            break;

         case "8":
            _parent.P_8 = value;
            break;

         case "9":
            _parent.P_9 = value;
            break;

         case "10":
            _parent.P_10 = value;
            break;

         case "11":
            _parent.P_11 = value;
            break;

         case "12":
            _parent.P_12 = value;
            break;

         case "13":
            _parent.P_13 = value;
            break;

         case "14":
            _parent.P_14 = value;
            break;

         case "15":
            _parent.P_15 = value;
            break;

         case "16":
            _parent.P_16 = value;
            break;

         case "17":
            _parent.P_17 = value;
            break;

         // Field 18 alone uses FieldType.Date_dd_mm_yyyy. It is not in the update list, so its
         // parsed form is never returned from this method.
         case "18":
            _parent.P_18 = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy);
            break;

         case "19":
            _parent.P_19 = value;
            break;

         case "20":
            _parent.P_20 = value;
            break;

         case "21":
            _parent.P_21 = value;
            break;

         case "22":
            _parent.P_22 = value;
            break;

         case "23":
            _parent.P_23 = value;
            break;

         case "24":
            _parent.P_24 = value;
            break;

         case "25":
            _parent.P_25 = value;
            break;

         case "26":
            _parent.P_26 = value;
            break;

         case "27":
            _parent.P_27 = value;
            break;

         case "28":
            _parent.P_28 = value;
            break;

         // For amounts from 29 on, the input " 1234,56 " becomes "1234,56". That text is parsed
         // into P_29 and also saved in _p_29_user, so GetUserValue("29") later returns "1234,56",
         // while the update list renders P_29 through FieldType.Currency. When adding an amount
         // field, keep both assignments together so the entered text and the parsed amount come
         // from the same input.
         case "29":
            _parent.P_29 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_29_user = value;
            break;

         case "30":
            _parent.P_30 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_30_user = value;
            break;

         case "31":
            _parent.P_31 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_31_user = value;
            break;

         case "32":
            _parent.P_32 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_32_user = value;
            break;

         case "33":
            _parent.P_33 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_33_user = value;
            break;

         case "34":
            _parent.P_34 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_34_user = value;
            break;

         case "35":
            _parent.P_35 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_35_user = value;
            break;

         case "36":
            _parent.P_36 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_36_user = value;
            break;

         case "37":
            _parent.P_37 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_37_user = value;
            break;

         case "38":
            _parent.P_38 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_38_user = value;
            break;

         case "39":
            _parent.P_39 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_39_user = value;
            break;

         case "40":
            _parent.P_40 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_40_user = value;
            break;

         case "41":
            _parent.P_41 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_41_user = value;
            break;

         case "42":
            _parent.P_42 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_42_user = value;
            break;

         case "43":
            _parent.P_43 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_43_user = value;
            break;

         case "44":
            _parent.P_44 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_44_user = value;
            break;

         case "45":
            _parent.P_45 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_45_user = value;
            break;

         case "46":
            _parent.P_46 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_46_user = value;
            break;

         case "47":
            _parent.P_47 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_47_user = value;
            break;

         case "48":
            _parent.P_48 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_48_user = value;
            break;

         case "49":
            _parent.P_49 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_49_user = value;
            break;

         // The cases jump from 49 to 54. Fields 50 to 53 have no setter, so SetValue on them
         // throws FieldNotFoundException, yet the update list still returns them with their
         // current values.
         case "54":
            _parent.P_54 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_54_user = value;
            break;

         case "55":
            _parent.P_55 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_55_user = value;
            break;

         case "56":
            _parent.P_56 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_56_user = value;
            break;

         case "57":
            _parent.P_57 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_57_user = value;
            break;

         case "58":
            _parent.P_58 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_58_user = value;
            break;

         case "59":
            _parent.P_59 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_59_user = value;
            break;

         case "60":
            _parent.P_60 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_60_user = value;
            break;

         case "61":
            _parent.P_61 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_61_user = value;
            break;

         case "62":
            _parent.P_62 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_62_user = value;
            break;

         case "63":
            _parent.P_63 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_63_user = value;
            break;

         case "64":
            _parent.P_64 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_64_user = value;
            break;

         case "65":
            _parent.P_65 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_65_user = value;
            break;

         case "66":
            _parent.P_66 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_66_user = value;
            break;

         case "67":
            _parent.P_67 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_67_user = value;
            break;

         case "68":
            _parent.P_68 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_68_user = value;
            break;

         case "69":
            _parent.P_69 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_69_user = value;
            break;

         case "70":
            _parent.P_70 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_70_user = value;
            break;

         case "71":
            _parent.P_71 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_71_user = value;
            break;

         case "72":
            _parent.P_72 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_72_user = value;
            break;

         case "73":
            _parent.P_73 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_73_user = value;
            break;

         case "74":
            _parent.P_74 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_74_user = value;
            break;

         case "75":
            _parent.P_75 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_75_user = value;
            break;

         case "76":
            _parent.P_76 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_76_user = value;
            break;

         case "77":
            _parent.P_77 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_77_user = value;
            break;

         case "78":
            _parent.P_78 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_78_user = value;
            break;

         case "79":
            _parent.P_79 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_79_user = value;
            break;

         case "80":
            _parent.P_80 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_80_user = value;
            break;

         case "81":
            _parent.P_81 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_81_user = value;
            break;

         case "82":
            _parent.P_82 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_82_user = value;
            break;

         case "83":
            _parent.P_83 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_83_user = value;
            break;

         case "84":
            _parent.P_84 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_84_user = value;
            break;

         case "85":
            _parent.P_85 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_85_user = value;
            break;

         case "86":
            _parent.P_86 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_86_user = value;
            break;

         case "87":
            _parent.P_87 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_87_user = value;
            break;

         case "88":
            _parent.P_88 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_88_user = value;
            break;

         case "89":
            _parent.P_89 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_89_user = value;
            break;

         case "90":
            _parent.P_90 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_90_user = value;
            break;

         case "91":
            _parent.P_91 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_91_user = value;
            break;

         case "92":
            _parent.P_92 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_92_user = value;
            break;

         case "93":
            _parent.P_93 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_93_user = value;
            break;

         case "94":
            _parent.P_94 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_94_user = value;
            break;

         case "95":
            _parent.P_95 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_95_user = value;
            break;

         case "96":
            _parent.P_96 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_96_user = value;
            break;

         case "97":
            _parent.P_97 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_97_user = value;
            break;

         case "98":
            _parent.P_98 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_98_user = value;
            break;

         // Field 99, like 101 and 103 below, is free text among the amounts, so it is stored
         // without parsing and has no _user copy.
         case "99":
            _parent.P_99 = value;
            break;

         case "100":
            _parent.P_100 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_100_user = value;
            break;

         case "101":
            _parent.P_101 = value;
            break;

         case "102":
            _parent.P_102 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_102_user = value;
            break;

         case "103":
            _parent.P_103 = value;
            break;

         case "104":
            _parent.P_104 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_104_user = value;
            break;

         case "105":
            _parent.P_105 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_105_user = value;
            break;

         case "106":
            _parent.P_106 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_106_user = value;
            break;

         case "107":
            _parent.P_107 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_107_user = value;
            break;

         case "108":
            _parent.P_108 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_108_user = value;
            break;

         case "109":
            _parent.P_109 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_109_user = value;
            break;

         case "110":
            _parent.P_110 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_110_user = value;
            break;

         case "111":
            _parent.P_111 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_111_user = value;
            break;

         case "112":
            _parent.P_112 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_112_user = value;
            break;

         case "113":
            _parent.P_113 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_113_user = value;
            break;

         case "114":
            _parent.P_114 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_114_user = value;
            break;

         case "115":
            _parent.P_115 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_115_user = value;
            break;

         case "116":
            _parent.P_116 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_116_user = value;
            break;

         case "117":
            _parent.P_117 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_117_user = value;
            break;

         // bool.Parse ignores case and surrounding whitespace, so the uppercased "TRUE" or "FALSE"
         // parses. Any other text throws FormatException before P_118 changes and before the cache
         // is cleared; the same holds for 119 and 120.
         case "118":
            _parent.P_118 = bool.Parse(value);
            break;

         case "119":
            _parent.P_119 = bool.Parse(value);
            break;

         case "120":
            _parent.P_120 = bool.Parse(value);
            break;

         // The two P_121 checkboxes drive one TakNieOptional value. Setting the Nie box to "true"
         // selects Nie, and any other value, including "false", selects Tak, so clearing one box
         // checks the other and this method only ever assigns Tak or Nie. For example,
         // SetValue("121:Nie", "false") gives Tak, and the update list then reports "121:Tak" as
         // "true" and "121:Nie" as "false".
         case "121:Nie":
            _parent.P_121 = value == "TRUE" ? TakNieOptional.Nie : TakNieOptional.Tak;
            break;

         // Mirror of the Nie case: "TRUE" selects Tak, and anything else selects Nie.
         case "121:Tak":
            _parent.P_121 = value == "TRUE" ? TakNieOptional.Tak : TakNieOptional.Nie;
            break;

         case "122":
            _parent.P_122 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_122_user = value;
            break;

         case "123":
            _parent.P_123 = new NullableDecimal(FieldType.Currency, value);
            _parent._p_123_user = value;
            break;

         // Fields 124 and 125 are stored as plain text and, like 1 to 28, appear in neither
         // GetPage nor the update list.
         case "124":
            _parent.P_124 = value;
            break;

         case "125":
            _parent.P_125 = value;
            break;

         // An unknown key throws here, before ClearCache runs, so nothing on the parent changes.
         default:
            throw new FieldNotFoundException(field, this);
      }

      // Reached only after a case has assigned its value without throwing, and it runs before any
      // value for the update list is read.
      _parent._form.ClearCache();

      // Every field GetPage lists is sent back in the same order, whichever one changed, so a
      // field whose value or validation depends on another is refreshed as well. Keys are field
      // numbers as strings with the same ":Nie" and ":Tak" suffixes SetValue uses. The entries
      // without a validation argument match those in GetPage.
      return
      [
         new FieldUpdate("4", _parent.P_4.ToString(FieldType.Date_yyyy), _parent.P_4_Validate()),
         new FieldUpdate("9", _parent.P_9, _parent.P_9_Validate()),
         new FieldUpdate("29", _parent.P_29.ToString(FieldType.Currency), _parent.P_29_Validate()),
         new FieldUpdate("30", _parent.P_30.ToString(FieldType.Currency), _parent.P_30_Validate()),
         new FieldUpdate("31", _parent.P_31.ToString(FieldType.Currency), _parent.P_31_Validate()),
         new FieldUpdate("32", _parent.P_32.ToString(FieldType.Currency), _parent.P_32_Validate()),
         new FieldUpdate("33", _parent.P_33.ToString(FieldType.Currency), _parent.P_33_Validate()),
         new FieldUpdate("34", _parent.P_34.ToString(FieldType.Currency), _parent.P_34_Validate()),
         new FieldUpdate("35", _parent.P_35.ToString(FieldType.Currency), _parent.P_35_Validate()),
         new FieldUpdate("36", _parent.P_36.ToString(FieldType.Currency), _parent.P_36_Validate()),
         new FieldUpdate("37", _parent.P_37.ToString(FieldType.Currency), _parent.P_37_Validate()),
         new FieldUpdate("38", _parent.P_38.ToString(FieldType.Currency), _parent.P_38_Validate()),
         new FieldUpdate("39", _parent.P_39.ToString(FieldType.Currency), _parent.P_39_Validate()),
         new FieldUpdate("40", _parent.P_40.ToString(FieldType.Currency), _parent.P_40_Validate()),
         new FieldUpdate("41", _parent.P_41.ToString(FieldType.Currency), _parent.P_41_Validate()),
         new FieldUpdate("42", _parent.P_42.ToString(FieldType.Currency), _parent.P_42_Validate()),
         new FieldUpdate("43", _parent.P_43.ToString(FieldType.Currency), _parent.P_43_Validate()),
         new FieldUpdate("44", _parent.P_44.ToString(FieldType.Currency), _parent.P_44_Validate()),
         new FieldUpdate("45", _parent.P_45.ToString(FieldType.Currency), _parent.P_45_Validate()),
         new FieldUpdate("46", _parent.P_46.ToString(FieldType.Currency), _parent.P_46_Validate()),
         new FieldUpdate("47", _parent.P_47.ToString(FieldType.Currency), _parent.P_47_Validate()),
         new FieldUpdate("48", _parent.P_48.ToString(FieldType.Currency), _parent.P_48_Validate()),
         new FieldUpdate("49", _parent.P_49.ToString(FieldType.Currency), _parent.P_49_Validate()),
         new FieldUpdate("50", _parent.P_50.ToString(FieldType.Currency), _parent.P_50_Validate()),
         new FieldUpdate("51", _parent.P_51.ToString(FieldType.Currency)),
         new FieldUpdate("52", _parent.P_52.ToString(FieldType.Currency), _parent.P_52_Validate()),
         new FieldUpdate("53", _parent.P_53.ToString(FieldType.Currency), _parent.P_53_Validate()),
         new FieldUpdate("54", _parent.P_54.ToString(FieldType.Currency), _parent.P_54_Validate()),
         new FieldUpdate("55", _parent.P_55.ToString(FieldType.Currency), _parent.P_55_Validate()),
         new FieldUpdate("56", _parent.P_56.ToString(FieldType.Currency), _parent.P_56_Validate()),
         new FieldUpdate("57", _parent.P_57.ToString(FieldType.Currency), _parent.P_57_Validate()),
         new FieldUpdate("58", _parent.P_58.ToString(FieldType.Currency), _parent.P_58_Validate()),
         new FieldUpdate("59", _parent.P_59.ToString(FieldType.Currency), _parent.P_59_Validate()),
         new FieldUpdate("60", _parent.P_60.ToString(FieldType.Currency), _parent.P_60_Validate()),
         new FieldUpdate("61", _parent.P_61.ToString(FieldType.Currency), _parent.P_61_Validate()),
         new FieldUpdate("62", _parent.P_62.ToString(FieldType.Currency), _parent.P_62_Validate()),
         new FieldUpdate("63", _parent.P_63.ToString(FieldType.Currency), _parent.P_63_Validate()),
         new FieldUpdate("64", _parent.P_64.ToString(FieldType.Currency), _parent.P_64_Validate()),
         new FieldUpdate("65", _parent.P_65.ToString(FieldType.Currency), _parent.P_65_Validate()),
         new FieldUpdate("66", _parent.P_66.ToString(FieldType.Currency), _parent.P_66_Validate()),
         new FieldUpdate("67", _parent.P_67.ToString(FieldType.Currency), _parent.P_67_Validate()),
         new FieldUpdate("68", _parent.P_68.ToString(FieldType.Currency), _parent.P_68_Validate()),
         new FieldUpdate("69", _parent.P_69.ToString(FieldType.Currency), _parent.P_69_Validate()),
         new FieldUpdate("70", _parent.P_70.ToString(FieldType.Currency), _parent.P_70_Validate()),
         new FieldUpdate("71", _parent.P_71.ToString(FieldType.Currency), _parent.P_71_Validate()),
         new FieldUpdate("72", _parent.P_72.ToString(FieldType.Currency), _parent.P_72_Validate()),
         new FieldUpdate("73", _parent.P_73.ToString(FieldType.Currency), _parent.P_73_Validate()),
         new FieldUpdate("74", _parent.P_74.ToString(FieldType.Currency), _parent.P_74_Validate()),
         new FieldUpdate("75", _parent.P_75.ToString(FieldType.Currency), _parent.P_75_Validate()),
         new FieldUpdate("76", _parent.P_76.ToString(FieldType.Currency), _parent.P_76_Validate()),
         new FieldUpdate("77", _parent.P_77.ToString(FieldType.Currency), _parent.P_77_Validate()),
         new FieldUpdate("78", _parent.P_78.ToString(FieldType.Currency), _parent.P_78_Validate()),
         new FieldUpdate("79", _parent.P_79.ToString(FieldType.Currency), _parent.P_79_Validate()),
         new FieldUpdate("80", _parent.P_80.ToString(FieldType.Currency), _parent.P_80_Validate()),
         new FieldUpdate("81", _parent.P_81.ToString(FieldType.Currency), _parent.P_81_Validate()),
         new FieldUpdate("82", _parent.P_82.ToString(FieldType.Currency), _parent.P_82_Validate()),
         new FieldUpdate("83", _parent.P_83.ToString(FieldType.Currency), _parent.P_83_Validate()),
         new FieldUpdate("84", _parent.P_84.ToString(FieldType.Currency), _parent.P_84_Validate()),
         new FieldUpdate("85", _parent.P_85.ToString(FieldType.Currency), _parent.P_85_Validate()),
         new FieldUpdate("86", _parent.P_86.ToString(FieldType.Currency), _parent.P_86_Validate()),
         new FieldUpdate("87", _parent.P_87.ToString(FieldType.Currency), _parent.P_87_Validate()),
         new FieldUpdate("88", _parent.P_88.ToString(FieldType.Currency), _parent.P_88_Validate()),
         new FieldUpdate("89", _parent.P_89.ToString(FieldType.Currency), _parent.P_89_Validate()),
         new FieldUpdate("90", _parent.P_90.ToString(FieldType.Currency), _parent.P_90_Validate()),
         new FieldUpdate("91", _parent.P_91.ToString(FieldType.Currency), _parent.P_91_Validate()),
         new FieldUpdate("92", _parent.P_92.ToString(FieldType.Currency), _parent.P_92_Validate()),
         new FieldUpdate("93", _parent.P_93.ToString(FieldType.Currency), _parent.P_93_Validate()),
         new FieldUpdate("94", _parent.P_94.ToString(FieldType.Currency), _parent.P_94_Validate()),
         new FieldUpdate("95", _parent.P_95.ToString(FieldType.Currency), _parent.P_95_Validate()),
         new FieldUpdate("96", _parent.P_96.ToString(FieldType.Currency), _parent.P_96_Validate()),
         new FieldUpdate("97", _parent.P_97.ToString(FieldType.Currency), _parent.P_97_Validate()),
         new FieldUpdate("98", _parent.P_98.ToString(FieldType.Currency), _parent.P_98_Validate()),
         new FieldUpdate("99", _parent.P_99, _parent.P_99_Validate()),
         new FieldUpdate("100", _parent.P_100.ToString(FieldType.Currency), _parent.P_100_Validate()),
         new FieldUpdate("101", _parent.P_101, _parent.P_101_Validate()),
         new FieldUpdate("102", _parent.P_102.ToString(FieldType.Currency), _parent.P_102_Validate()),
         new FieldUpdate("103", _parent.P_103, _parent.P_103_Validate()),
         new FieldUpdate("104", _parent.P_104.ToString(FieldType.Currency), _parent.P_104_Validate()),
         new FieldUpdate("105", _parent.P_105.ToString(FieldType.Currency), _parent.P_105_Validate()),
         new FieldUpdate("106", _parent.P_106.ToString(FieldType.Currency), _parent.P_106_Validate()),
         new FieldUpdate("107", _parent.P_107.ToString(FieldType.Currency), _parent.P_107_Validate()),
         new FieldUpdate("108", _parent.P_108.ToString(FieldType.Currency), _parent.P_108_Validate()),
         new FieldUpdate("109", _parent.P_109.ToString(FieldType.Currency), _parent.P_109_Validate()),
         new FieldUpdate("110", _parent.P_110.ToString(FieldType.Currency), _parent.P_110_Validate()),
         new FieldUpdate("111", _parent.P_111.ToString(FieldType.Currency), _parent.P_111_Validate()),
         new FieldUpdate("112", _parent.P_112.ToString(FieldType.Currency), _parent.P_112_Validate()),
         new FieldUpdate("113", _parent.P_113.ToString(FieldType.Currency), _parent.P_113_Validate()),
         new FieldUpdate("114", _parent.P_114.ToString(FieldType.Currency), _parent.P_114_Validate()),
         new FieldUpdate("114_informacja", _parent.P_114_informacja, _parent.P_114_informacja_Validate()),
         new FieldUpdate("115", _parent.P_115.ToString(FieldType.Currency), _parent.P_115_Validate()),
         new FieldUpdate("116", _parent.P_116.ToString(FieldType.Currency), _parent.P_116_Validate()),
         new FieldUpdate("117", _parent.P_117.ToString(FieldType.Currency), _parent.P_117_Validate()),
         new FieldUpdate("118", _parent.P_118.ToString()),
         new FieldUpdate("119", _parent.P_119.ToString()),
         new FieldUpdate("120", _parent.P_120.ToString()),
         new FieldUpdate("121:Nie", _parent.P_121 == TakNieOptional.Nie ? "true" : "false"),
         new FieldUpdate("121:Tak", _parent.P_121 == TakNieOptional.Tak ? "true" : "false"),
         new FieldUpdate("121_informacja", _parent.P_121_informacja, _parent.P_121_informacja_Validate()),
         new FieldUpdate("122", _parent.P_122.ToString(FieldType.Currency), _parent.P_122_Validate()),
         new FieldUpdate("123", _parent.P_123.ToString(FieldType.Currency), _parent.P_123_Validate()),
      ];
   }

   /// <summary>
   /// Opens the helper sub-wizard for fields 115 to 120. It builds the sub-wizard over live
   /// accessors into the parent and hands it to the form's parent as the current sub-wizard. Any
   /// other field throws before that handoff, so the current sub-wizard stays as it was.
   /// </summary>
   public override void SubWizardClick(string field)
   {
      // Every path that does not throw assigns this before SetCurrentSubWizardClass reads it.
      ISubWizard? next = null;

      switch (field)
      {
         // Clicking any of these six fields opens the same sub-wizard, which works on the three
         // amounts and the three booleans together.
         case "115":
         case "116":
         case "117":
         case "118":
         case "119":
         case "120":
            // Each wrapper holds getter and setter lambdas that capture _parent, so a write
            // through a wrapper goes straight to the parent's property rather than to a copy. The
            // amount wrappers also carry the _p_N_user accessors and the validation method, so
            // text entered in the sub-wizard can be kept for GetUserValue in the same way SetValue
            // keeps it. The last argument is the wizard object held by the form's parent.
            next = new Wizard_SubWizardPIT11PrzychodyZwolnione(
               new BoolWrapper(() => _parent.P_118, value => _parent.P_118 = value),
               new BoolWrapper(() => _parent.P_119, value => _parent.P_119 = value),
               new BoolWrapper(() => _parent.P_120, value => _parent.P_120 = value),
               new NullableDecimalWrapper(() => _parent.P_115, value => _parent.P_115 = value, () => _parent._p_115_user, value => _parent._p_115_user = value, () => _parent.P_115_Validate()),
               new NullableDecimalWrapper(() => _parent.P_116, value => _parent.P_116 = value, () => _parent._p_116_user, value => _parent._p_116_user = value, () => _parent.P_116_Validate()),
               new NullableDecimalWrapper(() => _parent.P_117, value => _parent.P_117 = value, () => _parent._p_117_user, value => _parent._p_117_user = value, () => _parent.P_117_Validate()),
               _parent._form.parent.wizard
            );
            break;

         default:
            // Fields other than 115 to 120 throw FieldNotFoundException.
            throw new FieldNotFoundException(field, this);
      }
      // Registering the sub-wizard with the form's parent is the last step; the page itself keeps
      // no reference to it.
      _parent._form.parent.SetCurrentSubWizardClass(next);
   }

   /// <summary>
   /// Moves forward by asking the parent's _form to advance from this PIT_11 instance; the page
   /// always returns null, so the caller gets no dictionary.
   /// </summary>
   public override Dictionary<string, string>? Next()
   {
      _parent._form.Next(_parent);
      return null;
   }

   /// <summary>
   /// Moves back the same way, passing the PIT_11 instance, not this page, to _form.
   /// </summary>
   public override void Back()
   {
      _parent._form.Back(_parent);
   }

   /// <summary>
   /// Display name of the page, matching the base name of the background image file.
   /// </summary>
   public override string Name => "PIT-11";
   /// <summary>
   /// Evaluated on each read: true when the model class the form's parent reports as current is
   /// this page object, compared with ==.
   /// </summary>
   public override bool Clicked => _parent._form.parent.GetCurrentModelClass() == this;
}
