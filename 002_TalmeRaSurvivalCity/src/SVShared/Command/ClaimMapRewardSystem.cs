/*
 * Marks a map's rewards as claimed. Each claim command's map id selects the map entity in the meta
 * context, and that entity's claimed flag is set.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class ClaimMapRewardSystem:ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        
        public ClaimMapRewardSystem(CommandContext commandContext, MetaContext metaContext) : base(commandContext)
        {
            this.metaContext = metaContext;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context)
        {
            return context.CreateCollector(CommandMatcher.ClaimMapRewardCommand);
        }

        protected override bool Filter(CommandEntity entity)
        {
            return entity.hasClaimMapRewardCommand;
        }

        protected override void Execute(System.Collections.Generic.List<CommandEntity> entities)
        {
            foreach (var claimMapRewardCommand in entities)
            {
                // The map id must resolve to an entity. Setting a flag that is already set leaves
                // the entity as it was, so a duplicate claim command changes nothing.
                var mapMetaEntity =
                    metaContext.GetEntityWithMapId(claimMapRewardCommand.claimMapRewardCommand.mapId);
                mapMetaEntity.isMapRewardsClaimed = true;
            }
        }
    }
}
