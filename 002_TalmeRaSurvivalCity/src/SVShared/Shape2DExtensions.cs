namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// Lets a shape be tested against another as a.Overlaps(b), the same test as
    /// Shape2D.Overlaps(a, b).
    /// </summary>
    public static class Shape2DExtensions
    {
        public static bool Overlaps(this Shape2D a, Shape2D b)
        {
            return Shape2D.Overlaps(a, b);
        }
    }
}
