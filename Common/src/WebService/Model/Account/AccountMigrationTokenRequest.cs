/*
 * Request body carrying a single AccountAction value from Common.Protocol.
 */
using Common.Protocol;

namespace Common.WebService.Model.Account
{
    public class AccountMigrationTokenRequest
    {
        public AccountAction AccountAction { get; set; }
    }
}
