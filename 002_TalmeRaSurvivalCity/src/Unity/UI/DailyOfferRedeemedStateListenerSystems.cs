/*
 * Tells listener objects when the DailyOfferRedeemed flag is added to or removed from a UI entity
 * that has an id. The container adds a reactive notifier and then
 * CallDailyOfferRedeemedStateListenerInitializeSystem, in that order. The notifier collects
 * changed targets from the first context and looks up the matching listeners by target id in the
 * second.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class DailyOfferRedeemedStateListenerSystems : Systems
	{
        public DailyOfferRedeemedStateListenerSystems(UIContext uIContext, UIContext uiContext2)
		{
			Add(new NotifyDailyOfferRedeemedStateListenerOnChangeSystem(uIContext, uiContext2));
			Add(new CallDailyOfferRedeemedStateListenerInitializeSystem(uiContext2, uIContext));
		}
	}

	public class NotifyDailyOfferRedeemedStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
	{
        UIContext uiContext;

        public NotifyDailyOfferRedeemedStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.DailyOfferRedeemed.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Only entities with an id are handled, since the listener lookup is keyed on
            // entity.id.value.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // Listeners are copied first, so callbacks that change listener components cannot
                // break the loop.
                var listeners = new List<UIEntity>(uiContext.GetEntitiesWithDailyOfferRedeemedStateListener(entity.id.value));
                foreach (var listener in listeners)
                {
                    // Re-checks the component in case an earlier callback removed it.
                    if (listener.hasDailyOfferRedeemedStateListener)
                    {
                        // Sends the flag's state at execution time, so a flag added and removed in
                        // the same frame arrives as false.
                        listener.dailyOfferRedeemedStateListener.listener.IsDailyOfferRedeemedChanged(entity.isDailyOfferRedeemed);
                    }
                }
            }
        }
	}
}
