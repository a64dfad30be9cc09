/*
 * Five yes-or-no consent flags for an account, one per agreement.
 */
namespace ApplicationLogic.Models;

public sealed record AccountConsents(
   bool TermsAgreement,
   bool DataSharingAgreement,
   bool EmailAgreement,
   bool ProfilingAgreement,
   bool PhoneAgreement);
