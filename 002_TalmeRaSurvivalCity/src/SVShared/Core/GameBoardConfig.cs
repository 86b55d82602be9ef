using System;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    /// <summary>
    /// Placement of the game board in the world: its size in cells, its position, rotation and
    /// scale, and the isometric tilt (degrees) under which it is seen; diagonal turns the board by
    /// 45 degrees so its cells show as diamonds.
    /// </summary>
    [Serializable]
    public class GameBoardConfig
    {
        public Int2 size;
        public Vector3 position = Vector3.Zero;
        public Quaternion rotation = Quaternion.Identity;
        public Vector3 scale = Vector3.One;
        public float isometricAngle;
        public bool diagonal;
    }
}
