using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Represents the height that this component has when it's child of it's parent. Will be combined with the parent height for the <see cref="HeightComponent"/>.
    /// </summary>
    [Core]
    public class LocalHeight : IComponent
    {
        /// <summary>
        /// Added to the parent's height to produce this entity's HeightComponent value.
        /// </summary>
        public float value;
    }
}
