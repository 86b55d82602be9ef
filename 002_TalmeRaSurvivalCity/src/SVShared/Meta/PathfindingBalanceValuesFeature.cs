/*
 * Wraps the one system that loads pathfinding settings and per-night spawn offsets into the meta
 * context.
 */
using Entitas;
using Newtonsoft.Json;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
	public class PathfindingBalanceValuesFeature : Feature
	{
		public PathfindingBalanceValuesFeature(MetaContext metaContext, IPathfindingBalanceValuesProvider pathfindingBalanceValuesProvider)
		{
			Add(
				new LoadPathfindingBalanceValuesInitializeSystem(metaContext, pathfindingBalanceValuesProvider)
			);
		}
	}
}
