/*
 * Gives a newly added survivor listener the survivorId of its target core entity, so a view
 * created after the survivor exists can show it at once. The handler is subscribed to the listener
 * group in Initialize and removed in TearDown. Listeners present before Initialize get no call.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallSurvivorStateListenerInitializeSystem :
		IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;

		public CallSurvivorStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize() {
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.SurvivorStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown() {
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var coreEntity = coreContext.GetEntityWithId(listener.survivorStateListener.targetEntityId);
			// Without a target or a Survivor component, the listener gets no initial call.
			if(coreEntity != null && coreEntity.hasSurvivor) {
				listener.survivorStateListener.listener.SurvivorChanged(coreEntity.survivor.survivorId);	
			}
		}

		private IContext<UIEntity> uiContext2;
	}
}
