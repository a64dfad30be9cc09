using Common.Wizards;
using System.Collections.Generic;

namespace Common.Geography
{
    /// <summary>
    /// Country, tax office and postcode data.
    /// </summary>
    public interface IGeography
    {
        /// <summary>
        /// Lista krajów.
        /// </summary>
        List<Kraj> Kraje { get; }

        /// <summary>
        /// Polska, pierwszy element z listy krajów.
        /// </summary>
        Kraj Polska { get; }

        /// <summary>
        /// Podaje kraj o wybranej nazwie lub null jeżeli nie ma takiego kraju.
        /// </summary>
        /// <param name="country">Nazwa kraju.</param>
        /// <returns>Kraj o wybranej nazwie lub null.</returns>
        Kraj GetKraj(string country);

        /// <summary>
        /// Lista urzędu skarbowych.
        /// </summary>
        /// <param name="wojewodztwo"></param>
        /// <param name="powiat"></param>
        /// <returns>Dane urzędu.</returns>
        IReadOnlyList<TaxOfficeStruct> GetTaxOffices(string wojewodztwo, string powiat);

        /// <summary>
        /// Lista PNA pasujących do wybranego kodu pocztowego.
        /// </summary>
        /// <param name="postCode">Kod pocztowy.</param>
        /// <returns>Lista PNA.</returns>
        IReadOnlyList<PNA> PostCodeMatch(string postCode);
    }
}
