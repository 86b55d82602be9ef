/*
 * Reacts to the building cost info component being added to or removed from an entity and forwards
 * the result to every entity in the CostsForBuildingInfoUniqueStateListener group of the second
 * context. An entity that still has the component yields CostsForBuildingInfoChanged with
 * remaining and initial costs; one that lost it yields CostsForBuildingInfoRemoved.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class NotifyCostsForBuildingInfoUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
{
	
	UIContext uiContext;

	public NotifyCostsForBuildingInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
	{
		uiContext = uiContext2;
	}

	protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	{
		return context.CreateCollector(UIMatcher.CostsForBuildingInfo.AddedOrRemoved());
	}

	protected override bool Filter(UIEntity entity)
	{
		// Keeps entities that lost the component so the else branch can report them.
		return true;
	}

	protected override void Execute(List<UIEntity> entities)
	{
		foreach (UIEntity e in entities)
		{
			if (e.hasCostsForBuildingInfo)
			{
				var listenerEntities = uiContext.GetGroup(UIMatcher.CostsForBuildingInfoUniqueStateListener).GetEntities();
				foreach (var ue in listenerEntities)
				{
					// Re-checked per listener, as the array is taken before any callback runs.
					if (ue.hasCostsForBuildingInfoUniqueStateListener)
						ue.costsForBuildingInfoUniqueStateListener.listener.CostsForBuildingInfoChanged(e.costsForBuildingInfo.remainingCosts, e.costsForBuildingInfo.initialCosts);
				}
			}
			else
			{
				var listenerEntities = uiContext.GetGroup(UIMatcher.CostsForBuildingInfoUniqueStateListener).GetEntities();
				foreach (var ue in listenerEntities)
				{
					if (ue.hasCostsForBuildingInfoUniqueStateListener)
						ue.costsForBuildingInfoUniqueStateListener.listener.CostsForBuildingInfoRemoved();
				}
			}
		}
	}
}
}
