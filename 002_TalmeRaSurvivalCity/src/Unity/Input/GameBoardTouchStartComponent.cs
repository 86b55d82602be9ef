/*
 * Records the game-board position and the time at which a touch began.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class GameBoardTouchStartComponent : IComponent
    {
        public Vector2 gameboardPosition;
        public float time;
    }
}
