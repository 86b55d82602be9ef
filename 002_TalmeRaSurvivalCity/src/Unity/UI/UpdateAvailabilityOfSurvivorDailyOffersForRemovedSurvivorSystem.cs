using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// When an active survivor is removed, makes the daily offers for survivors no longer active
    /// available again, by the same rule as for a new survivor.
    /// </summary>
    public class UpdateAvailabilityOfSurvivorDailyOffersForRemovedSurvivorSystem : UpdateAvailabilityOfSurvivorDailyOffersForNewSurvivorsSystem
    {
        public UpdateAvailabilityOfSurvivorDailyOffersForRemovedSurvivorSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext, uiContext)
        {
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ActiveSurvivor.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return !entity.hasActiveSurvivor;
        }
    }
}
