/*
 * Spawns a view each time a projectile hit component is added to a core entity. Only additions
 * spawn views; removals are ignored. The hit view path comes from the hit's projectile template.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ProjectileHitGroupEventView :
        CoreEntityGroupEventView<ProjectileHitViewBehaviour>,
        IProjectileHitGroupEventListener
    {
        protected override AssetPath GetAssetPath(CoreEntity entity)
        {
            // The hit resource path is taken from the same template entry as the projectile, under
            // the same prefix.
            return AssetPath.FromPath("PoolResources/Views/" + Singletons.BalanceValues.projectile.projectiles[entity.projectileHit.projectileTemplateId].view.projectileHitResource.assetPath);
        }

        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.ProjectileHit;
        }

        #region Override methods

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceProjectileHitGroupEventListener(this);
        }

        #endregion

        #region IProjectileHitGroupEventListener implementation

        public void ProjectileHitAdded(CoreEntityId entityId, ProjectileHitComponent component)
        {
            // Only additions reach the base class.
            ComponentAdded(entityId);
        }

        /// <summary>
        /// Nothing happens on removal, so any cleanup of a hit view is left to the base class.
        /// </summary>
        public void ProjectileHitRemoved(CoreEntityId entityId, ProjectileHitComponent component)
        {
        }

        /// <summary>
        /// Same rule as projectiles: no template or an empty view hit resource path means no view,
        /// and the Empty check comes before the lookup.
        /// </summary>
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasProjectileHit &&
                entity.projectileHit.projectileTemplateId != TemplateId.Empty &&
                !string.IsNullOrEmpty(Singletons.BalanceValues.projectile.projectiles[entity.projectileHit.projectileTemplateId].view.projectileHitResource.assetPath);
        }
        #endregion
    }

}
