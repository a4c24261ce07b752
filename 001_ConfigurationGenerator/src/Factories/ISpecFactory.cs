/*
 * Contract that builds spec models from spec XML elements. Models.Spec is qualified because a
 * plain Spec here would resolve to the Configuration.Generator.Spec namespace.
 */
using Configuration.Generator.Models;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Configuration.Generator.Factories
{
    public interface ISpecFactory
    {
        ICollection<Models.Spec> BuildSpecs(ICollection<XElement> specElements);
    }
}
