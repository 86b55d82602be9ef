/*
 * Spawns and removes a pooled view for each core entity that has a projectile. The matcher selects
 * projectile entities, and Filter drops those without a template or view path. The view asset path
 * comes from the projectile template's balance values.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{

    public class ProjectileGroupStateView :
        CoreEntityGroupStateView<ProjectileViewBehaviour>,
        IProjectileEventListener
    {
        protected override AssetPath GetAssetPath(CoreEntityId entityId)
        {
            var entity = GetEntity(entityId);
            // The resource path is appended to a fixed prefix. For example, "Arrow" becomes
            // "PoolResources/Views/Arrow". The template id must be a key in the projectiles table.
            return AssetPath.FromPath("PoolResources/Views/" + Singletons.BalanceValues.projectile.projectiles[entity.projectile.projectileInfo.projectileTemplateId].view.projectileResource.assetPath);
        }

        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.Projectile;
        }

        #region Override methods

        protected override void InitializeListener(UIEntity listener)
        {
            listener.ReplaceProjectileEventListener(this);
        }

        #endregion

        #region IProjectileEventListener implementation

        void IProjectileEventListener.ProjectileAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            // Add and remove events are forwarded as one id collection to the base class, which
            // reconciles the views.
            ComponentAddedOrRemoved(entities);
        }

        /// <summary>
        /// Skips projectiles with no template and templates whose view resource path is empty, so
        /// GetAssetPath only runs for projectiles that have a view.
        /// </summary>
        protected override bool Filter(CoreEntityId entityId)
        {
            var entity = GetEntity(entityId);
            return entity.hasProjectile && entity.projectile.projectileInfo.projectileTemplateId != TemplateId.Empty &&
                !string.IsNullOrEmpty(Singletons.BalanceValues.projectile.projectiles[entity.projectile.projectileInfo.projectileTemplateId].view.projectileResource.assetPath);
        }

        #endregion
    }

}
