/*
 * Email and password pair sent as a request body.
 */
namespace Common.WebService.Model.Account;

public class UserCredentialsRequest
{
    public string Email { get; set; }
    public string Password { get; set; }
}
