/*
 * Builds the per-machine and per-user folder paths the program uses: under Program Files, the
 * common Start Menu and Desktop, and the roaming application data folder. DirectoryInfo extension
 * methods build child paths, so calls chain, as in AppDataMelsarelDirectory.ModelDir(). Most
 * members only create DirectoryInfo or FileInfo objects without touching the disk.
 * AppDataInstallDirectory creates its folder, VersionDirs and StartMenuProgramsDirectory list
 * folders, and the TryDelete methods report a failure as false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace PitPro.Helpers
{
    static class FileHelper
    {
        public static DirectoryInfo ProgramFilesMelsarelDirectory
        {
            get
            {
                var programFiles = System.Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
                var programFilesMelsarelPath = Path.Combine(programFiles, "TaxFiler.example");
                return new DirectoryInfo(programFilesMelsarelPath);
            }
        }

        public static DirectoryInfo StartMenuProgramsDirectory
        {
            get
            {
                // Returns the first subdirectory of the common Start Menu whose own subdirectories
                // can be listed, skipping any that throws, for example on denied access. If none
                // qualifies, the Start Menu folder itself is returned.
                DirectoryInfo programs = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu));
                foreach (var dir in programs.GetDirectories())
                {
                    try
                    {
                        dir.GetDirectories();
                        return dir;
                    }
                    catch (Exception ex)
                    {
                        continue;
                    }
                }

                return programs;
            }
        }

        public static DirectoryInfo DesktopDirectory
        {
            get
            {
                var desktopDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonDesktopDirectory);
                return new DirectoryInfo(desktopDir);
            }
        }

        public static DirectoryInfo AppDataMelsarelDirectory
        {
            get
            {
                var roaming = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData); // %appdata% - roaming
                var roamingMelsarelPath = Path.Combine(roaming, "TaxFiler.example");
                return new DirectoryInfo(roamingMelsarelPath);
            }
        }

        public static DirectoryInfo AppDataMelsarelSubdirectory(this DirectoryInfo appDataPath)
        {
            return appDataPath.Directory("TaxFiler.example");
        }

        public static DirectoryInfo DownloadDir(this DirectoryInfo appDataPath)
        {
            return appDataPath.Directory("Download");
        }

        public static DirectoryInfo AppDataInstallDirectory(Version version)
        {
            var appDataInstall = AppDataMelsarelDirectory.Directory(version.ToString());
            if (!appDataInstall.Exists) appDataInstall.Create();
            return appDataInstall;
        }

        public static DirectoryInfo ModelDir(this DirectoryInfo appData)
        {
            return appData.Directory("Models");
        }

        /// <summary>
        /// Lists the subdirectories whose names parse as a Version, newest first, and skips names
        /// such as Models or Download. For example, 1.9 and 1.10 come out as 1.10 then 1.9, because
        /// the sort compares parsed versions, not text. A missing directory gives an empty list.
        /// </summary>
        public static List<DirectoryInfo> VersionDirs(this DirectoryInfo appData)
        {
            List<KeyValuePair<DirectoryInfo, Version>> result = new List<KeyValuePair<DirectoryInfo, Version>>();
            if (appData.Exists)
            {
                DirectoryInfo[] dirs = appData.GetDirectories();
                foreach (var dir in dirs)
                {
                    Version dirVer;
                    if (Version.TryParse(dir.Name, out dirVer))
                    {
                        result.Add(new KeyValuePair<DirectoryInfo, Version>(dir, dirVer));
                    }
                }
            }

            return result.OrderByDescending(sv => sv.Value).Select(sv => sv.Key).ToList();
        }

        public static FileInfo File(this DirectoryInfo directory, string fileName)
        {
            return new FileInfo(Path.Combine(directory.FullName, fileName));
        }

        public static DirectoryInfo Directory(this DirectoryInfo directory, string dirName)
        {
            return new DirectoryInfo(Path.Combine(directory.FullName, dirName));
        }

        /// <summary>
        /// Returns true when the file is deleted or was already absent, and false if deleting
        /// throws.
        /// </summary>
        public static bool TryDelete(this FileInfo file)
        {
            try
            {
                if (file.Exists) file.Delete();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Works like the file overload, but deletes the directory together with all its contents.
        /// </summary>
        public static bool TryDelete(this DirectoryInfo directory)
        {
            try
            {
                if (directory.Exists) directory.Delete(true);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
