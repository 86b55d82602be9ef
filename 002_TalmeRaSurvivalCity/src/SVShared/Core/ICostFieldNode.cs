/*
 * One cost field cell, with an integer cost, a wall flag and a settable grid position. Its costs
 * are added and removed per entity id, and it reports how many entities it holds and which
 * obstacle ids it has.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public interface ICostFieldNode
	{
		int Cost
		{
			get;
		}

		bool IsWall
		{
			get;
		}

		Int2 Position
		{
			get;
			set;
		}

		void AddCost(CoreEntityId id, int cost);

		void RemoveCost(CoreEntityId id);

		bool HasEntities
		{
			get;
		}

		int EntityCount
		{
			get;
		}

		IEnumerable<CoreEntityId> GetObstacles();
	}
}
