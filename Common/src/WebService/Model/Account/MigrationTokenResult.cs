/*
 * Response holding a single migration token string.
 */
namespace Common.WebService.Model.Account;

public class MigrationTokenResult
{
    public string MigrationToken { get; set; }
}
