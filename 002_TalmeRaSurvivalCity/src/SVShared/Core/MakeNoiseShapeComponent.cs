using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Specifies the area within which noise can be made. 
    /// </summary>
    [Core]
    public class MakeNoiseShapeComponent : IComponent
    {
        /// <summary>
        /// Area around the entity within which its noise can be heard.
        /// </summary>
        public Shape2D value;
    }
}
