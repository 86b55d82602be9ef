using System;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The village grid: its offset on the board, its size in cells, and the part of it that can be built on.
    /// </summary>
    [Serializable]
    public class GridBalanceValues
    {
        public System.Numerics.Vector2 offset;
        public Int2 size;
        public Int2 buildableOffset;
        public Int2 buildableSize;
    }
}
