using Entitas;
using System.Collections.Generic;

namespace TalmeRa.SurvivalCity.SVShared.Statistics
{
    /// <summary>
    /// Records each survivor that dies during the night, so the night's result names it and a
    /// restart of the night brings it back with its weapon.
    /// </summary>
    public class AddSurvivorDiedAtDeadSurvivorAtNightSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext context;
        private readonly IStatisticsService statisticsService;

        public AddSurvivorDiedAtDeadSurvivorAtNightSystem(CoreContext context, IStatisticsService statisticsService) : base(context)
        {
            this.context = context;
            this.statisticsService = statisticsService;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Dead);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.isDead && entity.hasSurvivor && entity.hasActiveSurvivor && context.hasNight;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                statisticsService.RecordSurvivorDied(context, entity.activeSurvivor.playerTemplate, entity.survivor.survivorId);
            }
        }
    }
}
