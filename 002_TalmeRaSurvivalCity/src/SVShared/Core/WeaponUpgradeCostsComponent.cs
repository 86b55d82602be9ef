/*
 * Pairs an integer level with its Costs on Core entities, marked for state listeners.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core][GenerateStateListener]
    public class WeaponUpgradeCostsComponent : IComponent
    {
        public int level;
        public Costs costs;
    }
}
