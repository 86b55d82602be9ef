/*
 * Requests a whole leaderboard and passes the parsed rows to the caller's callbacks. The config
 * supplies entry count, short code and social flag, and the two streak boards get a city or
 * country suffix first. Each returned row is completed with level and name from the playerDatas
 * script data. Failures with known error codes are reported through onSuccess with an empty list.
 */
using System.Collections.Generic;
using GameSparks.Api.Requests;
using GameSparks.Api.Responses;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity
{
  public class GetLeaderboardMessage : ClientMessage<LeaderboardDataRequest, LeaderboardDataResponse>
  {
    private GetLeaderboardDataSuccess onSuccess;
    private GetLeaderboardDataFailure onFailure;
    private string city;
    private string country;
    private LeaderboardConfig leaderboardConfig;

    public GetLeaderboardMessage(IClient client, LeaderboardConfig leaderboardDisplayConfig, string country,
      string city, GetLeaderboardDataSuccess onSuccess, GetLeaderboardDataFailure onFailure) : base(client)
    {
      leaderboardConfig = leaderboardDisplayConfig;
      this.country = country;
      this.city = city;
      this.onSuccess = onSuccess;
      this.onFailure = onFailure;
      // With Ignore set, OnFail alone maps errors to onSuccess or onFailure.
      responseErrorBehaviour = MessageResponseErrorBehaviour.Ignore;
    }

    protected override void AddRequestParams(LeaderboardDataRequest request)
    {
      base.AddRequestParams(request);
      // For example, CountryLongestStreak with country Spain becomes
      // CountryLongestStreak.country.Spain; after that the code no longer matches, so a repeated
      // call leaves it unchanged.
      if (leaderboardConfig.shortCode == "CityLongestStreak")
      {
        leaderboardConfig.shortCode += ".city." + city;
      }
      else if (leaderboardConfig.shortCode == "CountryLongestStreak")
      {
        leaderboardConfig.shortCode += ".country." + country;
      }

      request.SetEntryCount(leaderboardConfig.entryCount);
      request.SetLeaderboardShortCode(leaderboardConfig.shortCode);
      request.SetSocial(leaderboardConfig.isSocial);
    }

    protected override void OnSuccess(LeaderboardDataResponse response)
    {
      // Reuses the user data type nested in GetAroundMeLeaderboardMessage; a row whose userId is
      // missing from this map makes the indexer throw.
      var arrangedUsersDatas =
        Json.Deserialize<Dictionary<string, GetAroundMeLeaderboardMessage.LeaderboardUserData>>(
          response.ScriptData.GetGSData("playerDatas").JSON);
      // entryCount only sizes the list up front; the rows come from response.Data.
      var entries = new List<LeaderboardEntry>(leaderboardConfig.entryCount);
      foreach (var leaderboardData in response.Data)
      {
        var entry = Json.Deserialize<LeaderboardEntry>(leaderboardData.JSONString);
        entry.playerLevel = arrangedUsersDatas[entry.userId].level;
        entry.userName = arrangedUsersDatas[entry.userId].displayName;
        entries.Add(entry);
      }

      var playerInfoData = response.ScriptData.GetGSData("playerScoreInfo");
      // A missing playerScoreInfo yields a null player entry rather than an error.
      var playerEntry =
        playerInfoData != null ? Json.Deserialize<LeaderboardPlayerEntry>(playerInfoData.JSON) : null;
      onSuccess?.Invoke(leaderboardConfig.id, entries, playerEntry, LeaderboardDataResponseType.Default);
    }

    protected override void OnFail(LeaderboardDataResponse response)
    {
      // Both INVALID and NO_ENTRY on leaderboardShortCode report InvalidShortCode with no entries.
      if (
        response.Errors.ContainsKey("leaderboardShortCode") &&
        response.Errors.GetString("leaderboardShortCode") == "INVALID"
      )
      {
        onSuccess?.Invoke(leaderboardConfig.id, new List<LeaderboardEntry>(), null,
          LeaderboardDataResponseType.InvalidShortCode);
        return;
      }

      if (
        response.Errors.ContainsKey("leaderboardShortCode") &&
        response.Errors.GetString("leaderboardShortCode") == "NO_ENTRY"
      )
      {
        onSuccess?.Invoke(leaderboardConfig.id, new List<LeaderboardEntry>(), null,
          LeaderboardDataResponseType.InvalidShortCode);
        return;
      }

      if (
        response.Errors.ContainsKey("currentUser") &&
        response.Errors.GetString("currentUser") == "NOTSOCIAL"
      )
      {
        onSuccess?.Invoke(leaderboardConfig.id, new List<LeaderboardEntry>(), null,
          LeaderboardDataResponseType.NotSocial);
        return;
      }

      // Reached only when none of the three known error codes matched.
      onFailure?.Invoke(leaderboardConfig.id);
    }
  }
}
