/*
 * Reply whose only field is a single Token string.
 */
namespace Common.WebService.Model.Account
{
    public class IsActiveUserResult
    {
        public string Token { get; set; }
    }
}
