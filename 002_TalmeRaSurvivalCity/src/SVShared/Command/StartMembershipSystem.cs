/*
 * Reacts to start-membership commands by handing each command's id and config to the membership
 * factory, which creates the membership in the meta context. Every command reaches the factory,
 * and any handling of an id that already exists is up to the factory.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command
{
    public class StartMembershipSystem : ReactiveSystem<CommandEntity>
    {
        readonly MetaContext metaContext;
        readonly IMembershipFactory membershipFactory;

        public StartMembershipSystem(CommandContext commandContext, MetaContext metaContext, IMembershipFactory membershipFactory): base(commandContext)
        {
            this.metaContext = metaContext;
            this.membershipFactory = membershipFactory;
        }

        protected override ICollector<CommandEntity> GetTrigger(IContext<CommandEntity> context) {
            return context.CreateCollector(CommandMatcher.StartMembershipCommand);
        }

        protected override bool Filter(CommandEntity entity) {
            return entity.hasStartMembershipCommand;
        }

        protected override void Execute(List<CommandEntity> entities) {
            foreach(var entity in entities){
                // Commands are passed on in the order the collector returned them.
                membershipFactory.Create(metaContext, entity.startMembershipCommand.id, entity.startMembershipCommand.config);
            }
        }
    }
}
