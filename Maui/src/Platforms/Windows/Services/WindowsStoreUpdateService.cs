/*
 * Checks a per-distribution JSON update manifest and then downloads, verifies and silently runs a
 * Windows installer. CheckForUpdateAsync stores the fetched manifest in the updateManifest field,
 * and DownloadAndApplyUpdateAsync reads it, so the check must run first or the download aborts. A
 * manifest with TaxYear above 2025 sends the check to a second distribution named in settings,
 * whose manifest then replaces the stored one. Otherwise the manifest version is compared with the
 * running assembly's version, and the Rollback flag allows a downgrade. The installer is streamed
 * to a temp file, checked against the manifest's SHA-256 value and deleted if rejected.
 */
using ApplicationLogic.Abstraction;
using Maui.Abstraction;
using Maui.Models;
using Maui.Platforms.Windows.Helpers;
using Maui.Settings;
using Microsoft.Extensions.Logging;
using System.Diagnostics;
using System.IO;
using System.Text.Json;

namespace Maui.Platforms.Windows.Services;

internal sealed class WindowsStoreUpdateService : IStoreUpdateService
{
    /// <summary>
    /// Shared by all instances for both manifest requests and installer downloads. Acceptance of
    /// each TLS server certificate is decided by CertificatePinning.Validate.
    /// </summary>
    private static readonly HttpClient httpClient = new(new HttpClientHandler
    {
        ServerCertificateCustomValidationCallback = CertificatePinning.Validate
    });

    private readonly IDistributionContext distributionContext;
    private readonly ILogger<WindowsStoreUpdateService> logger;
    private readonly string manifestBaseUrl;
    /// <summary>
    /// Null when the setting is missing or not a valid GUID. A new-tax-year manifest then cannot be
    /// followed, and the check reports no update.
    /// </summary>
    private readonly Guid? returningDistributionId;
    /// <summary>
    /// Manifest keys bind to properties regardless of case, so "version" and "Version" both fill
    /// Version.
    /// </summary>
    private readonly JsonSerializerOptions jsonSerializerOptions = new()
    {
        PropertyNameCaseInsensitive = true
    };
    /// <summary>
    /// Set by every check that fetches a manifest, even one that reports no update. It is left
    /// unchanged when the fetch throws.
    /// </summary>
    private UpdateManifest? updateManifest;

    public WindowsStoreUpdateService(
        IDistributionContext distributionContext,
        MauiSpecificSettings mauiSpecificSettings,
        ILogger<WindowsStoreUpdateService> logger)
    {
        this.distributionContext = distributionContext;
        this.logger = logger;
        manifestBaseUrl = mauiSpecificSettings.UpdateManifestBaseUrl;
        returningDistributionId = Guid.TryParse(mauiSpecificSettings.ReturningDistributionId, out var returningId)
            ? returningId
            : null;
    }

    public async Task<UpdateCheckResult> CheckForUpdateAsync()
    {
        // With no base URL no request is made, and the stored manifest stays as it was.
        if (string.IsNullOrWhiteSpace(manifestBaseUrl))
        {
            logger.LogWarning("UpdateManifestBaseUrl is empty - update check disabled.");
            return new UpdateCheckResult { IsUpdateAvailable = false };
        }

        try
        {
            // Any network, HTTP status or JSON failure from here on is caught below and reported
            // as no update.
            updateManifest = await GetManifestAsync(distributionContext.GetDistributionId()).ConfigureAwait(false);

            // Example: if the current distribution's manifest says TaxYear 2026, the
            // returning-users manifest is fetched instead. An update is offered only if that
            // manifest also has TaxYear above 2025.
            if (updateManifest is { TaxYear: > 2025 })
            {
                if (returningDistributionId == null)
                {
                    logger.LogWarning(
                        "New tax year {TaxYear} available, but ReturningDistributionId is not configured.",
                        updateManifest.TaxYear);
                    return new UpdateCheckResult { IsUpdateAvailable = false };
                }

                var returningManifest = await GetManifestAsync(returningDistributionId!.Value).ConfigureAwait(false);
                if (returningManifest is { TaxYear: > 2025 })
                {
                    logger.LogInformation(
                        "New tax year {TaxYear} available, updating from the returning users distribution.",
                        returningManifest.TaxYear);
                    // The later download then uses the returning distribution's Url and Sha256. No
                    // version comparison is done on this path.
                    updateManifest = returningManifest;
                    return new UpdateCheckResult
                    {
                        IsUpdateAvailable = true,
                        CurrentVersion = GetType().Assembly.GetName().Version?.ToString()
                    };
                }

                // The stored manifest is still the current distribution's, so a later download
                // call would use its Url.
                logger.LogWarning(
                    "New tax year {TaxYear} available, but the returning users distribution is not released yet.",
                    updateManifest.TaxYear);
                return new UpdateCheckResult { IsUpdateAvailable = false };
            }

            // A missing or unparsable Version string results in no update.
            if (updateManifest != null && Version.TryParse(updateManifest.Version, out var serverVersion))
            {
                var currentVersion = GetType().Assembly.GetName().Version;
                if (serverVersion > currentVersion || (updateManifest.Rollback && serverVersion != currentVersion))
                {
                    if (serverVersion < currentVersion)
                    {
                        logger.LogWarning(
                            "Release {CurrentVersion} was rolled back, downgrading to {ServerVersion}.",
                            currentVersion,
                            serverVersion);
                    }

                    return new UpdateCheckResult
                    {
                        IsUpdateAvailable = true,
                        CurrentVersion = currentVersion?.ToString()
                    };
                }
            }
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to check updates");
        }

        return new UpdateCheckResult { IsUpdateAvailable = false };
    }

    public async Task DownloadAndApplyUpdateAsync(IProgress<double> progress)
    {
        // Precondition: a CheckForUpdateAsync call must have stored a manifest.
        if (updateManifest == null)
        {
            logger.LogWarning("DownloadAndApplyUpdateAsync called, but updateManifest is null. Aborting.");
            return;
        }

        // A fixed path, so FileMode.Create overwrites any earlier download.
        var installerPath = Path.Combine(Path.GetTempPath(), "PitPro_Setup.exe");

        try
        {
            // ResponseHeadersRead lets the body stream to disk instead of being buffered whole in
            // memory.
            using var response = await httpClient
                .GetAsync(updateManifest.Url, HttpCompletionOption.ResponseHeadersRead)
                .ConfigureAwait(false);
            if (!response.IsSuccessStatusCode)
            {
                logger.LogError("Failed to download update. HTTP Status: {StatusCode}", response.StatusCode);
                return;
            }

            // A missing or zero Content-Length turns off all progress reports, including the final
            // 1.
            var contentLength = response.Content.Headers.ContentLength ?? -1L;
            var hasLength = contentLength > 0;
            // Both streams are closed when this block ends, before the file is hashed and
            // launched.
            await using (var contentStream = await response.Content.ReadAsStreamAsync().ConfigureAwait(false))
            await using (var installerFileStream = new FileStream(
                             installerPath,
                             FileMode.Create,
                             FileAccess.Write,
                             FileShare.None,
                             bufferSize: 8192,
                             useAsync: true))
            {
                var totalRead = 0L;
                const int bufferSize = 8192;
                var buffer = new byte[bufferSize];
                int bytesRead;
                while ((bytesRead = await contentStream.ReadAsync(buffer).ConfigureAwait(false)) > 0)
                {
                    await installerFileStream.WriteAsync(buffer.AsMemory(0, bytesRead)).ConfigureAwait(false);
                    totalRead += bytesRead;
                    if (hasLength)
                    {
                        // Reports a fraction from 0 to 1. For example, after 16,384 of 4,096,000
                        // bytes it reports 0.004.
                        progress.Report((double)totalRead / contentLength);
                    }
                }

                await installerFileStream.FlushAsync().ConfigureAwait(false);
            }

            if (hasLength)
            {
                progress.Report(1);
            }
        }
        catch (Exception ex)
        {
            // Nothing is launched, and a partially written file may remain in the temp folder.
            logger.LogError(ex, "Failed to download the update.");
            return;
        }

        string? verificationError;
        try
        {
            // A non-null result is the rejection reason. Null means the file matched the
            // manifest's Sha256.
            verificationError = await InstallerVerification.GetErrorAsync(installerPath, updateManifest.Sha256)
                .ConfigureAwait(false);
        }
        catch (Exception ex)
        {
            logger.LogError(ex, "Failed to verify the downloaded update.");
            // A failure during verification counts as a rejection, so the unverified file is
            // deleted and never run.
            verificationError = ex.Message;
        }

        if (verificationError != null)
        {
            logger.LogError("Downloaded update rejected: {Reason}", verificationError);
            // A failed delete is only logged. The method returns without running the installer
            // either way.
            try { File.Delete(installerPath); } catch (Exception ex) { logger.LogWarning(ex, "Failed to delete the rejected update file."); }
            return;
        }

        var logPath = Path.Combine(Path.GetTempPath(), "PitPro_Update.log");

        // Shell execute lets Windows show the elevation prompt whose refusal is caught below. The
        // installer writes its log to the temp folder.
        var startInfo = new ProcessStartInfo
        {
            FileName = installerPath,
            Arguments = $"/SILENT /NORESTART /LOG=\"{logPath}\"",
            UseShellExecute = true,
            WorkingDirectory = Path.GetTempPath()
        };

        const int maxRetries = 5;
        // Only Win32 error 32 (a sharing violation: the file is still locked) is retried, after
        // 500 ms each time. Success, cancellation or any other error ends the loop at once.
        for (var attempt = 1; attempt <= maxRetries; attempt++)
        {
            try
            {
                // With shell execute, Process.Start can return null. Nothing is awaited then, and
                // the method still returns.
                using var startedProcess = Process.Start(startInfo);
                if (startedProcess != null)
                {
                    // The exit code is only logged and does not change what the method does.
                    await startedProcess.WaitForExitAsync().ConfigureAwait(false);
                    logger.LogInformation("Installer exited with code {ExitCode}.", startedProcess.ExitCode);
                }

                return;
            }
            catch (System.ComponentModel.Win32Exception win32Exception) when (win32Exception.NativeErrorCode == 1223)
            {
                // ERROR_CANCELLED - the user refused the UAC prompt. Do not retry.
                logger.LogWarning("Update cancelled by the user at the UAC/SmartScreen prompt. Staying on the current version.");
                return;
            }
            catch (System.ComponentModel.Win32Exception win32Exception) when (win32Exception.NativeErrorCode == 32)
            {
                logger.LogWarning(
                    "Installer file is locked by another process. Retrying... ({Remaining} left)",
                    maxRetries - attempt);
                // The delay also follows the fifth attempt, just before the final error is logged.
                await Task.Delay(500);
            }
            catch (Exception ex)
            {
                logger.LogError(ex, "Failed to start the installer.");
                return;
            }
        }

        // Reached only when every attempt hit error 32.
        logger.LogError(
            "Could not start the installer after {MaxRetries} attempts; the file remained locked.",
            maxRetries);
    }

    public Task<string?> GetStoreUrlAsync()
    {
        return Task.FromResult<string?>(string.Empty);
    }

    public Task OpenStoreAsync(string url)
    {
        return Task.CompletedTask;
    }

    private async Task<UpdateManifest?> GetManifestAsync(Guid distributionId)
    {
        // The trailing slash is trimmed so the path has a single separator. The GUID is written in
        // its default hyphenated form.
        var url = $"{manifestBaseUrl.TrimEnd('/')}/{distributionId}/updates.json";
        // Throws on a non-success status, and the caller's catch handles it.
        var json = await httpClient.GetStringAsync(url).ConfigureAwait(false);
        // Returns null when the body is the JSON literal null.
        return JsonSerializer.Deserialize<UpdateManifest>(json, jsonSerializerOptions);
    }

    /// <summary>
    /// Omitted fields keep their defaults: empty strings, Rollback false and TaxYear 0, so such a
    /// manifest never takes the new-tax-year path.
    /// </summary>
    private class UpdateManifest
    {
        public string Version { get; set; } = string.Empty;
        public string Url { get; set; } = string.Empty;

        public string Sha256 { get; set; } = string.Empty;

        public bool Rollback { get; set; }

        public int TaxYear { get; set; }
    }
}
