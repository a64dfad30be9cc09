/*
 * Registers the same four application services for two hosts, each with different lifetimes. The
 * MAUI variant makes the wizard context, question state and end-step notifier singletons shared by
 * the whole app. The web variant makes them scoped, so each DI scope gets its own copy. The draft
 * service is transient in both.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Services;
using Microsoft.Extensions.DependencyInjection;

namespace ApplicationLogic.Extensions;

public static class DependencyInjection
{
    public static void AddMauiApplicationLogic(this IServiceCollection services)
    {
        services.AddTransient<IPitFormDraftService, PitFormDraftService>();
        services.AddSingleton<IUltimateEndStepNotifier, UltimateEndStepNotifier>();
        services.AddSingleton<IWizardContext, WizardContext>();
        services.AddSingleton<IPitsQuestionStateService, PitsQuestionStateService>();
    }

    public static void AddWebApplicationLogic(this IServiceCollection services)
    {
        services.AddTransient<IPitFormDraftService, PitFormDraftService>();
        services.AddScoped<IUltimateEndStepNotifier, UltimateEndStepNotifier>();
        services.AddScoped<IWizardContext, WizardContext>();
        services.AddScoped<IPitsQuestionStateService, PitsQuestionStateService>();
    }
}
