/*
 * Gives each remove-survivor-from-village UI listener entity, as it joins the listener group, the
 * current flag held on the context. Initialize subscribes to OnEntityAdded; TearDown unsubscribes
 * and nulls the group, so it needs Initialize to have run first.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallRemoveSurvivorFromVillageUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
	    UIContext uIContext;
		IContext<UIEntity> uiContext2;
		public CallRemoveSurvivorFromVillageUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
	        this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
	    }
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.RemoveSurvivorFromVillageUIUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
		    // An unset flag sends nothing, so a new listener is never told false here, only true.
		    if (!uIContext.isRemoveSurvivorFromVillageUI)
		    {
		        return;
		    }
		    listener.removeSurvivorFromVillageUIUniqueStateListener.listener.IsRemoveSurvivorFromVillageUIChanged(true);
	    }
	}
}
