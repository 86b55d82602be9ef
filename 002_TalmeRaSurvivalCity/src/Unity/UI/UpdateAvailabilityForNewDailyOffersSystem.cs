/*
 * Decides whether each newly added or replaced daily offer is unavailable. Only survivor offers
 * can be blocked. Such an offer is unavailable when its survivor template resolves to an entity
 * and an active survivor is linked to that entity's id.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class UpdateAvailabilityForNewDailyOffersSystem : ReactiveSystem<UIEntity>
    {
        private readonly CoreContext coreContext;

        public UpdateAvailabilityForNewDailyOffersSystem(UIContext uiContext, CoreContext coreContext) : base(uiContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.AllOf(UIMatcher.DailyOffer));
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasDailyOffer;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var offerEntity in entities)
            {
                if (offerEntity.dailyOffer.item.itemId.group == RewardBagItemGroup.Survivor)
                {
                    var survivorTemplateEntity = coreContext.GetEntityWithSurvivorTemplate(new TemplateId(offerEntity.dailyOffer.item.itemId.templateId));
                    // An unknown template leaves the offer available rather than failing.
                    if (survivorTemplateEntity == null)
                    {
                        offerEntity.isDailyOfferUnavailable = false;
                        continue;
                    }

                    // The active survivor lookup is keyed by the template entity's id, not by the
                    // template id carried in the offer.
                    var activeSurvivor = coreContext.GetEntityWithActiveSurvivor(survivorTemplateEntity.id.value);
                    offerEntity.isDailyOfferUnavailable = activeSurvivor != null;
                }
                else
                {
                    // Non-survivor offers are cleared explicitly, so a replaced offer that changed
                    // group loses any earlier mark.
                    offerEntity.isDailyOfferUnavailable = false;
                }
            }
        }
    }
}
