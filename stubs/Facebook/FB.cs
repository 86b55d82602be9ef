// Stand-in for the Facebook SDK (Facebook.Unity FB, ILoginResult, AccessToken): written from the
// game's callers; it initialises at once and logs nobody in (a login answers with no access
// token and an error); app activation is not reported anywhere.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public delegate void FacebookDelegate<T>(T result);

    /// <summary>
    /// The token of a Facebook user who logged in.
    /// </summary>
    public class AccessToken
    {
        public string TokenString { get; }
    }

    /// <summary>
    /// The answer to a login: the user's token, or none and an error.
    /// </summary>
    public interface ILoginResult
    {
        AccessToken AccessToken { get; }
        string Error { get; }
    }

    /// <summary>
    /// The Facebook SDK's entry point.
    /// </summary>
    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(Action onInitComplete)
        {
            IsInitialized = true;
            onInitComplete?.Invoke();
        }

        public static void ActivateApp()
        {
        }

        public static void LogInWithReadPermissions(IEnumerable<string> permissions, FacebookDelegate<ILoginResult> callback)
        {
            callback(new LoginResult());
        }

        class LoginResult : ILoginResult
        {
            public AccessToken AccessToken { get { return null; } }
            public string Error { get { return "Nobody is logged in to Facebook."; } }
        }
    }
}
