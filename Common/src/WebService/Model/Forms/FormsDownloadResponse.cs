/*
 * Download reply with Md5, Description, the Pd3ContentBase64 text and a separate ModelMd5 string.
 */
namespace Common.WebService.Model.Forms
{
    public class FormsDownloadResponse
    {
        public string Md5 { get; set; }
        public string Description { get; set; }
        public string Pd3ContentBase64 { get; set; }
        public string ModelMd5 { get; set; }
    }
}
