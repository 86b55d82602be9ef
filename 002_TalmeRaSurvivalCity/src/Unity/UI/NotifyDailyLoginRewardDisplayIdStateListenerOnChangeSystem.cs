/*
 * Reacts to a daily login reward's display id being added or removed and notifies only listeners
 * whose target id equals the changed entity's id. A present component sends its value through
 * DailyLoginRewardDisplayIdChanged; a missing one sends DailyLoginRewardDisplayIdRemoved.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class NotifyDailyLoginRewardDisplayIdStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
{
	
	UIContext uiContext;
	/// <summary>
	/// Reused buffer, cleared before each fill so listeners of one entity never carry over to the
	/// next.
	/// </summary>
	List<UIEntity> listeners = new List<UIEntity>();
	
	public NotifyDailyLoginRewardDisplayIdStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
	{
		uiContext = uiContext2;
	}

	protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	{
		return context.CreateCollector(UIMatcher.DailyLoginRewardDisplayId.AddedOrRemoved());
	}

	protected override bool Filter(UIEntity entity)
	{
		// Entities without an id are dropped, as the listener lookup needs e.id.value.
		return entity.hasId;
	}

	protected override void Execute(List<UIEntity> entities)
	{
		foreach (UIEntity e in entities)
		{
			if (e.hasDailyLoginRewardDisplayId)
			{
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithDailyLoginRewardDisplayIdStateListener(e.id.value));
				foreach (var ue in listeners)
				{
					// Re-checked because the list is filled before any callback runs.
					if (ue.hasDailyLoginRewardDisplayIdStateListener)
						ue.dailyLoginRewardDisplayIdStateListener.listener.DailyLoginRewardDisplayIdChanged(e.dailyLoginRewardDisplayId.value);
				}
			}
			else
			{
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithDailyLoginRewardDisplayIdStateListener(e.id.value));
				foreach (var ue in listeners)
				{
					if (ue.hasDailyLoginRewardDisplayIdStateListener)
						ue.dailyLoginRewardDisplayIdStateListener.listener.DailyLoginRewardDisplayIdRemoved();
				}
			}
		}
	}
}
}
