using Common.Protocol;
using Common.WebService.Model.Forms;

namespace Common.WebService.Model.Account
{
    public class FormsDownloadByMigrationTokenResponse : FormsDownloadResponse
    {
        /// <summary>
        /// Server token linked with email account. Empty in old Dalrovio version.
        /// </summary>
        public string Token { get; set; }
        /// <summary>
        /// Email linked with migration token. Empty in old Dalrovio version.
        /// </summary>
        public string Email { get; set; }
        /// <summary>
        /// Identifies the form that FormAction applies to.
        /// </summary>
        public string FormToken { get; set; }
        public FormAction FormAction { get; set; }
    }
}
