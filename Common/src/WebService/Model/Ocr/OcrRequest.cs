/*
 * OCR request with an untyped File object, a Password string and string Metadata pairs.
 */
using System.Collections.Generic;

namespace Common.WebService.Model.Ocr
{
    public class OcrRequest
    {
        public object File { get; set; }
        public string Password { get; set; }
        public Dictionary<string, string> Metadata { get; set; }
    }
}
