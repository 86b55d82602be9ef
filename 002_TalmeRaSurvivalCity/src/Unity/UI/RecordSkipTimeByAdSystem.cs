/*
 * Records time skips paid for by watching an ad, reacting to SkipTimeByAdCommand additions through
 * a group event that Initialize subscribes and TearDown removes. The command's component is never
 * read: the skipped seconds come from the game time service's ad skip amount in the meta context.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordSkipTimeByAdSystem : IInitializeSystem, ITearDownSystem
    {
        /// <summary>
        /// Command entities carrying SkipTimeByAdCommand; the add event of this group drives all
        /// recording in this system.
        /// </summary>
        readonly IGroup<CommandEntity> skipTimeGroup;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IGameTimeService gameTimeService;
        readonly ITracking tracking;
        readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

        public RecordSkipTimeByAdSystem
        (
            CommandContext commandContext,
            CoreContext coreContext,
            MetaContext metaContext,
            IGameTimeService gameTimeService,
            ITracking tracking,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService
        )
        {
            this.skipTimeGroup = commandContext.GetGroup(CommandMatcher.SkipTimeByAdCommand);
            this.coreContext = coreContext;
            this.metaContext = metaContext;
            this.gameTimeService = gameTimeService;
            this.tracking = tracking;
            this.playerEconomyService = playerEconomyService;
        }

        public void Initialize()
        {
            skipTimeGroup.OnEntityAdded += SkipTimeGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            skipTimeGroup.OnEntityAdded -= SkipTimeGroup_OnEntityAdded;
        }

        /// <summary>
        /// Costs come from GetCostsForTimeSkipAmount, the same lookup
        /// RecordSkipTimeByCurrencySystem applies to its seconds, so equal amounts are priced the
        /// same way in both records.
        /// </summary>
        void SkipTimeGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            //Get the skipped seconds
            int seconds = this.gameTimeService.GetAdTimeSkipAmount(this.metaContext);

            //Get the costs
            Costs costs = this.gameTimeService.GetCostsForTimeSkipAmount(seconds, this.metaContext);

            //Record the time skip
            this.tracking.RecordSkipTimeByAd(seconds, costs, this.playerEconomyService.CreateSnapshot(this.coreContext));
        }
    }
}
