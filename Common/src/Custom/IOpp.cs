namespace Common.Custom
{
    /// <summary>
    /// Choice of a public benefit organisation to receive part of the tax, with the user's consent
    /// flag.
    /// </summary>
    public interface IOpp
    {
        string KRS { get; set; }

        /// <summary>
        /// ID celu 1% podatku OPP w postaci GUID w formie 4 grup po 8 znaków oddzielonych '-'
        /// </summary>
        string Cel { get; set; }
        bool Zgoda { get; set; }
    }
}
