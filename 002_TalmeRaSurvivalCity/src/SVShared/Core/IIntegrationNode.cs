/*
 * Mutable per-cell state of an integration field, holding an index, propagation and visibility
 * flags, costs and a list of obstacle entity ids.
 */
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public interface IIntegrationNode
	{
		Int2 Index
		{
			get;
			set;
		}

		bool WaveFrontBlocked
		{
			get;
			set;
		}

		bool LineOfSight
		{
			get;
			set;
		}

		/// <summary>
		/// Stored as a ushort, as is CostToNextObstacle, so either cost can only hold values from 0
		/// to 65535.
		/// </summary>
		ushort TotalCost
		{
			get;
			set;
		}

		ushort CostToNextObstacle
		{
			get;
			set;
		}

		bool IsEdge
		{
			get;
			set;
		}

		bool IsSource
		{
			get;
			set;
		}

		List<CoreEntityId> Obstacles
		{
			get;
			set;
		}
	}
}
