// A stand-in for the program's web API (settings PitPro:ApiUrl and PitPro:OcrUrl both point at it):
// the routes {base}/{Controller}/{method} its clients call, and the client-events hub. It listens on
// 127.0.0.1:5080 unless --urls says otherwise. With --StateDir DIR it keeps its state in a file there (State).
using Common.Helpers;
using Microsoft.AspNetCore.SignalR;

namespace WebApi;

public static class WebApiServer
{
    public const string DefaultUrl = "http://127.0.0.1:5080";

    public static WebApplication Build(string[] args)
    {
        WebApplicationBuilder builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
        if (string.IsNullOrEmpty(builder.Configuration["urls"]))
        {
            builder.WebHost.UseUrls(DefaultUrl);
        }
        builder.Services.AddSingleton<State>();
        builder.Services.AddSingleton<ScrapeSessions>();
        builder.Services.AddSignalR().AddJsonProtocol(options => ClientEventsHubJson.Configure(options.PayloadSerializerOptions));

        WebApplication app = builder.Build();
        State state = app.Services.GetRequiredService<State>();
        ILogger logger = app.Services.GetRequiredService<ILoggerFactory>().CreateLogger("WebApi");
        if (app.Configuration["StateDir"] is { Length: > 0 } stateDir)
        {
            // What the calls changed is written after each of them; FormsRoutes writes the statuses a send gets later.
            state.Load(stateDir);
            app.Use(async (context, next) =>
            {
                await next();
                state.Save();
            });
        }
        AccountRoutes.Map(app, state, app.Configuration.GetValue<bool>("Mfa"));
        FormsRoutes.Map(app, state, app.Services.GetRequiredService<IHubContext<ClientEventsHub, IClientEvents>>());
        if (app.Configuration["EarlierReturns"] is { Length: > 0 } earlierReturns)
        {
            FormsRoutes.LoadEarlierReturns(state, earlierReturns);
        }
        // The same secret as the program's setting PhoneAuthSecret (PitProService gives it this value).
        OcrRoutes.Map(app, app.Configuration["PhoneAuthSecret"] ?? "<phone-auth-secret>", logger);
        ScrapeRoutes.Map(app, app.Services.GetRequiredService<ScrapeSessions>());
        OtherRoutes.Map(app, state, logger);
        GoogleRoutes.Map(app, app.Configuration);
        UpdateRoutes.Map(app, app.Configuration);
        app.MapHub<ClientEventsHub>("/Client/ClientEventsHub");
        return app;
    }
}
