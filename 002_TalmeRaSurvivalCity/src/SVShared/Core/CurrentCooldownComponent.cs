/*
 * Holds one int cooldown value on a Core entity, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class CurrentCooldownComponent : IComponent
    {
        public int value;
    }
}
