/*
 * Meta component with an indexed BlueprintType, so several entities may share one blueprint type.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    public class OwnedBlueprintRequirementComponent : IComponent {
        [EntityIndex]
        public BlueprintType blueprintType;
    }
}
