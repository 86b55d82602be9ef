/*
 * Follows one target core entity for a projectile view through a UI listener entity that it owns,
 * registered for the target's transform and projectile-hit height. Both updates write into one
 * Vector3, with x/y from the transform and z from the negated hit height, and each change hands
 * the whole vector to the callback given at construction. ChangeTarget repoints the same listener
 * entity, or a new one if it no longer exists, and RemoveListener tears it down.
 */
using System;
using JetBrains.Annotations;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using Transform2D = System.Numerics.Transform2D;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
	public class TargetProjectileHitPositionListener : ITransformStateListener,
		IProjectileHitHeightStateListener
	{
		private Action<Vector3> onPositionChanged;
		[NotNull] private UIEntityId listenerId;
		/// <summary>
		/// Kept between updates, so a height change keeps the last x/y and a transform change keeps
		/// the last z.
		/// </summary>
		private Vector3 position;

		public TargetProjectileHitPositionListener([NotNull] CoreEntityId targetId,
			[NotNull] Action<Vector3> onPositionChanged)
		{
			var listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
			listenerId = listenerEntity.id.value;
			this.onPositionChanged = onPositionChanged;
			listenerEntity.AddTransformStateListener(targetId, this);
			listenerEntity.AddProjectileHitHeightStateListener(targetId, this);
		}

		public void ChangeTarget([NotNull] CoreEntityId targetId)
		{
			var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
			if (listenerEntity == null)
			{
				// The stored entity no longer exists, since RemoveListener destroys it, so a new
				// one is created and its id stored.
				listenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
				listenerId = listenerEntity.id.value;
			}
			listenerEntity.ReplaceTransformStateListener(targetId, this);
			listenerEntity.ReplaceProjectileHitHeightStateListener(targetId, this);
		}

		#region IProjectileHitHeightStateListener

		public void ProjectileHitHeightChanged(float newValue)
		{
			position.z = -newValue;
			onPositionChanged(position);
		}

		public void ProjectileHitHeightRemoved()
		{
			position.z = 0;
			onPositionChanged(position);
		}

		#endregion

		#region ITransformStateListener

		public void RemoveListener()
		{
			var listenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
			if (listenerEntity != null)
			{
				if (listenerEntity.hasTransformStateListener)
				{
					listenerEntity.RemoveTransformStateListener();
				}

				if (listenerEntity.hasProjectileHitHeightStateListener)
				{
					listenerEntity.RemoveProjectileHitHeightStateListener();
				}

				listenerEntity.Destroy();
			}

			// Clears the id so it no longer refers to the destroyed entity.
			listenerId = UIEntityId.Empty;
		}

		public void TransformChanged(Transform2D value)
		{
			var p = value.Position;
			position.x = p.X;
			position.y = p.Y;
			onPositionChanged(position);
		}

		public void TransformRemoved()
		{
			position.x = 0;
			position.y = 0;
			onPositionChanged(position);
		}

		#endregion
	}
}
