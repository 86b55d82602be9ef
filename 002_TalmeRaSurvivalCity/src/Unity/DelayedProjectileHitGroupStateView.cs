/*
 * Creates a view for each core entity that carries DelayedProjectileHit and picks each view's
 * prefab from the projectile balance data. The matcher and event listener feed added or removed
 * entities to the base class. Filter drops entities whose template has no hit view resource, and
 * GetAssetPath looks up the resource path of each remaining template under the views folder.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.Unity
{
	public class DelayedProjectileHitGroupStateView : CoreEntityGroupStateView<DelayedProjectileHitViewBehaviour>, IDelayedProjectileHitEventListener
	{
		protected override AssetPath GetAssetPath(CoreEntityId entityId)
		{
			var entity = GetEntity(entityId);
			// The asset path is the template's hit resource path with the views folder in front.
			// Filter has already checked that the template is set and the path is not empty.
			return AssetPath.FromPath("PoolResources/Views/" + Singletons.BalanceValues.projectile.projectiles[entity.delayedProjectileHit.projectileInfo.projectileTemplateId].view.delayedProjectileHitResource.assetPath);
		}

		protected override IMatcher<CoreEntity> GetMatcher()
		{
			return CoreMatcher.DelayedProjectileHit;
		}

		protected override void InitializeListener(UIEntity listener)
		{
			// Replace rather than Add keeps a single listener of this kind on the UI entity.
			listener.ReplaceDelayedProjectileHitEventListener(this);
		}

		void IDelayedProjectileHitEventListener.DelayedProjectileHitAddedOrRemoved(ICollection<CoreEntityId> entities)
		{
			ComponentAddedOrRemoved(entities);
		}

		/// <summary>
		/// Entities without a template or with an empty view hit resource path get no view, so
		/// GetAssetPath is never reached for them.
		/// </summary>
		protected override bool Filter(CoreEntityId entityId)
		{
			var entity = GetEntity(entityId);
			return entity.hasDelayedProjectileHit
				&& entity.delayedProjectileHit.projectileInfo.projectileTemplateId != TemplateId.Empty
				&& !string.IsNullOrEmpty(Singletons.BalanceValues.projectile.projectiles[entity.delayedProjectileHit.projectileInfo.projectileTemplateId].view.delayedProjectileHitResource.assetPath);
		}

	}
}
