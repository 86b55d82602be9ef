/*
 * Fires a survivor's skill shot. It resolves the survivor's skill template to a projectile
 * template, then spawns the shot-fired and hit effects named in that projectile's meta values.
 * Last, it puts the survivor's equipped weapon on the shared skill cooldown. Balance data comes
 * from the meta context and game entities from the core context. The call expects the survivor,
 * its skill balance values, the projectile balance values and an equipped weapon to exist.
 */
namespace TalmeRa.SurvivalCity.Unity
{
	public class SurvivorSkillService : ISurvivorSkillService 
	{
        public SurvivorSkillService() : base()
        {
        }

        public void ActivateSurvivorSkill(
            CoreContext coreContext, 
            MetaContext metaContext,
            SVShared.IEffectFactory effectFactory, 
            TalmeRa.SurvivalCity.SVShared.CoreEntityId survivorEntityId)
        {
            var survivorEntity = coreContext.GetEntityWithId(survivorEntityId);
            // The skill's balance values name the projectile through view.projectileId, and the
            // effect ids are read from that projectile's meta values.
            var svBalanceValuesEntity = metaContext.GetEntityWithSurvivorSkillBalanceValues(survivorEntity.survivorSkill.templateId);
            var values = svBalanceValuesEntity.survivorSkillBalanceValues.values;

            var weaponBalanceValuesEntity = metaContext.GetEntityWithProjectileBalanceValues( values.view.projectileId);
            var weaponEntity = coreContext.GetEntityWithEquippedBy(survivorEntity.id.value);
            int survivorSkillCoolDown = metaContext.survivorSkillWeaponCooldownBalanceValues.values.cooldownTicks;
            var weaponDisplayValues = weaponBalanceValuesEntity.projectileBalanceValues.value.meta;
            // An empty effect template id means the projectile has no shot-fired effect, so that
            // spawn is skipped.
            if (SVShared.TemplateId.IsEmpty(weaponDisplayValues.shotFiredEffectId) == false)
            {
                var svEffectBalanceValuesEntity = metaContext.GetEntityWithEffectBalanceValues(weaponDisplayValues.shotFiredEffectId);
                // A positive delay spawns a plain effect instance at the survivor's transform. A
                // delay of zero or less spawns it as an effect projectile instead.
                if (svEffectBalanceValuesEntity.effectBalanceValues.value.delay > 0)
                {
                    effectFactory.CreateEffectInstance(coreContext, metaContext, survivorEntity.id.value,
                                                       weaponDisplayValues.shotFiredEffectId, survivorEntity.transform.value);
                }
                else
                {
                    effectFactory.CreateEffectProjectileInstance(coreContext, metaContext, survivorEntity.id.value,
                                                                 weaponDisplayValues.shotFiredEffectId, survivorEntity.transform.value);
                }
            }
            if (SVShared.TemplateId.IsEmpty(weaponDisplayValues.projectileHitEffectId) == false)
            {
                // The hit effect needs a target to place it at. Without an aim target it is
                // skipped, while the shot-fired effect above still plays.
                if (survivorEntity.hasAimTarget)
                {
                    var svEffectBalanceValuesEntity = metaContext.GetEntityWithEffectBalanceValues(weaponDisplayValues.projectileHitEffectId);
                    // The effect is placed at the aim target's transform but is still created with
                    // the survivor's id.
                    var aimTargetEntity = coreContext.GetEntityWithId(survivorEntity.aimTarget.entityId);
                    if (svEffectBalanceValuesEntity.effectBalanceValues.value.delay > 0)
                    {
                        effectFactory.CreateEffectInstance(coreContext, metaContext, survivorEntity.id.value,
                                                           weaponDisplayValues.projectileHitEffectId, aimTargetEntity.transform.value);
                    }
                    else
                    {
                        effectFactory.CreateEffectProjectileInstance(coreContext, metaContext, survivorEntity.id.value,
                                                                     weaponDisplayValues.projectileHitEffectId, aimTargetEntity.transform.value);
                    }
                }
            }
            // The cooldown comes from one meta-wide value rather than from the weapon, so each
            // skill use resets its weapon to the same tick count. It is applied whether or not any
            // effect spawned.
            weaponEntity.ReplaceCurrentCooldown(survivorSkillCoolDown);
        }
	}

}
