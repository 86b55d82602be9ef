// Stand-in for the game server behind the GameSparks SDK: answers requests in process, never
// over a network. The game server's own logic is not rebuilt: it serves logins for this device
// (a new player starts from the game's shipped start player and village), answers log events
// with the response events that the game reads (GSStandInEvents), reads the leaderboards and
// answers it holds, refuses every purchase's receipt, and answers every other request with an
// error for the client's error path.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using Loxodon.Framework.Bundles;

namespace GameSparks.Core
{
    /// <summary>
    /// The in-process game server. A sent request is queued and answered on the first frame step
    /// (DefaultPlatform.Update) a round trip after it was sent, as over a network: by then the
    /// game's command that sent it has had its simulation tick. The player of this device and its
    /// session token are kept in a file under the folder the platform starts it with, so a second
    /// start is the same player.
    /// </summary>
    public static class GSStandInServer
    {
        const string DeviceFileName = "GameSparksDevice.json";
        const string StartPlayerFile = "Scripts/Balancing/json/player/Player_Start.json";
        const string StartVillageFile = "Scripts/Balancing/json/villages/Village_Start.json";

        /// <summary>
        /// Seconds of the engine's real time from a request to its answer; longer than the game's
        /// simulation tick (0.1 s).
        /// </summary>
        const double RoundTripSeconds = 0.11;

        static readonly object sync = new object();
        static readonly List<KeyValuePair<double, Action>> pending = new List<KeyValuePair<double, Action>>();
        static double clock;
        static readonly Dictionary<string, GSData> held = new Dictionary<string, GSData>();
        static string deviceFile;

        /// <summary>
        /// Makes the server hold an answer for a request class and key (a log event's key, a
        /// leaderboard's short code): its "scriptData" is merged into the response's script data,
        /// its "data" is a leaderboard's entries.
        /// </summary>
        public static void Hold(string requestClass, string key, GSData answer)
        {
            lock (sync)
            {
                held[requestClass + "/" + key] = answer;
            }
        }

        internal static void Start(string dataFolder)
        {
            deviceFile = Path.Combine(dataFolder, DeviceFileName);
        }

        /// <summary>
        /// The player and session token kept for this device, or nulls before its first login.
        /// </summary>
        internal static void StoredSession(out string userId, out string authToken)
        {
            var device = LoadDevice();
            userId = device.GetValueOrDefault("userId") as string;
            authToken = device.GetValueOrDefault("authToken") as string;
        }

        internal static void Enqueue(GSRequestData request, Action<GSData> deliver)
        {
            var body = (IDictionary<string, object>)GSJson.From(request.JSON);
            lock (sync)
            {
                pending.Add(new KeyValuePair<double, Action>(clock + RoundTripSeconds, () => deliver(Answer(new GSData(body)))));
            }
        }

        /// <summary>
        /// Delivers the responses whose round trip has passed by this step; requests sent by their
        /// callbacks wait for a later step.
        /// </summary>
        internal static void Step()
        {
            Action[] due;
            lock (sync)
            {
                clock += UnityEngine.Time.unscaledDeltaTime;
                due = pending.Where(request => request.Key <= clock).Select(request => request.Value).ToArray();
                pending.RemoveAll(request => request.Key <= clock);
            }
            foreach (var deliver in due)
            {
                try
                {
                    deliver();
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogException(e);
                }
            }
        }

        static GSData Answer(GSData request)
        {
            var requestClass = (request.GetString("@class") ?? string.Empty).TrimStart('.');
            var response = new GSRequestData();
            response.AddString("@class", "." + requestClass.Replace("Request", "Response"));
            response.AddString("requestId", request.GetString("requestId"));
            switch (requestClass)
            {
                case "DeviceAuthenticationRequest":
                    return Login(response, LoadDevice());
                case "RegistrationRequest":
                    var device = LoadDevice();
                    device["userName"] = request.GetString("userName");
                    device["password"] = Hash(request.GetString("password"));
                    device["displayName"] = request.GetString("displayName");
                    return Login(response, device);
                case "AuthenticationRequest":
                    device = LoadDevice();
                    if (device.GetValueOrDefault("userName") as string != request.GetString("userName")
                        || device.GetValueOrDefault("password") as string != Hash(request.GetString("password")))
                    {
                        return Error(response, "DETAILS", "UNRECOGNISED");
                    }
                    return Login(response, device);
                case "ChangeUserDetailsRequest":
                    device = LoadDevice();
                    device["userName"] = request.GetString("userName");
                    device["password"] = Hash(request.GetString("newPassword"));
                    return Login(response, device);
                case "LogEventRequest":
                    var attributes = new Dictionary<string, object>(request.BaseData);
                    foreach (var name in new[] { "@class", "eventKey", "requestId", "scriptData", "durable" })
                    {
                        attributes.Remove(name);
                    }
                    response.BaseData["scriptData"] = attributes;
                    device = LoadDevice();
                    bool deviceChanged;
                    var events = GSStandInEvents.Answer(request, device, out deviceChanged);
                    if (deviceChanged)
                    {
                        SaveDevice(device);
                    }
                    if (events != null)
                    {
                        attributes["events"] = events;
                    }
                    if (request.GetString("eventKey") == "RequestCheats")
                    {
                        attributes["cheats"] = new Dictionary<string, object>();
                    }
                    return WithHeld(response, requestClass, request.GetString("eventKey"));
                case "LeaderboardDataRequest":
                case "AroundMeLeaderboardRequest":
                    var shortCode = request.GetString("leaderboardShortCode");
                    if (HeldAnswer(requestClass, shortCode) == null)
                    {
                        return Error(response, "leaderboardShortCode", "INVALID");
                    }
                    response.BaseData["scriptData"] = new Dictionary<string, object> { { "playerDatas", PlayerDatas() } };
                    WithHeld(response, requestClass, shortCode);
                    var entries = response.GetGSDataList("data") ?? new List<GSData>();
                    response.BaseData["data"] = entries.Take((int)(request.GetLong("entryCount") ?? entries.Count)).ToList();
                    return response;
                case "BuyVirtualGoodsRequest":
                case "GooglePlayBuyGoodsRequest":
                case "IOSBuyGoodsRequest":
                    return Error(response, "verificationError", "2");
                case "DismissMessageRequest":
                    return response;
                case "ListMessageDetailRequest":
                    response.BaseData["messageList"] = new List<object>();
                    return response;
                default:
                    return Error(response, "error", "UNAVAILABLE");
            }
        }

        /// <summary>
        /// A successful login of the device's player: a new session id and the player's start
        /// data in the script data, as the game's LoginMessage reads it. The player and village
        /// are kept with the device, so a returning player gets the same ones back.
        /// </summary>
        static GSData Login(GSRequestData response, Dictionary<string, object> device)
        {
            var newPlayer = !device.ContainsKey("userId");
            if (newPlayer)
            {
                device["userId"] = Guid.NewGuid().ToString("N");
                device["authToken"] = Guid.NewGuid().ToString();
            }
            var userId = (string)device["userId"];
            if (!(device.GetValueOrDefault("player") is Dictionary<string, object>))
            {
                device["player"] = StartPlayer(userId);
            }
            if (!(device.GetValueOrDefault("village") is Dictionary<string, object>))
            {
                device["village"] = StartVillage(userId);
            }
            SaveDevice(device);
            GSStandInEvents.NewSession();
            response.AddString("userId", userId);
            response.AddString("authToken", (string)device["authToken"]);
            response.AddString("displayName", device.GetValueOrDefault("displayName") as string);
            response.AddBoolean("newPlayer", newPlayer);
            var player = (Dictionary<string, object>)device["player"];
            response.BaseData["scriptData"] = new Dictionary<string, object>
            {
                { "sessionId", Guid.NewGuid().ToString() },
                { "player", player },
                { "village", device["village"] },
                { "location", new Dictionary<string, object>() },
                { "downloadable", new Dictionary<string, object> { { "downloadables", new Dictionary<string, object>() } } },
                { "manifest", new Dictionary<string, object>() },
                { "playerSettings", device.GetValueOrDefault("playerSettings") ?? new Dictionary<string, object>
                    {
                        { "bools", new Dictionary<string, object>() },
                        { "floats", new Dictionary<string, object>() },
                        { "strings", new Dictionary<string, object>() },
                        { "ints", new Dictionary<string, object>() }
                    }
                },
                { "tutorialFinished", player.GetValueOrDefault("tutorialFinished") as bool? ?? true }
            };
            if (GS.Instance.Platform is ISession session)
            {
                session.SetSession(userId, (string)device["authToken"]);
            }
            return response;
        }

        /// <summary>
        /// A new player: the game's start player (PlayerConfig) with the user id as its id, also
        /// where it names itself (the owner of its countdowns and of the map it won), and its
        /// countdowns starting now.
        /// </summary>
        static Dictionary<string, object> StartPlayer(string userId)
        {
            var player = ShippedObject(StartPlayerFile);
            OwnAndStartNow(player, player.GetValueOrDefault("id") as string, userId, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            player["id"] = userId;
            return player;
        }

        static void OwnAndStartNow(object value, string shippedId, string userId, long now)
        {
            if (value is IList<object> list)
            {
                foreach (var item in list)
                {
                    OwnAndStartNow(item, shippedId, userId, now);
                }
            }
            if (!(value is IDictionary<string, object> data))
            {
                return;
            }
            if (data.ContainsKey("startUtcSeconds") && data.ContainsKey("endUtcSeconds"))
            {
                data["startUtcSeconds"] = Convert.ToInt64(data["startUtcSeconds"]) + now;
                data["endUtcSeconds"] = Convert.ToInt64(data["endUtcSeconds"]) + now;
            }
            foreach (var name in data.Keys.ToList())
            {
                if (data[name] is string text && text == shippedId)
                {
                    data[name] = userId;
                }
                OwnAndStartNow(data[name], shippedId, userId, now);
            }
        }

        /// <summary>
        /// A new player's village: the villageConfig of the game's start village, with a new id,
        /// owned by the player (an empty owner would make it a perished village) and its day
        /// starting now. IsPerished is worked out from the owner, so the shipped value is dropped.
        /// </summary>
        internal static Dictionary<string, object> StartVillage(string userId)
        {
            var balanceValues = ShippedObject(StartVillageFile).GetValueOrDefault("balanceValues") as Dictionary<string, object>;
            var village = balanceValues?.GetValueOrDefault("villageConfig") as Dictionary<string, object> ?? new Dictionary<string, object>();
            village.Remove("IsPerished");
            village["id"] = Guid.NewGuid().ToString("N");
            village["ownerPlayerId"] = userId;
            var day = village.GetValueOrDefault("day") as IDictionary<string, object> ?? new Dictionary<string, object>();
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            day["dayStartUtcSeconds"] = now;
            day["currentTimeUtcSeconds"] = now;
            village["day"] = day;
            return village;
        }

        /// <summary>
        /// A JSON object from the game's shipped files, found as the bundle resources find them;
        /// empty when the file is not there.
        /// </summary>
        internal static Dictionary<string, object> ShippedObject(string path)
        {
            var file = GameFiles.Find(path, false);
            return (file == null ? null : GSJson.From(File.ReadAllText(file))) as Dictionary<string, object> ?? new Dictionary<string, object>();
        }

        /// <summary>
        /// The level and name of the device's player, by user id, as a leaderboard's players.
        /// </summary>
        static Dictionary<string, object> PlayerDatas()
        {
            var device = LoadDevice();
            var player = device.GetValueOrDefault("player") as Dictionary<string, object>;
            if (!(device.GetValueOrDefault("userId") is string userId) || player == null)
            {
                return new Dictionary<string, object>();
            }
            var level = player.GetValueOrDefault("level") as Dictionary<string, object>;
            return new Dictionary<string, object>
            {
                { userId, new Dictionary<string, object> { { "level", level?.GetValueOrDefault("level") ?? 0 }, { "displayName", device.GetValueOrDefault("displayName") } } }
            };
        }

        /// <summary>
        /// Whether a player is an entry of a leaderboard answer that the server holds.
        /// </summary>
        internal static bool OnLeaderboard(string userId)
        {
            lock (sync)
            {
                return held.Where(answer => (answer.Key.StartsWith("LeaderboardDataRequest/") || answer.Key.StartsWith("AroundMeLeaderboardRequest/")) && answer.Value != null)
                    .SelectMany(answer => answer.Value.GetGSDataList("data") ?? new List<GSData>())
                    .Any(entry => entry.GetString("userId") == userId);
            }
        }

        static GSData Error(GSRequestData response, string name, string value)
        {
            response.BaseData["error"] = new Dictionary<string, object> { { name, value } };
            return response;
        }

        static GSData HeldAnswer(string requestClass, string key)
        {
            lock (sync)
            {
                GSData answer;
                return held.TryGetValue(requestClass + "/" + key, out answer) ? answer : null;
            }
        }

        static GSData WithHeld(GSRequestData response, string requestClass, string key)
        {
            var answer = HeldAnswer(requestClass, key);
            if (answer == null)
            {
                return response;
            }
            var copy = (IDictionary<string, object>)GSJson.From(answer.JSON);
            foreach (var pair in copy)
            {
                if (pair.Key == "scriptData" && pair.Value is IDictionary<string, object> scriptData)
                {
                    var merged = response.GetGSData("scriptData").BaseData;
                    foreach (var entry in scriptData)
                    {
                        merged[entry.Key] = entry.Value;
                    }
                }
                else
                {
                    response.BaseData[pair.Key] = pair.Value;
                }
            }
            return response;
        }

        static Dictionary<string, object> LoadDevice()
        {
            if (deviceFile != null && File.Exists(deviceFile))
            {
                if (GSJson.From(File.ReadAllText(deviceFile)) is Dictionary<string, object> stored)
                {
                    return stored;
                }
            }
            return new Dictionary<string, object>();
        }

        static void SaveDevice(Dictionary<string, object> device)
        {
            if (deviceFile == null)
            {
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(deviceFile)));
            File.WriteAllText(deviceFile, GSJson.To(device));
        }

        static string Hash(string password)
        {
            var bytes = SHA256.HashData(Encoding.UTF8.GetBytes(password ?? string.Empty));
            return Convert.ToHexString(bytes);
        }

        /// <summary>
        /// A platform that keeps the session of the player who logged in.
        /// </summary>
        internal interface ISession
        {
            void SetSession(string userId, string authToken);
        }
    }
}
