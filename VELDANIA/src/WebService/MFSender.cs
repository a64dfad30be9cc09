/*
 * Sends a tax form to the ministry service. The form is serialized to XML with retries, can be
 * saved to disk as XML plus an HTML rendering, and is then submitted. Dev mode, or XML carrying a
 * FetcherMockMarkers phrase, goes straight to WSClient's e-declaration upload. Otherwise the
 * direct send is tried first, with upload as the fallback on communication errors. ApplyConfig
 * must be called before SendToMF, which reads Config.SaveDebugFiles.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.Threading;
using System.Xml;
using System.Xml.Xsl;
using PitPro.Helpers;
using Common;
using Common.Forms;
using Common.Helpers;
using Common.WebService;
using XPathDocument = System.Xml.XPath.XPathDocument;
// ReSharper disable AccessToStaticMemberViaDerivedType

namespace VELDANIA.WebService
{
    internal class MFSender : IMFSender
    {
        private static MFSender _instance;
        private static ConfigHelper Config;

        private MFSender()
        {
        }

        public static IMFSender Instance => _instance ?? (_instance = new MFSender());

        public static void ApplyConfig(ConfigHelper config)
        {
            Config = config;
        }

        public UnsignedDocResponse SendToMF(IPit pit, decimal lastIncome,
            Common.Credentials.Credential credential, string token, ApplicationMode mode)
        {
            var xmlForMF = SerializeForm(pit, lastIncome);
            if (Config.SaveDebugFiles)
            {
                var xmlAsHtml = TransformToHtml(pit, xmlForMF);
                // Both debug files share one timestamp name in the current working directory and
                // differ only by the extension that ChangeExtension appends.
                var path = DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss");
                SaveToDisk(xmlForMF, Path.ChangeExtension(path, "xml"));
                SaveToDisk(xmlAsHtml, Path.ChangeExtension(path, "html"));
            }

            if (mode == ApplicationMode.dev || FetcherMockMarkers.IsMarked(xmlForMF))
            {
                return WSClient.Instance.UploadEDeclaration(credential, token, pit.NameMF, xmlForMF);
            }

            try
            {
                return WSClient.Instance.SendToMF(xmlForMF);
            }
            catch (CommunicationException)
            {
                // Forms for years before 2017 have no fallback and rethrow the communication
                // error; e.g. a 2016 form fails here, while a 2018 form is sent again through the
                // upload path.
                if (pit.Rok.value.Year < 2017)
                    throw;
                return WSClient.Instance.UploadEDeclaration(credential, token, pit.NameMF, xmlForMF);
            }
        }

        private string SerializeForm(IPit pit, decimal lastIncome)
        {
            Exception exception = null;
            // Próbujemy wygenerować xml 3 razy ze względu na ryzyko wystąpienia błędu
            // niejednoznaczności w wyrażeniach wyszukujących adresy.
            for (var i = 0; i < 3; i++)
            {
                try
                {
                    // The first successful attempt returns at once; only the last failure is kept
                    // for the messages below.
                    return pit.GenerateXmlMf(lastIncome, Factories.Geography.Instance.Kraje);
                }
                catch (Exception e)
                {
                    exception = e;
                }
            }

            // An ArgumentException is rewrapped with the form name and year, so the user sees
            // which form failed.
            if (exception is ArgumentException argex)
            {
                throw new ArgumentException(
                    $"Błąd w formularzu {pit.Name} za {pit.Rok.Year} rok. {argex.Message}", argex);
            }

            throw new ArgumentException("Nie udało się przygotować deklaracji podatkowej do wysyłki. " +
                                        exception.Message, exception);
        }

        private void SaveToDisk(string data, string fileName)
        {
            StreamWriter sw = null;
            try
            {
                sw = File.CreateText(fileName);
            }
            catch (UnauthorizedAccessException)
            {
                // When the working directory is not writable, the file goes to the temp folder;
                // Path.GetTempPath ends with a separator, so plain concatenation forms the path.
                fileName = Path.GetTempPath() + fileName;
                sw = File.CreateText(fileName);
            }
            finally
            {
                sw.Write(data);
                sw.Close();
                // UseShellExecute opens the saved file in the system's default program for its
                // extension.
                Process.Start(new ProcessStartInfo(fileName) { UseShellExecute = true });
            }
        }

        /// <summary>
        ///     Uruchamiamy w thread-dzie aby uniknąc błędu: 0xc0000005: Memory allocation error AccessViolationException
        /// </summary>
        private string TransformToHtml(IPit pit, string xmlForMF)
        {
            var result = string.Empty;
            // The transform runs on a separate thread whose maximum stack is 1024*1024*16 =
            // 16,777,216 bytes; the closure writes result, and the caller reads it only after
            // Join.
            var thread = new Thread(() =>
                {
                    try
                    {
                        var xslUri = pit.GetXslUri();
                        if (string.IsNullOrEmpty(xslUri))
                        {
                            result = "Transformata XSL niedostępna";
                        }

                        var xslTransform = new XslCompiledTransform();
                        // Enables the XSLT document() function and embedded scripts, and the
                        // resolver lets the stylesheet and its imports load from the URI.
                        var xslSetting = new XsltSettings(true, true);
                        var xslResolver = new XmlUrlResolver();
                        xslTransform.Load(xslUri, xslSetting, xslResolver);
                        using (var reader = new StringReader(xmlForMF))
                        {
                            var xpathDoc = new XPathDocument(reader);
                            using (var sw = new StringWriter())
                            using (var results = new XmlTextWriter(sw))
                            {
                                xslTransform.Transform(xpathDoc, null, results, xslResolver);
                                // Inserting a UTF-8 meta tag tells a browser how to decode the
                                // saved HTML.
                                result = sw.ToString().Replace("<head>", "<head><meta charset=\"UTF-8\" />");
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // ignored                        
                    }
                }
                , 1024 * 1024 * 16);
            // Any exception inside the thread is swallowed, so result stays empty or holds the
            // unavailable text, and saving the debug files continues.
            thread.Start();
            thread.Join();
            return result;
        }
    }
}
