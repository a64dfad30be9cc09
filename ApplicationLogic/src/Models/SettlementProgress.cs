/*
 * Immutable value records keyed by ConversionId that hold separate send and verify statuses and
 * flags for one settlement.
 */
namespace ApplicationLogic.Models;

using ApplicationLogic.Enums;

public sealed record SettlementProgress(
    Guid ConversionId,
    string BasePath,
    SettlementReportStatus SendStatus,
    SettlementReportStatus VerifyStatus,
    bool ReportSend,
    bool ReportVerify,
    SettlementConversion Conversion
);

/// <summary>
/// Conversion payload: a dimension, a double value and the HashedEmail string.
/// </summary>
public sealed record SettlementConversion(
    CustomDimension Dimension,
    double ConversionValue,
    string HashedEmail
);
