/*
 * Replays the current BuyResourcesForBuildingResponseCommand entities to UI entities that have
 * just gained a BuyResourcesForBuildingResponseCommandGroupEventListener. Otherwise those
 * listeners would only learn about commands added after they appeared. The collector gathers the
 * new listeners, and Execute sends each one an Added call for every entity now in the command
 * group.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class NotifyBuyResourcesForBuildingResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {

        readonly CommandContext commandContext;
        readonly IGroup<CommandEntity> buyResourcesForBuildingResponseCommandGroup;

        public NotifyBuyResourcesForBuildingResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            // The group matches the command alone. Execute also reads the Id, so each of these
            // entities must have one.
            buyResourcesForBuildingResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.BuyResourcesForBuildingResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.BuyResourcesForBuildingResponseCommandGroupEventListener);
        }

        /// <summary>
        /// A listener removed between collection and Execute fails this check and gets no calls.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasBuyResourcesForBuildingResponseCommandGroupEventListener;
        }

        /// <summary>
        /// The group array is fetched per listener. With one new listener and no command entities,
        /// the inner loop runs zero times and nothing is sent.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                var entitiesWithBuyResourcesForBuildingResponseCommand = buyResourcesForBuildingResponseCommandGroup.GetEntities();
                for (int i = 0, entitiesWithBuyResourcesForBuildingResponseCommandLength = entitiesWithBuyResourcesForBuildingResponseCommand.Length; i < entitiesWithBuyResourcesForBuildingResponseCommandLength; i++) {
                    var entity = entitiesWithBuyResourcesForBuildingResponseCommand[i];
                    e.buyResourcesForBuildingResponseCommandGroupEventListener.listener.BuyResourcesForBuildingResponseCommandAdded(entity.id.value, entity.buyResourcesForBuildingResponseCommand);
                }
            }
        }
    }
}
