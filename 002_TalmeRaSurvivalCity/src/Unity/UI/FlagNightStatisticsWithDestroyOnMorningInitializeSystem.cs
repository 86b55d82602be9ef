/*
 * Flags the UI context's night statistics entity for destruction whenever a core entity enters the
 * Morning group, so the summary does not outlive the night.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class FlagNightStatisticsWithDestroyOnMorningInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        UIContext uiContext;

        IGroup<CoreEntity> morningGroup;

        public FlagNightStatisticsWithDestroyOnMorningInitializeSystem(
            UIContext uiContext,
            CoreContext coreContext)
        {
            this.uiContext = uiContext;

            morningGroup = coreContext.GetGroup(CoreMatcher.Morning);
        }

        public void Initialize()
        {
            // Subscribes to the group event rather than collecting, so the flag is set the moment
            // Morning is added, not at a later Execute. TearDown must remove this same handler.
            morningGroup.OnEntityAdded += MorningGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            morningGroup.OnEntityAdded -= MorningGroup_OnEntityAdded;
        }

        private void MorningGroup_OnEntityAdded(IGroup<CoreEntity> group, CoreEntity entity, int index, IComponent component)
        {
            // With no summary present there is nothing to flag.
            if (uiContext.hasNightStatistics)
            {
                uiContext.nightStatisticsEntity.isDestroy = true;
            }
        }
    }
}
