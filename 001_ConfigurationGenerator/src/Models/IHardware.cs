/*
 * Contract for a hardware model tied to a parent Software. It carries version strings, an optional
 * Extends reference, specs and add/remove item lists, and TryGetSpec looks up a spec by integer
 * id.
 */
using System.Collections.Generic;

namespace Configuration.Generator.Models
{
    public interface IHardware : IItemHolder
    {
        string Extends { get; set; }
        string FullVersion { get; set; }
        bool HasExtends { get; }
        Software ParentSoftware { get; set; }
        ICollection<Spec> Specs { get; set; }
        IEnumerable<string> Versions { get; set; }
        bool TryGetSpec(int id, out Spec spec);
    }
}
