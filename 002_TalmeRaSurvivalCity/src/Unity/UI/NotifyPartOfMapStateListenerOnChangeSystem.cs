/*
 * Relays PartOfMap adds and removes on meta entities with an Id to the UI listeners indexed by
 * that id. Listeners get PartOfMapChanged with the map entity id, or PartOfMapRemoved when the
 * component is no longer there.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyPartOfMapStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyPartOfMapStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            // AddedOrRemoved collects the entity on either transition; Execute then reads its
            // current state to pick which call to make.
            return context.CreateCollector(MetaMatcher.PartOfMap.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            // Listener lookup needs e.id.value, so entities without Id are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                if (e.hasPartOfMap) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPartOfMapStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasPartOfMapStateListener) {
                            listener.partOfMapStateListener.listener.PartOfMapChanged(e.partOfMap.mapEntityId);
                        }
                    }
                } else {
                    // The list is refilled here as well, because each collected entity has its own
                    // set of listeners.
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithPartOfMapStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasPartOfMapStateListener) {
                            listener.partOfMapStateListener.listener.PartOfMapRemoved();
                        }
                    }
                }
            }
        }
    }
}
