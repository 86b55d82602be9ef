// Working replacement for Entitas (entity-component-system core): the name and component names of a context, written from the game's callers.
using System;

namespace Entitas
{
    /// <summary>
    /// The name of a context and the names of its components by component index, for messages
    /// and ToString. The generated contexts also pass their component types, which nothing reads.
    /// </summary>
    public class ContextInfo
    {
        public readonly string name;
        public readonly string[] componentNames;

        public ContextInfo(string name, string[] componentNames, Type[] componentTypes)
        {
            this.name = name;
            this.componentNames = componentNames;
        }
    }
}
