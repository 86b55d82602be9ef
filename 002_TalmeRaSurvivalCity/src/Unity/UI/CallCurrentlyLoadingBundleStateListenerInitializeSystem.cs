/*
 * Sends the index of the bundle being loaded to each listener entity as it joins the
 * CurrentlyLoadingBundleStateListener group, reading it from the entity named by the listener's
 * targetEntityId. The OnEntityAdded subscription runs from Initialize to TearDown, so TearDown
 * must follow Initialize.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
public class CallCurrentlyLoadingBundleStateListenerInitializeSystem : ITearDownSystem, ISystem, IInitializeSystem
{

	IGroup<UIEntity> listenerGroup;
	UIContext uIContext;
	IContext<UIEntity> uiContext2;
	
	public CallCurrentlyLoadingBundleStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
	{
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize()
	{
		listenerGroup = uiContext2.GetGroup(UIMatcher.CurrentlyLoadingBundleStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown()
	{
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
	{
		var entity = uIContext.GetEntityWithId(listener.currentlyLoadingBundleStateListener.targetEntityId);
		// Missing target or missing component: no call, and the listener keeps whatever state it
		// had.
		if (entity == null || !entity.hasCurrentlyLoadingBundle) return;

		listener.currentlyLoadingBundleStateListener.listener.CurrentlyLoadingBundleChanged(entity.currentlyLoadingBundle.index);
	}
}
}
