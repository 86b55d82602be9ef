using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// An area covered by light in local space.
    /// </summary>
    [Core]
    public class LocalLightAreaComponent : IComponent
    {
        /// <summary>
        /// Lit area relative to the entity, source for the world-space LightAreaComponent.
        /// </summary>
        public Shape2D shape;
    }
}
