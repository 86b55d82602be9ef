using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// An entity that has may collide with the colliders of other entities. The colliders are used for physics simulation.
    /// </summary>
    [Core]
    [GenerateEventListener]
    [GenerateStateListener]
    public class ColliderComponent : IComponent
    {
        /// <summary>
        /// World-space physics collider; static colliders get this only once and never change.
        /// </summary>
        public Shape2D shape;
    }
}
