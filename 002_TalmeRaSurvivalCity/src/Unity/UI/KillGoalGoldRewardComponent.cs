/*
 * Stores one integer amount on a UI entity. Nothing here bounds its range.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class KillGoalGoldRewardComponent : IComponent{

        public int value;

    }
    
}
