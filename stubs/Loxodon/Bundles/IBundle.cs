// Working replacement for Loxodon Framework's bundle interface: a loaded bundle, released by
// Dispose.
using System;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// A loaded bundle; each Dispose releases one use of it.
    /// </summary>
    public interface IBundle : IDisposable
    {
        string Name { get; }
    }
}
