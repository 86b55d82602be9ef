/*
 * Unique Core component holding a single integer ammo consumption value for the whole context,
 * with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [Unique]
    [GenerateStateListener]
    public class AmmoConsumptionComponent : IComponent
    {
        public int value;
    }
}
