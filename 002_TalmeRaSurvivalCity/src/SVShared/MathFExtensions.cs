namespace System
{
    /// <summary>
    /// The clamps the shared rule code calls on MathF, for floats and for int indices.
    /// </summary>
    public static class MathFExtensions
    {
        extension(MathF)
        {
            public static float Clamp(float value, float min, float max)
            {
                return value < min ? min : (value > max ? max : value);
            }

            public static int Clamp(int value, int min, int max)
            {
                return value < min ? min : (value > max ? max : value);
            }

            /// <summary>
            /// Clamped to 0..1, for example a fraction along a segment.
            /// </summary>
            public static float Clamp01(float value)
            {
                return MathF.Clamp(value, 0f, 1f);
            }
        }
    }
}
