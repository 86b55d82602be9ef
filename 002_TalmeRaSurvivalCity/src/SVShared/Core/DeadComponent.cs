using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Marks an entity as dead. This should be added at the end of a buff tick, if an entity has a <see cref="HealthComponent"/> with a <see cref="HealthComponent.value"/> &lt; 0.5 .
    /// The <see cref="DeadBuffSystem"/> will be activated and tick at the end of the frame and only select entities with the dead component.
    /// This should then call the <see cref="DestroyBuffSystem"/> which will destroy the entity.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class DeadComponent : IComponent
    {
    }
}
