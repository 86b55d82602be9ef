/*
 * Applies damage weakness modifiers to units and buildings inside an effect's attack range. When
 * an entity gains a weakness effect and has an attack range, the quad tree is queried with a
 * filter. That filter reads the target type mask and the range shape from fields set just before
 * the query. Each matched target gets one modifier per listed damage type and, if the effect
 * carries a status effect type, a status visualisation. The targets' ids are stored on the effect
 * entity so the reset system can strip the modifiers on destroy.
 */
using System;
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ChangeWeaknessEffectForEntitiesInEffectRangeSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly IQuadTreeService quadTreeService;
        readonly IStatusEffectVisualisationService statusEffectVisualisationService;

        /// <summary>
        /// The delegate is built once from FilterPossibleTarget so that each query reuses it.
        /// </summary>
        readonly Func<CoreEntity, bool> filterPossibleTargetAction;

        List<CoreEntity> quadTreeBuffer;
        /// <summary>
        /// Target type mask copied from the current effect before each query.
        /// </summary>
        DamageTargetType possibleTargets;
        Shape2D attackRangeShape;

        public ChangeWeaknessEffectForEntitiesInEffectRangeSystem(
            CoreContext coreContext,
            IQuadTreeService quadTreeService,
            IStatusEffectVisualisationService statusEffectVisualisationService) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.quadTreeService = quadTreeService;
            this.statusEffectVisualisationService = statusEffectVisualisationService;

            filterPossibleTargetAction = FilterPossibleTarget;

            quadTreeBuffer = new List<CoreEntity>();
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.WeaknessEffect);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasWeaknessEffect && entity.hasAttackRange;
        }
        bool FilterPossibleTarget(CoreEntity possibleTarget)
        {
            // Bit tests on the mask: with only the Unit bit set, an overlapping building fails;
            // with both bits set, either a unit or a building passes.
            return
                !quadTreeBuffer.Contains(possibleTarget) &&
                possibleTarget.hasHitbox &&
                !possibleTarget.isDead &&
                Shape2D.Overlaps(possibleTarget.hitbox.shape, attackRangeShape) &&
                (
                    ((possibleTargets & DamageTargetType.Unit) != DamageTargetType.None && possibleTarget.isUnit) ||
                    ((possibleTargets & DamageTargetType.Building) != DamageTargetType.None && possibleTarget.hasBuilding)
                );
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var buildingEntity in entities)
            {
                // Cleared for each effect, so targets from the previous effect entity neither get
                // reapplied nor block this query through the Contains check.
                quadTreeBuffer.Clear();

                possibleTargets = buildingEntity.weaknessEffect.weaknessTargetType;
                attackRangeShape = buildingEntity.attackRange.shape;
                quadTreeService.Query(
                    quadTreeBuffer,
                    new Bounds(buildingEntity.attackRange.shape),
                    filterPossibleTargetAction);

                var entityAffectedByEffectList = new List<CoreEntityId>(quadTreeBuffer.Count);
                foreach (CoreEntity target in quadTreeBuffer)
                {
                    entityAffectedByEffectList.Add(target.id.value);
                    // Replace overwrites any existing modifier of that type. If Fire appears as
                    // 1.5 and then 2.0, the target ends with 2.0, and a modifier set by another
                    // effect is overwritten. Damage types without a case leave the target
                    // unchanged.
                    foreach (var modifier in buildingEntity.weaknessEffect.damageTypeModificators)
                    {
                        switch (modifier.damageType)
                        {
                            case DamageType.Default:
                                target.ReplaceDamageWeaknessEffectNormalModifier(modifier.dmgMultiplier);
                                break;
                            case DamageType.Fire:
                                target.ReplaceDamageWeaknessEffectFireModifier(modifier.dmgMultiplier);
                                break;
                            case DamageType.Electro:
                                target.ReplaceDamageWeaknessEffectElectroModifier(modifier.dmgMultiplier);
                                break;
                            case DamageType.Explosive:
                                target.ReplaceDamageWeaknessEffectExplosiveModifier(modifier.dmgMultiplier);
                                break;
                            case DamageType.Acid:
                                target.ReplaceDamageWeaknessEffectAcidModifier(modifier.dmgMultiplier);
                                break;
                            case DamageType.Hail:
                                target.ReplaceDamageWeaknessEffectHailModifier(modifier.dmgMultiplier);
                                break;
                        }
                    }
                    // Only the type is tested, but priority and duration are read as well, so an
                    // effect with a status type must also hold both.
                    if (buildingEntity.hasStatusEffectType)
                    {
                        // Creates the target's status effect once, before any visualisation is
                        // added to it.
                        if (!statusEffectVisualisationService.HasStatusEffect(coreContext, target))
                        {
                            statusEffectVisualisationService.CreateStatusEffect(coreContext, target);
                        }

                        statusEffectVisualisationService.CreateStatusEffectVisualization(coreContext, target, 
                            buildingEntity.statusEffectPriorityType.value,
                            buildingEntity.statusEffectType.value, 
                            buildingEntity.statusEffectDuration.value);
                    }
                }
                // ResetDamageWeaknessEffectsOnWeaknessEffectDestroySystem walks this list when the
                // entity is destroyed.
                buildingEntity.AddEntitiesAffectedByEffect(entityAffectedByEffectList);
            }
        }
    }
}
