/*
 * Gives each reload-app listener entity, as it joins the listener group, the current reload-app
 * values, so late-registered views see a reload already requested. Initialize subscribes to the
 * group and TearDown undoes it, so TearDown needs Initialize to have run first.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallReloadAppUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
	    UIContext uIContext;
		IContext<UIEntity> uiContext2;
		public CallReloadAppUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
	        this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
	    }
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.ReloadAppUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
            var entity = uIContext.reloadAppEntity;
		    // With no reload-app entity in the context the new listener gets no call at all, not a
		    // removal call.
		    if (entity == null)
		    {
		        return;
		    }
		    listener.reloadAppUniqueStateListener.listener.ReloadAppChanged(entity.reloadApp.startTutorial, entity.reloadApp.reAuthenticate);
	    }
	}
}
