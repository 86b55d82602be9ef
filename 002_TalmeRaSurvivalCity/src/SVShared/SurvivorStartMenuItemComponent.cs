/*
 * Meta component holding one integer order value without an index; it carries both state and event
 * listener generation attributes.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared {
    [Meta]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateStateListener]
    [Entitas.CodeGeneration.Attributes.SurvivalCity.GenerateEventListener]
    public class SurvivorStartMenuItemComponent : IComponent {
        public int order;
    }
}
