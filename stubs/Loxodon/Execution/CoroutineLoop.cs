// Working replacement for the coroutine runner behind Loxodon Framework's executors: runs
// routines step by step, one step per frame of the host's frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using IAsyncResult = Loxodon.Framework.Asynchronous.IAsyncResult;

namespace Loxodon.Framework.Execution
{
    /// <summary>
    /// Routines started here run their first step at once, as the engine's coroutines do, and then
    /// one step per frame. A yielded routine runs nested in the same frame; a yielded asynchronous
    /// result is waited for; anything else waits for the next frame.
    /// </summary>
    internal static class CoroutineLoop
    {
        private static readonly List<Routine> running = new List<Routine>();

        /// <summary>
        /// Starts the routine; onEnd gets null when it ran to its end, or the exception it threw.
        /// </summary>
        public static void Start(IEnumerator routine, Func<bool> isStopped, Action<Exception> onEnd)
        {
            var r = new Routine(routine, isStopped, onEnd);
            lock (running)
            {
                ExecutorsDriver.Ensure();
                if (r.Step())
                    running.Add(r);
            }
        }

        /// <summary>
        /// Advances every running routine by one frame. Frames driven from several threads at once
        /// take turns.
        /// </summary>
        public static void Tick()
        {
            lock (running)
            {
                foreach (var r in running.ToArray())
                {
                    if (!r.Step())
                        running.Remove(r);
                }
            }
        }

        private class Routine
        {
            private readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
            private readonly Func<bool> isStopped;
            private readonly Action<Exception> onEnd;
            private IAsyncResult waitingFor;

            public Routine(IEnumerator routine, Func<bool> isStopped, Action<Exception> onEnd)
            {
                stack.Push(routine);
                this.isStopped = isStopped;
                this.onEnd = onEnd;
            }

            /// <summary>
            /// Runs until the next wait; returns false once the routine has ended.
            /// </summary>
            public bool Step()
            {
                try
                {
                    while (true)
                    {
                        if (isStopped != null && isStopped())
                        {
                            onEnd?.Invoke(null);
                            return false;
                        }

                        if (waitingFor != null)
                        {
                            if (!waitingFor.IsDone)
                                return true;
                            waitingFor = null;
                        }

                        var top = stack.Peek();
                        if (!top.MoveNext())
                        {
                            stack.Pop();
                            if (stack.Count == 0)
                            {
                                onEnd?.Invoke(null);
                                return false;
                            }
                            continue;
                        }

                        var current = top.Current;
                        if (current is IEnumerator nested)
                        {
                            stack.Push(nested);
                            continue;
                        }

                        if (current is IAsyncResult result)
                        {
                            waitingFor = result;
                            continue;
                        }

                        return true;
                    }
                }
                catch (Exception e)
                {
                    onEnd?.Invoke(e);
                    return false;
                }
            }
        }
    }
}
