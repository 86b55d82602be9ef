/*
 * Stores one integer limit on a UI entity. Nothing here checks it against the upgraded amount.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class GearDetailsConsumableMaxAmountUpgradesComponent : IComponent{

        public int value;

    }
    
}
