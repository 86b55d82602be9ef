using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Represents the local transform position when this component is child of another component (<see cref="ChildOfComponent"/>) or a
    /// transform in world-space when this component is not a child of another one.
    /// </summary>
    [Core]
    public class LocalTransformComponent : IComponent
    {
        /// <summary>
        /// Relative to the parent when ChildOfComponent is present, otherwise already in world
        /// space.
        /// </summary>
        public Transform2D value;
    }
}
