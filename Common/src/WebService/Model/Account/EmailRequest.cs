/*
 * Request body whose only content is one Email string.
 */
namespace Common.WebService.Model.Account
{
    public class EmailRequest
    {
        public string Email { get; set; }
    }
}
