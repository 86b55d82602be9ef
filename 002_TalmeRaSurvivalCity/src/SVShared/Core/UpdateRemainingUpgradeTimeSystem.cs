/*
 * On each game time change, stores the clamped time left until endUpgrade for every upgrade that
 * is neither finished nor paused. It runs in UpgradeFeature before the finished check.
 */
using Entitas.CodeGeneration.Attributes;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Core;
using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class UpdateRemainingUpgradeTimeSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IGroup<CoreEntity> upgradeGroup;

        public UpdateRemainingUpgradeTimeSystem(CoreContext coreContext) : base(coreContext)
        {
            context = coreContext;
            // The upgrade group drops entities as soon as UpgradeFinished or UpgradePaused is
            // added, which freezes their remaining time.
            upgradeGroup = coreContext.GetGroup(CoreMatcher
                .AllOf(
                    CoreMatcher.Upgrade
                )
                .NoneOf(
                    CoreMatcher.UpgradeFinished,
                    CoreMatcher.UpgradePaused
                )
            );
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context) 
        {
            return context.CreateCollector(CoreMatcher.GameTime);
        }

        protected override bool Filter(CoreEntity entity) 
        {
            return entity.hasGameTime;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var entitiesToProcess = upgradeGroup.GetEntities();
            foreach (var entity in entitiesToProcess)
            {
                // Example: endUpgrade 50 at game time 20 gives 30. At game time 60 the result is
                // -10, and the clamp below makes it zero.
                GameTime newRemaining = entity.upgrade.endUpgrade - context.gameTime.value;
                newRemaining = GameTime.Clamp(newRemaining, GameTime.Zero, GameTime.MaxValue);
                entity.ReplaceRemainingUpgradeTime(newRemaining);
            }
        }
    }
}
