/*
 * Stores one integer level on a UI entity. Nothing here bounds its range.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class KillGoalChestLevelComponent : IComponent{

        public int value;

    }
    
}
