/*
 * Locates the running assembly's file and version, and finds the highest file version among
 * matching files in a directory. It also copies an embedded manifest resource to a file on disk.
 * The members do not depend on each other and keep no state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;
using System.Diagnostics;

namespace PitPro.Helpers
{
    static class AssemblyHelper
    {
        public static FileInfo ExecutingAssembly
        {
            get
            {
                // CodeBase is a file URI; LocalPath turns it into a file system path, and
                // UnescapeDataString decodes any percent-escaped characters still in it, such as
                // %20 for a space.
                string codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
                Uri uri = new Uri(codeBase);
                string path = Uri.UnescapeDataString(uri.LocalPath);
                FileInfo exeFile = new FileInfo(path);

                return exeFile;
            }
        }

        public static Version ExecutingAssemblyVersion
        {
            get
            {
                return Assembly.GetExecutingAssembly().GetName().Version;
            }
        }

        public static Version GetAssemblyVersion(DirectoryInfo installPath, string assemblyName)
        {
            Version result = new Version(0, 0, 0, 0);

            if (installPath != null && installPath.Exists)
            {
                FileInfo[] files;
                try
                {
                    files = installPath.GetFiles(assemblyName, SearchOption.TopDirectoryOnly).OrderBy(f => f.Name).ToArray();
                }
                catch (Exception ex)
                {
                    return result;
                }

                foreach (FileInfo file in files)
                {
                    try
                    {
                        var test = FileVersionInfo.GetVersionInfo(file.FullName);
                        string versionString = test.FileVersion;
                        Version currentGatewayInstallVersion = new Version(versionString);

                        if (currentGatewayInstallVersion != null &&
                            result < currentGatewayInstallVersion)
                        {
                            result = currentGatewayInstallVersion;
                        }
                    }
                    catch (Exception ex)
                    {
                        // zły format wersji pliku
                    }
                }
            }

            return result;
        }

        public static void ExtractResource(string resourceNamespace, string resourceName, DirectoryInfo destinationDir)
        {
            // The manifest resource name is the namespace and the resource name joined with a dot.
            // The file is written under resourceName alone, and FileMode.Create overwrites any
            // existing copy.
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNamespace + "." + resourceName))
            {
                using (FileStream fileStream = new FileStream(Path.Combine(destinationDir.FullName, resourceName), FileMode.Create))
                {
                    stream.CopyTo(fileStream);
                    fileStream.Close();
                }
            }
        }
    }
}
