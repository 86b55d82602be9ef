/*
 * Answers kill-goal questions from the loot table in `killGoalBalanceValues`, where each entry
 * holds a cumulative `totalKillsRequired` and a `gold` reward. Any index outside the table yields
 * 0.
 */
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class KillGoalService : IKillGoalService
    {
        public KillGoalService()
        {
        }

        public bool IsValidLevel(MetaContext metaContext, int level)
        {
            return level >= 0 && level < metaContext.killGoalBalanceValues.value.loot.Length;
        }

        public int GetTotalRequiredKillsForLevelUp(MetaContext metaContext, int level)
        {
            // Kill totals are read one entry ahead: for level 0 this reads `loot[1]`, and for
            // level 2 it reads `loot[3]`.
            level++; // kill goal loot 0 is reached after first kill

            if (!IsValidLevel(metaContext, level))
            {
                return 0;
            }

            KillGoalLoot[] loot = metaContext.killGoalBalanceValues.value.loot;
            return loot[level].totalKillsRequired;
        }

        public int GetRelativeRequiredKillsForLevelUp(MetaContext metaContext, int level)
        {
            // The kills needed for this level alone are the difference of two cumulative totals;
            // for level 2 that is `loot[3]` minus `loot[2]`. Each term is 0 when its shifted index
            // falls outside the table.
            return GetTotalRequiredKillsForLevelUp(metaContext, level) - GetTotalRequiredKillsForLevelUp(metaContext, level-1);
        }

        public int GetRewardAtLevel(MetaContext metaContext, int level)
        {
            // The reward lookup is not shifted: level n reads `loot[n].gold`.
            if (!IsValidLevel(metaContext, level))
            {
                return 0;
            }

            KillGoalLoot[] loot = metaContext.killGoalBalanceValues.value.loot;
            return loot[level].gold;
        }
    }
}
