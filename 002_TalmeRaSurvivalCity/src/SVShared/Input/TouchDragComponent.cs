/*
 * Holds how far a touch moved in screen space and the time span of that move, both as deltas
 * rather than absolute values.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Input
{
    [Input]
    public class TouchDragComponent : IComponent
    {
        public Vector2 deltaScreenPosition;
        public float deltaTime;
    }
}
