// Stand-in for the engine's social sign-in API (UnityEngine.Social, UnityEngine.SocialPlatforms
// ILocalUser): written from the game's callers; nobody is signed in, so authenticating fails.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine
{
    /// <summary>
    /// The social platform's face: the local user of this device.
    /// </summary>
    public static class Social
    {
        public static ILocalUser localUser { get; } = new SignedOutUser();

        /// <summary>
        /// The local user when no social platform account is available.
        /// </summary>
        class SignedOutUser : ILocalUser
        {
            public bool authenticated
            {
                get { return false; }
            }

            public string userName
            {
                get { return string.Empty; }
            }

            public string id
            {
                get { return string.Empty; }
            }

            public bool underage
            {
                get { return false; }
            }

            public void Authenticate(Action<bool, string> callback)
            {
                callback?.Invoke(false, "No social platform account is signed in.");
            }
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    /// <summary>
    /// The player signed in to the device's social platform, if any.
    /// </summary>
    public interface ILocalUser
    {
        bool authenticated { get; }
        string userName { get; }
        string id { get; }
        bool underage { get; }
        void Authenticate(Action<bool, string> callback);
    }
}
