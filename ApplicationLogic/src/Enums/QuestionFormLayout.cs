/*
 * Names question form layouts; Standard is zero and therefore the default value.
 */
namespace ApplicationLogic.Enums
{
    public enum QuestionFormLayout
    {
        Standard,
        MonthSelector,
        Options,
        LoginData,
        MObywatel,
        LicenseAgreement,
        Pdf
    }
}
