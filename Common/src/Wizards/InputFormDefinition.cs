/*
 * Mutable struct of entry fields; copies share the same Validate dictionary, since only its
 * reference is copied.
 */
using System.Collections.Generic;

namespace Common.Wizards
{
    using Common.Forms;

    public struct InputFormDefinition
    {
        public int Id { get; set; }

        public string Pracodawca { get; set; }

        public string RodzajPrzychodu { get; set; }

        public NullableDecimal KwotaPrzychodu { get; set; }

        public Dictionary<string, string[]> Validate { get; set; }
    }
}
