/*
 * Wraps the system that turns start-membership commands into memberships in the meta context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Command {
    public class MembershipFeature: Feature {

        public MembershipFeature(CommandContext commandContext, MetaContext metaContext, IMembershipFactory membershipFactory) {
            Add(new StartMembershipSystem(commandContext, metaContext, membershipFactory));
        }

    }
}
