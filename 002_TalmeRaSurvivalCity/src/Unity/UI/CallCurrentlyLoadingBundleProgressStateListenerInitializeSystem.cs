/*
 * Sends bundle loading progress, its value and byte count, to each listener entity as it joins the
 * CurrentlyLoadingBundleProgressStateListener group. Each listener names its own target through
 * targetEntityId, so different listeners can follow different loading entities. Initialize
 * subscribes and TearDown unsubscribes, in that order.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
public class CallCurrentlyLoadingBundleProgressStateListenerInitializeSystem : ITearDownSystem, ISystem, IInitializeSystem
{

	IGroup<UIEntity> listenerGroup;
	UIContext uIContext;
	IContext<UIEntity> uiContext2;
	
	public CallCurrentlyLoadingBundleProgressStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
	{
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize()
	{
		listenerGroup = uiContext2.GetGroup(UIMatcher.CurrentlyLoadingBundleProgressStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown()
	{
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
	{
		var entity = uIContext.GetEntityWithId(listener.currentlyLoadingBundleProgressStateListener.targetEntityId);
		// Nothing is sent when the id finds no entity or the target has no progress yet; the
		// notify system covers later additions.
		if (entity == null || !entity.hasCurrentlyLoadingBundleProgress) return;

		listener.currentlyLoadingBundleProgressStateListener.listener.CurrentlyLoadingBundleProgressChanged(entity.currentlyLoadingBundleProgress.value, entity.currentlyLoadingBundleProgress.bytes);
	}
}
}
