/*
 * Stores one integer count on a UI entity. Nothing here bounds its range.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [GenerateStateListener]
    public class EnemiesKilledDuringNightComponent : IComponent{

        public int value;

    }
    
}
