/*
 * Mirrors whether the player's display name is claimed into boolean views, clearing them before
 * registering for player-name updates.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.UI;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ClaimedPlayerDisplayNameUI : UIListenerBaseBehaviour, IPlayerNameUniqueStateListener
    {
        public BoolViews claimedDisplayNameViews;

        protected override void BeforeInitialize()
        {
            claimedDisplayNameViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddPlayerNameUniqueStateListener(this);
        }

        /// <summary>
        /// The user name and display name are ignored; only the claimed flag is shown.
        /// </summary>
        public void PlayerNameChanged(string newUserName, string newDisplayName, bool newClaimedDisplayName)
        {
            claimedDisplayNameViews.Value = newClaimedDisplayName;
        }

        /// <summary>
        /// Removal leaves the last claimed state shown.
        /// </summary>
        public void PlayerNameRemoved()
        {
        }
    }
}
