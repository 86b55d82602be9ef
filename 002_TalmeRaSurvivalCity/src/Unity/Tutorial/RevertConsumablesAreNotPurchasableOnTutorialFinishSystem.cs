/*
 * When the tutorial finishes, makes every consumable marked by a tutorial purchase lock
 * purchasable again. Each lock is a tutorial entity that points at a core entity by id. The lock
 * group is built once in the constructor and stays live, so it holds all locks present at finish
 * time.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class RevertConsumablesAreNotPurchasableOnTutorialFinishSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly IGroup<TutorialEntity> lockConsumablePurchasableGroup;
        private readonly CoreContext coreContext;

        public RevertConsumablesAreNotPurchasableOnTutorialFinishSystem(TutorialContext tutorialContext, CoreContext coreContext) : base(tutorialContext)
        {
            // Every lock entity is one target. Several locks may name the same target, which only
            // sets the flag twice.
            lockConsumablePurchasableGroup = tutorialContext.GetGroup(TutorialMatcher.TutorialLockConsumablePurchasable);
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
            // GetEntities returns an array snapshot, so marking locks for destroy inside the loop
            // does not disturb iteration.
            foreach (TutorialEntity tutorialEntity in lockConsumablePurchasableGroup.GetEntities())
            {
                CoreEntityId target = tutorialEntity.tutorialLockConsumablePurchasable.target;
                CoreEntity targetEntity = coreContext.GetEntityWithId(target);
                // A target that no longer exists is skipped, but its lock is still destroyed.
                if (targetEntity != null)
                {
                    targetEntity.isPurchasable = true;
                }
                
                // The lock is marked for destroy in both cases, so a later finish event finds no
                // leftover locks to process.
                tutorialEntity.isDestroy = true;
            }
        }
    }
}
