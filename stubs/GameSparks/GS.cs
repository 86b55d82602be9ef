// Stand-in for the GameSparks SDK's entry points (GameSparks.Core GS, GSInstance, IGSPlatform;
// GameSparks.Api GSMessageHandler; GameSparks.Api.Messages GSMessage; GameSparksSettings):
// written from the game's callers. Nothing connects to a network; the service counts as available once a platform
// has started it.
using System;
using GameSparks.Core;

namespace GameSparks.Core
{
    /// <summary>
    /// The SDK's static face: availability, the platform that holds the session, disconnect.
    /// </summary>
    public static class GS
    {
        public static GSInstance Instance { get; } = new GSInstance();

        public static event Action<bool> GameSparksAvailable
        {
            add { Instance.GameSparksAvailable += value; }
            remove { Instance.GameSparksAvailable -= value; }
        }

        public static bool Available
        {
            get { return Instance.Available; }
        }

        public static IGSPlatform GSPlatform
        {
            get { return Instance.Platform; }
        }

        public static void Disconnect()
        {
            Instance.SetAvailable(false);
        }
    }

    /// <summary>
    /// The running SDK: its availability event and its request settings.
    /// </summary>
    public class GSInstance
    {
        public event Action<bool> GameSparksAvailable;

        public int RetryMax { get; set; }

        public int RequestTimeout { get; set; }

        internal bool Available { get; private set; }

        internal IGSPlatform Platform { get; set; }

        internal void SetAvailable(bool available)
        {
            if (Available == available)
            {
                return;
            }
            Available = available;
            GameSparksAvailable?.Invoke(available);
        }
    }

    /// <summary>
    /// What the platform keeps of the session: the logged-in player and the session token.
    /// </summary>
    public interface IGSPlatform
    {
        string UserId { get; }
        string AuthToken { get; }
    }
}

namespace GameSparks.Api
{
    /// <summary>
    /// Where pushed messages are delivered.
    /// </summary>
    public static class GSMessageHandler
    {
        public static Action<GameSparks.Api.Messages.GSMessage> _AllMessages;
    }
}

namespace GameSparks.Api.Messages
{
    /// <summary>
    /// A message that the server pushes to the client; the in-process server pushes none.
    /// </summary>
    public class GSMessage
    {
        internal GSMessage(GSData data)
        {
            BaseData = data;
        }

        public GSData BaseData { get; }
    }
}

/// <summary>
/// The game's server settings (API name, key, preview or live, debug); the in-process server
/// reads none of them.
/// </summary>
public class GameSparksSettings
{
    static GameSparksSettings instance = new GameSparksSettings();

    string apiName = string.Empty;
    string apiKey = string.Empty;
    bool previewBuild;
    bool debugBuild;

    public static void SetInstance(GameSparksSettings settings)
    {
        instance = settings ?? new GameSparksSettings();
    }

    public static string ApiName
    {
        get { return instance.apiName; }
    }

    public static string ApiKey
    {
        get { return instance.apiKey; }
    }

    public static bool PreviewBuild
    {
        get { return instance.previewBuild; }
    }

    public static bool DebugBuild
    {
        get { return instance.debugBuild; }
    }
}
