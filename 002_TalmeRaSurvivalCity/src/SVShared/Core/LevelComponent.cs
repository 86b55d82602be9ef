using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Level of an unit that levels up Also used on buildings to scale their upgrade costs (no leveling i.e. max exp 0)
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class LevelComponent : IComponent
    {
        /// <summary>
        /// Buildings use this only to scale upgrade costs; their max experience stays zero.
        /// </summary>
        public int value;
    }
}
