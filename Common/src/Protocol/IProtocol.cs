/*
 * Account and form actions. Only Print and CheckStatus carry Description paths, so reading that
 * attribute on any other member finds none.
 */
namespace Common.Protocol
{
    public enum AccountAction
    {
        Default,
        [System.ComponentModel.Description("/konto/print")]
        Print,
        [System.ComponentModel.Description("/konto/checkstatus")]
        CheckStatus,
        Activation,
        MFAToken,
        ResetPassword

    }

    public enum FormAction
    {
        None,
        OpenForm,
        SendEDeclaration,
        CreateCorrection
    }


}
