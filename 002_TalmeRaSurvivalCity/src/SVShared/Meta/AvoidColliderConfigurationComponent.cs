/*
 * Unique Meta component, so at most one entity holds this AvoidColliderConfiguration value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta, Unique]
    public class AvoidColliderConfigurationComponent : IComponent {
        public AvoidColliderConfiguration value;
    }
}
