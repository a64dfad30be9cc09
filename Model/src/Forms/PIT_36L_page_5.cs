/*
 * Runs the fifth page of the PIT_36L form inside the wizard. It lists the page's fields with their
 * formatted values and validation results, returns raw user input, writes edits into the parent
 * form, opens sub-wizards for grouped fields and moves between pages. All values live on the
 * shared PIT_36L instance, and the page keeps none of its own. Plain fields are edited through
 * SetValue, which parses the text into the parent, clears the form cache and returns the whole
 * page again. Fields 172 to 175, the attachment placeholders and fields 190 to 192_2 can only be
 * changed through SubWizardClick.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.SubWizards;
using Model.WizardsWizard;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.Forms
{
	/// <summary>
	/// Every read and write goes through _parent, so two page objects built on the same PIT_36L see
	/// each other's changes at once.
	/// </summary>
	public class PIT_36L_page_5 : APage
	{
		/// <summary>
		/// Typed reference to the owning form, pointing at the same object as the base Parent, so
		/// PIT_36L members such as P_147 or _form are reached without a cast.
		/// </summary>
		private readonly PIT_36L _parent;

		public PIT_36L_page_5(PIT_36L parent)
		{
			// The chained assignment gives Parent and _parent the same instance. A null parent is
			// not rejected here and only fails with a NullReferenceException on the first member
			// access.
			Parent = _parent = parent;
		}

		/// <summary>
		/// Returns the file name of the image drawn behind this page's fields.
		/// </summary>
		public override string GetPageBackground()
		{
			return "PIT-36L_str5.gif";
		}

		/// <summary>
		/// Builds a fresh list on each call, so every value and validation result reflects the
		/// parent's state at that moment.
		/// </summary>
		public override IReadOnlyList<FieldDefinition> GetPage()
		{
			// The capacity of 48 matches the entries: 24 currency fields 147 to 170, 7 fields 171
			// to 177, 12 attachment fields 178 to 189, 4 fields 190 to 192_2, and 193. Entries
			// built without a validation argument, such as 173, 175, the placeholders, 190 and
			// 193, carry no validation result.
			return new List<FieldDefinition>(48)
			{
				new FieldDefinition(PIT_36L._field_p_147, _parent.P_147.ToString(FieldType.Currency), _parent.P_147_Validate()),
				new FieldDefinition(PIT_36L._field_p_148, _parent.P_148.ToString(FieldType.Currency), _parent.P_148_Validate()),
				new FieldDefinition(PIT_36L._field_p_149, _parent.P_149.ToString(FieldType.Currency), _parent.P_149_Validate()),
				new FieldDefinition(PIT_36L._field_p_150, _parent.P_150.ToString(FieldType.Currency), _parent.P_150_Validate()),
				new FieldDefinition(PIT_36L._field_p_151, _parent.P_151.ToString(FieldType.Currency), _parent.P_151_Validate()),
				new FieldDefinition(PIT_36L._field_p_152, _parent.P_152.ToString(FieldType.Currency), _parent.P_152_Validate()),
				new FieldDefinition(PIT_36L._field_p_153, _parent.P_153.ToString(FieldType.Currency), _parent.P_153_Validate()),
				new FieldDefinition(PIT_36L._field_p_154, _parent.P_154.ToString(FieldType.Currency), _parent.P_154_Validate()),

				new FieldDefinition(PIT_36L._field_p_155, _parent.P_155.ToString(FieldType.Currency), _parent.P_155_Validate()),
				new FieldDefinition(PIT_36L._field_p_156, _parent.P_156.ToString(FieldType.Currency), _parent.P_156_Validate()),
				new FieldDefinition(PIT_36L._field_p_157, _parent.P_157.ToString(FieldType.Currency), _parent.P_157_Validate()),
				new FieldDefinition(PIT_36L._field_p_158, _parent.P_158.ToString(FieldType.Currency), _parent.P_158_Validate()),
				new FieldDefinition(PIT_36L._field_p_159, _parent.P_159.ToString(FieldType.Currency), _parent.P_159_Validate()),
				new FieldDefinition(PIT_36L._field_p_160, _parent.P_160.ToString(FieldType.Currency), _parent.P_160_Validate()),
				new FieldDefinition(PIT_36L._field_p_161, _parent.P_161.ToString(FieldType.Currency), _parent.P_161_Validate()),
				new FieldDefinition(PIT_36L._field_p_162, _parent.P_162.ToString(FieldType.Currency), _parent.P_162_Validate()),

				new FieldDefinition(PIT_36L._field_p_163, _parent.P_163.ToString(FieldType.Currency), _parent.P_163_Validate()),
				new FieldDefinition(PIT_36L._field_p_164, _parent.P_164.ToString(FieldType.Currency), _parent.P_164_Validate()),
				new FieldDefinition(PIT_36L._field_p_165, _parent.P_165.ToString(FieldType.Currency), _parent.P_165_Validate()),
				new FieldDefinition(PIT_36L._field_p_166, _parent.P_166.ToString(FieldType.Currency), _parent.P_166_Validate()),
				new FieldDefinition(PIT_36L._field_p_167, _parent.P_167.ToString(FieldType.Currency), _parent.P_167_Validate()),
				new FieldDefinition(PIT_36L._field_p_168, _parent.P_168.ToString(FieldType.Currency), _parent.P_168_Validate()),
				new FieldDefinition(PIT_36L._field_p_169, _parent.P_169.ToString(FieldType.Currency), _parent.P_169_Validate()),
				new FieldDefinition(PIT_36L._field_p_170, _parent.P_170.ToString(FieldType.Currency), _parent.P_170_Validate()),

				new FieldDefinition(PIT_36L._field_p_171, _parent.P_171.ToString(FieldType.Percent), _parent.P_171_Validate()),
				new FieldDefinition(PIT_36L._field_p_172, _parent.P_172, _parent.P_172_Validate()),
				new FieldDefinition(PIT_36L._field_p_173, _parent.P_173.ToString(FieldType.Percent)),
				new FieldDefinition(PIT_36L._field_p_174, _parent.P_174, _parent.P_174_Validate()),
				new FieldDefinition(PIT_36L._field_p_175, _parent.P_175.ToString()),
				new FieldDefinition(PIT_36L._field_p_176, _parent.P_176, _parent.P_176_Validate()),
				new FieldDefinition(PIT_36L._field_p_177, _parent.P_177, _parent.P_177_Validate()),

				// attachments
				new FieldDefinition(PIT_36L._field_p_178, _parent.P_178.ToString(FieldType.Currency)), // placeholder
				new FieldDefinition(PIT_36L._field_p_179, _parent.P_179.ToString(FieldType.Currency), _parent.P_179_Validate()), // kwota
				new FieldDefinition(PIT_36L._field_p_180, _parent.P_180.ToString(FieldType.Currency)), // placeholder
				new FieldDefinition(PIT_36L._field_p_181, _parent.P_181.ToString(FieldType.Currency), _parent.P_181_Validate()), // kwota
				new FieldDefinition(PIT_36L._field_p_182, _parent.P_182.ToString(FieldType.Currency)), // placeholder
				new FieldDefinition(PIT_36L._field_p_183, _parent.P_183.ToString(FieldType.Currency)), // placeholder
				new FieldDefinition(PIT_36L._field_p_184, _parent.P_184.ToString(FieldType.Currency), _parent.P_184_Validate()), // kwota
				new FieldDefinition(PIT_36L._field_p_185, _parent.P_185.ToString(FieldType.Currency)), // placeholder
				new FieldDefinition(PIT_36L._field_p_186, _parent.P_186.ToString(FieldType.Currency), _parent.P_186_Validate()), // kwota
				new FieldDefinition(PIT_36L._field_p_187, _parent.P_187.ToString(FieldType.Currency), _parent.P_187_Validate()), // kwota
				new FieldDefinition(PIT_36L._field_p_188, _parent.P_188.ToString(FieldType.Currency), _parent.P_188_Validate()), // kwota
				new FieldDefinition(PIT_36L._field_p_189, _parent.P_189.ToString(FieldType.Currency)), // placeholder

				// zwrot
				new FieldDefinition(PIT_36L._field_p_190, _parent.P_190),
				new FieldDefinition(PIT_36L._field_p_191, _parent.P_191, _parent.P_191_Validate()),
				new FieldDefinition(PIT_36L._field_p_192_1, _parent.P_192_1, _parent.P_192_1_Validate()),
				new FieldDefinition(PIT_36L._field_p_192_2, _parent.P_192_2, _parent.P_192_2_Validate()),

				new FieldDefinition(PIT_36L._field_p_193, _parent.P_193.ToString())
			};
		}

		/// <summary>
		/// Returns the text to put back into an input box, which is not the formatted value. Only
		/// fields that SetValue accepts are listed.
		/// </summary>
		public override string GetUserValue(string field)
		{
			switch (field)
			{
				// For the decimal fields this returns the string that SetValue stored next to the
				// parsed number, already uppercased and trimmed. The user sees what they typed
				// even if parsing changed or rejected it.
				case "147": return _parent._p_147_user;
				case "148": return _parent._p_148_user;
				case "149": return _parent._p_149_user;
				case "150": return _parent._p_150_user;
				case "151": return _parent._p_151_user;
				case "152": return _parent._p_152_user;
				case "153": return _parent._p_153_user;
				case "154": return _parent._p_154_user;
				case "155": return _parent._p_155_user;
				case "156": return _parent._p_156_user;
				case "157": return _parent._p_157_user;
				case "158": return _parent._p_158_user;
				case "159": return _parent._p_159_user;
				case "160": return _parent._p_160_user;
				case "161": return _parent._p_161_user;
				case "162": return _parent._p_162_user;
				case "163": return _parent._p_163_user;
				case "164": return _parent._p_164_user;
				case "165": return _parent._p_165_user;
				case "166": return _parent._p_166_user;
				case "167": return _parent._p_167_user;
				case "168": return _parent._p_168_user;
				case "169": return _parent._p_169_user;
				case "170": return _parent._p_170_user;
				case "171": return _parent._p_171_user;
				// Fields 176 and 177 have no separate _user copy, because SetValue stores them as
				// plain strings, so the backing field itself is the user value.
				case "176": return _parent._p_176;
				case "177": return _parent._p_177;
				case "179": return _parent._p_179_user;
				case "181": return _parent._p_181_user;
				case "184": return _parent._p_184_user;
				case "186": return _parent._p_186_user;
				case "187": return _parent._p_187_user;
				case "188": return _parent._p_188_user;
				// bool.ToString gives "True" or "False", and bool.Parse in SetValue reads both
				// back, so this value round-trips.
				case "193": return _parent._p_193.ToString();

				// Computed fields and fields edited only through sub-wizards, such as 172 to 175,
				// 178, 180 or 190, land here as well as unknown names.
				default: throw new FieldNotFoundException(field, this);
			}
		}

		/// <summary>
		/// Applies one user edit to the parent and returns the refreshed state of every field on
		/// the page. The caller therefore gets derived fields updated too, not just the one it set.
		/// </summary>
		public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
		{
			// Every input is uppercased with the Polish culture and trimmed before any parsing.
			// This applies even to the free-text fields 176 and 177, which are stored uppercased.
			// A null value throws a NullReferenceException here before the parent is touched.
			value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

			switch (field)
			{
				case "147":
					// The parsed NullableDecimal and the raw text are set together. GetPage shows
					// the first and GetUserValue returns the second, so updating only one would
					// leave them out of step.
					_parent.P_147 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_147_user = value;
					break;
				case "148":
					_parent.P_148 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_148_user = value;
					break;
				case "149":
					_parent.P_149 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_149_user = value;
					break;
				case "150":
					_parent.P_150 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_150_user = value;
					break;
				case "151":
					_parent.P_151 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_151_user = value;
					break;
				case "152":
					_parent.P_152 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_152_user = value;
					break;
				case "153":
					_parent.P_153 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_153_user = value;
					break;
				case "154":
					_parent.P_154 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_154_user = value;
					break;
				case "155":
					_parent.P_155 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_155_user = value;
					break;
				case "156":
					_parent.P_156 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_156_user = value;
					break;
				case "157":
					_parent.P_157 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_157_user = value;
					break;
				case "158":
					_parent.P_158 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_158_user = value;
					break;
				case "159":
					_parent.P_159 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_159_user = value;
					break;
				case "160":
					_parent.P_160 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_160_user = value;
					break;
				case "161":
					_parent.P_161 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_161_user = value;
					break;
				case "162":
					_parent.P_162 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_162_user = value;
					break;
				case "163":
					_parent.P_163 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_163_user = value;
					break;
				case "164":
					_parent.P_164 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_164_user = value;
					break;
				case "165":
					_parent.P_165 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_165_user = value;
					break;
				case "166":
					_parent.P_166 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_166_user = value;
					break;
				case "167":
					_parent.P_167 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_167_user = value;
					break;
				case "168":
					_parent.P_168 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_168_user = value;
					break;
				case "169":
					_parent.P_169 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_169_user = value;
					break;
				case "170":
					_parent.P_170 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_170_user = value;
					break;
				case "171":
					// Field 171 is the only field on this page parsed as a percent rather than a
					// currency amount. GetPage and the update list format it the same way.
					_parent.P_171 = new NullableDecimal(FieldType.Percent, value);
					_parent._p_171_user = value;
					break;
				case "176":
					// Stored directly through the property with no parsing and no _user copy;
					// checks on the content come only from P_176_Validate in the returned list.
					_parent.P_176 = value;
					break;
				case "177":
					_parent.P_177 = value;
					break;
				case "179":
					_parent.P_179 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_179_user = value;
					break;
				case "181":
					_parent.P_181 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_181_user = value;
					break;
				case "184":
					_parent.P_184 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_184_user = value;
					break;
				case "186":
					_parent.P_186 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_186_user = value;
					break;
				case "187":
					_parent.P_187 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_187_user = value;
					break;
				case "188":
					_parent.P_188 = new NullableDecimal(FieldType.Currency, value);
					_parent._p_188_user = value;
					break;
				case "193":
					// bool.Parse ignores case and surrounding whitespace, so the uppercased "TRUE"
					// or "FALSE" parses. Any other text throws a FormatException, so the cache is
					// not cleared and no update list is returned.
					_parent.P_193 = bool.Parse(value);
					break;

				// An unknown field throws before ClearCache, so a bad field name leaves the parent
				// and its cache as they were.
				default: throw new FieldNotFoundException(field, this);
			}

			// The cache is cleared after the parent's value changes and before the update list is
			// built, so nothing computed before the edit is returned.
			_parent._form.ClearCache();

			// Same 48 fields in the same order as GetPage, keyed by plain strings instead of field
			// descriptors. When a field is added or removed, GetPage, this list and the capacity
			// must change together. Fields that cannot be set here, such as 173 and 175, are
			// included so their recomputed values reach the caller.
			return new List<FieldUpdate>(48)
			{
				new FieldUpdate("147", _parent.P_147.ToString(FieldType.Currency), _parent.P_147_Validate()),
				new FieldUpdate("148", _parent.P_148.ToString(FieldType.Currency), _parent.P_148_Validate()),
				new FieldUpdate("149", _parent.P_149.ToString(FieldType.Currency), _parent.P_149_Validate()),
				new FieldUpdate("150", _parent.P_150.ToString(FieldType.Currency), _parent.P_150_Validate()),
				new FieldUpdate("151", _parent.P_151.ToString(FieldType.Currency), _parent.P_151_Validate()),
				new FieldUpdate("152", _parent.P_152.ToString(FieldType.Currency), _parent.P_152_Validate()),
				new FieldUpdate("153", _parent.P_153.ToString(FieldType.Currency), _parent.P_153_Validate()),
				new FieldUpdate("154", _parent.P_154.ToString(FieldType.Currency), _parent.P_154_Validate()),

				new FieldUpdate("155", _parent.P_155.ToString(FieldType.Currency), _parent.P_155_Validate()),
				new FieldUpdate("156", _parent.P_156.ToString(FieldType.Currency), _parent.P_156_Validate()),
				new FieldUpdate("157", _parent.P_157.ToString(FieldType.Currency), _parent.P_157_Validate()),
				new FieldUpdate("158", _parent.P_158.ToString(FieldType.Currency), _parent.P_158_Validate()),
				new FieldUpdate("159", _parent.P_159.ToString(FieldType.Currency), _parent.P_159_Validate()),
				new FieldUpdate("160", _parent.P_160.ToString(FieldType.Currency), _parent.P_160_Validate()),
				new FieldUpdate("161", _parent.P_161.ToString(FieldType.Currency), _parent.P_161_Validate()),
				new FieldUpdate("162", _parent.P_162.ToString(FieldType.Currency), _parent.P_162_Validate()),

				new FieldUpdate("163", _parent.P_163.ToString(FieldType.Currency), _parent.P_163_Validate()),
				new FieldUpdate("164", _parent.P_164.ToString(FieldType.Currency), _parent.P_164_Validate()),
				new FieldUpdate("165", _parent.P_165.ToString(FieldType.Currency), _parent.P_165_Validate()),
				new FieldUpdate("166", _parent.P_166.ToString(FieldType.Currency), _parent.P_166_Validate()),
				new FieldUpdate("167", _parent.P_167.ToString(FieldType.Currency), _parent.P_167_Validate()),
				new FieldUpdate("168", _parent.P_168.ToString(FieldType.Currency), _parent.P_168_Validate()),
				new FieldUpdate("169", _parent.P_169.ToString(FieldType.Currency), _parent.P_169_Validate()),
				new FieldUpdate("170", _parent.P_170.ToString(FieldType.Currency), _parent.P_170_Validate()),

				new FieldUpdate("171", _parent.P_171.ToString(FieldType.Percent), _parent.P_171_Validate()),
				new FieldUpdate("172", _parent.P_172, _parent.P_172_Validate()),
				new FieldUpdate("173", _parent.P_173.ToString(FieldType.Percent)),
				new FieldUpdate("174", _parent.P_174, _parent.P_174_Validate()),
				new FieldUpdate("175", _parent.P_175.ToString()),
				new FieldUpdate("176", _parent.P_176, _parent.P_176_Validate()),
				new FieldUpdate("177", _parent.P_177, _parent.P_177_Validate()),

				// attachments
				new FieldUpdate("178", _parent.P_178.ToString(FieldType.Currency)), // placeholder
				new FieldUpdate("179", _parent.P_179.ToString(FieldType.Currency), _parent.P_179_Validate()), // kwota
				new FieldUpdate("180", _parent.P_180.ToString(FieldType.Currency)), // placeholder
				new FieldUpdate("181", _parent.P_181.ToString(FieldType.Currency), _parent.P_181_Validate()), // kwota
				new FieldUpdate("182", _parent.P_182.ToString(FieldType.Currency)), // placeholder
				new FieldUpdate("183", _parent.P_183.ToString(FieldType.Currency)), // placeholder
				new FieldUpdate("184", _parent.P_184.ToString(FieldType.Currency), _parent.P_184_Validate()), // kwota
				new FieldUpdate("185", _parent.P_185.ToString(FieldType.Currency)), // placeholder
				new FieldUpdate("186", _parent.P_186.ToString(FieldType.Currency), _parent.P_186_Validate()), // kwota
				new FieldUpdate("187", _parent.P_187.ToString(FieldType.Currency), _parent.P_187_Validate()), // kwota
				new FieldUpdate("188", _parent.P_188.ToString(FieldType.Currency), _parent.P_188_Validate()), // kwota
				new FieldUpdate("189", _parent.P_189.ToString(FieldType.Currency)), // placeholder

				// zwrot
				new FieldUpdate("190", _parent.P_190),
				new FieldUpdate("191", _parent.P_191, _parent.P_191_Validate()),
				new FieldUpdate("192_1", _parent.P_192_1, _parent.P_192_1_Validate()),
				new FieldUpdate("192_2", _parent.P_192_2, _parent.P_192_2_Validate()),

				new FieldUpdate("193", _parent.P_193.ToString())
			};
		}

		/// <summary>
		/// Opens the sub-wizard that edits a group of related fields. A click on any field of a
		/// group opens the same sub-wizard, and any other field throws before the current
		/// sub-wizard changes.
		/// </summary>
		public override void SubWizardClick(string field)
		{
			ISubWizard subWizard;

			switch (field)
			{
				case "172":
				case "173":
				case "174":
				case "175":
					// Fields 172 to 175 share one sub-wizard that gets the whole PIT_36L instance
					// and the owning wizard, and reads and writes the form itself.
					subWizard = new OppSubWizard(_parent, _parent._form.parent.wizard);
					break;

				case "182":
				case "183":
				case "185":
				case "178":
				case "180":
				case "189":
					// Each wrapper holds a lambda, so the sub-wizard reads the parent's current
					// value whenever it asks rather than a copy taken at the click. The
					// constructor gets these in the order 178, 183, 180, 182, 185, 189, not in
					// numeric order, so that order must be kept.
					subWizard = new AttachmentSubWizard(_parent, new NullableDecimalWrapperRead(() => _parent.P_178), new NullableDecimalWrapperRead(() => _parent.P_183), new NullableDecimalWrapperRead(() => _parent.P_180),
						new NullableDecimalWrapperRead(() => _parent.P_182), new NullableDecimalWrapperRead(() => _parent.P_185), new NullableDecimalWrapperRead(() => _parent.P_189), _parent._form.parent.wizard);
					break;

				// zwrot
				case "190":
				case "191":
				case "192_1":
				case "192_2":
					// The wrappers' getters and setters go straight to the parent, so changes in
					// the sub-wizard land on the form without passing through SetValue. The
					// maximum lengths come from the form's field descriptors, so those limits are
					// defined in one place. Field 190 is passed read-only together with its help
					// text, and the last flag is a fixed false.
					subWizard = new Wizard_SubWizardKontoBankowe(
						new BoolWrapper(() => _parent.P_190_melsarel, value => _parent.P_190_melsarel = value),
						new BoolWrapper(() => _parent.P_190_melsarel, value => _parent.P_190_melsarel = value),
						new StringWrapper(() => _parent.P_192_IBAN, value => _parent.P_192_IBAN = value, () => _parent.P_192_IBAN_Validate()),
						new StringWrapper(() => _parent.P_192_SWIFT, value => _parent.P_192_SWIFT = value, () => _parent.P_192_SWIFT_Validate()).SetMaxLength(PIT_36L._field_p_192_SWIFT.MaxLength),
						new SelectWrapperRead<SelectKraj>(() => _parent.P_190, PIT_36L._field_p_190.Help),
						new BoolWrapper(() => _parent.P_191_WalutaPLN, value => _parent.P_191_WalutaPLN = value),
						new StringWrapper(() => _parent.P_191_Waluta, value => _parent.P_191_Waluta = value, () => _parent.P_191_Waluta_Validate()).SetMaxLength(PIT_36L._field_p_191_Waluta.MaxLength),
						(BoolWrapperRead)false, _parent._form.parent.wizard);
					break;

				default: throw new FieldNotFoundException(field, this);
			}

			// Only reached when a case above matched, so subWizard is always assigned here.
			_parent._form.parent.SetCurrentSubWizardClass(subWizard);
		}

		/// <summary>
		/// Moves forward by making another page the wizard's current model class. It always returns
		/// null and gives the caller no extra data.
		/// </summary>
		public override Dictionary<string, string> Next()
		{
			// This page uses Pages[5] and page 6 returns to Pages[4], so the indices run one below
			// the page number and this selects page 6.
			_parent._form.parent.SetCurrentModelClass(_parent.Pages[5]);
			return null;
		}

		public override void Back()
		{
			// Goes back to Pages[3], one index below this page's slot at Pages[4].
			_parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);
		}

		public override string Name => "Strona nr 5";

		/// <summary>
		/// True only while this exact page object is the wizard's current model class. It compares
		/// references, so another page instance for the same form would not count.
		/// </summary>
		public override bool Clicked => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());
	}
}
