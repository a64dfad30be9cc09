/*
 * Declares one enum of icon values; members get their numbers from declaration order, counting up
 * from zero.
 */
namespace ApplicationLogic.Enums
{
    /// <summary>
    /// None is 0, so an unset icon shows nothing.
    /// </summary>
    public enum TaxSendIcons
    {
        None,
        /// <summary>
        /// SaveCloud is 1 and each later member is one more, so inserting or reordering members
        /// shifts every later number.
        /// </summary>
        SaveCloud,
        SendMF,
        CheckAccount,
        PrintZAP3,
        Heart,
        Wait,
        Running,
        Succeeded,
        Failed,
        Warning,
        Transfer,
        Credit,
        Debit,
        Documents,
        Eureka,
        Lock,
        Paper,
        Pay,
        Smile,
        Text,
        Completed,
        Correction,
        FileSigned,
        InPostalOffice,
        InfoPending,
        InfoSuccess,
        NotSentYet,
        NotSubmitted,
        Sent,
        UserInteractionRequired
    }
}
