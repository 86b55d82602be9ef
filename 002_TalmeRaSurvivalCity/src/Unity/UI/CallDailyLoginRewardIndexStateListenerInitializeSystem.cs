/*
 * Sends a daily login reward's index to each listener entity as it joins the
 * DailyLoginRewardIndexStateListener group, looked up through the listener's targetEntityId. It
 * covers only the moment a listener registers; later changes come from the matching notify system,
 * and TearDown must follow Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
public class CallDailyLoginRewardIndexStateListenerInitializeSystem : ITearDownSystem, ISystem, IInitializeSystem
{

	IGroup<UIEntity> listenerGroup;
	UIContext uIContext;
	IContext<UIEntity> uiContext2;
	
	public CallDailyLoginRewardIndexStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
	{
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize()
	{
		listenerGroup = uiContext2.GetGroup(UIMatcher.DailyLoginRewardIndexStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown()
	{
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
	{
		var entity = uIContext.GetEntityWithId(listener.dailyLoginRewardIndexStateListener.targetEntityId);
		// No target or no index component: no call is made.
		if (entity == null || !entity.hasDailyLoginRewardIndex) return;

		listener.dailyLoginRewardIndexStateListener.listener.DailyLoginRewardIndexChanged(entity.dailyLoginRewardIndex.value);
	}
}
}
