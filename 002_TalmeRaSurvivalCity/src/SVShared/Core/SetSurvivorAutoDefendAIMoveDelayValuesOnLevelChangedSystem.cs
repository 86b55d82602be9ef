/*
 * On each survivor level change, derives the survivor's auto-defend AI delays from the meta
 * context's balance values. The base delays are stored as totals. The level-scaled modifiers are
 * stored on their own, and for the position switch they are also applied to give the current
 * delay.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class SetSurvivorAutoDefendAIMoveDelayValuesOnLevelChangedSystem : ReactiveSystem<CoreEntity>
    {
        readonly MetaContext metaContext;

        public SetSurvivorAutoDefendAIMoveDelayValuesOnLevelChangedSystem(CoreContext coreContext, MetaContext metaContext)
            : base(coreContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Level);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasSurvivor && entity.hasLevel;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var survivor in entities)
            {
                var defendSettings = metaContext.autoDefendAIBalanceValues.values;
                var level = survivor.level.value;

                float positionSwitchDelayModifier = 1f;
                float fleeBadlyDamagedBuildingDelayModifier = 1f;

                AutoDefendAIScaleValues scaleForLevel = null;
                // This takes the first entry whose playerLevel is at or above the survivor's
                // level. With entries listed by ascending level, for example entries for levels 5,
                // 10 and 20, a survivor at level 7 gets the level 10 entry.
                foreach (var scaleValue in defendSettings.defendAIScaleValues)
                {
                    if (scaleValue.playerLevel >= level)
                    {
                        scaleForLevel = scaleValue;
                        break;
                    }
                }

                // A level above every entry leaves both modifiers at 1, so the base delays apply
                // unscaled.
                if (scaleForLevel != null)
                {
                    positionSwitchDelayModifier = scaleForLevel.positionSwitchDelayModifier;
                    fleeBadlyDamagedBuildingDelayModifier = scaleForLevel.fleeBadlyDamagedBuildingDelyModifier;
                }
                survivor.ReplaceDefendAIIdlePositionSwitchMoveDelayModifier(positionSwitchDelayModifier);
                survivor.ReplaceMoveOutOfBadlyDamagedBuildingDelayModifier(fleeBadlyDamagedBuildingDelayModifier);

                survivor.ReplaceTotalDefendAIIdlePositionSwitchMoveDelay(defendSettings.basePositionSwitchDelay);
                // The scaled delay is truncated to an int: a base of 10 and a modifier of 0.55
                // give 5.5, which is stored as 5.
                survivor.ReplaceDefendAIIdlePositionSwitchMoveDelay((int)(defendSettings.basePositionSwitchDelay * positionSwitchDelayModifier));

                // For fleeing a badly damaged building only the total is set here; its modifier is
                // stored separately above.
                survivor.ReplaceTotalMoveOutOfBadlyDamagedBuildingDelay(defendSettings.baseFleeBadlyDamagedBuildingDelay);
            }
        }
    }
}
