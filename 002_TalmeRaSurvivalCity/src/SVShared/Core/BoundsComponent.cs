/*
 * Core component storing an entity's Bounds value, with generated state and event listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    [GenerateEventListener]
    public class BoundsComponent : IComponent
    {
        public Bounds value;
    }
}
