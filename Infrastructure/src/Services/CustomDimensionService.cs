/*
 * Builds the analytics dimension record for one conversion: the current month and the conversion
 * id, plus, when a model is given, the form data and refund taken from it, from which a capped
 * price and a bucketed value are derived.
 */
using Common;
using Infrastructure.Abstraction;
using ApplicationLogic.Models;
using Infrastructure.Helpers;

namespace Infrastructure.Services;

internal class CustomDimensionService : ICustomDimensionService
{
    public CustomDimension PopulateCustomDimension(IAFModel? model, Guid conversionId)
    {
        var customDimension = new CustomDimension();
        var declarationValue = 0f;

        // The month is formatted as two digits, in Warsaw time when that zone exists on the host
        // and in UTC otherwise.
        customDimension.SentDate = (polishTimeZone is null
            ? DateTime.UtcNow
            : TimeZoneInfo.ConvertTimeFromUtc(DateTime.UtcNow, polishTimeZone)).ToString("MM");
        customDimension.TransactionId = conversionId.ToString();

        if (model is not null)
        {
            var (refund, pitList, name, category) = FormDataHelper.GetFormsData(model);

            customDimension.PitList = pitList;
            customDimension.Name = name;
            customDimension.Category = category;
            declarationValue = (float)refund;
        }

        // A refund of 2000 or more is reported with price 0.
        customDimension.Price = declarationValue < conversionCap ? declarationValue : 0f;

        // The cast truncates before the multiplication: 37 gives 4.7 → 4 → 40, 0 gives 10, 95
        // gives 100, and 100 gives 110, which is clamped to 101 below.
        var roundedValue = (int)((declarationValue / 10f) + 1) * 10;

        if (roundedValue > 100)
            customDimension.Cvalue = 101;
        else
            customDimension.Cvalue = roundedValue;

        return customDimension;
    }

    private const float conversionCap = 2000f;

    private static readonly TimeZoneInfo? polishTimeZone =
        TimeZoneInfo.TryFindSystemTimeZoneById("Europe/Warsaw", out var timeZone) ? timeZone : null;
}
