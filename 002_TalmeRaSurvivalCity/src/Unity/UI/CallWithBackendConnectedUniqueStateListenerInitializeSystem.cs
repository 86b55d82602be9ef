/*
 * When an entity gains the backend-connected listener component, its listener is told the current
 * flag at once. Initialize subscribes to the listener group's additions, and TearDown unsubscribes
 * and clears the group, so TearDown needs Initialize to have run first.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	using Entitas;

	public class CallWithBackendConnectedUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		readonly UIContext uIContext;
		IContext<UIEntity> uiContext2;

		public CallWithBackendConnectedUniqueStateListenerInitializeSystem(
			IContext<UIEntity> uiContext2, 
			UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.WithBackendConnectedUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
			// Only a set flag is reported here, so a listener added while the flag is off receives
			// nothing until the flag changes.
			if (!uIContext.isWithBackendConnected)
				return;
			listener.withBackendConnectedUniqueStateListener.listener.IsWithBackendConnectedChanged(uIContext.isWithBackendConnected);
		}
	}
}
