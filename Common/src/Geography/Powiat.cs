/*
 * Powiat node holding its Gminy, tax office names and an optional link to another Powiat whose
 * Gminy can be merged in.
 */
using System.Collections.Generic;
using System.Linq;

namespace Common.Geography
{
    public class Powiat
    {
        public string Name;
        public Powiat PowiatZiemskiMiejski;
        public List<Gmina> Gminy;

        public List<string> UrzedySkarbowe { get; } = new List<string>();

        /// <summary>
        /// Lists this Powiat's own Gminy followed by the linked Powiat's, or only its own when the
        /// link is null. The result is lazy, so it reflects the lists as they are at enumeration
        /// time.
        /// </summary>
        public IEnumerable<Gmina> GminyZiemskieMiejskie => Gminy.Concat(PowiatZiemskiMiejski?.Gminy ?? new List<Gmina>());

        /// <summary>
        /// Searches only this Powiat's own Gminy, never the linked one's.
        /// </summary>
        public Gmina GetGmina(string name)
        {
            return Gminy.FirstOrDefault(g => g.Name.Equals(name, System.StringComparison.CurrentCultureIgnoreCase));
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
