/*
 * Withholds building upgrades during the tutorial. When a Building component is added or replaced
 * on an entity that also has NextUpgrade and Level, the building's id and the pending upgrade's
 * target template are stored on a new tutorial lock entity, and NextUpgrade is removed.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class BuildingsAreNotUpgradableSystem : ReactiveSystem<CoreEntity>
    {
        readonly TutorialContext tutorialContext;

        public BuildingsAreNotUpgradableSystem(
            CoreContext coreContext,
            TutorialContext tutorialContext
        ) : base(coreContext)
        {
            this.tutorialContext = tutorialContext;
        }
        
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            // This triggers on Building, not on NextUpgrade. An upgrade attached later, without
            // Building being touched, is not caught here.
            return context.CreateCollector(CoreMatcher.Building);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasBuilding && entity.hasNextUpgrade && entity.hasLevel;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach(var entity in entities)
            {
                // This must run before RemoveNextUpgrade, because the template id is read from
                // that component.
                tutorialContext.CreateEntity().AddTutorialLockBuildingUpgrade(entity.id.value, entity.nextUpgrade.nextBuildingTemplateId);
                
                entity.RemoveNextUpgrade();
            }
        }
    }
}
