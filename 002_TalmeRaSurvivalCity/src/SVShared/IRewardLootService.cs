/*
 * Gives the name of a numbered type within a reward bag item group.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface IRewardLootService
    {
        string GetNameOfTypeByGroup(RewardBagItemGroup group, int type);
    }
}
