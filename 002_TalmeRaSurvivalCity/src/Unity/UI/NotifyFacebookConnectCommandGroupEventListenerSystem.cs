/*
 * Brings a newly added FacebookConnectCommandGroupEventListener up to date by calling
 * FacebookConnectCommandAdded with the id value of each command entity already holding
 * FacebookConnectCommand; no command data beyond the id is passed.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyFacebookConnectCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        CommandContext commandContext;
        IGroup<CommandEntity> facebookConnectCommandGroup;

        public NotifyFacebookConnectCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            facebookConnectCommandGroup = this.commandContext.GetGroup(CommandMatcher.FacebookConnectCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.FacebookConnectCommandGroupEventListener);
        }

        protected override bool Filter(UIEntity entity) {
            // Filters out entities whose listener component was removed between collection and
            // Execute.
            return entity.hasFacebookConnectCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities) {
            // For 1 listener and 0 commands nothing is called; for 1 listener and 2 commands there
            // are 2 calls.
            foreach (var e in entities) {
                var groupCommandEntities = facebookConnectCommandGroup.GetEntities();
                foreach (var gce in groupCommandEntities) {
					e.facebookConnectCommandGroupEventListener.listener.FacebookConnectCommandAdded(gce.id.value);
                }
            }
        }
    }
}
