using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// The remaining mission time in game seconds. Provided by <see cref="OnMissionComponent"/>. The value decreases over time.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class RemainingMissionTimeComponent : IComponent
    {
        /// <summary>
        /// Game seconds left on the mission, counted down as time passes.
        /// </summary>
        public GameTime value;
    }
}
