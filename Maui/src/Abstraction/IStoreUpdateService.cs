/*
 * Declares checking for an update, getting and opening a store URL, and downloading an update with
 * progress reported as a double.
 */
using System.Threading.Tasks;
using Maui.Models;

namespace Maui.Abstraction;

public interface IStoreUpdateService
{
    Task<UpdateCheckResult> CheckForUpdateAsync();
    Task<string> GetStoreUrlAsync();
    Task OpenStoreAsync(string url);
    Task DownloadAndApplyUpdateAsync(IProgress<double> progress);
}
