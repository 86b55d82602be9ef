// Working replacement for Loxodon Framework's ProgressResult: an asynchronous result that also
// carries the progress its operation reports, and calls progress handlers on each report.
using System;
using System.Collections.Generic;

namespace Loxodon.Framework.Asynchronous
{
    /// <summary>
    /// A progress result and its promise in one object.
    /// </summary>
    public class ProgressResult<TProgress> : AsyncResult, IProgressResult<TProgress>, IProgressPromise<TProgress>
    {
        private TProgress progress;
        private readonly List<Action<TProgress>> progressHandlers = new List<Action<TProgress>>();

        public ProgressResult(bool cancelable) : base(cancelable)
        {
        }

        public TProgress Progress
        {
            get { return progress; }
        }

        /// <summary>
        /// Reports after the end are ignored.
        /// </summary>
        public virtual void UpdateProgress(TProgress progress)
        {
            if (IsDone)
                return;

            this.progress = progress;
            foreach (var handler in progressHandlers.ToArray())
            {
                Run(() => handler(progress));
            }
        }

        public new IProgressCallbackable<TProgress> Callbackable()
        {
            return new ProgressCallbacks(this);
        }

        protected void AddProgressHandler(Action<TProgress> handler)
        {
            if (handler != null)
                progressHandlers.Add(handler);
        }

        private class ProgressCallbacks : IProgressCallbackable<TProgress>
        {
            private readonly ProgressResult<TProgress> owner;

            public ProgressCallbacks(ProgressResult<TProgress> owner)
            {
                this.owner = owner;
            }

            public void OnCallback(Action<IProgressResult<TProgress>> callback)
            {
                if (callback != null)
                    owner.AddHandler(() => callback(owner));
            }

            public void OnProgressCallback(Action<TProgress> callback)
            {
                owner.AddProgressHandler(callback);
            }
        }
    }

    /// <summary>
    /// A progress result with a typed value.
    /// </summary>
    public class ProgressResult<TProgress, TResult> : ProgressResult<TProgress>, IProgressResult<TProgress, TResult>, IProgressPromise<TProgress, TResult>
    {
        public ProgressResult() : this(false)
        {
        }

        public ProgressResult(bool cancelable) : base(cancelable)
        {
        }

        public new TResult Result
        {
            get
            {
                var value = base.Result;
                return value is TResult typed ? typed : default(TResult);
            }
        }

        public void SetResult(TResult result)
        {
            base.SetResult(result);
        }

        public new IProgressCallbackable<TProgress, TResult> Callbackable()
        {
            return new TypedCallbacks(this);
        }

        ICallbackable<TResult> IAsyncResult<TResult>.Callbackable()
        {
            return new TypedCallbacks(this);
        }

        private class TypedCallbacks : IProgressCallbackable<TProgress, TResult>, ICallbackable<TResult>
        {
            private readonly ProgressResult<TProgress, TResult> owner;

            public TypedCallbacks(ProgressResult<TProgress, TResult> owner)
            {
                this.owner = owner;
            }

            public void OnCallback(Action<IProgressResult<TProgress, TResult>> callback)
            {
                if (callback != null)
                    owner.AddHandler(() => callback(owner));
            }

            public void OnCallback(Action<IAsyncResult<TResult>> callback)
            {
                if (callback != null)
                    owner.AddHandler(() => callback(owner));
            }

            public void OnProgressCallback(Action<TProgress> callback)
            {
                owner.AddProgressHandler(callback);
            }
        }
    }
}
