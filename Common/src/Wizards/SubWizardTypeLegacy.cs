/*
 * Older sub-wizard numbering. Values 0 to 7 carry the same names as SubWizardType; after that they
 * differ, so a plain cast maps, for example, SaveFile (9) to OpenFile.
 */
namespace Common.Wizards
{
    public enum SubWizardTypeLegacy : byte
    {
        WizardSubWizard,
        TaxPayer,
        OcrSubWizard,
        Correction,
        Attachment,
        OPP,
        Dialog,
        FixAndResend,
        LogInScreen,
        OpenFile,
        CloseFile,
        CloseProgram,
        SaveFile,
        SendReport,
        Edit
    }
}
