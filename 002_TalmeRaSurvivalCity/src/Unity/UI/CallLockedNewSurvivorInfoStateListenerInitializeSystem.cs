/*
 * Gives each newly added listener the locked-new-survivor-info value its target entity holds right
 * now. Initialize subscribes the handler to the listener group's entity-added event and TearDown
 * unsubscribes it and clears the group. The target is resolved from the listener's stored id.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallLockedNewSurvivorInfoStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext2;

		public CallLockedNewSurvivorInfoStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.LockedNewSurvivorInfoStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;

			this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{

			var currentEntity = this.uIContext.GetEntityWithId(listener.lockedNewSurvivorInfoStateListener.targetEntityId);
			// With no target or no info component, the listener is neither told of a value nor of
			// a removal.
			if (currentEntity == null || !currentEntity.hasLockedNewSurvivorInfo)
			{
				return;
			}

			// Only the survivor entity id from the component is forwarded.
			listener.lockedNewSurvivorInfoStateListener.listener.LockedNewSurvivorInfoChanged(currentEntity.lockedNewSurvivorInfo.survivorEntityId);
		
		}
	}
}
