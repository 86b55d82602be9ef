/*
 * Core component giving an entity a hitbox as a Shape2D, with generated event and state listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class HitboxComponent : IComponent
    {
        public Shape2D shape;
    }
}
