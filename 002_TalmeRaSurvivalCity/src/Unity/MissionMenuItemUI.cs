/*
 * Shows one mission row bound to a core entity. Listeners for the mission, its active run, its
 * finish flag, its availability window, its remaining time and its rewards feed view bindings. The
 * hasActiveMission and missionFinished flags track which phase the row is in. A click does nothing
 * while a mission is running; once the mission is finished, it records the survivors' experience
 * and level and emits a finish action; otherwise it stores a start-mission action and opens the
 * mission info pop-up. Survivor lookups use MissionId, which only MissionChanged sets to a real
 * mission.
 */
using System.Collections.Generic;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using System;
using UnityEngine;
using System.Linq;
using Entitas;


namespace TalmeRa.SurvivalCity.Unity
{
    public class MissionMenuItemUI : CoreEntityStateView, IMissionStateListener, IActiveMissionStateListener, IMissionFinishedStateListener, IAvailableMissionStateListener, IRemainingMissionTimeStateListener, IMissionRewardStateListener
    {
        public GameTimeViews missionTimeViews;
        public IntViews missionAvailabilityViews;
        public IntViews minimumRewardCountViews;
        public IntViews maximumRewardCountViews;
        public BoolViews maximumRewardAvailableViews;
        public IntViews difficultyViews;
        public StringViews missionIdViews;
        public BoolViews activeMissionViews;
        public BoolViews finishedMissionViews;
        public BoolViews standardMissionTypeViews;
        public GameTimeViews remainingMissionTimeViews;
        public FloatViews remainingMissionProgressViews;
        public StringViews firstSurvivorTypeViews;
        public BoolViews firstSurvivorActiveViews;
        public StringViews secondSurvivorTypeViews;
        public BoolViews secondSurvivorActiveViews;
        public StringViews rewardIdViews;
        public TriggerViews finishMissionButtonClickedViews;

        /// <summary>
        /// Set by MissionChanged; reset to Empty by InitializeListener and MissionRemoved.
        /// </summary>
        public MissionId MissionId{ get; private set; }

        bool hasActiveMission;
        bool missionFinished;

        /// <summary>
        /// End minus start of the active run, captured in ActiveMissionChanged and used as the
        /// denominator of the progress ratio.
        /// </summary>
        GameTime missionDuration = GameTime.Zero;

        /// <summary>
        /// True only between ActiveMissionChanged and either the finish flag turning true or the
        /// active mission being removed.
        /// </summary>
        bool IsActiveMissionNotFinished ()
        {
            return hasActiveMission && !missionFinished;
        }

        public override void InitializeListener (CoreEntityId identifier,UIEntity listener)
        {
            // Resets the phase flags before binding, so the row counts as neither active nor
            // finished until the listeners report otherwise.
            MissionId = MissionId.Empty;
            hasActiveMission = false;
            missionFinished = false;
           
            // Entitas Replace overwrites an existing listener component instead of failing as Add
            // would, so binding the same listener entity again retargets all six listeners.
            listener.ReplaceMissionStateListener(identifier, this);
            listener.ReplaceActiveMissionStateListener(identifier, this);
            listener.ReplaceMissionFinishedStateListener(identifier, this);
            listener.ReplaceAvailableMissionStateListener(identifier, this);
            listener.ReplaceRemainingMissionTimeStateListener(identifier, this);
            listener.ReplaceMissionRewardStateListener(identifier, this);
        }

        public void OnClick()
        {
            // A running, unfinished mission ignores clicks entirely.
            if(IsActiveMissionNotFinished())
            {
                return;
            }

            if(missionFinished)
            {
                // Records each on-mission survivor's current experience and level before the
                // finish action is emitted, so the finish-mission info holds the values from
                // before the mission completes.
                SurvivorMissionInfo[] infos = UnityContexts.SharedInstance.Contexts.core.GetEntitiesWithOnMission(MissionId).Select(e =>
                                                     {
                        return new SurvivorMissionInfo()
                        {
                            survivorId = e.survivor.survivorId,
                            experienceBeforeFinishMission = e.experience.value,
                            levelBeforeFinishMission = e.level.value
                        };
                    }).ToArray();

                // The finish-mission info is replaced in the UI context before the finish action
                // is created.
                UnityContexts.SharedInstance.UI.ReplaceFinishMissionInfo(MissionId, infos);

                GameTime gameTime = UnityContexts.SharedInstance.Contexts.core.gameTime.value;
                UnityContexts.SharedInstance.Action.CreateEntity().AddFinishMissionAction(MissionId, gameTime);

                finishMissionButtonClickedViews.Trigger();
            }
            else
            {
                // Neither running nor finished: the mission id goes into the UI context as the
                // pending start-mission action before the pop-up opens.
                UnityContexts.SharedInstance.UI.SetStartMissionAction(MissionId);
                Singletons.PlayMakerService.CreatePopUp(PlayMakerFsmEventType.GUI_MissionInfoPopUP);
            }
        }

        public void OnCancelMissionClick()
        {
            UIContext uiContext = UnityContexts.SharedInstance.UI;
            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
            ActionContext actionContext = UnityContexts.SharedInstance.Action;

            // The cancel action carries the entity id of the first enumerated survivor, not the
            // mission id.
            CoreEntity[] survivorEntities = coreContext.GetEntitiesWithOnMission(MissionId).ToArray();
            CoreEntity survivorEntity = survivorEntities[0];

            actionContext.CreateEntity().AddCancelMissionAction(survivorEntity.id.value);
        }

        bool IsStandardMissionType(MetaContext metaContext, TemplateId missionTemplateId)
        {
            MetaEntity missionMetaEntity = metaContext.GetEntityWithMissionBalanceValues(missionTemplateId);
            // Only missions whose meta balance values have the Standard type count as standard.
            return missionMetaEntity.missionBalanceValues.missionType == MissionType.Standard;
        }

        int GetMinimumRewardCount(MetaContext metaContext, TemplateId missionTemplateId)
        {
            MetaEntity missionMetaEntity = metaContext.GetEntityWithMissionBalanceValues(missionTemplateId);
            // The minimum is the number of base reward loot ids in the mission's balance values.
            return missionMetaEntity.missionBalanceValues.rewardLootIds.Length;
        }

        int GetMaximumRewardCount(MetaContext metaContext, TemplateId missionTemplateId)
        {
			// Sums the loot ids of every bonus-loot entity for this template. Example: two
			// entities with 1 and 2 ids give 3; no entities give 0.
			HashSet<MetaEntity> missionBonusLootEntities = metaContext.GetEntitiesWithMissionBonusLootValues(missionTemplateId);
            int maximumRewardCount = 0;
            foreach(MetaEntity missionBonusLootEntity in missionBonusLootEntities)
            {
                maximumRewardCount += missionBonusLootEntity.missionBonusLootValues.rewardLootIds.Length;
            }

            return maximumRewardCount;

        }

        public void IsMissionFinishedChanged (bool newValue)
        {
            finishedMissionViews.Value = newValue;
            // The active view is recomputed from both flags, so marking the mission finished hides
            // the active state even while hasActiveMission is still true.
            missionFinished = newValue;

            activeMissionViews.Value = this.hasActiveMission && !missionFinished;
        }
        public void ActiveMissionChanged (GameTime newStartTime, GameTime newEndTime, float newSuccessChance)
        {
            this.hasActiveMission = true;
            activeMissionViews.Value = this.hasActiveMission && !missionFinished;

            // Stored for RemainingMissionTimeChanged to turn remaining time into progress.
            missionDuration = newEndTime - newStartTime;

            CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
            HashSet<CoreEntity> survivors = coreContext.GetEntitiesWithOnMission(MissionId);
            int survivorCount = 0;
            // The first enumerated survivor fills the first slot, and every later one writes the
            // second slot. With one survivor, the second-slot views are left as they were.
            foreach (CoreEntity survivor in survivors)
            {
                if(survivorCount == 0)
                {
                    CoreEntity survivorEntity = coreContext.GetEntityWithId(survivor.activeSurvivor.playerTemplate);
                    firstSurvivorTypeViews.Value = survivorEntity.survivorTemplate.templateId.ToString();
                    firstSurvivorActiveViews.Value = true;
                }
                else
                {
                    CoreEntity survivorEntity = coreContext.GetEntityWithId(survivor.activeSurvivor.playerTemplate);
                    secondSurvivorTypeViews.Value = survivorEntity.survivorTemplate.templateId.ToString();          
                    secondSurvivorActiveViews.Value = true;
                }
                survivorCount++;
            }

        }

        public void ActiveMissionRemoved ()
        {
            hasActiveMission = false;
            activeMissionViews.Value = this.hasActiveMission && !missionFinished;

        }

        public void AvailableMissionChanged (GameTime newDuration, GameTime newAvailableUntil, MissionDifficultyType newDifficultyType, float newSuccessChanceBase, float newSuccessChanceForAdditionalSurvivor, float newSuccessChanceForFirstSurvivor, float newFirstSurvivorLevelBonusChance, float newSecondSurvivorLevelBonusChance, float newIntelligenceStatBonusChance)
        {
            missionTimeViews.Value = newDuration;
            // Counts days inclusively. Example: available until day 7 and today is day 5 gives 7 -
            // 5 + 1 = 3.
            missionAvailabilityViews.Value = newAvailableUntil.day - UnityContexts.SharedInstance.Contexts.core.date.day + 1;
            difficultyViews.Value = (int)newDifficultyType;

        }
        public void AvailableMissionRemoved ()
        {
        }

        public void RemainingMissionTimeChanged (GameTime newValue)
        {
            remainingMissionTimeViews.Value = newValue;
            // Progress is the share of the run already elapsed. Example: 1 hour remaining of a
            // 4-hour run gives 1 - 0.25 = 0.75.
            remainingMissionProgressViews.Value = 1 - (newValue / missionDuration);

        }

        public void RemainingMissionTimeRemoved ()
        {
        }            

        public void MissionRewardChanged (string[] newRewardIds)
        {
            // Only the first reward id is shown.
            rewardIdViews.Value = newRewardIds[0];
        }

        public void MissionRewardRemoved ()
        {          
        }

        public void MissionChanged (MissionId newMissionId, TemplateId newMissionTemplateId, TemplateId newDifficulty)
        {
            this.MissionId = newMissionId;

            MetaContext metaContext = UnityContexts.SharedInstance.Contexts.meta;
            minimumRewardCountViews.Value = GetMinimumRewardCount(metaContext, newMissionTemplateId);
            int maximumBonusRewardCount = GetMaximumRewardCount(metaContext, newMissionTemplateId);
            // The maximum is the base count plus all bonus loot. Example: 2 base and 3 bonus give
            // 5, and the maximum-reward view turns on only because the bonus is above 0.
            maximumRewardCountViews.Value = minimumRewardCountViews.Value + maximumBonusRewardCount;
            maximumRewardAvailableViews.Value = maximumBonusRewardCount > 0;
            standardMissionTypeViews.Value = IsStandardMissionType(metaContext, newMissionTemplateId);
            missionIdViews.Value = newMissionTemplateId.value;
        }

        public void MissionRemoved ()
        {
            // Resets only the mission-derived views. Views fed by the other listeners keep their
            // values until CleanUp.
            MissionId = MissionId.Empty;
            minimumRewardCountViews.Value = 0;
            maximumRewardCountViews.Value = 0;
            maximumRewardAvailableViews.Value = false;
            standardMissionTypeViews.Value = false;
            missionIdViews.Value = string.Empty;
        }

        #region implemented abstract members of UIStateView

        /// <summary>
        /// Clears every binding. The phase flags and MissionId are reset in InitializeListener
        /// instead.
        /// </summary>
        protected override void CleanUp ()
        {
            missionTimeViews.Clear();
            missionAvailabilityViews.Clear();
            minimumRewardCountViews.Clear();
            maximumRewardCountViews.Clear();
            maximumRewardAvailableViews.Clear();
            difficultyViews.Clear();
            missionIdViews.Clear();
            activeMissionViews.Clear();
            finishedMissionViews.Clear();
            standardMissionTypeViews.Clear();
            remainingMissionTimeViews.Clear();
            remainingMissionProgressViews.Clear();
            firstSurvivorTypeViews.Clear();
            firstSurvivorActiveViews.Clear();
            secondSurvivorTypeViews.Clear();
            secondSurvivorActiveViews.Clear();
            rewardIdViews.Clear();
            finishMissionButtonClickedViews.Clear();
        }

        #endregion


    }
}
