/*
 * Unique Meta grid layout: a float Vector2 offset from System.Numerics, plus integer size,
 * buildable offset and buildable size.
 */
using System.Numerics;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    [Meta, Unique]
    public class GridBalanceValuesComponent : IComponent 
    {
        public Vector2 offset;
        public Int2 size;
        public Int2 buildableOffset;
        public Int2 buildableSize;
    }
}
