/*
 * Maps Polish bank account numbers to bank names using a gzip-compressed CSV embedded in the
 * assembly, which the static constructor reads once into a list of code and name pairs.
 */
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace VELDANIA.Factories
{
    public static class NRB
    {
        const string resourceUS = "Resources.NRBList.gz";

        static List<KeyValuePair<string, string>> nrbList;

        static NRB()
        {
            nrbList = new List<KeyValuePair<string, string>>();
            // Odczyt listy banków
            var resource = Assembly.GetExecutingAssembly().GetManifestResourceNames().FirstOrDefault((res) => res.EndsWith(resourceUS));
            // Otwarcie zasobu
            using (Stream dataList = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            using (GZipStream dataStreamGZip = new GZipStream(dataList, CompressionMode.Decompress))
            using (StreamReader streamReader = new StreamReader(dataStreamGZip))
                while (!streamReader.EndOfStream)
                {
                    // Each line needs at least one comma: the first field is the code, the second
                    // the name, both trimmed, and any further fields are ignored. A line without a
                    // comma throws and leaves the type unusable.
                    var ln = streamReader.ReadLine().Split(',');
                    nrbList.Add(new KeyValuePair<string, string>(ln[0].Trim(), ln[1].Trim()));
                }
        }
        /// <summary>
        /// Metoda pobierająca nazwę banku na podstawie numeru rachunku
        /// </summary>
        /// <param name="AccountNumber">Numer rachunku bankowego (NRB)</param>
        /// <returns>Nazwa banku</returns>
        public static string GetBankNameByID(string AccountNumber)
        {
            // Whitespace and hyphens are removed so that only the digits are compared; any other
            // length than 26 returns an empty string.
            AccountNumber = Regex.Replace(AccountNumber, "\\s+", "");
            AccountNumber = Regex.Replace(AccountNumber, "-+", "");
            if (AccountNumber.Length == 26)
            {
                // Characters 2 to 5 follow the two check digits and are the first four digits of
                // the bank settlement number; if no four-character code matches, the first three
                // are tried, e.g. "1020" and then "102". The first matching pair in file order
                // wins.
                AccountNumber = AccountNumber.Substring(2, 4);
                foreach (var pair in nrbList)
                    if (pair.Key == AccountNumber)
                        return pair.Value;
                AccountNumber = AccountNumber.Substring(0, 3);
                foreach (var pair in nrbList)
                    if (pair.Key == AccountNumber)
                        return pair.Value;
            }
            return string.Empty;
        }
    }
}
