/*
 * Presents and edits one page of the PIT_36 form, covering fields 270 to 300, on top of state held
 * entirely by the parent PIT_36 object. GetPage and SetValue read each field's parsed value,
 * format it by its type and pair it with the parent's validation result. SetValue first parses the
 * typed text into the parent, keeps that text for GetUserValue, and clears the form cache. Fields
 * 297 and 298 are not typed in directly: SubWizardClick opens a sub-wizard that edits their
 * component values through getter and setter wrappers. Next and Back change the parent's current
 * page by index into the parent's Pages list.
 */
namespace Model.Forms;

using System;
using System.Collections.Generic;
using System.Globalization;

using Common;
using Common.Forms;
using Common.Wizards;

using Model.WizardsWizard;

/// <summary>
/// Holds no field values of its own; every read and write goes to the parent, so several page
/// objects built over one PIT_36 would see and change the same data.
/// </summary>
public class PIT_36_page_6 : APage
{
  /// <summary>
  /// Typed reference to the same object stored in the base Parent, kept so the page can reach
  /// PIT_36-specific members without casting.
  /// </summary>
  private readonly PIT_36 _parent;

  /// <summary>
  /// Assigns both references from the one argument, so they always point at the same form.
  /// </summary>
  public PIT_36_page_6(PIT_36 parent)
  {
    Parent = _parent = parent;
  }

  /// <summary>
  /// Returns only the image file name; where it is loaded from is decided by the caller.
  /// </summary>
  public override string GetPageBackground() => "PIT-36_str6.gif";

  /// <summary>
  /// Builds one definition per field from 270 to 300, in page order, each holding the current
  /// formatted value and the current validation result. It is rebuilt on every call, so it reflects
  /// changes made by SetValue or the sub-wizard. Field 295 is formatted as an integer, and field
  /// 297 is passed as stored, without any FieldType formatting.
  /// </summary>
  public override IReadOnlyList<FieldDefinition> GetPage()
    =>
    [
      new FieldDefinition(PIT_36._field_p_270,  _parent.P_270 .ToString(FieldType.Currency), _parent.P_270_Validate()),
      new FieldDefinition(PIT_36._field_p_271,  _parent.P_271 .ToString(FieldType.Currency), _parent.P_271_Validate()),
      new FieldDefinition(PIT_36._field_p_272,  _parent.P_272 .ToString(FieldType.Currency), _parent.P_272_Validate()),
      new FieldDefinition(PIT_36._field_p_273,  _parent.P_273 .ToString(FieldType.Currency), _parent.P_273_Validate()),
      new FieldDefinition(PIT_36._field_p_274,  _parent.P_274 .ToString(FieldType.Currency), _parent.P_274_Validate()),
      new FieldDefinition(PIT_36._field_p_275,  _parent.P_275 .ToString(FieldType.Currency), _parent.P_275_Validate()),
      new FieldDefinition(PIT_36._field_p_276,  _parent.P_276 .ToString(FieldType.Currency), _parent.P_276_Validate()),
      new FieldDefinition(PIT_36._field_p_277,  _parent.P_277 .ToString(FieldType.Currency), _parent.P_277_Validate()),
      new FieldDefinition(PIT_36._field_p_278,  _parent.P_278 .ToString(FieldType.Currency), _parent.P_278_Validate()),
      new FieldDefinition(PIT_36._field_p_279,  _parent.P_279 .ToString(FieldType.Currency), _parent.P_279_Validate()),
      new FieldDefinition(PIT_36._field_p_280,  _parent.P_280 .ToString(FieldType.Currency), _parent.P_280_Validate()),
      new FieldDefinition(PIT_36._field_p_281,  _parent.P_281 .ToString(FieldType.Currency), _parent.P_281_Validate()),
      new FieldDefinition(PIT_36._field_p_282,  _parent.P_282 .ToString(FieldType.Currency), _parent.P_282_Validate()),
      new FieldDefinition(PIT_36._field_p_283,  _parent.P_283 .ToString(FieldType.Currency), _parent.P_283_Validate()),
      new FieldDefinition(PIT_36._field_p_284,  _parent.P_284 .ToString(FieldType.Currency), _parent.P_284_Validate()),
      new FieldDefinition(PIT_36._field_p_285,  _parent.P_285 .ToString(FieldType.Currency), _parent.P_285_Validate()),
      new FieldDefinition(PIT_36._field_p_286,  _parent.P_286 .ToString(FieldType.Currency), _parent.P_286_Validate()),
      new FieldDefinition(PIT_36._field_p_287,  _parent.P_287 .ToString(FieldType.Currency), _parent.P_287_Validate()),
      new FieldDefinition(PIT_36._field_p_288,  _parent.P_288 .ToString(FieldType.Currency), _parent.P_288_Validate()),
      new FieldDefinition(PIT_36._field_p_289,  _parent.P_289 .ToString(FieldType.Currency), _parent.P_289_Validate()),
      new FieldDefinition(PIT_36._field_p_290,  _parent.P_290 .ToString(FieldType.Currency), _parent.P_290_Validate()),
      new FieldDefinition(PIT_36._field_p_291,  _parent.P_291 .ToString(FieldType.Currency), _parent.P_291_Validate()),
      new FieldDefinition(PIT_36._field_p_292,  _parent.P_292 .ToString(FieldType.Currency), _parent.P_292_Validate()),
      new FieldDefinition(PIT_36._field_p_293,  _parent.P_293 .ToString(FieldType.Currency), _parent.P_293_Validate()),
      new FieldDefinition(PIT_36._field_p_294,  _parent.P_294 .ToString(FieldType.Currency), _parent.P_294_Validate()),
      new FieldDefinition(PIT_36._field_p_295,  _parent.P_295 .ToString(FieldType.Integer), _parent.P_295_Validate()),
      new FieldDefinition(PIT_36._field_p_296,  _parent.P_296 .ToString(FieldType.Currency), _parent.P_296_Validate()),
      new FieldDefinition(PIT_36._field_p_297,  _parent.P_297, _parent.P_297_Validate()),
      new FieldDefinition(PIT_36._field_p_298,  _parent.P_298 .ToString(FieldType.Currency), _parent.P_298_Validate()),
      new FieldDefinition(PIT_36._field_p_299,  _parent.P_299 .ToString(FieldType.Currency), _parent.P_299_Validate()),
      new FieldDefinition(PIT_36._field_p_300,  _parent.P_300 .ToString(FieldType.Currency), _parent.P_300_Validate()),
    ];

  #region Properties

  public override string Name => "Strona nr 6";

  /// <summary>
  /// Compares by reference, so the page counts as selected only when this exact instance is the
  /// current model class, not merely another page object of the same type.
  /// </summary>
  public override bool Clicked
    => ReferenceEquals(this, _parent._form.parent.GetCurrentModelClass());

  #endregion

  #region FieldManagment

  #region GetFieldValue

  /// <summary>
  /// Returns the text the user last typed for a field, not its parsed value. Fields 297 and 298
  /// have no entry and throw FieldNotFoundException like any unknown key, since their values are
  /// built through the sub-wizard rather than typed in; this key list must stay in step with the
  /// cases in SetValue.
  /// </summary>
  public override string GetUserValue(string field) => field switch
  {
    "270" => _parent._p_270_user,
    "271" => _parent._p_271_user,
    "272" => _parent._p_272_user,
    "273" => _parent._p_273_user,
    "274" => _parent._p_274_user,
    "275" => _parent._p_275_user,
    "276" => _parent._p_276_user,
    "277" => _parent._p_277_user,
    "278" => _parent._p_278_user,
    "279" => _parent._p_279_user,
    "280" => _parent._p_280_user,
    "281" => _parent._p_281_user,
    "282" => _parent._p_282_user,
    "283" => _parent._p_283_user,
    "284" => _parent._p_284_user,
    "285" => _parent._p_285_user,
    "286" => _parent._p_286_user,
    "287" => _parent._p_287_user,
    "288" => _parent._p_288_user,
    "289" => _parent._p_289_user,
    "290" => _parent._p_290_user,
    "291" => _parent._p_291_user,
    "292" => _parent._p_292_user,
    "293" => _parent._p_293_user,
    "294" => _parent._p_294_user,
    "295" => _parent._p_295_user,
    "296" => _parent._p_296_user,
    "299" => _parent._p_299_user,
    "300" => _parent._p_300_user,
    _ => throw new FieldNotFoundException(field, this),
  };

  #endregion

  #region SetFieldValue
  /// <summary>
  /// Parses the text into the parent's property for the field, keeps the normalized text as the
  /// user value, then returns updates for every field on the page rather than only the changed one,
  /// so the caller can refresh all displayed values and validation marks at once.
  /// </summary>
  public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
  {
    // Normalizes before both parsing and storage, so the stored user text is the uppercased,
    // trimmed form; for example " 12,50 " becomes "12,50". The pl-PL culture makes the case
    // mapping follow Polish rules for letters with diacritics.
    value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
    switch (field)
    {
      // Each case writes the parsed value and the normalized text together, so GetUserValue can
      // later return exactly what was entered, independent of how it was formatted after parsing.
      case "270": _parent.P_270 = new(FieldType.Currency, value); _parent._p_270_user = value; break;
      case "271": _parent.P_271 = new(FieldType.Currency, value); _parent._p_271_user = value; break;
      case "272": _parent.P_272 = new(FieldType.Currency, value); _parent._p_272_user = value; break;
      case "273": _parent.P_273 = new(FieldType.Currency, value); _parent._p_273_user = value; break;
      case "274": _parent.P_274 = new(FieldType.Currency, value); _parent._p_274_user = value; break;
      case "275": _parent.P_275 = new(FieldType.Currency, value); _parent._p_275_user = value; break;
      case "276": _parent.P_276 = new(FieldType.Currency, value); _parent._p_276_user = value; break;
      case "277": _parent.P_277 = new(FieldType.Currency, value); _parent._p_277_user = value; break;
      case "278": _parent.P_278 = new(FieldType.Currency, value); _parent._p_278_user = value; break;
      case "279": _parent.P_279 = new(FieldType.Currency, value); _parent._p_279_user = value; break;
      case "280": _parent.P_280 = new(FieldType.Currency, value); _parent._p_280_user = value; break;
      case "281": _parent.P_281 = new(FieldType.Currency, value); _parent._p_281_user = value; break;
      case "282": _parent.P_282 = new(FieldType.Currency, value); _parent._p_282_user = value; break;
      case "283": _parent.P_283 = new(FieldType.Currency, value); _parent._p_283_user = value; break;
      case "284": _parent.P_284 = new(FieldType.Currency, value); _parent._p_284_user = value; break;
      case "285": _parent.P_285 = new(FieldType.Currency, value); _parent._p_285_user = value; break;
      case "286": _parent.P_286 = new(FieldType.Currency, value); _parent._p_286_user = value; break;
      case "287": _parent.P_287 = new(FieldType.Currency, value); _parent._p_287_user = value; break;
      case "288": _parent.P_288 = new(FieldType.Currency, value); _parent._p_288_user = value; break;
      case "289": _parent.P_289 = new(FieldType.Currency, value); _parent._p_289_user = value; break;
      case "290": _parent.P_290 = new(FieldType.Currency, value); _parent._p_290_user = value; break;
      case "291": _parent.P_291 = new(FieldType.Currency, value); _parent._p_291_user = value; break;
      case "292": _parent.P_292 = new(FieldType.Currency, value); _parent._p_292_user = value; break;
      case "293": _parent.P_293 = new(FieldType.Currency, value); _parent._p_293_user = value; break;
      case "294": _parent.P_294 = new(FieldType.Currency, value); _parent._p_294_user = value; break;
      // Field 295 is the only integer field on this page. The same FieldType.Integer must be used
      // here, in GetPage and in the returned list, so that parsing and formatting agree.
      case "295": _parent.P_295 = new(FieldType.Integer, value); _parent._p_295_user = value; break;
      case "296": _parent.P_296 = new(FieldType.Currency, value); _parent._p_296_user = value; break;
      case "299": _parent.P_299 = new(FieldType.Currency, value); _parent._p_299_user = value; break;
      case "300": _parent.P_300 = new(FieldType.Currency, value); _parent._p_300_user = value; break;
      // An unknown field, including 297 and 298, throws here before any write, so the parent's
      // values and the form cache are left untouched.
      default: throw new FieldNotFoundException(field, this);
    }

    // The cache is cleared after the write and before the returned list reads the parent's values,
    // so anything the form cached from the old value is discarded first.
    _parent._form.ClearCache();

    // Mirrors GetPage field for field with the same format for each, keyed by bare field numbers
    // such as "270" that match the keys SetValue accepts. Fields 297 and 298 are included so their
    // displayed values and validation are refreshed even though they cannot be set through this
    // method.
    return
    [
      new FieldUpdate("270", _parent.P_270 .ToString(FieldType.Currency), _parent.P_270_Validate()),
      new FieldUpdate("271", _parent.P_271 .ToString(FieldType.Currency), _parent.P_271_Validate()),
      new FieldUpdate("272", _parent.P_272 .ToString(FieldType.Currency), _parent.P_272_Validate()),
      new FieldUpdate("273", _parent.P_273 .ToString(FieldType.Currency), _parent.P_273_Validate()),
      new FieldUpdate("274", _parent.P_274 .ToString(FieldType.Currency), _parent.P_274_Validate()),
      new FieldUpdate("275", _parent.P_275 .ToString(FieldType.Currency), _parent.P_275_Validate()),
      new FieldUpdate("276", _parent.P_276 .ToString(FieldType.Currency), _parent.P_276_Validate()),
      new FieldUpdate("277", _parent.P_277 .ToString(FieldType.Currency), _parent.P_277_Validate()),
      new FieldUpdate("278", _parent.P_278 .ToString(FieldType.Currency), _parent.P_278_Validate()),
      new FieldUpdate("279", _parent.P_279 .ToString(FieldType.Currency), _parent.P_279_Validate()),
      new FieldUpdate("280", _parent.P_280 .ToString(FieldType.Currency), _parent.P_280_Validate()),
      new FieldUpdate("281", _parent.P_281 .ToString(FieldType.Currency), _parent.P_281_Validate()),
      new FieldUpdate("282", _parent.P_282 .ToString(FieldType.Currency), _parent.P_282_Validate()),
      new FieldUpdate("283", _parent.P_283 .ToString(FieldType.Currency), _parent.P_283_Validate()),
      new FieldUpdate("284", _parent.P_284 .ToString(FieldType.Currency), _parent.P_284_Validate()),
      new FieldUpdate("285", _parent.P_285 .ToString(FieldType.Currency), _parent.P_285_Validate()),
      new FieldUpdate("286", _parent.P_286 .ToString(FieldType.Currency), _parent.P_286_Validate()),
      new FieldUpdate("287", _parent.P_287 .ToString(FieldType.Currency), _parent.P_287_Validate()),
      new FieldUpdate("288", _parent.P_288 .ToString(FieldType.Currency), _parent.P_288_Validate()),
      new FieldUpdate("289", _parent.P_289 .ToString(FieldType.Currency), _parent.P_289_Validate()),
      new FieldUpdate("290", _parent.P_290 .ToString(FieldType.Currency), _parent.P_290_Validate()),
      new FieldUpdate("291", _parent.P_291 .ToString(FieldType.Currency), _parent.P_291_Validate()),
      new FieldUpdate("292", _parent.P_292 .ToString(FieldType.Currency), _parent.P_292_Validate()),
      new FieldUpdate("293", _parent.P_293 .ToString(FieldType.Currency), _parent.P_293_Validate()),
      new FieldUpdate("294", _parent.P_294 .ToString(FieldType.Currency), _parent.P_294_Validate()),
      new FieldUpdate("295", _parent.P_295 .ToString(FieldType.Integer),     _parent.P_295_Validate()),
      new FieldUpdate("296", _parent.P_296 .ToString(FieldType.Currency), _parent.P_296_Validate()),
      new FieldUpdate("297", _parent.P_297,                              _parent.P_297_Validate()),
      new FieldUpdate("298", _parent.P_298 .ToString(FieldType.Currency), _parent.P_298_Validate()),
      new FieldUpdate("299", _parent.P_299 .ToString(FieldType.Currency), _parent.P_299_Validate()),
      new FieldUpdate("300", _parent.P_300 .ToString(FieldType.Currency), _parent.P_300_Validate()),
    ];
  }
  #endregion

  #endregion

  #region Buttons

  #region Wizards

  /// <summary>
  /// Opens the sub-wizard behind a field's button. Fields 297 and 298 lead to the same wizard,
  /// because both are edited together from their component parts.
  /// </summary>
  public override void SubWizardClick(string field)
  {
    // Assigned in the only case that does not throw, so it always holds a wizard when
    // SetCurrentSubWizardClass is reached.
    ISubWizard wizard;
    switch (field)
    {
    case "297":
    case "298":
      // The wizard receives wrappers rather than values: each editable wrapper pairs a getter and
      // setter for the parsed value, a getter and setter for the user's text where one exists, and
      // the matching validator, so edits made inside the wizard land directly in the parent. The
      // two string wrappers take their maximum lengths from the field definitions for the parts of
      // 297. P_298 and P_415_CzyWspolnie are passed read-only, and the main wizard is passed last.
      wizard = new Wizard_SubWizardPodatekDoliczenia
        (
          new NullableDecimalWrapper(
            () => _parent.P_298_zPIT40A11A_P,
            value => _parent.P_298_zPIT40A11A_P = value,
            () => _parent._p_298_zPIT40A11A_P_user,
            value => _parent._p_298_zPIT40A11A_P_user = value,
            " (PIT-40A/11A poz. 52)",
            () => _parent.P_298_zPIT40A11A_P_Validate()),
          new NullableDecimalWrapper(
            () => _parent.P_298_zPIT40A11A_M,
            value => _parent.P_298_zPIT40A11A_M = value,
            () => _parent._p_298_zPIT40A11A_M_user,
            value => _parent._p_298_zPIT40A11A_M_user = value,
            " (PIT-40A/11A poz. 52)",
            () => _parent.P_298_zPIT40A11A_M_Validate()),
          new NullableDecimalWrapper(
            () => _parent.P_298_inne,
            value => _parent.P_298_inne = value,
            () => _parent._p_298_inne_user,
            value => _parent._p_298_inne_user = value,
            () => _parent.P_298_inne_Validate(),
            PIT_36._field_p_298_inne.Help),
          new StringWrapper(
            () => _parent.P_297_zPIT40A11A_P,
            value => _parent.P_297_zPIT40A11A_P = value,
            () => _parent.P_297_zPIT40A11A_P_Validate())
            .SetMaxLength(PIT_36._field_p_297_zPIT40A11A_P.MaxLength),
          new StringWrapper(
            () => _parent.P_297_zPIT40A11A_M,
            value => _parent.P_297_zPIT40A11A_M = value,
            () => _parent.P_297_zPIT40A11A_M_Validate())
            .SetMaxLength(PIT_36._field_p_297_zPIT40A11A_M.MaxLength),
          new NullableDecimalWrapperRead(() => _parent.P_298, () => _parent.P_298_Validate(), PIT_36._field_p_298.Help),
          new BoolWrapperRead(() => _parent.P_415_CzyWspolnie),
          _parent._form.parent.wizard
        );
      break;
    default:
      throw new FieldNotFoundException(field, this);
    }

    // Reached only after the switch produced a wizard; an unknown field throws above and leaves
    // the current sub-wizard unchanged.
    _parent._form.parent.SetCurrentSubWizardClass(wizard);
  }
  #endregion
  #region Navigation

  /// <summary>
  /// Moves forward by making the parent's page at index 6 the current model class. It always
  /// returns null.
  /// </summary>
  public override Dictionary<string, string>? Next()
  {
    _parent._form.parent.SetCurrentModelClass(_parent.Pages[6]);
    return null;
  }

  /// <summary>
  /// Makes the page at index 4 current. Both this index and the one in Next are positions in the
  /// parent's Pages list, so reordering or inserting pages there requires changing them here as
  /// well.
  /// </summary>
  public override void Back()
  {
    _parent._form.parent.SetCurrentModelClass(_parent.Pages[4]);
  }

  #endregion

  #endregion
}
