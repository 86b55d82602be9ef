/*
 * Orders the survivor assignment systems: slot sizing and creation first, then the assign UI,
 * duplicate clearing and drop handling. Destroy flagging comes last, so drops are read before
 * their entities are marked.
 */
namespace TalmeRa.SurvivalCity.Unity.UI
{
	public class SurvivorAssignmentFeature : Feature
	{
		public SurvivorAssignmentFeature(UIContext uiContext, CommandContext commandContext, CoreContext coreContext, MetaContext metaContext)
		{	
			Add(new UpdateAssignSurvivorInfosForPlayerConfigWithExistingStartSurvivorSelectionUISystem(uiContext, metaContext));
			Add(new CreateAssignedSurvivorInfosForAssignSurvivorInfoSystem(uiContext));
			Add(new CreateAssignSurvivorUIForAssignSurvivorInfoSystem(uiContext));
			Add(new EmptyAssignedSurvivorInfoWhenAssignedSurvivorInfoIsAddedForTheSameSurvivor(uiContext));
			// This must run before
			// FlagAssignedSurvivorBeingDraggedInfoOnSurvivorDroppedActionSystem, which marks for
			// destruction the drag entity this system looks up.
			Add(new TrySwapAssignedSurvivorOnDropSystem(uiContext, coreContext));
			Add (new FlagAssignedSurvivorBeingDraggedInfoOnSurvivorDroppedActionSystem (uiContext));
			Add (new FlagSurvivorDroppedOnAssignableInfoWithDestroySystem (uiContext));
		}
	}
}
