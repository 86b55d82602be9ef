/*
 * Replays the current gold package messages to each group listener as it appears. The system
 * reacts in the listener context when a listener component is added, and for each such listener it
 * passes every message entity in the other context. Each call carries the message's id value and
 * its component.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace TalmeRa.SurvivalCity.Unity.UI {

	public class NotifyBuyGoldPackageMessageGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        UIContext uIContext;
        IGroup<UIEntity> buyGoldPackageMessageGroup;

		
		public NotifyBuyGoldPackageMessageGroupEventListenerSystem(UIContext uiContext2, UIContext uIContext) : base(uiContext2) {
            this.uIContext = uIContext;
            // The message group is built once and stays live, so every Execute sees the messages
            // present at that moment.
            buyGoldPackageMessageGroup = uIContext.GetGroup(UIMatcher.BuyGoldPackageMessage);
		}
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.BuyGoldPackageMessageGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Drops listeners whose component was removed again before Execute ran.
            return entity.hasBuyGoldPackageMessageGroupEventListener;
        }

		protected override void Execute(List<UIEntity> entities) {
			foreach (var e in entities) {
                // Every message entity must have an id, because its id value is read for each
                // call.
                var currentAllBuyGoldPackageMessageEntities = buyGoldPackageMessageGroup.GetEntities();
                // For example, with three messages present, a newly added listener gets three
                // calls, one per message.
                foreach (var buyGoldPackageMessageEntity in currentAllBuyGoldPackageMessageEntities) {
				    e.buyGoldPackageMessageGroupEventListener.listener.BuyGoldPackageMessageAdded(buyGoldPackageMessageEntity.id.value, buyGoldPackageMessageEntity.buyGoldPackageMessage);
                }
			}
		}
	}
    
}
