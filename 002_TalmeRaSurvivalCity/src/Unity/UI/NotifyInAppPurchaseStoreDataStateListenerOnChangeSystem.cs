using System.Collections.Generic;
using Entitas;

// NOTICE: automatically generated file do not edit.

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class NotifyInAppPurchaseStoreDataStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
		UIContext uiContext;
		List<UIEntity>  listeners = new List<UIEntity>();

		public NotifyInAppPurchaseStoreDataStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext) : base(targetContext) {
			this.uiContext = uiContext;
		}

		protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
			return context.CreateCollector(MetaMatcher.InAppPurchaseStoreData.AddedOrRemoved());
		}

		protected override bool Filter(MetaEntity entity) {
			return entity.hasId;
		}

		protected override void Execute(List<MetaEntity> entities) {
			foreach (var e in entities) {
                if (e.hasInAppPurchaseStoreData) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithInAppPurchaseStoreDataStateListener(e.id.value));
                    foreach (var listenerEntity in listeners) {
                        if(listenerEntity.hasInAppPurchaseStoreDataStateListener) {
                            listenerEntity.inAppPurchaseStoreDataStateListener.listener.InAppPurchaseStoreDataChanged(e.inAppPurchaseStoreData.localizedPrizeString,e.inAppPurchaseStoreData.enabled,e.inAppPurchaseStoreData.availableToPurchase);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithInAppPurchaseStoreDataStateListener(e.id.value));
                    foreach (var listenerEntity in listeners) {
                        if(listenerEntity.hasInAppPurchaseStoreDataStateListener) {
                            listenerEntity.inAppPurchaseStoreDataStateListener.listener.InAppPurchaseStoreDataRemoved();
                        }
                    }
                }
			}
		}
	}
}
