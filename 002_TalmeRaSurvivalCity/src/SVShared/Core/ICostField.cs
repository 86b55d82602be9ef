/*
 * Describes a grid of cost nodes with a width, a height, a world offset and a per-axis scale.
 * Nodes are read by index, by index range or by the cells a shape covers. Costs are changed per
 * entity, either over a world rectangle or over an index range. Increase calls take an entity id
 * and a cost, while decrease calls take only the id, so a removal is keyed by the entity.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public interface ICostField
	{
		int Width
		{
			get;
		}

		int Height
		{
			get;
		}

		float OffsetX
		{
			get;
		}

		float OffsetY
		{
			get;
		}

		float ScaleX
		{
			get;
		}

		float ScaleY
		{
			get;
		}

		ICostFieldNode GetNode(Int2 index);

		ICostFieldNode GetNode(int x, int y);

		ICostFieldNode[] GetRange(int x, int y, int width, int height);

		ICostFieldNode[] GetNodesForShape(Shape2D shape);

		void IncreaseRect(Vector2 position, Vector2 size, CoreEntityId id, int cost);

		void IncreaseRange(int x, int y, int width, int height, CoreEntityId id, int cost);

		void DecreaseRect(Vector2 position, Vector2 size, CoreEntityId id);

		void DecreaseRange(int x, int y, int width, int height, CoreEntityId id);
	}
}
