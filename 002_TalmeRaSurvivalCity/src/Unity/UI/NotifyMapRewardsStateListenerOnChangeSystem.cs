/*
 * Reacts to MapRewards being added to or removed from meta entities that have an Id. Each UI
 * listener indexed under that id gets MapRewardsChanged with rewardLootIds, or MapRewardsRemoved
 * if the component is gone.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.Unity.UI {
    public class NotifyMapRewardsStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        /// <summary>
        /// Reused on each Execute; it holds a copy of the matching listeners, so callbacks can add
        /// or remove listener components without changing the collection being looped over.
        /// </summary>
        readonly List<UIEntity> listeners = new List<UIEntity>();

        public NotifyMapRewardsStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.MapRewards.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // The branch follows the state when Execute runs, not the triggering event. If
                // MapRewards is added and then removed before this runs, the entity is collected
                // once and its listeners get MapRewardsRemoved.
                if (e.hasMapRewards) {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapRewardsStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasMapRewardsStateListener) {
                            listener.mapRewardsStateListener.listener.MapRewardsChanged(e.mapRewards.rewardLootIds);
                        }
                    }
                } else {
                    listeners.Clear();
                    listeners.AddRange(uiContext.GetEntitiesWithMapRewardsStateListener(e.id.value));
                    foreach (var listener in listeners) {
                        if (listener.hasMapRewardsStateListener) {
                            listener.mapRewardsStateListener.listener.MapRewardsRemoved();
                        }
                    }
                }
            }
        }
    }
}
