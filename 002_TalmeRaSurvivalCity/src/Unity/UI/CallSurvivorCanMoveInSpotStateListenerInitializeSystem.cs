/*
 * Seeds a newly added can-move-in-spot listener with true when its target core entity carries that
 * flag. Execute is attached to the listener group's OnEntityAdded in Initialize and removed in
 * TearDown. Entities in the group before Initialize never pass through Execute.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallSurvivorCanMoveInSpotStateListenerInitializeSystem :
		IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;

		public CallSurvivorCanMoveInSpotStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize() {
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorCanMoveInSpotStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown() {
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var coreEntity = coreContext.GetEntityWithId(listener.survivorCanMoveInSpotStateListener.targetEntityId);
			// A missing target or an unflagged one produces no call, so the initial false state is
			// never sent from here.
			if(coreEntity != null && coreEntity.isSurvivorCanMoveInSpot) {
				listener.survivorCanMoveInSpotStateListener.listener.IsSurvivorCanMoveInSpotChanged(true);	
			}
		}

		private IContext<UIEntity> uiContext2;
	}
}
