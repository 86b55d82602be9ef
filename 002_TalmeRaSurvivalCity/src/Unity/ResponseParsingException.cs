using System;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// A server response that arrived but whose data could not be read; the login keeps it in its
    /// result instead of failing.
    /// </summary>
    public class ResponseParsingException : Exception
    {
        public ResponseParsingException(string message) : base(message)
        {
        }
    }
}
