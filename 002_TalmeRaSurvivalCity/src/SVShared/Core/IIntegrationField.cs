using System.Numerics;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
	/// <summary>
	/// Nodes can be read by int grid index or by float position.
	/// </summary>
	public interface IIntegrationField
	{
		IIntegrationNode GetNode(int x, int y);

		IIntegrationNode GetNode(float x, float y);

		/// <summary>
		/// The node at a float position, clamped into the field for a position outside it.
		/// </summary>
		IIntegrationNode GetClampedNode(float x, float y);

		/// <summary>
		/// Gets the neighbours of a node; the mode chooses which neighbour set is used.
		/// </summary>
		IIntegrationNode[] GetNeighboursCached(IIntegrationNode node, IntegrationField.NeighbourMode neighbourMode);

		/// <summary>
		/// Turns a world position into a grid index using the field's offset and scale.
		/// </summary>
		Int2 GetIndexForPosition(Vector2 position);

		Int2 GetIndexForPosition(float x, float y);

		int Height
		{
			get;
		}

		int Width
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
	}
}
