/*
 * Reacts when the active survivor component is added to core entities, then rescans every UI daily
 * offer instead of reading the triggering entities. For each offer whose item is in the survivor
 * group, it finds the core entity holding that survivor template. The offer is marked unavailable
 * when an active survivor is indexed under that entity's id. Offers outside the survivor group are
 * left as they are.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// When a survivor becomes active, makes the daily offers for that survivor unavailable.
    /// </summary>
    public class UpdateAvailabilityOfSurvivorDailyOffersForNewSurvivorsSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly UIContext uiContext;

        public UpdateAvailabilityOfSurvivorDailyOffersForNewSurvivorsSystem(CoreContext coreContext, UIContext uiContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.ActiveSurvivor);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasActiveSurvivor;
        }

        /// <summary>
        /// The entities list is not read. Each survivor offer's flag is recomputed from the current
        /// contexts, so one pass also clears flags for survivors no longer active.
        /// </summary>
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var offerEntity in uiContext.GetEntities(UIMatcher.DailyOffer))
            {
                if (offerEntity.dailyOffer.item.itemId.group != RewardBagItemGroup.Survivor)
                {
                    continue;
                }

                // If no core entity has this template, the lookup gives null and the offer is set
                // available.
                var survivorTemplateEntity = coreContext.GetEntityWithSurvivorTemplate(new TemplateId(offerEntity.dailyOffer.item.itemId.templateId));
                // A survivor offer is unavailable while that survivor is active.
                offerEntity.isDailyOfferUnavailable = survivorTemplateEntity != null
                    && coreContext.GetEntityWithActiveSurvivor(survivorTemplateEntity.id.value) != null;
            }
        }
    }
}
