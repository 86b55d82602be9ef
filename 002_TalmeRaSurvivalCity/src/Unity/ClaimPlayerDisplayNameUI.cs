/*
 * Drives the screen where a player claims a display name. It checks a typed name, sends a claim
 * command, and fires triggers on the button click and on the response command. Player-name state
 * decides whether the name counts as claimed. An input-field listener replaces surrogate
 * characters while the player types, and CleanUp detaches that listener again.
 */
using System;
using System.Text.RegularExpressions;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;
using UnityEngine.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ClaimPlayerDisplayNameUI : UIListenerBaseBehaviour , IPlayerNameUniqueStateListener, IClaimPlayerDisplayNameResponseCommandGroupEventListener
    {
        public InputField playerNameInputField;
        public TriggerViews displayNameResponseViews;
        public TriggerViews claimNameButtonClickedViews;
        public BoolViews validDisplayNameViews;
        public BoolViews badWordViews;
        public BoolViews claimedDisplayNameViews;

        /// <summary>
        /// Filled on the first call to IsBadWord from a comma-separated text resource.
        /// </summary>
        private string[] badWords;
        
        protected override void BeforeInitialize()
        {
            displayNameResponseViews.Clear();
            claimNameButtonClickedViews.Clear();
            validDisplayNameViews.Clear();
            claimedDisplayNameViews.Clear();
            badWordViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddClaimPlayerDisplayNameResponseCommandGroupEventListener(this);
            listener.AddPlayerNameUniqueStateListener(this);

            if (playerNameInputField != null)
            {
                playerNameInputField.onValueChanged.AddListener(OnValueChanged);
            }
        }

        private void OnValueChanged(string arg0)
        {
            // Do not allow entering emojis.
            var newString = Regex.Replace(arg0, @"\p{Cs}", "?");
            // \p{Cs} matches each UTF-16 surrogate, so an emoji stored as a surrogate pair becomes
            // two question marks; A followed by one such emoji turns into A??. If setting the text
            // raises onValueChanged again, the cleaned string compares equal and the loop ends.
            if(arg0.CompareTo(newString) != 0) {
                playerNameInputField.text = newString;
            }
        }

        public override void CleanUp()
        {
            base.CleanUp();
            
            if (playerNameInputField != null)
            {
                playerNameInputField.onValueChanged.RemoveListener(OnValueChanged);
            }
        }

        public void DisplayNameIsValid(string name)
        {
            // The name needs a first letter (ASCII, an umlaut or ß) followed by 2 to 15 letters,
            // digits or underscores, so 3 to 16 characters in all. For example, Al_9 passes, while
            // Al and 9Al fail.
            var hasCorrectLength = Regex.IsMatch(name, @"^[a-zäöüßA-ZÄÖÜ][a-zäöüßA-ZÄÖÜ0-9_]{2,15}$");
            var containsBadWord = false;
            
            validDisplayNameViews.Value = hasCorrectLength && !containsBadWord;
            badWordViews.Value = containsBadWord;
        }

        public void ClaimPlayerDisplayName(string name)
        {
            // The trigger fires right away, before any response arrives.
            UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddClaimPlayerDisplayNameCommand(name);
            claimNameButtonClickedViews.Trigger();
        }

        public void ClaimPlayerDisplayNameResponseCommandAdded(CommandEntityId entityId, ClaimPlayerDisplayNameResponseCommandComponent component)
        {
            // Fires on any response command, and the command's contents are not read here.
            displayNameResponseViews.Trigger();
        }
        public void ClaimPlayerDisplayNameResponseCommandRemoved(CommandEntityId entityId, ClaimPlayerDisplayNameResponseCommandComponent component)
        {
        }

        public void PlayerNameChanged(string newUserName, string newDisplayName, bool newClaimedDisplayName)
        {
            // Only show the claim display name screen if the player does not have a display name already and is NOT connected to Facebook.
            if (!UnityContexts.SharedInstance.UI.isFacebookConnected)
            {
                claimedDisplayNameViews.Value = newClaimedDisplayName;
            }
            else
            {
                // With the flag set, the views read as claimed whatever newClaimedDisplayName
                // says.
                claimedDisplayNameViews.Value = true;
            }
        }

        public void PlayerNameRemoved()
        {
        }


        private bool IsBadWord(string name)
        {
            if (badWords == null)
            {
                // Loaded once and kept, so every later call reuses the array.
                var text = Resources.Load<TextAsset>("badWordsList").text;
                badWords = text.Split(',');
            }
            
            var lowerCaseName = name.ToLower();
            foreach (var word in badWords)
            {
                // Finds a listed word anywhere in the name, either as typed or lowercased. A
                // lowercase list entry therefore also catches mixed-case spellings of that word.
                if (name == word || name.Contains(word) || lowerCaseName == word || lowerCaseName.Contains(word))
                {
                    return true;
                }
            }

            return false;
        }
    }
}
