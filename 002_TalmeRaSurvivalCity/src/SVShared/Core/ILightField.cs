/*
 * Grid of light nodes with a size, a border size, an offset, a scale and a spawn distance offset.
 * Nodes are read by index. Light is added per entity either around a world position with a radius,
 * or over an index rectangle with a center and squared radius and offset radius values.
 */
using System.Numerics;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public interface ILightField
	{
		int Width
		{
			get;
		}

		int Height
		{
			get;
		}

		int BorderSize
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

		float SpawnDistanceOffset
		{
			get;
		}

		ILightFieldNode GetNode(Int2 index);

		ILightFieldNode GetNode(int x, int y);

		void IncreaseLightArea(Vector2 position, float radius, CoreEntityId id, int light);

		void IncreaseLightArea(int x, int y, int width, int height, int centerX, int centerY, float squareRadius, float squareOffsetRadius, CoreEntityId id, int light);
	}
}
