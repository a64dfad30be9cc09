/*
 * Extension methods that register the app's view models, mapping strategies, wizard steps, pages
 * and services with the dependency injection container, each returning the same collection so the
 * calls can be chained. The lifetime chosen for each registration decides sharing: transient types
 * give a new instance on every resolve, while singletons give one instance for the container's
 * life. RegisterWizardSteps fills a WizardStepRegistry that pairs each wizard step type with a
 * view model type and a view type, and registers the views in the container. The same registry
 * instance is passed to PlatformRegistrar and then registered as a singleton, so platform code can
 * add its own steps to it.
 */
using ApplicationLogic.Abstraction;
using Maui.Abstraction;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Services;
using Domain.Entities;
using Maui.Mappers;
using Maui.Pages;
using Maui.Services;
using Maui.ViewModels;
using Maui.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Maui.Decorators;
using Maui.Extensions;
using Maui.Factories;
using Maui.Factories.OptionsBuilders;
using Maui.Helpers;
using Maui.ViewModels.Login;
using Maui.ViewModels.Wizard;
using Maui.Views;
using Microsoft.Extensions.DependencyInjection;
using SharedInterface.Abstraction;

namespace Maui.Extensions;

internal static class DependencyInjectionExtensions
{
        
        /// <summary>
        /// Registers the view models used by pages, wizard steps, fields and the login screens;
        /// apart from the two singletons below, every call here gives a fresh instance per resolve.
        /// </summary>
        public static IServiceCollection AddViewModels(this IServiceCollection services)
        {
            services.AddTransient<WizardStepViewModel>();
            services.AddTransient<LoginDataStepViewModel>();
            services.AddTransient<TaxPayerStepViewModel>();
            services.AddTransient<OppStepViewModel>();
            services.AddTransient<CorrectionStepViewModel>();
            services.AddTransient<ValidationStepViewModel>();
            services.AddTransient<SendAndPrintViewModel>();
            services.AddTransient<UltimateEndStepViewModel>();
            // One shared instance holds the wizard flow page state, so every consumer sees the
            // same view model.
            services.AddSingleton<WizardFlowPageViewModel>();
            // The factory forwards to the concrete singleton, so the interface and the class
            // resolve to the same object; registering the interface with its own implementation
            // type would create a second, separate instance.
            services.AddSingleton<IWizardNavigationController>(sp => sp.GetRequiredService<WizardFlowPageViewModel>());
            services.AddTransient<EditFieldPageViewModel>();
            services.AddTransient<ErrorDetailsViewModel>();
            // Modal navigation is registered here as a singleton, so every view model that injects
            // it shares one instance.
            services.AddSingleton<IModalNavigationService, ModalNavigationService>();
            services.AddTransient<StepDataFieldViewModel>();
            services.AddTransient<DataFieldViewModel>();
            services.AddTransient<QuestionFieldViewModel>();
            services.AddTransient<QuestionMonthSelectorViewModel>();
            services.AddTransient<QuestionRadioGroupViewModel>();
            services.AddTransient<MainPageViewModel>();
            services.AddTransient<LoginPageViewModel>();
            services.AddTransient<TestDevPageViewModel>();
            services.AddTransient<ValidationErrorViewModel>();
            services.AddTransient<OcrResultsViewModel>();
            services.AddTransient<OcrConfirmationViewModel>();
            services.AddTransient<FixAndResendStepViewModel>();
            services.AddTransient<ConsentViewModel>();
            services.AddTransient<TutorialPageViewModel>();
            services.AddTransient<ContactPageViewModel>();
            services.AddTransient<PageStepViewModel>();
            services.AddTransient<OptionsStepViewModel>();
            services.AddTransient<LicenseAgreementStepViewModel>();
            services.AddTransient<PdfStepViewModel>();
            services.AddTransient<RecentSettlementsViewModel>();
            services.AddTransient<MObywatelAuthorizationStepViewModel>();
            services.AddTransient<InputFormEntryViewModel>();
            services.AddTransient<LoginFormViewModel>();
            services.AddTransient<LoginEmailViewModel>();
            services.AddTransient<LoginPasswordViewModel>();
            services.AddTransient<LoginCodeViewModel>();
            services.AddTransient<LoginActivationViewModel>();
            services.AddTransient<LoginGoogleAccountViewModel>();
            services.AddTransient<LoginRegisterViewModel>();
            services.AddTransient<LoginGoogleRegisterViewModel>();
            services.AddTransient<LoginApiErrorViewModel>();
            services.AddTransient<LoginGoogleViewModel>();
            services.AddTransient<LoginConsentsViewModel>()
                ;
            return services;
        }
        
        /// <summary>
        /// Registers several implementations under the same interfaces. Resolving IEnumerable of an
        /// interface yields all of them in registration order, and resolving a single instance
        /// yields the last one registered.
        /// </summary>
        public static IServiceCollection AddMappingStrategies(this IServiceCollection services)
        {
            // Form question mapper strategies for sequential processing
            services.AddTransient<IFormQuestionMapperStrategy, StandardFormQuestionMapper>();
            // Registered after StandardFormQuestionMapper, so it comes second when the strategies
            // are enumerated.
            services.AddTransient<IFormQuestionMapperStrategy, MonthSelectorQuestionMapper>();
            
            // Legacy step mapper strategies
            services.AddTransient<IWizardStepFieldsMapperStrategy, QuestionFormStepMapper>();
            // Four step mapper strategies share this interface; consumers that take the collection
            // receive them in this order.
            services.AddTransient<IWizardStepFieldsMapperStrategy, PageFormStepMapper>();
            services.AddTransient<IWizardStepFieldsMapperStrategy, PagePreviewStepMapper>();
            services.AddTransient<IWizardStepFieldsMapperStrategy, WizardInputFormStepMapper>();
            
            // As a singleton, any transient strategies taken in its constructor live as long as
            // the mapper does.
            services.AddSingleton<IWizardFieldMapper, WizardFieldMapper>();
            
            return services;
        }
        
        /// <summary>
        /// Each step type is paired with a view model and a view; the view models are registered in
        /// AddViewModels, and the views are registered here so they can be resolved by type.
        /// </summary>
        public static IServiceCollection RegisterWizardSteps(this IServiceCollection services)
        {
            // Created directly rather than by the container, so it can be filled before being
            // handed over as a ready instance.
            var registry = new WizardStepRegistry();
            // Static pairing: every TaxPayerFormStep gets the same view model and view types.
            registry.Register<TaxPayerFormStep, TaxPayerStepViewModel, TaxPayerStepView>();
            services.AddTransient<TaxPayerStepView>();
            registry.Register<OppStep, OppStepViewModel, OppStepView>();
            services.AddTransient<OppStepView>();
            registry.Register<CorrectionStep, CorrectionStepViewModel, CorrectionStepView>();
            services.AddTransient<CorrectionStepView>();
            registry.Register<FixAndResendStep, FixAndResendStepViewModel, FixAndResendStepView>();
            services.AddTransient<FixAndResendStepView>();
            // WizardInputFormStep steps are shown with the options view model and view.
            registry.Register<WizardInputFormStep, OptionsStepViewModel, OptionsStepView>();
            services.AddTransient<OptionsStepView>();
            
            // Register QuestionFormStep with dynamic selection of view and viewmodel based on layout
            registry.Register<QuestionFormStep>(step =>
            {
                // The layout of the first question picks the pair; if the step has no questions,
                // layout is null and no branch below matches. For example, a first question with
                // the Pdf layout yields PdfStepViewModel with PdfStepView.
                var layout = step.Questions.FirstOrDefault()?.Layout;
                
                if (layout == ApplicationLogic.Enums.QuestionFormLayout.LicenseAgreement)
                {
                    return (typeof(LicenseAgreementStepViewModel), typeof(LicenseAgreementView));
                }
                if (layout == ApplicationLogic.Enums.QuestionFormLayout.LoginData)
                {
                    return (typeof(LoginDataStepViewModel), typeof(LoginDataView));
                }
                
                if (layout == ApplicationLogic.Enums.QuestionFormLayout.MObywatel)
                {
                    return (typeof(MObywatelAuthorizationStepViewModel), typeof(MObywatelAuthorizationView));
                }
                
                if (layout == ApplicationLogic.Enums.QuestionFormLayout.Pdf)
                {
                    return (typeof(PdfStepViewModel), typeof(PdfStepView));
                }
                
                // Fallback for a null layout or any layout not checked above.
                return (typeof(WizardStepViewModel), typeof(WizardStepView));
            });
            
            // Login screen steps use the generic step view model and view, the same pair as the
            // QuestionFormStep fallback.
            registry.Register<LoginScreenStep, WizardStepViewModel, WizardStepView>();
            // Registers the views returned by the QuestionFormStep selector so whichever one it
            // picks can be resolved.
            services.AddTransient<WizardStepView>();
            services.AddTransient<LoginDataView>();
            services.AddTransient<OptionsStepView>();
            services.AddTransient<LicenseAgreementView>();
            services.AddTransient<PdfStepView>();
            services.AddTransient<MObywatelAuthorizationView>();
            // Page form and page preview steps share one view model type but use different views.
            registry.Register<PageFormStep, PageStepViewModel, PageFormView>();
            registry.Register<PagePreviewStep, PageStepViewModel, PagePreviewView>();
            services.AddTransient<PageFormView>();
            services.AddTransient<PagePreviewView>();
            registry.Register<ValidationStep, ValidationStepViewModel, ValidationStepView>();
            services.AddTransient<ValidationStepView>();
            registry.Register<SendAndPrintStep, SendAndPrintViewModel, SendAndPrintView>();
            services.AddTransient<SendAndPrintView>();
            registry.Register<UltimateEndStep, UltimateEndStepViewModel, UltimateEndStepView>();
            services.AddTransient<UltimateEndStepView>();
            
            // Let Platform-specific code register its wizard steps
            PlatformRegistrar.RegisterPlatformWizardSteps(services, registry);

            // Register the registry as a singleton
            services.AddSingleton<IWizardStepRegistry>(registry);
            
            // The registry registered as a singleton is the same object that PlatformRegistrar
            // received, so steps it added are part of the registry consumers resolve.
            return services;
        }
        
        /// <summary>
        /// Pages are transient, so each navigation that resolves a page gets a new instance.
        /// </summary>
        public static IServiceCollection RegisterPages(this IServiceCollection services)
        {
            services.AddTransient<WizardFlowPage>();
            services.AddTransient<RecentSettlementsPage>();
            services.AddTransient<OcrResultsPage>();
            services.AddTransient<OcrConfirmationPage>();
            services.AddTransient<ConsentPage>();
            services.AddTransient<TutorialPage>();
            
            return services;
        }
        
        /// <summary>
        /// Registers application services, factories, decorators and options builders. Most are
        /// singletons, so state they hold is shared across the whole app.
        /// </summary>
        public static IServiceCollection RegisterServices(this IServiceCollection services)
        {
            services.AddSingleton<IDialogService, DialogService>();
            services.AddSingleton<IDeviceDisplayService, DeviceDisplayService>();
            services.AddSingleton<ISystemPermissionsService, SystemPermissionsService>();
            services.AddSingleton<INavigationService, NavigationService>();
            services.AddSingleton<IWizardValueService, WizardValueService>();
            // Backed by WizardFieldValueService, a separate singleton from the WizardValueService
            // registered for IWizardValueService.
            services.AddSingleton<IWizardFieldController, WizardFieldValueService>();
                                    
            // Transient, so each consumer gets its own UI state instance rather than a shared one.
            services.AddTransient<IWizardUIStateService, WizardUIStateService>();
            
            // Also transient: each consumer gets its own step loading service.
            services.AddTransient<IWizardStepLoadingService, WizardStepLoadingService>();
            services.AddSingleton<IUpdateService, UpdateService>();
            services.AddSingleton<IMetricsService, MauiMetricsService>();
            services.AddSingleton<IWizardNavigationService, WizardNavigationService>();
            services.AddSingleton<IPendingOperationsService, PendingOperationsService>();
            services.AddSingleton<IWizardFieldHandlerService, WizardFieldHandlerService>();
            services.AddSingleton<IClientInfoProvider, MauiClientInfoProvider>();
            services.AddSingleton<IApiMessageActionService, ApiMessageActionService>();            
            
            // Auth state notifier for Link and Login communication
            services.AddSingleton<AuthStateNotifier>();
            // The notifiers are registered by concrete type as singletons, so every class that
            // injects one shares the same instance.
            services.AddSingleton<WizardStateNotifier>();
            services.AddSingleton<IDebouncer, Debouncer>();
            
            // Register MauiInitializer for async device ID initialization
            services.AddSingleton<IMauiInitializer, MauiInitializer>();
            
            // Register factories for improved scalability and organization
            services.AddSingleton<IWizardStepFactory, WizardStepFactory>();
            // Factories are singletons, so one instance of each serves the whole app.
            services.AddSingleton<IWizardFieldViewModelFactory, WizardFieldViewModelFactory>();
            services.AddSingleton<IWizardInputFactory, WizardInputFactory>();
            services.AddSingleton<IWizardNavigationDecisionFactory, WizardNavigationDecisionFactory>();
            services.AddSingleton<IFieldOptionsBuilderFactory, FieldOptionsBuilderFactory>();
            
            // The flow service decorators are singletons as well, so all callers go through the
            // same decorator instance.
            services.AddSingleton<IAsyncWizardFlowServiceDecorator, AsyncWizardFlowServiceDecorator>();
            services.AddSingleton<IAsyncSubWizardFlowServiceDecorator, AsyncSubWizardFlowServiceDecorator>();
            
            // Register modular field options builders
            services.AddSingleton<IFieldOptionsBuilder, DropdownOptionsBuilder>();
            // Second IFieldOptionsBuilder implementation; consumers that take the collection
            // receive the dropdown builder first, then this one.
            services.AddSingleton<IFieldOptionsBuilder, YearOptionsBuilder>();
            // A single cache instance is shared by every service that injects IMemoryCache.
            services.AddSingleton<IMemoryCache, MemoryCache>();
            
            return services;
        }
    }
