using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// An entity that has a static collider will only be provided with a <see cref="ColliderComponent"/> once and never change again.
    /// </summary>
    [Core]
    public class StaticColliderComponent : IComponent
    {
    }
}
