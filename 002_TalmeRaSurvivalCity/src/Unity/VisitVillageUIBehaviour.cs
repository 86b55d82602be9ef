/*
 * Sends village-visit requests as action entities and fires a loading trigger each time one is
 * sent. It also mirrors the stranger-village flag onto bool views. The three visit methods differ
 * only in the action they create.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class VisitVillageUIBehaviour : UIListenerBaseBehaviour, IStrangerVillageUniqueStateListener
    {
        public BoolViews strangerVillageViews;
        public TriggerViews loadVillageStartedViews;

        protected override void BeforeInitialize()
        {
            strangerVillageViews.Clear();
            loadVillageStartedViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            // Replace rather than Add, so running Initialize again on the same entity overwrites
            // this listener instead of failing.
            listener.ReplaceStrangerVillageUniqueStateListener(this);
        }

        public void VisitVillageWithId(string village)
        {
            var villageId = new VillageId(village);
            // Visiting by village id leaves the player id empty. VisitVillage below does the
            // reverse, so exactly one identifier is filled in each request.
            UnityContexts.SharedInstance.Action.CreateEntity().AddVisitVillageAction(PlayerId.Empty, villageId, VillageType.Current);
            loadVillageStartedViews.Trigger();
        }

        public void VisitVillage(string player)
        {
            var playerId = new PlayerId(player);
            UnityContexts.SharedInstance.Action.CreateEntity().AddVisitVillageAction(playerId, VillageId.Empty, VillageType.Current);
            loadVillageStartedViews.Trigger();
        }

        public void VisitHomeVillage()
        {
            // Going home is a flag-only action with no ids.
            UnityContexts.SharedInstance.Action.CreateEntity().isVisitHomeVillageAction = true;
            loadVillageStartedViews.Trigger();
        }

        public void IsStrangerVillageChanged(bool newValue)
        {
            strangerVillageViews.Value = newValue;
        }
    }
}
