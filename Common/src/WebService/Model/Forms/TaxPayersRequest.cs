/*
 * Request body carrying a single Search string for looking up taxpayers.
 */
namespace Common.WebService.Model.Forms
{
    public class TaxPayersRequest
    {
        public string Search { get; set; }
    }
}
