
/*
 * Exposes a log event whose delegate carries the message, the stack trace and the Unity LogType.
 */
namespace TalmeRa.SurvivalCity.Unity
{
    public delegate void LogDelegate(string message, string stackTrace, UnityEngine.LogType logType);

    public interface ILogger
    {
        event LogDelegate LogEvent;
    }
}
