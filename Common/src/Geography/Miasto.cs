/*
 * Leaf of the geography tree: a city name with its street names, shown by its name.
 */
using System.Collections.Generic;

namespace Common.Geography
{
    public class Miasto
    {
        public string Name;
        public List<string> Ulice;

        public override string ToString()
        {
            return Name;
        }
    }
}
