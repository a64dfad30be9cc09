/*
 * Single page of the UPOerror form. It lists six fields bound to the parent's values over a fixed
 * background image and defines no editable fields. Reading, setting or opening a sub-wizard for
 * any field therefore throws FieldNotFoundException. Navigation is delegated to the parent's
 * _form, with the parent form passed along.
 */
using Common;
using Common.Forms;

namespace Model.Forms;

public class UPOerror_page_1 : APage
{
  readonly UPOerror _parent;

  public UPOerror_page_1(UPOerror parent)
  {
    Parent = _parent = parent;
  }

  public override string GetPageBackground() => "UPOerror.gif";

  public override IReadOnlyList<FieldDefinition> GetPage() =>
  [
    new(UPOerror._field_p_Date, _parent.P_Date),
    new(UPOerror._field_p_LogicVerify, _parent.P_LogicVerify),
    new(UPOerror._field_p_REFID, _parent.P_REFID),
    new(UPOerror._field_p_Reciver, _parent.P_Reciver),
    new(UPOerror._field_p_ShortDoc, _parent.P_ShortDoc),
    new(UPOerror._field_p_ShortIdenticDoc, _parent.P_ShortIdenticDoc)
  ];

  public override string GetUserValue(string field)
  {
    throw new FieldNotFoundException(field, this);
  }

  public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
  {
    value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();

    throw new FieldNotFoundException(field, this);
  }

  public override void SubWizardClick(string field)
  {
    throw new FieldNotFoundException(field, this);
  }

  /// <summary>
  /// Moving between pages happens inside the _form call, and null is returned in place of a message
  /// dictionary.
  /// </summary>
  public override Dictionary<string, string>? Next()
  {
    _parent._form.Next(_parent);
    return null;
  }

  public override void Back()
  {
    _parent._form.Back(_parent);
  }

  public override string Name => "Strona nr 1";
  /// <summary>
  /// True when the model reached through _form.parent has this page as its current step.
  /// </summary>
  public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
