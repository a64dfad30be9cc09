/*
 * Names migration token actions; Default is zero, so an unset value reads as Default.
 */
namespace ApplicationLogic.Enums
{
    public enum MigrationTokenAction
    {
        Default,
        Print,
        CheckStatus,
        Activation,
        MFAToken,
        ResetPassword
    }
}
