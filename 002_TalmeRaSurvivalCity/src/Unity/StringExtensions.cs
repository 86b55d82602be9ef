/*
 * Cuts a string to at most length characters; shorter strings are returned unchanged.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    public static class StringExtensions
    {
        public static string Limit(this string str, int length)
        {
            return str.Length > length ? str.Substring(0, length) : str;
        }
    }
}
