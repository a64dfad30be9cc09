/*
 * Upload body holding a Token, the XML as Base64 text, its Md5 string and the Form name.
 */
namespace Common.WebService.Model.Forms
{
    public class EDeclarationUploadRequest
    {
        public string Token { get; set; }
        public string XmlBase64 { get; set; }
        public string Md5 { get; set; }
        public string Form { get; set; }
    }
}
