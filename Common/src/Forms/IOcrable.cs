/*
 * A form that OCR results can fill. TryFillForm returns success and puts messages in errors,
 * CleanForm resets the form, and P_ZrodloDanych records the source.
 */
using Common.WebService.Model.Ocr;
using System.Collections.Generic;

namespace Common.Forms
{
    public interface IOcrable
    {
        string IdentyfikatorSkladajacego { get; }
        string Pracodawca { get; }
        ZrodloDanych P_ZrodloDanych { get; set; }

        void CleanForm();
        bool TryFillForm(string formName, IEnumerable<OcrElement> result, out string errors);
    }
}
