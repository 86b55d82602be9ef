/*
 * Reports the MapRewardsClaimed flag of a meta entity to UI listeners indexed under that entity's
 * id, passing its state at execute time each time the flag is set or cleared. Only the change
 * notifier is registered in this composite, so a listener added while the flag is already set
 * hears nothing until the flag next changes.
 */
namespace TalmeRa.SurvivalCity.Unity.UI {
    using System.Collections.Generic;
    using Entitas;

    public class MapRewardsClaimedStateListenerSystems : Systems {


        public MapRewardsClaimedStateListenerSystems(MetaContext metaContext, UIContext uiContext2) {
            Add(new NotifyMapRewardsClaimedStateListenerOnChangeSystem(metaContext, uiContext2));

            Add(new CallMapRewardsClaimedStateListenerInitializeSystem(uiContext2, metaContext));

        }
    }


    public class NotifyMapRewardsClaimedStateListenerOnChangeSystem : ReactiveSystem<MetaEntity> {
        UIContext uiContext;

        public NotifyMapRewardsClaimedStateListenerOnChangeSystem(MetaContext targetContext, UIContext uiContext2) : base(targetContext) {
            this.uiContext = uiContext2;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context) {
            return context.CreateCollector(MetaMatcher.MapRewardsClaimed.AddedOrRemoved());
        }

        protected override bool Filter(MetaEntity entity) {
            // The listener index is keyed by id value, so entities without Id are skipped.
            return entity.hasId;
        }

        protected override void Execute(List<MetaEntity> entities) {
            foreach (var e in entities) {
                // A fresh copy of the index result keeps enumeration stable if callbacks change
                // listener components, and the has-check skips listeners that lost theirs during
                // the loop.
                var uiEntities = new List<UIEntity>(uiContext.GetEntitiesWithMapRewardsClaimedStateListener(e.id.value));

                foreach (var uiEntity in uiEntities) {
                    if (uiEntity.hasMapRewardsClaimedStateListener) {
                        uiEntity.mapRewardsClaimedStateListener.listener.IsMapRewardsClaimedChanged(e.isMapRewardsClaimed);
                    }
                }

            }
        }
    }
}
