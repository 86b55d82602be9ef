/*
 * Registers the fanatic systems in a fixed order. First come the tick-driven systems that end a
 * jump once its end tick is reached, including raising and later clearing JumpAttackReset,
 * followed by starting new jumps. Next come the systems that react to a started jump; the end tick
 * is stamped before the delayed-shot system that reacts to it. Last is the system that restores
 * JumpAttackAvailable when a jump target dies or is destroyed.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class FanaticAIFeature : Feature
    {
        public FanaticAIFeature(CoreContext coreContext, MetaContext metaContext, IDamageBonusStatService damageBonusStatService, IWalkSpeedStatService walkSpeedStatService)
        {
            Add(new AddJumpAttackResetOnJumpAttackEndTickReachedTickSystem(coreContext));
            Add(new RemoveJumpAttackFromFanaticOnJumpAttackResetSystem(coreContext));
            Add(new RemoveJumpAttackEndTickFromFanaticOnJumpAttackResetSystem(coreContext));
            Add(new JumpAttackStatModifierAreFlaggedWithDestroyOnJumpAttackResetSystem(coreContext));
            Add(new RemoveFlyingFromFanaticOnJumpAttackResetSystem(coreContext));
            // Listed after the other systems that handle JumpAttackReset, so they all run before
            // the flag is cleared.
            Add(new RemoveJumpAttackResetOnJumpAttackResetSystem(coreContext));
            Add(new StartJumpAttackForFirstTargetInRangeTickSystem(coreContext, metaContext));

            Add(new AddFlyingToFanaticOnJumpAttackSystem(coreContext));
            Add(new RemoveJumpAttackAvailableFromFanaticOnJumpAttackSystem(coreContext));
            Add(new AddAggroTargetToFanaticForJumpAttackTargetSystem(coreContext));
            Add(new FanaticChangesWalkSpeedOnJumpAttackSystem(coreContext, metaContext, walkSpeedStatService));
            Add(new FanaticChangesDamageOnJumpAttackSystem(coreContext, metaContext, damageBonusStatService));
            Add(new AddJumpAttackEndTickOnJumpAttackSystem(coreContext, metaContext));
            // Placed after AddJumpAttackEndTickOnJumpAttackSystem because it triggers on the
            // JumpAttackEndTick that system adds. This order lets the shot be scheduled in the
            // same frame.
            Add(new CreateDelayedShotFiredForFanaticOnJumpAttackEndTickSystem(coreContext, metaContext));
            Add(new AddJumpAttackAvailableOnDeadOrDestroyedJumpAttackTargetSystem(coreContext));
        }
    }
}
