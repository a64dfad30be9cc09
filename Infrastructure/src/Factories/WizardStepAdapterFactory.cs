using System;
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Navigation;
using Infrastructure.Abstraction;

namespace Infrastructure.Factories;

/// <summary>
/// Factory for creating an appropriate <see cref="IWizardStepAdapter"/> instance
/// based on the provided element type.
/// </summary>
/// <remarks>
/// This class acts as a central resolver for selecting the correct adapter that
/// implements step chain behavior for different element types.
/// </remarks>
internal sealed class WizardStepAdapterFactory(IEnumerable<Lazy<IWizardStepAdapter>> adapters) : IWizardStepAdapterFactory
{
    /// <summary>
    /// Creates and returns an <see cref="IWizardStepAdapter"/> instance that corresponds to
    /// the specified element type.
    /// </summary>
    /// <param name="elementType">
    /// The <see cref="ElementType"/> of the hierarchy item for which an adapter is required.
    /// </param>
    /// <param name="element">
    /// The <see cref="IElement"/> for which an adapter is required.
    /// </param>
    /// <returns>
    /// An <see cref="IWizardStepAdapter"/> implementation capable of handling the specified element type.
    /// </returns>
    /// <exception cref="NotSupportedException">
    /// Thrown when no adapter provides support for the specified element type.
    /// </exception>
    public IWizardStepAdapter GetForElement(ElementType elementType, IElement element)
    {
        // The first adapter, in enumeration order, whose CanMap accepts both the type and the
        // element wins, so registration order decides between overlapping adapters.
        var adapter = adapters.Select(a => a.Value).FirstOrDefault(a => a.CanMap(elementType, element))
            ?? throw new NotSupportedException($"No adapter for element type: {elementType}");

        return adapter;
    }

    /// <summary>
    /// Retrieves the wizard step adapter that supports the specified element, input, and step types.
    /// </summary>
    /// <typeparam name="TElement">The type of the element the adapter handles.</typeparam>
    /// <typeparam name="TInput">The type of user input associated with the element.</typeparam>
    /// <typeparam name="TStep">The type of the wizard step to retrieve.</typeparam>
    /// <returns>An <see cref="IWizardStepAdapter"/> that can handle the specified types.</returns>
    /// <exception cref="NotSupportedException">
    /// Thrown when no registered adapter supports the specified combination of types.
    /// </exception>
    public IWizardStepAdapter<TElement, TInput, TStep> Get<TElement, TInput, TStep>()
    {
        // The first registered adapter that implements the exact generic interface is returned.
        // Adapters are instantiated in order until one matches.
        return adapters.Select(a => a.Value).OfType<IWizardStepAdapter<TElement, TInput, TStep>>().FirstOrDefault()
               ?? throw new NotSupportedException($"No adapter for ({typeof(TElement).Name}, {typeof(TInput).Name}, {typeof(TStep).Name})");
    }

    public ApplicationLogic.Models.WizardsSteps.StepApplyResult ApplyInput<TInput>(
        ElementType elementType,
        IElement element,
        TInput input)
    {
        // Having no matching adapter is not an error: the input is ignored and
        // StepApplyResult.Empty is returned.
        var adapter = adapters.Select(a => a.Value).FirstOrDefault(a => a.CanApply(elementType, element, input));
        return adapter?.ApplyInput(element, input) ?? ApplicationLogic.Models.WizardsSteps.StepApplyResult.Empty;
    }
}
