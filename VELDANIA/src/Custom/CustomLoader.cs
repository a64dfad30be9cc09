/*
 * Loads custom plug-in assemblies named custom.dll, creates one instance from each, and keeps the
 * instances in a static dictionary keyed by the host of each instance's OnlineUri, so later
 * requests can pick a custom by the host of their URL. LoadCustoms is the entry point. For each
 * file, LoadCustomFromFile loads the assembly, creates the instance, registers it, optionally
 * writes its image resources to disk, and finally hands the assembly and instance to
 * CustomNiepelnosprawni.CheckAssembly. GetCustom and GetOppInfo only read the dictionary, so they
 * find nothing until LoadCustoms has run, and each new LoadCustoms call replaces the whole set.
 */
using Common.Custom;
using Common.Exceptions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace VELDANIA.Custom
{
    public static class CustomLoader
    {
        /// <summary>
        /// Shared by every method here; keys are URI hosts, with "localhost" used for customs that
        /// have no OnlineUri, and only the first custom registered for a host is kept.
        /// </summary>
        static readonly Dictionary<string, ICustom> customList = new Dictionary<string, ICustom>();
        #region static methods

        /// <summary>
        /// Metoda ładuje do pamięci komponenty Customowe ze wskazanego katalogu (i jego podkatalogów, gdy <code>exportForWWW</code> == <code>true</code>).
        /// </summary>
        /// <param name="basePath">Katalog by wyszukać komponenty</param>
        /// <param name="exportForWWW">Załaduj wszystkie komponenty i wyeksportuj zasoby (obrazy) na dysk</param>
        /// <param name="exportPath">Katalog do którego mają być wyeksportowane pliki (jeżeli brak podkatalogu w nazwie DistributionID, to jest on tworzony)</param>
        public static void LoadCustoms(DirectoryInfo basePath, bool exportForWWW = false, DirectoryInfo exportPath = null)
        {
            // Cleared first so customs from an earlier call don't survive; if a later file fails,
            // the exception leaves the dictionary holding only the files loaded before it.
            customList.Clear();
            FileInfo[] customFiles;
            if (exportForWWW)
                {
                    // Export mode looks one level down, in subdirectories whose names contain at
                    // least four hyphens, and takes custom.dll from each of them; basePath itself
                    // is not searched in this mode.
                    customFiles = basePath.
                        GetDirectories("*-*-*-*-*").
                        SelectMany(customDir => customDir.GetFiles("custom.dll")).
                        ToArray();
                }
            else
            {
                // Normal mode takes only a custom.dll lying directly in basePath, so it finds at
                // most one file.
                customFiles = basePath.GetFiles("custom.dll");
            }
            // Finding no file at all is an error in both modes.
            if (customFiles.Length == 0)
            {
                throw new FileNotFoundException($"Ani jeden plik Custom nie został odnaleziony");
            }
            foreach (var customFile in customFiles)
            {
                try
                {
                    LoadCustomFromFile(customFile, exportForWWW, exportPath);
                }
                catch (Exception ex)
                {
                    // Wraps any failure with the file's full path; the loop stops at the first
                    // failing file.
                    throw new Exception($"Nie udało się załadować pliku Custom {customFile.FullName}", ex);
                }
            }
        }

        private static void LoadCustomFromFile(FileInfo customFile, bool exportForWWW, DirectoryInfo exportPath)
        {
            var customAss = Assembly.LoadFile(customFile.FullName);
            var customInstance = CreateCustomInstance(customAss);
            AddCustomInstanceToList(customInstance);
            // exportPath must be non-null in export mode; resources go into a subdirectory named
            // after DistributionId, which is created if missing.
            if (exportForWWW)
            {
                var exportDestination = new DirectoryInfo(Path.Combine(exportPath.FullName, customInstance.DistributionId.ToString()));
                if (!exportDestination.Exists)
                {
                    exportDestination.Create();
                }
                ExtractCustomResources(customAss, exportDestination);
            }

            // The check runs after the instance is already registered, so an instance rejected
            // here stays in the dictionary while the exception propagates.
            CustomNiepelnosprawni.CheckAssembly(customAss, customInstance);
        }

        private static ICustom CreateCustomInstance(Assembly customAssembly)
        {
            Type[] customTypes = customAssembly.GetTypes();
            // Only the direct base type is compared, by full name and ignoring case, so a type
            // reaching ICustom through an intermediate class is not picked; with no match the
            // method returns null and AddCustomInstanceToList then throws on it, which LoadCustoms
            // wraps.
            foreach (Type type in customTypes)
                if ("Common.Custom.ICustom".Equals(type.BaseType?.FullName, StringComparison.InvariantCultureIgnoreCase))
                    return (ICustom)Activator.CreateInstance(type);
            return null;
        }

        private static void AddCustomInstanceToList(ICustom customInstance)
        {
            var key = new Uri("http://localhost/");
            if (customInstance.OnlineUri != null)
                key = customInstance.OnlineUri;
            if (!customList.ContainsKey(key.Host))
                customList.Add(key.Host, customInstance);
        }

        private static void ExtractCustomResources(Assembly customAssembly, DirectoryInfo exportDestination)
        {
            // The DLL's last write time is the reference for deciding whether each exported file
            // is stale.
            string dllFileName = customAssembly.Location;
            DateTime modelModified = File.GetLastWriteTime(dllFileName);
            // Matches a final name segment of letters, digits, underscores or hyphens with a
            // lowercase png, jpg or gif extension; for a resource named Custom.Images.logo-1.png,
            // both the match and the exported file name are logo-1.png.
            Regex iconPattern = new Regex(@"[\w-]+\.(?:png|jpg|gif)$");
            foreach (string resourceName in customAssembly.GetManifestResourceNames())
            {
                var iconMatch = iconPattern.Match(resourceName);
                if (iconMatch.Success)
                {
                    string targetResource = Path.Combine(exportDestination.FullName, iconMatch.Value);
                    using (Stream resourcestream = customAssembly.GetManifestResourceStream(resourceName))
                        ExtractFile(modelModified, resourcestream, targetResource);
                }
            }
        }

        private static void ExtractFile(DateTime modelModified, Stream resourcestream, string resourceFileDestination)
        {
            var resourceFile = new FileInfo(resourceFileDestination);
            if (!resourceFile.Directory.Exists)
                resourceFile.Directory.Create();
            // An existing file is rewritten only when it is older than the DLL, and
            // FileMode.Create truncates it before copying; two resources ending in the same file
            // name share one target, and the later one is usually skipped because the file just
            // written is newer than the DLL.
            if (resourceFile.Exists && resourceFile.LastWriteTime >= modelModified)
                return;
            using (var fileStream = resourceFile.Open(FileMode.Create))
                resourcestream.CopyTo(fileStream);
        }

        /// <summary>
        /// Zwraca instancję komponentu poddanego w adresie URL
        /// </summary>
        /// <param name="uri">Adres, spod którego wywołana jest usługa komponentowa</param>
        /// <returns>Komponent (stworzony na podstawie adresu <code>uri</code>)</returns>
        /// <exception cref="CustomNotFoundException">Nie odnaleziono pliku stanowiącego komponent dla adresu <code>uri</code></exception>
        public static ICustom GetCustom(Uri uri)
        {
            ICustom custom;
            // A localhost request is served by the only loaded custom, whatever its key; with two
            // or more customs, localhost falls back to an exact host lookup like any other host.
            if (uri.Host == "localhost" && customList.Count == 1)
                custom = customList.First().Value;
            else if (customList.ContainsKey(uri.Host))
                custom = customList[uri.Host];
            else
                throw new CustomNotFoundException(uri);
            // Every returned custom passes through TryGetCustomInstance, which may swap the
            // registered instance for a new per-request one.
            custom = CustomNiepelnosprawni.TryGetCustomInstance(uri, custom);
            return custom;
        }

        /// <summary>
        /// Metoda zwraca informacje o OPP na podstawie przekazanego numeru KRS i Symbolu Celu szczegółowego
        /// </summary>
        /// <param name="Krs">KRS szukanego OPP</param>
        /// <param name="TaxDestination">Symbol Celu szczegółowego</param>
        /// <returns></returns>
        public static OppInfo GetOppInfo(string Krs, string TaxDestination)
        {
            // Scans all customs and their OPP lists in turn; KRS is compared exactly and the first
            // hit wins, so if several customs hold the same pair, dictionary enumeration order
            // decides. Returns null when nothing matches.
            foreach (var custom in customList)
            {
                var cust = custom.Value;
                foreach (var opp in cust.OppList)
                {
                    if(opp.KRS == Krs && opp.TaxDestinations.Contains(TaxDestination))
                        return opp;
                }
            }
            return null;
        }
        #endregion
    }
}
