// Working replacement for Loxodon Framework's AsyncResult: a result that a running operation
// completes once, with a value, an exception or a cancellation, and that then calls its handlers.
using System;
using System.Collections.Generic;

namespace Loxodon.Framework.Asynchronous
{
    /// <summary>
    /// A result and its promise in one object. Handlers registered through Callbackable() run once,
    /// when it ends, or at once when it has already ended.
    /// </summary>
    public class AsyncResult : IAsyncResult, IPromise
    {
        private readonly bool cancelable;
        private bool done;
        private bool cancelled;
        private object result;
        private Exception exception;
        private List<Action> handlers = new List<Action>();

        public AsyncResult(bool cancelable)
        {
            this.cancelable = cancelable;
        }

        public object Result
        {
            get { return result; }
        }

        public Exception Exception
        {
            get { return exception; }
        }

        public bool IsDone
        {
            get { return done; }
        }

        public bool IsCancelled
        {
            get { return cancelled; }
        }

        public virtual void SetResult(object result)
        {
            if (done)
                return;

            this.result = result;
            Finish();
        }

        public virtual void SetException(Exception exception)
        {
            if (done)
                return;

            this.exception = exception;
            Finish();
        }

        /// <summary>
        /// Only a result made cancellable can be cancelled, and only before it ends.
        /// </summary>
        public virtual bool Cancel()
        {
            if (!cancelable || done)
                return false;

            cancelled = true;
            exception = new OperationCanceledException();
            Finish();
            return true;
        }

        public ICallbackable Callbackable()
        {
            return new Callbacks(this);
        }

        /// <summary>
        /// Runs the handler when the result ends, or now if it has ended already.
        /// </summary>
        protected void AddHandler(Action handler)
        {
            if (handler == null)
                return;

            if (done)
            {
                Run(handler);
                return;
            }

            handlers.Add(handler);
        }

        protected static void Run(Action handler)
        {
            // A failing handler must not stop the operation that completed the result, nor the
            // other handlers.
            try
            {
                handler();
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogException(e);
            }
        }

        private void Finish()
        {
            done = true;
            var toRun = handlers;
            handlers = new List<Action>();
            foreach (var handler in toRun)
            {
                Run(handler);
            }
        }

        private class Callbacks : ICallbackable
        {
            private readonly AsyncResult owner;

            public Callbacks(AsyncResult owner)
            {
                this.owner = owner;
            }

            public void OnCallback(Action<IAsyncResult> callback)
            {
                if (callback != null)
                    owner.AddHandler(() => callback(owner));
            }
        }
    }
}
