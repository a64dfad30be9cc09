/*
 * Builds the single Geography object from two gzip-compressed resources embedded in the executing
 * assembly. One is an XML tree of Kraj, Wojewodztwo, Powiat, Gmina and Miasto records, the other a
 * CSV of postal code entries. Instance loads lazily under a lock. LoadGeography parses the XML
 * into a new object, then LoadPNA fills its postal code dictionary, and only after that is the
 * object published to _instance and TaxPayer.Geography. LoadGeography is public, and each call
 * builds and publishes a new object that replaces the earlier one.
 */
using Common;
using Common.Geography;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Xml;
using static VELDANIA.Custom.CustomLoader;
using System;
using System.Collections.Concurrent;

namespace VELDANIA.Factories
{
    public partial class Geography
    {
        /// <summary>
        /// Zwraca instancję odczytanego pliku geograficznego.
        /// Plik geograficzny odczytywany jest przy pierwszym wywołaniu podanej metody.
        /// </summary>
        public static Geography Instance
        {
            get
            {
                // Double-checked: the unlocked read serves the common case, and the second check
                // inside the lock stops two threads that both saw null from loading twice.
                if (_instance != null)
                    return _instance;
                lock (_instanceLock)
                {
                    if (_instance != null)
                        return _instance;
                    LoadGeography();
                    return _instance;
                }                    
            }
        }

        /// <summary>
        /// Metoda ładuje dane o województwie, powiacie, gminie i mieście z pliku zapisanego w pamięci
        /// </summary>
        public static void LoadGeography()
        {
            // The parameterless constructor is marked obsolete as an error, which blocks new
            // Geography() at compile time; creating the object through Activator gets past that.
            var geography = Activator.CreateInstance<Geography>();
            // pobranie nazwy zasobu z bazą danych
            var resource = Assembly.GetExecutingAssembly().GetManifestResourceNames().FirstOrDefault((res) => res.EndsWith(PTWORLD_RESOURCE));
            // Otwarcie zasobu
            using (var s = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            using (var sGzip = new GZipStream(s, CompressionMode.Decompress))
            using (XmlReader r = XmlReader.Create(sGzip))
            {
                // These hold the current parent at each level; every child element is appended to
                // the most recently read parent, so the XML must list each parent before its
                // children.
                Kraj kraj = null;
                Wojewodztwo woj = null;
                Powiat pow = null;
                Gmina gmi = null;
                Miasto mia = null;

                while (r.Read())
                {
                    // Name is also set on end elements, so each case checks IsStartElement before
                    // building an object.
                    switch (r.Name)
                    {
                        case "S":
                            if (r.IsStartElement())
                            {
                                // The C attribute is a child count used as list capacity; a child
                                // list is created only when C parses, and the S element must come
                                // first so that Kraje exists.
                                if (int.TryParse(r.GetAttribute("C"), out int krajeCount))
                                    geography.Kraje = new List<Kraj>(krajeCount);
                            }
                            break;
                        case "K":
                            if (r.IsStartElement())
                            {
                                kraj = new Kraj() { Name = r.GetAttribute("N"), Code = r.GetAttribute("K") };
                                geography.Kraje.Add(kraj);
                                if (int.TryParse(r.GetAttribute("U"), out int ustep))
                                    kraj.Ustep = ustep;
                                if (int.TryParse(r.GetAttribute("C"), out int wojewodztwaCount))
                                    kraj.Wojewodztwa = new List<Wojewodztwo>(wojewodztwaCount);
                            }
                            break;
                        case "W":
                            if (r.IsStartElement())
                            {
                                woj = new Wojewodztwo
                                {
                                    Name = r.GetAttribute("N")
                                };
                                kraj.Wojewodztwa.Add(woj);
                                if (int.TryParse(r.GetAttribute("C"), out int powiatCount))
                                    woj.Powiaty = new List<Powiat>(powiatCount);
                            }
                            break;
                        case "P":
                            if (r.IsStartElement())
                            {
                                pow = new Powiat
                                {
                                    Name = r.GetAttribute("N")
                                };
                                // PZM names a paired powiat in the same voivodeship; only powiats
                                // read earlier can be found, so the two-way link is made when the
                                // second of the pair arrives.
                                var powiatZiemskiMiejskiNazwa = r.GetAttribute("PZM");
                                var powiatZiemskiMiejski = woj.Powiaty.FirstOrDefault(p => p.Name == powiatZiemskiMiejskiNazwa);
                                if (powiatZiemskiMiejski != null)
                                {
                                    pow.PowiatZiemskiMiejski = powiatZiemskiMiejski;
                                    powiatZiemskiMiejski.PowiatZiemskiMiejski = pow;
                                }
                                woj.Powiaty.Add(pow);
                                if (int.TryParse(r.GetAttribute("C"), out int gminaCount))
                                    pow.Gminy = new List<Gmina>(gminaCount);
                                // US holds comma-separated tax office codes, later resolved by
                                // GetTaxOffices through TaxOffice.GetTaxOfficeByID; every P
                                // element needs this attribute, because Split is called on it
                                // directly.
                                var urzedySkarbowe = r.GetAttribute("US");
                                pow.UrzedySkarbowe.AddRange(urzedySkarbowe.Split(','));
                            }
                            break;
                        case "G":
                            if (r.IsStartElement())
                            {
                                gmi = new Gmina
                                {
                                    Name = r.GetAttribute("N")
                                };
                                pow.Gminy.Add(gmi);
                                if (int.TryParse(r.GetAttribute("C"), out int miastoCount))
                                    gmi.Miasta = new List<Miasto>(miastoCount);
                            }
                            break;
                        case "M":
                            if (r.IsStartElement())
                            {
                                mia = new Miasto
                                {
                                    Name = r.GetAttribute("N")
                                };
                                gmi.Miasta.Add(mia);
                                // U holds semicolon-separated street names; when it is absent,
                                // Ulice is left as it was.
                                var miasta = r.GetAttribute("U");
                                if (miasta != null)
                                    mia.Ulice = miasta.Split(';').ToList();
                            }
                            break;
                    }
                }

                // Looked up by name through GetKraj; the accessors in Geography.cs all start from
                // this value.
                geography.Polska = geography.GetKraj("Polska");

                // Postal codes are loaded before publishing, so Instance and TaxPayer.Geography
                // only ever receive a fully filled object.
                LoadPNA(geography);

                // Powiązanie odczytanego pliku z instancją klasy
                Geography._instance = geography;
                TaxPayer.Geography = geography;
            }
        }
        static void LoadPNA(Geography geography)
        {
            // _pnaList is exposed as read-only but created as a Dictionary in Geography.cs; the
            // cast gives write access so it can be filled here.
            var dictionary = geography._pnaList as Dictionary<string, IReadOnlyList<PNA>>;
            // pobranie nazwy zasobu z bazą danych
            var resource = Assembly.GetExecutingAssembly().GetManifestResourceNames().FirstOrDefault((res) => res.EndsWith(SPISPNA_RESOURCE));
            using (var s = Assembly.GetExecutingAssembly().GetManifestResourceStream(resource))
            using (var sGZip = new GZipStream(s, CompressionMode.Decompress))
            using (var r = new StreamReader(sGZip, System.Text.Encoding.UTF8))
            {
                // The first line is read and discarded before the loop starts.
                var line = r.ReadLine();
                while ((line = r.ReadLine()) != null)
                {
                    PNA p = new PNA(line);
                    // Entries that share a postal code are grouped: two lines with the same
                    // kodPocztowy give one key holding a two-element list.
                    if (dictionary.ContainsKey(p.kodPocztowy))
                    {
                        (dictionary[p.kodPocztowy] as List<PNA>).Add(p);
                    }
                    else
                    {
                        dictionary[p.kodPocztowy] = new List<PNA>() { p };
                    }
                }
            }
        }

        #region static fields

        /// <summary>
        /// Guards only the first load done through Instance; direct LoadGeography calls don't take
        /// it.
        /// </summary>
        static readonly object _instanceLock = new object();

        #endregion
    }
}
