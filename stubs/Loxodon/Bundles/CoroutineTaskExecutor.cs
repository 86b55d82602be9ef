// Working replacement for Loxodon Framework's coroutine task executor: runs each task's routine on
// the host's frame loop and disposes of the task when it has ended.
using Loxodon.Framework.Execution;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// Starts each task at once and runs its routine to the end (a routine may go on after it
    /// has completed its promise), then disposes of the task.
    /// </summary>
    public class CoroutineTaskExecutor : ITaskExecutor
    {
        public void Execute(ITask task)
        {
            if (task == null)
                return;

            CoroutineLoop.Start(task.GetRoutine(), null, e =>
            {
                if (e != null)
                    UnityEngine.Debug.LogException(e);
                task.Dispose();
            });
        }
    }
}
