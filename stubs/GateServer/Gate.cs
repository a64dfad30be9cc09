// Stand-in for the ministry's e-declaration gate (bramka e-Deklaracje, GateService SOAP 1.1).
// It answers the operations of GateServicePortType the program calls: sendDocument,
// sendUnsignDocument, sendDocumentWithAttachment keep the document and answer a reference id with
// status 301 (in processing); requestUPO answers 300 for an unknown id, 301 while the document is
// "in processing" (Gate:ProcessingSeconds, 2 by default), then 200 with the UPO, 401 when the
// document is not well-formed XML, 412 when its signing data (DaneAutoryzujace) name a tax payer
// the tax office's records hold with another previous year's income, or 411 when it is an ordinary
// return (CelZlozenia 1, not a correction) of a form, tax year and payer's PESEL or NIP the gate has
// already accepted (in memory, as long as it runs). The records are the JSON file
// the setting PITPRO_RECORDS names (an environment variable, or --PITPRO_RECORDS FILE); without it
// every signing amount is taken.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Xml;
using System.Xml.Linq;

namespace GateServer;

public static class Gate
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace Xsd = "https://bramka.e-deklaracje.mf.gov.pl/xsd";
    static readonly XNamespace Podpis = "http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/";

    public record Document(string RefId, byte[] Content, byte[] Attachment, DateTime Received);

    /// <summary>
    /// Builds the gate on the address given by --urls, by default http://127.0.0.1:5081.
    /// </summary>
    public static WebApplication Build(string[] args)
    {
        var builder = WebApplication.CreateBuilder(args);
        builder.Logging.SetMinimumLevel(LogLevel.Warning);
        if (string.IsNullOrEmpty(builder.Configuration["urls"]))
            builder.WebHost.UseUrls("http://127.0.0.1:5081");
        var app = builder.Build();
        var documents = new ConcurrentDictionary<string, Document>();
        var processing = TimeSpan.FromSeconds(app.Configuration.GetValue("Gate:ProcessingSeconds", 2.0));
        var incomes = PreviousYearIncomes(app.Configuration["PITPRO_RECORDS"]);
        var accepted = new ConcurrentDictionary<string, string>();
        app.MapPost("/{**path}", async (HttpContext context) =>
        {
            XElement operation;
            try
            {
                var envelope = await XDocument.LoadAsync(context.Request.Body, LoadOptions.None, context.RequestAborted);
                operation = envelope.Root.Element(Soap + "Body").Elements().First();
            }
            catch (Exception ex) when (ex is XmlException || ex is InvalidOperationException || ex is NullReferenceException)
            {
                return Fault("soap:Client", "Nieprawidłowy komunikat SOAP");
            }
            string Value(string name) => operation.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
            byte[] Bytes(string name) => Value(name) is string s && s.Length > 0 ? Convert.FromBase64String(s) : null;
            switch (operation.Name.LocalName)
            {
                case "sendDocument":
                case "sendUnsignDocument":
                case "sendDocumentWithAttachment":
                    var content = Bytes("document");
                    if (content == null)
                        return Fault("soap:Client", "Brak dokumentu w żądaniu");
                    var doc = new Document(Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant(),
                        content, Bytes("attachment"), DateTime.Now);
                    documents[doc.RefId] = doc;
                    return Reply(operation.Name.LocalName + "Response",
                        ("refId", doc.RefId), ("status", "301"),
                        ("statusOpis", "Dokument w trakcie przetwarzania, sprawdź wynik następnej weryfikacji dokumentu"));
                case "requestUPO":
                    var refId = Value("refId");
                    if (refId == null || !documents.TryGetValue(refId, out var sent))
                        return Reply("requestUPOResponse", ("upo", ""), ("status", "300"), ("statusOpis", "Brak dokumentu"));
                    if (DateTime.Now - sent.Received < processing)
                        return Reply("requestUPOResponse", ("upo", ""), ("status", "301"),
                            ("statusOpis", "Dokument w trakcie przetwarzania, sprawdź wynik następnej weryfikacji dokumentu"));
                    if (!IsWellFormed(sent.Content))
                        return Reply("requestUPOResponse", ("upo", ""), ("status", "401"),
                            ("statusOpis", "Weryfikacja negatywna – dokument niezgodny ze schematem xsd"));
                    if (!SigningDataMatch(sent.Content, incomes))
                        return Reply("requestUPOResponse", ("upo", ""), ("status", "412"),
                            ("statusOpis", "Weryfikacja negatywna – niezgodność danych autoryzujących z danymi w dokumencie (np. niezgodność NIP, numeru PESEL, daty urodzenia, nazwiska, pierwszego imienia)"));
                    var (filing, ordinary) = Filing(sent.Content);
                    if (filing != null && accepted.GetOrAdd(filing, sent.RefId) != sent.RefId && ordinary)
                        return Reply("requestUPOResponse", ("upo", ""), ("status", "411"),
                            ("statusOpis", "Weryfikacja negatywna – w systemie jest już złożony dokument tego rodzaju za ten rok z takim identyfikatorem podatnika"));
                    return Reply("requestUPOResponse", ("upo", Upo(sent)), ("status", "200"),
                        ("statusOpis", "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO"));
                default:
                    return Fault("soap:Client", $"Nieznana operacja {operation.Name.LocalName}");
            }
        });
        return app;
    }

    static bool IsWellFormed(byte[] content)
    {
        try
        {
            using var reader = XmlReader.Create(new MemoryStream(content));
            while (reader.Read()) { }
            return true;
        }
        catch (XmlException)
        {
            return false;
        }
    }

    /// <summary>
    /// The tax office's records: identifier (PESEL or NIP) → the income of the previous year's
    /// return, from {"44051401359": {"PreviousYearIncome": 85000.50, ...}, ...}; none without a file.
    /// </summary>
    static Dictionary<string, decimal> PreviousYearIncomes(string file) =>
        string.IsNullOrEmpty(file) ? [] : JsonDocument.Parse(File.ReadAllText(file)).RootElement.EnumerateObject()
            .ToDictionary(p => p.Name, p => p.Value.GetProperty("PreviousYearIncome").GetDecimal());

    /// <summary>
    /// The signing amount of a tax payer the records hold must be the income on record; a tax payer
    /// they don't hold, or a document without signing data, is not checked here.
    /// </summary>
    static bool SigningDataMatch(byte[] content, Dictionary<string, decimal> incomes)
    {
        var signing = XDocument.Load(new MemoryStream(content)).Descendants(Podpis + "DaneAutoryzujace").FirstOrDefault();
        var id = (string)signing?.Element(Podpis + "NIP") ?? (string)signing?.Element(Podpis + "PESEL");
        return id == null || !incomes.TryGetValue(id, out var income) || (decimal?)signing.Element(Podpis + "Kwota") == income;
    }

    /// <summary>
    /// What a return is filed as: its form, tax year and payer's PESEL or NIP (Naglowek's
    /// KodFormularza and Rok, Podmiot1's identifier), and whether it is an ordinary return
    /// (CelZlozenia 1) rather than a correction (2); no filing for a document without them.
    /// </summary>
    static (string Filing, bool Ordinary) Filing(byte[] content)
    {
        var root = XDocument.Load(new MemoryStream(content)).Root;
        var ns = root.Name.Namespace;
        var header = root.Element(ns + "Naglowek");
        var id = root.Element(ns + "Podmiot1")?.Descendants().FirstOrDefault(e => e.Name.LocalName is "PESEL" or "NIP")?.Value;
        var form = (string)header?.Element(ns + "KodFormularza");
        var year = (string)header?.Element(ns + "Rok");
        return form == null || year == null || id == null ? (null, false)
            : ($"{form} {year} {id}", (string)header.Element(ns + "CelZlozenia") == "1");
    }

    /// <summary>
    /// The receipt (urzędowe poświadczenie odbioru): reference id, the document's digest and the
    /// time it came in.
    /// </summary>
    static string Upo(Document doc)
    {
        var upo = new XElement("Potwierdzenie",
            new XElement("NazwaPodmiotuPrzyjmujacego", "Ministerstwo Finansów"),
            new XElement("NumerReferencyjny", doc.RefId),
            new XElement("SkrotDokumentu", Convert.ToHexString(SHA1.HashData(doc.Content))),
            new XElement("DataWplyniecia", doc.Received.ToString("yyyy-MM-ddTHH:mm:ss")),
            new XElement("Stempel", "Stand-in gate, no legal effect"));
        return upo.ToString(SaveOptions.DisableFormatting);
    }

    static IResult Reply(string name, params (string Name, string Value)[] members)
    {
        var body = new XElement(Xsd + name, members.Select(m => new XElement(Xsd + m.Name, m.Value)));
        return Envelope(body, StatusCodes.Status200OK);
    }

    static IResult Fault(string code, string text)
    {
        var fault = new XElement(Soap + "Fault",
            new XElement("faultcode", code),
            new XElement("faultstring", text));
        return Envelope(fault, StatusCodes.Status500InternalServerError);
    }

    static IResult Envelope(XElement body, int statusCode)
    {
        var envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "soap", Soap.NamespaceName),
            new XElement(Soap + "Body", body));
        return Results.Text(envelope.ToString(SaveOptions.DisableFormatting), "text/xml; charset=utf-8", Encoding.UTF8, statusCode);
    }
}
