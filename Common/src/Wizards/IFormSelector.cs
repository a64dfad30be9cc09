/*
 * Form selection surface: each form family exposes a main checkbox as a CheckBoxStruct getter,
 * most also expose _p and _m variant checkboxes, and values are set through write-only bool
 * setters. PIT-37 and PIT-36 have one setter for the whole family, and PIT-36L has no variants.
 * PIT-28, PIT-38, PIT-39 and ZAP-3 have setters only for their _p and _m variants. UPO_value is
 * the only bool that can be read.
 */
using Common.Navigation;

namespace Common.Wizards
{
    public interface IFormSelector : ICustomizableElement
    {
        #region PIT-37
        CheckBoxStruct Pit37 { get; }
        CheckBoxStruct Pit37_p { get; }
        CheckBoxStruct Pit37_m { get; }

        /// <summary>
        /// Write-only: callers set the family value here but must read its state through the
        /// CheckBoxStruct getters.
        /// </summary>
        bool Pit37Value { set; }
        #endregion

        #region PIT-36
        CheckBoxStruct Pit36 { get; }
        CheckBoxStruct Pit36_p { get; }
        CheckBoxStruct Pit36_m { get; }

        bool Pit36Value { set; }
        #endregion

        #region PIT-28
        CheckBoxStruct Pit28 { get; }
        CheckBoxStruct Pit28_p { get; }
        bool Pit28_pValue { set; }
        CheckBoxStruct Pit28_m { get; }
        bool Pit28_mValue { set; }
        #endregion

        #region PIT-36L
        CheckBoxStruct Pit36L { get; }
        bool Pit36LValue { set; }
        #endregion

        #region PIT-38
        CheckBoxStruct Pit38 { get; }
        CheckBoxStruct Pit38_p { get; }
        bool Pit38_pValue { set; }
        CheckBoxStruct Pit38_m { get; }
        bool Pit38_mValue { set; }
        #endregion

        #region PIT-39
        CheckBoxStruct Pit39 { get; }
        CheckBoxStruct Pit39_p { get; }
        bool Pit39_pValue { set; }
        CheckBoxStruct Pit39_m { get; }
        bool Pit39_mValue { set; }
        #endregion

        #region ZAP-3
        CheckBoxStruct Zap3 { get; }
        CheckBoxStruct Zap3_p { get; }
        bool Zap3_pValue { set; }
        CheckBoxStruct Zap3_m { get; }
        bool Zap3_mValue { set; }
        #endregion
        
        bool UPO_value { get; }
    }
}
