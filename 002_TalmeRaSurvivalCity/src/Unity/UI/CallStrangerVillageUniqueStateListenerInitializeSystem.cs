/*
 * Informs each newly added stranger-village listener when the core context is flagged as stranger
 * village. It reads the context-wide flag instead of looking up a target entity by id. The event
 * handler lives between Initialize and TearDown, so TearDown has to follow Initialize.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
	public class CallStrangerVillageUniqueStateListenerInitializeSystem :
		IInitializeSystem, ITearDownSystem {
		IGroup<UIEntity> listenerGroup;
		CoreContext coreContext;

		public CallStrangerVillageUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, CoreContext coreContext) {
			this.coreContext = coreContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize() {
			this.listenerGroup = uiContext2.GetGroup(UIMatcher.StrangerVillageUniqueStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown() {
			this.listenerGroup.OnEntityAdded -= this.Execute;
			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
			// When the flag is off, the listener gets no call, so no initial false is sent.
			if (!(this.coreContext.isStrangerVillage))
			{
				return;
			}
			listener.strangerVillageUniqueStateListener.listener.IsStrangerVillageChanged(true);	
		}

		private IContext<UIEntity> uiContext2;
	}
}
