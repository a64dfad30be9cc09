// A stand-in for the program's web API: the Forms controller as FormsClient calls it. Forms uploaded
// to an account, their payers and the e-declarations sent for them are kept and come back on the
// list, download, tax-payer, income and status calls; the payer's and partner's data and income
// are read from the Melsarel*/Malzonek* attributes of the saved return, under what the upload names
// them. An e-declaration is taken as the ministry's gateway would: in processing (301) at once, then
// accepted (200) when its XML is well formed or refused (401) when not, and the client is told over
// the hub. One the client sent to the ministry's gate itself and reports is followed at the gate
// (setting GateUrl): its UPO is asked for (requestUPO) while the gate has it in processing, and the
// gate's status, text and UPO are kept, answered by EDeclarationStatus and told over the hub.
// The tax payers go out as plain JSON of TaxPayersResponse's shape: its TaxPayer is the program's
// own class, whose setters want the geography loaded.
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using Common.Helpers;
using Common.Protocol;
using Common.WebService.Model;
using Common.WebService.Model.Account;
using Common.WebService.Model.Forms;
using Microsoft.AspNetCore.SignalR;

namespace WebApi;

public static class FormsRoutes
{
    /// <summary>How long the stand-in "processes" an e-declaration before its final status.</summary>
    public static TimeSpan ProcessingTime { get; set; } = TimeSpan.FromSeconds(1);

    /// <summary>How often the gate is asked about a reported declaration it has in processing.</summary>
    public static TimeSpan GatePollInterval { get; set; } = TimeSpan.FromSeconds(1);

    private static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/", GateXsd = "https://bramka.e-deklaracje.mf.gov.pl/xsd";

    public static void Map(IEndpointRouteBuilder app, State state, IHubContext<ClientEventsHub, IClientEvents> hub)
    {
        const string Controller = "Forms";
        string gateUrl = app.ServiceProvider.GetRequiredService<IConfiguration>()["GateUrl"];
        ILogger logger = app.ServiceProvider.GetRequiredService<ILoggerFactory>().CreateLogger("WebApi");

        app.Post<FormsListRequest>(Controller, "List", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                Account account = state.Caller(context);
                // An empty page is an answer, not a refusal: the program shows its own "no forms" text.
                List<StoredForm> mine = state.Forms.Values.Where(f => f.Owner == account.Email).ToList();
                List<StoredForm> found = mine.Where(f => (r.TaxYear <= 0 || f.TaxYear == r.TaxYear) && Matches(f, r.Search)).OrderByDescending(f => f.Created).ToList();
                int perPage = r.PerPage > 0 ? r.PerPage : found.Count;
                return new FormsListResponse
                {
                    TotalItems = found.Count,
                    TaxYears = mine.Select(f => f.TaxYear).Distinct().OrderDescending().ToList(),
                    Forms = found.Skip((Math.Max(r.Page, 1) - 1) * perPage).Take(perPage).Select(ToDto).ToList()
                };
            }
        });

        app.Post<FormsUploadRequest>(Controller, "Upload", (r, context) =>
        {
            string content = r.Pd3ContentBase64;
            string md5 = r.Md5;
            lock (state.SyncRoot)
            {
                Account account = state.Caller(context);
                CheckMd5(content, md5, "Pd3ContentBase64");
                XElement saved = SavedReturn(Base64Helper.DecodeToString(content));
                Dictionary<string, string> payer = Person(r.Payer, saved, "Melsarel"), partner = Person(r.Partner, saved, "Malzonek");
                string token = r.Token;
                StoredForm form;
                if (string.IsNullOrEmpty(token))
                {
                    form = new StoredForm { Owner = account.Email, Token = Guid.NewGuid().ToString("N"), Created = DateTime.Now };
                    state.Forms[form.Token] = form;
                }
                else
                {
                    form = Owned(state, account, token);
                }
                form.TaxYear = r.TaxYear;
                form.Forms = r.Forms;
                form.ClientID = r.ClientID;
                form.ApplicationType = r.ApplicationType.ToString();
                form.Md5 = md5;
                form.Description = r.Description;
                form.Pd3ContentBase64 = content;
                form.Payer = payer;
                form.Partner = partner;
                return new FormsUploadResponse { Token = form.Token };
            }
        });

        app.Post<FormsRequest>(Controller, "Download", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                StoredForm form = Owned(state, state.Caller(context), r?.Token);
                return new FormsDownloadResponse { Md5 = form.Md5, Description = form.Description, Pd3ContentBase64 = form.Pd3ContentBase64 };
            }
        });

        app.Post<FormsMigrationTokenRequest>(Controller, "MigrationToken", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                Account account = state.Caller(context);
                StoredForm form = Owned(state, account, r?.Token);
                string token = Guid.NewGuid().ToString("N");
                state.MigrationTokens[token] = (account.Email, form.Token, r.FormAction);
                return new FormsMigrationTokenResponse { MigrationToken = token };
            }
        });

        // Signs in by the token alone; a token is used once.
        app.Post<FormsDownloadByMigrationTokenRequest>(Controller, "DownloadByMigrationToken", (r, _) =>
        {
            lock (state.SyncRoot)
            {
                if (r?.MigrationToken == null || !state.MigrationTokens.Remove(r.MigrationToken, out var issued) || !state.Accounts.TryGetValue(issued.Email, out Account account))
                {
                    throw ApiError.Invalid(WebServiceResponses.Account.IncorrectToken, nameof(r.MigrationToken));
                }
                state.Forms.TryGetValue(issued.FormToken ?? string.Empty, out StoredForm form);
                return new FormsDownloadByMigrationTokenResponse
                {
                    Md5 = form?.Md5,
                    Description = form?.Description,
                    Pd3ContentBase64 = form?.Pd3ContentBase64,
                    Token = state.SignIn(account, r.TokenFor).Token,
                    Email = account.Email,
                    FormToken = form?.Token,
                    FormAction = issued.Action
                };
            }
        });

        app.Post<EDeclarationUploadRequest>(Controller, "EDeclarationUpload", (r, context) =>
        {
            StoredDeclaration declaration;
            lock (state.SyncRoot)
            {
                Account account = state.Caller(context);
                CheckMd5(r?.XmlBase64, r?.Md5, nameof(r.XmlBase64));
                StoredForm form = Owned(state, account, r.Token);
                declaration = new StoredDeclaration
                {
                    Refid = Guid.NewGuid().ToString("N"),
                    Form = form,
                    FormName = r.Form,
                    Xml = Base64Helper.DecodeToString(r.XmlBase64),
                    Status = 301,
                    StatusOpis = "Dokument w trakcie przetwarzania, sprawdź wynik następnej weryfikacji dokumentu",
                    Created = DateTime.Now
                };
                form.Declarations.Add(declaration);
                state.Declarations[declaration.Refid] = declaration;
            }
            _ = Process(state, hub, declaration);
            return new EDeclarationUploadResponse { Refid = declaration.Refid, Status = declaration.Status, StatusOpis = declaration.StatusOpis };
        });

        // The outcome of a declaration the client sent to the ministry itself.
        app.Post<EDeclarationReportRequest>(Controller, "EDeclarationReport", (r, context) =>
        {
            StoredDeclaration declaration;
            lock (state.SyncRoot)
            {
                StoredForm form = Owned(state, state.Caller(context), r?.Token);
                if (!state.Declarations.TryGetValue(r.Refid ?? string.Empty, out declaration) || declaration.Form != form)
                {
                    declaration = new StoredDeclaration { Refid = r.Refid, Form = form, Created = DateTime.Now };
                    form.Declarations.Add(declaration);
                    state.Declarations[r.Refid ?? string.Empty] = declaration;
                }
                else
                {
                    declaration.Modified = DateTime.Now;
                }
                declaration.FormName = r.Form;
                declaration.Status = r.Status;
                declaration.StatusOpis = r.StatusOpis;
            }
            _ = FollowGate(state, hub, gateUrl, logger, declaration);
            return null;
        });

        app.Post<EDeclarationStatusRequest>(Controller, "EDeclarationStatus", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                Account account = state.Caller(context);
                if (!state.Declarations.TryGetValue(r?.Refid ?? string.Empty, out StoredDeclaration declaration) || declaration.Form.Owner != account.Email)
                {
                    throw ApiError.Invalid(WebServiceResponses.Forms.EDeclarationNotSent, nameof(r.Refid));
                }
                ApiMessage message = (declaration.Status / 100) switch
                {
                    2 => WebServiceResponses.Forms.EDeclarationSuccess,
                    0 or 3 => WebServiceResponses.Forms.EDeclarationAwait,
                    4 => WebServiceResponses.Forms.EDeclarationRejected,
                    _ => WebServiceResponses.Forms.EDeclarationError
                };
                return new StatusWithUpo(declaration.Status, message) { Upo = declaration.Upo };
            }
        });

        app.Post<IncomeRequest>(Controller, "IncomeList", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                List<StoredForm> found = PayersForms(state, state.Caller(context), r, null);
                return new IncomeResponse { Incomes = found.Select(f => new Income { Description = f.Description, Form = f.Forms, TaxYear = f.TaxYear, Value = Matching(f, r).Get("Przychod") }).ToList() };
            }
        });

        app.Post<FormAuthorizationRequest>(Controller, "Autorization", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                StoredForm form = PayersForms(state, state.Caller(context), r, r.Forms).First();
                return new FormAuthorizationResponse { Description = form.Description, Form = form.Forms, Income = Matching(form, r).Get("Przychod"), TaxYear = form.TaxYear, RequireCorrection = [] };
            }
        });

        app.Post<TaxPayersRequest>(Controller, "TaxPayers", (r, context) =>
        {
            lock (state.SyncRoot)
            {
                Account account = state.Caller(context);
                var found = state.Forms.Values.Concat(state.EarlierReturns).Where(f => f.Owner == account.Email).OrderByDescending(f => f.Created)
                    .SelectMany(f => new[] { f.Payer, f.Partner }.Where(p => p != null).Select(p => (Form: f, Payer: p)))
                    .Where(x => string.IsNullOrWhiteSpace(r?.Search) || Identity.Any(k => x.Payer.Get(k)?.Contains(r.Search.Trim(), StringComparison.OrdinalIgnoreCase) == true))
                    .DistinctBy(x => x.Payer.Get("PESEL") ?? x.Payer.Get("NIP") ?? x.Payer.Get("PierwszeImie") + " " + x.Payer.Get("Nazwisko"))
                    .ToList();
                if (found.Count == 0)
                {
                    throw ApiError.Invalid(WebServiceResponses.Forms.NoDeclarationsToGetTaxPayers);
                }
                return new
                {
                    TaxPayersData = found.Select(x => new
                    {
                        x.Form.Description,
                        x.Form.TaxYear,
                        TaxPayer = TaxPayerFields.ToDictionary(k => k, k => x.Payer.Get(k))
                    }).ToList()
                };
            }
        });

        app.Post<NameAndSurnameHintsRequest>(Controller, "NameAndSurnameHints", (r, _) =>
        {
            lock (state.SyncRoot)
            {
                var payers = state.Forms.Values.SelectMany(f => new[] { f.Payer, f.Partner }).Where(p => p != null).ToList();
                return new NameAndSurnameHintsResponse { NearestNames = Nearest(payers, "PierwszeImie", r?.Name), NearestSurnames = Nearest(payers, "Nazwisko", r?.Surname) };
            }
        });
    }

    /// <summary>
    /// The returns accounts filed in earlier years, which the real service holds and this one is given
    /// at start: a JSON list of { "Owner": e-mail, "TaxYear", "Forms", "Description", "Payer": { "PESEL",
    /// "NIP", "PierwszeImie", "Nazwisko", "Przychod" }, "Partner": { ... } }. They answer IncomeList,
    /// Autorization and TaxPayers as the uploaded ones do.
    /// </summary>
    public static void LoadEarlierReturns(State state, string path)
    {
        List<StoredForm> returns = Wire.Deserialize<List<StoredForm>>(File.ReadAllText(path));
        lock (state.SyncRoot)
        {
            state.EarlierReturns.AddRange(returns);
        }
    }

    private static StoredForm Owned(State state, Account account, string token) =>
        token != null && state.Forms.TryGetValue(token, out StoredForm form) && form.Owner == account.Email ? form : throw ApiError.Invalid(WebServiceResponses.Forms.FormNotFoundInDatabase, "Token");

    private static void CheckMd5(string base64, string md5, string property)
    {
        try
        {
            if (base64 != null && string.Equals(CryptHelper.Md5(Base64Helper.DecodeToString(base64)), md5, StringComparison.OrdinalIgnoreCase))
            {
                return;
            }
        }
        catch (FormatException)
        {
        }
        throw ApiError.Invalid(WebServiceResponses.Forms.FormMD5Error, property);
    }

    private static bool Matches(StoredForm form, string search) =>
        string.IsNullOrWhiteSpace(search) || new[] { form.Description, form.Forms }
            .Concat(new[] { form.Payer, form.Partner }.Where(p => p != null).SelectMany(p => Identity.Select(p.Get)))
            .Any(text => text?.Contains(search.Trim(), StringComparison.OrdinalIgnoreCase) == true);

    /// <summary>
    /// The account's forms of the request's year whose payer or partner is the one asked about,
    /// newest first, of the named forms when any are named.
    /// </summary>
    private static List<StoredForm> PayersForms(State state, Account account, IncomeRequest request, List<string> forms)
    {
        List<StoredForm> found = state.Forms.Values.Concat(state.EarlierReturns)
            .Where(f => f.Owner == account.Email && f.TaxYear == request.Year)
            .Where(f => Matching(f, request) != null)
            .Where(f => forms == null || forms.Count == 0 || (f.Forms ?? string.Empty).Split('|').Intersect(forms, StringComparer.OrdinalIgnoreCase).Any())
            .OrderByDescending(f => f.Created).ToList();
        return found.Count > 0 ? found : throw ApiError.Invalid(WebServiceResponses.Forms.NoDeclarationsToLoadIncomeForYear(request.Year), "Year");
    }

    /// <summary>The date of birth a PESEL carries: YYMMDD, the century in the month (+80 1800s, +20 2000s, +40 2100s, +60 2200s).</summary>
    private static string BirthDate(string pesel)
    {
        if (pesel is not { Length: 11 } || !pesel.All(char.IsAsciiDigit))
        {
            return null;
        }
        int month = int.Parse(pesel[2..4]);
        int century = month switch { > 80 => 1800, > 60 => 2200, > 40 => 2100, > 20 => 2000, _ => 1900 };
        return DateTime.TryParseExact($"{century + int.Parse(pesel[..2])}-{month % 20:D2}-{pesel[4..6]}", "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date)
            ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : null;
    }

    /// <summary>Known spellings within two edits of the one asked about, closest first.</summary>
    private static List<string> Nearest(IEnumerable<Dictionary<string, string>> payers, string key, string asked)
    {
        if (string.IsNullOrWhiteSpace(asked))
        {
            return [];
        }
        string wanted = asked.Trim().ToUpperInvariant();
        return payers.Select(p => p.Get(key)?.Trim()).Where(n => !string.IsNullOrEmpty(n)).DistinctBy(n => n.ToUpperInvariant())
            .Select(n => (Name: n, Distance: Distance(n.ToUpperInvariant(), wanted))).Where(x => x.Distance <= 2)
            .OrderBy(x => x.Distance).ThenBy(x => x.Name, StringComparer.Ordinal).Select(x => x.Name).Take(5).ToList();
    }

    private static int Distance(string a, string b)
    {
        int[] previous = Enumerable.Range(0, b.Length + 1).ToArray();
        for (int i = 1; i <= a.Length; i++)
        {
            int[] current = new int[b.Length + 1];
            current[0] = i;
            for (int j = 1; j <= b.Length; j++)
            {
                current[j] = Math.Min(Math.Min(current[j - 1], previous[j]) + 1, previous[j - 1] + (a[i - 1] == b[j - 1] ? 0 : 1));
            }
            previous = current;
        }
        return previous[b.Length];
    }

    private static readonly string[] Identity = ["PierwszeImie", "Nazwisko", "NIP", "PESEL"];

    private static readonly string[] TaxPayerFields = ["PierwszeImie", "Nazwisko", "NIP", "PESEL", "DataUrodzenia", "Kraj", "Wojewodztwo", "Powiat", "Gmina", "Ulica", "NrDomu", "NrLokalu", "Miejscowosc", "KodPocztowy", "Poczta", "Email", "Telefon", "UrzadSkarbowy"];

    private static string Get(this Dictionary<string, string> person, string key) => person != null && person.TryGetValue(key, out string value) && !string.IsNullOrEmpty(value) ? value : null;

    /// <summary>The payer, else the partner, the request asks about.</summary>
    private static Dictionary<string, string> Matching(StoredForm form, IncomeRequest request) =>
        new[] { form.Payer, form.Partner }.FirstOrDefault(p => p != null && request.PayerMatches(p.Get("PESEL"), p.Get("NIP")));

    /// <summary>The form in the saved return that carries the payer's attributes, if it is XML.</summary>
    private static XElement SavedReturn(string pd3)
    {
        try
        {
            return XDocument.Parse(pd3).Descendants().FirstOrDefault(e => e.Attribute("MelsarelPESEL") != null || e.Attribute("MelsarelNIP") != null);
        }
        catch (System.Xml.XmlException)
        {
            return null;
        }
    }

    /// <summary>
    /// One person from the return's attributes of that prefix (MelsarelImie becomes PierwszeImie),
    /// with what the upload names them over it; none when neither says who it is.
    /// </summary>
    private static Dictionary<string, string> Person(TaxPayerDto named, XElement saved, string prefix)
    {
        Dictionary<string, string> person = saved?.Attributes().Where(a => a.Name.LocalName.StartsWith(prefix) && a.Value.Length > 0)
            .ToDictionary(a => a.Name.LocalName[prefix.Length..] is "Imie" ? "PierwszeImie" : a.Name.LocalName[prefix.Length..], a => a.Value) ?? [];
        foreach ((string key, string value) in new[] { ("PierwszeImie", named?.Name), ("Nazwisko", named?.Surname), ("NIP", named?.Nip), ("PESEL", named?.Pesel) })
        {
            if (value is { Length: > 0 })
            {
                person[key] = value;
            }
        }
        if (Identity.All(k => person.Get(k) == null))
        {
            return null;
        }
        person["DataUrodzenia"] = DateTime.TryParseExact(person.Get("DataUrodzenia"), ["dd-MM-yyyy", "dd.MM.yyyy", "yyyy-MM-dd", "d-M-yyyy", "d.M.yyyy"], CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date)
            ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : BirthDate(person.Get("PESEL"));
        return person;
    }

    private static FormDto ToDto(StoredForm form) => new()
    {
        Md5 = form.Md5,
        Token = form.Token,
        Forms = form.Forms,
        Description = form.Description,
        ApplicationType = form.ApplicationType,
        Created = form.Created,
        EDeclarations = form.Declarations.Select(d => new EDeclarationDto { Refid = d.Refid, Status = d.Status, StatusOpis = d.StatusOpis, Form = d.FormName, Created = d.Created, Modified = d.Modified }).ToList()
    };

    /// <summary>The status as the program reads it, and the UPO the gate gave.</summary>
    private class StatusWithUpo(int status, ApiMessage message) : EDeclarationStatusResponse(status, message)
    {
        public string Upo { get; set; }
    }

    private static readonly HttpClient Http = new();

    /// <summary>
    /// Asks the gate for the declaration's UPO while the gate has it in processing (301-303); each
    /// status the gate gives is kept with its text and UPO, and a change is told to the client. A
    /// gate that can't be reached leaves the reported status.
    /// </summary>
    private static async Task FollowGate(State state, IHubContext<ClientEventsHub, IClientEvents> hub, string gateUrl, ILogger logger, StoredDeclaration declaration)
    {
        while (declaration.Status is > 300 and < 400)
        {
            await Task.Delay(GatePollInterval);
            XElement reply;
            try
            {
                var request = new XElement(Soap + "Envelope", new XElement(Soap + "Body",
                    new XElement(GateXsd + "requestUPO", new XElement(GateXsd + "refId", declaration.Refid), new XElement(GateXsd + "language", "pl"))));
                using var content = new StringContent(request.ToString(SaveOptions.DisableFormatting), Encoding.UTF8, "text/xml");
                content.Headers.Add("SOAPAction", "urn:requestUPO");
                using HttpResponseMessage response = await Http.PostAsync(gateUrl, content);
                reply = XDocument.Parse(await response.Content.ReadAsStringAsync()).Descendants(GateXsd + "requestUPOResponse").Single();
            }
            catch (Exception ex) when (ex is HttpRequestException or System.Xml.XmlException or InvalidOperationException)
            {
                logger.LogWarning("The gate at {GateUrl} gave no status for {Refid}: {Error}", gateUrl, declaration.Refid, ex.Message);
                return;
            }
            int status = (int)reply.Element(GateXsd + "status");
            lock (state.SyncRoot)
            {
                if (status == declaration.Status)
                {
                    continue;
                }
                declaration.Status = status;
                declaration.StatusOpis = (string)reply.Element(GateXsd + "statusOpis");
                declaration.Upo = (string)reply.Element(GateXsd + "upo") is { Length: > 0 } upo ? upo : null;
                declaration.Modified = DateTime.Now;
                state.Save();
            }
            await hub.Clients.Group(declaration.Form.ClientID.ToString()).DeclarationStatusChanged(declaration.Refid);
        }
    }

    private static async Task Process(State state, IHubContext<ClientEventsHub, IClientEvents> hub, StoredDeclaration declaration)
    {
        await Task.Delay(ProcessingTime);
        bool wellFormed;
        try
        {
            XDocument.Parse(declaration.Xml);
            wellFormed = true;
        }
        catch (System.Xml.XmlException)
        {
            wellFormed = false;
        }
        lock (state.SyncRoot)
        {
            declaration.Status = wellFormed ? 200 : 401;
            declaration.StatusOpis = wellFormed ? "Przetwarzanie dokumentu zakończone poprawnie, pobierz UPO" : "Weryfikacja negatywna – dokument niezgodny ze wzorem (xsd)";
            declaration.Modified = DateTime.Now;
            state.Save();
        }
        await hub.Clients.Group(declaration.Form.ClientID.ToString()).DeclarationStatusChanged(declaration.Refid);
    }
}
