/*
 * Request body holding only a TokenFor value, with no email or token.
 */
namespace Common.WebService.Model.Account
{
    public class IsActiveUserRequest
    {
        public TokenForEnum TokenFor { get; set; }
    }
}
