/*
 * Core component holding a walk direction as a System.Numerics two-dimensional vector, with a
 * generated state listener.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes.SurvivalCity;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    [Core]
    [GenerateStateListener]
    public class WalkDirectionComponent : IComponent
    {
        public System.Numerics.Vector2 value;
    }
}
