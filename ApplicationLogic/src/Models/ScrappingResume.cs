/*
 * Pairs a TwojEpitPath with a QR code; AwaitingQrCode defaults to false, and Status defaults to
 * null.
 */
namespace ApplicationLogic.Models;

using ApplicationLogic.Enums;

public sealed record ScrappingResume(
    TwojEpitPath Path,
    ScrappingQrCode QrCode,
    bool AwaitingQrCode = false,
    string? Status = null
);
