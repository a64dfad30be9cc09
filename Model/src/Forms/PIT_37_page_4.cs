/*
 * Adapts one page of a PIT_37 return to the generic page contract, and keeps no values of its own.
 * GetPage and SetValue both build the same thirty field rows, each read live from the parent with
 * its display format and, for most rows, its validation result. SetValue first normalises the
 * typed text, then stores both the parsed amount and that text on the parent, and clears the form
 * cache before the rows are rebuilt, so computed fields pick up the edit. Only eleven fields take
 * typed input, and GetUserValue returns their raw text. SubWizardClick opens one helper wizard per
 * field group through getter and setter lambdas into the parent. Next and Back switch the parent's
 * current page by fixed index.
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
	/// This class is one page of the PIT-37 return. It holds no data of its own: every value is
	/// read from and written to the parent PIT_37, so the page can be rebuilt at any time without
	/// losing entries.
	/// </summary>
	public class PIT_37_page_4 : APage
	{
		/// <summary>
		/// The parent return is the only state this page holds. It is assigned once in the
		/// constructor, and every read, write, validation and navigation call goes through it, so
		/// two page objects built on the same parent see each other's edits at once.
		/// </summary>
		private readonly PIT_37 _parent;
		/// <summary>
		/// The parent argument is not checked for null. A null parent is stored as given, and the
		/// failure appears later as a NullReferenceException on the first member that touches it,
		/// such as GetPage or SetValue.
		/// </summary>
		public PIT_37_page_4( PIT_37 parent)
        {
			// The field has to be assigned before anything else runs, because every other member
			// of the page dereferences it without a check.
			_parent = parent;
			// Parent is also set on the base class so that shared page code reaches the same form
			// object.
			Parent = _parent;
        }
        /// <summary>
        /// Only a file name is returned, and it is the same on every call. The caller resolves and
        /// draws the image, and the row layout from GetPage is placed over it.
        /// </summary>
        public override string GetPageBackground()
        {
            // This background image must line up with the field positions defined for page four.
            return "PIT-37_str4.gif";
        }
        /// <summary>
        /// This builds the full list of fields in display order. Fields with no validator (P_152,
        /// P_154, P_155, P_157, P_158, P_162_1, P_163) are computed or chosen elsewhere and carry
        /// no error state. Text fields such as P_151, P_153 and P_161 are passed through
        /// unformatted.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage()
        {
            // A new array is built on every call, and every validator is run again, so the errors
            // shown always match the parent's current values. The formats fall into four groups:
            // Currency for 141–143 and 155–158, Integer for 144–150 and 152, plain ToString() for
            // 154, 159_x, 160_x and 162_x, and raw strings for 151, 153, 161, 163, 164 and 165_x.
            // Any change to one row's format or order must also be made in the list returned by
            // SetValue, or the page will change its look after the first edit.
            return
            [
                new FieldDefinition(PIT_37._field_p_141,         _parent.P_141.ToString(FieldType.Currency),              _parent.P_141_Validate()),
                new FieldDefinition(PIT_37._field_p_142,         _parent.P_142.ToString(FieldType.Currency),              _parent.P_142_Validate()),
                new FieldDefinition(PIT_37._field_p_143,         _parent.P_143.ToString(FieldType.Currency),              _parent.P_143_Validate()),
                new FieldDefinition(PIT_37._field_p_144,         _parent.P_144.ToString(FieldType.Integer),         _parent.P_144_Validate()),
                new FieldDefinition(PIT_37._field_p_145,         _parent.P_145.ToString(FieldType.Integer),         _parent.P_145_Validate()),
                new FieldDefinition(PIT_37._field_p_146,         _parent.P_146.ToString(FieldType.Integer),         _parent.P_146_Validate()),
                new FieldDefinition(PIT_37._field_p_147,         _parent.P_147.ToString(FieldType.Integer),         _parent.P_147_Validate()),
                new FieldDefinition(PIT_37._field_p_148,         _parent.P_148.ToString(FieldType.Integer),         _parent.P_148_Validate()),
                new FieldDefinition(PIT_37._field_p_149,         _parent.P_149.ToString(FieldType.Integer),         _parent.P_149_Validate()),
                new FieldDefinition(PIT_37._field_p_150,         _parent.P_150.ToString(FieldType.Integer),         _parent.P_150_Validate()),
                new FieldDefinition(PIT_37._field_p_151,         _parent.P_151,                                        _parent.P_151_Validate()),
                new FieldDefinition(PIT_37._field_p_152,         _parent.P_152.ToString(FieldType.Integer)),
                new FieldDefinition(PIT_37._field_p_153,         _parent.P_153,                                        _parent.P_153_Validate()),
                new FieldDefinition(PIT_37._field_p_154,         _parent.P_154.ToString()),
                new FieldDefinition(PIT_37._field_p_155,         _parent.P_155.ToString(FieldType.Currency)),
                new FieldDefinition(PIT_37._field_p_156,         _parent.P_156.ToString(FieldType.Currency),              _parent.P_156_Validate()),
                new FieldDefinition(PIT_37._field_p_157,         _parent.P_157.ToString(FieldType.Currency)),
                new FieldDefinition(PIT_37._field_p_158,         _parent.P_158.ToString(FieldType.Currency)),
                new FieldDefinition(PIT_37._field_p_159_1,       _parent.P_159_1.ToString(),                           _parent.P_159_1_Validate()),
                new FieldDefinition(PIT_37._field_p_159_2,       _parent.P_159_2.ToString(),                           _parent.P_159_2_Validate()),
                new FieldDefinition(PIT_37._field_p_160_1,       _parent.P_160_1.ToString(),                           _parent.P_160_1_Validate()),
                new FieldDefinition(PIT_37._field_p_160_2,       _parent.P_160_2.ToString(),                           _parent.P_160_2_Validate()),
                new FieldDefinition(PIT_37._field_p_160_3,       _parent.P_160_3.ToString(),                           _parent.P_160_3_Validate()),
                new FieldDefinition(PIT_37._field_p_161,         _parent.P_161,                                        _parent.P_161_Validate()),
                new FieldDefinition(PIT_37._field_p_162_1,       _parent.P_162_1.ToString()),
                new FieldDefinition(PIT_37._field_p_162_2,       _parent.P_162_2.ToString(),                           _parent.P_162_2_Validate()),
                new FieldDefinition(PIT_37._field_p_163,         _parent.P_163),
                new FieldDefinition(PIT_37._field_p_164,         _parent.P_164,                                        _parent.P_164_Validate()),
                new FieldDefinition(PIT_37._field_p_165_1,       _parent.P_165_1,                                      _parent.P_165_1_Validate()),
                new FieldDefinition(PIT_37._field_p_165_2,       _parent.P_165_2,                                      _parent.P_165_2_Validate())
            ];
        }
        /// <summary>
        /// This returns the text the user last typed for an editable field, so the box can show
        /// their own input rather than the reformatted amount. It covers the same fields as
        /// SetValue and throws for any other.
        /// </summary>
        public override string GetUserValue(string field)
        {
            // Keys are the bare position numbers with no prefix, the same keys that SetValue
            // accepts. The value returned is the text SetValue last stored, after upper-casing and
            // trimming. For example, a user who typed " 1 234,5 " gets back "1 234,5", not the
            // Currency-formatted amount. Computed fields such as 152 or 155 have no raw text and
            // throw FieldNotFoundException.
            return field switch
            {
                "141"       => _parent._p_141_user,
                "142"       => _parent._p_142_user,
                "143"       => _parent._p_143_user,
                "144"       => _parent._p_144_user,
                "145"       => _parent._p_145_user,
                "146"       => _parent._p_146_user,
                "147"       => _parent._p_147_user,
                "148"       => _parent._p_148_user,
                "149"       => _parent._p_149_user,
                "150"       => _parent._p_150_user,
                "156"       => _parent._p_156_user,
                _ => throw new FieldNotFoundException(field, this)
            };
        }
        /// <summary>
        /// Every successful call runs in a fixed order: normalise the text, store the parsed value
        /// and the raw text, clear the cache, then rebuild all rows. The raw text is stored right
        /// after the NullableDecimal is built, so it is kept whatever amount that constructor
        /// produces. Trim only removes leading and trailing whitespace, so " 1 000,00 " becomes "1
        /// 000,00" with its inner space kept. Letters are upper-cased, so "abc" is kept as "ABC".
        /// If a row is later made editable, it needs a case here, a matching case in GetUserValue
        /// and a user-text field on the parent.
        /// </summary>
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Upper-casing uses the Polish culture so letters such as ą or ł map to their own
            // capitals, and trimming after it drops stray whitespace. The normalised string is
            // what gets parsed and also what is kept as the user's raw entry. An all-blank input
            // therefore becomes the empty string before it reaches NullableDecimal.
            value = value.ToUpper(new CultureInfo("pl-PL", false)).Trim();
            // Only the fields listed here accept typed input. Any other field name throws,
            // including the computed ones and those filled only through a helper wizard.
            // GetUserValue must accept the same set of fields, or the page cannot show back what
            // was typed.
            switch (field)
            {
                // Each editable field stores two things: the parsed amount and the normalised text
                // exactly as entered. Money keeps grosze, while MoneyRound (P_144 to P_150) is the
                // rounded-to-whole-złoty type. Parse and display must use the same FieldType, or
                // the value shown will differ from the value saved.
                case "141": _parent.P_141 = new NullableDecimal(FieldType.Currency, value); _parent._p_141_user = value; break;
                // Like 141, this parses and stores the amount as Currency. The Currency format in
                // the returned rows then shows it back in the same form it was parsed in.
                case "142": _parent.P_142 = new NullableDecimal(FieldType.Currency, value); _parent._p_142_user = value; break;
                // Same as 142: a Currency amount plus the normalised text, written to the parent
                // before the cache is cleared below.
                case "143": _parent.P_143 = new NullableDecimal(FieldType.Currency, value); _parent._p_143_user = value; break;
                // From here to 150, input is parsed with FieldType.Integer, the same type these
                // rows use for display in GetPage and in the list below. If the parse type of any
                // one of these cases were changed, its stored amount and its shown text would use
                // different rules.
                case "144": _parent.P_144 = new NullableDecimal(FieldType.Integer, value); _parent._p_144_user = value; break;
                // The same Integer parse applies to 145. This field can also be set through the
                // contribution wizard opened from SubWizardClick, which writes the same P_145 and
                // _p_145_user on the parent.
                case "145": _parent.P_145 = new NullableDecimal(FieldType.Integer, value); _parent._p_145_user = value; break;
                // P_146 has no helper wizard, so typing here is the only way this page sets it.
                case "146": _parent.P_146 = new NullableDecimal(FieldType.Integer, value); _parent._p_146_user = value; break;
                // Same Integer pattern for P_147, with the text kept unchanged apart from the
                // upper-casing and trimming done above.
                case "147": _parent.P_147 = new NullableDecimal(FieldType.Integer, value); _parent._p_147_user = value; break;
                // Same Integer pattern for P_148.
                case "148": _parent.P_148 = new NullableDecimal(FieldType.Integer, value); _parent._p_148_user = value; break;
                // Same Integer pattern for P_149.
                case "149": _parent.P_149 = new NullableDecimal(FieldType.Integer, value); _parent._p_149_user = value; break;
                // P_150 is the last of the Integer fields. Fields 151 to 155 are not editable here
                // and fall to the default case.
                case "150": _parent.P_150 = new NullableDecimal(FieldType.Integer, value); _parent._p_150_user = value; break;
                // P_156 is the only editable field below P_150. It uses Money, not MoneyRound,
                // matching how it is formatted in GetPage.
                case "156": _parent.P_156 = new NullableDecimal(FieldType.Currency, value); _parent._p_156_user = value; break;
                // The throw happens before ClearCache, so an unknown or read-only field name
                // leaves the parent and its cache untouched. The normalised value is simply
                // dropped. This covers, for example, 152, which is shown but computed, and 159_1,
                // which is changed only through its wizard.
                default: throw new FieldNotFoundException(field, this);
            }
            // The form cache is cleared after the new value is stored and before the field list
            // below is built. Computed fields such as P_152, P_154, P_155, P_157 and P_158 would
            // otherwise be read from stale cached results and not reflect this edit.
            _parent._form.ClearCache();
            // Every field on the page is returned, not just the edited one, because one entry can
            // change derived totals and validation messages elsewhere on the page. Keep this list
            // in the same order and format as GetPage so the screen renders the same text either
            // way.
            return
            [
                new FieldUpdate(PIT_37._field_p_141,         _parent.P_141.ToString(FieldType.Currency),              _parent.P_141_Validate()),
                new FieldUpdate(PIT_37._field_p_142,         _parent.P_142.ToString(FieldType.Currency),              _parent.P_142_Validate()),
                new FieldUpdate(PIT_37._field_p_143,         _parent.P_143.ToString(FieldType.Currency),              _parent.P_143_Validate()),
                new FieldUpdate(PIT_37._field_p_144,         _parent.P_144.ToString(FieldType.Integer),         _parent.P_144_Validate()),
                new FieldUpdate(PIT_37._field_p_145,         _parent.P_145.ToString(FieldType.Integer),         _parent.P_145_Validate()),
                new FieldUpdate(PIT_37._field_p_146,         _parent.P_146.ToString(FieldType.Integer),         _parent.P_146_Validate()),
                new FieldUpdate(PIT_37._field_p_147,         _parent.P_147.ToString(FieldType.Integer),         _parent.P_147_Validate()),
                new FieldUpdate(PIT_37._field_p_148,         _parent.P_148.ToString(FieldType.Integer),         _parent.P_148_Validate()),
                new FieldUpdate(PIT_37._field_p_149,         _parent.P_149.ToString(FieldType.Integer),         _parent.P_149_Validate()),
                new FieldUpdate(PIT_37._field_p_150,         _parent.P_150.ToString(FieldType.Integer),         _parent.P_150_Validate()),
                new FieldUpdate(PIT_37._field_p_151,         _parent.P_151,                                        _parent.P_151_Validate()),
                new FieldUpdate(PIT_37._field_p_152,         _parent.P_152.ToString(FieldType.Integer)),
                new FieldUpdate(PIT_37._field_p_153,         _parent.P_153,                                        _parent.P_153_Validate()),
                new FieldUpdate(PIT_37._field_p_154,         _parent.P_154.ToString()),
                new FieldUpdate(PIT_37._field_p_155,         _parent.P_155.ToString(FieldType.Currency)),
                new FieldUpdate(PIT_37._field_p_156,         _parent.P_156.ToString(FieldType.Currency),              _parent.P_156_Validate()),
                new FieldUpdate(PIT_37._field_p_157,         _parent.P_157.ToString(FieldType.Currency)),
                new FieldUpdate(PIT_37._field_p_158,         _parent.P_158.ToString(FieldType.Currency)),
                new FieldUpdate(PIT_37._field_p_159_1,       _parent.P_159_1.ToString(),                           _parent.P_159_1_Validate()),
                new FieldUpdate(PIT_37._field_p_159_2,       _parent.P_159_2.ToString(),                           _parent.P_159_2_Validate()),
                new FieldUpdate(PIT_37._field_p_160_1,       _parent.P_160_1.ToString(),                           _parent.P_160_1_Validate()),
                new FieldUpdate(PIT_37._field_p_160_2,       _parent.P_160_2.ToString(),                           _parent.P_160_2_Validate()),
                new FieldUpdate(PIT_37._field_p_160_3,       _parent.P_160_3.ToString(),                           _parent.P_160_3_Validate()),
                new FieldUpdate(PIT_37._field_p_161,         _parent.P_161,                                        _parent.P_161_Validate()),
                new FieldUpdate(PIT_37._field_p_162_1,       _parent.P_162_1.ToString()),
                new FieldUpdate(PIT_37._field_p_162_2,       _parent.P_162_2.ToString(),                           _parent.P_162_2_Validate()),
                new FieldUpdate(PIT_37._field_p_163,         _parent.P_163),
                new FieldUpdate(PIT_37._field_p_164,         _parent.P_164,                                        _parent.P_164_Validate()),
                new FieldUpdate(PIT_37._field_p_165_1,       _parent.P_165_1,                                      _parent.P_165_1_Validate()),
                new FieldUpdate(PIT_37._field_p_165_2,       _parent.P_165_2,                                      _parent.P_165_2_Validate())
            ];
        }

        /// <summary>
        /// Groups map to wizards as follows: 144/145 open the contributions wizard, 151–154 open
        /// OppSubWizard, 155/157/158 open AttachmentSubWizard, 159_x/160_x/161 open the PIT-D
        /// editor, and 162_x–165_x open the bank account wizard. Fields 141, 142, 143 and 156
        /// belong to no group and throw here. Every wrapper holds lambdas, not copied values, so
        /// the wizard reads and writes the parent's current properties whenever it uses them. The
        /// wrappers ending in Read are built with a getter only, so these wizards are given no
        /// setter for P_155, P_157, P_158, P_144_SpolZdrow, P_145_SpolZdrow, P_145_CzyWspolnie or
        /// P_163. Each wizard also receives _parent._form.parent.wizard as its last argument.
        /// Unlike SetValue, this method does not clear the form cache itself.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // Each group of related fields opens one helper wizard, so clicking any field in a
            // group opens the same wizard. A field that belongs to no group throws. Both the
            // wizard and this page write through to the same properties on the parent return.
            ISubWizard subWizardClass = field switch
            {
                "144" or "145" => new Wizard_SubWizardPITUZSkladki(
                                                                                              new NullableDecimalWrapper(() => _parent.P_126_zPIT11,                            value => _parent.P_126_zPIT11 = value,                            () => _parent._p_126_zPIT11_user,                            value => _parent._p_126_zPIT11_user = value,                            " (PIT-11 poz. 95)",      () => _parent.P_126_zPIT11_Validate(),                            PIT_37._field_p_126_zPIT11.Help               ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_126_zPIT11_26E,                        value => _parent.P_126_zPIT11_26E = value,                        () => _parent._p_126_zPIT11_26E_user,                        value => _parent._p_126_zPIT11_26E_user = value,                        " (PIT-11 poz. 96)",      () => _parent.P_126_zPIT11_26E_Validate(),                        PIT_37._field_p_126_zPIT11_26E.Help           ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_126_zPIT11_nieodliczane,               value => _parent.P_126_zPIT11_nieodliczane = value,               () => _parent._p_126_zPIT11_nieodliczane_user,               value => _parent._p_126_zPIT11_nieodliczane_user = value,               " (PIT-11 poz. 97)",      () => _parent.P_126_zPIT11_nieodliczane_Validate(),               PIT_37._field_p_126_zPIT11_nieodliczane.Help  ),
                                                                                              null,
                                                                                              new NullableDecimalWrapper(() => _parent.P_144_zPIT11,                            value => _parent.P_144_zPIT11 = value,                            () => _parent._p_144_zPIT11_user,                            value => _parent._p_144_zPIT11_user = value,                            " (PIT-11 poz. 122)",     () => _parent.P_144_zPIT11_Validate(),                            PIT_37._field_p_144_zPIT11.Help               ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_144_zPIT40A11A,                        value => _parent.P_144_zPIT40A11A = value,                        () => _parent._p_144_zPIT40A11A_user,                        value => _parent._p_144_zPIT40A11A_user = value,                        " (PIT-40A/11A poz. 53)", () => _parent.P_144_zPIT40A11A_Validate(),                        PIT_37._field_p_144_zPIT40A11A.Help           ),
                                                                                              null,
                                                                                              new NullableDecimalWrapperRead(() => _parent.P_144_SpolZdrow),
                                                                                              new NullableDecimalWrapper(() => _parent.P_144_SpolZdrowInne,                     value => _parent.P_144_SpolZdrowInne = value,                     () => _parent._p_144_SpolZdrowInne_user,                     value => _parent._p_144_SpolZdrowInne_user = value,                     () => _parent.P_144_SpolZdrowInne_Validate(),                     PIT_37._field_p_144_SpolZdrowInne.Help        ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_144,                                   value => _parent.P_144 = value,                                   () => _parent._p_144_user,                                   value => _parent._p_144_user = value,                                   () => _parent.P_144_Validate(),                                   PIT_37._field_p_144.Help                      ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_127_zPIT11,                            value => _parent.P_127_zPIT11 = value,                            () => _parent._p_127_zPIT11_user,                            value => _parent._p_127_zPIT11_user = value,                            " (PIT-11 poz. 95)",      () => _parent.P_127_zPIT11_Validate(),                            PIT_37._field_p_127_zPIT11.Help               ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_127_zPIT11_26E,                        value => _parent.P_127_zPIT11_26E = value,                        () => _parent._p_127_zPIT11_26E_user,                        value => _parent._p_127_zPIT11_26E_user = value,                        " (PIT-11 poz. 96)",      () => _parent.P_127_zPIT11_26E_Validate(),                        PIT_37._field_p_127_zPIT11_26E.Help           ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_127_zPIT11_nieodliczane,               value => _parent.P_127_zPIT11_nieodliczane = value,               () => _parent._p_127_zPIT11_nieodliczane_user,               value => _parent._p_127_zPIT11_nieodliczane_user = value,               " (PIT-11 poz. 97)",      () => _parent.P_127_zPIT11_nieodliczane_Validate(),               PIT_37._field_p_127_zPIT11_nieodliczane.Help  ),
                                                                                              null,
                                                                                              new NullableDecimalWrapper(() => _parent.P_145_zPIT11,                            value => _parent.P_145_zPIT11 = value,                            () => _parent._p_145_zPIT11_user,                            value => _parent._p_145_zPIT11_user = value,                            " (PIT-11 poz. 122)",     () => _parent.P_145_zPIT11_Validate(),                            PIT_37._field_p_145_zPIT11.Help               ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_145_zPIT40A11A,                        value => _parent.P_145_zPIT40A11A = value,                        () => _parent._p_145_zPIT40A11A_user,                        value => _parent._p_145_zPIT40A11A_user = value,                        " (PIT-40A/11A poz. 53)", () => _parent.P_145_zPIT40A11A_Validate(),                        PIT_37._field_p_145_zPIT40A11A.Help           ),
                                                                                              null,
                                                                                              new NullableDecimalWrapperRead(() => _parent.P_145_SpolZdrow),
                                                                                              new NullableDecimalWrapper(() => _parent.P_145_SpolZdrowInne,                     value => _parent.P_145_SpolZdrowInne = value,                     () => _parent._p_145_SpolZdrowInne_user,                     value => _parent._p_145_SpolZdrowInne_user = value,                     () => _parent.P_145_SpolZdrowInne_Validate(),                     PIT_37._field_p_145_SpolZdrowInne.Help        ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_145,                                   value => _parent.P_145 = value,                                   () => _parent._p_145_user,                                   value => _parent._p_145_user = value,                                   () => _parent.P_145_Validate(),                                   PIT_37._field_p_145.Help                      ),
                                                                                              new NullableDecimalWrapper(() => _parent.P_145_SkladkiM,                          value => _parent.P_145_SkladkiM = value,                          () => _parent._p_145_SkladkiM_user,                          value => _parent._p_145_SkladkiM_user = value,                          () => _parent.P_145_SkladkiM_Validate()),
                                                                                              new BoolWrapperRead(() => _parent.P_145_CzyWspolnie),
                                                                                              false,
                                                                                              false,
                                                                                              _parent._form.parent.wizard
                                                                                              ),
                "154"                      => new OppSubWizard(_parent, _parent._form.parent.wizard),
                "151" or "152" or "153" => new OppSubWizard(_parent, _parent._form.parent.wizard),
                "155" or "157" or "158" => new AttachmentSubWizard(_parent, 
                                                                                                             new NullableDecimalWrapperRead(() => _parent.P_155), 
                                                                                                             new NullableDecimalWrapperRead(() => _parent.P_158),
                                                                                                             new NullableDecimalWrapperRead(() => _parent.P_157),
                                                                                                             _parent._form.parent.wizard
                                                                                                             ),
                "161" or "159_1" or "160_1" or "159_2" or "160_2" or "160_3"
                                                                          => new Wizard_SubWizardEdytorPITD(
                                                                                                            new BoolWrapper  (() => _parent.P_159_MelsarelInne,     value => _parent.P_159_MelsarelInne = value,     () => _parent.P_159_MelsarelInne_Validate()),
                                                                                                            new BoolWrapper  (() => _parent.P_159_MalzonekInne,     value => _parent.P_159_MalzonekInne = value,     () => _parent.P_159_MalzonekInne_Validate()),
                                                                                                            new EnumWrapper<EdytorPITD>(() => _parent.P_159_PitDw,  value => _parent.P_159_PitDw = value),
                                                                                                            new StringWrapper(() => _parent.P_161_DaneMalzonka,     value => _parent.P_161_DaneMalzonka = value,     () => _parent.P_161_DaneMalzonka_Validate()).SetMaxLength(PIT_37._field_p_161_DaneMalzonka.MaxLength),
                                                                                                            new NullableDecimalWrapper(() => _parent.P_161_KwotaB1malzonka,         value => _parent.P_161_KwotaB1malzonka = value,        () => _parent._p_161_KwotaB1malzonka_user,   value => _parent._p_161_KwotaB1malzonka_user = value,   () => _parent.P_161_KwotaB1malzonka_Validate()),
                                                                                                            new NullableDecimalWrapper(() => _parent.P_161_KwotaB3malzonka,         value => _parent.P_161_KwotaB3malzonka = value,        () => _parent._p_161_KwotaB3malzonka_user,   value => _parent._p_161_KwotaB3malzonka_user = value,   () => _parent.P_161_KwotaB3malzonka_Validate()),
                                                                                                            new NullableDecimalWrapper(() => _parent.P_161_KwotaC2malzonka,         value => _parent.P_161_KwotaC2malzonka = value,        () => _parent._p_161_KwotaC2malzonka_user,   value => _parent._p_161_KwotaC2malzonka_user = value,   () => _parent.P_161_KwotaC2malzonka_Validate()),
                                                                                                            new NullableDecimalWrapper(() => _parent.P_161_KwotaB1malzonka,         value => _parent.P_161_KwotaB1malzonka = value,        () => _parent._p_161_KwotaB1malzonka_user,   value => _parent._p_161_KwotaB1malzonka_user = value,   () => _parent.P_161_KwotaB1malzonka_Validate()),
                                                                                                            new NullableDecimalWrapper(() => _parent.P_161_KwotaB3malzonka,         value => _parent.P_161_KwotaB3malzonka = value,        () => _parent._p_161_KwotaB3malzonka_user,   value => _parent._p_161_KwotaB3malzonka_user = value,   () => _parent.P_161_KwotaB3malzonka_Validate()),
                                                                                                            new NullableDecimalWrapper(() => _parent.P_161_KwotaC2malzonka,         value => _parent.P_161_KwotaC2malzonka = value,        () => _parent._p_161_KwotaC2malzonka_user,   value => _parent._p_161_KwotaC2malzonka_user = value,   () => _parent.P_161_KwotaC2malzonka_Validate()),
                                                                                                            "37",   // Stały symbol formularza PIT, którego dotyczy wybór korekty
                                                                                                            _parent._form.parent.wizard),
                "164" or "163" or "162_1" or "165_1" or "162_2" or "165_2"
                                                                          => new Wizard_SubWizardKontoBankowe(
                                                                                                            new BoolWrapper(() => _parent.P_162_melsarel,           value => _parent.P_162_melsarel = value),
                                                                                                            new BoolWrapper(() => _parent.P_162_malzonek,           value => _parent.P_162_malzonek = value),
                                                                                                            new StringWrapper(() => _parent.P_165_IBAN,             value => _parent.P_165_IBAN = value,  () => _parent.P_165_IBAN_Validate()),
                                                                                                            new StringWrapper(() => _parent.P_165_SWIFT,            value => _parent.P_165_SWIFT = value, () => _parent.P_165_SWIFT_Validate()).SetMaxLength(PIT_37._field_p_165_SWIFT.MaxLength),
                                                                                                            new SelectWrapperRead<SelectKraj>(() => _parent.P_163, PIT_37._field_p_163.Help),
                                                                                                            new BoolWrapper(() => _parent.P_164_WalutaPLN,          value => _parent.P_164_WalutaPLN = value),
                                                                                                            new StringWrapper(() => _parent.P_164_Waluta,           value => _parent.P_164_Waluta = value, () => _parent.P_164_Waluta_Validate()).SetMaxLength(PIT_37._field_p_164_Waluta.MaxLength),
                                                                                                            new BoolWrapperRead(() => _parent.P_145_CzyWspolnie),
                                                                                                            _parent._form.parent.wizard),
                _ => throw new FieldNotFoundException(field, this)
            };
            // The parent then shows the chosen wizard as the current sub-wizard.
            _parent._form.parent.SetCurrentSubWizardClass(subWizardClass);
        }

        /// <summary>
        /// Next runs no validation and does not look at this page's errors. It always switches to
        /// index 4, even when fields on this page are invalid. If the parent's page list has fewer
        /// than five entries, the indexer throws before anything is switched.
        /// </summary>
        public override Dictionary<string, string> Next()
        {
            // Pages are picked by index, with Next going to index 4 and Back to index 2. If a page
            // is added to or removed from the parent's list, both indices must be changed
            // together. Returning null means there are no extra values to pass on.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[4]);
            return null;
        }
        /// <summary>
        /// Back goes to index 2 with no validation and no return value. It leaves every value
        /// already written to the parent in place, so coming back to this page later rebuilds the
        /// same rows from the parent.
        /// </summary>
        public override void Back()
        {
            // This index must stay two below the one used in Next, because this page sits between
            // them in the parent's list. If the list holds fewer than three pages, the indexer
            // throws here.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[2]);
        }

        /// <summary>
        /// The Polish display name appears as the page's title in navigation.
        /// </summary>
        public override string Name => "Strona nr 4";
        /// <summary>
        /// The page counts as clicked only while it is the parent's current model, which is checked
        /// by reference equality.
        /// </summary>
        public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();

    }
}
