/*
 * Core component that stores an integer ammo amount for an entity, with a generated state
 * listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class AmmoComponent : IComponent
    {
        public int amount;
    }
}
