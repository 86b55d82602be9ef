/*
 * Distinct exception type adding no state beyond Exception's message and optional inner cause.
 */
using System;

namespace TalmeRa.SurvivalCity.Unity {
    public class MainStartupException : Exception {
        public MainStartupException(string message) : base(message) {
        }

        /// <summary>
        /// Preserves the wrapped exception as InnerException.
        /// </summary>
        public MainStartupException(string message, Exception innerException) : base(message, innerException) {
        }
    }
}
