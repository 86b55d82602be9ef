/*
 * Social login types: a success callback, two-letter social system ids, the choices offered on an
 * account switch, and a switch callback that gets a player name and level.
 */
using System;
using System.Numerics;
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
	public delegate void SocialConnectSuccess();

    public enum SocialSystemIds
    {
        /// <summary>
        /// NULL is 0, so it is the default value, and inserting a member above another shifts that
        /// member's number.
        /// </summary>
        NULL,
        FB,   //FACEBOOK
        AM,   //AMAZON
        GC,   //GAMECENTER
        GY,   //GOOGLEPLAY
        GP,   //GAMEPLUS
        TW 
    }

    public enum SocialSwitchAction
    {
        Switch,
        Disconnect,
        Cancel
    }

    public delegate void SocialConnectSwitchAccounts(string playerName, int playerLevel);
}
