/*
 * Tracks a touch in world coordinates with its finger id and time; the finger id is not indexed.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class WorldTouchComponent : IComponent
    {
        public int fingerId;
        public Vector2 worldPosition;
        public float time;
    }
}
