/*
 * Sets up a one-off shot effect for a shot-fired core entity. Initialize reads the shooter's
 * position and height and the target's position once, places the view at the shooter and points it
 * at the target. It then creates its own UI listener entity to receive the simulation time scale.
 * CleanUp destroys that listener entity and moves the view back to the origin.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class ShotFiredViewBehaviour : CoreEntityEventView, ISimulationTimeScaleUniqueStateListener
	{
		public Vector3Views positionViews;
		public FloatView[] simulationTimeScaleViews;

		public Vector2Views projectileDirectionViews;

		/// <summary>
		/// Id of the UI entity this view creates for its time-scale listener; reset to Empty after
		/// that entity is destroyed.
		/// </summary>
		private UIEntityId listenerEntityId;

		#region IPoolableMonoBehaviour methods

		public override void Initialize(CoreEntity entity)
		{
			positionViews.Clear();
			projectileDirectionViews.Clear();
			foreach (var simulationTimeScaleView in this.simulationTimeScaleViews)
			{
				simulationTimeScaleView.Clear();
			}

			var targetEntity = UnityContexts.SharedInstance
				.Contexts.core.GetEntityWithId(entity.shotFired.targetEntityId);

			var sourcePosition =
				(Vector3) Shared2Unity.Convert(entity.transform.value.Position);

			if (entity.hasHeight)
			{
				sourcePosition.z = -entity.height.value;
			}

			// Without a target entity, or without a transform on it, the view aims at the origin.
			var targetPosition = targetEntity != null && targetEntity.hasTransform
				? (Vector3) Shared2Unity.Convert(targetEntity.transform.value.Position)
				: Vector3.zero;

			// The target's z copies the shooter's height, so the direction stays flat: source
			// (1,2,-3) and target (4,6,-3) give (3,4,0).
			targetPosition.z = entity.hasHeight ? -entity.height.value : 0;

			positionViews.Value = sourcePosition;
			LookAtTarget(sourcePosition, targetPosition);

			var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(this.listenerEntityId);
			// Destroys any listener entity left from an earlier Initialize before making a new
			// one, so each view keeps one time-scale listener.
			if (listenerEntity != null)
			{
				listenerEntity.Destroy();
				this.listenerEntityId = UIEntityId.Empty;
			}

			listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
			this.listenerEntityId = listenerEntity.id.value;

			listenerEntity.ReplaceSimulationTimeScaleUniqueStateListener(this);
		}

		public override void CleanUp()
		{
			var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(this.listenerEntityId);
			listenerEntity.Destroy();
			this.listenerEntityId = UIEntityId.Empty;

			positionViews.Value = Vector3.zero;
		}

		#endregion

		#region GameEntityPatching

		private void LookAtTarget(Vector3 sourcePosition, Vector3 targetPosition)
		{
			Vector3 direction = targetPosition - sourcePosition;
			projectileDirectionViews.Value = direction;
		}
		#endregion

		#region ISimulationTimeScaleUniqueStateListener methods

		public void SimulationTimeScaleChanged(float newValue)
		{
			foreach (var simulationTimeScaleView in simulationTimeScaleViews)
			{
				simulationTimeScaleView.RawValue = newValue;
			}
		}

		public void SimulationTimeScaleRemoved()
		{
			foreach (var simulationTimeScaleView in simulationTimeScaleViews)
			{
				simulationTimeScaleView.RawValue = 0;
			}
		}
		#endregion
	}
}
