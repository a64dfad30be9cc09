/*
 * Request body asking about one e-declaration by its Refid string.
 */
namespace Common.WebService.Model.Forms
{
    public class EDeclarationStatusRequest
    {
        public string Refid { get; set; }
    }
}
