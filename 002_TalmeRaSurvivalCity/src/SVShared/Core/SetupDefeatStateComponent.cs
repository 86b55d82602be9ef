using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Reactive component added to the Game entity. Mark state for refresh. 
    /// </summary>
    [Core]
    [Unique]
    public class SetupDefeatStateComponent : IComponent
    {
        /// <summary>
        /// Defeat configuration used to build the refreshed defeat state.
        /// </summary>
        public DefeatResultConfig defeatResult;
        /// <summary>
        /// Retry count at defeat time, used when setting up the defeat state.
        /// </summary>
        public int nightRetryCount;
    }
}
