/*
 * Presents the fifth page of the PIT_36 form as a page model. It lists fields 224 to 269 with
 * their currency text and validation results, accepts typed input for the editable ones, and hands
 * 226 and 227 to a deduction sub-wizard. Field values live on the shared PIT_36 parent, and this
 * class keeps only a typed reference to it. A SetValue call writes the parsed value and its raw
 * text, clears the form cache, then returns fresh values and validation for every field on the
 * page. Next and Back move the parent wizard to fixed entries in the parent's Pages list.
 */
using System.Collections.Generic;

namespace Model.Forms
{
  /// <summary>
  /// Every method reads and writes through _parent, so a page shows and edits only the PIT_36
  /// object it was built with; two forms cannot share one page instance.
  /// </summary>
  public class PIT_36_page_5 : Common.Forms.APage
  {
    /// <summary>
    /// Typed copy of the parent, kept beside the base Parent so the page can reach PIT_36 members
    /// such as P_224, the _p_..._user fields and _form without casting.
    /// </summary>
    private readonly PIT_36 _parent;
    /// <summary>
    /// Calls the base constructor first and then ties the page to its form; the parent must be the
    /// PIT_36 whose Pages list holds this page for Next, Back and Clicked to make sense.
    /// </summary>
    public PIT_36_page_5(PIT_36 parent) : base()
    {
      // The chained assignment gives the base Parent and the typed field the same object, so
      // base-class code and this class see one form.
      Parent = _parent = parent;
    }
    /// <summary>
    /// Gives the background image drawn behind the page's fields.
    /// </summary>
    public override string GetPageBackground()
    {
      // A constant bare file name with no folder part.
      return "PIT-36_str5.gif";
    }
    /// <summary>
    /// Builds a new list on each call from the parent's current values, so it always reflects the
    /// latest edits and there is no list kept between calls.
    /// </summary>
    public override IReadOnlyList<Common.Forms.FieldDefinition> GetPage()
    {
      // Entries run in field-number order 224 to 269, and each pairs the static field definition
      // with the value formatted as currency and, for every field except 226 and 227, the result
      // of its validator. Those two carry no validation argument; they are the fields
      // SubWizardClick handles, and neither GetUserValue nor SetValue accepts them.
      return [
        new(PIT_36._field_p_224, _parent.P_224.ToString(Common.Forms.FieldType.Currency), _parent.P_224_Validate()),
        new(PIT_36._field_p_225, _parent.P_225.ToString(Common.Forms.FieldType.Currency), _parent.P_225_Validate()),
        new(PIT_36._field_p_226, _parent.P_226.ToString(Common.Forms.FieldType.Currency)),
        new(PIT_36._field_p_227, _parent.P_227.ToString(Common.Forms.FieldType.Currency)),
        new(PIT_36._field_p_228, _parent.P_228.ToString(Common.Forms.FieldType.Currency), _parent.P_228_Validate()),
        new(PIT_36._field_p_229, _parent.P_229.ToString(Common.Forms.FieldType.Currency), _parent.P_229_Validate()),
        new(PIT_36._field_p_230, _parent.P_230.ToString(Common.Forms.FieldType.Currency), _parent.P_230_Validate()),
        new(PIT_36._field_p_231, _parent.P_231.ToString(Common.Forms.FieldType.Currency), _parent.P_231_Validate()),
        new(PIT_36._field_p_232, _parent.P_232.ToString(Common.Forms.FieldType.Currency), _parent.P_232_Validate()),
        new(PIT_36._field_p_233, _parent.P_233.ToString(Common.Forms.FieldType.Currency), _parent.P_233_Validate()),
        new(PIT_36._field_p_234, _parent.P_234.ToString(Common.Forms.FieldType.Currency), _parent.P_234_Validate()),
        new(PIT_36._field_p_235, _parent.P_235.ToString(Common.Forms.FieldType.Currency), _parent.P_235_Validate()),
        new(PIT_36._field_p_236, _parent.P_236.ToString(Common.Forms.FieldType.Currency), _parent.P_236_Validate()),
        new(PIT_36._field_p_237, _parent.P_237.ToString(Common.Forms.FieldType.Currency), _parent.P_237_Validate()),
        new(PIT_36._field_p_238, _parent.P_238.ToString(Common.Forms.FieldType.Currency), _parent.P_238_Validate()),
        new(PIT_36._field_p_239, _parent.P_239.ToString(Common.Forms.FieldType.Currency), _parent.P_239_Validate()),
        new(PIT_36._field_p_240, _parent.P_240.ToString(Common.Forms.FieldType.Currency), _parent.P_240_Validate()),
        new(PIT_36._field_p_241, _parent.P_241.ToString(Common.Forms.FieldType.Currency), _parent.P_241_Validate()),
        new(PIT_36._field_p_242, _parent.P_242.ToString(Common.Forms.FieldType.Currency), _parent.P_242_Validate()),
        new(PIT_36._field_p_243, _parent.P_243.ToString(Common.Forms.FieldType.Currency), _parent.P_243_Validate()),
        new(PIT_36._field_p_244, _parent.P_244.ToString(Common.Forms.FieldType.Currency), _parent.P_244_Validate()),
        new(PIT_36._field_p_245, _parent.P_245.ToString(Common.Forms.FieldType.Currency), _parent.P_245_Validate()),
        new(PIT_36._field_p_246, _parent.P_246.ToString(Common.Forms.FieldType.Currency), _parent.P_246_Validate()),
        new(PIT_36._field_p_247, _parent.P_247.ToString(Common.Forms.FieldType.Currency), _parent.P_247_Validate()),
        new(PIT_36._field_p_248, _parent.P_248.ToString(Common.Forms.FieldType.Currency), _parent.P_248_Validate()),
        new(PIT_36._field_p_249, _parent.P_249.ToString(Common.Forms.FieldType.Currency), _parent.P_249_Validate()),
        new(PIT_36._field_p_250, _parent.P_250.ToString(Common.Forms.FieldType.Currency), _parent.P_250_Validate()),
        new(PIT_36._field_p_251, _parent.P_251.ToString(Common.Forms.FieldType.Currency), _parent.P_251_Validate()),
        new(PIT_36._field_p_252, _parent.P_252.ToString(Common.Forms.FieldType.Currency), _parent.P_252_Validate()),
        new(PIT_36._field_p_253, _parent.P_253.ToString(Common.Forms.FieldType.Currency), _parent.P_253_Validate()),
        new(PIT_36._field_p_254, _parent.P_254.ToString(Common.Forms.FieldType.Currency), _parent.P_254_Validate()),
        new(PIT_36._field_p_255, _parent.P_255.ToString(Common.Forms.FieldType.Currency), _parent.P_255_Validate()),
        new(PIT_36._field_p_256, _parent.P_256.ToString(Common.Forms.FieldType.Currency), _parent.P_256_Validate()),
        new(PIT_36._field_p_257, _parent.P_257.ToString(Common.Forms.FieldType.Currency), _parent.P_257_Validate()),
        new(PIT_36._field_p_258, _parent.P_258.ToString(Common.Forms.FieldType.Currency), _parent.P_258_Validate()),
        new(PIT_36._field_p_259, _parent.P_259.ToString(Common.Forms.FieldType.Currency), _parent.P_259_Validate()),
        new(PIT_36._field_p_260, _parent.P_260.ToString(Common.Forms.FieldType.Currency), _parent.P_260_Validate()),
        new(PIT_36._field_p_261, _parent.P_261.ToString(Common.Forms.FieldType.Currency), _parent.P_261_Validate()),
        new(PIT_36._field_p_262, _parent.P_262.ToString(Common.Forms.FieldType.Currency), _parent.P_262_Validate()),
        new(PIT_36._field_p_263, _parent.P_263.ToString(Common.Forms.FieldType.Currency), _parent.P_263_Validate()),
        new(PIT_36._field_p_264, _parent.P_264.ToString(Common.Forms.FieldType.Currency), _parent.P_264_Validate()),
        new(PIT_36._field_p_265, _parent.P_265.ToString(Common.Forms.FieldType.Currency), _parent.P_265_Validate()),
        new(PIT_36._field_p_266, _parent.P_266.ToString(Common.Forms.FieldType.Currency), _parent.P_266_Validate()),
        new(PIT_36._field_p_267, _parent.P_267.ToString(Common.Forms.FieldType.Currency), _parent.P_267_Validate()),
        new(PIT_36._field_p_268, _parent.P_268.ToString(Common.Forms.FieldType.Currency), _parent.P_268_Validate()),
        new(PIT_36._field_p_269, _parent.P_269.ToString(Common.Forms.FieldType.Currency), _parent.P_269_Validate()),
      ];
    }
    /// <summary>
    /// Returns the raw text held on the parent for an editable field, keyed by the field number as
    /// a string such as "224"; this is the normalised text SetValue stores, not the formatted
    /// currency value GetPage shows.
    /// </summary>
    public override string GetUserValue(string field)
    {
      // Fields 226 and 227 are absent, as is any key outside 224 to 269, and those fall to the
      // discard arm, which throws FieldNotFoundException naming the field and this page.
      return field switch {
        "224" => _parent._p_224_user,
        "225" => _parent._p_225_user,
        "228" => _parent._p_228_user,
        "229" => _parent._p_229_user,
        "230" => _parent._p_230_user,
        "231" => _parent._p_231_user,
        "232" => _parent._p_232_user,
        "233" => _parent._p_233_user,
        "234" => _parent._p_234_user,
        "235" => _parent._p_235_user,
        "236" => _parent._p_236_user,
        "237" => _parent._p_237_user,
        "238" => _parent._p_238_user,
        "239" => _parent._p_239_user,
        "240" => _parent._p_240_user,
        "241" => _parent._p_241_user,
        "242" => _parent._p_242_user,
        "243" => _parent._p_243_user,
        "244" => _parent._p_244_user,
        "245" => _parent._p_245_user,
        "246" => _parent._p_246_user,
        "247" => _parent._p_247_user,
        "248" => _parent._p_248_user,
        "249" => _parent._p_249_user,
        "250" => _parent._p_250_user,
        "251" => _parent._p_251_user,
        "252" => _parent._p_252_user,
        "253" => _parent._p_253_user,
        "254" => _parent._p_254_user,
        "255" => _parent._p_255_user,
        "256" => _parent._p_256_user,
        "257" => _parent._p_257_user,
        "258" => _parent._p_258_user,
        "259" => _parent._p_259_user,
        "260" => _parent._p_260_user,
        "261" => _parent._p_261_user,
        "262" => _parent._p_262_user,
        "263" => _parent._p_263_user,
        "264" => _parent._p_264_user,
        "265" => _parent._p_265_user,
        "266" => _parent._p_266_user,
        "267" => _parent._p_267_user,
        "268" => _parent._p_268_user,
        "269" => _parent._p_269_user,
        _ => throw new Common.FieldNotFoundException(field, this)
      };
    }
    /// <summary>
    /// Writes one typed field and reports the state of the whole page back to the caller.
    /// </summary>
    public override IReadOnlyList<Common.Forms.FieldUpdate> SetValue(string field, string value)
    {
      // Normalises input before it is parsed or stored, first uppercasing with the Polish culture
      // and then trimming surrounding white space; for example " 12,50 " is handled as "12,50".
      // The stored user text is this normalised form, not the original input. A null value throws
      // here, before any field is touched.
      value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
      // Each case builds a currency value from the text and then stores the same text as the user
      // value. If that constructor throws, the user text assignment after it never runs, so the
      // old raw text stays. How text that is not an amount is treated is up to that constructor.
      switch (field) {
      // Example: field "224" with input "100 " sets P_224 from "100" and _p_224_user to "100".
      case "224": {
        _parent.P_224 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_224_user = value;
      }
      break;
      case "225": {
        _parent.P_225 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_225_user = value;
      }
      break;
      case "228": {
        _parent.P_228 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_228_user = value;
      }
      break;
      case "229": {
        _parent.P_229 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_229_user = value;
      }
      break;
      case "230": {
        _parent.P_230 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_230_user = value;
      }
      break;
      case "231": {
        _parent.P_231 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_231_user = value;
      }
      break;
      case "232": {
        _parent.P_232 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_232_user = value;
      }
      break;
      case "233": {
        _parent.P_233 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_233_user = value;
      }
      break;
      case "234": {
        _parent.P_234 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_234_user = value;
      }
      break;
      case "235": {
        _parent.P_235 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_235_user = value;
      }
      break;
      case "236": {
        _parent.P_236 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_236_user = value;
      }
      break;
      case "237": {
        _parent.P_237 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_237_user = value;
      }
      break;
      case "238": {
        _parent.P_238 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_238_user = value;
      }
      break;
      case "239": {
        _parent.P_239 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_239_user = value;
      }
      break;
      case "240": {
        _parent.P_240 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_240_user = value;
      }
      break;
      case "241": {
        _parent.P_241 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_241_user = value;
      }
      break;
      case "242": {
        _parent.P_242 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_242_user = value;
      }
      break;
      case "243": {
        _parent.P_243 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_243_user = value;
      }
      break;
      case "244": {
        _parent.P_244 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_244_user = value;
      }
      break;
      case "245": {
        _parent.P_245 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_245_user = value;
      }
      break;
      case "246": {
        _parent.P_246 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_246_user = value;
      }
      break;
      case "247": {
        _parent.P_247 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_247_user = value;
      }
      break;
      case "248": {
        _parent.P_248 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_248_user = value;
      }
      break;
      case "249": {
        _parent.P_249 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_249_user = value;
      }
      break;
      case "250": {
        _parent.P_250 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_250_user = value;
      }
      break;
      case "251": {
        _parent.P_251 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_251_user = value;
      }
      break;
      case "252": {
        _parent.P_252 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_252_user = value;
      }
      break;
      case "253": {
        _parent.P_253 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_253_user = value;
      }
      break;
      case "254": {
        _parent.P_254 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_254_user = value;
      }
      break;
      case "255": {
        _parent.P_255 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_255_user = value;
      }
      break;
      case "256": {
        _parent.P_256 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_256_user = value;
      }
      break;
      case "257": {
        _parent.P_257 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_257_user = value;
      }
      break;
      case "258": {
        _parent.P_258 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_258_user = value;
      }
      break;
      case "259": {
        _parent.P_259 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_259_user = value;
      }
      break;
      case "260": {
        _parent.P_260 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_260_user = value;
      }
      break;
      case "261": {
        _parent.P_261 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_261_user = value;
      }
      break;
      case "262": {
        _parent.P_262 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_262_user = value;
      }
      break;
      case "263": {
        _parent.P_263 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_263_user = value;
      }
      break;
      case "264": {
        _parent.P_264 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_264_user = value;
      }
      break;
      case "265": {
        _parent.P_265 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_265_user = value;
      }
      break;
      case "266": {
        _parent.P_266 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_266_user = value;
      }
      break;
      case "267": {
        _parent.P_267 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_267_user = value;
      }
      break;
      case "268": {
        _parent.P_268 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_268_user = value;
      }
      break;
      case "269": {
        _parent.P_269 = new(Common.Forms.FieldType.Currency, value);
        _parent._p_269_user = value;
      }
      break;
      // Unknown numbers, including the sub-wizard fields 226 and 227, land here.
      default:
        // The throw leaves the method before ClearCache and before any field is written, so a call
        // with an unknown field changes nothing.
        throw new Common.FieldNotFoundException(field, this);
    }
      // Runs after the write and before the values below are read. Moving it after the returned
      // list is built would let that list be read from the form before the cache is cleared.
      _parent._form.ClearCache();
      // Returns all 46 fields of the page, not only the one that changed, so the caller can
      // refresh any other value or validation message that moved with the edit. Entries mirror
      // GetPage but are keyed by plain number strings rather than field definitions, and 226 and
      // 227 again have no validation result.
      return [
        new("224", _parent.P_224.ToString(Common.Forms.FieldType.Currency), _parent.P_224_Validate()),
        new("225", _parent.P_225.ToString(Common.Forms.FieldType.Currency), _parent.P_225_Validate()),
        new("226", _parent.P_226.ToString(Common.Forms.FieldType.Currency)),
        new("227", _parent.P_227.ToString(Common.Forms.FieldType.Currency)),
        new("228", _parent.P_228.ToString(Common.Forms.FieldType.Currency), _parent.P_228_Validate()),
        new("229", _parent.P_229.ToString(Common.Forms.FieldType.Currency), _parent.P_229_Validate()),
        new("230", _parent.P_230.ToString(Common.Forms.FieldType.Currency), _parent.P_230_Validate()),
        new("231", _parent.P_231.ToString(Common.Forms.FieldType.Currency), _parent.P_231_Validate()),
        new("232", _parent.P_232.ToString(Common.Forms.FieldType.Currency), _parent.P_232_Validate()),
        new("233", _parent.P_233.ToString(Common.Forms.FieldType.Currency), _parent.P_233_Validate()),
        new("234", _parent.P_234.ToString(Common.Forms.FieldType.Currency), _parent.P_234_Validate()),
        new("235", _parent.P_235.ToString(Common.Forms.FieldType.Currency), _parent.P_235_Validate()),
        new("236", _parent.P_236.ToString(Common.Forms.FieldType.Currency), _parent.P_236_Validate()),
        new("237", _parent.P_237.ToString(Common.Forms.FieldType.Currency), _parent.P_237_Validate()),
        new("238", _parent.P_238.ToString(Common.Forms.FieldType.Currency), _parent.P_238_Validate()),
        new("239", _parent.P_239.ToString(Common.Forms.FieldType.Currency), _parent.P_239_Validate()),
        new("240", _parent.P_240.ToString(Common.Forms.FieldType.Currency), _parent.P_240_Validate()),
        new("241", _parent.P_241.ToString(Common.Forms.FieldType.Currency), _parent.P_241_Validate()),
        new("242", _parent.P_242.ToString(Common.Forms.FieldType.Currency), _parent.P_242_Validate()),
        new("243", _parent.P_243.ToString(Common.Forms.FieldType.Currency), _parent.P_243_Validate()),
        new("244", _parent.P_244.ToString(Common.Forms.FieldType.Currency), _parent.P_244_Validate()),
        new("245", _parent.P_245.ToString(Common.Forms.FieldType.Currency), _parent.P_245_Validate()),
        new("246", _parent.P_246.ToString(Common.Forms.FieldType.Currency), _parent.P_246_Validate()),
        new("247", _parent.P_247.ToString(Common.Forms.FieldType.Currency), _parent.P_247_Validate()),
        new("248", _parent.P_248.ToString(Common.Forms.FieldType.Currency), _parent.P_248_Validate()),
        new("249", _parent.P_249.ToString(Common.Forms.FieldType.Currency), _parent.P_249_Validate()),
        new("250", _parent.P_250.ToString(Common.Forms.FieldType.Currency), _parent.P_250_Validate()),
        new("251", _parent.P_251.ToString(Common.Forms.FieldType.Currency), _parent.P_251_Validate()),
        new("252", _parent.P_252.ToString(Common.Forms.FieldType.Currency), _parent.P_252_Validate()),
        new("253", _parent.P_253.ToString(Common.Forms.FieldType.Currency), _parent.P_253_Validate()),
        new("254", _parent.P_254.ToString(Common.Forms.FieldType.Currency), _parent.P_254_Validate()),
        new("255", _parent.P_255.ToString(Common.Forms.FieldType.Currency), _parent.P_255_Validate()),
        new("256", _parent.P_256.ToString(Common.Forms.FieldType.Currency), _parent.P_256_Validate()),
        new("257", _parent.P_257.ToString(Common.Forms.FieldType.Currency), _parent.P_257_Validate()),
        new("258", _parent.P_258.ToString(Common.Forms.FieldType.Currency), _parent.P_258_Validate()),
        new("259", _parent.P_259.ToString(Common.Forms.FieldType.Currency), _parent.P_259_Validate()),
        new("260", _parent.P_260.ToString(Common.Forms.FieldType.Currency), _parent.P_260_Validate()),
        new("261", _parent.P_261.ToString(Common.Forms.FieldType.Currency), _parent.P_261_Validate()),
        new("262", _parent.P_262.ToString(Common.Forms.FieldType.Currency), _parent.P_262_Validate()),
        new("263", _parent.P_263.ToString(Common.Forms.FieldType.Currency), _parent.P_263_Validate()),
        new("264", _parent.P_264.ToString(Common.Forms.FieldType.Currency), _parent.P_264_Validate()),
        new("265", _parent.P_265.ToString(Common.Forms.FieldType.Currency), _parent.P_265_Validate()),
        new("266", _parent.P_266.ToString(Common.Forms.FieldType.Currency), _parent.P_266_Validate()),
        new("267", _parent.P_267.ToString(Common.Forms.FieldType.Currency), _parent.P_267_Validate()),
        new("268", _parent.P_268.ToString(Common.Forms.FieldType.Currency), _parent.P_268_Validate()),
        new("269", _parent.P_269.ToString(Common.Forms.FieldType.Currency), _parent.P_269_Validate()),
      ];
    }
    /// <summary>
    /// Opens the deduction sub-wizard for field 226 or 227 and makes it the wizard's current
    /// sub-wizard.
    /// </summary>
    public override void SubWizardClick(string field)
    {
      // Declared without a value; every case either assigns it or throws, which lets the compiler
      // accept its use after the switch.
      Common.Wizards.ISubWizard subWizard;
      // Only "226" and "227" have cases; any other field throws before the current sub-wizard is
      // changed.
      switch (field) {
      case "226": {
        // The first argument bundles getter and setter delegates for the amount, its raw user text
        // and its validator. Through these the sub-wizard writes P_226_Kwota and _p_226_Kwota_user
        // directly, bypassing SetValue and its ClearCache call. The second gives read access to
        // the P_226 total with its help text. The description text, the Rodzaj value Melsarel and
        // the parent wizard follow.
        subWizard = new Model.WizardsWizard.Wizard_SubWizardDzialalnoscOdliczenia(
          new(
            () => _parent.P_226_Kwota,
            value => _parent.P_226_Kwota = value,
            () => _parent._p_226_Kwota_user,
            value => _parent._p_226_Kwota_user = value,
            () => _parent.P_226_Kwota_Validate()),
          new(() => _parent.P_226, PIT_36._field_p_226.Help),
          "kosztów uzyskania przychodów poniesionych na robotyzację, na podstawie art. 52jb ustawy",
          Common.Forms.Rodzaj.Melsarel,
          _parent._form.parent.wizard);
      }
      break;
      case "227": {
        // Same construction as for 226, but wired to the P_227 amount, raw text, validator and
        // total, with Rodzaj.Malzonek instead of Melsarel; the description text is identical.
        subWizard = new Model.WizardsWizard.Wizard_SubWizardDzialalnoscOdliczenia(
          new(
            () => _parent.P_227_Kwota,
            value => _parent.P_227_Kwota = value,
            () => _parent._p_227_Kwota_user,
            value => _parent._p_227_Kwota_user = value,
            () => _parent.P_227_Kwota_Validate()),
          new(() => _parent.P_227, PIT_36._field_p_227.Help),
          "kosztów uzyskania przychodów poniesionych na robotyzację, na podstawie art. 52jb ustawy",
          Common.Forms.Rodzaj.Malzonek,
          _parent._form.parent.wizard);
      }
      break;
      default:
        // Thrown before subWizard is assigned, so the wizard's current sub-wizard stays as it was.
        throw new Common.FieldNotFoundException(field, this);
    }
      // Reached only when a case assigned subWizard, since the default throws; the new sub-wizard
      // replaces whatever the wizard held as current.
      _parent._form.parent.SetCurrentSubWizardClass(subWizard);
    }
    /// <summary>
    /// Moves forward by switching the wizard's current model to a fixed entry of the parent's Pages
    /// list.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
      // Indexes here and in Back are constants, so inserting, removing or reordering pages in
      // Pages changes where navigation lands.
      _parent._form.parent.SetCurrentModelClass(_parent.Pages[5]);
      // Returns null rather than a dictionary.
      return null;
    }
    /// <summary>
    /// Moves back to a fixed earlier entry of Pages and, unlike Next, returns nothing.
    /// </summary>
    public override void Back()
    {
      // Index 3 is fixed, like index 5 in Next.
      _parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);
    }
    /// <summary>
    /// Fixed label for this page, not derived from its position in Pages.
    /// </summary>
    public override string Name => "Strona nr 5";
    /// <summary>
    /// True when this page object is the one the parent wizard currently shows, compared with ==
    /// against GetCurrentModelClass; a different page instance, even for the same form, would not
    /// match.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
  }
}
