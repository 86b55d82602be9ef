/*
 * Records the game-board position and the time at which a touch ended.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class GameBoardTouchEndComponent : IComponent
    {
        public Vector2 gameboardPosition;
        public float time;
    }
}
