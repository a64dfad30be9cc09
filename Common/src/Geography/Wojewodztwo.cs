/*
 * Wojewodztwo node listing its Powiaty, with a lookup that returns the first Powiat whose name
 * matches ignoring case, or null; Powiaty must be non-null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Geography
{
    public class Wojewodztwo
    {
        public string Name;
        public List<Powiat> Powiaty;

        public Powiat GetPowiat(string district)
        {
            return Powiaty.FirstOrDefault(p => p.Name.Equals(district, System.StringComparison.CurrentCultureIgnoreCase));
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
