using VELDANIA.Factories;

namespace Tests.VELDANIA;

// The bank of an account number is read from the bank part of the NRB (digits 3-6) against the
// embedded list; a formatted number is cleaned first, and anything not 26 digits long has no bank.
public class NrbTests
{
    [Theory]
    [InlineData("61 1020 1026 0000 0102 0000 1234", "PKO Bank Polski")]
    [InlineData("61-1140-2004-0000-3002-1234-5678", "mBank")]
    [InlineData("61999910260000010200001234", "")]
    [InlineData("6110201026000001020000123", "")]
    public void GetBankNameByID(string account, string bank) => Assert.Equal(bank, NRB.GetBankNameByID(account));
}
