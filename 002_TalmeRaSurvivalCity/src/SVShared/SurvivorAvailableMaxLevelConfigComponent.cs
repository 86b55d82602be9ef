/*
 * Field-less Meta component, so it serves only as a presence flag on an entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class SurvivorAvailableMaxLevelConfigComponent : IComponent {
    }
}
