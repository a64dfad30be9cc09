/*
 * Startup step that configures the PitPro service first, then returns the draft repository's
 * asynchronous initialization task.
 */
using ApplicationLogic.Abstraction;


namespace Infrastructure.Services;

internal class AppInitializer(IPitProService pitProService, IPitFormDraftRepository pitFormDraftRepository)
    : IAppInitializer
{
    public Task InitializeAsync()
    {
        pitProService.ConfigurePitPro();
        return pitFormDraftRepository.InitializeAsync();
    }
}
