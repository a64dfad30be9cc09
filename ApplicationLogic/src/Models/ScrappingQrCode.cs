/*
 * Immutable record holding a QR code's text and Base64 forms plus a timeout.
 */
namespace ApplicationLogic.Models;

public record ScrappingQrCode(
    string QRCodeText,
    string QRCodeBase64,
    TimeSpan Timeout
);
