// Stand-in for the engine's attributes on the game's fields and classes (UnityEngine
// SerializeField, HideInInspector, Header, Tooltip, CreateAssetMenu, ExecuteInEditMode and
// Serialization.FormerlySerializedAs): markers for the engine's editor, with no effect here.
using System;

namespace UnityEngine
{
    /// <summary>Marks a private field that the engine's editor stores.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute
    {
    }

    /// <summary>Hides a field from the engine's editor.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute
    {
    }

    /// <summary>A heading above a field in the engine's editor.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    /// <summary>A hint on a field in the engine's editor.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }

    /// <summary>Lists a ScriptableObject class in the engine's editor menu for new assets.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CreateAssetMenuAttribute : Attribute
    {
        public int order { get; set; }
    }

    /// <summary>Lets a behaviour run in the engine's editor.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute
    {
    }
}

namespace UnityEngine.Serialization
{
    /// <summary>Names the field's earlier name in stored data.</summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class FormerlySerializedAsAttribute : Attribute
    {
        public FormerlySerializedAsAttribute(string oldName)
        {
        }
    }
}
