/*
 * Forwards changes of UI entity components to listener objects through Entitas systems. Each
 * watched component gets two systems. A reactive Notify system collects entities whose component
 * was added or removed, then calls a Changed method with the value, or a Removed method, on the
 * listeners it finds. An initialize system subscribes to the listener group, so a listener added
 * later is told the current state at once. Unique-state variants read one context-wide component
 * and broadcast to the whole listener group, while per-entity variants need an Id and reach only
 * listeners whose target id matches. Each Systems class bundles one pair and passes its two
 * contexts in swapped order, so both systems watch state in the first context and find listeners
 * in the second.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.UI
{
    /// <summary>
    /// Reacts to the upgrade selection being set or cleared and pushes the result to every
    /// unique-state listener. There is no per-entity targeting, because the component sits on a
    /// single entity and every listener hears about it.
    /// </summary>
    public class NotifyGearDetailsUpgradeSelectedUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        /// <summary>
        /// Context searched for listener entities. The base class receives the other context, and
        /// that is the one whose component changes are collected.
        /// </summary>
        private UIContext uiContext;

        public NotifyGearDetailsUpgradeSelectedUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            // Entities arrive here when the component is added or removed. The collector holds
            // each entity once per batch, so Execute sees only the state the entity has when it
            // runs, not the number of changes in between.
            return context.CreateCollector(UIMatcher.GearDetailsUpgradeSelected.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // No filtering. Both the set and the cleared state must reach Execute, which branches
            // on them itself.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // The branch follows the entity's present state, not the event kind. For example,
                // if the selection was set and then cleared before this system ran, the entity is
                // collected once and listeners receive only the Removed call.
                if (e.hasGearDetailsUpgradeSelected)
                {
                    // The listener group is fetched for each collected entity, so every pass sees
                    // the group as it stands after the callbacks of earlier passes.
                    var listenerEntities = uiContext.GetGroup(UIMatcher.GearDetailsUpgradeSelectedUniqueStateListener).GetEntities();
                    foreach(var listenerEntity in listenerEntities)
                    {
                        // Checked again for each listener, because a callback earlier in this loop
                        // may already have removed the listener component from another entity.
                        if (listenerEntity.hasGearDetailsUpgradeSelectedUniqueStateListener)
                        {
                            // Only the templateId field is forwarded, not the whole component.
                            listenerEntity.gearDetailsUpgradeSelectedUniqueStateListener.listener.GearDetailsUpgradeSelectedChanged(e.gearDetailsUpgradeSelected.templateId);
                        }
                    }
                }
                else
                {
                    // Cleared state: listeners get a Removed call with no parameters, because no
                    // value is left to send.
                    var listenerEntities = uiContext.GetGroup(UIMatcher.GearDetailsUpgradeSelectedUniqueStateListener).GetEntities();
                    foreach (var listenerEntity in listenerEntities)
                    {
                        if (listenerEntity.hasGearDetailsUpgradeSelectedUniqueStateListener)
                        {
                            listenerEntity.gearDetailsUpgradeSelectedUniqueStateListener.listener.GearDetailsUpgradeSelectedRemoved();
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Gives a listener that registers after the selection already exists its current value. The
    /// reactive system alone would not do this, because it fires only on later adds and removes.
    /// </summary>
    public class CallGearDetailsUpgradeSelectedUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        /// <summary>
        /// The first argument supplies the listener group and the second the watched state. The
        /// Systems bundles pass their contexts swapped, so these match the contexts used by the
        /// reactive half.
        /// </summary>
        public CallGearDetailsUpgradeSelectedUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Initialize must run before TearDown, which dereferences this group without a null
            // check.
            listenerGroup = uiContext2.GetGroup(UIMatcher.GearDetailsUpgradeSelectedUniqueStateListener);
            // OnEntityAdded fires for each entity that enters the group, so Execute deals with one
            // new listener at a time.
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            // Clearing the reference after unsubscribing leaves the system ready for another
            // Initialize.
            listenerGroup = null;
        }

        /// <summary>
        /// Holds a value only between Initialize and TearDown.
        /// </summary>
        IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        /// <summary>
        /// Matches the signature of the group's OnEntityAdded event. Only the listener entity is
        /// used; the group, index and component arguments are ignored.
        /// </summary>
        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var listenedEntity = uIContext.gearDetailsUpgradeSelectedEntity;
            // With no selection yet there is nothing to report. The listener will hear about the
            // first selection through the reactive system.
            if (listenedEntity == null)
            {
                return;
            }
            
            // Notifies only the newly added listener, not the ones already in the group.
            listener.gearDetailsUpgradeSelectedUniqueStateListener.listener.GearDetailsUpgradeSelectedChanged(listenedEntity.gearDetailsUpgradeSelected.templateId);
        }
    }
    /// <summary>
    /// Bundles the reactive and initialize halves for the gold shop menu flag. The order of Add
    /// calls sets the order in which the bundle runs them.
    /// </summary>
    public class GoldShopMenuUIUniqueStateListenerSystems : Systems
    {
        public GoldShopMenuUIUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyGoldShopMenuUIUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallGoldShopMenuUIUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    /// <summary>
    /// Flag variant: the component carries no data, so listeners get one method taking a bool
    /// instead of a Changed/Removed pair.
    /// </summary>
    public class NotifyGoldShopMenuUIUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyGoldShopMenuUIUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.GoldShopMenuUI.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // No filtering, because a flag that was turned off must still reach listeners as
            // false.
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // For each collected entity, every listener is told that entity's current flag.
                var listenerEntities = uiContext.GetGroup(UIMatcher.GoldShopMenuUIUniqueStateListener).GetEntities();
                foreach(var listenerEntity in listenerEntities)
                {
                    if (listenerEntity.hasGoldShopMenuUIUniqueStateListener)
                    {
                        // Passes the live flag value, not the kind of event. A flag set and then
                        // cleared before Execute reaches listeners as a single call with false.
                        listenerEntity.goldShopMenuUIUniqueStateListener.listener.IsGoldShopMenuUIChanged(e.isGoldShopMenuUI);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Initialize half for the gold shop flag. It mirrors the upgrade-selection version but reads a
    /// bool instead of a unique entity.
    /// </summary>
    public class CallGoldShopMenuUIUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        public CallGoldShopMenuUIUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.GoldShopMenuUIUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var listenedEntity = uIContext.isGoldShopMenuUI;
            // A cleared flag is the default state, so a new listener is told only when the flag is
            // set.
            if (listenedEntity == false)
            {
                return;
            }
            
            // The literal true matches the state, because the false case has already returned
            // above. A listener added while the flag is off receives no call here.
            listener.goldShopMenuUIUniqueStateListener.listener.IsGoldShopMenuUIChanged(true);
        }
    }
    /// <summary>
    /// Bundles the per-entity next kill goal level flag systems, with the same argument swap as the
    /// unique bundles.
    /// </summary>
    public class HasNextKillGoalLevelStateListenerSystems : Systems
    {
        public HasNextKillGoalLevelStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyHasNextKillGoalLevelStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallHasNextKillGoalLevelStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    /// <summary>
    /// Per-entity flag variant: listeners register for one entity id, and only those listeners hear
    /// when that entity's flag changes.
    /// </summary>
    public class NotifyHasNextKillGoalLevelStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyHasNextKillGoalLevelStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.HasNextKillGoalLevel.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // An Id is required because Execute looks up listeners by e.id.value. Collected
            // entities without an Id are dropped and notify nobody.
            return entity.hasId;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // Copies the listeners registered for this entity's id into a new list before
                // iterating, so callbacks that change listener registrations cannot change the
                // sequence being walked.
                var listenerEntities = new List<UIEntity>(uiContext.GetEntitiesWithHasNextKillGoalLevelStateListener(e.id.value));
                foreach(var listenerEntity in listenerEntities)
                {
                    if (listenerEntity.hasHasNextKillGoalLevelStateListener)
                    {
                        // Reports the flag's current value. A flag that was set and then cleared
                        // before Execute arrives as false.
                        listenerEntity.hasNextKillGoalLevelStateListener.listener.IsHasNextKillGoalLevelChanged(e.isHasNextKillGoalLevel);
                    }
                }
            }
        }
    }
    public class CallHasNextKillGoalLevelStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        public CallHasNextKillGoalLevelStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            // Groups every entity that carries this listener component, whatever entity it
            // targets. Execute then resolves the target of each new listener on its own.
            listenerGroup = uiContext2.GetGroup(UIMatcher.HasNextKillGoalLevelStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Finds the entity this listener is bound to through its targetEntityId. That id may
            // not belong to any existing entity yet.
            var listenedEntity = uIContext.GetEntityWithId(listener.hasNextKillGoalLevelStateListener.targetEntityId);
            // Nothing is sent when the target is missing or its flag is off. A later change
            // reaches the listener through the reactive system, as long as the target entity has
            // an Id.
            if (listenedEntity == null || listenedEntity.isHasNextKillGoalLevel == false)
            {
                return;
            }
            
            listener.hasNextKillGoalLevelStateListener.listener.IsHasNextKillGoalLevelChanged(true);
        }
    }
    /// <summary>
    /// Bundles the unique building-income systems, built the same way as the other unique bundles.
    /// </summary>
    public class IncomeForBuildingInfoUniqueStateListenerSystems : Systems
    {
        public IncomeForBuildingInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyIncomeForBuildingInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallIncomeForBuildingInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    /// <summary>
    /// Same structure as the upgrade-selection system, but it forwards the component's value field
    /// instead of a template id.
    /// </summary>
    public class NotifyIncomeForBuildingInfoUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyIncomeForBuildingInfoUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.IncomeForBuildingInfo.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // Present component means a value to deliver. A missing one means it was removed,
                // possibly after several changes within one batch.
                if (e.hasIncomeForBuildingInfo)
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.IncomeForBuildingInfoUniqueStateListener).GetEntities();
                    foreach(var listenerEntity in listenerEntities)
                    {
                        if (listenerEntity.hasIncomeForBuildingInfoUniqueStateListener)
                        {
                            // Sends the value as it stands now. With a replace in the batch,
                            // listeners still get one call carrying the latest value.
                            listenerEntity.incomeForBuildingInfoUniqueStateListener.listener.IncomeForBuildingInfoChanged(e.incomeForBuildingInfo.value);
                        }
                    }
                }
                else
                {
                    var listenerEntities = uiContext.GetGroup(UIMatcher.IncomeForBuildingInfoUniqueStateListener).GetEntities();
                    foreach(var listenerEntity in listenerEntities)
                    {
                        if (listenerEntity.hasIncomeForBuildingInfoUniqueStateListener)
                        {
                            // Removed goes to every listener once for each collected entity whose
                            // component is absent.
                            listenerEntity.incomeForBuildingInfoUniqueStateListener.listener.IncomeForBuildingInfoRemoved();
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Initialize half for the building income. It gives late listeners the existing value, if
    /// there is one.
    /// </summary>
    public class CallIncomeForBuildingInfoUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        public CallIncomeForBuildingInfoUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.IncomeForBuildingInfoUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // The single entity holding the unique income component, or null when none exists.
            var listenedEntity = uIContext.incomeForBuildingInfoEntity;
            if (listenedEntity == null)
            {
                return;
            }
            
            // Sends the value only to the listener that just joined the group.
            listener.incomeForBuildingInfoUniqueStateListener.listener.IncomeForBuildingInfoChanged(listenedEntity.incomeForBuildingInfo.value);
        }
    }
    /// <summary>
    /// Bundles the unique survivor movement mode flag systems.
    /// </summary>
    public class InSurvivorMovementModeUniqueStateListenerSystems : Systems
    {
        public InSurvivorMovementModeUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyInSurvivorMovementModeUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallInSurvivorMovementModeUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    /// <summary>
    /// Flag variant for survivor movement mode. Listeners always receive the flag's present value
    /// as a bool.
    /// </summary>
    public class NotifyInSurvivorMovementModeUniqueStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyInSurvivorMovementModeUniqueStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.InSurvivorMovementMode.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return true;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                // Every listener in the group is notified, because the flag is unique and no
                // entity id is involved.
                var listenerEntities = uiContext.GetGroup(UIMatcher.InSurvivorMovementModeUniqueStateListener).GetEntities();
                foreach(var listenerEntity in listenerEntities)
                {
                    if (listenerEntity.hasInSurvivorMovementModeUniqueStateListener)
                    {
                        listenerEntity.inSurvivorMovementModeUniqueStateListener.listener.IsInSurvivorMovementModeChanged(e.isInSurvivorMovementMode);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Initialize half for the movement mode flag. It follows the same rule as the gold shop
    /// version: only a set flag is reported.
    /// </summary>
    public class CallInSurvivorMovementModeUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        public CallInSurvivorMovementModeUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.InSurvivorMovementModeUniqueStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Reads the context-wide flag; false covers both never set and cleared.
            var listenedEntity = uIContext.isInSurvivorMovementMode;
            if (listenedEntity == false)
            {
                return;
            }
            
            listener.inSurvivorMovementModeUniqueStateListener.listener.IsInSurvivorMovementModeChanged(true);
        }
    }
    /// <summary>
    /// Bundles the per-entity kill goal chest level systems.
    /// </summary>
    public class KillGoalChestLevelStateListenerSystems : Systems
    {
        public KillGoalChestLevelStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyKillGoalChestLevelStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallKillGoalChestLevelStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    /// <summary>
    /// Per-entity value variant: it combines the id lookup of the flag variant with the
    /// Changed/Removed pair of the value variants.
    /// </summary>
    public class NotifyKillGoalChestLevelStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyKillGoalChestLevelStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.KillGoalChestLevel.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            // Entities without an Id cannot be matched to listeners, so they are skipped.
            return entity.hasId;
        }

        /// <summary>
        /// Reused buffer shared by all iterations and all calls. It is cleared before each fill, so
        /// listeners gathered for one entity id are never notified for another.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>(); 
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                if (e.hasKillGoalChestLevel)
                {
                    listeners.Clear();
                    // Fills the buffer with a copy of this id's listeners before iterating, so
                    // callbacks that change registrations do not alter this pass.
                    listeners.AddRange(uiContext.GetEntitiesWithKillGoalChestLevelStateListener(e.id.value));
                    foreach(var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasKillGoalChestLevelStateListener)
                        {
                            // Sends the entity's current level, read at execution time.
                            listenerEntity.killGoalChestLevelStateListener.listener.KillGoalChestLevelChanged(e.killGoalChestLevel.value);
                        }
                    }
                }
                else
                {
                    // Both branches fill the buffer the same way; only the method called on the
                    // listeners differs.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithKillGoalChestLevelStateListener(e.id.value));
                    foreach(var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasKillGoalChestLevelStateListener)
                        {
                            // Tells listeners of this entity that the level component is gone; no
                            // value is passed.
                            listenerEntity.killGoalChestLevelStateListener.listener.KillGoalChestLevelRemoved();
                        }
                    }
                }
            }
        }
    }
    public class CallKillGoalChestLevelStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        public CallKillGoalChestLevelStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.KillGoalChestLevelStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Looks up the entity the new listener targets. The lookup depends on that entity
            // carrying an Id with the same value.
            var listenedEntity = uIContext.GetEntityWithId(listener.killGoalChestLevelStateListener.targetEntityId);
            // Skips the call when the target does not exist or has no level yet, so a listener
            // never receives Changed without a value behind it.
            if (listenedEntity == null || listenedEntity.hasKillGoalChestLevel == false)
            {
                return;
            }
            
            listener.killGoalChestLevelStateListener.listener.KillGoalChestLevelChanged(listenedEntity.killGoalChestLevel.value);
        }
    }
    /// <summary>
    /// Bundles the per-entity kill goal gold increase systems.
    /// </summary>
    public class KillGoalGoldIncreaseStateListenerSystems : Systems
    {
        public KillGoalGoldIncreaseStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyKillGoalGoldIncreaseStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallKillGoalGoldIncreaseStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    /// <summary>
    /// Same flow as the chest level system, applied to the gold increase component.
    /// </summary>
    public class NotifyKillGoalGoldIncreaseStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyKillGoalGoldIncreaseStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.KillGoalGoldIncrease.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasId;
        }

        /// <summary>
        /// Buffer reused across calls and cleared before every fill. It belongs to this system
        /// instance alone.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>(); 
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                if (e.hasKillGoalGoldIncrease)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithKillGoalGoldIncreaseStateListener(e.id.value));
                    foreach(var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasKillGoalGoldIncreaseStateListener)
                        {
                            // Forwards the increase value held by the entity at execution time.
                            listenerEntity.killGoalGoldIncreaseStateListener.listener.KillGoalGoldIncreaseChanged(e.killGoalGoldIncrease.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithKillGoalGoldIncreaseStateListener(e.id.value));
                    foreach(var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasKillGoalGoldIncreaseStateListener)
                        {
                            // Called when the entity's gold increase component is absent at
                            // execution time.
                            listenerEntity.killGoalGoldIncreaseStateListener.listener.KillGoalGoldIncreaseRemoved();
                        }
                    }
                }
            }
        }
    }
    public class CallKillGoalGoldIncreaseStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        public CallKillGoalGoldIncreaseStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.KillGoalGoldIncreaseStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            // Resolves the listener's target through its stored id; null means no entity with that
            // id exists yet.
            var listenedEntity = uIContext.GetEntityWithId(listener.killGoalGoldIncreaseStateListener.targetEntityId);
            // Nothing is reported unless the target exists and already has a gold increase value.
            if (listenedEntity == null || listenedEntity.hasKillGoalGoldIncrease == false)
            {
                return;
            }
            
            listener.killGoalGoldIncreaseStateListener.listener.KillGoalGoldIncreaseChanged(listenedEntity.killGoalGoldIncrease.value);
        }
    }
    /// <summary>
    /// Bundles the per-entity kill goal gold reward systems.
    /// </summary>
    public class KillGoalGoldRewardStateListenerSystems : Systems
    {
        public KillGoalGoldRewardStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            Add(new NotifyKillGoalGoldRewardStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallKillGoalGoldRewardStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

    /// <summary>
    /// Same flow as the chest level system, applied to the gold reward component.
    /// </summary>
    public class NotifyKillGoalGoldRewardStateListenerOnChangeSystem : ReactiveSystem<UIEntity>
    {
        private UIContext uiContext;

        public NotifyKillGoalGoldRewardStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext)
        {
            this.uiContext = uiContext2;
        }

        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.KillGoalGoldReward.AddedOrRemoved());
        }

        protected override bool Filter(UIEntity entity)
        {
            return entity.hasId;
        }

        /// <summary>
        /// Buffer reused across calls, cleared before each fill so earlier listeners are not
        /// carried over.
        /// </summary>
        private List<UIEntity> listeners = new List<UIEntity>(); 
        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var e in entities)
            {
                if (e.hasKillGoalGoldReward)
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithKillGoalGoldRewardStateListener(e.id.value));
                    foreach(var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasKillGoalGoldRewardStateListener)
                        {
                            // Forwards the reward value held by the entity at execution time.
                            listenerEntity.killGoalGoldRewardStateListener.listener.KillGoalGoldRewardChanged(e.killGoalGoldReward.value);
                        }
                    }
                }
                else
                {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithKillGoalGoldRewardStateListener(e.id.value));
                    foreach(var listenerEntity in listeners)
                    {
                        if (listenerEntity.hasKillGoalGoldRewardStateListener)
                        {
                            // Called when the entity's reward component is absent at execution
                            // time.
                            listenerEntity.killGoalGoldRewardStateListener.listener.KillGoalGoldRewardRemoved();
                        }
                    }
                }
            }
        }
    }
    public class CallKillGoalGoldRewardStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem
    {
        public CallKillGoalGoldRewardStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext)
        {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize()
        {
            listenerGroup = uiContext2.GetGroup(UIMatcher.KillGoalGoldRewardStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown()
        {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        IGroup<UIEntity> listenerGroup;
        private UIContext uIContext;
        private IContext<UIEntity> uiContext2;

        private void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component)
        {
            var listenedEntity = uIContext.GetEntityWithId(listener.killGoalGoldRewardStateListener.targetEntityId);
            // Both a missing target and a target without a reward end the handler without any
            // call.
            if (listenedEntity == null || listenedEntity.hasKillGoalGoldReward == false)
            {
                return;
            }
            
            listener.killGoalGoldRewardStateListener.listener.KillGoalGoldRewardChanged(listenedEntity.killGoalGoldReward.value);
        }
    }
    /// <summary>
    /// Bundles the kill goal info pair in the same way as the other unique bundles.
    /// </summary>
    public class KillGoalInfoUniqueStateListenerSystems : Systems
    {
        public KillGoalInfoUniqueStateListenerSystems(UIContext uIContext, UIContext uiContext2)
        {
            // The reactive half receives the first context as the one to watch and the second for
            // finding listeners.
            Add(new NotifyKillGoalInfoUniqueStateListenerOnChangeSystem(uIContext, uiContext2));
            // The arguments are swapped here so the initialize half takes listeners from the
            // second context and state from the first.
            Add(new CallKillGoalInfoUniqueStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }

}
