/*
 * Completes the night-start tracking pair: when a load-night command is added, it adds the
 * command's night id to the unique TrackingStartNight UI entity, which lets RecordStartNightSystem
 * fire.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackLoadNightCommandSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly IGroup<CommandEntity> loadNightGroup;
        private readonly UIContext uiContext;

        public TrackLoadNightCommandSystem(UIContext uiContext, CommandContext commandContext)
        {
            loadNightGroup = commandContext.GetGroup(CommandMatcher.LoadNightCommand);
            this.uiContext = uiContext;
        }
        
        public void Initialize()
        {
            loadNightGroup.OnEntityAdded += LoadNightGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            loadNightGroup.OnEntityAdded -= LoadNightGroup_OnEntityAdded;
        }

        private void LoadNightGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // A load-night command with no prior start-night tracking is ignored, so no night
            // start is reported for it.
            if (uiContext.hasTrackingStartNight)
            {
                var commandComponent = component as LoadNightCommandComponent;
                uiContext.trackingStartNightEntity.AddTrackingLoadNight(commandComponent.nightId);
            }
        }
    }
}
