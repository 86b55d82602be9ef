/*
 * Meta component whose RequirementId is a non-unique index, grouping several entities under one
 * requirement.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class PartOfRequirementComponent : IComponent {
        [EntityIndex]
        public RequirementId value;
    }
}
