/*
 * Converts a screen position into a world position or a game-board position.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ICameraService
    {
        Vector2 GetWorldPositionForScreenPosition(Vector2 screenPosition);
        Vector2 GetGameBoardPositionForScreenPosition(Vector2 screenPosition);
    }
}
