// Working replacement for Loxodon Framework's asynchronous results: the result interfaces that
// the game's loads return, written from the game's callers.
using System;

namespace Loxodon.Framework.Asynchronous
{
    /// <summary>
    /// An operation that finishes later with a result, an exception or a cancellation.
    /// </summary>
    public interface IAsyncResult
    {
        object Result { get; }

        Exception Exception { get; }

        bool IsDone { get; }

        bool IsCancelled { get; }

        /// <summary>
        /// Cancels a cancellable operation that has not finished; returns whether it was cancelled.
        /// </summary>
        bool Cancel();

        ICallbackable Callbackable();
    }

    /// <summary>
    /// An asynchronous result with a typed value.
    /// </summary>
    public interface IAsyncResult<TResult> : IAsyncResult
    {
        new TResult Result { get; }

        new ICallbackable<TResult> Callbackable();
    }

    /// <summary>
    /// An asynchronous result that also reports its progress.
    /// </summary>
    public interface IProgressResult<TProgress> : IAsyncResult
    {
        TProgress Progress { get; }

        new IProgressCallbackable<TProgress> Callbackable();
    }

    /// <summary>
    /// An asynchronous result with progress and a typed value.
    /// </summary>
    public interface IProgressResult<TProgress, TResult> : IAsyncResult<TResult>, IProgressResult<TProgress>
    {
        new IProgressCallbackable<TProgress, TResult> Callbackable();
    }
}
