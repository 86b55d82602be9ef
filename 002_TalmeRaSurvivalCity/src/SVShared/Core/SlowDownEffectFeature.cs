/*
 * Groups the slow-down systems in run order. Modifiers are first created for units in range of
 * walk and attack slow-down effects, and then the modifiers of destroyed slow-down effects are
 * flagged for destruction.
 */
using Entitas;
namespace TalmeRa.SurvivalCity.SVShared.Core {
    public class SlowDownEffectFeature : Feature {
        public SlowDownEffectFeature(CoreContext coreContext, IQuadTreeService quadGridService, IWalkSpeedStatService walkSpeedStatService, ITotalCooldownStatService totalCooldownStatService, IStatusEffectVisualisationService statusEffectVisualisationService) {
            Add(new CreateWalkSpeedModifierForUnitsInSlowDownEffectRangeSystem(coreContext, quadGridService, walkSpeedStatService, statusEffectVisualisationService));
            Add(new CreateAttackSpeedModifierForUnitsInSlowDownEffectRangeSystem(coreContext, quadGridService, totalCooldownStatService));
            // Entitas runs a feature's systems in the order they are added, so creation runs
            // before flagging within a pass.
            Add(new FlagMoveSpeedStatModifierWithDestroyOnMovementSlowDownEffectDestroySystem(coreContext));
            Add(new FlagAttackSpeedStatModifierWithDestroyOnAttackSpeedSlowDownEffectDestroySystem(coreContext));
        }
    }
}
