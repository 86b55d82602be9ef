/*
 * Records the world position and the time at which a touch began.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class WorldTouchStartComponent : IComponent
    {
        public Vector2 worldPosition;
        public float time;
    }
}
