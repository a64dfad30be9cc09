namespace Infrastructure.Wizards.TaxPayer;

/// <summary>
/// Names of the tax payer's question form: the step is named after TaxPayerQuestionForm, and its
/// answers carry the names of the tax payer's properties.
/// </summary>
internal static class TaxPayerFields
{
    /// <summary>
    /// Answers of the tax payer form that the adapter treats specially.
    /// </summary>
    internal static class Krs
    {
        public const string Kraj = "Kraj";
        public const string KodPocztowy = "KodPocztowy";
        public const string UrzadSkarbowy = "UrzadSkarbowy";
        public const string MelsarelCheck = "MelsarelCheck";
    }
}

/// <summary>
/// The tax payer's question form, as the wizard step names it.
/// </summary>
internal static class TaxPayerQuestionForm
{
}
