/*
 * Stores one integer count on a UI entity. Nothing here bounds it, so zero and negative values are
 * accepted.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class GearDetailsConsumableAlreadyUpgradedAmountComponent : IComponent{

        public int value;

    }
    
}
