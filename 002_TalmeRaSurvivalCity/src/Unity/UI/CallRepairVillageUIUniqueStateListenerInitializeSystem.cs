/*
 * Gives each repair-village UI listener entity, as it joins the listener group, the current flag
 * held on the context. Initialize subscribes to OnEntityAdded; TearDown unsubscribes and nulls the
 * group, so it needs Initialize to have run first.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallRepairVillageUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
	    UIContext uIContext;
		IContext<UIEntity> uiContext2;
		public CallRepairVillageUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
	        this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
	    }
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.RepairVillageUIUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
		    // Only a set flag is pushed; an unset one leaves the new listener on its own default.
		    if (!uIContext.isRepairVillageUI)
		    {
		        return;
		    }
		    listener.repairVillageUIUniqueStateListener.listener.IsRepairVillageUIChanged(true);
	    }
	}
}
