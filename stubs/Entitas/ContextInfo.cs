// Working replacement for Entitas (entity-component-system core): the name and component tables of a context, written from the game's callers.
using System;

namespace Entitas
{
    /// <summary>
    /// The name of a context and the names and types of its components, by component index.
    /// </summary>
    public class ContextInfo
    {
        public readonly string name;
        public readonly string[] componentNames;
        public readonly Type[] componentTypes;

        public ContextInfo(string name, string[] componentNames, Type[] componentTypes)
        {
            this.name = name;
            this.componentNames = componentNames;
            this.componentTypes = componentTypes;
        }
    }
}
