/*
 * Puts limits on shared static PIT_36 field descriptors, plus one PIT_Z descriptor: lower bounds
 * of 2025 or 2020 and maximum lengths of 16 or 240, which stay set once ApplyXsdConstraints runs.
 */
using System.Xml.Serialization;
using Common;
using Common.Forms;
using System.Xml.XPath;

namespace Model.Forms
{
    public partial class PIT_36
    {
    	    private static void ApplyXsdConstraints()
    {
          _field_p_5.SetMinInclusive(2025);
          _field_p_514.SetMaxLength(16);
          _field_p_58_1.SetMinInclusive(2020);
          PIT_Z._field_p_31.SetMinInclusive(2020);
          _field_p_58_2.SetMinInclusive(2020);
          _field_p_205_1.SetMaxLength(240);
          _field_p_205_2.SetMaxLength(240);
          _field_p_297.SetMaxLength(240);
          _field_p_512.SetMaxLength(240);
          _field_p_535.SetMaxLength(240);
        }
    }
}
