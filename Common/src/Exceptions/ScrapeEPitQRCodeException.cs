/*
 * Exception that only carries a callback taking a ScrapeEPitResponse; it sets no message, so the
 * base default message applies.
 */
using Common.WebService.Model.Ocr;

namespace Common.Exceptions;

public class ScrapeEPitQRCodeException : Exception
{
	public ScrapeEPitQRCodeException(Action<ScrapeEPitResponse> fillFormsAndCloseSubWizard)
	{
		FillFormsAndCloseSubWizard = fillFormsAndCloseSubWizard;
	}

	public Action<ScrapeEPitResponse> FillFormsAndCloseSubWizard { get; }
}
