/*
 * Checks that the PESEL, NIP and REGON validators accept an identifier with a correct checksum and
 * refuse altered ones.
 */
using Common.Helpers;

namespace Tests.Common;

// The tax-payer data rests on these checksums: a wrong digit must be refused.
public class IdentifierChecksTests
{
    /// <summary>
    /// The number with its last digit changed, a digit short, or with a letter must fail.
    /// </summary>
    [Theory]
    [InlineData("44051401359", true)]
    [InlineData("44051401358", false)]
    [InlineData("4405140135", false)]
    [InlineData("4405140135a", false)]
    public void Pesel(string pesel, bool valid) => Assert.Equal(valid, PeselHelper.IsValid(pesel));

    /// <summary>
    /// Dashes are accepted; a changed digit or all zeros must fail.
    /// </summary>
    [Theory]
    [InlineData("123-456-32-18", true)]
    [InlineData("1234563217", false)]
    [InlineData("1004563218", false)]
    [InlineData("0000000000", false)]
    public void Nip(string nip, bool valid) => Assert.Equal(valid, NipHelper.IsValid(nip));

    /// <summary>
    /// A null REGON is refused, not thrown on.
    /// </summary>
    [Theory]
    [InlineData("123456785", true)]
    [InlineData("123456784", false)]
    [InlineData(null, false)]
    public void Regon(string? regon, bool valid) => Assert.Equal(valid, RegonHelper.IsValid(regon));
}
