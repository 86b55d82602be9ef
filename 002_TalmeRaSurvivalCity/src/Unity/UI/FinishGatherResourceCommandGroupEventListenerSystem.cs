/*
 * Relays membership changes of the command-context group of entities holding both an Id and a
 * FinishGatherResourceCommand to every UI entity that carries a
 * FinishGatherResourceCommandGroupEventListener. Initialize attaches the two handlers to that
 * group and TearDown detaches them, so notifications flow only between those calls. Each handler
 * works out the id value and the command component, then calls the listener's Added or Removed
 * method once per listener entity. The listener set is the UI group fetched in the constructor and
 * read afresh at every event, so listeners added later are reached without resubscribing.
 */
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared.Command;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class FinishGatherResourceCommandGroupEventListenerSystem
    : IInitializeSystem, ITearDownSystem {
        CommandContext commandContext;
        IGroup<UIEntity> finishGatherResourceCommandGroupEventListenerGroup;

        public FinishGatherResourceCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
            finishGatherResourceCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.FinishGatherResourceCommandGroupEventListener);
        }

        /// <summary>
        /// The group reports the component whose removal broke the match. When it is the command,
        /// the Id is still on the entity; when it is the Id, entity.id is already gone, so the id
        /// comes from the passed component and the command from the entity. Example: removing Id 7
        /// first yields Removed(7, current command).
        /// </summary>
        void Group_OnEntityRemoved(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            FinishGatherResourceCommandComponent fromComponent = component as FinishGatherResourceCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (fromComponent == null) {
                fromComponent = entity.finishGatherResourceCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            } else {
                idComponent = entity.id;
            }
            var uiEntities = finishGatherResourceCommandGroupEventListenerGroup.GetEntities();
            foreach (var ui in uiEntities) {
                ui.finishGatherResourceCommandGroupEventListener.listener.FinishGatherResourceCommandRemoved(idComponent.value, fromComponent);
            }
        }

        void Group_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component) {
            FinishGatherResourceCommandComponent fromComponent = component as FinishGatherResourceCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (fromComponent == null) {
                fromComponent = entity.finishGatherResourceCommand;
                idComponent = (component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent);
            } else {
                idComponent = entity.id;
            }
            var uiEntities = finishGatherResourceCommandGroupEventListenerGroup.GetEntities();
            foreach (var ui in uiEntities) {
                ui.finishGatherResourceCommandGroupEventListener.listener.FinishGatherResourceCommandAdded(idComponent.value, fromComponent);
            }
        }

        public void Initialize(){
#pragma warning disable 0618
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FinishGatherResourceCommand));
            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
#pragma warning restore 0618
        }

        public void TearDown(){
#pragma warning disable 0618
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.FinishGatherResourceCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
#pragma warning restore 0618
        }

    }
}
