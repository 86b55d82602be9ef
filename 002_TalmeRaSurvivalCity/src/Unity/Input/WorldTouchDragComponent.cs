/*
 * Holds how far a touch moved in world coordinates and the time span of that move, both as deltas.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class WorldTouchDragComponent : IComponent
    {
        public Vector2 deltaWorldPosition;
        public float deltaTime;
    }
}
