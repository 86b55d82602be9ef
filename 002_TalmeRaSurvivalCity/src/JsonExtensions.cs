namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// Reads a JSON string into a value with the game's converters, as Json.Deserialize does.
    /// </summary>
    public static class JsonExtensions
    {
        public static T Deserialize<T>(this string json)
        {
            return Json.Deserialize<T>(json);
        }
    }
}
