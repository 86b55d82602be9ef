/*
 * Animates a delayed projectile hit from the projectile's position to its target between a start
 * tick and an end tick. Transform and height callbacks set the start point. A
 * TargetProjectileHitPositionListener follows the target entity and sets the end point and facing,
 * and Update interpolates between the two by the current core tick each frame. A small random
 * spread chosen in CleanUp offsets the end point each time the view is reused, and the simulation
 * time scale is passed to the child float views.
 */
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using Entitas;
using System;

namespace TalmeRa.SurvivalCity.Unity
{
	public class DelayedProjectileHitViewBehaviour : CoreEntityStateView, ITransformStateListener, IHeightStateListener, IDelayedProjectileHitStateListener, ISimulationTimeScaleUniqueStateListener
	{
		public Vector3Views positionViews;
		public FloatView[] simulationTimeScaleViews;
		public BoolViews ProjectileActiveViews;
		public Vector2Views projectileDirectionViews;

		public float spread;
		/// <summary>
		/// Random offset added to the target point. CleanUp picks a point in the unit circle and
		/// scales it by spread / 100, so a spread of 50 moves the end point by at most 0.5 units in
		/// x and y.
		/// </summary>
		Vector3 spreadVector;

		int endTick;
		int startTick;

		Vector3 projectilePosition;
		Vector3 projectileTargetPosition;

		TargetProjectileHitPositionListener targetPositionListener;

		private void Update()
		{
			UpdatePositionViews();
		}

		void UpdatePositionViews()
		{
			// The fraction is elapsed ticks over the flight length: start 100, end 120 and current
			// tick 110 give 0.5, or halfway. Vector3.Lerp clamps the fraction to 0..1, so the view
			// rests at the start before startTick and at the target after endTick.
			positionViews.Value = Vector3.Lerp(projectilePosition, projectileTargetPosition + spreadVector, (UnityContexts.SharedInstance.Contexts.core.tick.CurrentTick - startTick) / (float)(endTick - startTick));
		}


		public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
		{
			// Drops the old target subscription before the view is bound to a new entity.
			if (targetPositionListener != null)
			{
				targetPositionListener.RemoveListener();
			}

			listener.ReplaceDelayedProjectileHitStateListener(identifier, this);
			listener.AddTransformStateListener(identifier, this);
			listener.AddHeightStateListener(identifier, this);
			listener.ReplaceSimulationTimeScaleUniqueStateListener(this);
		}

		private void LookAtTarget()
		{
			var vecToTarget = projectileTargetPosition + spreadVector - projectilePosition;

			projectileDirectionViews.Value = vecToTarget;
		}

		public void DelayedProjectileHitChanged(ProjectileInfo newProjectileInfo, int newStartTick, int newEndTick, TalmeRa.SurvivalCity.SVShared.CoreEntityId newTargetEntityId,
			TalmeRa.SurvivalCity.SVShared.CoreEntityId newInstigatorEntityId, DamageTargetType newPossibleTargets)
		{
			// The target listener is created once and then retargeted, so only one subscription is
			// held at a time.
			if (targetPositionListener == null)
			{
				targetPositionListener = new TargetProjectileHitPositionListener(newTargetEntityId, OnTargetPositionChanged);
			}
			else
			{
				targetPositionListener.ChangeTarget(newTargetEntityId);
			}

			ProjectileActiveViews.Value = true;

			startTick = newStartTick;
			endTick = newEndTick;
		}

		public void DelayedProjectileHitRemoved()
		{
			if (targetPositionListener != null)
			{
				targetPositionListener.RemoveListener();
			}

			ProjectileActiveViews.Value = false;
		}

		public void OnTargetPositionChanged(Vector3 targetPosition)
		{
			this.projectileTargetPosition = targetPosition;
			LookAtTarget();
		}

		//transform position
		public void TransformChanged(System.Numerics.Transform2D value)
		{
			projectilePosition.x = value.Position.X;
			projectilePosition.y = value.Position.Y;
			UpdatePositionViews();
		}

		public void TransformRemoved()
		{
			projectilePosition.x = 0;
			projectilePosition.y = 0;
			UpdatePositionViews();
		}


		public void SimulationTimeScaleChanged(float newValue)
		{
			// Every child view receives the scale, and removal sets each of them to 0.
			foreach (var view in simulationTimeScaleViews)
			{
				view.RawValue = newValue;
			}
		}

		public void SimulationTimeScaleRemoved()
		{
			foreach (var view in simulationTimeScaleViews)
			{
				view.RawValue = 0f;
			}
			
		}

		//height
		public void HeightChanged(float newValue)
		{
			// Height is stored negated in z.
			projectilePosition.z = -newValue;
			UpdatePositionViews();
		}

		public void HeightRemoved()
		{
			projectilePosition.z = 0f;
			UpdatePositionViews();
		}

		protected override void CleanUp()
		{
			positionViews.Clear();

			ProjectileActiveViews.Value = false;
			// With endTick at int.MaxValue the fraction stays near 0, keeping the view at its
			// start point until DelayedProjectileHitChanged sets real ticks.
			endTick = int.MaxValue;

			spreadVector = UnityEngine.Random.insideUnitCircle / 100f * spread;
		}
	}
}
