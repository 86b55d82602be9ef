/*
 * Core component holding a velocity as a System.Numerics two-dimensional vector.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class VelocityComponent : IComponent
    {
        public System.Numerics.Vector2 value;
    }
}
