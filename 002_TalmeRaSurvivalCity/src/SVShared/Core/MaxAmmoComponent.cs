/*
 * Core component storing an integer maximum ammo amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class MaxAmmoComponent : IComponent
    {
        public int amount;
    }
}
