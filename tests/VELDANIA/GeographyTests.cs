using VELDANIA.Factories;

namespace Tests.VELDANIA;

// The tax-payer data fills the county and the tax office from the post code: the embedded
// post-code list gives the county, the geography its tax offices, the office list their names.
public class GeographyTests
{
    [Fact]
    public void PostCode_LeadsToCountyAndTaxOffice()
    {
        var match = Assert.Single(Geography.Instance.PostCodeMatch("59-700").Select(p => (p.wojewodztwo, p.powiat)).Distinct());
        Assert.Equal(("DOLNOŚLĄSKIE", "BOLESŁAWIECKI"), match);
        var office = Assert.Single(Geography.Instance.GetTaxOffices(match.wojewodztwo, match.powiat));
        Assert.Equal("0202", office.ID);
        Assert.Same(office, TaxOffice.GetTaxOfficeByShortName("US W BOLESŁAWCU"));
        Assert.Equal("PL", Geography.Instance.GetKraj("polska").Code);
    }

    // Unknown names give empty answers, never an exception.
    [Fact]
    public void UnknownPlaces_GiveEmptyAnswers()
    {
        Assert.Empty(Geography.Instance.PostCodeMatch("99-999"));
        Assert.Empty(Geography.Instance.GetTaxOffices("DOLNOŚLĄSKIE", "NIE MA TAKIEGO"));
        Assert.Empty(Geography.Instance.GetPowiaty("NIE MA TAKIEGO"));
        Assert.Same(global::Common.TaxOfficeStruct.Empty, TaxOffice.GetTaxOfficeByID("9999"));
        Assert.Null(Geography.Instance.GetKraj("Atlantyda"));
    }
}
