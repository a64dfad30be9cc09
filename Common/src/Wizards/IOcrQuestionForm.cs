/*
 * Question form with a Rodzaj that accepts an OCR response and lists the added forms.
 */
using Common.Forms;
using Common.WebService.Model.Ocr;
using System.Collections.Generic;

namespace Common.Wizards
{
    public interface IOcrQuestionForm
    {
        public Rodzaj Rodzaj { get; }

        void SetOcrResponse(OcrResponse response);
        IEnumerable<AddedForms> GetAddedForms();
    }
}
