namespace Common.WebService.Model.Forms
{
    /// <summary>
    /// Identifies a taxpayer and year for an income lookup.
    /// </summary>
    public class IncomeRequest
    {
        public string Nip { get; set; }
        public string Pesel { get; set; }
        public int Year { get; set; }

        /// <summary>
        /// <c>true</c> when the request belongs to the supplied taxpayer.
        ///
        /// <para>PESEL takes precedence over NIP. Only fall back to NIP when PESEL isn't usable
        /// on either side.</para>
        /// </summary>
        public bool PayerMatches(string pesel, string nip)
        {
            // When both PESELs are present, NIP is never consulted, even if the PESELs differ.
            if (!string.IsNullOrEmpty(pesel) && !string.IsNullOrEmpty(this.Pesel))
            {
                return pesel == this.Pesel;
            }
            // An empty NIP never matches, so two missing ids do not count as the same taxpayer.
            return !string.IsNullOrEmpty(nip) && nip == this.Nip;
        }
    }
}
