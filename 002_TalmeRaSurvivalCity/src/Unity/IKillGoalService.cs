/*
 * Kill goals per level, all read from a MetaContext: IsValidLevel checks a level, and the other
 * three give total kills, relative kills and reward for it.
 */
using GameSparks.Core;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity
{
    public interface IKillGoalService
    {
        bool IsValidLevel(MetaContext metaContext, int level);

        int GetTotalRequiredKillsForLevelUp(MetaContext metaContext, int level);
        int GetRelativeRequiredKillsForLevelUp(MetaContext metaContext, int level);

        int GetRewardAtLevel(MetaContext metaContext, int level);
    }
}
