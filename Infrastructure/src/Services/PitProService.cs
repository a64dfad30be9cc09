/*
 * Builds the web service configuration from settings and applies it through static calls on the
 * client and the serializer. It then loads geography data, in that order.
 */
using System.Collections.Specialized;
using VELDANIA.Controllers;
using VELDANIA.Factories;
using VELDANIA.WebService;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Settings;
using PitPro.Helpers;

namespace Infrastructure.Services;

internal class PitProService : IPitProService
{
    private readonly PitProSettings pitProAPISettings;

    public PitProService(PitProSettings pitProAPISettings)
    {
        this.pitProAPISettings = pitProAPISettings;
    }
    
    public void ConfigurePitPro()
    {
        var serviceConfig = new ConfigHelper();

        var config = new NameValueCollection();
        config.Add("WsdlMfEndPoint", pitProAPISettings.WsdlMfUrl);
        config.Add("MelsarelApiUri", pitProAPISettings.ApiUrl);
        config.Add("MelsarelOcrUri", pitProAPISettings.OcrUrl);
        config.Add("PhoneAuthSecret", "<phone-auth-secret>");

        serviceConfig.LoadFrom(config);

        WSClient.ApplyConfig(serviceConfig);
        // The serializer gets a new ConfigHelper, not the instance loaded with the endpoint values
        // above.
        ModelSerialization.ApplyConfig(new ConfigHelper());
        Geography.LoadGeography();
    }
}
