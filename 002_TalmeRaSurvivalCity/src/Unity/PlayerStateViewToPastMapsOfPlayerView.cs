/*
 * Passes the bound player's meta id to a PastMapsOfPlayerView so that list shows only this
 * player's past maps. Cleanup resets it to Empty.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class PlayerStateViewToPastMapsOfPlayerView : PlayerStateView
    {
        public PastMapsOfPlayerView pastMapsOfPlayerView;

        #region implementation

        protected override void CleanUp()
        {
            pastMapsOfPlayerView.PlayerEntityId = MetaEntityId.Empty;
        }

        public override void InitializeListener(MetaEntityId identifier, UIEntity listener)
        {
            pastMapsOfPlayerView.PlayerEntityId = identifier;
        }


        #endregion
    }
}
