using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Common.WebService.Model.Ocr
{
    /// <summary>
    /// One OCR field and its value; values compare case-insensitively under the current culture.
    /// </summary>
    public class OcrElement
    {
        public string Field { get; set; }
        public string Value { get; set; }

        /// <summary>
        /// Values compare case-insensitively and GetHashCode hashes them the same way, so "abc" and
        /// "ABC" are equal with equal hashes.
        /// </summary>
        public override bool Equals(object obj)
        {
            return obj is OcrElement other
              && this.Field == other.Field
              && string.Equals(this.Value, other.Value, System.StringComparison.CurrentCultureIgnoreCase);
        }
        /// <summary>
        /// Compare values of ocr field with no whitespace
        /// 
        /// Whitespace is ignored only for fields greater than 29
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool EqualsNoWhitespace(object obj)
        {
            // Field must be numeric, or int.Parse throws when the fields match.
            if(obj is OcrElement other && this.Field == other.Field)
            {
                // Field "30" and up lets "12 34" equal "1234"; field "29" and below still needs
                // the exact value.
                if (int.Parse(this.Field) > 29 && string.Equals(this.Value?.Replace(" ", ""), other.Value?.Replace(" ", ""), System.StringComparison.CurrentCultureIgnoreCase))
                {
                    return true;
                }

                // Falls back to the case-insensitive comparison with spaces kept.
                return string.Equals(this.Value, other.Value, System.StringComparison.CurrentCultureIgnoreCase);
            }
            return false;
        }
        public override int GetHashCode()
        {
            int hashCode = 1214255753;
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(this.Field);
            hashCode = hashCode * -1521134295 + (this.Value == null ? 0 : System.StringComparer.CurrentCultureIgnoreCase.GetHashCode(this.Value));
            return hashCode;
        }

        public override string ToString()
        {
            return this.Field + " = " + this.Value;
        }
    }
    public static class OcrElementExtension
    {
        private static readonly string separator = " = ";
        private static readonly string[] separatorA = new[] { separator };

        /// <summary>
        /// Save ocr result from server in plain text
        /// </summary>
        /// <param name="result"></param>
        /// <param name="ocrResultFile"></param>
        public static void SaveOcrResultToDisk(this List<OcrElement> result, string ocrResultFile)
        {
            // Null or empty writes nothing, so any file already at that path is left as it was.
            if (result == null || result.Count == 0) return;

            // One "field = value" line per element, the same layout LoadOcrResultFromDisk reads
            // back.
            string data = string.Join(System.Environment.NewLine, result.Select(kvp => kvp.Field + separator + kvp.Value));
            File.WriteAllText(ocrResultFile, data);
        }

        /// <summary>
        /// Load ocr result from server in plain text
        /// </summary>
        /// <param name="ocrResultFile"></param>
        /// <returns></returns>
        public static IEnumerable<OcrElement> LoadOcrResultFromDisk(string ocrResultFile)
        {
            // Lines starting with "#" are skipped as comments.
            var lines = File.ReadAllLines(ocrResultFile);
            foreach (string line in lines)
            {
                if (!line.StartsWith("#") && !string.IsNullOrWhiteSpace(line))
                {
                    // A line without " = " yields one part, so keyValue[1] throws. A value that
                    // itself contains " = " is cut at that point.
                    var keyValue = line.Split(separatorA, System.StringSplitOptions.None);
                    // Enumeration is lazy, so the file is read only when the results are iterated.
                    yield return new OcrElement() { Field = keyValue[0].Trim(), Value = keyValue[1].Trim() };
                }
            }
        }
    }
}
