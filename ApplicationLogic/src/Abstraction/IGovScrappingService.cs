/*
 * Declares the scraping contract. It covers getting and waiting for a QR code, completing a
 * scrape, and scraping by NIP, by PESEL or by MF SSO credentials. It also covers resuming a
 * session, checking whether one is active, and disconnecting. Most calls accept an optional
 * IProgress<string> for status text and return a CSharpFunctionalExtensions Result.
 */
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using CSharpFunctionalExtensions;
using MFSSOCredentials = ApplicationLogic.Models.MFSSOCredentials;

namespace ApplicationLogic.Abstraction;

public interface IGovScrappingService
{
    Task<Result<ScrappingQrCode>> GetScrappingTokenAsync(Guid clientId, IProgress<string>? progress = null);
    Task<Result<ScrappingQrCode>> WaitForQrCodeAsync(IProgress<string>? progress = null);
    Task<Result> CompleteScrapingAsync(IProgress<string>? progress = null);
    Task<Result> ScrapByNipAsync(Guid clientId, DateTime birthDay, decimal lastYearIncome, decimal thisYearIncome, string nip, int taxReturn, IProgress<string>? progress = null);
    Task<Result> ScrapByPeselAsync(Guid clientId, decimal lastYearIncome, decimal thisYearIncome, string pesel, int taxReturn, IProgress<string>? progress = null);
    Task<Result> ScrapByMfSsoAsync(Guid clientId, MFSSOCredentials credentials, IProgress<string>? progress = null);
    Task<Result<ScrappingResume>> ResumeAsync(Guid clientId);
    Task<bool> HasActiveSessionAsync(Guid clientId);
    /// <summary>
    /// When no reason is given, Disconnect uses TwojEpitFailureReason.Cancelled.
    /// </summary>
    void Disconnect(TwojEpitFailureReason reason = TwojEpitFailureReason.Cancelled);
}
