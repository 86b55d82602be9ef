/*
 * Gives each selected-leaderboard listener entity, as it joins the listener group, the currently
 * selected leaderboard id, so late-registered views start on the right selection. Initialize
 * subscribes to OnEntityAdded and TearDown undoes it, so TearDown needs Initialize to have run
 * first.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class CallSelectedLeaderboardUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
	{
		IGroup<UIEntity> listenerGroup;
	    UIContext uIContext;
		IContext<UIEntity> uiContext2;
		public CallSelectedLeaderboardUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
		{
	        this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
	    }
		public void Initialize()
		{
			listenerGroup = uiContext2.GetGroup(UIMatcher.SelectedLeaderboardUniqueStateListener);
			listenerGroup.OnEntityAdded += Execute;
		}
		public void TearDown()
		{
			listenerGroup.OnEntityAdded -= Execute;
			listenerGroup = null;
		}
		void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
		{
            var entity = uIContext.selectedLeaderboardEntity;
		    // With nothing selected the listener gets no call, neither a change nor a removal, and
		    // keeps its own default.
		    if (entity == null)
		    {
		        return;
		    }
		    listener.selectedLeaderboardUniqueStateListener.listener.SelectedLeaderboardChanged(entity.selectedLeaderboard.leaderboardEntityId);
	    }
	}
}
