/*
 * When the tutorial finishes, gives each building held by a tutorial upgrade lock its next-upgrade
 * component back. The template id to restore is stored on the lock itself. Locks come from a group
 * built in the constructor and are flagged for destroy once handled.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class RevertUpgradeableOnTutorialFinishSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly IGroup<TutorialEntity> lockUpgradeGroup;
        private readonly CoreContext coreContext;

        public RevertUpgradeableOnTutorialFinishSystem(TutorialContext tutorialContext, CoreContext coreContext) : base(tutorialContext)
        {
            lockUpgradeGroup = tutorialContext.GetGroup(TutorialMatcher.TutorialLockBuildingUpgrade);
            this.coreContext = coreContext;
        }

        protected override ICollector<TutorialEntity> GetTrigger(IContext<TutorialEntity> context)
        {
            return context.CreateCollector(TutorialMatcher.TutorialFinish);
        }

        protected override bool Filter(TutorialEntity entity)
        {
            return entity.isTutorialFinish;
        }

        protected override void Execute(List<TutorialEntity> entities)
        {
            foreach (TutorialEntity tutorialEntity in lockUpgradeGroup.GetEntities())
            {
                CoreEntityId target = tutorialEntity.tutorialLockBuildingUpgrade.target;
                CoreEntity targetEntity = coreContext.GetEntityWithId(target);
                // A null target means the building is gone. It gets no upgrade, but the lock is
                // still cleared below.
                if (targetEntity != null)
                {
                    TemplateId nextBuildingTemplateId = tutorialEntity.tutorialLockBuildingUpgrade.nextBuildingTemplateId;
                    // Add, not Replace, is used here. In Entitas, Add throws if the component
                    // already exists, so a locked target must not already carry NextUpgrade when
                    // the tutorial finishes.
                    targetEntity.AddNextUpgrade(nextBuildingTemplateId);
                }
                
                // Destroying every lock, matched or not, leaves the lock group empty after finish.
                tutorialEntity.isDestroy = true;
            }
        }
    }
}
