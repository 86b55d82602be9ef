/*
 * Replays existing GetMapInfoResponseCommand entities to a UI listener as soon as its listener
 * component is added. A listener attached after responses already exist therefore still gets one
 * Added call for each. The reactive trigger collects UI entities that gain the listener component,
 * and Execute then walks the whole command group for each collected entity.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    public class NotifyGetMapInfoResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity>
    {
        CommandContext commandContext;

        IGroup<CommandEntity> getMapInfoResponseCommandGroup;

        public NotifyGetMapInfoResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext)
        {
            this.commandContext = commandContext;
            this.getMapInfoResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.GetMapInfoResponseCommand);
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.GetMapInfoResponseCommandGroupEventListener);
        }

        /// <summary>
        /// Rechecks the component because Execute runs later than collection, and the listener may
        /// have been removed in between.
        /// </summary>
        protected override bool Filter(UIEntity entity)
        {
            return entity.hasGetMapInfoResponseCommandGroupEventListener;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (UIEntity e in entities)
            {
                var commandGroupEntities = this.getMapInfoResponseCommandGroup.GetEntities();
                for (int i = 0; i < commandGroupEntities.Length; ++i)
                {
                    var commandEntity = commandGroupEntities[i];
                    e.getMapInfoResponseCommandGroupEventListener.listener.GetMapInfoResponseCommandAdded(commandEntity.id.value, commandEntity.getMapInfoResponseCommand);
                }
            }
        }
    }
}
