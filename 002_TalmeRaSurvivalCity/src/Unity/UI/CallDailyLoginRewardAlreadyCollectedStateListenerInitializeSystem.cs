/*
 * Tells each listener entity joining the DailyLoginRewardAlreadyCollectedStateListener group
 * whether its target reward, found by targetEntityId, is already collected. The subscription lasts
 * from Initialize to TearDown, and only listeners added after Initialize are handled.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
public class CallDailyLoginRewardAlreadyCollectedStateListenerInitializeSystem : ITearDownSystem, ISystem, IInitializeSystem
{

	IGroup<UIEntity> listenerGroup;
	UIContext uIContext;
	IContext<UIEntity> uiContext2;
	
	public CallDailyLoginRewardAlreadyCollectedStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
	{
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize()
	{
		listenerGroup = uiContext2.GetGroup(UIMatcher.DailyLoginRewardAlreadyCollectedStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown()
	{
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
	{
		var entity = uIContext.GetEntityWithId(listener.dailyLoginRewardAlreadyCollectedStateListener.targetEntityId);
		// Only a set flag produces a call, with true; an uncollected or missing target sends
		// nothing rather than false.
		if (entity == null || !entity.isDailyLoginRewardAlreadyCollected) return;

		listener.dailyLoginRewardAlreadyCollectedStateListener.listener.IsDailyLoginRewardAlreadyCollectedChanged(true);
	}
}
}
