/*
 * Sets one survivor stat to its old value plus an effect delta, replacing the matching stat
 * component on the survivor entity.
 */
namespace TalmeRa.SurvivalCity.SVShared
{
    public class SurvivorStatChangeService : ISurvivorStatChangeService
    {
        public void ChangeSurvivorStat(CoreContext coreContext, CoreEntityId survivorEntityId, SurvivorStatType survivorStatType, int oldValue, int statEffectValue)
        {
            var surivorEntity = coreContext.GetEntityWithId(survivorEntityId);
            // An unknown survivor id is ignored without error.
            if(surivorEntity == null)
                return;

            // The value is not clamped. Example: an old value of 5 with an effect of -2 gives 3,
            // and an effect of -7 gives -2.
            var newStatValue = oldValue + statEffectValue;

            // A stat type not listed below leaves the entity unchanged.
            switch (survivorStatType)
            {
                case SurvivorStatType.Weapons:
                    surivorEntity.ReplaceSurvivorWeaponsStat(newStatValue);
                    break;
                case SurvivorStatType.Eyesight:
                    surivorEntity.ReplaceSurvivorEyesightStat(newStatValue);
                    break;
                case SurvivorStatType.Speed:
                    surivorEntity.ReplaceSurvivorSpeedStat(newStatValue);
                    break;
                case SurvivorStatType.Food:
                    surivorEntity.ReplaceSurvivorFoodStat(newStatValue);
                    break;
                case SurvivorStatType.Morale:
                    surivorEntity.ReplaceSurvivorMoraleStat(newStatValue);
                    break;
                case SurvivorStatType.Intelligence:
                    surivorEntity.ReplaceSurvivorIntelligenceStat(newStatValue);
                    break;
                case SurvivorStatType.Crafting:
                    surivorEntity.ReplaceSurvivorCraftingStat(newStatValue);
                    break;
            }
        }
    }
}
