/*
 * Reads the tax office list once, in the static constructor, from a gzip-compressed XML resource,
 * sorts it, and shares the same list with TaxPayer.TaxOffices. Lookups by ID, full name or short
 * name are linear scans over the sorted list, ignoring case under the current culture.
 */
using Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;

namespace VELDANIA.Factories
{
    /// <summary>
    /// Klasa dostarczająca listę US w RP.
    /// Klasa sortuje listę po nazwie miasta, a następnie po ID
    /// </summary>
    public static class TaxOffice
    {
        static readonly string resourceUS = "Resources.USxsd.xml.gz";
        static readonly List<TaxOfficeStruct> taxOfficesList;
        /// <summary>
        /// Lista wszystkich istniejących urzędów skarbowych w Polsce
        /// </summary>
        public static IReadOnlyList<TaxOfficeStruct> TaxOfficesList { get { return taxOfficesList; } }

        static TaxOffice()
        {
            taxOfficesList = new List<TaxOfficeStruct>();
            // Odczyt listy US
            var resource = Assembly.GetExecutingAssembly().GetManifestResourceNames().FirstOrDefault((res) => res.EndsWith(resourceUS));
            
            // Otwarcie zasobu
            using (Stream dataList = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            using (GZipStream dataStreamGZip = new GZipStream(dataList, CompressionMode.Decompress))
            using (XmlReader r = XmlReader.Create(dataStreamGZip))
                while (r.Read())
                    switch (r.Name)
                    {
                        // Name also matches the end element, but end elements carry no attributes,
                        // so ReadUrzadSkarbowy's AttributeCount check skips them.
                        case "UrządSkarbowyNRB":
                            ReadUrzadSkarbowy(r);
                            break;
                    }
            // Sorted before being handed to TaxPayer, so both see the same order; the static
            // constructor runs on first use of TaxOffice, and TaxPayer.TaxOffices is set only
            // then.
            taxOfficesList.Sort(CompareTaxOfficeById);
            TaxPayer.TaxOffices = taxOfficesList;
        }


        private static void ReadUrzadSkarbowy(XmlReader xmlReader)
        {
            if (xmlReader.AttributeCount > 0)
            {
                string ID = xmlReader.GetAttribute("ID");
                string Name = xmlReader.GetAttribute("Name");
                string Declination = xmlReader.GetAttribute("Declination");
                TaxOfficeStruct tOffice = new TaxOfficeStruct(ID, Name, Declination);
                taxOfficesList.Add(tOffice);
            }
        }
        static int CompareTaxOfficeById(TaxOfficeStruct x, TaxOfficeStruct y)
        {
            // Orders by the town in the office name first and by ID second; the greedy prefix
            // matches up to the last " Skarbowy", followed by an optional "w" or "we". Example: "X
            // Urząd Skarbowy w Abc" gives the city "Abc". If either name lacks the pattern, only
            // the IDs are compared.
            Regex regexCity = new Regex(@".* Skarbowy(\s(w|we))?\s(?<city>.*)", RegexOptions.IgnoreCase);
            Match matchX = regexCity.Match(x.Name);
            Match matchY = regexCity.Match(y.Name);
            if (matchX.Success && matchY.Success)
            {
                string cityX = matchX.Groups["city"].Value;
                string cityY = matchY.Groups["city"].Value;
                // Town names are compared in a culture-sensitive way.
                var cityCompareValue = cityX.CompareTo(cityY);
                if (cityCompareValue == 0)
                    return x.ID.CompareTo(y.ID);
                else
                    return cityCompareValue;
            }
            else
                return x.ID.CompareTo(y.ID);
        }

        /// <summary>
        /// Metoda odczytuje nazwę US po jego numerze ID
        /// </summary>
        /// <param name="ID">Numer ID US</param>
        /// <returns></returns>
        public static TaxOfficeStruct GetTaxOfficeByID(string ID)
        {
            // Unknown IDs give TaxOfficeStruct.Empty rather than null, so GetTaxOffices in
            // Geography.cs yields an Empty entry for each code it can't resolve.
            foreach (var tOffice in taxOfficesList)
                if (tOffice.ID.Equals(ID, StringComparison.CurrentCultureIgnoreCase))
                    return tOffice;
            return TaxOfficeStruct.Empty;
        }
        /// <summary>
        /// Metoda odczytuje TaxOfficeStruct po pełnej nazwie US
        /// </summary>
        /// <param name="Name">Nazwa US</param>
        /// <returns></returns>
        public static TaxOfficeStruct GetTaxOfficeByName(string Name)
        {
            // Unlike GetTaxOfficeByID, a miss here returns null.
            foreach (var tOffice in taxOfficesList)
                if (tOffice.Name.Equals(Name, StringComparison.CurrentCultureIgnoreCase))
                    return tOffice;
            return null;
        }
        /// <summary>
        /// Metoda odczytuje TaxOfficeStruct po skróconej nazwie US (np, Warszawa-Mokotów.
        /// </summary>
        /// <param name="shortName"></param>
        /// <returns></returns>
        public static TaxOfficeStruct GetTaxOfficeByShortName(string shortName)
        {
            // Matches the short form exactly apart from case; as in GetTaxOfficeByName, a miss
            // returns null.
            foreach (var tOffice in taxOfficesList)
                if (tOffice.ShortName.Equals(shortName, StringComparison.CurrentCultureIgnoreCase))
                    return tOffice;
            return null;
        }
    }
}
