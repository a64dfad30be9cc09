/*
 * Reply holding a single Token string returned for a created user.
 */
namespace Common.WebService.Model.Account
{
    public class CreateUserResult
    {
        public string Token { get; set; }
    }
}
