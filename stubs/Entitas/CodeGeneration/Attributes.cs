// Working replacement for Entitas (entity-component-system core): the code-generation attributes that components and contexts carry, written from the game's callers. Markers only: the generated code is written already.
using System;

namespace Entitas.CodeGeneration.Attributes
{
    /// <summary>
    /// Puts a component into a context; the game's context attributes (ActionAttribute, UIAttribute, ...) derive from it.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface, AllowMultiple = true)]
    public class ContextAttribute : Attribute
    {
        public readonly string contextName;

        public ContextAttribute(string contextName)
        {
            this.contextName = contextName;
        }
    }

    /// <summary>
    /// Marks a component that exists at most once per context.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    public class UniqueAttribute : Attribute
    {
    }

    /// <summary>
    /// The prefix of the generated flag property of a unique component (for example "has" instead of "is").
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface)]
    public class UniquePrefixAttribute : Attribute
    {
        public readonly string prefix;

        public UniquePrefixAttribute(string prefix)
        {
            this.prefix = prefix;
        }
    }

    /// <summary>
    /// Marks a component field that keys an index of many entities per value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class EntityIndexAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a component field that keys an index of one entity per value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class PrimaryEntityIndexAttribute : Attribute
    {
    }

    /// <summary>
    /// Marks a method of Contexts that its constructor calls after creating the contexts.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class PostConstructorAttribute : Attribute
    {
    }
}

namespace Entitas.CodeGeneration.Attributes
{
    /// <summary>
    /// The UI context attribute under the name UIEntityComponents.cs writes out in full
    /// (Entitas.CodeGeneration.Attributes.UI).
    /// </summary>
    public sealed class UIAttribute : ContextAttribute
    {
        public UIAttribute()
            : base("UI")
        {
        }
    }
}
