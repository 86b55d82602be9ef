using System;

namespace TalmeRa.SurvivalCity.SVShared
{
    /// <summary>
    /// The success chance at or below which a mission counts as failed.
    /// </summary>
    [Serializable]
    public class MissionFailBalanceValues
    {
        public float successChanceForMissionFail;
    }
}
