/*
 * Exception carrying the scrape request and a callback taking a ScrapeEPitResponse; it sets no
 * message, so the base default message applies.
 */
using Common.WebService.Model.Ocr;

namespace Common.Exceptions;

public class ScrapeEPitTaxDataLoginException : Exception
{
	public ScrapeEPitTaxDataLoginException(ScrapeEPitTaxDataScrapeRequest request, Action<ScrapeEPitResponse> fillFormsAndCloseSubWizard)
	{
		Request = request;
		FillFormsAndCloseSubWizard = fillFormsAndCloseSubWizard;
	}

	public ScrapeEPitTaxDataScrapeRequest Request { get; }
	public Action<ScrapeEPitResponse> FillFormsAndCloseSubWizard { get; }
}
