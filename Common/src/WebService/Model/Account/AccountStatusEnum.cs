/*
 * Account lookup outcomes with explicit integer values; NotFound is zero and so is the default.
 */
namespace Common.WebService.Model.Account
{
    public enum AccountStatusEnum
    {
        NotFound = 0,
        Active = 1,
        Inactive = 2,
        Google = 3
    }
}
