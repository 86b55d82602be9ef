/*
 * Meta component holding one float value on an entity without any index; it carries the state
 * listener generation attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Meta]
    public class SurvivorAvailableMaxExperienceConfigComponent : IComponent {
        public float value;
    }
}
