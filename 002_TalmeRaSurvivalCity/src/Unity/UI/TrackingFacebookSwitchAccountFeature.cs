/*
 * Records a tracking event with a player economy snapshot each time a UI entity gains or replaces
 * its Facebook switch-success component. The collector picks up that component, the filter
 * confirms it is still present, and Execute records one event per entity. The feature class only
 * wraps this single system so it can be registered.
 */
using System.Collections.Generic;
using Entitas;
using SVShared = TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI
{

    public class RecordFacebookSwitchAccountSystem : ReactiveSystem<UIEntity>
    {
        readonly CoreContext coreContext;
        readonly ITracking tracking;
        readonly SVShared.IPlayerEconomyService playerEconomyService;

        public RecordFacebookSwitchAccountSystem(UIContext uiContext, CoreContext coreContext, ITracking tracking,
        SVShared.IPlayerEconomyService playerEconomyService) : base(uiContext)
        {
            this.coreContext = coreContext;
            this.tracking = tracking;
            this.playerEconomyService = playerEconomyService;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.FacebookSwitchSuccess);
        }

        protected override bool Filter(UIEntity entity)
        {
            // This drops entities whose switch-success component was removed again before the
            // system ran.
            return entity.hasFacebookSwitchSuccess;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            foreach (var entity in entities)
            {
                // The component's contents are not read; only the fact of the switch is recorded,
                // together with the economy snapshot.
                tracking.RecordFacebookSwitchAccount(playerEconomyService.CreateSnapshot(coreContext));
            }
        }
    }


    public class TrackingFacebookSwitchAccountFeature : Feature {

        public TrackingFacebookSwitchAccountFeature(UIContext uiContext, CoreContext coreContext, ITracking tracking,
            SVShared.IPlayerEconomyService playerEconomyService) {
                Add (new RecordFacebookSwitchAccountSystem(uiContext, coreContext, tracking, playerEconomyService));
        }
    }
}
