/*
 * Reply to a forms upload holding a single Token string.
 */
namespace Common.WebService.Model.Forms
{
    public class FormsUploadResponse
    {
        public string Token { get; set; }
    }
}
