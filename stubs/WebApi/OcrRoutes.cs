// A stand-in for the program's web API: the Ocr controller (OcrClient, multipart form: File,
// Password, Metadata[key]) and the Mobile controller (MobileClient, multipart photo/pdf, signed with
// X-Token = Base64(HMAC-SHA256(PhoneAuthSecret, "timestamp:nonce")), X-Timestamp, X-Nonce). A plain
// stand-in that answers from what it is sent: it reads no images; a PDF is read by its text (the form's
// name, and each box by the number printed before it), a document sent as text in the
// "field = value" lines the program itself saves OCR results in is read back field by field (a
// "FormName = ..." line names the form), and anything else is refused as unsupported.
using System.Collections.Concurrent;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Common.Helpers;
using Common.WebService.Model;
using Common.WebService.Model.Ocr;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Exceptions;

namespace WebApi;

public static class OcrRoutes
{
    private static readonly TimeSpan SignatureLifetime = TimeSpan.FromMinutes(5);

    public static void Map(IEndpointRouteBuilder app, string phoneAuthSecret, ILogger logger)
    {
        app.MapPost("/Ocr/Perform", async (HttpContext context) =>
        {
            try
            {
                IFormCollection form = await context.Request.ReadFormAsync();
                byte[] file = await FileBytes(form.Files["File"]);
                List<OcrElement> result = Read(file, form["Password"]);
                var response = new OcrResponse { Result = result.Where(e => e.Field != "FormName").ToList(), DocumentReference = CryptHelper.Md5(new MemoryStream(file)) };
                // The form's name as the document gives it ("FormName = PIT-11"), else as the metadata does.
                string formName = result.LastOrDefault(e => e.Field == "FormName")?.Value ?? form["Metadata[FormName]"].ToString();
                if (!string.IsNullOrEmpty(formName))
                {
                    response.FormName = formName;
                }
                return Wire.Reply(response);
            }
            catch (ApiError error)
            {
                return Wire.Refuse(error);
            }
        });

        app.Post<object>("Ocr", "GetSettings", (_, _) => new OcrSettingsResponse { OcrEnabled = true, PdfEnabled = true, EpitEnabled = true, MObywatelEnabled = true });

        app.Post<ExceptionLogRequest>("Ocr", "Errors", (r, _) => { logger.LogWarning("OCR error reported: {Text}", r?.Text); return null; });

        var nonces = new ConcurrentDictionary<string, DateTimeOffset>();
        foreach (string method in new[] { "Photo", "Pdf" })
        {
            app.MapPost($"/Mobile/{method}", async (HttpContext context) =>
            {
                if (!Signed(context.Request, phoneAuthSecret, nonces))
                {
                    return Results.StatusCode(401);
                }
                // A document it can't read is answered with an "Error" entry, which the program
                // shows as the reason.
                try
                {
                    IFormCollection form = await context.Request.ReadFormAsync();
                    List<OcrElement> result = Read(await FileBytes(form.Files[method == "Photo" ? "photo" : "pdf"]), form["password"]);
                    return Wire.Reply(result.GroupBy(e => e.Field).ToDictionary(g => g.Key, g => g.Last().Value));
                }
                catch (ApiError error)
                {
                    return Wire.Reply(new Dictionary<string, string> { ["Error"] = error.ApiMessage.Message });
                }
            });
        }
    }

    /// <summary>
    /// The client's own signature recomputed; a stale timestamp or a nonce seen before is refused.
    /// </summary>
    private static bool Signed(HttpRequest request, string secret, ConcurrentDictionary<string, DateTimeOffset> nonces)
    {
        string token = request.Headers["X-Token"], timestamp = request.Headers["X-Timestamp"], nonce = request.Headers["X-Nonce"];
        if (string.IsNullOrEmpty(secret) || token == null || nonce == null || !long.TryParse(timestamp, out long seconds))
        {
            return false;
        }
        DateTimeOffset now = DateTimeOffset.UtcNow;
        if ((now - DateTimeOffset.FromUnixTimeSeconds(seconds)).Duration() > SignatureLifetime)
        {
            return false;
        }
        byte[] expected = HMACSHA256.HashData(Encoding.UTF8.GetBytes(secret), Encoding.UTF8.GetBytes(timestamp + ":" + nonce));
        byte[] given;
        try
        {
            given = Convert.FromBase64String(token);
        }
        catch (FormatException)
        {
            return false;
        }
        foreach (var old in nonces.Where(n => now - n.Value > SignatureLifetime))
        {
            nonces.TryRemove(old.Key, out _);
        }
        return CryptographicOperations.FixedTimeEquals(expected, given) && nonces.TryAdd(nonce, now);
    }

    private static async Task<byte[]> FileBytes(IFormFile file)
    {
        if (file == null)
        {
            throw ApiError.Invalid(WebServiceResponses.Ocr.FileUnsupported, "File");
        }
        using var stream = new MemoryStream();
        await file.CopyToAsync(stream);
        return stream.ToArray();
    }

    /// <summary>
    /// "field = value" lines, '#' lines skipped - the layout of OcrElementExtension's saved results.
    /// </summary>
    private static List<OcrElement> Read(byte[] file, string password)
    {
        if (file.AsSpan().StartsWith("%PDF"u8))
        {
            return ReadPdf(file, password);
        }
        string text;
        try
        {
            text = new UTF8Encoding(false, true).GetString(file);
        }
        catch (DecoderFallbackException)
        {
            throw ApiError.Invalid(WebServiceResponses.Ocr.FileUnsupported, "File");
        }
        var lines = text.Split('\n').Select(l => l.Trim()).Where(l => l.Length > 0 && !l.StartsWith('#')).ToList();
        if (lines.Count == 0 || text.Contains('\0') || lines.Any(l => !l.Contains(" = ")))
        {
            throw ApiError.Invalid(WebServiceResponses.Ocr.FileUnsupported, "File");
        }
        return lines.Select(l => l.Split(" = ", 2)).Select(p => new OcrElement { Field = p[0].Trim(), Value = p[1].Trim() }).ToList();
    }

    /// <summary>A box's number as the form prints it before the box ("29."), and a part's letter ("E.", "D.1.") that begins its line.</summary>
    private static readonly Regex BoxNumber = new(@"^(\d{1,3})\.$"), Part = new(@"^[A-Z](\.\d+)*\.$");

    /// <summary>
    /// The text of the PDF, word by word: the form is the PIT-11, PIT-8C or PIT-40A/11A it names first,
    /// and each box's value is what follows its number up to the next one, whole, less the caption before it
    /// when there is one (words in lower case; the value is then the trailing run of numbers, else of words in
    /// capitals, as forms are filled in); a part's heading ends the box before it.
    /// </summary>
    private static List<OcrElement> ReadPdf(byte[] file, string password)
    {
        List<string> words;
        HashSet<int> lineStarts;
        try
        {
            using PdfDocument pdf = PdfDocument.Open(file, new ParsingOptions { Password = password ?? string.Empty });
            List<Word> read = pdf.GetPages().SelectMany(page => page.GetWords()).ToList();
            words = read.Select(word => word.Text).ToList();
            // A word left of the one before it begins a line.
            lineStarts = Enumerable.Range(0, read.Count).Where(i => i == 0 || read[i].BoundingBox.Left < read[i - 1].BoundingBox.Left).ToHashSet();
        }
        catch (PdfDocumentEncryptedException)
        {
            throw ApiError.Invalid(string.IsNullOrEmpty(password) ? WebServiceResponses.Ocr.PdfPasswordMissing : WebServiceResponses.Ocr.PdfPasswordFailed, "Password");
        }
        catch (Exception)
        {
            throw ApiError.Invalid(WebServiceResponses.Ocr.OcrOperationError, "File");
        }
        string formName = words.Select(w => Regex.Match(w, @"^PIT-(11A|11|8C|40A)\b").Value).FirstOrDefault(name => name.Length > 0);
        if (formName == null)
        {
            throw ApiError.Invalid(WebServiceResponses.Ocr.FileUnsupported, "File");
        }
        var result = new List<OcrElement> { new() { Field = "FormName", Value = formName } };
        for (int i = 0; i < words.Count; i++)
        {
            if (BoxNumber.Match(words[i]) is not { Success: true } box)
            {
                continue;
            }
            int end = Enumerable.Range(i + 1, words.Count - i - 1).FirstOrDefault(j => BoxNumber.IsMatch(words[j]) || Part.IsMatch(words[j]) && lineStarts.Contains(j), words.Count);
            List<string> text = words.GetRange(i + 1, end - i - 1);
            string value = string.Join(" ", !text.Any(w => w.Any(char.IsLower)) ? text
                : Trailing(text, w => Regex.IsMatch(w, @"^[\d.,/-]*\d[\d.,/-]*$")) is { Count: > 0 } number ? number : Trailing(text, w => !w.Any(char.IsLower) && w.Any(char.IsLetterOrDigit)));
            if (value.Length > 0 && !result.Any(e => e.Field == box.Groups[1].Value))
            {
                result.Add(new OcrElement { Field = box.Groups[1].Value, Value = value });
            }
        }
        return result;
    }

    /// <summary>The longest run of words at the end that all match.</summary>
    private static List<string> Trailing(List<string> words, Func<string, bool> matches)
    {
        int start = words.Count;
        while (start > 0 && matches(words[start - 1]))
        {
            start--;
        }
        return words.GetRange(start, words.Count - start);
    }
}
