/*
 * Sends the current language to each listener entity as it joins the
 * CurrentLanguageUniqueStateListener group, so a listener added after the language was set still
 * starts with it. The subscription lasts from Initialize to TearDown; calling TearDown first would
 * dereference a null group.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
public class CallCurrentLanguageUniqueStateListenerInitializeSystem : ITearDownSystem, ISystem, IInitializeSystem
{

	IGroup<UIEntity> listenerGroup;
	UIContext uIContext;
	IContext<UIEntity> uiContext2;
	
	public CallCurrentLanguageUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
	{
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize()
	{
		listenerGroup = uiContext2.GetGroup(UIMatcher.CurrentLanguageUniqueStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown()
	{
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
	{
		var entity = uIContext.currentLanguageEntity;
		// With no unique language entity, the new listener receives nothing until the language
		// component is added.
		if (entity == null) return;

		listener.currentLanguageUniqueStateListener.listener.CurrentLanguageChanged(entity.currentLanguage.value);
	}
}
}
