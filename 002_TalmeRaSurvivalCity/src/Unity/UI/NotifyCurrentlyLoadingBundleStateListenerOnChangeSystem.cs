/*
 * Reacts to the loading bundle component being added to or removed from entities and notifies only
 * listeners whose target id equals the changed entity's id. A present component sends its index
 * through CurrentlyLoadingBundleChanged; a missing one sends CurrentlyLoadingBundleRemoved.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class NotifyCurrentlyLoadingBundleStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
{
	
	UIContext uiContext;
	/// <summary>
	/// Reused buffer, cleared before each fill so listeners of one entity never carry over to the
	/// next.
	/// </summary>
	List<UIEntity> listeners = new List<UIEntity>();
	
	public NotifyCurrentlyLoadingBundleStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
	{
		uiContext = uiContext2;
	}

	protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	{
		return context.CreateCollector(UIMatcher.CurrentlyLoadingBundle.AddedOrRemoved());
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
			if (e.hasCurrentlyLoadingBundle)
			{
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithCurrentlyLoadingBundleStateListener(e.id.value));
				foreach (var ue in listeners)
				{
					if (ue.hasCurrentlyLoadingBundleStateListener)
						ue.currentlyLoadingBundleStateListener.listener.CurrentlyLoadingBundleChanged(e.currentlyLoadingBundle.index);
				}
			}
			else
			{
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithCurrentlyLoadingBundleStateListener(e.id.value));
				foreach (var ue in listeners)
				{
					if (ue.hasCurrentlyLoadingBundleStateListener)
						ue.currentlyLoadingBundleStateListener.listener.CurrentlyLoadingBundleRemoved();
				}
			}
		}
	}
}
}
