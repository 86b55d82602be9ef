/*
 * Reacts to a daily login reward's index being added or removed and notifies only listeners whose
 * target id equals the changed entity's id. A present component sends its value through
 * DailyLoginRewardIndexChanged; a missing one sends DailyLoginRewardIndexRemoved.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class NotifyDailyLoginRewardIndexStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
{
	
	UIContext uiContext;
	/// <summary>
	/// Reused buffer, cleared before each fill so listeners of one entity never carry over to the
	/// next.
	/// </summary>
	List<UIEntity> listeners = new List<UIEntity>();
	
	public NotifyDailyLoginRewardIndexStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
	{
		uiContext = uiContext2;
	}

	protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	{
		return context.CreateCollector(UIMatcher.DailyLoginRewardIndex.AddedOrRemoved());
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
			if (e.hasDailyLoginRewardIndex)
			{
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithDailyLoginRewardIndexStateListener(e.id.value));
				foreach (var ue in listeners)
				{
					if (ue.hasDailyLoginRewardIndexStateListener)
						ue.dailyLoginRewardIndexStateListener.listener.DailyLoginRewardIndexChanged(e.dailyLoginRewardIndex.value);
				}
			}
			else
			{
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithDailyLoginRewardIndexStateListener(e.id.value));
				foreach (var ue in listeners)
				{
					if (ue.hasDailyLoginRewardIndexStateListener)
						ue.dailyLoginRewardIndexStateListener.listener.DailyLoginRewardIndexRemoved();
				}
			}
		}
	}
}
}
