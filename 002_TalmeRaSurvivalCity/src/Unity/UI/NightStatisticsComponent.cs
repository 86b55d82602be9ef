/*
 * A unique UI snapshot of night statistics, held by at most one entity in the context.
 */
using Entitas;
using TalmeRa.SurvivalCity;
using Entitas.CodeGeneration.Attributes;
using Entitas.CodeGeneration.Attributes.SurvivalCity;


namespace TalmeRa.SurvivalCity.Unity.UI{
    [UI]
    [Unique]
    [GenerateStateListener]
    public class NightStatisticsComponent : IComponent{

        public int killedUnitsDuringNight;
        /// <summary>
        /// The two experience values are floats, while the kill count and level are ints.
        /// </summary>
        public float gainedExperienceDuringNight;
        public float playerExperienceAtNightStart;
        public int playerLevelAtNightStart;

    }
    
}
