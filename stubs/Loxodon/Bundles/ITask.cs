// Working replacement for Loxodon Framework's bundle task: a routine with its promise, that a task
// executor runs.
using System;
using System.Collections;

namespace Loxodon.Framework.Bundles
{
    /// <summary>
    /// A unit of loading work: its routine, and whether its promise has ended.
    /// </summary>
    public interface ITask : IDisposable
    {
        bool IsDone { get; }

        long StartTime { get; }

        int Priority { get; }

        IEnumerator GetRoutine();
    }
}
