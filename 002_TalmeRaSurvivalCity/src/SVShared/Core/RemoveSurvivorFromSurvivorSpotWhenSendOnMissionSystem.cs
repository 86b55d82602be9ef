/*
 * Detaches a survivor from the survivor spot it was stationed in when it is sent on a mission.
 * Only survivors that still have a stationed spot are handled. Each one loses its spot and its
 * parent link and is made dependent on the village entity instead.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class RemoveSurvivorFromSurvivorSpotWhenSendOnMissionSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        public RemoveSurvivorFromSurvivorSpotWhenSendOnMissionSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }
        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.OnMission);
        }
        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasOnMission && entity.hasSurvivor && entity.hasStationedInSurvivorSpot;
        }
        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                entity.RemoveStationedInSurvivorSpot();
                entity.RemoveChildOf();
                // The Dependency is replaced rather than removed, so after leaving the spot the
                // survivor stays tied to the village entity's id.
                entity.ReplaceDependency(coreContext.villageEntity.id.value);
            }
        }
    }
}
