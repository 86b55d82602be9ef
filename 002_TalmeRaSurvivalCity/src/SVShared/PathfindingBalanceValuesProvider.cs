/*
 * Wraps the pathfinding section and returns it unchanged. It sits in SVShared rather than Meta,
 * and BalanceValuesProvider builds it from balanceValues.pathfinding.
 */
using System;

namespace TalmeRa.SurvivalCity.SVShared
{
	[Serializable]
	public class PathfindingBalanceValuesProvider : IPathfindingBalanceValuesProvider
	{
		private PathfindingBalanceValues pathfindingBalanceValues;

		public PathfindingBalanceValuesProvider(PathfindingBalanceValues pathfindingBalanceValues)
		{
			this.pathfindingBalanceValues = pathfindingBalanceValues;
		}

		public PathfindingBalanceValues PathfindingBalanceValues => pathfindingBalanceValues;
	}
}
