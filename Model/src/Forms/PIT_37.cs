/*
 * Extends PIT_37 with a private static step that puts a lower bound on one field and length caps
 * on four others.
 */
using Common.Forms;


namespace Model.Forms
{
  public partial class PIT_37 : PIT_37_dummy
  {
    private static void ApplyXsdConstraints()
    {
      _field_p_5.SetMinInclusive(2025);
      _field_p_135.SetMaxLength(240);
      _field_p_153.SetMaxLength(240);
      _field_p_167.SetMaxLength(16);
      _field_p_161.SetMaxLength(240);
    }
  }
}
