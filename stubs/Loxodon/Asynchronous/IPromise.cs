// Working replacement for Loxodon Framework's promises: the writing side of an asynchronous
// result, as the game's loading coroutines use it.
using System;

namespace Loxodon.Framework.Asynchronous
{
    /// <summary>
    /// The side of an asynchronous result that a running operation completes.
    /// </summary>
    public interface IPromise
    {
        bool IsDone { get; }

        /// <summary>
        /// True once the result was cancelled; the operation should then stop.
        /// </summary>
        bool IsCancelled { get; }

        void SetResult(object result);

        void SetException(Exception exception);
    }

    /// <summary>
    /// A promise of a typed value.
    /// </summary>
    public interface IPromise<TResult> : IPromise
    {
        void SetResult(TResult result);
    }

    /// <summary>
    /// A promise that also receives progress reports.
    /// </summary>
    public interface IProgressPromise<TProgress> : IPromise
    {
        void UpdateProgress(TProgress progress);
    }

    /// <summary>
    /// A promise of a typed value that receives progress reports.
    /// </summary>
    public interface IProgressPromise<TProgress, TResult> : IProgressPromise<TProgress>, IPromise<TResult>
    {
    }
}
