using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Marks an entity as having a presentable health bar.
    /// </summary>
    [Core]
    [GenerateStateListener]
    [GenerateEventListener]
    public class HealthBarComponent : IComponent
    {
        /// <summary>
        /// Chooses how the health bar is shown for this entity.
        /// </summary>
        public HealthBarDisplayType displayType;
        /// <summary>
        /// Screen-space shift of the bar, System.Numerics vector rather than Unity's type.
        /// </summary>
        public Vector2 offset;
    }
}
