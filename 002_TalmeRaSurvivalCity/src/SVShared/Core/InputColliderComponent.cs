using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// An entity that has a collider for the user input 
    /// </summary>
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class InputColliderComponent : IComponent
    {
        /// <summary>
        /// World-space shape tested against user input such as taps.
        /// </summary>
        public Shape2D inputShape;
        /// <summary>
        /// Extra margin around the input shape that still counts as a hit.
        /// </summary>
        public float tolerance;
    }
}
