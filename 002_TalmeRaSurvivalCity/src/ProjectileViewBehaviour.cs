/*
 * Animates a projectile's view from its own position toward its target's position over simulation
 * time. Projectile, transform and height updates fill projectilePosition. A
 * TargetProjectileHitPositionListener reports the target's position into projectileTargetPosition.
 * Each Update interpolates between the two by how much of the flight time has passed. The flight
 * time is fixed when the first projectile update arrives and is recomputed whenever the target
 * moves. CleanUp resets that state and picks a new random spread offset for the next use, while
 * the simulation time scale is copied to separate float views.
 */
using System.Numerics;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using Vector3 = UnityEngine.Vector3;

namespace TalmeRa.SurvivalCity
{
	public class ProjectileViewBehaviour : CoreEntityStateView, ITransformStateListener, IHeightStateListener,
		IProjectileStateListener, ISimulationTimeScaleUniqueStateListener, ITargetStateListener
	{
        #region UI properties and Unity components

        public Vector3Views positionViews;
		public FloatView[] simulationTimeScaleViews;
        public BoolViews ProjectileActiveViews;
        public Vector2Views projectileDirectionViews;
		public float spread;
		/// <summary>
		/// Random x/y offset added to the aim point, set in CleanUp with a length of at most
		/// spread/100; its z is always zero.
		/// </summary>
		private Vector3 spreadVector;
		private float projectileSpeed;
		private float startLifeTime;
		/// <summary>
		/// Simulation time at which the view reaches the target. While it is float.MaxValue the
		/// lerp factor stays near zero, so the view sits at projectilePosition until a real
		/// lifetime is computed.
		/// </summary>
		private float endLifetime = float.MaxValue;

		private Vector3 projectilePosition;
		private Vector3 projectileTargetPosition;
        private TargetProjectileHitPositionListener targetPositionListener;

        #endregion

        private bool initializedProjectile;

		private void Update()
		{
			UpdatePositionViews();
		}

		private void UpdatePositionViews()
		{
            // Vector3.Lerp clamps its factor to 0..1, so after endLifetime the view rests on the
            // aimed point. Example: start 10, end 12 and current time 11 give a factor of 0.5, the
            // midpoint.
            positionViews.Value = UnityEngine.Vector3.Lerp(projectilePosition, projectileTargetPosition + spreadVector, (UnityContexts.SharedInstance.Input.simulationTime.value - startLifeTime) / (endLifetime - startLifeTime));
        }

		private float GetEndLifeTime()
		{
			// Zero speed would divide by zero, so such a flight is treated as never ending.
			if (projectileSpeed == 0f)
			{
				return float.MaxValue;
			}

			// Assigns endLifetime as well as returning it. Only the x/y distance counts, and
			// height is ignored: a distance of 6 at speed 3 from start 10 gives 12.
			return endLifetime = startLifeTime + UnityEngine.Vector2.Distance(
				new UnityEngine.Vector2(projectileTargetPosition.x, projectileTargetPosition.y),
				new UnityEngine.Vector2(projectilePosition.x, projectilePosition.y)) / projectileSpeed;
		}

		private void UpdateEndLifeTime()
		{
			endLifetime = GetEndLifeTime();
		}

		#region StateListeners

		public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
		{
			// Drops the previous target's listener entity when the view is initialized again, so
			// positions of the old target stop arriving.
			if (targetPositionListener != null)
			{
				targetPositionListener.RemoveListener();
			}

            listener.ReplaceProjectileStateListener(identifier, this);
			listener.AddTargetStateListener(identifier, this);
            listener.AddTransformStateListener(identifier, this);
            listener.AddHeightStateListener(identifier, this);
            listener.ReplaceSimulationTimeScaleUniqueStateListener(this);
		}

		private void UpdateRotation()
		{
			Vector3 direction = projectileTargetPosition + spreadVector - projectilePosition;
			projectileDirectionViews.Value = direction;
		}

		public void ProjectileChanged(ProjectileInfo newProjectileInfo, float newRange, float newEffectAngle, bool newSnipeTarget, DamageTargetType newPossibleTargets, CoreEntityId newInstigatorEntityId, CoreEntityId newWeaponId)
		{
			if (!initializedProjectile)
			{
				// Start time and speed are captured once per flight. Later projectile updates only
				// show the view again, until ProjectileRemoved resets the flag.
				startLifeTime = UnityContexts.SharedInstance.Input.simulationTime.value;
				projectileSpeed = newProjectileInfo.projectileSpeed;
				UpdateEndLifeTime();
				initializedProjectile = true;
			}

            ProjectileActiveViews.Value = true;
		}

		public void ProjectileRemoved()
		{
			initializedProjectile = false;

			ProjectileActiveViews.Value = false;
		}

		public void TargetChanged(CoreEntityId newEntityId)
		{
			if (targetPositionListener == null)
			{
				targetPositionListener = new TargetProjectileHitPositionListener(newEntityId, OnTargetPositionChanged);
			}
			else
			{
				targetPositionListener.ChangeTarget(newEntityId);
			}
		}

		public void TargetRemoved()
		{
			if (targetPositionListener != null)
			{
				targetPositionListener.RemoveListener();
			}
		}

		#endregion

		#region EntityPositionListeners

		public void OnTargetPositionChanged(Vector3 targetPosition)
		{
			projectileTargetPosition = targetPosition;

			// A moving target changes the remaining distance, so the end time is recomputed from
			// the unchanged start time.
			UpdateEndLifeTime();
			UpdateRotation();
		}

		public void TransformChanged(Transform2D value)
		{
			var p = value.Position;
			projectilePosition.x = p.X;
			projectilePosition.y = p.Y;

			UpdatePositionViews();
			UpdateRotation();
		}

		public void TransformRemoved()
		{
			projectilePosition.x = 0;
            projectilePosition.y = 0;
            UpdatePositionViews();
            // Overwrites the interpolated value with the reset position itself.
            positionViews.Value = projectilePosition;
        }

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

		public void HeightChanged(float newValue)
		{
			// Height is stored as negative z, the same convention the target listener uses for hit
			// height, so both lerp ends share one z axis.
			projectilePosition.z = -newValue;

			UpdatePositionViews();
		}

		public void HeightRemoved()
		{
			projectilePosition.z = 0;

			UpdatePositionViews();
		}
		#endregion

		protected override void CleanUp()
		{
			positionViews.Clear();

			initializedProjectile = false;
            ProjectileActiveViews.Value = false;

            endLifetime = float.MaxValue;

			// insideUnitCircle has a length of at most 1, so with spread 50 the offset is at most
			// 0.5 units.
			spreadVector = UnityEngine.Random.insideUnitCircle / 100 * spread;
		}
	}
}
