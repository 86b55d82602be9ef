/*
 * Flags the night statistics entity for destruction as soon as a restart night command entity is
 * added to the command context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FlagNightStatisticsWithDestroyOnRestartNightCommandInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        readonly UIContext uiContext;

        readonly IGroup<CommandEntity> group;

        public FlagNightStatisticsWithDestroyOnRestartNightCommandInitializeSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.uiContext = uiContext;

            this.group = commandContext.GetGroup(CommandMatcher.RestartNightCommand);
        }

        /// <summary>
        /// Both interface methods are implemented explicitly, so they are reachable only through
        /// IInitializeSystem and ITearDownSystem references, which is how the feature calls them.
        /// </summary>
        void IInitializeSystem.Initialize()
        {
            group.OnEntityAdded += Group_OnEntityAdded;
        }

        private void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // Skips a summary already flagged, for example when several restart commands arrive
            // before it is destroyed.
            if (uiContext.hasNightStatistics && !uiContext.nightStatisticsEntity.isDestroy)
            {
                uiContext.nightStatisticsEntity.isDestroy = true;
            }
        }

        void ITearDownSystem.TearDown()
        {
            group.OnEntityAdded -= Group_OnEntityAdded;
        }
    }
}
