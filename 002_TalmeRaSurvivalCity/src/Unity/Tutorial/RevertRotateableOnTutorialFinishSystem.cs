/*
 * When the tutorial finishes, restores grid rotation on every building held by a tutorial rotation
 * lock. Each lock is a tutorial entity naming its target by core entity id. The lock group is
 * created in the constructor and tracks locks as they come and go.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class RevertRotateableOnTutorialFinishSystem : ReactiveSystem<TutorialEntity>
    {
        private readonly IGroup<TutorialEntity> lockRotationGroup;
        private readonly CoreContext coreContext;

        public RevertRotateableOnTutorialFinishSystem(TutorialContext tutorialContext, CoreContext coreContext) : base(tutorialContext)
        {
            lockRotationGroup = tutorialContext.GetGroup(TutorialMatcher.TutorialLockBuildingRotation);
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
            foreach (TutorialEntity tutorialEntity in lockRotationGroup.GetEntities())
            {
                // The target is resolved by id at finish time, so a building that was removed in
                // the meantime resolves to null.
                CoreEntityId target = tutorialEntity.tutorialLockBuildingRotation.target;
                CoreEntity targetEntity = coreContext.GetEntityWithId(target);
                // A missing target is skipped without error, and only existing buildings regain
                // the GridRotatable flag.
                if (targetEntity != null)
                {
                    targetEntity.isGridRotatable = true;
                }
                
                // Each lock is flagged for destroy whether or not its target was found, so the
                // restore happens once.
                tutorialEntity.isDestroy = true;
            }
        }
    }
}
