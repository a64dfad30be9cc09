using Common;
using Common.Exceptions;
using Common.Geography;
using System;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using static VELDANIA.Custom.CustomLoader;

namespace VELDANIA.Factories
{
    public partial class Geography : IGeography
    {
        /// <summary>
        /// Resource names are matched by suffix against the assembly manifest, so only the trailing
        /// part of the embedded name has to agree.
        /// </summary>
        const string PTWORLD_RESOURCE = "Resources.PTWorld.xml.gz";
        const string SPISPNA_RESOURCE = "Resources.spispna.csv.gz";

        /// <summary>
        /// Set only by LoadGeography; read through Instance, which loads it on first access.
        /// </summary>
        static Geography _instance;
        /// <summary>
        /// Declared read-only as an interface but created as a Dictionary so LoadPNA can cast it
        /// back and fill it; the key is the postal code, the value is every PNA row sharing that
        /// code.
        /// </summary>
        readonly IReadOnlyDictionary<string, IReadOnlyList<PNA>> _pnaList = new Dictionary<string, IReadOnlyList<PNA>>();

        /// <summary>
        /// The error flag makes any direct call a compile error; LoadGeography still reaches this
        /// constructor through Activator, which the compiler does not check.
        /// </summary>
        [Obsolete("Ten konstruktor jest zabroniony. Użyj Geography.LoadGeography() a następnie Geography.Instance",true)]
        public Geography() { }

        #region Properties

        /// <summary>
        /// Lista wszystkich istniejących krajów
        /// </summary>
        public List<Kraj> Kraje { get; private set; }
        /// <summary>
        /// Odwołanie do podniesionego kraju Polska
        /// </summary>
        public Kraj Polska { get; private set; }

        #endregion

        #region Accessors

        /// <summary>
        /// Metoda uzyskuje instancję kraju podanego po jego nazwie lub numerycznym ISO 3166-1
        /// </summary>
        /// <param name="krajNameOrCode">Nazwa lub numer kraju</param>
        /// <returns>Kraj</returns>
        public Kraj GetKraj(string krajNameOrCode)
        {
            // Returns null when no country matches; callers that chain on the result must handle
            // that.
            return Kraje.FirstOrDefault(c => c.EqualsNameOrCode(krajNameOrCode));
        }
        /// <summary>
        /// Metoda wyszukuje powiaty w województwie podanym po nazwie
        /// </summary>
        /// <param name="wojewodztwoName">Nazwa szukanego województwa</param>
        /// <returns>Lista powiatów w województwie lub pusta, jeżeli w pliku geograficznym nie istnieje takie województwo lub takie województwo nie posiada powiatów</returns>
        public List<Powiat> GetPowiaty(string wojewodztwoName)
        {
            // Each level uses ?. so an unknown name at any depth gives an empty list instead of an
            // exception.
            return Polska.GetWojewodztwo(wojewodztwoName)?.Powiaty
                ?? new List<Powiat>();
        }
        /// <summary>
        /// Metoda wyszukuje gminy w powiacie w województwie podanych po nazwach
        /// </summary>
        /// <param name="wojewodztwoName">Nazwa szukanego województwa</param>
        /// <param name="powiatName">Nazwa szukanego powiatu</param>
        /// <returns>Lista gmin w powiecie lub pusta, jeżeli w pliku geograficznym nie istnieje takie województwo lub takie województwo nie posiada takiego powiatu lub takie województwo w takim powiecie nie posiada gmin</returns>
        public List<Gmina> GetProvinces(string wojewodztwoName, string powiatName)
        {
            // Despite its name this returns communes (gminy) of the given district, not provinces.
            return Polska.GetWojewodztwo(wojewodztwoName)?.GetPowiat(powiatName)?.Gminy
                ?? new List<Gmina>();
        }
        /// <summary>
        /// Metoda wyszukuje urzędy skarbowe w powiecie podanym po nazwie
        /// </summary>
        /// <param name="wojewodztwoName">Nazwa szukanego województwa</param>
        /// <param name="powiatName">Nazwa szukanego powiatu</param>
        /// <returns>Lista urzędów skarbowych w powiecie lub pusta, jeżeli w pliku geograficznym nie istnieje takie województwo lub takie województwo nie posiada takiego powiatu</returns>
        public IReadOnlyList<TaxOfficeStruct> GetTaxOffices(string wojewodztwoName, string powiatName)
        {
            // Every office code listed for the district is resolved; an unknown code yields
            // TaxOfficeStruct.Empty in the list rather than being dropped.
            return Polska.GetWojewodztwo(wojewodztwoName)?.GetPowiat(powiatName)?.UrzedySkarbowe?.Select((kodUS) => TaxOffice.GetTaxOfficeByID(kodUS))?.ToList()
                ?? new List<TaxOfficeStruct>();
        }
        /// <summary>
        /// Metoda wyszukuje miasta na obszarze województwa, powiatu i gminy podanych w parametrach
        /// </summary>
        /// <param name="wojewodztwoName">Nazwa szukanego województwa</param>
        /// <param name="powiatName">Nazwa szukanego powiatu</param>
        /// <param name="gminaName">Nazwa szukanej gminy</param>
        /// <returns>Lista nazw miast lub pusta, jeżeli w pliku geograficznym nie istnieje takie województwo lub takie województwo nie posiada takiego powiatu lub takie województwo w takim powiecie nie bosiada takiej gminy</returns>
        public List<Miasto> GetCities(string wojewodztwoName, string powiatName, string gminaName)
        {
            return Polska.GetWojewodztwo(wojewodztwoName)?.GetPowiat(powiatName)?.GetGmina(gminaName)?.Miasta
                ?? new List<Miasto>();
        }
        /// <summary>
        /// Metoda zwraca nazwy ulic w mieście na obszarze województwa, powiatu i gminy podanych w parametrach
        /// </summary>
        /// <param name="wojewodztwoName">Nazwa szukanego województwa</param>
        /// <param name="powiatName">Nazwa szukanego powiatu</param>
        /// <param name="gminaName">Nazwa szukanej gminy</param>
        /// <param name="miastoName">Nazwa szukanego miasta</param>
        /// <returns>Lista nazw ulic lub pusta, jeżeli w pliku geograficznym nie istnieje takie województwo lub takie województwo nie posiada takiego powiatu lub takie województwo w takim powiecie nie posiada takiej gminy lub takie województwo, powiat i gmina nie posiadają takiego miasta</returns>
        public List<string> GetStreets(string wojewodztwoName, string powiatName, string gminaName, string miastoName)
        {
            return Polska.GetWojewodztwo(wojewodztwoName)?.GetPowiat(powiatName)?.GetGmina(gminaName)?.GetMiasto(miastoName)?.Ulice
                ?? new List<string>();
        }
        /// <summary>
        /// Rows without a street name are skipped, so a postal code that covers only whole towns
        /// gives an empty list.
        /// </summary>
        public List<string> GetStreetsGeoCode(string kodPocztowy)
        {
            return PostCodeMatch(kodPocztowy).Where(pna => !string.IsNullOrEmpty(pna.ulica)).Select(pna => pna.ulica).ToList();
        }
        /// <summary>
        /// An unknown postal code gives a fresh empty list, never null; a known code returns the
        /// stored list itself.
        /// </summary>
        public IReadOnlyList<PNA> PostCodeMatch(string kodPocztowy)
        {
            if (!_pnaList.ContainsKey(kodPocztowy))
            {
                IReadOnlyList<PNA> w = new List<PNA>();
                return w;
            }
            return _pnaList[kodPocztowy];
        }
        /// <summary>
        /// Scans every row of every postal code on each call, and the result is lazy, so filtering
        /// runs again each time it is enumerated.
        /// </summary>
        public IEnumerable<string> GetStreetsFromPNA(string wojewodztwo, string gmina, string miasto)
        {
            var wojewodztwa = _pnaList.SelectMany((e) => e.Value).Where((pna) => pna.wojewodztwo.Equals(wojewodztwo, StringComparison.CurrentCultureIgnoreCase));
            var gminy = wojewodztwa.Where((pna) => pna.gmina.Equals(gmina, StringComparison.CurrentCultureIgnoreCase));
            var miasta = gminy.Where((pna) => pna.miasto.Equals(miasto, StringComparison.CurrentCultureIgnoreCase));
            // Rows with no street still appear here, so the sequence can hold null or empty
            // entries.
            var ulice = miasta.Select((pna) => pna.ulica);
            return ulice;
        }
        #endregion
    }
}
