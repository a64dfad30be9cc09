using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using SharedInterface.Abstraction;
using SharedInterface.Services;

namespace SharedInterface.Extensions;

public static class DependencyInjection
{
    public static void AddMauiSharedInterface(this IServiceCollection services)
    {
        services.TryAddSingleton(TimeProvider.System);
        services.AddTransient<ILoginService, LoginService>();
        // One login state for the whole app: the dialog's screens all read and move the same one.
        services.AddSingleton<ILoginStore, LoginStore>();
    }
}
