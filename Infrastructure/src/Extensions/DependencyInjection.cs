/*
 * Registers the infrastructure services in a Microsoft dependency-injection container through one
 * public extension, AddCoreInfrastructure. Helpers with a fixed lifetime are added as transient or
 * singleton. Every service that goes through AddStateful or AddWizardAdapter takes the lifetime
 * the caller supplies, so a host can make that whole group scoped or singleton in one place. Each
 * wizard step adapter is registered twice: as its own concrete type, and as a
 * Lazy<IWizardStepAdapter> that resolves that type only when its Value is read. The private
 * helpers only add ServiceDescriptor entries, and nothing is resolved during registration.
 */
using Infrastructure.Adapters;
using Infrastructure.Factories;
using Infrastructure.Mappers;
using Infrastructure.Services;
using ApplicationLogic.Abstraction;
using Common.WebService.Api;
using Common.Wizards;
using Common.Ending;
using Common.Forms;
using VELDANIA.WebService.Client;
using Microsoft.Extensions.DependencyInjection;
using Infrastructure.Abstraction;

namespace Infrastructure.Extensions;

public static class DependencyInjection
{
    /// <summary>
    /// statefulLifetime is applied to every AddStateful call here and, through AddWizardAdapters,
    /// to all adapters and both step adapter factories. Calling this method twice adds every
    /// descriptor again. A single resolve then gets the last entry, but enumerable resolves,
    /// including the Lazy&lt;IWizardStepAdapter&gt; list, get each entry twice.
    /// </summary>
    public static void AddCoreInfrastructure(this IServiceCollection services, ServiceLifetime statefulLifetime)
    {
        // Transient registration builds a new instance on every resolve, so no instance of these
        // three is shared between consumers.
        services.AddTransient<IOcrClient, OcrClientService>();
        services.AddTransient<IPdfService, PitProPdfService>();
        services.AddTransient<IPitProService, PitProService>();

        // These singletons live as long as the root container, whatever statefulLifetime is. If
        // statefulLifetime is Scoped, a singleton that took a stateful service as a dependency
        // would capture one scope's instance, and the default provider rejects that when scope
        // validation is on.
        services.AddSingleton<IGeographyAdapter, GeographyAdapter>();
        services.AddSingleton<IGeographyDictionaryService, GeographyDictionaryService>();
        services.AddSingleton<IConfigurationFieldsMapper, ConfigurationFieldsMapper>();
        services.AddSingleton<ILibraryVersionService, LibraryVersionService>();
        services.AddSingleton<IApiMessageMapper, ApiMessageMapper>();

        services.AddStateful<IAuthClientAdapter, AuthClientAdapter>(statefulLifetime);
        services.AddStateful<IVeldaniaAdapter, VeldaniaAdapter>(statefulLifetime);
        services.AddStateful<IAuthService, PitProAuthService>(statefulLifetime);
        services.AddStateful<IVeldaniaService, PitProVeldaniaService>(statefulLifetime);
        services.AddStateful<IAppInitializer, AppInitializer>(statefulLifetime);
        services.AddStateful<IWizardFlowService, WizardFlowService>(statefulLifetime);
        services.AddStateful<IMigrationTokenOpenService, MigrationTokenOpenService>(statefulLifetime);
        services.AddStateful<ISubWizardFlowService, SubWizardFlowService>(statefulLifetime);

        // The hub address is a singleton, while the notifiers, listener, hub client and channel
        // that follow take statefulLifetime.
        services.AddSingleton<IClientEventsHubAddress, ClientEventsHubAddress>();
        // This and the other two notifiers are registered under their concrete type rather than an
        // interface, so consumers must request them by that class.
        services.AddStateful<ScrapeStageNotifier, ScrapeStageNotifier>(statefulLifetime);
        services.AddStateful<DeclarationStatusNotifier, DeclarationStatusNotifier>(statefulLifetime);
        services.AddStateful<IDeclarationStatusEvents, DeclarationStatusEvents>(statefulLifetime);
        services.AddStateful<ClientEventsConnectionNotifier, ClientEventsConnectionNotifier>(statefulLifetime);
        services.AddStateful<IClientEventsListener, ClientEventsListener>(statefulLifetime);
        services.AddStateful<IClientEventsHubClient, ClientEventsHubClient>(statefulLifetime);
        services.AddStateful<IClientEventChannel, SignalRClientEventChannel>(statefulLifetime);
        services.AddStateful<IGovScrappingService, GovScrappingService>(statefulLifetime);
        // Both Null* implementations are fixed singletons. A host that needs other implementations
        // must register them after this call, because a single resolve takes the last
        // registration.
        services.AddSingleton<IActiveScrapeSessions, NullActiveScrapeSessions>();
        services.AddSingleton<IClientConnection, NullClientConnection>();
        services.AddStateful<ICustomDimensionService, CustomDimensionService>(statefulLifetime);
        services.AddStateful<IPitProAuthContext, PitProAuthContext>(statefulLifetime);
        services.AddStateful<IPhotoService, PitProPhotoService>(statefulLifetime);
        services.AddStateful<ITileContextService, TileContextService>(statefulLifetime);
        services.AddStateful<ITaxPayerDataCache, TaxPayerDataCache>(statefulLifetime);
        services.AddStateful<IWizardActivity, WizardActivity>(statefulLifetime);

        // The adapters and the two factories reuse statefulLifetime, so they live exactly as long
        // as the other stateful services.
        AddWizardAdapters(services, statefulLifetime);
    }

    /// <summary>
    /// Each row binds an adapter class to the element interface, input model and step model it
    /// handles, and the constraint on AddWizardAdapter makes a mismatched combination fail to
    /// compile. One element type may appear in several rows, as IPage does for the form and preview
    /// adapters, and QuestionFormInput serves several element types.
    /// </summary>
    private static void AddWizardAdapters(this IServiceCollection services, ServiceLifetime adapterLifetime)
    {
        services.AddWizardAdapter<TaxPayerStepAdapter, ITaxPayerWizard, ApplicationLogic.Models.WizardsInputs.QuestionFormInput, ApplicationLogic.Models.WizardsSteps.TaxPayerFormStep>(adapterLifetime);
        services.AddWizardAdapter<QuestionFormStepAdapter, IQuestionForm, ApplicationLogic.Models.WizardsInputs.QuestionFormInput, ApplicationLogic.Models.WizardsSteps.QuestionFormStep>(adapterLifetime);
        services.AddWizardAdapter<TaxWayStepAdapter, ITaxWay, ApplicationLogic.Models.WizardsInputs.QuestionFormInput, ApplicationLogic.Models.WizardsSteps.QuestionFormStep>(adapterLifetime);
        services.AddWizardAdapter<PageFormStepAdapter, IPage, ApplicationLogic.Models.WizardsInputs.PageFieldInput, ApplicationLogic.Models.WizardsSteps.PageFormStep>(adapterLifetime);
        services.AddWizardAdapter<PagePreviewStepAdapter, IPage, ApplicationLogic.Models.WizardsInputs.PageFieldInput, ApplicationLogic.Models.WizardsSteps.PagePreviewStep>(adapterLifetime);
        services.AddWizardAdapter<FormValidateStepAdapter, IFormValidate, ApplicationLogic.Models.WizardsInputs.FormValidateInput, ApplicationLogic.Models.WizardsSteps.ValidationStep>(adapterLifetime);
        services.AddWizardAdapter<ChooseWayAdapter, IChooseWay, ApplicationLogic.Models.WizardsInputs.ChooseWayInput, ApplicationLogic.Models.WizardsSteps.ChooseWayStep>(adapterLifetime);
        services.AddWizardAdapter<SafetyScreenAdapter, ISafetyScreen, ApplicationLogic.Models.WizardsInputs.SafetyScreenInput, ApplicationLogic.Models.WizardsSteps.SafetyScreenStep>(adapterLifetime);
        services.AddWizardAdapter<LoginScreenAdapter, ILogInScreen, ApplicationLogic.Models.WizardsInputs.LoginScreenInput, ApplicationLogic.Models.WizardsSteps.LoginScreenStep>(adapterLifetime);
        services.AddWizardAdapter<SendAndPrintAdapter, ISendAndPrint, ApplicationLogic.Models.WizardsInputs.SendAndPrintInput, ApplicationLogic.Models.WizardsSteps.SendAndPrintStep>(adapterLifetime);
        services.AddWizardAdapter<UltimateEndAdapter, IUltimateEnd, ApplicationLogic.Models.WizardsInputs.UltimateEndInput, ApplicationLogic.Models.WizardsSteps.UltimateEndStep>(adapterLifetime);
        services.AddWizardAdapter<CorrectionAdapter, IOrdZuSubWizard, ApplicationLogic.Models.WizardsInputs.CorrectionInput, ApplicationLogic.Models.WizardsSteps.CorrectionStep>(adapterLifetime);
        services.AddWizardAdapter<OPPAdapter, IOppScreen, ApplicationLogic.Models.WizardsInputs.OppInput, ApplicationLogic.Models.WizardsSteps.OppStep>(adapterLifetime);
        services.AddWizardAdapter<FixAndResendAdapter, IFixAndResendSubWizard, ApplicationLogic.Models.WizardsInputs.FixAndResendInput, ApplicationLogic.Models.WizardsSteps.FixAndResendStep>(adapterLifetime);
        services.AddWizardAdapter<OcrAdapter, IOcrQuestionForm, ApplicationLogic.Models.WizardsInputs.OcrInput, ApplicationLogic.Models.WizardsSteps.OcrSubWizardStep>(adapterLifetime);
        services.AddWizardAdapter<DialogStepAdapter, IDialogSubWizard, ApplicationLogic.Models.WizardsInputs.DialogInput, ApplicationLogic.Models.WizardsSteps.DialogStep>(adapterLifetime);
        services.AddWizardAdapter<FormSelectorStepAdapter, IFormSelector, ApplicationLogic.Models.WizardsInputs.FormSelectorInput, ApplicationLogic.Models.WizardsSteps.FormSelectorStep>(adapterLifetime);
        services.AddWizardAdapter<AttachmentStepAdapter, ISubFormSelector, ApplicationLogic.Models.WizardsInputs.AttachmentSelectorInput, ApplicationLogic.Models.WizardsSteps.AttachmentSelectorStep>(adapterLifetime);
        services.AddWizardAdapter<WizardInputAdapter, IWizardFormInput, ApplicationLogic.Models.WizardsInputs.QuestionFormInput, ApplicationLogic.Models.WizardsSteps.WizardInputFormStep>(adapterLifetime);

        // Registration order matters only for enumerable resolves of Lazy<IWizardStepAdapter>,
        // which return the lazies in the order of the rows above.
        services.AddStateful<IWizardStepAdapterFactory, WizardStepAdapterFactory>(adapterLifetime);
        services.AddStateful<ISubWizardStepAdapterFactory, SubWizardStepAdapterFactory>(adapterLifetime);
    }

    /// <summary>
    /// TElement only has to be a reference type. TAdapter must implement the matching generic
    /// adapter interface, and the lambda below relies on that interface converting to the
    /// non-generic IWizardStepAdapter.
    /// </summary>
    private static void AddWizardAdapter<TAdapter, TElement, TInput, TStep>(
        this IServiceCollection services,
        ServiceLifetime lifetime)
        where TAdapter : class, IWizardStepAdapter<TElement, TInput, TStep>
        where TElement : class
    {
        // Registering the adapter as itself lets the Lazy below, and any consumer, resolve the
        // exact adapter class.
        services.Add(new ServiceDescriptor(typeof(TAdapter), typeof(TAdapter), lifetime));

        // Every adapter shares the service type Lazy<IWizardStepAdapter>, so
        // IEnumerable<Lazy<IWizardStepAdapter>> yields one lazy per row without constructing any
        // adapter. sp is the provider that resolved the Lazy, so with Scoped lifetime Value
        // returns that scope's adapter. With Transient, each Lazy builds its own adapter once.
        services.Add(new ServiceDescriptor(
            typeof(Lazy<IWizardStepAdapter>),
            sp => new Lazy<IWizardStepAdapter>(() => sp.GetRequiredService<TAdapter>()),
            lifetime));
    }

    /// <summary>
    /// This works like the built-in Add with an explicit lifetime. The constraint makes the
    /// compiler reject an implementation type that does not implement the interface.
    /// </summary>
    private static void AddStateful<TInterface, TImplementation>(
        this IServiceCollection services,
        ServiceLifetime lifetime)
        where TInterface : class
        where TImplementation : class, TInterface
    {
        services.Add(new ServiceDescriptor(
            typeof(TInterface),
            typeof(TImplementation),
            lifetime));
    }
}
