/*
 * Creates a UI panel spot for each survivor that gains a Survivor component in the core context
 * and is not yet shown in any spot. Spot ids are numbered backwards from the core context's
 * survivorIndex counter, so a batch of new survivors takes consecutive ids that end just below the
 * counter.
 */
using TalmeRa.SurvivalCity.SVShared;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class AddSurvivorPanelSpotForAddedSurvivorSystem : ReactiveSystem<CoreEntity>
    {
        private readonly UIContext uiContext;
        private readonly CoreContext coreContext;
        private readonly ISurvivorPanelSpotFactory survivorPanelSpotFactory;

        public AddSurvivorPanelSpotForAddedSurvivorSystem(CoreContext coreContext, UIContext uiContext, ISurvivorPanelSpotFactory survivorPanelSpotFactory) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.uiContext = uiContext;
            this.survivorPanelSpotFactory = survivorPanelSpotFactory;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Survivor);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Skips survivors that some UI entity already shows in a panel spot, so a replaced
            // Survivor component does not create a second spot.
            return entity.hasSurvivor && uiContext.GetEntityWithSurvivorInPanelSpot(entity.survivor.survivorId) == null;
        }

        protected override void Execute(System.Collections.Generic.List<CoreEntity> entities)
        {
            var survivorIndex = coreContext.survivorIndex.value;
            // Example: with survivorIndex 7 and three survivors in the batch, the spots get ids 4,
            // 5 and 6, in list order.
            var startingIndex = survivorIndex - entities.Count;
            foreach (var entity in entities)
            {
                var panelSpotId = new SurvivorPanelSpotId(startingIndex);
                survivorPanelSpotFactory.Create(uiContext, entity.survivor.survivorId, panelSpotId);
                startingIndex++;
            }
        }
    }
}
