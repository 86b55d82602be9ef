/*
 * Core component holding a force as a System.Numerics two-dimensional vector.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    public class ForceComponent : IComponent
    {
        public System.Numerics.Vector2 value;
    }
}
