using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This entity holds the global mission counter. This is used for forking of new mission Ids.
    /// </summary>
    [Core]
    [Unique]
    public class MissionIndexComponent : IComponent
    {
        /// <summary>
        /// Incremented to hand out new mission ids; the single counter keeps them distinct.
        /// </summary>
        public int value;
    }
}
