using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Represents the entity height in the view of the camera. This is purely cosmetic and does not have an impact on its world position.
    /// </summary>
    [Core]
    [GenerateStateListener]
    public class HeightComponent : IComponent
    {
        /// <summary>
        /// World height combined from parent and local height; cosmetic only, never moves the
        /// entity.
        /// </summary>
        public float value;
    }
}
