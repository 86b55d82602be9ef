/*
 * Reacts to loading progress being added to or removed from entities and notifies only the
 * listeners whose target id equals the changed entity's id. A present component sends value and
 * bytes through CurrentlyLoadingBundleProgressChanged; a missing one sends
 * CurrentlyLoadingBundleProgressRemoved.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class NotifyCurrentlyLoadingBundleProgressStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
{
	
	UIContext uiContext;
	/// <summary>
	/// Reused across entities and frames; cleared before every fill so listeners of one entity
	/// never carry over to the next.
	/// </summary>
	List<UIEntity> listeners = new List<UIEntity>();
	
	public NotifyCurrentlyLoadingBundleProgressStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
	{
		uiContext = uiContext2;
	}

	protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	{
		return context.CreateCollector(UIMatcher.CurrentlyLoadingBundleProgress.AddedOrRemoved());
	}

	protected override bool Filter(UIEntity entity)
	{
		// Entities without an id are dropped, as Execute needs e.id.value to find listeners.
		return entity.hasId;
	}

	protected override void Execute(List<UIEntity> entities)
	{
		foreach (UIEntity e in entities)
		{
			if (e.hasCurrentlyLoadingBundleProgress)
			{
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithCurrentlyLoadingBundleProgressStateListener(e.id.value));
				foreach (var ue in listeners)
				{
					// Re-checked because the list is filled before any callback runs.
					if (ue.hasCurrentlyLoadingBundleProgressStateListener)
						ue.currentlyLoadingBundleProgressStateListener.listener.CurrentlyLoadingBundleProgressChanged(e.currentlyLoadingBundleProgress.value, e.currentlyLoadingBundleProgress.bytes);
				}
			}
			else
			{
				listeners.Clear();
				listeners.AddRange(uiContext.GetEntitiesWithCurrentlyLoadingBundleProgressStateListener(e.id.value));
				foreach (var ue in listeners)
				{
					if (ue.hasCurrentlyLoadingBundleProgressStateListener)
						ue.currentlyLoadingBundleProgressStateListener.listener.CurrentlyLoadingBundleProgressRemoved();
				}
			}
		}
	}
}
}
