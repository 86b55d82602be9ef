using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// This unit/building has been destroyed. The <see cref="DestroySystem"/> will destroy this entity at the end of the frame.
    /// </summary>
    [Core]
    public class KilledByComponent : IComponent
    {
        /// <summary>
        /// Id of the entity credited with the kill, kept after this entity is destroyed.
        /// </summary>
        public CoreEntityId instigatorId;
    }
}
