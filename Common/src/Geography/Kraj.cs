/*
 * Root of the geography tree: a Kraj holds Wojewodztwa, which hold Powiaty, Gminy and Miasta in
 * turn. Every lookup in the tree compares names ignoring case under the current culture and
 * returns the first match or null.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Geography
{
    public class Kraj
    {
        public List<Wojewodztwo> Wojewodztwa;

        public string Name { get; set; }

        public string Code { get; set; }

        public int Ustep { get; set; } = 9;

        /// <summary>
        /// Matches when the argument equals either Name or Code ignoring case; a null Name or Code
        /// throws.
        /// </summary>
        public bool EqualsNameOrCode(string name)
        {
            return Name.Equals(name, System.StringComparison.CurrentCultureIgnoreCase) || Code.Equals(name, System.StringComparison.CurrentCultureIgnoreCase);
        }

        public Wojewodztwo GetWojewodztwo(string wojewodztwoName)
        {
            return Wojewodztwa.FirstOrDefault(v => v.Name.Equals(wojewodztwoName, System.StringComparison.CurrentCultureIgnoreCase));
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
