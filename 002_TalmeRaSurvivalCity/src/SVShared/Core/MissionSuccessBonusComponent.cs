using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// The bonus value e.g. for the next mission success chance calculation
    /// </summary>
    [Core]
    public class MissionSuccessBonusComponent : IComponent
    {
        /// <summary>
        /// Bonus added to a later mission success chance calculation.
        /// </summary>
        public float value;
    } 
}
