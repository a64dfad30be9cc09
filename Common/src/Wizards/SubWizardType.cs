/*
 * Byte-backed sub-wizard kinds with implicit values from zero; inserting a member shifts every
 * later value.
 */
namespace Common.Wizards
{
    public enum SubWizardType : byte
    {
        WizardSubWizard,
        TaxPayer,
        OcrSubWizard,
        Correction,
        Attachment,
        OPP,
        Dialog,
        FixAndResend,
        Login,
        SaveFile,
        OpenFile,
        ReportBug
    }
}
