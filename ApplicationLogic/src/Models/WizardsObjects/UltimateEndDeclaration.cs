/*
 * Immutable sealed record carrying one declaration's send state, feedback result, payment and
 * refund amounts with accounts, and authorization.
 */
using ApplicationLogic.Enums;

namespace ApplicationLogic.Models.WizardsObjects;

public sealed record UltimateEndDeclaration(string ResultHeaderName, string FormName, bool IsPartner, string PersonName,
    int TaxYear, SendingToMFState SendState, FeedBackFromMFState ResultState, decimal Payment, decimal Refund, string RefundAccount, string PaymentAccount,
    UltimateEndAuthorization Authorization, string SendComment);
