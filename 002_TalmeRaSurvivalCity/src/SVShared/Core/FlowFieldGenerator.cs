/*
 * Derives a flow field from a finished integration field. For each cell it copies line of sight
 * and obstacle data and stores the direction toward its cheapest neighbour out of up to eight, so
 * units can follow the arrows down the cost gradient.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core {
public class FlowFieldGenerator : IFlowFieldGenerator
	{
		public FlowField CreateFrom(IIntegrationField integrationField)
		{
			FlowField flowField = new FlowField(integrationField.Width, integrationField.Height, integrationField.OffsetX, integrationField.OffsetY, integrationField.ScaleX, integrationField.ScaleY, false);
			for (int i = 0; i < integrationField.Width; i++)
			{
				for (int j = 0; j < integrationField.Height; j++)
				{
					FlowField.Node node = new FlowField.Node();
					IIntegrationNode integrationNode = integrationField.GetNode(i, j);
					IIntegrationNode[] neighbours = integrationField.GetNeighboursCached(integrationNode,IntegrationField.NeighbourMode.HorizontalVerticalAndDiagonal);
					node.lineOfSight = integrationNode.LineOfSight;
					// A total cost of ushort.MaxValue counts as unpathable.
					node.pathable = integrationNode.TotalCost != ushort.MaxValue;
					node.direction = GetLowestCostDirection(integrationNode, neighbours);
					node.obstacles = integrationNode.Obstacles;
					// In the cost pass this value is reset to zero on cells whose cost node holds
					// entities.
					node.hasObstaclesItself = integrationNode.CostToNextObstacle == 0;
					flowField.SetNode(i, j, node);
				}
			}
			return flowField;
		}

		/// <summary>
		/// Keeps the last neighbour, in array order, whose total cost is at or below the best so
		/// far, so ties go to later neighbours. If no neighbour is that cheap, the start node stays
		/// and the result is None.
		/// </summary>
		private static FlowField.Direction GetLowestCostDirection(IIntegrationNode startNode, IIntegrationNode[] neighbours)
		{
			IIntegrationNode node = startNode;
			for (int i = 0; i < neighbours.Length; i++)
			{
				if (neighbours[i] != null && 
				    (
					    neighbours[i].TotalCost <= node.TotalCost || 
				        (
						    neighbours[i].TotalCost == node.TotalCost &&
							neighbours[i].CostToNextObstacle < node.CostToNextObstacle)
					    )				    
				    )
				{
					node = neighbours[i];
				}
			}
			return GetDirectionBetween(startNode.Index, node.Index);
		}

		/// <summary>
		/// Only the signs of the index differences count, and positive y is north: (5,5) to (6,4)
		/// gives SE, and equal indices give None.
		/// </summary>
		private static FlowField.Direction GetDirectionBetween(Int2 from, Int2 to)
		{
			int horizontal = to.x - from.x;
			int vertical = to.y - from.y;
			if (horizontal > 0)
			{
				if (vertical > 0)
				{
					return FlowField.Direction.NE;
				}
				if (vertical < 0)
				{
					return FlowField.Direction.SE;
				}
				return FlowField.Direction.E;
			}
			if (horizontal < 0)
			{
				if (vertical > 0)
				{
					return FlowField.Direction.NW;
				}
				if (vertical < 0)
				{
					return FlowField.Direction.SW;
				}
				return FlowField.Direction.W;
			}
			if (vertical > 0)
			{
				return FlowField.Direction.N;
			}
			if (vertical < 0)
			{
				return FlowField.Direction.S;
			}
			return FlowField.Direction.None;
		}
	}
}
