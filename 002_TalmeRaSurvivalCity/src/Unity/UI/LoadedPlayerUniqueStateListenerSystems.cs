/*
 * Notifies UI listeners about the meta context's unique LoadedPlayer flag. Unlike the id-targeted
 * listeners, every UI entity with the LoadedPlayerUniqueStateListener component is notified, and
 * no target id is involved. The reactive system reports the flag of each collected entity whenever
 * it is set or cleared. The initialize system reports true to each newly added listener when the
 * context already has a loaded player.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class LoadedPlayerUniqueStateListenerSystems : Systems {


        public LoadedPlayerUniqueStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyLoadedPlayerUniqueStateListenerOnChangeSystem(metaContext, uiContext2));

            Add(new CallLoadedPlayerUniqueStateListenerInitializeSystem(uiContext2, metaContext));

        }
    }


    public class NotifyLoadedPlayerUniqueStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        public NotifyLoadedPlayerUniqueStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.LoadedPlayer.AddedOrRemoved());
        }

        /// <summary>
        /// Every collected entity passes, since listeners are not looked up by a target id.
        /// </summary>
        protected override bool Filter(MetaEntity entity) {
            return true;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // The group is fetched inside the loop, so each collected entity triggers a full
                // pass over all listeners. If two entities are collected, for example one losing
                // the flag and one gaining it, each listener gets two calls, false and true, in
                // the order the collector yields them.
                var listenerEntities = uiContext.GetGroup(UIMatcher.LoadedPlayerUniqueStateListener).GetEntities();

                foreach (var uiEntity in listenerEntities) {
                    // Skips listeners whose component was removed by an earlier callback; the
                    // array from GetEntities is a snapshot and may still hold them.
                    if (uiEntity.hasLoadedPlayerUniqueStateListener) {
                        uiEntity.loadedPlayerUniqueStateListener.listener.IsLoadedPlayerChanged(e.isLoadedPlayer);
                    }
                }

            }
        }
    }

    public class CallLoadedPlayerUniqueStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {

        IGroup<UIEntity> listenerGroup;
        MetaContext metaContext;
        IContext<UIEntity> uiContext2;

        public CallLoadedPlayerUniqueStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext){
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.LoadedPlayerUniqueStateListener);

            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {

            // The flag reflects whether some entity in the context holds the unique LoadedPlayer
            // flag. Without one, the new listener gets no call.
            if (!metaContext.isLoadedPlayer) {
                return;
            }
            listener.loadedPlayerUniqueStateListener.listener.IsLoadedPlayerChanged(true);
        }
    }
}
