/*
 * Records every message raised by a Logger's LogEvent in an in-memory list, tagged with its log
 * type and a UTC timestamp; the stack trace is dropped. Init must run first, because it sets the
 * static Instance, creates the list and subscribes to the event.
 */
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ArrayLogger
    {
        public static ArrayLogger Instance { get; private set; }
        public List<Log> Logs { get; private set; }

        public struct Log
        {
            public LogType logType;
            public string logContent;
        }

        public void Init(Logger logger)
        {
            Instance = this;
            Logs     = new List<Log>();
            logger.LogEvent += Logger_LogEvent;
        }

        private void Logger_LogEvent(string message, string stackTrace, LogType logType)
        {
            Logs.Add(new Log
            {
                logType    = logType, logContent = string.Format("[{0}][{1}]: {2}", logType, System.DateTime.UtcNow, message)
            });
        }
    }
}
