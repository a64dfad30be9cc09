/*
 * Holds the values of one year's PIT-11 numbered fields and lets them be filled from OCR results
 * or cleared. Each numbered field lives in a private field behind an overriding property, and the
 * Melsarel properties pass through to those numbered properties. A few properties compute their
 * value from other fields and keep the result in _internalCache until ClearCache is called, since
 * no setter clears it. CleanForm and TryFillForm both write through the single page built in the
 * constructor, addressing fields by their number as a string. The static FieldDisplay descriptors
 * are shared by every instance; ApplyXsdConstraints adjusts one of them and
 * GetPageFieldsConfiguration lists them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Common;
using Common.Forms;
using System.Data;
using Common.Navigation;
using Microsoft.Win32;
using Common.Helpers;
using System.Text.RegularExpressions;
using Common.WebService.Model.Ocr;

namespace Model.Forms
{
	public partial class PIT_11 : PIT_11_dummy, IOcrable
	{
		/// <summary>
		/// Cache for the computed properties, read through the PropertyName slots. Setters never
		/// touch it, so ClearCache must run after an input changes, or P_29_CzyPraca and P_31 keep
		/// returning their earlier results.
		/// </summary>
		private InternalCache20 _internalCache;
		// Cache slots of the two sums keyed by name; 2..19 are keyed by number.
		private static class PropertyName { internal const int P_29_CzyPraca = 0, P_31 = 1; }

		/// <summary>
		/// Owning form. Clicked casts its parent to IAFModel, so that parent must implement the
		/// interface or the cast throws.
		/// </summary>
		public Form _form;
		
		/// <summary>
		/// Plain text fields start as empty strings. The _user strings, _p_6 and the nullable
		/// values keep their type defaults unless set.
		/// </summary>
		internal string _p_1 = string.Empty;
		internal string _p_2 = string.Empty;
		internal string _p_3_user;
		internal NullableDecimal _p_3;
		internal NullableDateTime _p_4 = new NullableDateTime(2025);
		internal string _p_5_user;
		internal NullableDecimal _p_5;
		internal string _p_6;
		internal string _p_7 = string.Empty;
		internal string _p_8 = string.Empty;
		internal string _p_9 = string.Empty;
		internal string _p_10 = string.Empty;
		internal string _p_11 = string.Empty;
		internal string _p_12 = string.Empty;
		internal string _p_13 = string.Empty;
		internal string _p_14 = string.Empty;
		internal string _p_15 = string.Empty;
		internal string _p_16 = string.Empty;
		internal string _p_17 = string.Empty;
		internal NullableDateTime _p_18;
		internal string _p_19 = string.Empty;
		internal string _p_20 = string.Empty;
		internal string _p_21 = string.Empty;
		internal string _p_22 = string.Empty;
		internal string _p_23 = string.Empty;
		internal string _p_24 = string.Empty;
		internal string _p_25 = string.Empty;
		internal string _p_26 = string.Empty;
		internal string _p_27 = string.Empty;
		internal string _p_28 = string.Empty;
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
		internal string _p_38_user;
		internal NullableDecimal _p_38;
		internal string _p_39_user;
		internal NullableDecimal _p_39;
		internal string _p_40_user;
		internal NullableDecimal _p_40;
		internal string _p_41_user;
		internal NullableDecimal _p_41;
		internal string _p_42_user;
		internal NullableDecimal _p_42;
		internal string _p_43_user;
		internal NullableDecimal _p_43;
		internal string _p_44_user;
		internal NullableDecimal _p_44;
		internal string _p_45_user;
		internal NullableDecimal _p_45;
		internal string _p_46_user;
		internal NullableDecimal _p_46;
		internal string _p_47_user;
		internal NullableDecimal _p_47;
		internal string _p_48_user;
		internal NullableDecimal _p_48;
		internal string _p_49_user;
		internal NullableDecimal _p_49;
		internal NullableDecimal _p_50;
		internal NullableDecimal _p_51;
		internal NullableDecimal _p_52;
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
		internal string _p_66_user;
		internal NullableDecimal _p_66;
		internal string _p_67_user;
		internal NullableDecimal _p_67;
		internal string _p_68_user;
		internal NullableDecimal _p_68;
		internal string _p_69_user;
		internal NullableDecimal _p_69;
		internal string _p_70_user;
		internal NullableDecimal _p_70;
		internal string _p_71_user;
		internal NullableDecimal _p_71;
		internal string _p_72_user;
		internal NullableDecimal _p_72;
		internal string _p_73_user;
		internal NullableDecimal _p_73;
		internal string _p_74_user;
		internal NullableDecimal _p_74;
		internal string _p_75_user;
		internal NullableDecimal _p_75;
		internal string _p_76_user;
		internal NullableDecimal _p_76;
		internal string _p_77_user;
		internal NullableDecimal _p_77;
		internal string _p_78_user;
		internal NullableDecimal _p_78;
		internal string _p_79_user;
		internal NullableDecimal _p_79;
		internal string _p_80_user;
		internal NullableDecimal _p_80;
		internal string _p_81_user;
		internal NullableDecimal _p_81;
		internal string _p_82_user;
		internal NullableDecimal _p_82;
		internal string _p_83_user;
		internal NullableDecimal _p_83;
		internal string _p_84_user;
		internal NullableDecimal _p_84;
		internal string _p_85_user;
		internal NullableDecimal _p_85;
		internal string _p_86_user;
		internal NullableDecimal _p_86;
		internal string _p_87_user;
		internal NullableDecimal _p_87;
		internal string _p_88_user;
		internal NullableDecimal _p_88;
		internal string _p_89_user;
		internal NullableDecimal _p_89;
		internal string _p_90_user;
		internal NullableDecimal _p_90;
		internal string _p_91_user;
		internal NullableDecimal _p_91;
		internal string _p_92_user;
		internal NullableDecimal _p_92;
		internal string _p_93_user;
		internal NullableDecimal _p_93;
		internal string _p_94_user;
		internal NullableDecimal _p_94;
		internal string _p_95_user;
		internal NullableDecimal _p_95;
		internal string _p_96_user;
		internal NullableDecimal _p_96;
		internal string _p_97_user;
		internal NullableDecimal _p_97;
		internal string _p_98_user;
		internal NullableDecimal _p_98;
		internal string _p_99 = string.Empty;
		internal string _p_100_user;
		internal NullableDecimal _p_100;
		internal string _p_101 = string.Empty;
		internal string _p_102_user;
		internal NullableDecimal _p_102;
		internal string _p_103 = string.Empty;
		internal string _p_104_user;
		internal NullableDecimal _p_104;
		internal string _p_105_user;
		internal NullableDecimal _p_105;
		internal string _p_106_user;
		internal NullableDecimal _p_106;
		internal string _p_107_user;
		internal NullableDecimal _p_107;
		internal string _p_108_user;
		internal NullableDecimal _p_108;
		internal string _p_109_user;
		internal NullableDecimal _p_109;
		internal string _p_110_user;
		internal NullableDecimal _p_110;
		internal string _p_111_user;
		internal NullableDecimal _p_111;
		internal string _p_112_user;
		internal NullableDecimal _p_112;
		internal string _p_113_user;
		internal NullableDecimal _p_113;
		internal string _p_114_user;
		internal NullableDecimal _p_114;
		internal string _p_115_user;
		internal NullableDecimal _p_115;
		internal string _p_116_user;
		internal NullableDecimal _p_116;
		internal string _p_117_user;
		internal NullableDecimal _p_117;
		internal bool _p_118;
		internal bool _p_119;
		internal bool _p_120;
		internal TakNieOptional _p_121;
		internal string _p_122_user;
		internal NullableDecimal _p_122;
		internal string _p_123_user;
		internal NullableDecimal _p_123;
		internal string _p_124 = string.Empty;
		internal string _p_125 = string.Empty;
		internal NullableDateTime _p_Rok;
		internal ZrodloDanych _p_ZrodloDanych;
		internal Rodzaj _p_rodzaj;

		/// <summary>
		/// These descriptors are static, so they are shared by every instance, and a change such as
		/// the one in ApplyXsdConstraints affects all of them.
		/// </summary>
		internal static FieldDisplay _field_p_1;
		internal static FieldDisplay _field_p_2;
		internal static FieldDisplay _field_p_4;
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
		internal static FieldDisplay _field_p_26_poczta;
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
		internal static FieldDisplay _field_p_38;
		internal static FieldDisplay _field_p_39;
		internal static FieldDisplay _field_p_40;
		internal static FieldDisplay _field_p_41;
		internal static FieldDisplay _field_p_42;
		internal static FieldDisplay _field_p_43;
		internal static FieldDisplay _field_p_44;
		internal static FieldDisplay _field_p_45;
		internal static FieldDisplay _field_p_46;
		internal static FieldDisplay _field_p_47;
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
		internal static FieldDisplay _field_p_66;
		internal static FieldDisplay _field_p_67;
		internal static FieldDisplay _field_p_68;
		internal static FieldDisplay _field_p_69;
		internal static FieldDisplay _field_p_70;
		internal static FieldDisplay _field_p_71;
		internal static FieldDisplay _field_p_72;
		internal static FieldDisplay _field_p_73;
		internal static FieldDisplay _field_p_74;
		internal static FieldDisplay _field_p_75;
		internal static FieldDisplay _field_p_76;
		internal static FieldDisplay _field_p_77;
		internal static FieldDisplay _field_p_78;
		internal static FieldDisplay _field_p_79;
		internal static FieldDisplay _field_p_80;
		internal static FieldDisplay _field_p_81;
		internal static FieldDisplay _field_p_82;
		internal static FieldDisplay _field_p_83;
		internal static FieldDisplay _field_p_84;
		internal static FieldDisplay _field_p_85;
		internal static FieldDisplay _field_p_86;
		internal static FieldDisplay _field_p_87;
		internal static FieldDisplay _field_p_88;
		internal static FieldDisplay _field_p_89;
		internal static FieldDisplay _field_p_90;
		internal static FieldDisplay _field_p_91;
		internal static FieldDisplay _field_p_92;
		internal static FieldDisplay _field_p_93;
		internal static FieldDisplay _field_p_94;
		internal static FieldDisplay _field_p_95;
		internal static FieldDisplay _field_p_96;
		internal static FieldDisplay _field_p_97;
		internal static FieldDisplay _field_p_98;
		internal static FieldDisplay _field_p_99;
		internal static FieldDisplay _field_p_100;
		internal static FieldDisplay _field_p_101;
		internal static FieldDisplay _field_p_102;
		internal static FieldDisplay _field_p_103;
		internal static FieldDisplay _field_p_104;
		internal static FieldDisplay _field_p_105;
		internal static FieldDisplay _field_p_106;
		internal static FieldDisplay _field_p_107;
		internal static FieldDisplay _field_p_108;
		internal static FieldDisplay _field_p_109;
		internal static FieldDisplay _field_p_110;
		internal static FieldDisplay _field_p_111;
		internal static FieldDisplay _field_p_112;
		internal static FieldDisplay _field_p_113;
		internal static FieldDisplay _field_p_114;
		internal static FieldDisplay _field_p_114_informacja;
		internal static FieldDisplay _field_p_115;
		internal static FieldDisplay _field_p_116;
		internal static FieldDisplay _field_p_117;
		internal static FieldDisplay _field_p_118;
		internal static FieldDisplay _field_p_119;
		internal static FieldDisplay _field_p_120;
		internal static FieldDisplay _field_p_121_Nie;
		internal static FieldDisplay _field_p_121_Tak;
		internal static FieldDisplay _field_p_121_informacja;
		internal static FieldDisplay _field_p_122;
		internal static FieldDisplay _field_p_123;
		internal static FieldDisplay _field_p_124;
		internal static FieldDisplay _field_p_125;
		internal static FieldDisplay _field_p_Rok;
		
		/// <summary>
		/// Identifier of the filer, read straight from field 1.
		/// </summary>
		public string IdentyfikatorSkladajacego
		{
			get { return P_1; }
		}

		public string Pracodawca
		{
			// Joins fields 9 and 10 with a space and trims the result. For P_9 "Firma" and an
			// empty P_10 this gives "Firma" with no trailing space, and two empty fields give an
			// empty string.
			get { return (P_9 + " " + P_10).Trim(); }
		}

		/// <summary>
		/// Resets fields 1 to 125 on the first page: text fields get an empty string, the
		/// checkboxes get "False", and field 121 is reset to no choice.
		/// </summary>
		public void CleanForm()
		{
			PIT_11_page_1 page1 = _pages[0] as PIT_11_page_1;
			for (int iField = 1; iField <= 125; iField++)
			{
				string value = string.Empty;
				// Fields 50 to 53 are left as they are here, matching TryFillForm, which skips
				// them too.
				if (iField >= 50 && iField <= 53) // minus
				{
					continue;
				}
				// Checkbox fields are cleared with "False" rather than an empty string. The value
				// then falls through to the page's SetValue in the else branch.
				if (iField >= 118 && iField <= 120) // checkbox
				{
					value = false.ToString();
				}
				// Field 121 is a three-state Tak/Nie choice, so it is reset through the property
				// to None instead of through the page.
				if (iField == 121)
				{
					P_121 = TakNieOptional.None;
				}
				else
				{
					page1.SetValue(iField.ToString(), value);
				}
			}
		}

		/// <summary>
		/// Copies OCR elements into the first page and returns true only if every element was
		/// accepted. Rejected elements and SetValue failures are collected into errors rather than
		/// stopping the loop, so a false result can still leave the form partly filled.
		/// </summary>
		public bool TryFillForm(string formName, IEnumerable<OcrElement> result, out string errors)
		{
			PIT_11_page_1 page1 = _pages[0] as PIT_11_page_1;

			StringBuilder error = new StringBuilder();
			// Elements are changed in place, so the caller's OcrElement objects hold the rewritten
			// Field and Value afterwards.
			foreach (OcrElement el in result)
			{
				int field;
				// The field must parse as an integer from 1 to 125. Inputs such as "0", "126" or
				// "abc" are reported and skipped.
				if (!int.TryParse(el.Field, out field) || field <= 0 || field >= 126)
				{
					error.AppendLine($"Unsupported field '{el.Field}'. Value '{el.Value}'");
					continue;
				}

				// Checkbox words are matched case-sensitively: "tak" or "1" becomes "True" and
				// "nie" becomes "False". Any other text, such as "Tak", reaches SetValue
				// unchanged.
				if (field >= 118 && field <= 120)
				{
					el.Value = el.Value switch
					{
						"tak" or "1" => true.ToString(),
						"nie" => false.ToString(),
						_ => el.Value
					};
				}
				else if (field == 121)
				{
					// The choice is turned into a page key. For example, "tak" or "1" maps to
					// "121:Tak", "nie" or "2" maps to "121:Nie", and anything else maps to the
					// bare "121". The value is then set to "True" for whichever key was picked.
					el.Field = el.Value switch
					{
						"tak" or "1" => "121:Tak",
						"nie" or "2" => "121:Nie",
						_ => "121",
					};
					el.Value = true.ToString();
				}
				else if (field >= 50 && field <= 53) // minus
				{
					// Fields 50 to 53 are dropped without adding an error, so OCR values for them
					// are silently ignored.
					continue;
				}
				else if (field == 1 || field == 12)
				{
					// Whitespace is removed from fields 1 and 12, so "12 34 5" becomes "12345"
					// before the page receives it.
					el.Value = Regex.Replace(el.Value, @"\s+", "");
				}

				try
				{
					// Each element is set inside its own try block, so one failure is logged and
					// later elements are still applied.
					page1.SetValue(el.Field, el.Value);
				}
				catch (Exception ex)
				{
					error.AppendLine($"Field '{el.Field}' error. Value '{el.Value}': " + ex.Message);
					continue;
				}
			}

			// After all elements are applied, field 95 is set to "0" when the OCR left it empty.
			var declaraion_Rodzaj_Old = page1.GetPage().FirstOrDefault(fd => fd.FieldDisplay.Name == "95");
			if (string.IsNullOrEmpty(declaraion_Rodzaj_Old.Value))
			{
				page1.SetValue("95", "0");
			}

			// On failure, the message begins with the form name and then lists each collected
			// error line. On success, errors is null.
			if (error.Length > 0)
			{
				errors = $"Error in form '{formName}'" + Environment.NewLine + error.ToString();
				return false;
			}

			errors = null;
			return true;
		}

		/// <summary>
		/// Sets the lower bound for field 4 on the shared static descriptor, so the bound applies
		/// to every instance.
		/// </summary>
		internal static void ApplyXsdConstraints()
		{
			_field_p_4.SetMinInclusive(2020);
		}
		
		/// <summary>
		/// Builds a new array on each call. It includes both field 121 options but leaves out the
		/// _poczta, _informacja and Rok descriptors.
		/// </summary>
		public static IReadOnlyCollection<FieldDisplay> GetPageFieldsConfiguration()
		{
			return new[] { _field_p_1, _field_p_2, _field_p_4, _field_p_7, _field_p_8, _field_p_9, _field_p_10, _field_p_11, _field_p_12, _field_p_13, _field_p_14, _field_p_15, _field_p_16, _field_p_17, _field_p_18, _field_p_19, _field_p_20, _field_p_21, _field_p_22, _field_p_23, _field_p_24, _field_p_25, _field_p_26, _field_p_27, _field_p_28, _field_p_29, _field_p_30, _field_p_31, _field_p_32, _field_p_33, _field_p_34, _field_p_35, _field_p_36, _field_p_37, _field_p_38, _field_p_39, _field_p_40, _field_p_41, _field_p_42, _field_p_43, _field_p_44, _field_p_45, _field_p_46, _field_p_47, _field_p_48, _field_p_49, _field_p_50, _field_p_51, _field_p_52, _field_p_53, _field_p_54, _field_p_55, _field_p_56, _field_p_57, _field_p_58, _field_p_59, _field_p_60, _field_p_61, _field_p_62, _field_p_63, _field_p_64, _field_p_65, _field_p_66, _field_p_67, _field_p_68, _field_p_69, _field_p_70, _field_p_71, _field_p_72, _field_p_73, _field_p_74, _field_p_75, _field_p_76, _field_p_77, _field_p_78, _field_p_79, _field_p_80, _field_p_81, _field_p_82, _field_p_83, _field_p_84, _field_p_85, _field_p_86, _field_p_87, _field_p_88, _field_p_89, _field_p_90, _field_p_91, _field_p_92, _field_p_93, _field_p_94, _field_p_95, _field_p_96, _field_p_97, _field_p_98, _field_p_99, _field_p_100, _field_p_101, _field_p_102, _field_p_103, _field_p_104, _field_p_105, _field_p_106, _field_p_107, _field_p_108, _field_p_109, _field_p_110, _field_p_111, _field_p_112, _field_p_113, _field_p_114, _field_p_115, _field_p_116, _field_p_117, _field_p_118, _field_p_119, _field_p_120, _field_p_121_Nie, _field_p_121_Tak, _field_p_122, _field_p_123, _field_p_124, _field_p_125, };
		}
		/// <summary>
		/// Stores the form and parent, marks the form as existing, and sets Rok from the year. It
		/// then creates the single page that CleanForm and TryFillForm reach as _pages[0].
		/// </summary>
		public PIT_11(Form form, APit parent, int year)
		{
			_form = form;
			_exists = true;
			_parent = parent;
			Rok = new NullableDateTime(year);
			this._pages = new IPage[] { new PIT_11_page_1(this) };
		}
		
		/// <summary>
		/// Empties the cached computed values. Call it after changing P_29, P_30, P_34, P_35, P_36
		/// or _p_31.
		/// </summary>
		public override void ClearCache()
		{
			_internalCache.ClearCache();
		}
		
		public override string FormName
		{
			get
			{
				return "PIT-11";
			}
		}
		
		public override string Name
		{
			get
			{
				// The display name is the form name, a space, and the text Rodzaj.KogoCzego
				// returns for the current type.
				return this.FormName + " " + this.Rodzaj.KogoCzego();
			}
		}

		public override string NameMF
		{
			get
			{
				// Same form name joined with an underscore to the text from Rodzaj.NameMF, instead
				// of the display text.
				return this.FormName + "_" + this.Rodzaj.NameMF();
			}
		}
		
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
				// Delegates to the base check, using the owning form's parent cast to IAFModel.
				return base.APitClicked((IAFModel)_form.parent);
			}
		}
		
		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			return _pages;
		}
		
		public override string P_1
		{
			get
			{
				return _p_1;
			}
			set
			{
				_p_1 = value;
			}
		}
		
		public override string P_2
		{
			get
			{
				return _p_2;
			}
			set
			{
				_p_2 = value;
			}
		}
		
		public override NullableDecimal P_3
		{
			get
			{
				return _p_3;
			}
			set
			{
				_p_3 = value;
			}
		}
		
		public override NullableDateTime P_4
		{
			get
			{
				return _p_4;
			}
			set
			{
				_p_4 = value;
			}
		}
		
		public override NullableDecimal P_5
		{
			get
			{
				return _p_5;
			}
			set
			{
				_p_5 = value;
			}
		}
		
		/// <summary>
		/// Like the other Melsarel properties with a setter, this one reads and writes through the
		/// numbered property, so both names change the same field.
		/// </summary>
		public override string MelsarelUrzadSkarbowy
		{
			get
			{
				return P_6;
			}
			set
			{
				P_6 = value;
			}
		}
		
		public override string P_6
		{
			get
			{
				return _p_6;
			}
			set
			{
				_p_6 = value;
			}
		}
		
		public override string P_7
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
		
		public override string P_8
		{
			get
			{
				return _p_8;
			}
			set
			{
				_p_8 = value;
			}
		}
		
		public override string P_9
		{
			get
			{
				return _p_9;
			}
			set
			{
				_p_9 = value;
			}
		}
		
		public override string P_10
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
		
		public override string P_11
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
		
		public override string P_12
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
		
		/// <summary>
		/// Exposes field 12 only when it passes the NIP check. The setter ignores its value, so
		/// changes must go through P_12.
		/// </summary>
		public override string MelsarelNIP
		{
			get
			{
				return P_12_NIP;
			}
			set
			{
			}
		}
		
		public override string P_12_NIP
		{
			get
			{
				// Field 12 holds one identifier, and this returns it only when NipHelper accepts
				// it, otherwise an empty string.
				return IIF(NipHelper.IsValid(this.P_12), this.P_12, "");
			}
		}
		
		public override string MelsarelPESEL
		{
			get
			{
				return P_12_PESEL;
			}
			set
			{
			}
		}
		
		public override string P_12_PESEL
		{
			get
			{
				// Counterpart to P_12_NIP: field 12 is returned only when PeselHelper accepts it.
				// Which of the two properties carries the value depends on which check passes.
				return IIF(PeselHelper.IsValid(this.P_12), this.P_12, "");
			}
		}
		
		public override string P_13
		{
			get
			{
				return _p_13;
			}
			set
			{
				_p_13 = value;
			}
		}
		
		public override string P_14
		{
			get
			{
				return _p_14;
			}
			set
			{
				_p_14 = value;
			}
		}
		
		public override string P_15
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
		
		public override string MelsarelNazwisko
		{
			get
			{
				return P_16;
			}
			set
			{
				P_16 = value;
			}
		}
		
		public override string P_16
		{
			get
			{
				return _p_16;
			}
			set
			{
				_p_16 = value;
			}
		}
		
		public override string MelsarelImie
		{
			get
			{
				return P_17;
			}
			set
			{
				P_17 = value;
			}
		}
		
		public override string P_17
		{
			get
			{
				return _p_17;
			}
			set
			{
				_p_17 = value;
			}
		}
		
		public override NullableDateTime MelsarelDataUrodzenia
		{
			get
			{
				return P_18;
			}
			set
			{
				P_18 = value;
			}
		}
		
		public override NullableDateTime P_18
		{
			get
			{
				return _p_18;
			}
			set
			{
				_p_18 = value;
			}
		}
		
		public override string MelsarelKraj
		{
			get
			{
				return P_19;
			}
			set
			{
				P_19 = value;
			}
		}
		
		public override string P_19
		{
			get
			{
				return _p_19;
			}
			set
			{
				_p_19 = value;
			}
		}
		
		public override string MelsarelWojewodztwo
		{
			get
			{
				return P_20;
			}
			set
			{
				P_20 = value;
			}
		}
		
		public override string P_20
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
		
		public override string MelsarelPowiat
		{
			get
			{
				return P_21;
			}
			set
			{
				P_21 = value;
			}
		}
		
		public override string P_21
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
		
		public override string MelsarelGmina
		{
			get
			{
				return P_22;
			}
			set
			{
				P_22 = value;
			}
		}
		
		public override string P_22
		{
			get
			{
				return _p_22;
			}
			set
			{
				_p_22 = value;
			}
		}
		
		public override string MelsarelUlica
		{
			get
			{
				return P_23;
			}
			set
			{
				P_23 = value;
			}
		}
		
		public override string P_23
		{
			get
			{
				return _p_23;
			}
			set
			{
				_p_23 = value;
			}
		}
		
		public override string MelsarelNrDomu
		{
			get
			{
				return P_24;
			}
			set
			{
				P_24 = value;
			}
		}
		
		public override string P_24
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
		
		public override string MelsarelNrLokalu
		{
			get
			{
				return P_25;
			}
			set
			{
				P_25 = value;
			}
		}
		
		public override string P_25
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
		
		public override string MelsarelMiejscowosc
		{
			get
			{
				return P_26;
			}
			set
			{
				P_26 = value;
			}
		}
		
		public override string P_26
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
		
		/// <summary>
		/// Returns the town from field 26 through P_26_poczta. The setter ignores its value, so the
		/// value follows P_26.
		/// </summary>
		public override string MelsarelPoczta
		{
			get
			{
				return P_26_poczta;
			}
			set
			{
			}
		}
		
		public override string P_26_poczta
		{
			get
			{
				return P_26;
			}
		}
		
		public override string MelsarelKodPocztowy
		{
			get
			{
				return P_27;
			}
			set
			{
				P_27 = value;
			}
		}
		
		public override string P_27
		{
			get
			{
				return _p_27;
			}
			set
			{
				_p_27 = value;
			}
		}
		
		public override string P_28
		{
			get
			{
				return _p_28;
			}
			set
			{
				_p_28 = value;
			}
		}
		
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
		
		/// <summary>
		/// Flag computed from fields 29 and 36: 1 when their sum is above zero, otherwise 0. For
		/// example, P_29 1000 and P_36 0 give 1. The result is cached until ClearCache.
		/// </summary>
		public override NullableDecimal P_29_CzyPraca
		{
			get
			{
				if (_internalCache.ContainsKey(PropertyName.P_29_CzyPraca)) { return _internalCache[PropertyName.P_29_CzyPraca]; }
				return _internalCache[PropertyName.P_29_CzyPraca] = new NullableDecimal(FieldType.Currency, (P_29 + P_36 > 0 ? decimal.One : decimal.Zero));
			}
		}
		
		public override NullableDecimal P_30
		{
			get
			{
				return _p_30;
			}
			set
			{
				_p_30 = value;
			}
		}
		
		public override NullableDecimal P_31
		{
			get
			{
				// The cache is checked first, so once a sum is stored, later assignments to _p_31
				// are not seen until ClearCache runs.
				if (_internalCache.ContainsKey(PropertyName.P_31)) { return _internalCache[PropertyName.P_31]; }
				// When nothing was entered for field 31 (no value and no text), the amount is
				// derived as P_29 + P_34 - (P_30 + P_35). For example, 5000 + 200 - (250 + 0)
				// gives 4950, which is cached.
				if (!_p_31.hasValue && string.IsNullOrEmpty(_p_31.text))
				{
					return _internalCache[PropertyName.P_31] = new NullableDecimal(FieldType.Currency, this.P_29 + this.P_34 - (this.P_30 + this.P_35));
				}
				else
				{
					// A value or text entered for field 31 wins over the computed amount and is
					// returned without being cached.
					return _p_31;
				}
			}
			set
			{
				_p_31 = value;
			}
		}
		
		public override NullableDecimal P_32
		{
			get
			{
				return _p_32;
			}
			set
			{
				_p_32 = value;
			}
		}
		
		public override NullableDecimal P_33
		{
			get
			{
				return _p_33;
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
				return _p_34;
			}
			set
			{
				_p_34 = value;
			}
		}
		
		public override NullableDecimal P_35
		{
			get
			{
				return _p_35;
			}
			set
			{
				_p_35 = value;
			}
		}
		
		public override NullableDecimal P_36
		{
			get
			{
				return _p_36;
			}
			set
			{
				_p_36 = value;
			}
		}
	}
}
