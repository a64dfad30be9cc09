/*
 * Request body whose only content is one Token string.
 */
namespace Common.WebService.Model.Account
{
    public class ActivateUserEmailWithTokenRequest
    {
        public string Token { get; set; }
    }
}
