namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// The clamps the game calls on a float value itself, as in efficiency.Clamp01().
    /// </summary>
    public static class FloatExtensions
    {
        public static float Clamp01(this float value)
        {
            return value < 0f ? 0f : (value > 1f ? 1f : value);
        }

        public static float Clamp(this float value, float min, float max)
        {
            return value < min ? min : (value > max ? max : value);
        }
    }
}
