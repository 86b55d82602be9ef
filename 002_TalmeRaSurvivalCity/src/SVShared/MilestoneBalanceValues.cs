using System;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// A village milestone: how many survivors a village starts with, and the level a ruined
    /// building is rebuilt at (at most its own level).
    /// </summary>
    [Serializable]
    public class MilestoneBalanceValues
    {
        public int startSurvivorCount;
        public int resetBuildingLevel;
    }
}
