/*
 * Changes one survivor stat on an entity, given the stat's old value and the effect value.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public interface ISurvivorStatChangeService
    {
        void ChangeSurvivorStat(CoreContext coreContext, CoreEntityId survivorEntityId, SurvivorStatType survivorStatType, int oldValue, int statEffectValue);
    }
}
