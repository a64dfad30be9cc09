/*
 * Parses one semicolon-separated postal record into code, city, street, numbers, gmina, powiat and
 * wojewodztwo fields. A null or empty line leaves every field an empty string, as the
 * parameterless constructor does.
 */
using System.Linq;

namespace Common.Geography
{
    public class PNA
    {
        public string kodPocztowy = string.Empty;
        public string miasto = string.Empty;
        public string ulica = string.Empty;
        public string numery = string.Empty;
        public string gmina = string.Empty;
        public string powiat = string.Empty;
        public string wojewodztwo = string.Empty;

        public PNA() { }

        public PNA(string line)
        {
            if (!string.IsNullOrEmpty(line))
            {
                var split = line.Split(';');

                // For an 8-field line, "a;T;b;c;d;e;f;g" becomes a, b, c, d, e, f, g and is then
                // parsed as a 7-field line.
                if (split.Length == 8)
                {
                    //toss away TERYT
                    split = split.Take(1).Concat(split.Skip(2)).ToArray();
                }

                if (split.Length == 7)
                {
                    kodPocztowy = split[0];
                    miasto = split[1];
                    ulica = split[2];
                    numery = split[3];
                    gmina = split[4];
                    powiat = split[5];
                    wojewodztwo = split[6];
                    return;
                }

                // Any other field count, such as 6 or 9, throws.
                throw new System.Exception("PNA length incorrect");
            }
        }
    }
}
