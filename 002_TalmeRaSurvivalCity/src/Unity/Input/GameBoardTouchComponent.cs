/*
 * Tracks a touch in game-board coordinates per finger, with its time; unlike the screen touch, the
 * finger id is not indexed here.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class GameBoardTouchComponent : IComponent
    {
        public int fingerId;
        public Vector2 gameboardPosition;
        public float time;
    }
}
