// Stand-in for the GameSparks SDK's responses (GameSparks.Api.Responses): written from the game's
// callers; each reads its fields from the response body that GSStandInServer answered with.
using System;
using System.Collections.Generic;
using GameSparks.Core;

namespace GameSparks.Api.Responses
{
    /// <summary>
    /// Answer to a login or an account connect: the player's id and session token.
    /// </summary>
    public class AuthenticationResponse : GSTypedResponse
    {
        public AuthenticationResponse(GSData response) : base(response) { }

        public string AuthToken
        {
            get { return response.GetString("authToken"); }
        }

        public string UserId
        {
            get { return response.GetString("userId"); }
        }

        /// <summary>
        /// The other player that owns the account being connected, if any.
        /// </summary>
        public _Player SwitchSummary
        {
            get
            {
                var player = response.GetGSData("switchSummary");
                return player != null ? new _Player(player) : null;
            }
        }

        /// <summary>
        /// A player's display name and script data.
        /// </summary>
        public class _Player
        {
            readonly GSData player;

            public _Player(GSData player)
            {
                this.player = player;
            }

            public string DisplayName
            {
                get { return player.GetString("displayName"); }
            }

            public GSData ScriptData
            {
                get { return player.GetGSData("scriptData"); }
            }
        }
    }

    /// <summary>
    /// Answer to a registration: the player's id and session token.
    /// </summary>
    public class RegistrationResponse : GSTypedResponse
    {
        public RegistrationResponse(GSData response) : base(response) { }

        public string AuthToken
        {
            get { return response.GetString("authToken"); }
        }

        public string UserId
        {
            get { return response.GetString("userId"); }
        }
    }

    /// <summary>
    /// Answer to a change of user details.
    /// </summary>
    public class ChangeUserDetailsResponse : GSTypedResponse
    {
        public ChangeUserDetailsResponse(GSData response) : base(response) { }
    }

    /// <summary>
    /// Answer to a social disconnect.
    /// </summary>
    public class SocialDisconnectResponse : GSTypedResponse
    {
        public SocialDisconnectResponse(GSData response) : base(response) { }
    }

    /// <summary>
    /// Answer to a log event.
    /// </summary>
    public class LogEventResponse : GSTypedResponse
    {
        public LogEventResponse(GSData response) : base(response) { }
    }

    /// <summary>
    /// Answer to a leaderboard read: its entries.
    /// </summary>
    public class LeaderboardDataResponse : GSTypedResponse
    {
        public LeaderboardDataResponse(GSData response) : base(response) { }

        public IEnumerable<_LeaderboardData> Data
        {
            get { return _LeaderboardData.ListOf(response); }
        }

        /// <summary>
        /// One leaderboard entry.
        /// </summary>
        public class _LeaderboardData : GSData
        {
            public _LeaderboardData(GSData entry) : base(entry.BaseData) { }

            public string JSONString
            {
                get { return JSON; }
            }

            internal static IEnumerable<_LeaderboardData> ListOf(GSData response)
            {
                var entries = response.GetGSDataList("data") ?? new List<GSData>();
                return entries.ConvertAll(entry => new _LeaderboardData(entry));
            }
        }
    }

    /// <summary>
    /// Answer to a leaderboard read around the current player: its entries.
    /// </summary>
    public class AroundMeLeaderboardResponse : GSTypedResponse
    {
        public AroundMeLeaderboardResponse(GSData response) : base(response) { }

        public IEnumerable<LeaderboardDataResponse._LeaderboardData> Data
        {
            get { return LeaderboardDataResponse._LeaderboardData.ListOf(response); }
        }
    }

    /// <summary>
    /// Answer to a purchase.
    /// </summary>
    public class BuyVirtualGoodResponse : GSTypedResponse
    {
        public BuyVirtualGoodResponse(GSData response) : base(response) { }
    }

    /// <summary>
    /// Answer to a game friends list.
    /// </summary>
    public class ListGameFriendsResponse : GSTypedResponse
    {
        public ListGameFriendsResponse(GSData response) : base(response) { }
    }

    /// <summary>
    /// Answer to an invite friends list.
    /// </summary>
    public class ListInviteFriendsResponse : GSTypedResponse
    {
        public ListInviteFriendsResponse(GSData response) : base(response) { }
    }

    /// <summary>
    /// Answer to a message list: the messages waiting for the player.
    /// </summary>
    public class ListMessageDetailResponse : GSTypedResponse
    {
        public ListMessageDetailResponse(GSData response) : base(response) { }

        public IEnumerable<_PlayerMessage> MessageList
        {
            get
            {
                var messages = response.GetGSDataList("messageList") ?? new List<GSData>();
                return messages.ConvertAll(message => new _PlayerMessage(message));
            }
        }

        /// <summary>
        /// One waiting message; Message is its body.
        /// </summary>
        public class _PlayerMessage
        {
            readonly GSData playerMessage;

            public _PlayerMessage(GSData playerMessage)
            {
                this.playerMessage = playerMessage;
            }

            public GSData Message
            {
                get { return playerMessage.GetGSData("message"); }
            }
        }
    }

    /// <summary>
    /// Answer to a message dismissal.
    /// </summary>
    public class DismissMessageResponse : GSTypedResponse
    {
        public DismissMessageResponse(GSData response) : base(response) { }
    }

    /// <summary>
    /// Answer to a downloadable request: where and what the file is.
    /// </summary>
    public class GetDownloadableResponse : GSTypedResponse
    {
        public GetDownloadableResponse(GSData response) : base(response) { }

        public DateTime? LastModified
        {
            get
            {
                DateTime value;
                var text = response.GetString("lastModified");
                return text != null && DateTime.TryParse(text, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.RoundtripKind, out value) ? value : (DateTime?)null;
            }
        }

        public string ShortCode
        {
            get { return response.GetString("shortCode"); }
        }

        public long? Size
        {
            get { return response.GetLong("size"); }
        }

        public string Url
        {
            get { return response.GetString("url"); }
        }
    }
}
