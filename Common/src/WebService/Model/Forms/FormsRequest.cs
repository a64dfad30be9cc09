/*
 * Request body naming a form by Token, with an optional UserId.
 */
namespace Common.WebService.Model.Forms
{
    public class FormsRequest
    {
        public string Token { get; set; }
        public int? UserId { get; set; }
    }
}
