/*
 * Calls limit setters on static field objects shared by every PIT_36L instance, one of them owned
 * by PIT_Z, and creates an unfilled DeklaracjaPodmiot1 object.
 */
using Common;
using Common.Forms;
using Model;

namespace Model.Forms
{
    public partial class PIT_36L : PIT_36L_dummy
    {
        private static void ApplyXsdConstraints()
        {
            _field_p_4.SetMinInclusive(2025);
            _field_p_176.SetMaxLength(16);
            _field_p_21.SetMinInclusive(2020);
            // This field is a static member of PIT_Z, so the limit set here also affects PIT_Z.
            PIT_Z._field_p_31.SetMinInclusive(2020);
            _field_p_38.SetMaxLength(240);
            _field_p_75.SetMaxLength(240);
            _field_p_174.SetMaxLength(240);
        }

        private  Model.FormsXsd.PIT36L.DeklaracjaPodmiot1 Podmiot1GenerateForPIT36L()
        {
            // No properties are assigned, so the caller receives an object holding only default
            // values.
            return new Model.FormsXsd.PIT36L.DeklaracjaPodmiot1();
        }
    }                    
}
