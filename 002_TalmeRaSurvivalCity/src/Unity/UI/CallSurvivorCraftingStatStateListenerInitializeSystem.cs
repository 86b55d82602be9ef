/*
 * Hands a newly added crafting-stat listener the current crafting-stat value of the core entity it
 * targets by id, so a late-created view starts in sync. Initialize subscribes to the listener
 * group's OnEntityAdded and TearDown unsubscribes. Listeners added before Initialize are skipped.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallSurvivorCraftingStatStateListenerInitializeSystem :
		IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;

		public CallSurvivorCraftingStatStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize() {
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorCraftingStatStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown() {
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var coreEntity = coreContext.GetEntityWithId(listener.survivorCraftingStatStateListener.targetEntityId);
			// If there is no target or no crafting stat, no call is made. Neither value nor
			// removal is reported here.
			if(coreEntity != null && coreEntity.hasSurvivorCraftingStat) {
				listener.survivorCraftingStatStateListener.listener.SurvivorCraftingStatChanged(coreEntity.survivorCraftingStat.value);	
			}
		}

		private IContext<UIEntity> uiContext2;
	}
}
