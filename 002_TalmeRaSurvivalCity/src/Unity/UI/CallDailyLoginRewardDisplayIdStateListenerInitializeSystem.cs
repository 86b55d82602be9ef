/*
 * Sends the display id of a daily login reward to each listener entity as it joins the
 * DailyLoginRewardDisplayIdStateListener group, reading the target chosen by the listener's
 * targetEntityId. Initialize subscribes to OnEntityAdded and TearDown undoes it; listeners already
 * present at Initialize get no initial call.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
public class CallDailyLoginRewardDisplayIdStateListenerInitializeSystem : ITearDownSystem, ISystem, IInitializeSystem
{

	IGroup<UIEntity> listenerGroup;
	UIContext uIContext;
	IContext<UIEntity> uiContext2;
	
	public CallDailyLoginRewardDisplayIdStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
	{
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize()
	{
		listenerGroup = uiContext2.GetGroup(UIMatcher.DailyLoginRewardDisplayIdStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown()
	{
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
	{
		var entity = uIContext.GetEntityWithId(listener.dailyLoginRewardDisplayIdStateListener.targetEntityId);
		// Skipped when the target is gone or has no display id yet.
		if (entity == null || !entity.hasDailyLoginRewardDisplayId) return;

		listener.dailyLoginRewardDisplayIdStateListener.listener.DailyLoginRewardDisplayIdChanged(entity.dailyLoginRewardDisplayId.value);
	}
}
}
