/*
 * Locates the tax model library, loads it and builds its model object, and separately unpacks
 * image resources from model libraries to disk. CreateModelInstance either constructs the
 * referenced model directly in dev mode or searches two folders for the DLL through
 * LoadModelAssemblyFromDir. It then instantiates the model by reflection and binds the shared
 * geography and OCR client. PrepareModels passes each model DLL in a folder through
 * PrepareModelFromFile, ExtractModelResources and ExtractFile, which writes an image only when the
 * DLL is newer than the copy already exported.
 */
using PitPro.Helpers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using VELDANIA.Factories;
using VELDANIA.WebService;
using Common;
using Common.Helpers;

namespace VELDANIA
{
    /// <summary>
    ///     Klasa do inicjalizacji podstawowej, strap do załadowania Modelu jako DLLa
    /// </summary>
    public static class BootStrap
    {
        /// <summary>
        /// In dev mode only this library value is built from the project reference; any other value
        /// always goes through the DLL search.
        /// </summary>
        public const LibraryName DefaultLibrary = LibraryName.Pity2025;

        /// <summary>
        /// Every path ends by binding Geography.Instance and the WSClient OCR client, so a model
        /// loaded from disk gets the same collaborators as the referenced one.
        /// </summary>
        public static IAFModel CreateModelInstance(ApplicationMode mode, LibraryName libraryName,
            string serverModelMd5 = null)
        {
            IAFModel model = null;
            // Tryb developerski ładuje zawsze model z referencji projektu
            if (mode == ApplicationMode.dev && libraryName == LibraryName.Pity2025)
            {
                model = new Model.AFModel(mode);
            }

            // Ładowanie modelu zewnętrznego w zależności od wymagań
            if (model == null)
            {

                // #1 - Sprawdzamy czy model nie znajduje się bezpośrednio w folderze aplikacji
                var appDir = AssemblyHelper.ExecutingAssembly.Directory;
                // The application folder is searched first, so a matching DLL there wins over one
                // in the user profile.
                var pitModel = LoadModelAssemblyFromDir(appDir.FullName, libraryName, serverModelMd5);
                if (pitModel == null)
                {
                    // #2 - Próba wczytania modelu z katalogu w profilu użytkownika
                    var appDataDir = FileHelper.ModelDir(FileHelper.AppDataMelsarelDirectory);
                    pitModel = LoadModelAssemblyFromDir(appDataDir.FullName, libraryName, serverModelMd5);

                    // Reached when neither folder holds the DLL or both copies fail the hash
                    // check; the exception carries the expected DLL file name.
                    if (pitModel == null)
                        throw new FileNotFoundException($"Assembly {libraryName} not found", libraryName.ToDllName());
                }

                model = CreateModelInstanceFromAssembly(pitModel, mode);
            }

            model.BindGeography(Geography.Instance);
            model.BindOcrClient(WSClient.Instance.OcrClient);
        
            return model;
        }

        public static Assembly LoadModelAssemblyFromDir(string dir, LibraryName libraryName,
            string serverModelMd5)
        {
            var projectDllName = libraryName.ToDllName();
            var projectDllPath = Path.Combine(dir, projectDllName);
            if (File.Exists(projectDllPath))
            {
                // Sprawdzenie wersji modelu
                var dllMd5 = serverModelMd5;
                // With no server hash supplied, dllMd5 keeps the argument's value, so the
                // comparison below succeeds and any DLL present is loaded without its content
                // being checked.
                if (!string.IsNullOrEmpty(serverModelMd5))
                {
                    dllMd5 = CryptHelper.Md5(new FileInfo(projectDllPath));
                }

                // A DLL whose computed hash differs from the server's is ignored and null is
                // returned, which lets the caller try the next folder.
                if (dllMd5 == serverModelMd5)
                {
                    return Assembly.LoadFrom(projectDllPath);
                }
            }

            return null;
        }

        private static IAFModel CreateModelInstanceFromAssembly(Assembly pitLib, ApplicationMode mode)
        {
            // The loaded library must expose a Model.AFModel type with a constructor taking a
            // single ApplicationMode.
            var modelType = pitLib.GetType("Model.AFModel");
            var ci = modelType.GetConstructor(new[] { mode.GetType() });
            var model = ci.Invoke(new object[] { mode });
            return model as IAFModel;
        }

        /// <summary>
        ///     Metoda ma za zadanie przygotować model do załadowania w aplikacji
        ///     poprzez wyodrębnienie zasobów i umieszczenie ich w profilu użytkownika.
        /// </summary>
        /// <param name="basePath">Ścieżka bazowa poszukiwania modeli</param>
        /// <param name="exportPath">Miejsce wyeksportowania zasobów</param>
        public static void PrepareModels(DirectoryInfo basePath, DirectoryInfo exportPath)
        {
            // Only the top level of basePath is scanned, and only names starting with Pity and
            // ending in .dll are picked up.
            var modelList = basePath.GetFiles("Pity*.dll", SearchOption.TopDirectoryOnly);

            foreach (var modelFile in modelList)
            {
                try
                {
                    PrepareModelFromFile(modelFile, exportPath);
                }
                catch (Exception e)
                {
                    // Rethrowing inside the loop stops at the first failing file, so later DLLs in
                    // the list are not exported.
                    throw new Exception($"Nie udało się rozpakować pliku modelu {modelFile.FullName}", e);
                }
            }
        }

        private static void PrepareModelFromFile(FileInfo modelFile, DirectoryInfo exportPath)
        {
            var modelAssembly = Assembly.LoadFrom(modelFile.FullName);
            // Each model gets its own subfolder named after the DLL, e.g. PityA.dll exports into
            // exportPath\PityA.
            var exportDestination =
                new DirectoryInfo(Path.Combine(exportPath.FullName, Path.GetFileNameWithoutExtension(modelFile.Name)));
            if (!exportDestination.Exists)
            {
                exportDestination.Create();
            }

            ExtractModelResources(modelAssembly, exportDestination);
        }

        /// <param name="modelAssembly">Assembly z którego pobieramy zasoby i wyodrębniamy file-y</param>
        /// <param name="exportDestination">Folder docelowy umieszczenia plików</param>
        private static void ExtractModelResources(Assembly modelAssembly, DirectoryInfo exportDestination)
        {
            var modelLocation = modelAssembly.Location;
            // The DLL's last write time is the freshness threshold handed to ExtractFile for every
            // resource.
            var modelModified = File.GetLastWriteTime(modelLocation);
            // Manifest names are dot-separated and the pattern allows no dots, so only the final
            // name and extension are kept, e.g. Model.Resources.logo-small.png yields
            // logo-small.png; other extensions, and ones in different letter case, are skipped.
            var fileExtPattern = new Regex(@"[\w-]+\.(?:png|jpg|gif)$");

            var resources = modelAssembly.GetManifestResourceNames();
            foreach (var resource in resources)
            {
                var match = fileExtPattern.Match(resource);
                if (match.Success)
                {
                    var resourceFileDest = Path.Combine(exportDestination.FullName, match.Value);
                    using (var resourceStream = modelAssembly.GetManifestResourceStream(resource))
                    {
                        ExtractFile(modelModified, resourceStream, resourceFileDest);
                    }
                }
            }
        }

        private static void ExtractFile(DateTime modelModified,
            Stream resourceStream, string resourceFileDestination)
        {
            // Eksport pliku
            var destinationFile = new FileInfo(resourceFileDestination);
            if (!destinationFile.Directory.Exists)
            {
                destinationFile.Directory.Create();
            }

            // Nie eksportujemy jeżeli nie przetworzyliśmy modelu po dacie zmiany
            if (destinationFile.Exists && destinationFile.LastWriteTime >= modelModified)
            {
                return;
            }

            // FileMode.Create truncates an older copy before the resource bytes are copied in.
            using (var fileStream = destinationFile.Open(FileMode.Create))
            {
                resourceStream.CopyTo(fileStream);
            }
        }
    }
}
