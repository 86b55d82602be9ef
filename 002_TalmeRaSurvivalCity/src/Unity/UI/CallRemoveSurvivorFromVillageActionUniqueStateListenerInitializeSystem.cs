/*
 * Gives each remove-survivor-from-village-action listener entity, as it joins the listener group,
 * the current state of that flag on the context. Initialize subscribes to the group's
 * OnEntityAdded and TearDown unsubscribes and clears the field, so TearDown needs Initialize to
 * have run first.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallRemoveSurvivorFromVillageActionUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
	    UIContext uIContext;
		IContext<UIEntity> uiContext2;
		public CallRemoveSurvivorFromVillageActionUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
	        this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
	    }
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.RemoveSurvivorFromVillageActionUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
		    // Only a set flag is reported; when it is unset the listener is not called and keeps
		    // its own default.
		    if (!uIContext.isRemoveSurvivorFromVillageAction)
		    {
		        return;
		    }
		    listener.removeSurvivorFromVillageActionUniqueStateListener.listener.IsRemoveSurvivorFromVillageActionChanged(true);
	    }
	}
}
