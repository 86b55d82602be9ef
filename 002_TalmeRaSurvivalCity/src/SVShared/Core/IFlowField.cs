/*
 * Grid of flow field nodes that is read by world position, either directly or clamped, and written
 * by integer index, with its scale on each axis.
 */
using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	public interface IFlowField
	{
		FlowField.Node GetNode(Vector2 position);

		FlowField.Node GetClampedNode(Vector2 position);

		void SetNode(int x, int y, FlowField.Node node);

		float ScaleX
		{
			get;
		}

		float ScaleY
		{
			get;
		}
	}
}
