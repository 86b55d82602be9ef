/*
 * Serializable item key made of a group, an int type and a template id string, plus survivor stats
 * and a survivor level.
 */
using System;
using JetBrains.Annotations;

namespace TalmeRa.SurvivalCity.SVShared
{
    [Serializable]
    public class RewardBagItemId
    {
        public RewardBagItemGroup group;
        public int type;
        public string templateId;
        public IntStatValues survivorStats;
        public LevelConfig survivorLevel;
    }
}
