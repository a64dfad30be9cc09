/*
 * Token pair that Client.RefreshToken posts to Account/RefreshToken.
 */
namespace Common.WebService.Model.Account;

public class RefreshTokenRequest
{
    public string Token { get; set; }
    public string RefreshToken { get; set; }
}
