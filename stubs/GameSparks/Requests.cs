// Stand-in for the GameSparks SDK's requests (GameSparks.Api.Requests): written from the game's
// callers; each setter writes the field the request sends, and Send answers in process.
using System.Collections.Generic;
using GameSparks.Api.Responses;
using GameSparks.Core;

namespace GameSparks.Api.Requests
{
    /// <summary>
    /// Logs in with a user name and password.
    /// </summary>
    public class AuthenticationRequest : GSTypedRequest<AuthenticationRequest, AuthenticationResponse>
    {
        public AuthenticationRequest() : base("AuthenticationRequest") { }
        public void SetUserName(string userName) { Set("userName", userName); }
        public void SetPassword(string password) { Set("password", password); }
    }

    /// <summary>
    /// Logs in as the player of this device.
    /// </summary>
    public class DeviceAuthenticationRequest : GSTypedRequest<DeviceAuthenticationRequest, AuthenticationResponse>
    {
        public DeviceAuthenticationRequest() : base("DeviceAuthenticationRequest") { }
    }

    /// <summary>
    /// Gives the player of this device a user name, password and display name.
    /// </summary>
    public class RegistrationRequest : GSTypedRequest<RegistrationRequest, RegistrationResponse>
    {
        public RegistrationRequest() : base("RegistrationRequest") { }
        public void SetUserName(string userName) { Set("userName", userName); }
        public void SetPassword(string password) { Set("password", password); }
        public void SetDisplayName(string displayName) { Set("displayName", displayName); }
    }

    /// <summary>
    /// Changes the current player's user name and password.
    /// </summary>
    public class ChangeUserDetailsRequest : GSTypedRequest<ChangeUserDetailsRequest, ChangeUserDetailsResponse>
    {
        public ChangeUserDetailsRequest() : base("ChangeUserDetailsRequest") { }
        public void SetUserName(string userName) { Set("userName", userName); }
        public void SetNewPassword(string newPassword) { Set("newPassword", newPassword); }
    }

    /// <summary>
    /// Connects a Facebook account.
    /// </summary>
    public class FacebookConnectRequest : GSTypedRequest<FacebookConnectRequest, AuthenticationResponse>
    {
        public FacebookConnectRequest() : base("FacebookConnectRequest") { }
        public void SetAccessToken(string accessToken) { Set("accessToken", accessToken); }
        public void SetDoNotLinkToCurrentPlayer(bool value) { Set("doNotLinkToCurrentPlayer", value); }
        public void SetSwitchIfPossible(bool value) { Set("switchIfPossible", value); }
        public void SetErrorOnSwitch(bool value) { Set("errorOnSwitch", value); }
    }

    /// <summary>
    /// Connects a Game Center account.
    /// </summary>
    public class GameCenterConnectRequest : GSTypedRequest<GameCenterConnectRequest, AuthenticationResponse>
    {
        public GameCenterConnectRequest() : base("GameCenterConnectRequest") { }
        public void SetExternalPlayerId(string externalPlayerId) { Set("externalPlayerId", externalPlayerId); }
        public void SetDisplayName(string displayName) { Set("displayName", displayName); }
        public void SetPublicKeyUrl(string publicKeyUrl) { Set("publicKeyUrl", publicKeyUrl); }
        public void SetTimestamp(long timestamp) { Set("timestamp", timestamp); }
        public void SetSignature(string signature) { Set("signature", signature); }
        public void SetSalt(string salt) { Set("salt", salt); }
        public void SetDoNotLinkToCurrentPlayer(bool value) { Set("doNotLinkToCurrentPlayer", value); }
        public void SetSwitchIfPossible(bool value) { Set("switchIfPossible", value); }
        public void SetErrorOnSwitch(bool value) { Set("errorOnSwitch", value); }
    }

    /// <summary>
    /// Connects a Google Play account.
    /// </summary>
    public class GooglePlayConnectRequest : GSTypedRequest<GooglePlayConnectRequest, AuthenticationResponse>
    {
        public GooglePlayConnectRequest() : base("GooglePlayConnectRequest") { }
        public void SetCode(string code) { Set("code", code); }
        public void SetDisplayName(string displayName) { Set("displayName", displayName); }
        public void SetRedirectUri(string redirectUri) { Set("redirectUri", redirectUri); }
        public void SetDoNotLinkToCurrentPlayer(bool value) { Set("doNotLinkToCurrentPlayer", value); }
        public void SetSwitchIfPossible(bool value) { Set("switchIfPossible", value); }
        public void SetErrorOnSwitch(bool value) { Set("errorOnSwitch", value); }
    }

    /// <summary>
    /// Disconnects one social system from the current player.
    /// </summary>
    public class SocialDisconnectRequest : GSTypedRequest<SocialDisconnectRequest, SocialDisconnectResponse>
    {
        public SocialDisconnectRequest() : base("SocialDisconnectRequest") { }
        public void SetSystemId(string systemId) { Set("systemId", systemId); }
    }

    /// <summary>
    /// Records an event by its key, with attributes.
    /// </summary>
    public class LogEventRequest : GSTypedRequest<LogEventRequest, LogEventResponse>
    {
        public LogEventRequest() : base("LogEventRequest") { }
        public void SetEventKey(string eventKey) { Set("eventKey", eventKey); }
        public void SetEventAttribute(string key, GSRequestData value) { Set(key, value); }
        public void SetEventAttribute(string key, int value) { Set(key, (long)value); }
        public void SetEventAttribute(string key, long value) { Set(key, value); }
        public void SetEventAttribute(string key, string value) { Set(key, value); }
        public void SetEventAttribute(string key, List<GSData> value) { Set(key, value); }
        public void SetEventAttribute(string key, List<int> value) { Set(key, value); }
        public void SetEventAttribute(string key, List<long> value) { Set(key, value); }
        public void SetEventAttribute(string key, List<string> value) { Set(key, value); }
    }

    /// <summary>
    /// Reads the top entries of a leaderboard.
    /// </summary>
    public class LeaderboardDataRequest : GSTypedRequest<LeaderboardDataRequest, LeaderboardDataResponse>
    {
        public LeaderboardDataRequest() : base("LeaderboardDataRequest") { }
        public void SetEntryCount(long entryCount) { Set("entryCount", entryCount); }
        public void SetLeaderboardShortCode(string shortCode) { Set("leaderboardShortCode", shortCode); }
        public void SetSocial(bool social) { Set("social", social); }
    }

    /// <summary>
    /// Reads the leaderboard entries around the current player.
    /// </summary>
    public class AroundMeLeaderboardRequest : GSTypedRequest<AroundMeLeaderboardRequest, AroundMeLeaderboardResponse>
    {
        public AroundMeLeaderboardRequest() : base("AroundMeLeaderboardRequest") { }
        public void SetEntryCount(long entryCount) { Set("entryCount", entryCount); }
        public void SetLeaderboardShortCode(string shortCode) { Set("leaderboardShortCode", shortCode); }
        public void SetSocial(bool social) { Set("social", social); }
    }

    /// <summary>
    /// Buys a virtual good with a virtual currency.
    /// </summary>
    public class BuyVirtualGoodsRequest : GSTypedRequest<BuyVirtualGoodsRequest, BuyVirtualGoodResponse>
    {
        public BuyVirtualGoodsRequest() : base("BuyVirtualGoodsRequest") { }
        public void SetShortCode(string shortCode) { Set("shortCode", shortCode); }
        public void SetCurrencyShortCode(string currencyShortCode) { Set("currencyShortCode", currencyShortCode); }
        public void SetQuantity(long quantity) { Set("quantity", quantity); }
    }

    /// <summary>
    /// Buys goods with a Google Play purchase, whose signed data the server checks.
    /// </summary>
    public class GooglePlayBuyGoodsRequest : GSTypedRequest<GooglePlayBuyGoodsRequest, BuyVirtualGoodResponse>
    {
        public GooglePlayBuyGoodsRequest() : base("GooglePlayBuyGoodsRequest") { }
        public void SetSignedData(string signedData) { Set("signedData", signedData); }
        public void SetSignature(string signature) { Set("signature", signature); }
    }

    /// <summary>
    /// Buys goods with an App Store receipt, which the server checks.
    /// </summary>
    public class IOSBuyGoodsRequest : GSTypedRequest<IOSBuyGoodsRequest, BuyVirtualGoodResponse>
    {
        public IOSBuyGoodsRequest() : base("IOSBuyGoodsRequest") { }
        public void SetReceipt(string receipt) { Set("receipt", receipt); }
        public void SetSandbox(bool sandbox) { Set("sandbox", sandbox); }
    }

    /// <summary>
    /// Lists the player's friends who play the game.
    /// </summary>
    public class ListGameFriendsRequest : GSTypedRequest<ListGameFriendsRequest, ListGameFriendsResponse>
    {
        public ListGameFriendsRequest() : base("ListGameFriendsRequest") { }
    }

    /// <summary>
    /// Lists the player's friends who can be invited.
    /// </summary>
    public class ListInviteFriendsRequest : GSTypedRequest<ListInviteFriendsRequest, ListInviteFriendsResponse>
    {
        public ListInviteFriendsRequest() : base("ListInviteFriendsRequest") { }
    }

    /// <summary>
    /// Lists the messages waiting for the player.
    /// </summary>
    public class ListMessageDetailRequest : GSTypedRequest<ListMessageDetailRequest, ListMessageDetailResponse>
    {
        public ListMessageDetailRequest() : base("ListMessageDetailRequest") { }
    }

    /// <summary>
    /// Removes a message from the player's list.
    /// </summary>
    public class DismissMessageRequest : GSTypedRequest<DismissMessageRequest, DismissMessageResponse>
    {
        public DismissMessageRequest() : base("DismissMessageRequest") { }
        public void SetMessageId(string messageId) { Set("messageId", messageId); }
    }

    /// <summary>
    /// Asks for a downloadable file by the short code in its script data.
    /// </summary>
    public class GetDownloadableRequest : GSTypedRequest<GetDownloadableRequest, GetDownloadableResponse>
    {
        public GetDownloadableRequest() : base("GetDownloadableRequest") { }
    }
}
