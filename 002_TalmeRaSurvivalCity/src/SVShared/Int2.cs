using System;

/// <summary>
/// An integer pair for grid cells, grid sizes and indices; x and y are the two axes. It lives in
/// the root namespace, which callers name as global::Int2.
/// </summary>
[Serializable]
public struct Int2 : IEquatable<Int2>
{
    public static readonly Int2 Zero = new Int2(0, 0);
    public static readonly Int2 One = new Int2(1, 1);
    /// <summary>
    /// (-1, -1), the lower bound when clamping an offset to one cell in each direction.
    /// </summary>
    public static readonly Int2 OneInverse = new Int2(-1, -1);

    public int x;
    public int y;

    public Int2(int x, int y)
    {
        this.x = x;
        this.y = y;
    }

    /// <summary>
    /// Clamps each axis on its own between min and max.
    /// </summary>
    public static Int2 Clamp(Int2 value, Int2 min, Int2 max)
    {
        return new Int2(Math.Min(Math.Max(value.x, min.x), max.x), Math.Min(Math.Max(value.y, min.y), max.y));
    }

    public static Int2 operator +(Int2 a, Int2 b) => new Int2(a.x + b.x, a.y + b.y);

    public static Int2 operator -(Int2 a, Int2 b) => new Int2(a.x - b.x, a.y - b.y);

    public static Int2 operator *(Int2 a, int factor) => new Int2(a.x * factor, a.y * factor);

    public System.Numerics.Vector2 ToVector2() => new System.Numerics.Vector2(x, y);

    public static bool operator ==(Int2 a, Int2 b) => a.x == b.x && a.y == b.y;

    public static bool operator !=(Int2 a, Int2 b) => !(a == b);

    public bool Equals(Int2 other) => this == other;

    public override bool Equals(object obj) => obj is Int2 other && this == other;

    public override int GetHashCode() => (x * 397) ^ y;

    public override string ToString() => string.Format("({0}, {1})", x, y);
}

/// <summary>
/// Conversions from board positions to cells.
/// </summary>
public static class Int2Extensions
{
    /// <summary>
    /// The cell that holds the position: each axis rounded down, so (-0.5, 1.5) gives (-1, 1).
    /// </summary>
    public static Int2 FloorToInt2(this System.Numerics.Vector2 position)
    {
        return new Int2((int)Math.Floor(position.X), (int)Math.Floor(position.Y));
    }
}
