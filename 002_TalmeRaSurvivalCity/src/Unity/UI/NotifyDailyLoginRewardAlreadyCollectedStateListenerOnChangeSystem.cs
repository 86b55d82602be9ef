/*
 * Reports the collected flag of a daily login reward to the listeners whose target id matches the
 * reward's id, both when the flag is set and when it is cleared. There is no separate removed
 * call: the current flag value, true after adding and false after removal, goes to
 * IsDailyLoginRewardAlreadyCollectedChanged.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class NotifyDailyLoginRewardAlreadyCollectedStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
{
	
	UIContext uiContext;

	public NotifyDailyLoginRewardAlreadyCollectedStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
	{
		uiContext = uiContext2;
	}

	protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	{
		return context.CreateCollector(UIMatcher.DailyLoginRewardAlreadyCollected.AddedOrRemoved());
	}

	protected override bool Filter(UIEntity entity)
	{
		return entity.hasId;
	}

	protected override void Execute(List<UIEntity> entities)
	{
		foreach (UIEntity e in entities)
		{
			// A fresh list per entity holds the listeners before any callback runs.
			List<UIEntity> listenerEntities = new List<UIEntity>(uiContext.GetEntitiesWithDailyLoginRewardAlreadyCollectedStateListener(e.id.value));
			foreach (var ue in listenerEntities)
			{
				if (ue.hasDailyLoginRewardAlreadyCollectedStateListener)
					ue.dailyLoginRewardAlreadyCollectedStateListener.listener.IsDailyLoginRewardAlreadyCollectedChanged(e.isDailyLoginRewardAlreadyCollected);
			}
		}
	}
}
}
