/*
 * Declares the extension-key service, whose keys sit in a dictionary indexed by int. The IKey
 * contract it hands out is declared in the Configuration.Generator.Spec namespace.
 */
using System.Collections.Generic;

using Configuration.Generator.Spec;

namespace Configuration.Generator.Shared.Services
{
    public interface IExtensionsService
    {
        Dictionary<int, Key> Keys { get; }
        /// <summary>
        /// Returns an IKey for the given spec id rather than a plain bool, so callers get the key's
        /// details along with the answer.
        /// </summary>
        IKey CanUse(int specId);
        bool Register(Key newKey);
        bool RemoveKey(Key key);
        void RefreshKeys();
    }
}

namespace Configuration.Generator.Spec
{
    public interface IKey
    {
        string Description { get; }
        bool IsValid { get; }
        string KeyString { get; }
        string Name { get; }
        int SpecId { get; }
    }
}
