/*
 * Request body pairing a MigrationToken string with a TokenFor value.
 */
namespace Common.WebService.Model.Account
{
    public class FormsDownloadByMigrationTokenRequest
    {
        public string MigrationToken { get; set; }
        public TokenForEnum TokenFor { get; set; }
    }
}
