/*
 * Field-less Meta component, used as a flag that an entity either has or lacks.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta {
    [Meta]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    public class MapRewardsClaimedComponent : IComponent {
    }
}
