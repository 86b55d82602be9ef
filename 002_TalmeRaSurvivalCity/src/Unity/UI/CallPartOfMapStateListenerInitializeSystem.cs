/*
 * When a part-of-map listener is added to the UI context, reads PartOfMap from the meta entity it
 * targets and hands the listener that map entity id at once. Later adds and removes are covered by
 * NotifyPartOfMapStateListenerOnChangeSystem.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class CallPartOfMapStateListenerInitializeSystem : IInitializeSystem, ITearDownSystem {
        IGroup<UIEntity> listenerGroup;

        readonly IContext<UIEntity> uiContext2;
        readonly MetaContext metaContext;

        public CallPartOfMapStateListenerInitializeSystem(IContext<UIEntity> uiContext2, MetaContext metaContext) {
            this.metaContext = metaContext;
            this.uiContext2 = uiContext2;
        }

        public void Initialize() {
            listenerGroup = uiContext2.GetGroup(UIMatcher.PartOfMapStateListener);
            listenerGroup.OnEntityAdded += Execute;
        }

        public void TearDown() {
            listenerGroup.OnEntityAdded -= Execute;
            listenerGroup = null;
        }

        void Execute(IGroup<UIEntity> group, UIEntity listener, int index, IComponent component) {
            // The lookup can give null, as the check below shows, and that case produces no call.
            var target = metaContext.GetEntityWithId(listener.partOfMapStateListener.targetEntityId);
            if (target != null && target.hasPartOfMap) {
                listener.partOfMapStateListener.listener.PartOfMapChanged(target.partOfMap.mapEntityId);
            }
        }
    }
}
