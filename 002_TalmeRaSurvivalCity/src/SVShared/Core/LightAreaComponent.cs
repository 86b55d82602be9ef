using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// An area covered by light.
    /// </summary>
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class LightAreaComponent : IComponent
    {
        /// <summary>
        /// Lit area in world space, derived from LocalLightAreaComponent and the entity's
        /// transform.
        /// </summary>
        public Shape2D shape;
    }
}
