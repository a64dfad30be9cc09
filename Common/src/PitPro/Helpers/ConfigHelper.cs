/*
 * Holds endpoint URIs, two flags and an optional secret, each with a built-in default, plus the
 * name of a config file. LoadFrom overwrites these from a name-value collection and returns the
 * same instance, so it can be chained after construction. A key that is missing or empty keeps the
 * current value, so repeated calls layer their settings. Three of the overridden URIs also
 * register their host with HttpClientProvider's certificate validator. The defaults are never
 * registered.
 */
using System;
using System.Collections.Specialized;
using Common.Helpers;

namespace PitPro.Helpers;

public class ConfigHelper
{
    public static string PitProConfigFile { get; } = "PitPro.config";
    public string WsdlMfEndPoint { get; private set; } = @"https://bramka.e-deklaracje.mf.gov.pl/uslugi/dokumenty/";
    public Uri MelsarelApiUri { get; private set; } = new("https://api.taxpayer.example/");
    public Uri MelsarelOcrUri { get; private set; } = new("https://ocr.taxpayer.example/");
    public Uri MelsarelWebUri { get; private set; } = new("https://www.taxpayer.example/");
    public Uri MelsarelStatic { get; private set; } = new("https://static.taxpayer.example/");
    public Uri FallbackMigrationTokenTarget { get; private set; } = new("https://pit.taxpayer.example/");
    public bool ForceFallbackMigrationTokenTarget { get; private set; }
    public bool SaveDebugFiles { get; private set; }
    public string? PhoneAuthSecret { get; private set; }

    /// <summary>
    /// A null collection leaves every value unchanged. Settings are applied in order, so an
    /// exception partway through leaves the earlier ones already replaced.
    /// </summary>
    public ConfigHelper LoadFrom(NameValueCollection? args)
    {
        if (args == null) return this;

        var argWsdlMfEndPoint = args["WsdlMfEndPoint"];
        WsdlMfEndPoint = ! string.IsNullOrEmpty(argWsdlMfEndPoint)
            ? argWsdlMfEndPoint
            : WsdlMfEndPoint;

        var argMelsarelApiUri = args["MelsarelApiUri"];
        // This goes through AddCertificateValidator. MelsarelWebUri and
        // FallbackMigrationTokenTarget below are parsed with a plain new Uri and register nothing.
        MelsarelApiUri = ! string.IsNullOrEmpty(argMelsarelApiUri)
            ? AddCertificateValidator(argMelsarelApiUri)
            : MelsarelApiUri;

        var argMelsarelOcrUri = args["MelsarelOcrUri"];
        MelsarelOcrUri = ! string.IsNullOrEmpty(argMelsarelOcrUri)
            ? AddCertificateValidator(argMelsarelOcrUri)
            : MelsarelOcrUri;

        var argMelsarelWebUri = args["MelsarelWebUri"];
        MelsarelWebUri = ! string.IsNullOrEmpty(argMelsarelWebUri)
            ? new Uri(argMelsarelWebUri)
            : MelsarelWebUri;
        
        var argMelsarelStatic = args["MelsarelStatic"];
        MelsarelStatic = ! string.IsNullOrEmpty(argMelsarelStatic)
            ? AddCertificateValidator(argMelsarelStatic)
            : MelsarelStatic;
        
        var argFallbackMigrationTokenTarget = args["FallbackMigrationTokenTarget"];
        FallbackMigrationTokenTarget = ! string.IsNullOrEmpty(argFallbackMigrationTokenTarget)
            ? new Uri(argFallbackMigrationTokenTarget)
            : FallbackMigrationTokenTarget;

        var argForceFallbackMigrationTokenTarget = args["ForceFallbackMigrationTokenTarget"];
        // bool.Parse accepts "true" or "false" in any case. Any other text throws FormatException.
        ForceFallbackMigrationTokenTarget = ! string.IsNullOrEmpty(argForceFallbackMigrationTokenTarget)
            ? bool.Parse(argForceFallbackMigrationTokenTarget)
            : ForceFallbackMigrationTokenTarget;

        var argSaveDebugFiles = args["SaveDebugFiles"];
        SaveDebugFiles = ! string.IsNullOrEmpty(argSaveDebugFiles)
            ? bool.Parse(argSaveDebugFiles)
            : SaveDebugFiles;
        
        var argPhoneAuthSecret = args["PhoneAuthSecret"];
        // The value is only replaced by a non-empty entry. Otherwise it stays null or keeps what
        // an earlier call set.
        PhoneAuthSecret = ! string.IsNullOrEmpty(argPhoneAuthSecret)
            ? argPhoneAuthSecret
            : PhoneAuthSecret;

        return this;
    }

    /// <summary>
    /// Parsing an invalid or relative URI throws UriFormatException. In that case nothing is
    /// registered and the property is not assigned. The host is registered before the Uri is
    /// returned, and DnsSafeHost gives it without a port.
    /// </summary>
    private Uri AddCertificateValidator(string value)
    {
        var uri               = new Uri(value);
        HttpClientProvider.AddCertificateValidator(uri.DnsSafeHost);
        return uri;
    }
}
