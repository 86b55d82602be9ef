using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// The milestone day to claim the next player milestone reward. Will be set when leveling up.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class NextPlayerMilestoneComponent : IComponent
    {
        /// <summary>
        /// Day number at which the next milestone reward can be claimed; set on level up.
        /// </summary>
        public int value;
    }
}
