/*
 * Reply carrying a Refid, a numeric Status and StatusOpis text.
 */
namespace Common.WebService.Model.Forms
{
    public class EDeclarationUploadResponse
    {
        public string Refid { get; set; }
        public int Status { get; set; }
        public string StatusOpis { get; set; }
    }
}
