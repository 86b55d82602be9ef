/*
 * Keeps UI listeners in step with two per-entity meta components, BuildingBalanceValues and
 * BuildingMaxCount, using one pair of systems per component. A reactive system collects meta
 * entities whose component was added, replaced or removed. It looks up the UI listener entities
 * indexed by that entity's id, then calls Changed with the current values, or Removed when the
 * component is gone. An initialize system watches the UI group of listener entities and pushes the
 * target's current values the moment a listener is added, so a new listener does not wait for the
 * next change. A small Systems container bundles each pair.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class BuildingBalanceValuesStateListenerSystems : Systems {
        public BuildingBalanceValuesStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyBuildingBalanceValuesStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallBuildingBalanceValuesStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }

    public class NotifyBuildingBalanceValuesStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {

        UIContext uiContext;
        /// <summary>
        /// Scratch list reused by every Execute and cleared before each lookup, so it only ever
        /// holds the listeners of the entity being handled.
        /// </summary>
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyBuildingBalanceValuesStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            // AddedOrRemoved also fires on replacement, because an Entitas group reports a
            // replaced component as removed then re-added, so a value update reaches listeners as
            // BuildingBalanceValuesChanged.
            return context.CreateCollector(MetaMatcher.BuildingBalanceValues.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            // Listeners are found by id, so an entity without an Id component has no key to look
            // up and is dropped from the batch.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var entity in entities) {
// The branch follows the entity's state when Execute runs, not the event that collected it; if the
// component was added and then removed in the same frame, listeners only get
// BuildingBalanceValuesRemoved.
if(entity.hasBuildingBalanceValues) {
                    listeners.Clear();
                    // The indexed listeners are copied out before any callback runs, so a callback
                    // that adds or removes listener components does not change the collection
                    // being walked.
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingBalanceValuesStateListener(entity.id.value));
                    foreach (var listener in listeners) {
                        // Rechecked per listener because an earlier callback in this loop may have
                        // removed the listener component from a later entity in the copy.
                        if (listener.hasBuildingBalanceValuesStateListener) {
                            listener.buildingBalanceValuesStateListener.listener.BuildingBalanceValuesChanged(entity.buildingBalanceValues.buildingTemplateId, entity.buildingBalanceValues.value);
                        }
                    }
                }
                else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingBalanceValuesStateListener(entity.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasBuildingBalanceValuesStateListener) {
                            listener.buildingBalanceValuesStateListener.listener.BuildingBalanceValuesRemoved();
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Hooks the listener group's OnEntityAdded event instead of running each frame, so the initial
    /// push happens synchronously when a listener component is added or replaced on a UI entity.
    /// </summary>
    public class CallBuildingBalanceValuesStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        MetaContext metaContext;
        IContext<UIEntity> uiContext2;

        public CallBuildingBalanceValuesStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext) {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.BuildingBalanceValuesStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        /// <summary>
        /// Expects Initialize to have run, since listenerGroup is null until then; it is set back
        /// to null after unsubscribing.
        /// </summary>
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // The target is resolved by the id stored on the listener component; if no meta entity
            // has that id, or it lacks BuildingBalanceValues, nothing is called, not even
            // BuildingBalanceValuesRemoved.
            var target = metaContext.GetEntityWithId(listener.buildingBalanceValuesStateListener.targetEntityId);
            if (target != null) {
                if(target.hasBuildingBalanceValues) {
                    listener.buildingBalanceValuesStateListener.listener.BuildingBalanceValuesChanged(target.buildingBalanceValues.buildingTemplateId, target.buildingBalanceValues.value);
                }
            }
        }
    }

    /// <summary>
    /// Same pair as above for BuildingMaxCount; listeners receive buildingTemplateId and maxCount
    /// instead of the balance value.
    /// </summary>
    public class BuildingMaxCountStateListenerSystems : Systems {
        public BuildingMaxCountStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyBuildingMaxCountStateListenerOnChangeSystem(metaContext, uiContext2));
            Add(new CallBuildingMaxCountStateListenerInitializeSystem(uiContext2, metaContext));
        }
    }

    public class NotifyBuildingMaxCountStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {

        UIContext uiContext;
        List<UIEntity> listeners = new List<UIEntity>();

        public NotifyBuildingMaxCountStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.BuildingMaxCount.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var entity in entities) {
// As with balance values, presence at execution time decides, so an add followed by a removal in
// one frame reports only BuildingMaxCountRemoved.
if(entity.hasBuildingMaxCount) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingMaxCountStateListener(entity.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasBuildingMaxCountStateListener) {
                            listener.buildingMaxCountStateListener.listener.BuildingMaxCountChanged(entity.buildingMaxCount.buildingTemplateId, entity.buildingMaxCount.maxCount);
                        }
                    }
                }
                else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithBuildingMaxCountStateListener(entity.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasBuildingMaxCountStateListener) {
                            listener.buildingMaxCountStateListener.listener.BuildingMaxCountRemoved();
                        }
                    }
                }
            }
        }
    }

    public class CallBuildingMaxCountStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        MetaContext metaContext;
        IContext<UIEntity> uiContext2;

        public CallBuildingMaxCountStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext) {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.BuildingMaxCountStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // A missing target, or one without BuildingMaxCount, leaves the new listener without
            // an initial call.
            var target = metaContext.GetEntityWithId(listener.buildingMaxCountStateListener.targetEntityId);
            if (target != null) {
                if(target.hasBuildingMaxCount) {
                    listener.buildingMaxCountStateListener.listener.BuildingMaxCountChanged(target.buildingMaxCount.buildingTemplateId, target.buildingMaxCount.maxCount);
                }
            }
        }
    }
}
