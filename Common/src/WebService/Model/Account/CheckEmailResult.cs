/*
 * Reply carrying just one AccountStatusEnum value as its Status.
 */
namespace Common.WebService.Model.Account
{
    public class CheckEmailResult
    {
        public AccountStatusEnum Status { get; set; }
    }
}
