/*
 * Pushes the current status-effect resource value to each UI listener entity when it joins the
 * listener group, so a view created after the value was set still starts in sync. Initialize
 * subscribes Execute to the group's OnEntityAdded, and TearDown unsubscribes it. TearDown
 * therefore has to follow Initialize, and listeners already in the group when Initialize runs get
 * no call.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallStatusEffectResourceStateListenerInitializeSystem :
		IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;

		public CallStatusEffectResourceStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize() {
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.StatusEffectResourceStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown() {
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			var coreEntity = coreContext.GetEntityWithId(listener.statusEffectResourceStateListener.targetEntityId);
			// A missing target, or a target without the component, gets no initial call at all.
			if(coreEntity != null && coreEntity.hasStatusEffectResource) {
				listener.statusEffectResourceStateListener.listener.StatusEffectResourceChanged(coreEntity.statusEffectResource.value);	
			}
		}

		private IContext<UIEntity> uiContext2;
	}
}
