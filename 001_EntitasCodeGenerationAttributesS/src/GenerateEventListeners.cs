namespace Entitas.CodeGeneration.Attributes.SurvivalCity {
    /// <summary>
    /// Empty marker attribute for classes, structs and interfaces. With AttributeUsage defaults, it
    /// may appear only once per target and is inherited by derived classes.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Interface)]
    public class GenerateSingleGroupEventListenerAttribute : System.Attribute {
    }

    /// <summary>
    /// This is the only marker here restricted to fields, so placing it on a type is a compile
    /// error.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public class GenerateTargetListenerAttribute : System.Attribute {
    }

    /// <summary>
    /// It has the same targets as the other type markers and carries no data.
    /// </summary>
    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Interface)]
    public class GenerateGroupEventListenerAttribute : System.Attribute {
    }

    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Interface)]
    public class GenerateEventListenerAttribute : System.Attribute {
    }

    [System.AttributeUsage(System.AttributeTargets.Class | System.AttributeTargets.Struct | System.AttributeTargets.Interface)]
    public class GenerateStateListenerAttribute : System.Attribute {
    }
}
