/*
 * Token pair read back from the Account/RefreshToken call.
 */
namespace Common.WebService.Model.Account;

public class RefreshTokenResult
{
    public string Token { get; set; }
    public string RefreshToken { get; set; }
}
