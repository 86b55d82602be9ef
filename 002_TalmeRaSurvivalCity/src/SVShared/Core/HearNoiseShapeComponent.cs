using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Specifies the areas within which noise can be heard. 
    /// </summary>
    [Core]
    public class HearNoiseShapeComponent : IComponent
    {
        /// <summary>
        /// Area around the unit within which it can hear noise.
        /// </summary>
        public Shape2D value;
    }
}
