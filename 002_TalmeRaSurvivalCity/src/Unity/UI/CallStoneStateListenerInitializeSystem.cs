/*
 * Gives a newly added stone listener the current stone amount of the core entity whose id it
 * targets, so a view created late starts with the right value. The handler is attached to the
 * listener group in Initialize and detached in TearDown. Entitas raises OnEntityAdded only for
 * entities added after subscribing.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallStoneStateListenerInitializeSystem :
		IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;

		public CallStoneStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize() {
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.StoneStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown() {
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var coreEntity = coreContext.GetEntityWithId(listener.stoneStateListener.targetEntityId);
			// If the target does not exist or has no stone, no call is made here. The listener
			// then waits for StoneChanged or StoneRemoved from the notify system.
			if(coreEntity != null && coreEntity.hasStone) {
				listener.stoneStateListener.listener.StoneChanged(coreEntity.stone.amount);	
			}
		}

		private IContext<UIEntity> uiContext2;
	}
}
