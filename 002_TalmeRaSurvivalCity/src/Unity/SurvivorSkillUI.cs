/*
 * Drives the skill part of a survivor panel: adrenaline bar and maximum, skill duration, unlocked
 * and pending flags, and the switch between slider and button. The night listener is added once in
 * Initialize, while SetUpForSurvivor retargets the per-survivor listeners on the same listener
 * entity. Incoming adrenaline values are not shown at once but eased toward over one second in
 * Update, and only while a night is active and the skill is unlocked. Clicking the skill creates
 * an action entity naming the survivor.
 */
using UnityEngine;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorSkillUI : UIListenerBaseBehaviour, INightUniqueStateListener, IAdrenalineCurrentStateListener,
        IAdrenalineMaxStateListener, ISurvivorSkillActiveStateListener, IAdrenalineFullStateListener,
        ISurvivorSkillDurationStateListener, ISurvivorTotalSkillDurationStateListener, ISurvivorSkillUnlockedStateListener, ISurvivorSkillActivationPendingStateListener
    {
        public BoolViews AdrenalineFullViews;
        public BoolViews ButtonSliderToggleViews;
        public BoolViews SurvivorSkillUnlockedViews;
        public BoolViews NightActiveAndSkillUnlockedViews;
        public BoolViews ActivationPendingViews;
        public BoolViews SurvivorSkillCurrentlyActiveViews;
        public FloatViews CurrentAdrenalineViews;
        public FloatViews MaxAdrenalineViews;
        public FloatViews SurvivorSkillCurrentDurationViews;
        public FloatViews SurvivorTotalSkillDurationViews;

        private TalmeRa.SurvivalCity.SVShared.CoreEntityId survivorId;
        /// <summary>
        /// These flags mirror the latest callbacks so that combined views can be recomputed
        /// whenever either input changes.
        /// </summary>
        private bool adrenalineAtMax = false, survivorSkillActive = false, survivorSkillUnlocked = false, nightActive = false;

        /// <summary>
        /// lerpTime is the easing length in seconds, the unit of Time.deltaTime; currentLerpTime
        /// counts up to it after each new target, and lerpStart is the value shown when that target
        /// arrived.
        /// </summary>
        private float currentAdrenaline = 0f, currentLerpTime, lerpStart, lerpTime = 1;

        /// <summary>
        /// Resets every flag, the easing state and all views, so nothing from a previous survivor
        /// stays visible.
        /// </summary>
        protected override void BeforeInitialize()
        {
            survivorSkillUnlocked = false;
            nightActive = false;
            lerpTime = 1f;
            currentLerpTime = 0f;
            lerpStart = 0f;
            adrenalineAtMax = false;
            survivorSkillActive = false;
            currentAdrenaline = 0f;
            ButtonSliderToggleViews.Clear();
            AdrenalineFullViews.Clear();
            CurrentAdrenalineViews.Clear();
            MaxAdrenalineViews.Clear();
            SurvivorSkillCurrentDurationViews.Clear();
            SurvivorTotalSkillDurationViews.Clear();
            SurvivorSkillUnlockedViews.Clear();
            NightActiveAndSkillUnlockedViews.Clear();
            ActivationPendingViews.Clear();
            SurvivorSkillCurrentlyActiveViews.Clear();
        }
        
        protected override void Initialize(UIEntity listener)
        {
            // Added rather than replaced, since night state does not depend on the survivor.
            listener.AddNightUniqueStateListener(this);
        }

        internal void SetUpForSurvivor(CoreEntityId entityId)
        {
            survivorId = entityId;
            var listener = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
            // Listeners are attached only if the listener entity exists; the slider and button
            // toggle is recomputed either way from the flags already held.
            if (listener != null)
            {
                listener.ReplaceAdrenalineCurrentStateListener(survivorId, this);
                listener.ReplaceAdrenalineMaxStateListener(survivorId, this);
                listener.ReplaceSurvivorSkillActiveStateListener(survivorId, this);
                listener.ReplaceAdrenalineFullStateListener(survivorId, this);
                listener.ReplaceSurvivorSkillDurationStateListener(survivorId, this);
                listener.ReplaceSurvivorTotalSkillDurationStateListener(survivorId, this);
                listener.ReplaceSurvivorSkillUnlockedStateListener(survivorId, this);
                listener.ReplaceSurvivorSkillActivationPendingStateListener(survivorId, this);
            }
            ToggleSliderButtonViews();
        }

        public override void CleanUp()
        {
            // Only the toggle flags and the survivor id are reset here; the remaining state is
            // reset in BeforeInitialize.
            base.CleanUp();
            adrenalineAtMax = survivorSkillActive = false;
            survivorId = CoreEntityId.Empty;
        }

        public void OnSurvivorSkillClick()
        {
            // After CleanUp, survivorId is Empty, so a click then creates an action for the empty
            // id.
            UnityContexts.SharedInstance.Action.CreateEntity().AddSurvivorSkillAction(survivorId);
        }

        public void NightChanged(NightId newId)
        {
            // NightActiveAndSkillUnlockedViews needs both conditions;
            // IsSurvivorSkillUnlockedChanged handles the case where unlocking arrives during a
            // night.
            nightActive = true;
            if (survivorSkillUnlocked)
            {
                NightActiveAndSkillUnlockedViews.Value = true;
            }
        }

        public void NightRemoved()
        {
            nightActive = NightActiveAndSkillUnlockedViews.Value = false;
        }

        public void AdrenalineCurrentChanged(float newValue)
        {
            // Starts a new ease from the value on screen, not from the previous target, so a
            // change during an animation continues smoothly. Example: shown 20, new value 50:
            // after 0.5 s Update shows 35, and after 1 s or more it holds 50.
            lerpStart = CurrentAdrenalineViews.Value;
            currentAdrenaline = newValue;
            currentLerpTime = 0f;
        }

        private void Update()
        {
            // Outside a night or with the skill locked, the shown value stays frozen while targets
            // still update.
            if (survivorSkillUnlocked && nightActive)
            {
                currentLerpTime += Time.deltaTime;
                if (currentLerpTime > lerpTime)
                {
                    // Clamping keeps the lerp fraction at most 1, so the shown value settles
                    // exactly on the target.
                    currentLerpTime = lerpTime;
                }
                CurrentAdrenalineViews.Value = Mathf.Lerp(lerpStart, currentAdrenaline, currentLerpTime / lerpTime);
            }
        }

        public void AdrenalineCurrentRemoved()
        {
        }

        public void AdrenalineMaxChanged(float newValue)
        {
            MaxAdrenalineViews.Value = newValue;
        }

        public void AdrenalineMaxRemoved()
        {
        }

        public void IsSurvivorSkillActiveChanged(bool newValue)
        {
            survivorSkillActive = newValue;
            ToggleSliderButtonViews();
        }

        public void IsAdrenalineFullChanged(bool newValue)
        {
            adrenalineAtMax = AdrenalineFullViews.Value = newValue;
            ToggleSliderButtonViews();
        }

        public void SurvivorSkillDurationChanged(int newValue)
        {
            SurvivorSkillCurrentDurationViews.Value = newValue;
            // A duration value means the skill is running; its removal below marks it inactive
            // again.
            SurvivorSkillCurrentlyActiveViews.Value = true;
        }

        public void SurvivorSkillDurationRemoved()
        {
            SurvivorSkillCurrentlyActiveViews.Value = false;
        }

        public void SurvivorTotalSkillDurationChanged(int newValue)
        {
            SurvivorTotalSkillDurationViews.Value = newValue;
        }

        public void SurvivorTotalSkillDurationRemoved()
        {
        }

        private void ToggleSliderButtonViews()
        {
            // The toggle is true only when adrenaline is full and the skill is not active; every
            // other combination sets it false.
            if (!adrenalineAtMax)
            {
                ButtonSliderToggleViews.Value = false;
            }
            else if (adrenalineAtMax && !survivorSkillActive)
            {
                ButtonSliderToggleViews.Value = true;
            }
            else if (adrenalineAtMax && survivorSkillActive)
            {
                ButtonSliderToggleViews.Value = false;
            }
        }
        
        public void IsSurvivorSkillUnlockedChanged(bool newValue)
        {
            // The same value feeds the stored flag and the unlocked views; the combined view
            // changes only during a night.
            survivorSkillUnlocked = SurvivorSkillUnlockedViews.Value = newValue;
            if (nightActive)
            {
                NightActiveAndSkillUnlockedViews.Value = newValue;
            }
        }

        public void IsSurvivorSkillActivationPendingChanged(bool newValue)
        {
            ActivationPendingViews.Value = newValue;
        }
    }
}
