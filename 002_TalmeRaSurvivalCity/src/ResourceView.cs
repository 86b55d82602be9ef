/*
 * Places a resource's view from its entity's 2D transform and height. The transform gives x and y
 * and the negated height gives z; each change or removal writes the combined position to
 * positionViews, and removed parts fall back to zero.
 */
using TalmeRa.SurvivalCity.SVShared;
using Transform2D = System.Numerics.Transform2D;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
	public class ResourceView : CoreEntityStateView, Unity.UI.ITransformStateListener, Unity.UI.IHeightStateListener
	{
		private Vector3 position;

		public Unity.Vector3Views positionViews;

		protected override void CleanUp()
		{
			this.positionViews.Clear();
		}

		#region IHeightStateListener methods

		public void HeightChanged(float newValue)
		{
			this.position.z = -newValue;
			this.positionViews.Value = this.position;
		}

		public void HeightRemoved()
		{
			this.position.z = 0;
			this.positionViews.Value = this.position;
		}

		#endregion

		#region StateListeners

		public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
		{
			// Registers both the transform and the height listeners.
			listener.ReplaceTransformStateListener(identifier, this);
			listener.ReplaceHeightStateListener(identifier, this);
		}

		/// <summary>
		/// Virtual, so derived views can change how transform updates are applied.
		/// </summary>
		public virtual void TransformChanged(Transform2D value)
		{
			var p = value.Position;
			this.position.x = p.X;
			this.position.y = p.Y;

			this.positionViews.Value = this.position;
		}

		public void TransformRemoved()
		{
			this.position.x = 0;
			this.position.y = 0;

			this.positionViews.Value = this.position;
		}

		#endregion
	}
}
