/*
 * Records time skips paid with currency, reacting to SkipTimeCommand additions through a group
 * event that Initialize subscribes and TearDown removes. Unlike the ad variant, the seconds come
 * from the command itself, and the costs are derived from them through the game time service and
 * the meta context.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class RecordSkipTimeByCurrencySystem : IInitializeSystem, ITearDownSystem
    {
        /// <summary>
        /// Command entities carrying SkipTimeCommand; an added entity is handled at once through
        /// the event, not in an execute pass.
        /// </summary>
        readonly IGroup<CommandEntity> skipTimeGroup;
        readonly CoreContext coreContext;
        readonly MetaContext metaContext;
        readonly IGameTimeService gameTimeService;
        readonly ITracking tracking;
        readonly TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService;

        public RecordSkipTimeByCurrencySystem
        (
            CommandContext commandContext,
            CoreContext coreContext,
            MetaContext metaContext,
            IGameTimeService gameTimeService,
            ITracking tracking,
            TalmeRa.SurvivalCity.SVShared.IPlayerEconomyService playerEconomyService
        )
        {
            this.skipTimeGroup = commandContext.GetGroup(CommandMatcher.SkipTimeCommand);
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

        void SkipTimeGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            SkipTimeCommandComponent skipTimeCommand = component as SkipTimeCommandComponent;
            Costs costs = this.gameTimeService.GetCostsForTimeSkipAmount(skipTimeCommand.seconds, this.metaContext);
            // The cost lookup takes the command's seconds as they are, while the record receives
            // them through an explicit int cast. Each record also carries an economy snapshot
            // taken when the command is added.
            this.tracking.RecordSkipTimeByCurrency((int)skipTimeCommand.seconds, costs, this.playerEconomyService.CreateSnapshot(this.coreContext));
        }
    }
}
