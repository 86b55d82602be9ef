/*
 * Pushes true to each listener added to the unique gear-details-UI listener group, provided the
 * flag is set on uIContext itself.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallGearDetailsUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
		UIContext uIContext;
		IContext<UIEntity> uiContext;

		public CallGearDetailsUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext, UIContext uIContext)
		{
			this.uIContext = uIContext;
			this.uiContext = uiContext;
		}

		public void Initialize()
		{
			listenerGroup = uiContext.GetGroup(UIMatcher.GearDetailsUIUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}

		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}

		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
			// The flag lives on the context rather than on a target entity, so no id lookup is
			// needed; when the flag is unset the listener gets no call.
			if (!uIContext.isGearDetailsUI)
			{
				return;
			}
			listener.gearDetailsUIUniqueStateListener.listener.IsGearDetailsUIChanged(true);
		}
	}
}
