/*
 * Transfer details, each shown value paired with a separate copy string.
 */
namespace SharedInterface.Models;

public sealed record UltimateEndTransferItem(string Title, string Account, string AccountCopy, string Amount, string AmountCopy);
