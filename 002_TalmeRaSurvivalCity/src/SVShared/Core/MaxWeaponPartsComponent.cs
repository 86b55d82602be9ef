/*
 * Core component storing an integer maximum weapon parts amount, with a generated state listener.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class MaxWeaponPartsComponent : IComponent
    {
        public int amount;
    }
}
