/*
 * Get-only collections of XML elements to add and to remove, shared by the software and hardware
 * contracts.
 */
using System.Collections.Generic;
using System.Xml.Linq;

namespace Configuration.Generator.Models
{
    public interface IItemHolder
    {
        ICollection<XElement> AddItems { get; }
        ICollection<XElement> RemoveItems { get; }
    }
}
