/*
 * Whenever DailyLoginReward is added to or removed from any entity, calls every
 * DailyLoginRewardEventListener, passing a collection of ids built from the group of entities that
 * hold DailyLoginReward. Listeners therefore get the whole set rather than the individual changes.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
public class DailyLoginRewardEventListenerSystem : ReactiveSystem<UIEntity>
{

	IGroup<UIEntity> listenersGroup;
	ICollection<UIEntityId> targets;
	
	public DailyLoginRewardEventListenerSystem(UIContext uIContext, UIContext uiContext2) : base(uIContext)
	{
		listenersGroup = uiContext2.GetGroup(UIMatcher.DailyLoginRewardEventListener);
		IGroup<UIEntity> group = uIContext.GetGroup(UIMatcher.DailyLoginReward);
		// Built once here and passed unchanged to every listener call.
		targets = new UIEntityIdGroupWrapper(group, uIContext);
	}

	protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	{
		return context.CreateCollector(UIMatcher.DailyLoginReward.AddedOrRemoved());
	}

	protected override bool Filter(UIEntity entity)
	{
		// Removals pass too, since listeners are told about both.
		return true;
	}

	protected override void Execute(List<UIEntity> entities)
	{
		// One call per listener per batch: three rewards added in one frame still give each
		// listener a single call.
		UIEntity[] uIEntitys = listenersGroup.GetEntities();
		foreach (UIEntity uie in uIEntitys)
		{
			uie.dailyLoginRewardEventListener.listener.DailyLoginRewardAddedOrRemoved(targets);
		}
	}
}
}
