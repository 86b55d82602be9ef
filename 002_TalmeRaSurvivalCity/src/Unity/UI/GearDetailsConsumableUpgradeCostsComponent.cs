/*
 * Attaches one Costs value to a UI entity. It is unindexed, so many entities may carry it.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [GenerateStateListener]
    public class GearDetailsConsumableUpgradeCostsComponent : IComponent{

        public TalmeRa.SurvivalCity.SVShared.Costs costs;

    }
    
}
