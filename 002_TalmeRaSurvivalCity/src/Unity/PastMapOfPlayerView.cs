/*
 * Presents one past-map record: the player and the map it links, its year number, and whether it
 * is that player's most current map. InitializeListener replaces both state listeners for the
 * bound entity id. The changed callbacks fill the child views and the removed callbacks clear
 * them. VisitMap turns the shown map entity back into a map id and queues a world-map switch
 * action.
 */
using System;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class PastMapOfPlayerView : PastMapOfPlayerStateView, IPastMapOfPlayerStateListener, IMostCurrentMapOfPlayerStateListener
    {
        public PlayerStateViews PlayerStateViews;
        public MapStateViews MapStateViews;
        public BoolViews IsMostCurrentMapViews;
        public IntViews YearNumberViews;

        #region implementation

        protected override void CleanUp()
        {
            this.PlayerStateViews.Clear();
            this.MapStateViews.Clear();
            IsMostCurrentMapViews.Clear();
            YearNumberViews.Clear();
        }

        public void VisitMap()
        {
            // MapStateViews must hold the id of a meta entity that still exists and carries a map
            // id, because the lookup result is used directly.
            UnityContexts.SharedInstance.Action.CreateEntity().AddSwitchWorldmapAction(UnityContexts.SharedInstance.Contexts.meta.GetEntityWithId(MapStateViews.Value).mapId.mapId);
        }

        public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
        {
            listener.ReplacePastMapOfPlayerStateListener(identifier, this);
            listener.ReplaceMostCurrentMapOfPlayerStateListener(identifier, this);
        }

        void IMostCurrentMapOfPlayerStateListener.MostCurrentMapOfPlayerChanged(MetaEntityId newPlayerEntityId, MetaEntityId newMapEntityId)
        {
            // Reacts only to the state being present; the player and map ids passed in are not
            // compared.
            IsMostCurrentMapViews.Value = true;
        }

        void IMostCurrentMapOfPlayerStateListener.MostCurrentMapOfPlayerRemoved()
        {
            IsMostCurrentMapViews.Value = false;
        }

        void IPastMapOfPlayerStateListener.PastMapOfPlayerChanged(MetaEntityId newPlayerEntityId, MetaEntityId newMapEntityId, int newYearNumber)
        {
            this.PlayerStateViews.Value = newPlayerEntityId;
            this.MapStateViews.Value = newMapEntityId;
            YearNumberViews.Value = newYearNumber;
        }

        void IPastMapOfPlayerStateListener.PastMapOfPlayerRemoved()
        {
            this.PlayerStateViews.Clear();
            this.MapStateViews.Clear();
            // The most-current flag is kept, because it comes from its own listener.
            YearNumberViews.Clear();
        }
        #endregion
    }
}
