/*
 * Stores the pathfinding detail level, border size and spawn angle step as a unique component,
 * then creates one entity for each night's unit spawn distance offset.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class LoadPathfindingBalanceValuesInitializeSystem : IInitializeSystem
	{
		readonly MetaContext metaContext;
		readonly IPathfindingBalanceValuesProvider pathfindingBalanceValuesProvider;

		public LoadPathfindingBalanceValuesInitializeSystem(MetaContext metaContext, IPathfindingBalanceValuesProvider pathfindingBalanceValuesProvider)
		{
			this.metaContext = metaContext;
			this.pathfindingBalanceValuesProvider = pathfindingBalanceValuesProvider;
		}

		public void Initialize()
		{
			// The unique setter runs first and holds the values shared by all nights, while the
			// per-night offsets below go on separate entities.
			this.metaContext.SetPathfindingBalanceValues(
				this.pathfindingBalanceValuesProvider.PathfindingBalanceValues.detailLevel,
				this.pathfindingBalanceValuesProvider.PathfindingBalanceValues.borderSize,
				this.pathfindingBalanceValuesProvider.PathfindingBalanceValues.unitSpawnDistanceAngleStep);

			// Each entry yields an entity holding its night number and distance offset, so the
			// offsets for two nights give two entities.
			foreach (var unitSpawnDistanceOffset in this.pathfindingBalanceValuesProvider.PathfindingBalanceValues.unitSpawnDistanceOffsetByNight)
			{
				var unitSpawnDistanceOffsetByNightEntity = this.metaContext.CreateEntity();
				unitSpawnDistanceOffsetByNightEntity.AddUnitSpawnDistanceOffsetByNight(unitSpawnDistanceOffset.night, unitSpawnDistanceOffset.distanceOffset);
			}
		}
	}
}
