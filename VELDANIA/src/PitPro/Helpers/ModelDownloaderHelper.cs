/*
 * Fetches model packages from the configured static server under a models/ path and unpacks them
 * into the Models folder of the roaming application data directory. It returns the MD5 of the
 * unpacked file and the server's published hash text. ApplyConfig must be called first, because
 * every request reads the server address from the stored configuration. ExtractModelAndGetMd5
 * rewinds its stream, so the MemoryStream returned by DownloadModel can be passed to it as it is.
 */
using Common.Exceptions;
using System.IO;
using System.IO.Compression;
using Common.Helpers;
using System;
using System.Collections.Generic;

namespace PitPro.Helpers
{
    public static class ModelDownloaderHelper
    {
        private static PitPro.Helpers.ConfigHelper Config;
        private static Uri STATIC_MODELS_URI
        {
            get
            {
                // The trailing slash in models/ makes later file names resolve inside that folder
                // instead of replacing its last path segment.
                return new Uri(Config.MelsarelStatic, "models/");
            }
        }

        public static void ApplyConfig(PitPro.Helpers.ConfigHelper config)
        {
            ModelDownloaderHelper.Config = config;
        }
        public static MemoryStream DownloadModel(string modelName)
        {
            Exception downloadException = null;

            // Makes up to three attempts and returns on the first success. Each failure is kept,
            // so the last one becomes the inner exception below.
            for (int i = 0; i < 3; i++)
            {
                try
                {
                    // Path.ChangeExtension replaces or adds the extension, so the model names
                    // a.xml and a both request a.zip.
                    Uri uri = new Uri(STATIC_MODELS_URI, Path.ChangeExtension(modelName, "zip"));
                    DownloadHelper downloadHelper = new DownloadHelper(uri);
                    MemoryStream memoryStream = downloadHelper.GetResponseAsMemoryStream();
                    return memoryStream;
                }
                catch (Exception ex)
                {
                    downloadException = ex;
                    continue;
                }
            }
            throw new WebServiceException(@"Nie można pobrać z internetu pliku obsługi deklaracji. Sprawdź swoje połączenie internetowe i spróbuj ponownie", downloadException);
        }

        public static string ExtractModelAndGetMd5(MemoryStream mem)
        {
            mem.Seek(0, SeekOrigin.Begin);

            // leaveOpen is true, so disposing the archive leaves the caller's stream usable.
            using (var z = new ZipArchive(mem, ZipArchiveMode.Read, true))
            {
                DirectoryInfo modelDir = FileHelper.ModelDir(FileHelper.AppDataMelsarelDirectory);

                if (!modelDir.Exists)
                {
                    modelDir.Create();
                }
                IReadOnlyCollection<ZipArchiveEntry> entries = z.Entries;

                // The archive must hold exactly one entry, and that entry becomes the model file.
                if (entries.Count != 1)
                {
                    throw new Exception("Niepowodzenie odczytu danych. Skontaktuj się z pomocą techniczną programu.");
                }

                ZipArchiveEntry entry = z.Entries[0];
                string modelDirPath = Path.GetFullPath(modelDir.FullName);
                // The trailing separator stops the prefix check below from matching a sibling
                // folder such as Models2. An entry name with .. that resolves outside the folder
                // fails that check.
                if (!modelDirPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    modelDirPath += Path.DirectorySeparatorChar;
                }
                string tempfile = Path.GetFullPath(Path.Combine(modelDirPath, entry.FullName));

                if (!tempfile.StartsWith(modelDirPath, StringComparison.OrdinalIgnoreCase))
                {
                    throw new Exception("Niepowodzenie odczytu danych. Skontaktuj się z pomocą techniczną programu.");
                }

                using (FileStream outputFile = File.Open(tempfile, FileMode.Create, FileAccess.Write, FileShare.None))
                {
                    using (Stream entryStream = entry.Open())
                        entryStream.CopyTo(outputFile);
                }

                // The extracted file is kept only if its code-signing certificate validates;
                // otherwise it is deleted before the exception is thrown.
                if (!HttpClientProvider.ValidateCodeSigningCertificate(tempfile))
                {
                    File.Delete(tempfile);
                    throw new Exception(@"Niepowodzenie odczytu danych. Skontaktuj się z pomocą techniczną programu.");
                }

                string md5 = CryptHelper.Md5(new FileInfo(tempfile));
                return md5;
            }
        }

        public static string GetServerModelMd5(string modelName)
        {
            // Unlike DownloadModel, this makes one attempt, and a failed download returns null
            // instead of throwing.
            Uri uri = new Uri(STATIC_MODELS_URI, Path.ChangeExtension(modelName, "md5"));
            try
            {
                DownloadHelper downloadHelper = new DownloadHelper(uri);
                string hash = downloadHelper.GetResponseAsString();
                return hash;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
