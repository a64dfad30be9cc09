using System.Text;
using System.Text.RegularExpressions;
using Common.Forms;

namespace Common.Helpers;

public static partial class IbanHelper
{
	private const int NrbChunkSize = 4;
	

	// ReSharper disable once RegexPatternProblem
	#pragma warning disable SYSLIB1045
	[GeneratedRegex("^[A-Z]{2}[0-9]{2}[0-9A-Z]{10,30}$", RegexOptions.Compiled)]
	private static partial Regex IbanRegex();

	[GeneratedRegex(@"^PL\d{26}$", RegexOptions.Compiled)]
	private static partial Regex IbanRegexPl();

	[GeneratedRegex("[^0-9A-Z]", RegexOptions.Compiled)]
	private static partial Regex IncorrectIbanChars();
	#pragma warning restore SYSLIB1045


	// IBAN cannot have any space or dot inside or anywhere in the string - that's the job of preparing post data
	// also it fixes wrongly typed IBAN without PL prefix
	public static string? Normalize(string? iban)
	{
		if (iban != null)
		{
			// Lowercase letters are stripped too, so callers must upper-case the input first.
			iban = IncorrectIbanChars().Replace(iban, "");

			// Input that starts with two digits is treated as a bare Polish NRB, so
			// "61109010140000071219812874" becomes "PL61109010140000071219812874".
			if (iban.Length >= 2 && char.IsDigit(iban[0]) && char.IsDigit(iban[1])) { iban = "PL" + iban; }
		}

		return iban;
	}

	public static string? ToString(string? iban)
	{
		// Non-PL or very short values are returned as they are.
		if (iban != null && iban.Length > 4 && iban.StartsWith("PL", StringComparison.Ordinal))
		{
			// Groups digits in fours after "PL xx": "PL61 1090…" becomes "PL 61 1090 1014 …". The
			// last group may be shorter.
			var sb = new StringBuilder(iban.Length + iban.Length / NrbChunkSize);

			sb.Append("PL ");
			sb.Append(iban, 2, 2);

			for (int i = 4; i < iban.Length; i += NrbChunkSize)
			{
				sb.Append(' ');
				int len = Math.Min(NrbChunkSize, iban.Length - i);
				sb.Append(iban, i, len);
			}

			return sb.ToString();
		}

		return iban;
	}

	public static bool IsValid(string iban)
	{
		try
		{
			iban = Regex.Replace(iban, @"\s+", "");

			if (iban != null && iban.StartsWith("PL", StringComparison.Ordinal)) { return IsValidPl(iban); }

			// Non-Polish IBANs are checked for shape only, with no mod-97 checksum.
			return IbanRegex().IsMatch(iban);
		}
		catch (Exception) { return false; }
	}

	private static bool IsValidPl(string iban)
	{
		try
		{
			if (!IbanRegexPl().IsMatch(iban)) { return false; }

			int bankCode = int.Parse(iban.AsSpan(2, 2));

			// sum modulo 97, i.e. total % 97
			int total = 0;
			// Folds each digit into the running remainder so the 24-digit account never overflows
			// an int.
			for (int i = 4; i < iban.Length; ++i) { total = (10 * total + (iban[i] - '0')) % 97; }

			// append PL as 2521
			int[] rest = [2, 5, 2, 1, 0, 0]; // lshift 4 digits
			// "PL" becomes 25 21, followed by "00" as a placeholder for the check digits, as in
			// ISO 7064 mod 97-10.
			foreach (int digit in rest) { total = (10             * total + digit) % 97; }

			// The check digits must equal 98 minus the remainder. For example, a remainder of 37
			// requires check digits of 61.
			return bankCode == 98 - total;
		}
		catch (Exception) { return false; }
	}

	public static string GeneratePayTaxIban(IPit pit)
	{
		// ReSharper disable once InconsistentNaming
		string NRB = "10100071";
		string _222 = "222";
		// A payer identified by NIP gets type "2" and a NIP-based identifier. Anyone else gets
		// type "1" and a PESEL-based identifier.
		string identifierType = pit.MelsarelCheck == MelsarelCheck.NIP ? "2" : "1";
		// Padded to 12 digits, so a 10-digit NIP gains two trailing zeros. A null identifier
		// throws here.
		string identifier = (pit.MelsarelCheck == MelsarelCheck.NIP ? pit.MelsarelNIP : pit.MelsarelPESEL).PadRight(12, '0');

		string calculate = NRB + _222 + identifierType + identifier;

		// code for calculating control sum of IBAN according to ISO 13616:
		int total = 0;

		foreach (char digit in calculate) { total = (10 * total + (digit - '0')) % 97; }

		// append PL as 2521
		int[] rest = [2, 5, 2, 1, 0, 0]; // lshift 4 digits

		foreach (int digit in rest) { total = (10 * total + digit) % 97; }

		// append zeros - align whole IBAN account to 30 chars with zeros
		int       all_length  = 30;
		// 30 − 24 − 6 = 0 with the 24-digit body, so this loop runs only if the body gets shorter.
		int       zeros       = all_length - calculate.Length - rest.Length;

		for (int i = 0; i < zeros; ++i) { total = 10 * total % 97; }

		// finally calculate IBAN NRB control sum
		int nrbControl = 98 - total;

		// append PL and convert to text representation
		string iban = $"PL{nrbControl:D2}{calculate}";
		// Returns the spaced display form, not the normalized form.
		return ToString(iban)!;
	}
}
