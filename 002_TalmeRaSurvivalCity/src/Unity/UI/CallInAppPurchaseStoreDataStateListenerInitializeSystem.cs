using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallInAppPurchaseStoreDataStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		MetaContext metaContext;
		IContext<UIEntity> uiContext;

		public CallInAppPurchaseStoreDataStateListenerInitializeSystem(IContext<UIEntity> uiContext, MetaContext metaContext) {
			this.metaContext = metaContext;
			this.uiContext = uiContext;
		}

		public void Initialize() {
			listenerGroup = uiContext.GetGroup(UIMatcher.InAppPurchaseStoreDataStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown() {
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var targetEntity = metaContext.GetEntityWithId(listener.inAppPurchaseStoreDataStateListener.targetEntityId);

            if(targetEntity != null && targetEntity.hasInAppPurchaseStoreData) {
                listener.inAppPurchaseStoreDataStateListener.listener.InAppPurchaseStoreDataChanged(targetEntity.inAppPurchaseStoreData.localizedPrizeString,targetEntity.inAppPurchaseStoreData.enabled,targetEntity.inAppPurchaseStoreData.availableToPurchase);
            }
		}
	}
}
