namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// Converts vectors between the shared rule code (System.Numerics) and the engine: board
    /// positions become engine positions for the views, and screen positions of the engine's
    /// input become shared positions for the rules.
    /// </summary>
    public static class Shared2Unity
    {
        public static UnityEngine.Vector2 Convert(this System.Numerics.Vector2 value)
        {
            return new UnityEngine.Vector2(value.X, value.Y);
        }

        public static System.Numerics.Vector2 Convert(this UnityEngine.Vector2 value)
        {
            return new System.Numerics.Vector2(value.x, value.y);
        }
    }
}
