/*
 * Writes log messages raised by a Logger's LogEvent into log.txt under the app's persistent data
 * Logs folder, keeping the previous run's file as previousLog.txt. Init must run before any
 * message arrives or ReadLogFile is called, because it opens the one FileStream that the writer
 * and reader share, and it publishes the instance through Instance. One lock serialises writing,
 * reading back and the final flush.
 */
using System;
using System.IO;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity {
    public class FileLogger : IDisposable {
        string logFolderPath;
        string filePath;
        string previousFilePath;
        FileStream fileStream;
        StreamWriter streamWriter;
        StreamReader streamReader;
        readonly object locker = new object();
        string lastLog;

        public static FileLogger Instance;

        public FileLogger() {
        }

        public void Init(Logger logger) {
            logger.LogEvent += Logger_LogEvent;
            logFolderPath = UnityEngine.Application.persistentDataPath + "/Logs";
            filePath = logFolderPath + "/log.txt";
            previousFilePath = logFolderPath + "/previousLog.txt";

            if (!Directory.Exists(logFolderPath)) {
                Directory.CreateDirectory(logFolderPath);
            } else {
                // The old previousLog.txt is deleted first, because File.Move throws if the target
                // name already exists.
                if (File.Exists(previousFilePath)) {
                    File.Delete(previousFilePath);
                }
                if (File.Exists(filePath)) {
                    File.Move(filePath, previousFilePath);
                }
            }

            // FileMode.Create creates or truncates log.txt, and ReadWrite access lets the reader
            // read back what the writer wrote on the same stream.
            fileStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite);
            streamWriter = new StreamWriter(fileStream);
            streamReader = new StreamReader(fileStream);

            Instance = this;
        }

        void Logger_LogEvent(string message, string stackTrace, UnityEngine.LogType logType) {
            lock(locker) {
                // Only back-to-back repeats collapse: three identical messages give one full entry
                // followed by two lines holding a single quote mark.
                if (lastLog != message) {
                    // An exception without a trace gets the current managed stack, which is the
                    // logging call's stack.
                    if (string.IsNullOrEmpty(stackTrace) && logType == UnityEngine.LogType.Exception) {
                        stackTrace = Environment.StackTrace;
                    }
                    streamWriter.WriteLine(string.Format("[{0}][{1}]: {2}\r\n{3}", logType, DateTime.UtcNow, message,
                        stackTrace));
                    lastLog = message;
                } else {
                    streamWriter.WriteLine("\"");
                }
            }
        }

        public string ReadLogFile() {
            lock (locker) {
                // Flushing makes buffered text visible to the reader, and reading to the end
                // leaves Position where the next write appends.
                streamWriter.Flush();
                fileStream.Position = 0;
                return streamReader.ReadToEnd();
            }
        }

        #region IDisposable Support
        bool disposedValue = false;
        ~FileLogger() {
            
        }
        protected virtual void Dispose(bool disposing) {
            lock (locker) {
                // disposedValue makes repeated Dispose calls flush only once.
                if (!disposedValue) {
                    if (disposing) {

                    }

                    streamWriter.Flush();

                    disposedValue = true;
                }
            }
        }

        public void Dispose() {
            Dispose(true);
        }
        #endregion
    }
}
