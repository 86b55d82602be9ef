/*
 * Builds an integration field toward a target shape from a cost field of the same size and scale,
 * in two passes driven by a queue. Cells under the shape become sources with total cost 0. A line
 * of sight pass spreads from them in four directions through non-wall cells, and at wall corners
 * it marks the wave front behind the wall as blocked. The total cost pass then spreads summed
 * costs, obstacle lists and the distance to the next obstacle outward from the same sources.
 */
using System;
using System.Collections.Generic;
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core {
public class IntegrationFieldGenerator : IIntegrationFieldGenerator
	{
		public IIntegrationField CreateFrom(ICostField costField, Shape2D shape)
		{
			IntegrationField integrationField = new IntegrationField(costField.Width, costField.Height, costField.OffsetX, costField.OffsetY, costField.ScaleX, costField.ScaleY, true);
			Queue<IntegrationField.Node> nodes = new Queue<IntegrationField.Node>(costField.Width + costField.Height * 2);
			ICostFieldNode[] shapeNodes = costField.GetNodesForShape(shape);
			for (int i = 0; i < shapeNodes.Length; i++)
			{
				IIntegrationNode node = integrationField.GetNode(shapeNodes[i].Position.x, shapeNodes[i].Position.y);
				node.TotalCost = 0;
				node.IsSource = true;
				nodes.Enqueue((IntegrationField.Node)node);
			}
			LineOfSightPass(nodes, integrationField, costField, shape.offset);
			// The line of sight pass empties the queue, so the sources are queued again for the
			// cost pass.
			for (int k = 0; k < shapeNodes.Length; k++)
			{
				IIntegrationNode node2 = integrationField.GetNode(shapeNodes[k].Position.x, shapeNodes[k].Position.y);
				nodes.Enqueue((IntegrationField.Node)node2);
			}
			TotalCostPass(nodes, integrationField, costField);
			return integrationField;
		}

		public static void LineOfSightPass(Queue<IntegrationField.Node> nodes, IntegrationField integrationField, ICostField costField, Vector2 sourcePosition)
		{
			// The source in cell coordinates; the blocked wave front points below are given in
			// this space.
			Vector2 sourcePositionOnIntegrationField = new Vector2(sourcePosition.X / integrationField.ScaleX - integrationField.OffsetX, sourcePosition.Y / integrationField.ScaleY - integrationField.OffsetY);
			Int2 sourceIndex = integrationField.GetIndexForPosition(sourcePosition);
			while (nodes.Count != 0)
			{
				IntegrationField.Node node = nodes.Dequeue();
				if (node.WaveFrontBlocked)				
				{
					continue;
				}
				foreach (IIntegrationNode neighbour in integrationField.GetNeighboursCached(node, IntegrationField.NeighbourMode.HorizontalAndVertical))
				{
					if (neighbour == null)
					{
						continue;
					}
					if (neighbour.LineOfSight)
					{
						continue;
					}
					ICostFieldNode costFieldNode = costField.GetNode(neighbour.Index.x, neighbour.Index.y);
					bool isWall = costFieldNode.IsWall;
					// A wall stops the wave unless it lies inside the source shape.
					if (isWall && !neighbour.IsSource)
					{
						neighbour.WaveFrontBlocked = true;
						Int2 indexDifference = neighbour.Index - sourceIndex;
						// Skips border cells, because the corner checks read one cell further out.
						if (neighbour.Index.x != 0 && neighbour.Index.y != 0 && neighbour.Index.x != integrationField.Width - 1 && neighbour.Index.y != integrationField.Height - 1)
						{
							CalculateViewEdges(indexDifference, out var firstEdgeOffset, out var secondEdgeOffset);
							// The x offset is zero only for a wall at the source's own index, and
							// that wall gets no edges.
							if (firstEdgeOffset.x != 0)
							{
								// Example: a wall to the right of the source clamps to offset
								// (1,0), and its corners (-1,1) and (-1,-1) face the source. A
								// corner is an edge when both orthogonal cells toward it and the
								// diagonal cell are free. The wave front is then blocked from the
								// source through the point half a cell toward that corner.
								bool isFirstEdge = !costField.GetNode(neighbour.Index + new Int2(firstEdgeOffset.x, 0)).IsWall && !costField.GetNode(neighbour.Index + new Int2(0, firstEdgeOffset.y)).IsWall && !costField.GetNode(neighbour.Index + firstEdgeOffset).IsWall;
								bool isSecondEdge = !costField.GetNode(neighbour.Index + new Int2(secondEdgeOffset.x, 0)).IsWall && !costField.GetNode(neighbour.Index + new Int2(0, secondEdgeOffset.y)).IsWall && !costField.GetNode(neighbour.Index + secondEdgeOffset).IsWall;
								if (isFirstEdge)
								{
									neighbour.IsEdge = true;
									integrationField.MarkBlockedWaveFront(sourcePositionOnIntegrationField, new Vector2(neighbour.Index.x, neighbour.Index.y) + new Vector2(firstEdgeOffset.x, firstEdgeOffset.y) * 0.5f);
								}
								if (isSecondEdge)
								{
									neighbour.IsEdge = true;
									integrationField.MarkBlockedWaveFront(sourcePositionOnIntegrationField, new Vector2(neighbour.Index.x, neighbour.Index.y) + new Vector2(secondEdgeOffset.x, secondEdgeOffset.y) * 0.5f);
								}
							}
						}
					}
					else if (!neighbour.WaveFrontBlocked)
					{
						neighbour.LineOfSight = true;
						nodes.Enqueue((IntegrationField.Node)neighbour);
					}
				}
			}
		}

		/// <summary>
		/// Clamps the offset from source to wall to -1..1 per axis: (0,1) gives (-1,-1) and (1,-1),
		/// (1,1) gives (-1,1) and (1,-1), and (0,0) gives zeros.
		/// </summary>
		public static void CalculateViewEdges(Int2 positionOffset, out Int2 firstEdgeOffset, out Int2 secondEdgeOffset)
		{
			positionOffset = Int2.Clamp(positionOffset, Int2.OneInverse, Int2.One);
			if (positionOffset.x == 0)
			{
				firstEdgeOffset.y = -positionOffset.y;
				secondEdgeOffset.y = -positionOffset.y;
			}
			else
			{
				firstEdgeOffset.y = positionOffset.x;
				secondEdgeOffset.y = -positionOffset.x;
			}
			if (positionOffset.y == 0)
			{
				firstEdgeOffset.x = -positionOffset.x;
				secondEdgeOffset.x = -positionOffset.x;
			}
			else
			{
				firstEdgeOffset.x = -positionOffset.y;
				secondEdgeOffset.x = positionOffset.y;
			}
		}

		/// <summary>
		/// A relaxation over a FIFO queue. A neighbour is updated and queued again when the new sum
		/// is lower, or equal but with a shorter cost to the next obstacle, so a cell may be
		/// processed several times.
		/// </summary>
		public static void TotalCostPass(Queue<IntegrationField.Node> nodes, IntegrationField integrationField, ICostField costField)
		{
			while (nodes.Count != 0)
			{
				IntegrationField.Node node = nodes.Dequeue();
				IIntegrationNode[] neighboursCached = integrationField.GetNeighboursCached(node, IntegrationField.NeighbourMode.HorizontalAndVertical);
				for (int i = 0; i < neighboursCached.Length; i++)
				{
					if (neighboursCached[i] != null)
					{
						ICostFieldNode costFieldNode = costField.GetNode(neighboursCached[i].Index.x, neighboursCached[i].Index.y);
						// The ushort cast can wrap: 65000 plus 1000 gives 464, which the next
						// check rejects.
						ushort totalCost = (ushort)(node.TotalCost + costFieldNode.Cost);
						if (totalCost >= node.TotalCost)
						{
							// The distance to the next obstacle restarts at zero on any cell
							// holding entities.
							ushort costToNextObstacle = (costFieldNode.HasEntities) ? (ushort)0 : (ushort)(node.CostToNextObstacle + costFieldNode.Cost);

							if (totalCost < neighboursCached[i].TotalCost)
							{
								neighboursCached[i].TotalCost = totalCost;
								neighboursCached[i].Obstacles.Clear();
								// The neighbour gets its parent's obstacles plus those of its own
								// cell, which lists the obstacles met along the cheapest route
								// from a source.
								neighboursCached[i].Obstacles.AddRange(node.Obstacles);
								neighboursCached[i].Obstacles.AddRange(costFieldNode.GetObstacles());
								nodes.Enqueue((IntegrationField.Node)neighboursCached[i]);
								neighboursCached[i].CostToNextObstacle = costToNextObstacle;
							}
							else if (
								totalCost == neighboursCached[i].TotalCost &&
								costToNextObstacle < neighboursCached[i].CostToNextObstacle)
							{
								neighboursCached[i].TotalCost = totalCost;
								neighboursCached[i].Obstacles.Clear();
								neighboursCached[i].Obstacles.AddRange(node.Obstacles);
								neighboursCached[i].Obstacles.AddRange(costFieldNode.GetObstacles());
								nodes.Enqueue((IntegrationField.Node)neighboursCached[i]);
								neighboursCached[i].CostToNextObstacle = costToNextObstacle;
							}
						}
					}
				}
			}
		}
	}
}
