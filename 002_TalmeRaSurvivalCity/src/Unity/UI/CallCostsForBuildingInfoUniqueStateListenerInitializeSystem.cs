/*
 * Sends the current building cost info, remaining and initial costs, to each listener entity the
 * moment it joins the CostsForBuildingInfoUniqueStateListener group, so a listener added after the
 * costs were set still sees them. Initialize must run before TearDown, which otherwise
 * dereferences a null group; entities already in the group at Initialize get no call.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity.UI
{
public class CallCostsForBuildingInfoUniqueStateListenerInitializeSystem : ITearDownSystem, ISystem, IInitializeSystem
{

	IGroup<UIEntity> listenerGroup;
	UIContext uIContext;
	IContext<UIEntity> uiContext2;
	
	public CallCostsForBuildingInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
	{
		this.uIContext = uIContext;
		this.uiContext2 = uiContext2;
	}

	public void Initialize()
	{
		listenerGroup = uiContext2.GetGroup(UIMatcher.CostsForBuildingInfoUniqueStateListener);
		listenerGroup.OnEntityAdded += Execute;
	}

	public void TearDown()
	{
		listenerGroup.OnEntityAdded -= Execute;
		listenerGroup = null;
	}

	void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
	{
		var entity = uIContext.costsForBuildingInfoEntity;
		// No unique costs entity yet: nothing is sent.
		if (entity == null) return;

		listener.costsForBuildingInfoUniqueStateListener.listener.CostsForBuildingInfoChanged(entity.costsForBuildingInfo.remainingCosts, entity.costsForBuildingInfo.initialCosts);
	}
}
}
