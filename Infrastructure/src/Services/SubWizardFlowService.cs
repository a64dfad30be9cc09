/*
 * Drives whichever sub-wizard the persistence service currently holds. It maps that sub-wizard to
 * a UI step, applies inputs through the step adapter factory, moves a question index on the
 * current draft, and ends the sub-wizard by commit or rollback. Every call reads the sub-wizard
 * and draft fresh from persistence, so the only state kept here is the customization built in the
 * constructor. Taxpayer sub-wizards are read through the taxpayer data cache, which is invalidated
 * after a prefill or a taxpayer commit with no errors, so the next read rebuilds it from the
 * sub-wizard.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;

using Common;
using Common.Custom;
using Common.Wizards;

using Domain.Wizard;

using Infrastructure.Abstraction;
using Infrastructure.Extensions;
using Infrastructure.Helpers;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Infrastructure.Services
{
   internal sealed class SubWizardFlowService : ISubWizardFlowService
   {
      private readonly ISubWizardStepAdapterFactory subWizardStepAdapterFactory;
      private readonly IWizardPersistenceService persistence;
      private readonly ITaxPayerDataCache taxPayerDataCache;
      private readonly IVeldaniaAdapter veldaniaAdapter;
      private readonly IWizardActivity activity;
      private readonly IAnalyticsService analyticsService;
      /// <summary>
      /// its values are copied once from the provider's current custom in the constructor, and
      /// every later Commit of a plain wizard uses those
      /// </summary>
      private readonly Customization customization;

      public SubWizardFlowService(ISubWizardStepAdapterFactory subWizardStepAdapterFactory,
          IWizardPersistenceService persistence,
          ITaxPayerDataCache taxPayerDataCache,
          IVeldaniaAdapter veldaniaAdapter,
          IWizardActivity activity,
          IAnalyticsService analyticsService,
          ICustomProvider customProvider)
      {
         this.subWizardStepAdapterFactory = subWizardStepAdapterFactory;
         this.persistence = persistence;
         this.taxPayerDataCache = taxPayerDataCache;
         this.veldaniaAdapter = veldaniaAdapter;
         this.activity = activity;
         this.analyticsService = analyticsService;

         var custom = customProvider.GetCurrentCustom();
         customization = new Common.Custom.Customization
         {
            CELOPP = custom.CelSzczegolowy,
            KRS = custom.Krs
         };
      }

      /// <summary>
      /// raised after a commit that returned no errors, or after a rollback - never when the commit
      /// hands errors back
      /// </summary>
      public event Action Closed;

      /// <summary>
      /// marks the draft as being inside a sub-wizard and logs the page view for its path; nothing
      /// is saved here
      /// </summary>
      public void Attach()
      {
         PitFormDraft pitFormDraft = persistence.GetCurrentDraft();
         pitFormDraft.StartSubwizard();
         analyticsService.LogVirtualPageView(AnalyticsEventHelper.GetSubWizardPath(persistence.GetCurrentSubWizard(), pitFormDraft.SettlementMode), null);
      }

      public ApplicationLogic.Models.WizardsSteps.IWizardUiStep GetCurrentStep()
      {
         ISubWizard subWizard = persistence.GetCurrentSubWizard();
         PitFormDraft pitFormDraft = persistence.GetCurrentDraft();
         // the adapter is chosen by the sub-wizard's type and builds the step from both the
         // sub-wizard and the draft
         return subWizardStepAdapterFactory.GetForElement(subWizard.GetSubWizardType()).MapToStep(subWizard, pitFormDraft);
      }

      public async Task<StepApplyResult> SetValueAsync<TInput>(TInput input, CancellationToken cancellationToken = default)
      {
         // the scope is disposed on every exit, including a failed save, so the activity's
         // completed count always catches up with started
         using var running = activity.Track();
         ISubWizard subWizard = persistence.GetCurrentSubWizard();
         // the save runs whatever the result reports, and the result is handed back unchanged
         StepApplyResult result = subWizardStepAdapterFactory.ApplyInput<TInput>(subWizard.GetSubWizardType(), subWizard, input);
         await persistence.SaveAsync(cancellationToken);
         return result;
      }

      /// <summary>
      /// both public overloads convert through the adapter into the common taxpayer and share the
      /// private path below
      /// </summary>
      public Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, CancellationToken cancellationToken = default)
         => PrefillCurrentTaxPayerAsync(veldaniaAdapter.CreateTaxPayer(taxPayer), cancellationToken);

      public Task PrefillCurrentTaxPayerAsync(ApplicationLogic.Models.TaxPayer taxPayer, CancellationToken cancellationToken = default)
         => PrefillCurrentTaxPayerAsync(veldaniaAdapter.CreateTaxPayer(taxPayer), cancellationToken);

      private async Task PrefillCurrentTaxPayerAsync(Common.TaxPayer prefilled, CancellationToken cancellationToken)
      {
         // when the current sub-wizard is not a taxpayer one, nothing is set, invalidated or saved
         if (persistence.GetCurrentSubWizard() is not ITaxPayerSubWizard taxPayerSubWizard)
         {
            return;
         }

         taxPayerSubWizard.SetTaxPayer(prefilled);
         // the cache may still hold a taxpayer built from the old values, which question counts
         // and reads would otherwise keep using
         taxPayerDataCache.Invalidate();
         await persistence.SaveAsync(cancellationToken);
      }

      public ApplicationLogic.Models.TaxPayer GetCurrentTaxPayer()
      {
         if (persistence.GetCurrentSubWizard() is not ITaxPayerSubWizard taxPayerSubWizard)
         {
            return null;
         }

         // null both for a non-taxpayer sub-wizard and when the cache gives back no common
         // taxpayer
         if (taxPayerDataCache.GetOrCreateFromSubWizard(taxPayerSubWizard) is not Common.TaxPayer taxPayer)
         {
            return null;
         }

         return veldaniaAdapter.MapTaxPayer(taxPayer);
      }

      public IReadOnlyDictionary<string, string> ValidateCurrentTaxPayer()
      {
         if (persistence.GetCurrentSubWizard() is not ITaxPayerSubWizard taxPayerSubWizard)
         {
            return new Dictionary<string, string>();
         }

         // an empty dictionary means no errors, also when there is no taxpayer sub-wizard or
         // nothing in the cache
         return (taxPayerDataCache.GetOrCreateFromSubWizard(taxPayerSubWizard) as Common.TaxPayer)?.Validate()
             ?? new Dictionary<string, string>();
      }

      public Task ClearCurrentTaxPayerAsync(CancellationToken cancellationToken = default)
      {
         // clears only when the taxpayer adapter also implements ITaxPayerClearer; it runs
         // synchronously and does not save
         if (persistence.GetCurrentSubWizard() is ITaxPayerSubWizard taxPayerSubWizard
             && subWizardStepAdapterFactory.GetForElement(SubWizardType.TaxPayer) is ITaxPayerClearer clearer)
         {
            clearer.ClearFromSubWizard(taxPayerSubWizard);
         }

         return Task.CompletedTask;
      }

      public async Task NextAsync(CancellationToken cancellationToken = default)
      {
         using var running = activity.Track();
         PitFormDraft pitFormDraft = persistence.GetCurrentDraft();
         ISubWizard subWizard = persistence.GetCurrentSubWizard();
         // the draft decides from this count whether its index can advance - at the last question
         // nothing moves and nothing is saved
         int questionCount = GetSubWizardQuestionCount(subWizard);
         if (!pitFormDraft.CanMoveToNextSubWizardQuestion(questionCount))
         {
            return;
         }

         pitFormDraft.MoveToNextSubWizardQuestion();
         await persistence.SaveAsync(cancellationToken);
      }

      public async Task BackAsync(CancellationToken cancellationToken = default)
      {
         using var running = activity.Track();
         PitFormDraft pitFormDraft = persistence.GetCurrentDraft();
         if (!pitFormDraft.CanMoveToPreviousSubWizardQuestion())
         {
            return;
         }

         pitFormDraft.MoveToPreviousSubWizardQuestion();
         await persistence.SaveAsync(cancellationToken);
      }

      public bool IsFirstStep()
      {
         PitFormDraft pitFormDraft = persistence.GetCurrentDraft();

         return !pitFormDraft.CanMoveToPreviousSubWizardQuestion();
      }

      public bool IsLastStep()
      {
         PitFormDraft pitFormDraft = persistence.GetCurrentDraft();
         ISubWizard subWizard = persistence.GetCurrentSubWizard();
         SubWizardType subWizardType = subWizard.GetSubWizardType();
         // every other type is a single step, so it counts as last straight away
         if (subWizardType != SubWizardType.WizardSubWizard && subWizardType != SubWizardType.TaxPayer)
         {
            return true;
         }

         int questionCount = GetSubWizardQuestionCount(subWizard);

         return !pitFormDraft.CanMoveToNextSubWizardQuestion(questionCount);
      }

      private int GetSubWizardQuestionCount(ISubWizard subwizard)
      {
         if (subwizard is not ITaxPayerSubWizard taxPayerSubWizard)
         {
            // a sub-wizard that is neither a taxpayer one nor an AWizard makes this cast throw;
            // only visible questions of the first form are counted
            return ((AWizard)subwizard).QuestionForms[0].GetVisibleQuestions().Count;
         }

         // the count comes from the question form the cached taxpayer builds
         var taxPayer = taxPayerDataCache.GetOrCreateFromSubWizard(taxPayerSubWizard);
         return taxPayer.GetQuestionForm().Count;
      }

      public async Task<IReadOnlyDictionary<string, string>> CommitAsync(CancellationToken cancellationToken = default)
      {
         using var running = activity.Track();
         ISubWizard subWizard = persistence.GetCurrentSubWizard();
         SubWizardType subWizardType = subWizard.GetSubWizardType();
         IReadOnlyDictionary<string, string> errors = null;

         // only TaxPayer and Correction can produce errors; a type not listed here commits nothing
         // but is still reset, saved and closed below
         switch (subWizardType)
         {
            case SubWizardType.WizardSubWizard:
               (subWizard as AWizard).Commit(customization);
               break;

            case SubWizardType.TaxPayer:
               errors = (subWizard as ITaxPayerSubWizard).Commit();
               break;

            case SubWizardType.Correction:
               string[] corrvalues = (subWizard as IOrdZuSubWizard).Commit();
               if (corrvalues.Length > 0)
               {
                  // each returned reason becomes one line under a single key, so reasons "a" and
                  // "b" give one entry "a" newline "b"
                  errors = new Dictionary<string, string> { ["CorrectionReason"] = string.Join(Environment.NewLine, corrvalues) };
               }

               break;

            case SubWizardType.OPP:
               (subWizard as IOppSubWizard).Commit();
               break;

            case SubWizardType.FixAndResend:
               (subWizard as IFixAndResendSubWizard).Comit();
               break;

            case SubWizardType.Attachment:
               (subWizard as IAttachmentSubWizard).Commit();
               break;
         }

         // returning here skips the save, the index reset and Closed, so the sub-wizard stays open
         // for the user to correct
         if (errors?.Count > 0)
         {
            return errors;
         }

         if (subWizardType == SubWizardType.TaxPayer)
         {
            // the committed taxpayer replaces what the cache built from the sub-wizard
            taxPayerDataCache.Invalidate();
         }

         // the reset index is part of what the save below writes, and Closed fires only after that
         // save
         persistence.GetCurrentDraft().ResetSubWizardIndex();
         await persistence.SaveAsync(cancellationToken);
         Closed?.Invoke();

         // errors is null or empty by now, so callers always get a non-null dictionary on success
         return errors ?? new Dictionary<string, string>();
      }

      /// <summary>
      /// mirrors the commit switch, but nothing is saved here - the rolled-back state and the reset
      /// index reach storage with the next save
      /// </summary>
      public void Rollback()
      {
         ISubWizard subWizard = persistence.GetCurrentSubWizard();
         switch (subWizard.GetSubWizardType())
         {
            case SubWizardType.WizardSubWizard:
               (subWizard as AWizard).Rollback();
               break;

            case SubWizardType.TaxPayer:
               (subWizard as ITaxPayerSubWizard).Rollback();
               break;

            case SubWizardType.Correction:
               (subWizard as IOrdZuSubWizard).Rollback();
               break;

            case SubWizardType.OPP:
               (subWizard as IOppSubWizard).Rollback();
               break;

            case SubWizardType.FixAndResend:
               (subWizard as IFixAndResendSubWizard).Rollback();
               break;

            case SubWizardType.Attachment:
               (subWizard as IAttachmentSubWizard).Rollback();
               break;
         }

         persistence.GetCurrentDraft().ResetSubWizardIndex();
         Closed?.Invoke();
      }

      public IReadOnlyDictionary<string, string> Validate()
      {
         ISubWizard subWizard = persistence.GetCurrentSubWizard();
         // only FixAndResend is validated, and only when the adapter the factory returns also
         // implements the validator; otherwise no errors
         if (subWizard.GetSubWizardType() == SubWizardType.FixAndResend && subWizardStepAdapterFactory.Get<IFixAndResendSubWizard, FixAndResendInput, FixAndResendStep>() is IWizardStepValidator<IFixAndResendSubWizard> validator)
         {
            return validator.Validate((IFixAndResendSubWizard)subWizard);
         }

         return new Dictionary<string, string>();
      }
   }
}
