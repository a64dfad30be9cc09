/*
 * Request body sending a Token together with an e-declaration's Refid, Status, StatusOpis and
 * Form.
 */
namespace Common.WebService.Model.Forms
{
    public class EDeclarationReportRequest
    {
        public string Token { get; set; }
        public string Refid { get; set; }
        public int Status { get; set; }
        public string StatusOpis { get; set; }
        public string Form { get; set; }
    }
}
