/*
 * Keeps loading-screen views in step with the show-loading-screen flag on specific entities,
 * matched by id. The bundle adds two systems. A reactive notifier calls each listener registered
 * for an entity's id when the flag is set or cleared on that entity. An initializer pushes true to
 * a newly added listener if its target entity already shows the loading screen. Unlike the
 * unique-state pairs, each listener here points at one target through its id.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;
using TalmeRa.SurvivalCity.Unity.UI;
namespace TalmeRa.SurvivalCity.Unity.UI {
    /// <summary>
    /// Adds the notifier before the initializer, passing the two contexts to the initializer in the
    /// opposite order.
    /// </summary>
    public class ShowLoadingScreenStateListenerSystems : Systems {
        public ShowLoadingScreenStateListenerSystems (UIContext uIContext, UIContext uiContext2) {
            Add(new NotifyShowLoadingScreenStateListenerOnChangeSystem(uIContext, uiContext2));
            Add(new CallShowLoadingScreenStateListenerInitializeSystem(uiContext2, uIContext));
        }
    }
    public class NotifyShowLoadingScreenStateListenerOnChangeSystem : ReactiveSystem<UIEntity> {
        UIContext uiContext;
        public NotifyShowLoadingScreenStateListenerOnChangeSystem(UIContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context) {
            return context.CreateCollector(UIMatcher.ShowLoadingScreen.AddedOrRemoved());
        }
        /// <summary>
        /// Listeners are found by the target's id, so a flag change on an entity without an id
        /// cannot be routed and is dropped.
        /// </summary>
        protected override bool Filter(UIEntity entity) {
            return entity.hasId;
        }
        protected override void Execute(List<UIEntity> entities) {
            foreach (var e in entities) {
                // The lookup result is copied into a new list before any callback runs, so
                // listeners added or removed by a callback do not change this loop.
                var listenerEntities = (new List<UIEntity>(uiContext.GetEntitiesWithShowLoadingScreenStateListener(e.id.value)));
                foreach (var listenerEntity in listenerEntities) {
                    if (listenerEntity.hasShowLoadingScreenStateListener) {
                        // Sends the flag's value at run time. A set followed by a clear before the
                        // system runs reaches each listener for that id as one false.
                        listenerEntity.showLoadingScreenStateListener.listener.IsShowLoadingScreenChanged(e.isShowLoadingScreen);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles the first update for id-targeted loading-screen listeners. Initialize hooks the
    /// listener group's add event and TearDown unhooks it.
    /// </summary>
    public class CallShowLoadingScreenStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;
        UIContext uIContext;
        IContext<UIEntity> uiContext2;
        public CallShowLoadingScreenStateListenerInitializeSystem(IContext<UIEntity> uiContext2, UIContext uIContext) {
            this.uIContext = uIContext;
            this.uiContext2 = uiContext2;
        }
        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.ShowLoadingScreenStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }
        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }
        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            var targetEntity = uIContext.GetEntityWithId(listener.showLoadingScreenStateListener.targetEntityId);
            // The null check covers a listener whose target id has no entity yet. Such a listener
            // gets no call until the notifier sees the flag change on that target.
            if (targetEntity != null && targetEntity.isShowLoadingScreen) {
                listener.showLoadingScreenStateListener.listener.IsShowLoadingScreenChanged(true);
            }
        }
    }
}
