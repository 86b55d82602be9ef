using System.Collections;
using System.Diagnostics;
using Loxodon.Framework.Execution;
using IAsyncResult = Loxodon.Framework.Asynchronous.IAsyncResult;

namespace TalmeRa.SurvivalCity.Unity
{
    /// <summary>
    /// One-shot timer that calls back once after a delay of real time unless stopped first. The
    /// wait runs on the game's frame loop, so the callback comes on the game's own thread, between
    /// frames, like every other game callback.
    /// </summary>
    public class ThreadSafeTimer
    {
        private IAsyncResult waiting;

        /// <summary>
        /// Starts the timer anew; a wait still running is dropped and will not call back.
        /// </summary>
        public void Initialize(int milliseconds, System.Action callback)
        {
            Stop();
            waiting = Executors.RunOnCoroutine(Wait(milliseconds, callback));
        }

        public void Stop()
        {
            if (waiting != null)
            {
                waiting.Cancel();
                waiting = null;
            }
        }

        private IEnumerator Wait(int milliseconds, System.Action callback)
        {
            var elapsed = Stopwatch.StartNew();
            while (elapsed.ElapsedMilliseconds < milliseconds)
            {
                yield return null;
            }
            waiting = null;
            // The callback may start the timer again.
            callback();
        }
    }
}
