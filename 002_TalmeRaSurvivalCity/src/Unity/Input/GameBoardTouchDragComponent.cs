/*
 * Holds how far a touch moved in game-board coordinates and the time span of that move, both as
 * deltas.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.Input
{
    [Input]
    public class GameBoardTouchDragComponent : IComponent
    {
        public Vector2 deltaGameBoardPosition;
        public float deltaTime;
    }
}
