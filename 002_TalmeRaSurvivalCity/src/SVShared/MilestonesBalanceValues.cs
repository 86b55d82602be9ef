using System;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity
{
    /// <summary>
    /// Every village milestone, keyed by the id inside its JSON file.
    /// </summary>
    [Serializable]
    public class MilestonesBalanceValues
    {
        public Dictionary<TemplateId, MilestoneBalanceValues> milestones;
    }
}
