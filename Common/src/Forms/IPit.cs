/*
 * One PIT form within the wizard, seen as an accordion element with pages. It validates itself,
 * builds MF declaration XML from a last-income amount and a country list, and gives its XSL
 * address. The rest is read-only data: identity and address fields for two people matching the
 * Melsarel and Malzonek values of Rodzaj, plus income and amount figures as NullableDecimal.
 */
using Common.Geography;
using Common.Navigation;
using System.Collections.Generic;

namespace Common.Forms
{
    /// <summary>
    /// Pojedynczy PIT w ramach wizarda
    /// </summary>
    public interface IPit : IAcElement
    {
        bool Exists { get; }

        /// <summary>
        /// Parent is itself an IPit, so a form can link to another form.
        /// </summary>
        IPit Parent { get; }

        IReadOnlyList<IPage> Pages { get; }

        string FieldToFocus { get; set; }

        bool IsMainForm { get; }
        string FormName { get; }
        string NameMF { get; }

        /// <summary>
        /// Results map each string key to an array of strings.
        /// </summary>
        Dictionary<string, string[]> Validate();

        /// <summary>
        /// Genruje xml deklaracji
        /// </summary>
        /// <returns>Xml</returns>
        string GenerateXmlMf(decimal lastIncome, List<Kraj> kraje);

        /// <summary>
        /// Pobiera adres xsl
        /// </summary>
        /// <returns>Url</returns>
        string GetXslUri();

        /// <summary>
        /// Rodzaj also has None, which matches neither group of person fields below.
        /// </summary>
        Rodzaj Rodzaj { get; }
        NullableDateTime Rok { get; }
        string MelsarelNIP { get; }
        string MelsarelPESEL { get; }
        string MelsarelUrzadSkarbowy { get; }
        string MelsarelNazwisko { get; }
        string MelsarelImie { get; }
        NullableDateTime MelsarelDataUrodzenia { get; }
        string MelsarelKraj { get; }
        string MelsarelWojewodztwo { get; }
        string MelsarelPowiat { get; }
        string MelsarelGmina { get; }
        string MelsarelUlica { get; }
        string MelsarelNrDomu { get; }
        string MelsarelNrLokalu { get; }
        string MelsarelMiejscowosc { get; }
        string MelsarelKodPocztowy { get; }
        string MelsarelEmail { get; }
        string MelsarelTelefon { get; }
        /// <summary>
        /// MelsarelCheck has no None value, while MalzonekCheck below starts with None at 0.
        /// </summary>
        MelsarelCheck MelsarelCheck { get; }
        string MalzonekNIP { get; }
        string MalzonekPESEL { get; }
        string MalzonekNazwisko { get; }
        string MalzonekImie { get; }
        NullableDateTime MalzonekDataUrodzenia { get; }
        string MalzonekKraj { get; }
        string MalzonekWojewodztwo { get; }
        string MalzonekPowiat { get; }
        string MalzonekGmina { get; }
        string MalzonekUlica { get; }
        string MalzonekNrDomu { get; }
        string MalzonekNrLokalu { get; }
        string MalzonekMiejscowosc { get; }
        string MalzonekKodPocztowy { get; }
        string MalzonekEmail { get; }
        string MalzonekTelefon { get; }
        MalzonekCheck MalzonekCheck { get; }
        string AccountOwner { get; }
        string FullAccNumber { get; }
        NullableDecimal MelsarelPrzychod { get; }
        NullableDecimal MalzonekPrzychod { get; }
        /// <summary>
        /// Melsarel has five alternative incomes (Alt and Alt1 to Alt4); Malzonek has four, with no
        /// plain Alt.
        /// </summary>
        NullableDecimal MelsarelPrzychodAlt { get; }
        NullableDecimal MelsarelPrzychodAlt1 { get; }
        NullableDecimal MelsarelPrzychodAlt2 { get; }
        NullableDecimal MelsarelPrzychodAlt3 { get; }
        NullableDecimal MelsarelPrzychodAlt4 { get; }
        NullableDecimal MalzonekPrzychodAlt1 { get; }
        NullableDecimal MalzonekPrzychodAlt2 { get; }
        NullableDecimal MalzonekPrzychodAlt3 { get; }
        NullableDecimal MalzonekPrzychodAlt4 { get; }
        NullableDecimal Doplata { get; }
        NullableDecimal Zwrot { get; }
        NullableDecimal UlgaDzieci { get; }
        NullableDecimal Kwota_OPP { get; }
    }
}
