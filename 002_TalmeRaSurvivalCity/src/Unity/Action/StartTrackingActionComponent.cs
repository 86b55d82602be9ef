/*
 * Action that starts tracking for a user, carrying the version, user id, user name and device
 * identifier as plain strings.
 */
using System;
using TalmeRa.SurvivalCity.SVShared;

#pragma warning disable CS1591

namespace TalmeRa.SurvivalCity.Unity.Action
{
    [Action]
    public class StartTrackingActionComponent : Entitas.IComponent
    {
        public string version;
        public string userId;
        public string userName;
        public string deviceUniqueIdentifier;
    }
}
#pragma warning restore CS1591
