/*
 * Reacts to the language component being added to or removed from an entity and forwards it to
 * every entity in the CurrentLanguageUniqueStateListener group of the second context. An entity
 * still holding it sends CurrentLanguageChanged with the value; one that lost it sends
 * CurrentLanguageRemoved.
 */
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{

public class NotifyCurrentLanguageUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
{
	
	UIContext uiContext;

	public NotifyCurrentLanguageUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
	{
		uiContext = uiContext2;
	}

	protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
	{
		return context.CreateCollector(UIMatcher.CurrentLanguage.AddedOrRemoved());
	}

	protected override bool Filter(UIEntity entity)
	{
		// Removed entities must pass so the else branch can report them.
		return true;
	}

	protected override void Execute(List<UIEntity> entities)
	{
		foreach (UIEntity e in entities)
		{
			if (e.hasCurrentLanguage)
			{
				var listenerEntities = uiContext.GetGroup(UIMatcher.CurrentLanguageUniqueStateListener).GetEntities();
				foreach (var ue in listenerEntities)
				{
					// Re-checked because the array is taken before any callback runs.
					if (ue.hasCurrentLanguageUniqueStateListener)
						ue.currentLanguageUniqueStateListener.listener.CurrentLanguageChanged(e.currentLanguage.value);
				}
			}
			else
			{
				var listenerEntities = uiContext.GetGroup(UIMatcher.CurrentLanguageUniqueStateListener).GetEntities();
				foreach (var ue in listenerEntities)
				{
					if (ue.hasCurrentLanguageUniqueStateListener)
						ue.currentLanguageUniqueStateListener.listener.CurrentLanguageRemoved();
				}
			}
		}
	}
}
}
