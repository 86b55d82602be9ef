// Working replacement for Loxodon Framework's bundle manager interface: the bundles in use and
// their loading.
using System.Collections.Generic;
using Loxodon.Framework.Asynchronous;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// Loads bundles by name and keeps the ones in use.
    /// </summary>
    public interface IBundleManager
    {
        /// <summary>
        /// The bundles loading or loaded, by name.
        /// </summary>
        IDictionary<string, IBundle> Bundles { get; }

        IProgressResult<float, IBundle> LoadBundle(string bundleName);

        /// <summary>
        /// The bundle of that name when it is loaded, else null.
        /// </summary>
        IBundle GetBundle(string bundleName);
    }
}
