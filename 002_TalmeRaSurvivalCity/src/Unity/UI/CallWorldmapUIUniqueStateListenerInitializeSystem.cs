/*
 * Gives each newly registered worldmap UI listener the map id of the current worldmap UI entity.
 * It does this through a subscription to the listener group that lasts from Initialize until
 * TearDown.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	using Entitas;

	public class CallWorldmapUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		readonly UIContext uIContext;
		IContext<UIEntity> uiContext2;

		public CallWorldmapUIUniqueStateListenerInitializeSystem(
			IContext<UIEntity> uiContext2, 
			UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext2 = uiContext2;
		}

		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.WorldmapUIUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
			var uIEntity = uIContext.worldmapUIEntity;
			// With no entity holding the worldmap UI component, the new listener gets no call at
			// all, not even WorldmapUIRemoved.
			if (uIEntity == null)
				return;
			listener.worldmapUIUniqueStateListener.listener.WorldmapUIChanged(uIEntity.worldmapUI.mapId);
		}
	}
}
