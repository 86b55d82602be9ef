using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
	/// <summary>
	/// The command side of placing a building: lifts and forced drops, move requests, then the drop
	/// attempt, so a drop in the same frame checks the moved position.
	/// </summary>
	public class BuildingPlacementFeature : Feature
	{
		public BuildingPlacementFeature(MetaContext metaContext, CommandContext commandContext, CoreContext coreContext, IGridSpaceService gridSpaceService)
		{
			Add(new LiftAndDropEntitySystem(commandContext, coreContext));
			Add(new MoveEntitySystem(commandContext, coreContext, gridSpaceService));
			Add(new TryDropEntitySystem(metaContext, commandContext, coreContext, gridSpaceService));
		}
	}
}
