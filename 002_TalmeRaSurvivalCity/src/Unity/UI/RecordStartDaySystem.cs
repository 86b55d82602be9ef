/*
 * Reports the start of a day to tracking whenever a start-day command is added. It reads the day
 * number, the village's food amount, the food consumption and an economy snapshot from the core
 * context at that moment. The handler is attached in Initialize and detached in TearDown.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordStartDaySystem : IInitializeSystem, ITearDownSystem
    {
        private readonly IGroup<CommandEntity> startDayGroup;
        private readonly CoreContext coreContext;
        private readonly ITracking tracking;
        private readonly IPlayerEconomyService playerEconomyService;

        public RecordStartDaySystem(
            CoreContext coreContext,
            CommandContext commandContext, 
            ITracking tracking,
            IPlayerEconomyService playerEconomyService)
        {
            startDayGroup = commandContext.GetGroup(CommandMatcher.StartDayCommand);
            this.coreContext = coreContext;
            this.tracking = tracking;
            this.playerEconomyService = playerEconomyService;
        }

        public void Initialize()
        {
            startDayGroup.OnEntityAdded += StartDayGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            startDayGroup.OnEntityAdded -= StartDayGroup_OnEntityAdded;
        }
        
        private void StartDayGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Without a date nothing is recorded; the day number is the one value with no
            // fallback.
            if (coreContext.hasDate)
            {
                // Food and consumption fall back to 0 when the village-resources entity or the
                // consumption value is absent, so the event is still sent with zeros.
                int food = 0;
                if (coreContext.isVillageResources)
                {
                    var resourcesEntity = coreContext.villageResourcesEntity;
                    food = resourcesEntity.food.amount;
                }

                int consumption = 0;
                if (coreContext.hasFoodConsumption)
                {
                    consumption = coreContext.foodConsumption.value;
                }
                tracking.RecordStartDay(coreContext.date.day, food, consumption, playerEconomyService.CreateSnapshot(coreContext));   
            }
        }
    }
}
