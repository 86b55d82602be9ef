using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// When an active survivor is removed, makes the daily offers for survivors no longer active
    /// available again.
    /// </summary>
    public class UpdateAvailabilityOfSurvivorDailyOffersForRemovedSurvivorSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;

        public UpdateAvailabilityOfSurvivorDailyOffersForRemovedSurvivorSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ActiveSurvivor.Removed());
        }

        protected override bool Filter(CoreEntity entity)
        {
            return !entity.hasActiveSurvivor;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var offerEntity in uiContext.GetEntities(UIMatcher.DailyOffer))
            {
                if (offerEntity.dailyOffer.item.itemId.group != RewardBagItemGroup.Survivor)
                {
                    continue;
                }

                var survivorTemplateEntity = coreContext.GetEntityWithSurvivorTemplate(new TemplateId(offerEntity.dailyOffer.item.itemId.templateId));
                // A survivor offer is unavailable while that survivor is active.
                offerEntity.isDailyOfferUnavailable = survivorTemplateEntity != null
                    && coreContext.GetEntityWithActiveSurvivor(survivorTemplateEntity.id.value) != null;
            }
        }
    }
}
