// Stand-in for the GameSparks SDK's platform behaviour (GameSparks.Platforms DefaultPlatform):
// written from the game's callers; it starts the in-process server with its files under
// Application.persistentDataPath, keeps the session, and answers queued requests each frame.
using GameSparks.Core;
using UnityEngine;

namespace GameSparks.Platforms
{
    /// <summary>
    /// The engine-side half of the SDK: Init makes the service available, each Update delivers
    /// the responses that are due, and the logged-in player and session token stay here.
    /// </summary>
    public class DefaultPlatform : MonoBehaviour, IGSPlatform, GSStandInServer.ISession
    {
        public string UserId { get; private set; }

        public string AuthToken { get; private set; }

        public virtual void Init()
        {
            GSStandInServer.Start(Application.persistentDataPath);
            string userId, authToken;
            GSStandInServer.StoredSession(out userId, out authToken);
            UserId = userId;
            AuthToken = authToken;
            GS.Instance.Platform = this;
            GS.Instance.SetAvailable(true);
        }

        void GSStandInServer.ISession.SetSession(string userId, string authToken)
        {
            UserId = userId;
            AuthToken = authToken;
        }

        void Update()
        {
            if (ReferenceEquals(GS.Instance.Platform, this))
            {
                GSStandInServer.Step();
            }
        }

        protected virtual void OnApplicationPause(bool paused)
        {
        }

        protected virtual void OnDestroy()
        {
            if (ReferenceEquals(GS.Instance.Platform, this))
            {
                GS.Instance.Platform = null;
                GS.Instance.SetAvailable(false);
            }
        }
    }
}
