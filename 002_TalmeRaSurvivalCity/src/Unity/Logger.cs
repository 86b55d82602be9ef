/*
 * Forwards Unity's log messages to LogEvent subscribers.
 */
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class Logger : ILogger
	{
		/// <summary>
		/// The empty default delegate lets LogEvent be raised when no one has subscribed.
		/// </summary>
		public event LogDelegate LogEvent = delegate { };

		public Logger()
		{
			Application.logMessageReceived += Application_logMessageReceived;
		}

		~Logger()
		{
			Application.logMessageReceived -= Application_logMessageReceived;
		}

		void Application_logMessageReceived(string condition, string stackTrace, LogType type)
		{
			LogEvent(condition, stackTrace, type);
		}

		/// <summary>
		/// Each read creates a new Logger, and each one adds its own subscription.
		/// </summary>
		public static Logger Default
		{
			get
			{
				return new Logger();
			}
		}
	}
}
