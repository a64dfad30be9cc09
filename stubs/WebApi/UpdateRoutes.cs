// A stand-in for the server of the program's updates (setting MauiSpecific:UpdateManifestBaseUrl points
// at {this}/updates): {base}/{distributionId}/updates.json is the manifest of the release it is given
// (settings Release:Version and Release:Installer, a file whose SHA-256 it computes), and
// {base}/{distributionId}/{file} the installer itself. With no release given the manifest names none.
using System.Security.Cryptography;

namespace WebApi;

public static class UpdateRoutes
{
    public static void Map(IEndpointRouteBuilder app, IConfiguration configuration)
    {
        app.MapGet("/updates/{distributionId:guid}/updates.json", (Guid distributionId, HttpRequest request) =>
        {
            if (Release(configuration) is not (string version, string installer))
            {
                return Results.Json(new { });
            }
            using FileStream file = File.OpenRead(installer);
            return Results.Json(new
            {
                Version = version,
                Url = $"{request.Scheme}://{request.Host}/updates/{distributionId}/{Uri.EscapeDataString(Path.GetFileName(installer))}",
                Sha256 = Convert.ToHexStringLower(SHA256.HashData(file)),
            });
        });

        app.MapGet("/updates/{distributionId:guid}/{name}", (Guid distributionId, string name) =>
            Release(configuration) is (_, string installer) && name == Path.GetFileName(installer)
                ? Results.File(Path.GetFullPath(installer), "application/octet-stream")
                : Results.NotFound());
    }

    private static (string Version, string Installer)? Release(IConfiguration configuration) =>
        configuration["Release:Version"] is { Length: > 0 } version && configuration["Release:Installer"] is { Length: > 0 } installer ? (version, installer) : null;
}
