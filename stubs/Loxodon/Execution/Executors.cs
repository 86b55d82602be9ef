// Working replacement for Loxodon Framework's Executors: runs a routine on the host's frame loop
// and hands back a result that completes when the routine ends.
using System.Collections;
using Loxodon.Framework.Asynchronous;

namespace Loxodon.Framework.Execution
{
    /// <summary>
    /// Starts routines on the frame loop.
    /// </summary>
    public static class Executors
    {
        /// <summary>
        /// The result ends when the routine ends, or with the exception it throws; cancelling the
        /// result stops the routine before its next step.
        /// </summary>
        public static IAsyncResult RunOnCoroutine(IEnumerator routine)
        {
            var result = new AsyncResult(true);
            CoroutineLoop.Start(routine, () => result.IsCancelled, e =>
            {
                if (e != null)
                    result.SetException(e);
                else
                    result.SetResult(null);
            });
            return result;
        }
    }
}
