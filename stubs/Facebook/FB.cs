// Stand-in for the Facebook SDK (Facebook.Unity FB): written from the game's callers; it
// initialises at once and logs nobody in; app activation is not reported anywhere.
using System;

namespace Facebook.Unity
{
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
    }
}
