using System.Threading;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// One-shot timer that calls back once after a delay unless stopped first. Initialize and Stop
    /// may race with the elapsing timer: a stopped or replaced timer never calls back.
    /// </summary>
    public class ThreadSafeTimer
    {
        private readonly object timerLock = new object();
        private Timer timer;
        private int generation;

        /// <summary>
        /// Starts the timer anew; a timer still running is replaced and will not call back.
        /// </summary>
        public void Initialize(int milliseconds, System.Action callback)
        {
            lock (timerLock)
            {
                StopTimer();
                var started = generation;
                timer = new Timer(state => Elapsed(started, callback), null, milliseconds, Timeout.Infinite);
            }
        }

        public void Stop()
        {
            lock (timerLock)
            {
                StopTimer();
            }
        }

        private void Elapsed(int started, System.Action callback)
        {
            lock (timerLock)
            {
                if (started != generation)
                {
                    return;
                }
                StopTimer();
            }
            // Called outside the lock, so the callback may start or stop the timer itself.
            callback();
        }

        private void StopTimer()
        {
            generation++;
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }
    }
}
