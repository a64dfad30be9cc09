/*
 * OCR reply of OcrElement results and a DocumentReference. FormName is "PIT-11" unless something
 * sets it.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Ocr
{
    public class OcrResponse
    {
        public List<OcrElement> Result { get; set; }
        public string FormName { get; set; } = "PIT-11";
        public string DocumentReference { get; set; }
    }
}
