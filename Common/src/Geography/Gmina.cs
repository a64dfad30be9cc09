/*
 * Gmina node that holds its Miasta and finds the first one whose name matches ignoring case, or
 * null; Miasta must be non-null before lookup.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Geography
{
    public class Gmina
    {
        public string Name;
        public List<Miasto> Miasta;

        public Miasto GetMiasto(string nazwa)
        {
            return Miasta.FirstOrDefault(m => m.Name.Equals(nazwa, System.StringComparison.CurrentCultureIgnoreCase));
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
