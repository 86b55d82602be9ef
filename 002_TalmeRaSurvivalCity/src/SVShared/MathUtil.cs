namespace TalmeRa.MetaCore
{
    /// <summary>
    /// Angle conversions for balance values given in degrees.
    /// </summary>
    public static class MathUtil
    {
        /// <summary>
        /// pi / 180: degrees times this gives radians, so 90 becomes about 1.5708.
        /// </summary>
        public const float DegToRad = (float)(System.Math.PI / 180.0);
    }
}
