/*
 * Converts tax-return models to and from the XML text stored in the cloud. Serialize writes the
 * model into a string and, when the configuration asks for it, also saves and opens a debug copy;
 * ApplyConfig must be called first because Serialize reads Config unconditionally. Deserialize
 * reads the root M element to choose the application mode and library. It then builds the model
 * through BootStrap, fills it from the reader, restores or resets its ending position, and binds
 * the geography and OCR services.
 */
using VELDANIA.Factories;
using VELDANIA.WebService;
using Common;
using Common.Helpers;
using Common.WebService;
using PitPro.Helpers;
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace VELDANIA.Controllers
{
    public static class ModelSerialization
    {
        /// <summary>
        /// Set only through ApplyConfig; null until then.
        /// </summary>
        private static ConfigHelper Config;

        public static void ApplyConfig(ConfigHelper config)
        {
            Config = config;
        }

        public static string Serialize(IAFModel model)
        {
            using (StringWriter stWriter = new StringWriter())
            {
                string str;
                try
                {
                    // CloseOutput false keeps the StringWriter open when the XmlWriter is
                    // disposed, so its text can still be read afterwards.
                    XmlWriterSettings settings = new XmlWriterSettings()
                    {
                        CloseOutput = false,
                        Indent = true,
                        NewLineChars = Environment.NewLine,
                    };
                    using (XmlWriter writer = XmlWriter.Create(stWriter, settings))
                    {
                        writer.WriteStartDocument();
                        model.Serialize(writer);
                        writer.WriteEndDocument();
                    }
                }
                catch (InvalidOperationException ex)
                {
                    // The text written before the failure is sent with the error report; the
                    // original exception is then rethrown unchanged.
                    string serializedPart = stWriter.ToString();
                    InvalidOperationException exc = new InvalidOperationException($"IMPORTANT Serialized part: {serializedPart}", ex);

                    VELDANIA.WebService.WSClient.Instance.SendException(exc, AssemblyHelper.ExecutingAssemblyVersion);
                    throw;
                }

                str = stWriter.ToString();

                if (Config.SaveDebugFiles)
                    SaveToDisk(str);

                return str;
            }
        }

        //Do testów
        public static void SaveToDisk(string source)
        {
            // The name comes from the local time to the second, so two saves within the same
            // second use the same file.
            string filename = $"{DateTime.Now:yyyy_MM_dd_HH_mm_ss}_output.xml";

            StreamWriter writer = null;
            try
            {
                // The relative name targets the current working directory first; when access is
                // denied, the temp directory is used instead.
                writer = File.CreateText(filename);
            }
            catch (UnauthorizedAccessException)
            {
                filename = Path.GetTempPath() + filename;

                writer = File.CreateText(filename);
            }
            finally
            {
                writer.Write(source);
                writer.Close();

                // UseShellExecute opens the file in whatever program is registered for XML files.
                System.Diagnostics.Process.Start(new ProcessStartInfo(filename) { UseShellExecute = true });
            }
        }

        public static IAFModel Deserialize(string str, string serverModelMd5 = null, bool onlyForms = false, bool restoreEndingPosition = false)
        {
            string modelType = null;
            string rawLibraryName = null;
            try
            {
                XmlReaderSettings feature = new XmlReaderSettings();
                feature.IgnoreWhitespace = true;
                using (StringReader input = new StringReader(str))
                using (XmlReader reader = XmlReader.Create(input, feature))
                {
                    // The first Read may stop on the XML declaration that Serialize writes;
                    // IsStartElement then moves on to the root element.
                    reader.Read();
                    if (!reader.IsStartElement() || reader.Name != "M")
                    {
                        throw new FieldNotFoundException(reader);
                    }
                    else
                    {
                        // T holds the mode code and V the library name; for example, T="WF"
                        // selects WizardForm.
                        modelType = reader.GetAttribute("T");
                        rawLibraryName = reader.GetAttribute("V");

                        if (string.IsNullOrEmpty(rawLibraryName))
                        {
                            throw new FieldNotFoundException("Pole V niedostępne w XMLu");
                        }
                        LibraryName libraryName;
                        // A V value that does not parse leaves libraryName at the enum's default
                        // value instead of failing.
                        Enum.TryParse(rawLibraryName, out libraryName);

                        ApplicationMode mode;
                        switch (modelType)
                        {
                            case "AF": mode = ApplicationMode.ActiveForm; break;
                            case "W": mode = ApplicationMode.Wizard; break;
                            case "WF": mode = ApplicationMode.WizardForm; break;
                            case "WM": mode = ApplicationMode.WizardMobile; break;
                            // An unknown mode throws a plain Exception, which the catch below does
                            // not wrap.
                            default: throw new Exception($"Tryb {modelType} nie został rozpoznany");
                        }

                        IAFModel model = BootStrap.CreateModelInstance(mode, libraryName, serverModelMd5);

                        if (onlyForms)
                        {
                            // With onlyForms, only the forms are read and the ending position is
                            // left untouched.
                            model.DesrializeForms(reader);
                        }
                        else
                        {
                            ElementType elementType;
                            // cMC records the element type that was current when the model was
                            // saved; a missing or unparsable value gives the default element type.
                            Enum.TryParse(reader.GetAttribute("cMC"), out elementType);

                            model.Desrialize(reader);
                            RestoreEndingPosition(model, restoreEndingPosition, elementType);
                        }

                        model.BindGeography(VELDANIA.Factories.Geography.Instance);
                        model.BindOcrClient(VELDANIA.WebService.WSClient.Instance.OcrClient);

                        return model;
                    }
                }
            }
            catch (FieldNotFoundException ex)
            {
                string message = "Cannot deserialize model";

                if (!string.IsNullOrEmpty(rawLibraryName))
                    message += $" libName={rawLibraryName}";

                if (!string.IsNullOrEmpty(modelType))
                    message += $" mode={modelType}";

                // The rethrown error adds whichever of library name and mode were read, such as
                // "Cannot deserialize model libName=X mode=W".
                throw new FieldNotFoundException(message, ex);
            }
        }

        private static void RestoreEndingPosition(IAFModel model, bool restoreEndingPosition, ElementType currentElementType)
        {
            // When restoring, the first ending element of the saved type becomes current, and if
            // none matches the position stays as it is; otherwise the ending is left.
            if (restoreEndingPosition)
            {
                var elements = model.Ending.GetAcElements();
                foreach (var acElement in elements)
                {
                    if (acElement is Common.Navigation.IElement element &&
                        element.GetElementType() == currentElementType)
                    {
                        model.SetCurrentModelClass(element);
                        return;
                    }
                }
            }
            else
            {
                model.Ending.EndingLeft();
            }
        }
    }
}
