// Working replacement for Loxodon Framework's result callbacks: the Callbackable() side of an
// asynchronous result, as the game registers its handlers.
using System;

namespace Loxodon.Framework.Asynchronous
{
    /// <summary>
    /// Registers a handler for the end of a result; a handler added after the end runs at once.
    /// </summary>
    public interface ICallbackable
    {
        void OnCallback(Action<IAsyncResult> callback);
    }

    /// <summary>
    /// Registers a handler for the end of a typed result.
    /// </summary>
    public interface ICallbackable<TResult>
    {
        void OnCallback(Action<IAsyncResult<TResult>> callback);
    }

    /// <summary>
    /// Registers handlers for the progress and the end of a progress result.
    /// </summary>
    public interface IProgressCallbackable<TProgress>
    {
        void OnCallback(Action<IProgressResult<TProgress>> callback);

        void OnProgressCallback(Action<TProgress> callback);
    }

    /// <summary>
    /// Registers handlers for the progress and the end of a typed progress result.
    /// </summary>
    public interface IProgressCallbackable<TProgress, TResult>
    {
        void OnCallback(Action<IProgressResult<TProgress, TResult>> callback);

        void OnProgressCallback(Action<TProgress> callback);
    }
}
