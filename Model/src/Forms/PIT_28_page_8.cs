/*
 * Serves one page of the PIT_28 form to the wizard. It exposes fields 206 to 238 as definitions,
 * reads back kept user text, writes edits into the shared PIT_28 object and moves between pages.
 * All state lives on the parent PIT_28, and the page holds only a reference to it. Every read and
 * write therefore goes straight to the parent's properties and its _p_*_user text fields. SetValue
 * parses an edit, stores it along with the typed text, clears the form cache and then returns
 * fresh values and validators for every field on the page. SubWizardClick binds getter and setter
 * delegates over the parent's properties into a sub-wizard, while Next and Back switch the
 * wizard's current model to fixed entries in the parent's Pages list.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Xml.Serialization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms
{
    /// <summary>
    /// Page object for the PIT_28 form; it holds no field values of its own and defers every read
    /// and write to the PIT_28 passed to the constructor.
    /// </summary>
    public class PIT_28_page_8 : APage
    {
        /// <summary>
        /// Typed reference to the owning PIT_28, kept alongside the base Parent so the page can
        /// reach form-specific properties, validators and the _form link without casting.
        /// </summary>
        private readonly PIT_28 _parent;

        public PIT_28_page_8(PIT_28 parent)
        {
            // The chained assignment puts the same object into the base Parent and into _parent,
            // so both always refer to one PIT_28.
            Parent = _parent = parent;
        }

        /// <summary>
        /// Returns the file name of the background image drawn behind this page's fields.
        /// </summary>
        public override string GetPageBackground() => "PIT-28_str8.gif";

        /// <summary>
        /// Builds the initial field list from the parent's current values, formatting each with the
        /// FieldType that SetValue uses to parse it: GenericNumber for 206–208, 232, 234 and
        /// 236–238, Currency for 209–231, and Date_yyyy for 233. Field 235 is a radio group shown
        /// as three check entries, each "true" only when P_235 equals its option, so at most one
        /// reads "true"; all three share P_235_Validate. A new list with fresh validator results is
        /// built on every call.
        /// </summary>
        public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>()
        {
            new FieldDefinition(PIT_28._field_p_206, _parent.P_206.ToString(FieldType.GenericNumber), validators:_parent.P_206_Validate()),
            new FieldDefinition(PIT_28._field_p_207, _parent.P_207.ToString(FieldType.GenericNumber), validators:_parent.P_207_Validate()),
            new FieldDefinition(PIT_28._field_p_208, _parent.P_208.ToString(FieldType.GenericNumber), validators:_parent.P_208_Validate()),
            new FieldDefinition(PIT_28._field_p_209, _parent.P_209.ToString(FieldType.Currency), validators:_parent.P_209_Validate()),
            new FieldDefinition(PIT_28._field_p_210, _parent.P_210.ToString(FieldType.Currency), validators:_parent.P_210_Validate()),
            new FieldDefinition(PIT_28._field_p_211, _parent.P_211.ToString(FieldType.Currency), validators:_parent.P_211_Validate()),
            new FieldDefinition(PIT_28._field_p_212, _parent.P_212.ToString(FieldType.Currency), validators:_parent.P_212_Validate()),
            new FieldDefinition(PIT_28._field_p_213, _parent.P_213.ToString(FieldType.Currency), validators:_parent.P_213_Validate()),
            new FieldDefinition(PIT_28._field_p_214, _parent.P_214.ToString(FieldType.Currency), validators:_parent.P_214_Validate()),
            new FieldDefinition(PIT_28._field_p_215, _parent.P_215.ToString(FieldType.Currency), validators:_parent.P_215_Validate()),
            new FieldDefinition(PIT_28._field_p_216, _parent.P_216.ToString(FieldType.Currency), validators:_parent.P_216_Validate()),
            new FieldDefinition(PIT_28._field_p_217, _parent.P_217.ToString(FieldType.Currency), validators:_parent.P_217_Validate()),
            new FieldDefinition(PIT_28._field_p_218, _parent.P_218.ToString(FieldType.Currency), validators:_parent.P_218_Validate()),
            new FieldDefinition(PIT_28._field_p_219, _parent.P_219.ToString(FieldType.Currency), validators:_parent.P_219_Validate()),
            new FieldDefinition(PIT_28._field_p_220, _parent.P_220.ToString(FieldType.Currency), validators:_parent.P_220_Validate()),
            new FieldDefinition(PIT_28._field_p_221, _parent.P_221.ToString(FieldType.Currency), validators:_parent.P_221_Validate()),
            new FieldDefinition(PIT_28._field_p_222, _parent.P_222.ToString(FieldType.Currency), validators:_parent.P_222_Validate()),
            new FieldDefinition(PIT_28._field_p_223, _parent.P_223.ToString(FieldType.Currency), validators:_parent.P_223_Validate()),
            new FieldDefinition(PIT_28._field_p_224, _parent.P_224.ToString(FieldType.Currency), validators:_parent.P_224_Validate()),
            new FieldDefinition(PIT_28._field_p_225, _parent.P_225.ToString(FieldType.Currency), validators:_parent.P_225_Validate()),
            new FieldDefinition(PIT_28._field_p_226, _parent.P_226.ToString(FieldType.Currency), validators:_parent.P_226_Validate()),
            new FieldDefinition(PIT_28._field_p_227, _parent.P_227.ToString(FieldType.Currency), validators:_parent.P_227_Validate()),
            new FieldDefinition(PIT_28._field_p_228, _parent.P_228.ToString(FieldType.Currency), validators:_parent.P_228_Validate()),
            new FieldDefinition(PIT_28._field_p_229, _parent.P_229.ToString(FieldType.Currency), validators:_parent.P_229_Validate()),
            new FieldDefinition(PIT_28._field_p_230, _parent.P_230.ToString(FieldType.Currency), validators:_parent.P_230_Validate()),
            new FieldDefinition(PIT_28._field_p_231, _parent.P_231.ToString(FieldType.Currency), validators:_parent.P_231_Validate()),
            new FieldDefinition(PIT_28._field_p_232, _parent.P_232.ToString(FieldType.GenericNumber), validators:_parent.P_232_Validate()),
            new FieldDefinition(PIT_28._field_p_233, _parent.P_233.ToString(FieldType.Date_yyyy), validators:_parent.P_233_Validate()),
            new FieldDefinition(PIT_28._field_p_234, _parent.P_234.ToString(FieldType.GenericNumber), validators:_parent.P_234_Validate()),
            new FieldDefinition(PIT_28._field_p_235_1, _parent.P_235 == PIT_28.P_235_radio.Option_1 ? "true" : "false", validators:_parent.P_235_Validate()),
            new FieldDefinition(PIT_28._field_p_235_2, _parent.P_235 == PIT_28.P_235_radio.Option_2 ? "true" : "false", validators:_parent.P_235_Validate()),
            new FieldDefinition(PIT_28._field_p_235_3, _parent.P_235 == PIT_28.P_235_radio.Option_3 ? "true" : "false", validators:_parent.P_235_Validate()),
            new FieldDefinition(PIT_28._field_p_236, _parent.P_236.ToString(FieldType.GenericNumber), validators:_parent.P_236_Validate()),
            new FieldDefinition(PIT_28._field_p_237, _parent.P_237.ToString(FieldType.GenericNumber), validators:_parent.P_237_Validate()),
            new FieldDefinition(PIT_28._field_p_238, _parent.P_238.ToString(FieldType.GenericNumber), validators:_parent.P_238_Validate()),
        };

        /// <summary>
        /// Returns the text kept for a field rather than its parsed value, so the page can show
        /// what was entered. Keys 206–234 and 237–238 return the parent's _p_*_user strings, which
        /// SetValue stores after upper-casing and trimming. Key 233 instead formats the stored date
        /// as a year, and the 235:n keys report the radio state as "true" or "false". Any key not
        /// listed throws FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string field) => field switch
        {
            "206" => _parent._p_206_user,
            "207" => _parent._p_207_user,
            "208" => _parent._p_208_user,
            "209" => _parent._p_209_user,
            "210" => _parent._p_210_user,
            "211" => _parent._p_211_user,
            "212" => _parent._p_212_user,
            "213" => _parent._p_213_user,
            "214" => _parent._p_214_user,
            "215" => _parent._p_215_user,
            "216" => _parent._p_216_user,
            "217" => _parent._p_217_user,
            "218" => _parent._p_218_user,
            "219" => _parent._p_219_user,
            "220" => _parent._p_220_user,
            "221" => _parent._p_221_user,
            "222" => _parent._p_222_user,
            "223" => _parent._p_223_user,
            "224" => _parent._p_224_user,
            "225" => _parent._p_225_user,
            "226" => _parent._p_226_user,
            "227" => _parent._p_227_user,
            "228" => _parent._p_228_user,
            "229" => _parent._p_229_user,
            "230" => _parent._p_230_user,
            "231" => _parent._p_231_user,
            "232" => _parent._p_232_user,
            "233" => _parent._p_233.ToString(FieldType.Date_yyyy),
            "234" => _parent._p_234_user,
            "235:1" => _parent._p_235 == PIT_28.P_235_radio.Option_1 ? "true" : "false",
            "235:2" => _parent._p_235 == PIT_28.P_235_radio.Option_2 ? "true" : "false",
            "235:3" => _parent._p_235 == PIT_28.P_235_radio.Option_3 ? "true" : "false",
            "237" => _parent._p_237_user,
            "238" => _parent._p_238_user,
            _ => throw new FieldNotFoundException(field, this)
        };

        /// <summary>
        /// Applies one edit in a fixed order: normalize the text, parse it into the parent
        /// property, keep the text, clear the form cache, then return the refreshed state of the
        /// whole page.
        /// </summary>
        public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
        {
            // Upper-casing uses the pl-PL culture and then trims, so " true " becomes "TRUE" and
            // matches the radio checks below. The normalized string, not the raw input, is what
            // gets stored as user text. A null value throws here, before any field is touched.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Unknown keys reach default and throw, so the cache is not cleared and no update list
            // is returned for them.
            switch (field)
            {
                // Each numeric case parses the text into a NullableDecimal with the same FieldType
                // the page uses to format it back, then keeps the text in the matching _p_*_user
                // field for GetUserValue.
                case "206":
                    _parent.P_206 = new NullableDecimal(FieldType.GenericNumber, value);
                    // The text is stored whatever the parse produced, so GetUserValue later
                    // returns it exactly as normalized above.
                    _parent._p_206_user = value;
                    break;
                case "207":
                    _parent.P_207 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_207_user = value;
                    break;
                case "208":
                    _parent.P_208 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_208_user = value;
                    break;
                // Fields 209 through 231 are parsed as Currency rather than GenericNumber.
                case "209":
                    _parent.P_209 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_209_user = value;
                    break;
                case "210":
                    _parent.P_210 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_210_user = value;
                    break;
                case "211":
                    _parent.P_211 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_211_user = value;
                    break;
                case "212":
                    _parent.P_212 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_212_user = value;
                    break;
                case "213":
                    _parent.P_213 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_213_user = value;
                    break;
                case "214":
                    _parent.P_214 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_214_user = value;
                    break;
                case "215":
                    _parent.P_215 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_215_user = value;
                    break;
                case "216":
                    _parent.P_216 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_216_user = value;
                    break;
                case "217":
                    _parent.P_217 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_217_user = value;
                    break;
                case "218":
                    _parent.P_218 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_218_user = value;
                    break;
                case "219":
                    _parent.P_219 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_219_user = value;
                    break;
                case "220":
                    _parent.P_220 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_220_user = value;
                    break;
                case "221":
                    _parent.P_221 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_221_user = value;
                    break;
                case "222":
                    _parent.P_222 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_222_user = value;
                    break;
                case "223":
                    _parent.P_223 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_223_user = value;
                    break;
                case "224":
                    _parent.P_224 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_224_user = value;
                    break;
                case "225":
                    _parent.P_225 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_225_user = value;
                    break;
                case "226":
                    _parent.P_226 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_226_user = value;
                    break;
                case "227":
                    _parent.P_227 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_227_user = value;
                    break;
                case "228":
                    _parent.P_228 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_228_user = value;
                    break;
                case "229":
                    _parent.P_229 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_229_user = value;
                    break;
                case "230":
                    _parent.P_230 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_230_user = value;
                    break;
                case "231":
                    _parent.P_231 = new NullableDecimal(FieldType.Currency, value);
                    _parent._p_231_user = value;
                    break;
                // Field 232 returns to GenericNumber parsing, matching how it is formatted in
                // GetPage.
                case "232":
                    _parent.P_232 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_232_user = value;
                    break;
                // Field 233 holds a date parsed with the Date_yyyy format. No user text is kept,
                // and GetUserValue rebuilds its text from the stored date instead.
                case "233":
                    _parent.P_233 = new NullableDateTime(value, FieldType.Date_yyyy);
                    break;
                case "234":
                    _parent.P_234 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_234_user = value;
                    break;
                // The three 235 keys drive one radio property: "TRUE" selects that key's option,
                // and any other text sets None. For example, with Option_2 selected,
                // SetValue("235:1", "false") leaves P_235 at None, while SetValue("235:3", " True
                // ") normalizes to "TRUE" and switches it to Option_3.
                case "235:1":
                    _parent.P_235 = value == "TRUE" ? PIT_28.P_235_radio.Option_1 : PIT_28.P_235_radio.None;
                    break;
                case "235:2":
                    _parent.P_235 = value == "TRUE" ? PIT_28.P_235_radio.Option_2 : PIT_28.P_235_radio.None;
                    break;
                case "235:3":
                    _parent.P_235 = value == "TRUE" ? PIT_28.P_235_radio.Option_3 : PIT_28.P_235_radio.None;
                    break;
                // Fields 237 and 238 can also be reached through the sub-wizard opened by
                // SubWizardClick, which writes P_237_DoZaplaty and P_238_Nadplata rather than
                // these properties.
                case "237":
                    _parent.P_237 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_237_user = value;
                    break;
                case "238":
                    _parent.P_238 = new NullableDecimal(FieldType.GenericNumber, value);
                    _parent._p_238_user = value;
                    break;
                default:
                    throw new FieldNotFoundException(field, this);
            }

            // Runs only after a recognised key has been written and before the list below is
            // built, so the values and validators returned are read after the cache reset.
            _parent._form.ClearCache();
            // Returns every field on the page, not just the edited one. This includes 236, which
            // SetValue never writes but which is re-read here with its validator. The radio
            // entries are re-derived from P_235, so a change through any one 235 key updates all
            // three check states.
            return new List<FieldUpdate>()
            {
                new FieldUpdate("206", _parent.P_206.ToString(FieldType.GenericNumber), validators:_parent.P_206_Validate()),
                new FieldUpdate("207", _parent.P_207.ToString(FieldType.GenericNumber), validators:_parent.P_207_Validate()),
                new FieldUpdate("208", _parent.P_208.ToString(FieldType.GenericNumber), validators:_parent.P_208_Validate()),
                new FieldUpdate("209", _parent.P_209.ToString(FieldType.Currency), validators:_parent.P_209_Validate()),
                new FieldUpdate("210", _parent.P_210.ToString(FieldType.Currency), validators:_parent.P_210_Validate()),
                new FieldUpdate("211", _parent.P_211.ToString(FieldType.Currency), validators:_parent.P_211_Validate()),
                new FieldUpdate("212", _parent.P_212.ToString(FieldType.Currency), validators:_parent.P_212_Validate()),
                new FieldUpdate("213", _parent.P_213.ToString(FieldType.Currency), validators:_parent.P_213_Validate()),
                new FieldUpdate("214", _parent.P_214.ToString(FieldType.Currency), validators:_parent.P_214_Validate()),
                new FieldUpdate("215", _parent.P_215.ToString(FieldType.Currency), validators:_parent.P_215_Validate()),
                new FieldUpdate("216", _parent.P_216.ToString(FieldType.Currency), validators:_parent.P_216_Validate()),
                new FieldUpdate("217", _parent.P_217.ToString(FieldType.Currency), validators:_parent.P_217_Validate()),
                new FieldUpdate("218", _parent.P_218.ToString(FieldType.Currency), validators:_parent.P_218_Validate()),
                new FieldUpdate("219", _parent.P_219.ToString(FieldType.Currency), validators:_parent.P_219_Validate()),
                new FieldUpdate("220", _parent.P_220.ToString(FieldType.Currency), validators:_parent.P_220_Validate()),
                new FieldUpdate("221", _parent.P_221.ToString(FieldType.Currency), validators:_parent.P_221_Validate()),
                new FieldUpdate("222", _parent.P_222.ToString(FieldType.Currency), validators:_parent.P_222_Validate()),
                new FieldUpdate("223", _parent.P_223.ToString(FieldType.Currency), validators:_parent.P_223_Validate()),
                new FieldUpdate("224", _parent.P_224.ToString(FieldType.Currency), validators:_parent.P_224_Validate()),
                new FieldUpdate("225", _parent.P_225.ToString(FieldType.Currency), validators:_parent.P_225_Validate()),
                new FieldUpdate("226", _parent.P_226.ToString(FieldType.Currency), validators:_parent.P_226_Validate()),
                new FieldUpdate("227", _parent.P_227.ToString(FieldType.Currency), validators:_parent.P_227_Validate()),
                new FieldUpdate("228", _parent.P_228.ToString(FieldType.Currency), validators:_parent.P_228_Validate()),
                new FieldUpdate("229", _parent.P_229.ToString(FieldType.Currency), validators:_parent.P_229_Validate()),
                new FieldUpdate("230", _parent.P_230.ToString(FieldType.Currency), validators:_parent.P_230_Validate()),
                new FieldUpdate("231", _parent.P_231.ToString(FieldType.Currency), validators:_parent.P_231_Validate()),
                new FieldUpdate("232", _parent.P_232.ToString(FieldType.GenericNumber), validators:_parent.P_232_Validate()),
                new FieldUpdate("233", _parent.P_233.ToString(FieldType.Date_yyyy), validators:_parent.P_233_Validate()),
                new FieldUpdate("234", _parent.P_234.ToString(FieldType.GenericNumber), validators:_parent.P_234_Validate()),
                new FieldUpdate("235:1", _parent.P_235 == PIT_28.P_235_radio.Option_1 ? "true" : "false", validators:_parent.P_235_Validate()),
                new FieldUpdate("235:2", _parent.P_235 == PIT_28.P_235_radio.Option_2 ? "true" : "false", validators:_parent.P_235_Validate()),
                new FieldUpdate("235:3", _parent.P_235 == PIT_28.P_235_radio.Option_3 ? "true" : "false", validators:_parent.P_235_Validate()),
                new FieldUpdate("236", _parent.P_236.ToString(FieldType.GenericNumber), validators:_parent.P_236_Validate()),
                new FieldUpdate("237", _parent.P_237.ToString(FieldType.GenericNumber), validators:_parent.P_237_Validate()),
                new FieldUpdate("238", _parent.P_238.ToString(FieldType.GenericNumber), validators:_parent.P_238_Validate()),
            };
        }

        /// <summary>
        /// Opens a sub-wizard for a field whose value is managed through extra inputs. The wrappers
        /// capture lambdas over _parent, so the sub-wizard reads and writes the parent's live
        /// properties rather than a copy taken here.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // Always assigned before use, since every key without a case throws in default.
            ISubWizard currentSubWizard;
            switch (field)
            {
                // For 236 the sub-wizard receives four arguments: a BoolWrapper over
                // P_236_SamOblicze with its help text, and an editable NullableDecimalWrapper over
                // P_236_Recznie with its kept text and validator. It also gets a read-only view of
                // P_236 with its validator and help, and the main wizard.
                case "236":
                    currentSubWizard = new Wizard_SubWizardPIT28RyczaltWplacony(
                        new BoolWrapper(() => _parent.P_236_SamOblicze, value => { _parent.P_236_SamOblicze = value; }, PIT_28._field_p_236_SamOblicze.Help),
                        new NullableDecimalWrapper(
                            () => _parent.P_236_Recznie,
                            value => { _parent.P_236_Recznie = value; },
                            () => _parent._p_236_Recznie_user,
                            value => { _parent._p_236_Recznie_user = value; },
                            () => _parent.P_236_Recznie_Validate()),
                        new NullableDecimalWrapperRead(() => _parent.P_236, () => _parent.P_236_Validate(), PIT_28._field_p_236.Help),
                        _parent._form.parent.wizard
                    );
                    break;
                // Keys 237 and 238 share one sub-wizard bound to P_237_SamOblicze, P_237_DoZaplaty
                // and P_238_Nadplata. Each editable wrapper pairs five delegates: value getter and
                // setter, kept-text getter and setter, and validator. Unlike 236, the BoolWrapper
                // here gets no help text.
                case "237":
                case "238":
                    currentSubWizard = new Wizard_SubWizardPIT28PrzychodEwidencjonowany(
                        new BoolWrapper(() => _parent.P_237_SamOblicze, value => { _parent.P_237_SamOblicze = value; }),
                        new NullableDecimalWrapper(
                            () => _parent.P_237_DoZaplaty,
                            value => { _parent.P_237_DoZaplaty = value; },
                            () => _parent._p_237_DoZaplaty_user,
                            value => { _parent._p_237_DoZaplaty_user = value; },
                            () => _parent.P_237_DoZaplaty_Validate()),
                        new NullableDecimalWrapper(
                            () => _parent.P_238_Nadplata,
                            value => { _parent.P_238_Nadplata = value; },
                            () => _parent._p_238_Nadplata_user,
                            value => { _parent._p_238_Nadplata_user = value; },
                            () => _parent.P_238_Nadplata_Validate()),
                        _parent._form.parent.wizard
                    );
                    break;
                default:
                    throw new FieldNotFoundException(field, this);
            }

            // Reached only after a sub-wizard has been built; it hands that sub-wizard to the
            // wizard as the current one.
            _parent._form.parent.SetCurrentSubWizardClass(currentSubWizard);
        }

        /// <summary>
        /// Moves the wizard to the entry at index 8 of the parent's Pages and returns null instead
        /// of a dictionary.
        /// </summary>
        public override Dictionary<string, string> Next()
        {
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[8]);
            return null;
        }

        /// <summary>
        /// Moves the wizard to the entry at index 6 of the parent's Pages. Both this index and the
        /// one in Next are hard-coded, so inserting or removing a page in Pages shifts what they
        /// point at.
        /// </summary>
        public override void Back()
        {
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[6]);
        }

        /// <summary>
        /// Title string shown for this page.
        /// </summary>
        public override string Name => "Strona nr 8";

        /// <summary>
        /// True only while the wizard's current model object is this page, compared with ==, so the
        /// page reports itself as selected just while it is the active one.
        /// </summary>
        public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
    }
}
