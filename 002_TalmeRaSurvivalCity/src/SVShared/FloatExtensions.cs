using System;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// The clamps the game calls on a float value itself, as in efficiency.Clamp01(); they forward
    /// to the MathF clamps in MathFExtensions, which hold the one body.
    /// </summary>
    public static class FloatExtensions
    {
        public static float Clamp01(this float value) => MathF.Clamp01(value);

        public static float Clamp(this float value, float min, float max) => MathF.Clamp(value, min, max);
    }
}
