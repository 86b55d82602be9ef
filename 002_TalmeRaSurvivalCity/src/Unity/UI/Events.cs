/*
 * Forwards changes to command entities to UI listener entities, with one set of systems per
 * command type. An Initialize/TearDown system subscribes to the command group that needs both an
 * Id and the command component. It calls ...Added or ...Removed on every listener entity as
 * matching command entities enter or leave that group. Where a matching Notify reactive system is
 * shown, it replays every existing command to a listener entity that has just received its
 * listener component, so late listeners are caught up. A Systems composite registers each Notify
 * system together with its listener system.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Subscribes in Initialize and unsubscribes in TearDown. Between those two calls, every
    /// confirm-instant-upgrade command entity that gains or loses Id or the command component is
    /// reported to all UI listener entities.
    /// </summary>
    public class ConfirmInstantBuildingUpgradeCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem
    {
        /// <summary>
        /// Kept so that Initialize and TearDown can ask the same context for the same matcher.
        /// </summary>
        private CommandContext commandContext;

        public ConfirmInstantBuildingUpgradeCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext)
        {
            this.commandContext = commandContext;
            // The group is fetched once and kept. Each event reads its current entities, so
            // listener entities added after construction are included.
            confirmInstantBuildingUpgradeCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.ConfirmInstantBuildingUpgradeCommandGroupEventListener);
        }

        /// <summary>
        /// Holds the UI entities that carry a
        /// ConfirmInstantBuildingUpgradeCommandGroupEventListener; each one's listener is called on
        /// every event.
        /// </summary>
        private IGroup<UIEntity> confirmInstantBuildingUpgradeCommandGroupEventListenerGroup;

        /// <summary>
        /// Runs when an entity stops matching AllOf(Id, command), because either component was
        /// removed. The removed component may already be gone from the entity, so it is taken from
        /// the event argument rather than from the entity.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> @group, CommandEntity entity, int index, IComponent component)
        {
            var listeningComponent = component as ConfirmInstantBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // The cast yields null when the changed component was the Id. For example, when an Id
            // with value 7 is removed, the command is read from the entity and 7 is read from the
            // removed IdComponent, so listeners receive Removed(7, command).
            if (listeningComponent == null)
            {
                listeningComponent = entity.confirmInstantBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                // The command component itself changed, so the Id is still on the entity and is
                // read from there.
                idComponent = entity.id;
            }
            // Each listener entity in the group is notified in turn, so three listener entities
            // mean three calls.
            foreach (var e in confirmInstantBuildingUpgradeCommandGroupEventListenerGroup.GetEntities()) {
                e.confirmInstantBuildingUpgradeCommandGroupEventListener.listener.ConfirmInstantBuildingUpgradeCommandRemoved(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// Mirrors the removal handler for entities that start matching. The component argument is
        /// whichever of Id or command completed the match, and the other one is read from the
        /// entity.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index, IComponent component)
        {
            var listeningComponent = component as ConfirmInstantBuildingUpgradeCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if (listeningComponent == null)
            {
                listeningComponent = entity.confirmInstantBuildingUpgradeCommand;
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            }
            else
            {
                idComponent = entity.id;
            }
            foreach (var e in confirmInstantBuildingUpgradeCommandGroupEventListenerGroup.GetEntities()) {
                e.confirmInstantBuildingUpgradeCommandGroupEventListener.listener.ConfirmInstantBuildingUpgradeCommandAdded(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// Must run before the events are wanted. Subscribing here rather than in the constructor
        /// ties the subscription to the Systems lifecycle.
        /// </summary>
        public void Initialize()
        {
            // AllOf means an entity with only one of the two components raises no event.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmInstantBuildingUpgradeCommand));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Detaches both handlers so that a torn-down system no longer forwards events.
        /// </summary>
        public void TearDown()
        {
            // Unsubscribing only detaches the handlers if this call returns the same group
            // instance that Initialize subscribed to, so the matcher must stay identical to the
            // one there.
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.ConfirmInstantBuildingUpgradeCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
    /// <summary>
    /// Bundles the catch-up notifier and the live listener for costs responses so that both are
    /// added to a feature together. The UI context is passed first to the notifier and second to
    /// the listener system.
    /// </summary>
    public class CostsResponseCommandGroupEventListenerSystems : Systems {
        public CostsResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            // The notifier handles listeners that appear after commands already exist. The
            // listener system below handles commands that appear after listeners exist.
            Add(new NotifyCostsResponseCommandGroupEventListenerSystem(uiContext, commandContext));
             Add(new CostsResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }


    /// <summary>
    /// Reacts to UI entities that gain a CostsResponseCommandGroupEventListener and sends that
    /// listener an Added call for each costs-response command already present.
    /// </summary>
    public class NotifyCostsResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
         private IGroup<CommandEntity> costsResponseCommandGroup;
        public NotifyCostsResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            // This group matches on the command component alone, unlike the AllOf(Id, command)
            // group used by the listener system, and Execute reads id from each of its entities.
            costsResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.CostsResponseCommand);
        }
        /// <summary>
        /// The collector gathers UI entities whose listener component was added, so replay happens
        /// once per new listener rather than every frame.
        /// </summary>
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.CostsResponseCommandGroupEventListener);
        }
        /// <summary>
        /// Collected entities can lose the listener component before Execute runs, so this check
        /// keeps Execute from reading a missing component.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return 
                        entity.hasCostsResponseCommandGroupEventListener;
        }
        /// <summary>
        /// Every collected listener receives the whole current set: two new listeners and three
        /// existing commands give six Added calls.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
             // Read inside the loop, so each listener sees the group as it is when its turn comes.
             var _costsResponseCommands = costsResponseCommandGroup.GetEntities();
                foreach (var _command in _costsResponseCommands) {
                 entity.costsResponseCommandGroupEventListener.listener.CostsResponseCommandAdded(_command.id.value, _command.costsResponseCommand);
                }
           
            }
        }
    }

    /// <summary>
    /// Live forwarding for costs-response commands, built the same way as the
    /// confirm-instant-upgrade system: subscribe in Initialize, detach in TearDown.
    /// </summary>
    public class CostsResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        private CommandContext commandContext;

        public CostsResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
             costsResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.CostsResponseCommandGroupEventListener);
        }

        private IGroup<UIEntity> costsResponseCommandGroupEventListenerGroup;

        /// <summary>
        /// When the entity leaves the group, the removed component is taken from the argument. The
        /// other component is still present and is read from the entity.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
            var listeningComponent = component as CostsResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            // Null here means the Id was the changed component, so the argument is used as the
            // IdComponent.
            if(listeningComponent == null) {
                listeningComponent = entity.costsResponseCommand; 
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
                        foreach (var e in costsResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.costsResponseCommandGroupEventListener.listener.CostsResponseCommandRemoved(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// Handles entities entering AllOf(Id, CostsResponseCommand) and passes each listener the
        /// id value together with the command component.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
            var listeningComponent = component as CostsResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(listeningComponent == null) {
                listeningComponent = entity.costsResponseCommand; 
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
                        foreach (var e in costsResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.costsResponseCommandGroupEventListener.listener.CostsResponseCommandAdded(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// Both handlers are attached to the same group so that the Added and Removed calls stay
        /// paired for each entity.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.CostsResponseCommand));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Uses the same matcher as Initialize so that the handlers are removed from the group they
        /// were attached to.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.CostsResponseCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
    /// <summary>
    /// Registers the catch-up notifier and the live listener for defeat commands.
    /// </summary>
    public class DefeatCommandGroupEventListenerSystems : Systems {
        public DefeatCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyDefeatCommandGroupEventListenerSystem(uiContext, commandContext));
             Add(new DefeatCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }


    /// <summary>
    /// Replays existing defeat commands to newly added DefeatCommandGroupEventListener entities.
    /// </summary>
    public class NotifyDefeatCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
         private IGroup<CommandEntity> defeatCommandGroup;
        public NotifyDefeatCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            // This group matches DefeatCommand alone, while Execute reads id from each of its
            // entities.
            defeatCommandGroup = this.commandContext.GetGroup(CommandMatcher.DefeatCommand);
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DefeatCommandGroupEventListener);
        }
        /// <summary>
        /// Skips collected entities that lost the listener component before Execute ran.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return 
                        entity.hasDefeatCommandGroupEventListener;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
             var _defeatCommands = defeatCommandGroup.GetEntities();
                foreach (var _command in _defeatCommands) {
                 // Defeat listeners receive only the command's id value and no component payload.
                 entity.defeatCommandGroupEventListener.listener.DefeatCommandAdded(_command.id.value);
                }
           
            }
        }
    }

    /// <summary>
    /// Live forwarding for defeat commands. Only the id value is sent, so just the IdComponent is
    /// needed from each event.
    /// </summary>
    public class DefeatCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        private CommandContext commandContext;

        public DefeatCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
             defeatCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.DefeatCommandGroupEventListener);
        }

        private IGroup<UIEntity> defeatCommandGroupEventListenerGroup;

        /// <summary>
        /// A removed DefeatCommand casts to null here, so the still-present id is read from the
        /// entity. A removed Id is used directly from the argument.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
                        // Only the Id matters for this listener, so the cast targets IdComponent
                        // instead of the command component.
                        var listeningComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if(listeningComponent == null) {
                listeningComponent = entity.id;
            }
                        foreach (var e in defeatCommandGroupEventListenerGroup.GetEntities()) {
                e.defeatCommandGroupEventListener.listener.DefeatCommandRemoved(listeningComponent.value);
            }
        }

        /// <summary>
        /// For an entity entering the group, the id value comes from whichever source holds it, as
        /// in the removal handler.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
                        var listeningComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            if(listeningComponent == null) {
                listeningComponent = entity.id;
            }
                        foreach (var e in defeatCommandGroupEventListenerGroup.GetEntities()) {
                e.defeatCommandGroupEventListener.listener.DefeatCommandAdded(listeningComponent.value);
            }
        }

        /// <summary>
        /// Subscribes to entities that carry both Id and DefeatCommand.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DefeatCommand));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Detaches the handlers from the same group that Initialize subscribed to.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DefeatCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
    /// <summary>
    /// Registers the catch-up notifier and the live listener for defeat responses.
    /// </summary>
    public class DefeatResponseCommandGroupEventListenerSystems : Systems {
        public DefeatResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyDefeatResponseCommandGroupEventListenerSystem(uiContext, commandContext));
             Add(new DefeatResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }


    /// <summary>
    /// Replays existing defeat-response commands to each listener entity that has just gained its
    /// listener component.
    /// </summary>
    public class NotifyDefeatResponseCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
         private IGroup<CommandEntity> defeatResponseCommandGroup;
        public NotifyDefeatResponseCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            defeatResponseCommandGroup = this.commandContext.GetGroup(CommandMatcher.DefeatResponseCommand);
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DefeatResponseCommandGroupEventListener);
        }
        /// <summary>
        /// Guards against listener components removed between collection and Execute.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return 
                        entity.hasDefeatResponseCommandGroupEventListener;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
             var _defeatResponseCommands = defeatResponseCommandGroup.GetEntities();
                foreach (var _command in _defeatResponseCommands) {
                 // Passes both the id value and the defeat-response component, matching the
                 // signature used by the live listener below.
                 entity.defeatResponseCommandGroupEventListener.listener.DefeatResponseCommandAdded(_command.id.value, _command.defeatResponseCommand);
                }
           
            }
        }
    }

    /// <summary>
    /// Live forwarding of defeat-response commands entering or leaving AllOf(Id,
    /// DefeatResponseCommand).
    /// </summary>
    public class DefeatResponseCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        private CommandContext commandContext;

        public DefeatResponseCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
             defeatResponseCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.DefeatResponseCommandGroupEventListener);
        }

        private IGroup<UIEntity> defeatResponseCommandGroupEventListenerGroup;

        /// <summary>
        /// The removed component comes from the event argument, and whichever of the pair is still
        /// present is read from the entity.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
            var listeningComponent = component as DefeatResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(listeningComponent == null) {
                listeningComponent = entity.defeatResponseCommand; 
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
                        foreach (var e in defeatResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.defeatResponseCommandGroupEventListener.listener.DefeatResponseCommandRemoved(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// Sends Added(id, component) to every listener entity when an entity starts matching.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
            var listeningComponent = component as DefeatResponseCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(listeningComponent == null) {
                listeningComponent = entity.defeatResponseCommand; 
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
                        foreach (var e in defeatResponseCommandGroupEventListenerGroup.GetEntities()) {
                e.defeatResponseCommandGroupEventListener.listener.DefeatResponseCommandAdded(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// Subscriptions last until TearDown.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DefeatResponseCommand));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// The matcher must equal the one in Initialize for the unsubscription to reach the same
        /// group.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DefeatResponseCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
    /// <summary>
    /// Registers the catch-up notifier and the live listener for destroy-ruin commands.
    /// </summary>
    public class DestroyRuinCommandGroupEventListenerSystems : Systems {
        public DestroyRuinCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyDestroyRuinCommandGroupEventListenerSystem(uiContext, commandContext));
             Add(new DestroyRuinCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }


    /// <summary>
    /// Replays existing destroy-ruin commands to listener entities that have just been given their
    /// listener component.
    /// </summary>
    public class NotifyDestroyRuinCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
         private IGroup<CommandEntity> destroyRuinCommandGroup;
        public NotifyDestroyRuinCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            destroyRuinCommandGroup = this.commandContext.GetGroup(CommandMatcher.DestroyRuinCommand);
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DestroyRuinCommandGroupEventListener);
        }
        protected override bool Filter(UIEntity entity) {
            return 
                        entity.hasDestroyRuinCommandGroupEventListener;
        }
        /// <summary>
        /// Each collected listener gets one Added call per destroy-ruin command currently in the
        /// group.
        /// </summary>
        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
             var _destroyRuinCommands = destroyRuinCommandGroup.GetEntities();
                foreach (var _command in _destroyRuinCommands) {
                 entity.destroyRuinCommandGroupEventListener.listener.DestroyRuinCommandAdded(_command.id.value, _command.destroyRuinCommand);
                }
           
            }
        }
    }

    /// <summary>
    /// Live forwarding of destroy-ruin commands entering or leaving AllOf(Id, DestroyRuinCommand).
    /// </summary>
    public class DestroyRuinCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        private CommandContext commandContext;

        public DestroyRuinCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
             destroyRuinCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.DestroyRuinCommandGroupEventListener);
        }

        private IGroup<UIEntity> destroyRuinCommandGroupEventListenerGroup;

        private void Group_OnEntityRemoved(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
            // The cast targets the type DestroyRuinCommand, and the entity property
            // destroyRuinCommand supplies the command when the cast yields null.
            var listeningComponent = component as DestroyRuinCommand;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(listeningComponent == null) {
                listeningComponent = entity.destroyRuinCommand; 
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
                        foreach (var e in destroyRuinCommandGroupEventListenerGroup.GetEntities()) {
                e.destroyRuinCommandGroupEventListener.listener.DestroyRuinCommandRemoved(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// When an entity enters the group, the component that completed the match comes from the
        /// argument and the other is read from the entity.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
            var listeningComponent = component as DestroyRuinCommand;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(listeningComponent == null) {
                listeningComponent = entity.destroyRuinCommand; 
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
                        foreach (var e in destroyRuinCommandGroupEventListenerGroup.GetEntities()) {
                e.destroyRuinCommandGroupEventListener.listener.DestroyRuinCommandAdded(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// Attaches both handlers to the group of entities holding Id and DestroyRuinCommand.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DestroyRuinCommand));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Mirrors Initialize so that no handler remains attached after teardown.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DestroyRuinCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
    /// <summary>
    /// Registers the catch-up notifier and the live listener for dismantle-weapon commands.
    /// </summary>
    public class DismantleWeaponCommandGroupEventListenerSystems : Systems {
        public DismantleWeaponCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyDismantleWeaponCommandGroupEventListenerSystem(uiContext, commandContext));
             Add(new DismantleWeaponCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }


    /// <summary>
    /// Replays every existing dismantle-weapon command to each newly added
    /// DismantleWeaponCommandGroupEventListener.
    /// </summary>
    public class NotifyDismantleWeaponCommandGroupEventListenerSystem : ReactiveSystem<UIEntity> {
        private CommandContext commandContext;
         private IGroup<CommandEntity> dismantleWeaponCommandGroup;
        public NotifyDismantleWeaponCommandGroupEventListenerSystem(UIContext uiContext, CommandContext commandContext) : base(uiContext) {
            this.commandContext = commandContext;
            dismantleWeaponCommandGroup = this.commandContext.GetGroup(CommandMatcher.DismantleWeaponCommand);
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.DismantleWeaponCommandGroupEventListener);
        }
        /// <summary>
        /// Rechecks the listener component because the collector may hold entities that have since
        /// lost it.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return 
                        entity.hasDismantleWeaponCommandGroupEventListener;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var entity in entities) {
             var _dismantleWeaponCommands = dismantleWeaponCommandGroup.GetEntities();
                foreach (var _command in _dismantleWeaponCommands) {
                 entity.dismantleWeaponCommandGroupEventListener.listener.DismantleWeaponCommandAdded(_command.id.value, _command.dismantleWeaponCommand);
                }
           
            }
        }
    }

    /// <summary>
    /// Live forwarding of dismantle-weapon commands between the command context and UI listener
    /// entities.
    /// </summary>
    public class DismantleWeaponCommandGroupEventListenerSystem : IInitializeSystem, ITearDownSystem {
        private CommandContext commandContext;

        public DismantleWeaponCommandGroupEventListenerSystem(CommandContext commandContext, UIContext uiContext) {
            this.commandContext = commandContext;
             dismantleWeaponCommandGroupEventListenerGroup = uiContext.GetGroup(UIMatcher.DismantleWeaponCommandGroupEventListener);
        }

        private IGroup<UIEntity> dismantleWeaponCommandGroupEventListenerGroup;

        /// <summary>
        /// If the Id was removed, it comes from the argument and the command from the entity.
        /// Otherwise the Id still on the entity is used.
        /// </summary>
        private void Group_OnEntityRemoved(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
            var listeningComponent = component as DismantleWeaponCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(listeningComponent == null) {
                listeningComponent = entity.dismantleWeaponCommand; 
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
                        foreach (var e in dismantleWeaponCommandGroupEventListenerGroup.GetEntities()) {
                e.dismantleWeaponCommandGroupEventListener.listener.DismantleWeaponCommandRemoved(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// Passes the id value and the dismantle-weapon component to every listener entity's Added
        /// callback.
        /// </summary>
        private void Group_OnEntityAdded(IGroup<CommandEntity> @group, CommandEntity entity, int index,
            IComponent component) {
            var listeningComponent = component as DismantleWeaponCommandComponent;
            TalmeRa.SurvivalCity.SVShared.Command.IdComponent idComponent;
            if(listeningComponent == null) {
                listeningComponent = entity.dismantleWeaponCommand; 
                idComponent = component as TalmeRa.SurvivalCity.SVShared.Command.IdComponent;
            } else {
                idComponent = entity.id;
            }
                        foreach (var e in dismantleWeaponCommandGroupEventListenerGroup.GetEntities()) {
                e.dismantleWeaponCommandGroupEventListener.listener.DismantleWeaponCommandAdded(idComponent.value, listeningComponent);
            }
        }

        /// <summary>
        /// Subscribes to entities that carry both Id and DismantleWeaponCommand.
        /// </summary>
        public void Initialize() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DismantleWeaponCommand));

            group.OnEntityAdded += Group_OnEntityAdded;
            group.OnEntityRemoved += Group_OnEntityRemoved;
        }

        /// <summary>
        /// Removes the handlers from the group obtained with the same matcher.
        /// </summary>
        public void TearDown() {
            var group = commandContext.GetGroup(CommandMatcher.AllOf(CommandMatcher.Id, CommandMatcher.DismantleWeaponCommand));
            group.OnEntityAdded -= Group_OnEntityAdded;
            group.OnEntityRemoved -= Group_OnEntityRemoved;
        }
    }
    /// <summary>
    /// Registers a notifier and a listener system for dismantle-weapon responses, passing the
    /// contexts in the same swapped order as the other composites.
    /// </summary>
    public class DismantleWeaponResponseCommandGroupEventListenerSystems : Systems {
        public DismantleWeaponResponseCommandGroupEventListenerSystems(UIContext uiContext, CommandContext commandContext) {
            Add(new NotifyDismantleWeaponResponseCommandGroupEventListenerSystem(uiContext, commandContext));
             Add(new DismantleWeaponResponseCommandGroupEventListenerSystem(commandContext, uiContext));
        }
    }
}
