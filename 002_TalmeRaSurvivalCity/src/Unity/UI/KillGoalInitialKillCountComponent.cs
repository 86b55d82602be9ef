/*
 * Stores one integer count on a UI entity. Nothing here bounds its range.
 */
using TalmeRa.SurvivalCity;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{

    [UI]
    [GenerateStateListener]
    public class KillGoalInitialKillCountComponent : IComponent{

        public int value;

    }
    
}
