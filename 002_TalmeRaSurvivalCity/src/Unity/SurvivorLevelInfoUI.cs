/*
 * Shows a survivor's level and experience and whether the survivor limit is reached. SetUp stores
 * the listener entity and registers for the limit flag and for locked and unlocked survivor info
 * keyed by the given identifier. Locked survivors read level and experience from their balance
 * values, take max experience from the level balance table and never count as max level. Unlocked
 * survivors read from their available config and register two more listeners on the stored
 * listener entity, which then supply max experience and the max-level flag. SetUp must run before
 * unlocked info arrives, since that path looks up the listener entity by the stored id.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorLevelInfoUI : 
        MonoBehaviour,
        ILockedSurvivorInfoStateListener,
        IUnlockedSurvivorInfoStateListener,
        ISurvivorLimitReachedUniqueStateListener,
        ISurvivorAvailableMaxExperienceConfigStateListener,
        ISurvivorAvailableMaxLevelConfigStateListener
    {
        /// <summary>
        /// When set, experience is shown whatever the lock or max-level state.
        /// </summary>
        public bool AlwaysShowExperience;
        
        public BoolViews SurvivorLimitReachedViews;
        public IntViews LevelViews;
        public FloatViews ExperienceViews;
        public FloatViews MaxExperienceViews;
        public BoolViews IsMaxLevelReachedViews;
        public BoolViews ShowExperienceViews;

        /// <summary>
        /// Kept so the unlocked path can attach further listeners to the same UI entity later.
        /// </summary>
        private UIEntityId listenerEntityId;
        
        /// <summary>
        /// Set by the locked and unlocked callbacks and read by UpdateShowExperience.
        /// </summary>
        private bool unlocked;

        public void SetUp(UIEntityId identifier, global::UIEntity listener)
        {
            listenerEntityId = listener.id.value;
            
            listener.ReplaceSurvivorLimitReachedUniqueStateListener(this);
            
            listener.ReplaceLockedSurvivorInfoStateListener(identifier, this);
            listener.ReplaceUnlockedSurvivorInfoStateListener(identifier, this);
        }

        public void CleanUp()
        {
            SurvivorLimitReachedViews.Clear();
            LevelViews.Clear();
            ExperienceViews.Clear();
            MaxExperienceViews.Clear();
            IsMaxLevelReachedViews.Clear();
            ShowExperienceViews.Clear();
            listenerEntityId = UIEntityId.Empty;
            unlocked = false;
        }

        void ILockedSurvivorInfoStateListener.LockedSurvivorInfoChanged(MetaEntityId newMetaEntityId)
        {
            MetaContext meta = UnityContexts.SharedInstance.Contexts.meta;
            global::MetaEntity survivorEntity = meta.GetEntityWithId(newMetaEntityId);

            unlocked = false;
            LevelViews.Value = survivorEntity.survivorBalanceValues.value.meta.level.level;
            ExperienceViews.Value = survivorEntity.survivorBalanceValues.value.meta.level.experience;
            
            global::MetaEntity levelBalanceEntity = UnityContexts.SharedInstance.Contexts.meta
                .GetEntityWithSurvivorLevelBalanceValues(survivorEntity.survivorBalanceValues.value.meta.level.level);
            // The level balance entry for the survivor's current level supplies the experience
            // needed to reach the next level.
            MaxExperienceViews.Value = levelBalanceEntity.survivorLevelBalanceValues.expForNextLevel;
            // A locked survivor is never treated as max level, whatever its level.
            IsMaxLevelReachedViews.Value = false;

            UpdateShowExperience();
        }

        void ILockedSurvivorInfoStateListener.LockedSurvivorInfoRemoved()
        {
        }
        
        /// <summary>
        /// Like the locked path, this calls UpdateShowExperience to refresh the show-experience flag.
        /// </summary>
        void IUnlockedSurvivorInfoStateListener.UnlockedSurvivorInfoChanged(MetaEntityId newMetaEntityId)
        {
            unlocked = true;
            MetaContext meta = UnityContexts.SharedInstance.Contexts.meta;
            global::MetaEntity survivorEntity = meta.GetEntityWithId(newMetaEntityId);
            
            LevelViews.Value = survivorEntity.survivorAvailableConfig.level.level;
            ExperienceViews.Value = survivorEntity.survivorAvailableConfig.level.experience;

            // After CleanUp the stored id is Empty; if no entity matches, no max-experience or
            // max-level listeners are added.
            global::UIEntity uiListenerEntity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);

            if (uiListenerEntity != null)
            {
                // These listeners are keyed by the survivor's meta id, so they report that
                // survivor's max experience and max-level state.
                uiListenerEntity.ReplaceSurvivorAvailableMaxExperienceConfigStateListener(newMetaEntityId, this);
                uiListenerEntity.ReplaceSurvivorAvailableMaxLevelConfigStateListener(newMetaEntityId, this);
            }

            UpdateShowExperience();
        }
        
        void IUnlockedSurvivorInfoStateListener.UnlockedSurvivorInfoRemoved()
        {
        }
        
        void ISurvivorAvailableMaxLevelConfigStateListener.IsSurvivorAvailableMaxLevelConfigChanged(bool newValue)
        {
            IsMaxLevelReachedViews.Value = newValue;
            // Reaching or leaving max level changes the show-experience rule, so it is
            // re-evaluated here.
            UpdateShowExperience();
        }

        void ISurvivorLimitReachedUniqueStateListener.IsSurvivorLimitReachedChanged(bool newValue)
        {
            SurvivorLimitReachedViews.Value = newValue;
        }
        
        void ISurvivorAvailableMaxExperienceConfigStateListener.SurvivorAvailableMaxExperienceConfigChanged(float newValue)
        {
            MaxExperienceViews.Value = newValue;
        }

        void ISurvivorAvailableMaxExperienceConfigStateListener.SurvivorAvailableMaxExperienceConfigRemoved()
        {
        }

        /// <summary>
        /// With AlwaysShowExperience off, experience shows only for an unlocked survivor below max
        /// level. For example, unlocked and not at max gives true; unlocked and at max gives false;
        /// locked gives false.
        /// </summary>
        private void UpdateShowExperience()
        {
            ShowExperienceViews.Value = AlwaysShowExperience ? true : (unlocked && !IsMaxLevelReachedViews.Value);
        }
    }
}
