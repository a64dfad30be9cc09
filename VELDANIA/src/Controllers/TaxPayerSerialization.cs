/*
 * Keeps the taxpayer list in an XML file in the app data folder, rewriting the whole list on save
 * and reading it back on load. Saving writes to a temporary file beside the target and swaps it in
 * only after writing ends, so a failed write leaves the old file as it was. Loading passes each
 * Osoba element to the taxpayer reader and treats a missing file as an empty list.
 */
using VELDANIA.Factories;
using Common;
using PitPro.Helpers;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace VELDANIA.Controllers
{
    public static class TaxPayerSerialization
    {
        private static FileInfo PodatnicyXml;

        /// <summary>
        /// Set-up errors are swallowed; the file field may then stay null and later saves and loads
        /// then throw.
        /// </summary>
        static TaxPayerSerialization()
        {
            try
            {
                string appData = FileHelper.AppDataMelsarelDirectory.FullName;

                PodatnicyXml = new FileInfo(Path.Combine(appData, "Podatnicy.xml"));
                if (!PodatnicyXml.Directory.Exists)
                    PodatnicyXml.Directory.Create();
            }
            catch
            {
            }
        }

        public static void SaveTaxPayer(List<TaxPayer> taxPayers)
        {
            // The temporary file sits in the same folder as the target, e.g. Podatnicy.xml.tmp, so
            // the final swap stays within one directory.
            string tempPath = PodatnicyXml.FullName + ".tmp";
            try
            {
                // The file is replaced whole, so the passed list replaces all saved
                // taxpayers.
                using (FileStream fileStream = new FileStream(tempPath, FileMode.Create, FileAccess.Write))
                using (XmlTextWriter xmlTextWriter = new XmlTextWriter(fileStream, Encoding.UTF8))
                {
                    xmlTextWriter.WriteStartDocument();
                    xmlTextWriter.Formatting = Formatting.Indented;

                    xmlTextWriter.WriteStartElement("Podatnicy");

                    foreach (TaxPayer person in taxPayers)
                    {
                        xmlTextWriter.WriteStartElement("Osoba");
                        person.Serialize(xmlTextWriter);
                        xmlTextWriter.WriteEndElement();
                    }

                    xmlTextWriter.WriteEndElement();
                    xmlTextWriter.WriteEndDocument();
                }

                // File.Replace needs an existing target, so the first save moves the temporary
                // file into place instead; the null backup argument means no backup copy is kept.
                if (File.Exists(PodatnicyXml.FullName))
                    File.Replace(tempPath, PodatnicyXml.FullName, null);
                else
                    File.Move(tempPath, PodatnicyXml.FullName);
            }
            catch
            {
                // Removes the partial temporary file before rethrowing, so the next save starts
                // fresh.
                File.Delete(tempPath);
                throw;
            }
        }

        public static List<TaxPayer> LoadTaxPayer()
        {
            List<TaxPayer> lista = new List<TaxPayer>();

            try
            {
                // OpenRead throws FileNotFoundException before any save has created the file; that
                // case is caught below, while other read or XML errors propagate.
                using (FileStream fileStream = PodatnicyXml.OpenRead())
                using (XmlTextReader reader = new XmlTextReader(fileStream))
                {
                    while (reader.Read())
                    {
                        string localName = reader.Name;

                        if (localName == "Osoba")
                        {
                            // ReadSubtree confines the taxpayer reader to one Osoba element, and
                            // the outer loop then continues with the next one.
                            TaxPayer taxPayer = TaxPayer.Deserialize(reader.ReadSubtree());
                            // Country text is normalized through geography; an unknown country
                            // becomes empty.
                            taxPayer.Kraj = ReadCountry(taxPayer.Kraj);

                            lista.Add(taxPayer);
                        }
                    }
                }
            }
            catch (FileNotFoundException)
            {
            }

            return lista;
        }

        private static string ReadCountry(string countryUserValue)
        {
            return VELDANIA.Factories.Geography.Instance.GetKraj(countryUserValue)?.Name ?? string.Empty;
        }
    }
}
