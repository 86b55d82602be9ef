/*
 * Spawns a ShotFiredViewBehaviour whenever a core entity gains a shot-fired component, picking the
 * prefab from the balance data for the weapon's projectile template. Filter keeps only entities
 * whose template and shot-fired asset path are both set. Removal events do nothing here.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
	public class ShotFiredGroupEventView : CoreEntityGroupEventView<ShotFiredViewBehaviour>,
		IShotFiredGroupEventListener
	{
		protected override AssetPath GetAssetPath(CoreEntity entity)
		{
			// Same balance lookup by projectile template id as in Filter, with
			// PoolResources/Views/ put in front.
			string path = "PoolResources/Views/"
						  + Singletons.BalanceValues
							  .projectile
							  .projectiles[entity.weapon.projectileInfo.projectileTemplateId]
							  .view
							  .shotFiredResource.assetPath;
			return AssetPath.FromPath(path);
		}

		protected override Entitas.IMatcher<CoreEntity> GetMatcher()
		{
			return CoreMatcher.ShotFired;
		}

		protected override void InitializeListener(UIEntity listener)
		{
			listener.ReplaceShotFiredGroupEventListener(this);
		}

		public void ShotFiredAdded(CoreEntityId entityId, ShotFiredComponent component)
		{
			ComponentAdded(entityId);
		}

		public void ShotFiredRemoved(CoreEntityId entityId, ShotFiredComponent component)
		{
		}

		/// <summary>
		/// The projectile template must be non-empty before the balance lookup. The template's
		/// view's shot-fired resource path must also not be empty, otherwise no view is spawned.
		/// </summary>
		protected override bool Filter(CoreEntity entity)
		{
			// hasWeapon is checked before weapon is read, relying on && stopping at the first
			// false term.
			return entity.hasShotFired
					&& entity.hasWeapon
					&& entity.weapon.projectileInfo.projectileTemplateId != TemplateId.Empty
					&& !string.IsNullOrEmpty(Singletons.BalanceValues
						.projectile
						.projectiles[entity.weapon.projectileInfo.projectileTemplateId]
						.view
						.shotFiredResource.assetPath)
				;
		}
	}
}
