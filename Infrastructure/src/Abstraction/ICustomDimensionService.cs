/*
 * Declares one method that builds a CustomDimension from a model and a conversion id.
 */
using ApplicationLogic.Models;
using Common;
using Domain.Wizard;

namespace Infrastructure.Abstraction
{
    internal interface ICustomDimensionService
    {
        CustomDimension PopulateCustomDimension(IAFModel model, Guid conversionId);
    }
}
