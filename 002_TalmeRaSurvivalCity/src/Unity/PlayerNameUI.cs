/*
 * Shows the player's user name, display name and whether the display name is claimed. It registers
 * one unique-state listener and copies each change into the views.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class PlayerNameUI : UIListenerBaseBehaviour,
        IPlayerNameUniqueStateListener
    {
        public StringViews displayNameViews;
        public StringViews userNameViews;
        public BoolViews claimedDisplayNameViews;

        /// <summary>
        /// The views start empty until the first name change.
        /// </summary>
        protected override void BeforeInitialize()
        {
            displayNameViews.Clear();
            userNameViews.Clear();
            claimedDisplayNameViews.Clear();
        }

        #region Override methods

        protected override void Initialize(UIEntity listener)
        {
            listener.AddPlayerNameUniqueStateListener(this);
        }

        #endregion

        #region Callback

        // Player Name callback
        public void PlayerNameRemoved()
        {
        }

        /// <summary>
        /// The three views update together from one event. PlayerNameRemoved leaves them unchanged.
        /// </summary>
        public void PlayerNameChanged(string newUserName, string newDisplayName, bool newClaimedDisplayName)
        {
            displayNameViews.Value = newDisplayName;
            userNameViews.Value = newUserName;
            claimedDisplayNameViews.Value = newClaimedDisplayName;
        }

        #endregion
    }
}
