/*
 * Wraps an IWizardFlowService so that its wizard operations run one at a time behind a
 * single-permit semaphore, each on a thread-pool thread through Task.Run. Every guarded call goes
 * through RunExclusive, which checks disposal, takes the permit, runs the inner call and releases
 * the permit even if that call throws. SetValueAsync, both PrefillCurrentTaxPayerAsync overloads,
 * ClearCurrentTaxPayerAsync, DeleteFormEntryAsync and SavePageFormDataAsync also raise
 * NotifyDraftStateChanged once the guarded call has finished. Four synchronous members skip the
 * lock and call the inner service directly.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using CSharpFunctionalExtensions;
using Maui.Abstraction;
using Maui.Services;

internal sealed class AsyncWizardFlowServiceDecorator : IAsyncWizardFlowServiceDecorator, IDisposable
{
	private readonly IWizardFlowService inner;
	private readonly WizardStateNotifier wizardStateNotifier;
	/// <summary>
	/// One permit means at most one guarded inner call runs at a time, and other callers queue in
	/// WaitAsync.
	/// </summary>
	private readonly SemaphoreSlim semaphore = new(1, 1);
	/// <summary>
	/// Set only by Dispose. RunExclusive checks it before waiting, so calls made after disposal
	/// throw ObjectDisposedException.
	/// </summary>
	private bool disposed;

	public AsyncWizardFlowServiceDecorator(IWizardFlowService inner, WizardStateNotifier wizardStateNotifier)
	{
		this.inner = inner;
		this.wizardStateNotifier = wizardStateNotifier;
	}

	/// <summary>
	/// WaitAsync sits before the try, so a wait cancelled through the token throws without reaching
	/// the finally and never releases a permit it did not take. Task.Run moves any synchronous part
	/// of the action off the caller's thread.
	/// </summary>
	private async Task<T> RunExclusive<T>(Func<Task<T>> action, CancellationToken cancellationToken = default)
	{
		ObjectDisposedException.ThrowIf(disposed, this);

		await semaphore.WaitAsync(cancellationToken);
		try
		{
			// If the token is already cancelled when the work is queued, Task.Run returns a
			// cancelled task and the action never runs, but the permit is still released.
			return await Task.Run(action, cancellationToken);
		}
		finally
		{
			semaphore.Release();
		}
	}

	/// <summary>
	/// Same rules as the generic overload, for actions with no result.
	/// </summary>
	private async Task RunExclusive(Func<Task> action, CancellationToken cancellationToken = default)
	{
		ObjectDisposedException.ThrowIf(disposed, this);

		await semaphore.WaitAsync(cancellationToken);
		try
		{
			await Task.Run(action, cancellationToken);
		}
		finally
		{
			semaphore.Release();
		}
	}

	public Task StartNewDraftAsync(string displayName, CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.StartNewDraftAsync(displayName, true, cancellationToken), cancellationToken);
	}

	public Task RestoreDraftAsync(Guid draftId, CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.RestoreDraftAsync(draftId, true, cancellationToken), cancellationToken);
	}

	public Task<Result> OpenDeclarationAsync(string serializedModel, string displayName, string token,
		CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.OpenDeclarationAsync(serializedModel, displayName, token, cancellationToken),
			cancellationToken);
	}

	public Task<IWizardUiStep> GetCurrentStepAsync(CancellationToken cancellationToken = default)
	{
		// GetCurrentStep is synchronous. Wrapping it in Task.FromResult still routes the read
		// through the lock, so it cannot overlap another guarded call.
		return RunExclusive(() => Task.FromResult(inner.GetCurrentStep()), cancellationToken);
	}

	public async Task<StepApplyResult> SetValueAsync<TInput>(TInput input, CancellationToken cancellationToken = default)
	{
		var result = await RunExclusive(
			async () =>
			{
				var r = await inner.SetValueAsync(input, cancellationToken);
				// The version is taken while the permit is held, so the order of Next() calls
				// matches the order in which values were applied. With two concurrent calls, the
				// one that gets the permit first also calls Next() first.
				r.Version = WizardUpdateSequence.Next();
				return r;
			}, cancellationToken);

		// Raised after the permit is released, so handlers that call back into this decorator can
		// acquire it. If the guarded call throws, no notification is sent.
		wizardStateNotifier.NotifyDraftStateChanged();
		return result;
	}

	public Task<IReadOnlyDictionary<string, string>> NextAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.NextAsync(cancellationToken), cancellationToken);
	}

	public Task BackAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.BackAsync(cancellationToken), cancellationToken);
	}

	public Task<bool> IsFirstStepAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => Task.FromResult(inner.IsFirstStep()), cancellationToken);
	}

	public Task ClickAccordionElementAsync(AccordionGroupType groupType, int elementIndex,
		CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.ClickAccordionElementAsync(groupType, elementIndex, cancellationToken),
			cancellationToken);
	}

	public Task ClickAccordionSubElementAsync(AccordionGroupType groupType, int elementIndex, int subElementIndex,
		CancellationToken cancellationToken = default)
	{
		return RunExclusive(
			() => inner.ClickAccordionSubElementAsync(groupType, elementIndex, subElementIndex, cancellationToken),
			cancellationToken);
	}

	public async Task PrefillCurrentTaxPayerAsync(TaxPayerSearch taxPayer, CancellationToken cancellationToken = default)
	{
		await RunExclusive(() => inner.PrefillCurrentTaxPayerAsync(taxPayer, cancellationToken), cancellationToken);
		wizardStateNotifier.NotifyDraftStateChanged();
	}

	public async Task PrefillCurrentTaxPayerAsync(TaxPayer taxPayer, CancellationToken cancellationToken = default)
	{
		await RunExclusive(() => inner.PrefillCurrentTaxPayerAsync(taxPayer, cancellationToken), cancellationToken);
		wizardStateNotifier.NotifyDraftStateChanged();
	}

	public Task<TaxPayer?> GetCurrentTaxPayerAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => Task.FromResult(inner.GetCurrentTaxPayer()), cancellationToken);
	}

	public Task<IReadOnlyDictionary<string, string>> ValidateCurrentTaxPayerAsync(
		CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => Task.FromResult(inner.ValidateCurrentTaxPayer()), cancellationToken);
	}

	public async Task ClearCurrentTaxPayerAsync(CancellationToken cancellationToken = default)
	{
		await RunExclusive(() => inner.ClearCurrentTaxPayerAsync(cancellationToken), cancellationToken);
		wizardStateNotifier.NotifyDraftStateChanged();
	}

	public Task PrepareSubWizardAsync(string answerName, CancellationToken cancellationToken = default)
	{
		// PrepareSubWizard is synchronous, so it is wrapped in a completed task to pass through
		// the same lock as the asynchronous calls.
		return RunExclusive(() =>
		{
			inner.PrepareSubWizard(answerName);
			return Task.CompletedTask;
		}, cancellationToken);
	}

	public Task ClickNextStepAnswerAsync(string answerName, CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.ClickNextStepAnswerAsync(answerName, cancellationToken), cancellationToken);
	}

	public Task PrepareAccountSubWizardAsync(int formHashCode, WarningActionType action,
		CancellationToken cancellationToken = default)
	{
		return RunExclusive(() =>
		{
			inner.PrepareAccountSubWizard(formHashCode, action);
			return Task.CompletedTask;
		}, cancellationToken);
	}

	public Task EditFormEntryAsync(int id, CancellationToken cancellationToken = default)
	{
		return RunExclusive(() =>
		{
			inner.EditFormEntry(id);
			return Task.CompletedTask;
		}, cancellationToken);
	}

	public async Task DeleteFormEntryAsync(int id, CancellationToken cancellationToken = default)
	{
		await RunExclusive(() =>
		{
			inner.DeleteFormEntry(id);
			return Task.CompletedTask;
		}, cancellationToken);
		wizardStateNotifier.NotifyDraftStateChanged();
	}

	public async Task SavePageFormDataAsync(IReadOnlyDictionary<string, string> formData, string taxPayerType,
		bool isEdit = false, CancellationToken cancellationToken = default)
	{
		await RunExclusive(() => inner.SavePageFormDataAsync(formData, taxPayerType, isEdit, cancellationToken),
			cancellationToken);
		wizardStateNotifier.NotifyDraftStateChanged();
	}

	public Task<bool> ShouldShowEditPromptAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => Task.FromResult(inner.ShouldShowEditPrompt()), cancellationToken);
	}

	public Task EnableEditAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() =>
		{
			inner.EnableEdit();
			return Task.CompletedTask;
		}, cancellationToken);
	}

	public Task<SentDeclarationStatus?> GetSentDeclarationStatusAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => Task.FromResult(inner.GetSentDeclarationStatus()), cancellationToken);
	}

	public Task<SentDeclarationStatus?> GetSentDeclarationEditPromptAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => Task.FromResult(inner.GetSentDeclarationEditPrompt()), cancellationToken);
	}

	public Task EnableEditAfterSendAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.EnableEditAfterSendAsync(cancellationToken), cancellationToken);
	}

	public Task SaveAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.SaveAsync(cancellationToken), cancellationToken);
	}

	public Task CompleteSettlementAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() =>
		{
			inner.CompleteSettlement();
			return Task.CompletedTask;
		}, cancellationToken);
	}

	public Task ReportSettlementProgressAsync(CancellationToken cancellationToken = default)
	{
		return RunExclusive(() => inner.ReportSettlementProgressAsync(cancellationToken), cancellationToken);
	}

	/// <summary>
	/// This and the next three members bypass the semaphore and the disposal check, so they can run
	/// while a guarded call is in progress and still work after Dispose.
	/// </summary>
	public Guid GetCurrentDraftId() => inner.GetCurrentDraftId();

	public void SetCurrentDraftDisplayName(string displayName) => inner.SetCurrentDraftDisplayName(displayName);

	public bool HasCurrentDraftBeenSaved() => inner.HasCurrentDraftBeenSaved();

	public bool IsCurrentTaxPayerSpouse() => inner.IsCurrentTaxPayerSpouse();

	/// <summary>
	/// A second call returns early. Disposal blocks only the guarded methods, not the pass-through
	/// members.
	/// </summary>
	public void Dispose()
	{
		if (disposed) return;
		disposed = true;
		semaphore.Dispose();
	}
}
