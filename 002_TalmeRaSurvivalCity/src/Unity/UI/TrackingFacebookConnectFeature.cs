/*
 * Records a tracking event carrying a player economy snapshot whenever a UI entity gains the
 * Facebook-connected flag. Entities that are also flagged as connected on start are ignored, so
 * only connections made during play are counted. The feature class only wraps this single system
 * so it can be added to a system tree.
 */
using System.Collections.Generic;
using Entitas;
using SVShared = TalmeRa.SurvivalCity.SVShared;
namespace TalmeRa.SurvivalCity.Unity.UI {

    public class RecordFacebookConnectSystem : ReactiveSystem<UIEntity>
    {
        readonly CoreContext coreContext;
        readonly ITracking tracking;
        readonly SVShared.IPlayerEconomyService playerEconomyService;

        public RecordFacebookConnectSystem(UIContext uiContext, CoreContext coreContext, ITracking tracking,
        SVShared.IPlayerEconomyService playerEconomyService) : base(uiContext)
        {
            this.coreContext = coreContext;
            this.tracking = tracking;
            this.playerEconomyService = playerEconomyService;
        }
        
        protected override ICollector<UIEntity> GetTrigger(IContext<UIEntity> context)
        {
            return context.CreateCollector(UIMatcher.FacebookConnected);
        }

        protected override bool Filter(UIEntity entity)
        {
            // Excluding the connected-on-start flag keeps a session that begins already connected
            // from being counted as a new connection.
            return entity.isFacebookConnected && !entity.isFacebookConnectedOnStart;
        }

        protected override void Execute(List<UIEntity> entities)
        {
            // One event with a fresh snapshot is recorded for each collected entity.
            foreach (var entity in entities)
            {
                tracking.RecordFacebookConnect(playerEconomyService.CreateSnapshot(coreContext));
            }
        }
    }


    public class TrackingFacebookConnectFeaturecs : Feature {

        public TrackingFacebookConnectFeaturecs(UIContext uiContext, CoreContext coreContext, Unity.ITracking tracking, 
            SVShared.IPlayerEconomyService playerEconomyService) {
                Add (new RecordFacebookConnectSystem(uiContext, coreContext, tracking, playerEconomyService));
        }
    }
}
