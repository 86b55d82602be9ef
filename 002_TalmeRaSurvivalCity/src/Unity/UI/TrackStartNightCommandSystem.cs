/*
 * Begins the night-start tracking pair: when a start-night command is added, it copies the ids of
 * the active survivors into the unique TrackingStartNight component on the UI context.
 * TrackLoadNightCommandSystem later adds the night id to that entity.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class TrackStartNightCommandSystem : IInitializeSystem, ITearDownSystem
    {
        private readonly IGroup<CommandEntity> startNightGroup;
        private readonly UIContext uiContext;

        public TrackStartNightCommandSystem(UIContext uiContext, CommandContext commandContext)
        {
            startNightGroup = commandContext.GetGroup(CommandMatcher.StartNightCommand);
            this.uiContext = uiContext;
        }
        
        public void Initialize()
        {
            startNightGroup.OnEntityAdded += StartNightGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            startNightGroup.OnEntityAdded -= StartNightGroup_OnEntityAdded;
        }

        private void StartNightGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            var commandComponent = component as StartNightCommandComponent;

            // Only the keys of the survivor-to-position map are kept, and positions are dropped.
            // The array is sized to the key count, so the loop fills every slot.
            var survivorIds = new SurvivorId[commandComponent.activeSurvivorWithPosition.Keys.Count];
            int i = 0;
            foreach (var survivorId in commandComponent.activeSurvivorWithPosition.Keys)
            {
                survivorIds[i] = survivorId;
                i++;
            }
            // Replace overwrites any existing unique entity, so a start without a following load is
            // overwritten by the next one.
            uiContext.ReplaceTrackingStartNight(survivorIds);
        }
    }
}
