/*
 * Catches up each new listener on the locked-droppable-element-value flag of its target entity.
 * Initialize obtains the listener group and subscribes the handler to its entity-added event, and
 * TearDown undoes both. The handler resolves the target from the listener component's target id.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallLockedDroppableElementValueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
		IContext<UIEntity> uiContext2;

		public CallLockedDroppableElementValueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
            this.listenerGroup = this.uiContext2.GetGroup(UIMatcher.LockedDroppableElementValueStateListener);
			this.listenerGroup.OnEntityAdded += this.Execute;
		}

		public void TearDown()
		{
			this.listenerGroup.OnEntityAdded -= this.Execute;

            this.listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// The lookup gives null when no entity in uIContext has the listener's target id.
			var currentEntity = this.uIContext.GetEntityWithId(listener.lockedDroppableElementValueStateListener.targetEntityId);
			// Only a set flag leads to a call, with true. Otherwise nothing happens, so a listener
			// added before the flag is set hears of it only through the change notifier.
			if (currentEntity == null || !currentEntity.isLockedDroppableElementValue)
			{
				return;
			}

			listener.lockedDroppableElementValueStateListener.listener.IsLockedDroppableElementValueChanged(true);
		}
	}
}
