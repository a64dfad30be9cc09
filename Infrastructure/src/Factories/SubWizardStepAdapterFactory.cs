using Common.Wizards;
using Infrastructure.Abstraction;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.Factories;

/// <summary>
/// Factory for creating an appropriate <see cref="IWizardStepAdapter"/> instance
/// based on the provided sub-wizard type.
/// </summary>
/// <remarks>
/// This class acts as a central resolver for selecting the correct adapter that
/// implements sub-wizard step chain behaviors for different item types.
/// </remarks>
internal sealed class SubWizardStepAdapterFactory(IEnumerable<Lazy<IWizardStepAdapter>> adapters) : ISubWizardStepAdapterFactory
{
    /// <summary>
    /// Creates and returns an <see cref="IWizardStepAdapter"/> instance that corresponds to
    /// the specified sub-wizard type.
    /// </summary>
    /// <param name="subWizardType">
    /// The <see cref="SubWizardType"/> representing the type of sub-wizard step
    /// for which an adapter is required.
    /// </param>
    /// <returns>
    /// An <see cref="IWizardStepAdapter"/> implementation capable of handling the specified sub-wizard type.
    /// </returns>
    /// <exception cref="NotSupportedException">
    /// Thrown when no adapter provides support for the specified sub-wizard type.
    /// </exception>
    public IWizardStepAdapter GetForElement(SubWizardType subWizardType)
    {
        // The first adapter, in enumeration order, whose CanMap accepts the type wins, so
        // registration order matters when several match. Each Lazy is materialized only until a
        // match is found.
        var adapter = adapters.Select(a => a.Value)
            .FirstOrDefault(a => a.CanMap(subWizardType))
            ?? throw new NotSupportedException($"No adapter for subwizard type: {subWizardType}");

        return adapter;
    }

    /// <summary>
    /// Retrieves an appropriate sub-wizard step adapter that can handle the specified combination of element,
    /// input, and step types.
    /// </summary>
    /// <typeparam name="TElement">The type of element the adapter operates on.</typeparam>
    /// <typeparam name="TInput">The type of user input associated with the element.</typeparam>
    /// <typeparam name="TStep">The type of wizard step the adapter can process.</typeparam>
    /// <returns>An <see cref="IWizardStepAdapter"/> instance that supports the specified types.</returns>
    /// <exception cref="NotSupportedException">
    /// Thrown when no registered adapter can handle the requested type combination.
    /// </exception>
    public IWizardStepAdapter<TElement, TInput, TStep> Get<TElement, TInput, TStep>()
    {
        // The first registered adapter that implements the exact generic interface is returned.
        // Adapters are instantiated in order until one does.
        return adapters.Select(a => a.Value).OfType<IWizardStepAdapter<TElement, TInput, TStep>>().FirstOrDefault()
               ?? throw new NotSupportedException($"No adapter for ({typeof(TElement).Name}, {typeof(TInput).Name}, {typeof(TStep).Name})");
    }

    public ApplicationLogic.Models.WizardsSteps.StepApplyResult ApplyInput<TInput>(
        SubWizardType subWizardType,
        ISubWizard subwizard,
        TInput input)
    {
        // When no adapter can apply the input, the result is StepApplyResult.Empty rather than an
        // exception, unlike the lookup methods.
        var adapter = adapters.Select(a => a.Value).FirstOrDefault(a => a.CanApply(subWizardType, input));
        return adapter?.ApplyInput(subwizard, input) ?? ApplicationLogic.Models.WizardsSteps.StepApplyResult.Empty;
    }
}
