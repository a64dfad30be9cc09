/*
 * Analytics action kinds with explicit values; Undefined is zero and so is the default.
 */
namespace Common.WebService.Model.Analytics
{
    public enum ActionTypeEnum
    {
        Undefined = 0,
        SessionStarted = 1,
        FormSent = 2,
        FormSuccess = 3
    }
}
