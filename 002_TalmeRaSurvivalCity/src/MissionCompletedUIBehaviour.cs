/*
 * Fills the mission completed screen from the UI context's finish mission info each time the
 * object is enabled, and keeps it current through state listeners. OnEnable clears every view,
 * reads the mission and its survivors, and creates listener entities: one for the mission's state
 * and one per survivor for the killed-on-mission flag. OnDisable destroys those entities and
 * resets their ids. OnOkClick sends the stored mission id and survivor ids, so it depends on an
 * OnEnable that found finish info and the mission.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using UnityEngine;

namespace TalmeRa.SurvivalCity
{
	public class MissionCompletedUIBehaviour : MonoBehaviour, IActiveMissionStateListener, ISurvivorExperienceGainStateListener, IAvailableMissionStateListener, IMissionRewardStateListener, IKilledOnMissionStateListener, IMissionSuccessfulStateListener
	{
		public StringViews firstSurvivorTypeViews;
		public StringViews firstSurvivorWeaponViews;
		public BoolViews firstSurvivorActiveViews;
		public BoolViews firstSurviorKilledOnMissionViews;
		public FloatViews firstSurvivorExperienceBeforeMissionViews;
		public IntViews firstSurvivorLevelBeforeMissionViews;
		public IntViews firstSurvivorLevelViews;
		public FloatViews firstSurvivorExperienceViews;
		public FloatViews firstSurvivorMaxExperienceViews;
		public BoolViews firstSurvivorMaxLevelReachedViews;

		public StringViews secondSurvivorTypeViews;
		public StringViews secondSurvivorWeaponViews;
		public BoolViews secondSurvivorActiveViews;
		public BoolViews secondSurviorKilledOnMissionViews;
		public FloatViews secondSurvivorExperienceBeforeMissionViews;
		public IntViews secondSurvivorLevelBeforeMissionViews;
		public IntViews secondSurvivorLevelViews;
		public FloatViews secondSurvivorExperienceViews;
		public FloatViews secondSurvivorMaxExperienceViews;
		public BoolViews secondSurvivorMaxLevelReachedViews;

		public IntViews difficultyViews;
        public FloatViews successChanceViews;
		public FloatViews experienceViews;
		public StringViews missionIdViews;
		public BoolViews missionSuccessViews;
		public StringViews rewardIdViews;
		public TriggerViews finishMissionResponseViews;

		/// <summary>
		/// These ids let OnDisable find and destroy the listener entities that OnEnable created.
		/// </summary>
		MissionId missionId;
		UIEntityId listenerEntityId;
		UIEntityId firstSurvivorListenerId;
		UIEntityId secondSurvivorListenerId;
		/// <summary>
		/// Holds one core id per survivor, in finish info order; OnOkClick and
		/// IsKilledOnMissionChanged read it.
		/// </summary>
		CoreEntityId[] survivorEntityIds;

		void OnEnable()
		{
			// Clearing first means an early return below leaves empty views instead of the
			// previous mission's values.
			ClearViews();

			var core = UnityContexts.SharedInstance.Contexts.core;
			var ui = UnityContexts.SharedInstance.UI;

			if (!ui.hasFinishMissionInfo)
				return;
				
            missionId = ui.finishMissionInfo.missionId;

            var mission = core.GetEntityWithMission(missionId);
            if (mission == null)
                return;

			// An existing mission listener entity is reused. Otherwise a new one subscribes, by
			// the mission's core id, to its active, available, experience gain, reward and success
			// state.
			var listenerEntity = ui.GetEntityWithId(listenerEntityId);
			if (listenerEntity == null)
			{
				listenerEntity = ui.CreateEntity();
				listenerEntity.ReplaceActiveMissionStateListener(mission.id.value, this);
				listenerEntity.ReplaceAvailableMissionStateListener(mission.id.value, this);
				listenerEntity.ReplaceSurvivorExperienceGainStateListener(mission.id.value, this);
				listenerEntity.ReplaceMissionRewardStateListener(mission.id.value, this);
				listenerEntity.ReplaceMissionSuccessfulStateListener(mission.id.value, this);
				listenerEntityId = listenerEntity.id.value;
			}
			
			// Values are copied straight away only when all three components are present.
			// Otherwise these views stay cleared until a listener fires.
			if (mission.hasActiveMission && mission.hasAvailableMission && mission.hasMissionReward)
			{
                difficultyViews.Value = (int) mission.availableMission.difficultyType;
                successChanceViews.Value = mission.activeMission.successChance;
                missionIdViews.Value = mission.mission.missionTemplateId.value;
                // Only the first reward id is shown, so the reward list must have at least one
                // entry.
                rewardIdViews.Value = mission.missionReward.rewardIds [0];
            }

            var survivorMissionInfos = ui.finishMissionInfo.survivorMissionInfos;
			// Sized from the finish info, so each loop index below has a slot.
			survivorEntityIds = new CoreEntityId[survivorMissionInfos.Length];

			int i = 0;

			// The index picks the set of views: index 0 fills the first survivor views and every
			// later index fills the second survivor views.
			foreach (var survivorMissionInfo in survivorMissionInfos)
			{
				// The survivor, its template entity and its equipped weapon are used without null
				// checks, so each must exist in the core context.
				var survivor = core.GetEntityWithSurvivor(survivorMissionInfo.survivorId);
				if (i == 0)
				{
					var survivorTemplate = core.GetEntityWithId(survivor.activeSurvivor.playerTemplate);
					firstSurvivorTypeViews.Value = survivorTemplate.survivorTemplate.templateId.value;

					var survivorWeapon = core.GetEntityWithEquippedBy(survivor.id.value);
                    firstSurvivorWeaponViews.Value = survivorWeapon.weaponTemplate.value.value;

                    firstSurvivorActiveViews.Value = true;
					firstSurviorKilledOnMissionViews.Value = survivor.isKilledOnMission;
					// The before-mission values come from the finish info, while the current level
					// and experience come from the live survivor entity.
					firstSurvivorExperienceBeforeMissionViews.Value = survivorMissionInfo.experienceBeforeFinishMission;
					firstSurvivorLevelBeforeMissionViews.Value = survivorMissionInfo.levelBeforeFinishMission;
					firstSurvivorLevelViews.Value = survivor.level.value;
					firstSurvivorExperienceViews.Value = survivor.experience.value;
                    // The flag mirrors hasMaxExperience, and the max experience view is written
                    // only in that case; otherwise it keeps its cleared value.
                    firstSurvivorMaxLevelReachedViews.Value = survivor.hasMaxExperience;
                    if(survivor.hasMaxExperience)
					    firstSurvivorMaxExperienceViews.Value = survivor.maxExperience.value;

					// Each survivor gets its own listener entity because a killed-on-mission
					// listener is bound to one survivor id.
					var firstSurvivorListenerEntity = ui.CreateEntity();
					firstSurvivorListenerId = firstSurvivorListenerEntity.id.value;

                    survivorEntityIds[i] = survivor.id.value;

                    firstSurvivorListenerEntity.AddKilledOnMissionStateListener(survivor.id.value, this);
                }
				else
				{
					var survivorTemplate = core.GetEntityWithId(survivor.activeSurvivor.playerTemplate);
					secondSurvivorTypeViews.Value = survivorTemplate.survivorTemplate.templateId.value;

					var survivorWeapon = core.GetEntityWithEquippedBy(survivor.id.value);
					secondSurvivorWeaponViews.Value = survivorWeapon.weaponTemplate.value.value;

					secondSurvivorActiveViews.Value = true;
					secondSurviorKilledOnMissionViews.Value = survivor.isKilledOnMission;
					secondSurvivorExperienceBeforeMissionViews.Value = survivorMissionInfo.experienceBeforeFinishMission;
					secondSurvivorLevelBeforeMissionViews.Value = survivorMissionInfo.levelBeforeFinishMission;
					secondSurvivorLevelViews.Value = survivor.level.value;
					secondSurvivorExperienceViews.Value = survivor.experience.value;
                    secondSurvivorMaxLevelReachedViews.Value = survivor.hasMaxExperience;
                    if (survivor.hasMaxExperience)
					    secondSurvivorMaxExperienceViews.Value = survivor.maxExperience.value;

					var secondSurvivorListenerEntity = ui.CreateEntity();
					secondSurvivorListenerId = secondSurvivorListenerEntity.id.value;

                    survivorEntityIds[i] = survivor.id.value;

                    secondSurvivorListenerEntity.AddKilledOnMissionStateListener(survivor.id.value, this);
				}

				i++;
			}
		}

        /// <summary>
        /// Resets every view field, including the experience and success views that listeners fill
        /// and the response trigger that OnEnable never sets.
        /// </summary>
        void ClearViews()
        {
            firstSurvivorTypeViews.Clear();
            firstSurvivorWeaponViews.Clear();
            firstSurvivorActiveViews.Clear();
            firstSurviorKilledOnMissionViews.Clear();
			firstSurvivorExperienceBeforeMissionViews.Clear();
            firstSurvivorLevelBeforeMissionViews.Clear();
            firstSurvivorLevelViews.Clear();
            firstSurvivorExperienceViews.Clear();
            firstSurvivorMaxExperienceViews.Clear();
            firstSurvivorMaxLevelReachedViews.Clear();

            secondSurvivorTypeViews.Clear();
            secondSurvivorWeaponViews.Clear();
            secondSurvivorActiveViews.Clear();
            secondSurviorKilledOnMissionViews.Clear();
			secondSurvivorExperienceBeforeMissionViews.Clear();
            secondSurvivorLevelBeforeMissionViews.Clear();
            secondSurvivorLevelViews.Clear();
            secondSurvivorExperienceViews.Clear();
            secondSurvivorMaxExperienceViews.Clear();
            secondSurvivorMaxLevelReachedViews.Clear();

            difficultyViews.Clear();
            successChanceViews.Clear();
            experienceViews.Clear();
            missionIdViews.Clear();
            missionSuccessViews.Clear();
            rewardIdViews.Clear();
            finishMissionResponseViews.Clear();
        }

        /// <summary>
        /// Reads the expected experience for the next level from the meta context's balance entity
        /// for that level; the entity must exist, as it is used without a null check.
        /// </summary>
        public float GetMaxExperienceForSurvivorLevel(int level)
        {
            var meta = UnityContexts.SharedInstance.Contexts.meta;
            var e = meta.GetEntityWithSurvivorLevelBalanceValues(level);

            return e.survivorLevelBalanceValues.expForNextLevel;
        }

		/// <summary>
		/// Destroys each listener entity that still exists and resets its id, so the next OnEnable
		/// creates fresh listeners. survivorEntityIds is left as it is.
		/// </summary>
		void OnDisable()
		{
			var ui = UnityContexts.SharedInstance.UI;
			var listenerEntity = ui.GetEntityWithId(listenerEntityId);
			if (listenerEntity != null)
			{
				listenerEntity.Destroy();
				listenerEntityId = UIEntityId.Empty;
			}

			var firstSurvivorListenerEntity = ui.GetEntityWithId(firstSurvivorListenerId);
			if (firstSurvivorListenerEntity != null)
			{
				firstSurvivorListenerEntity.Destroy();
				firstSurvivorListenerId = UIEntityId.Empty;
			}

			var secondSurvivorListenerEntity = ui.GetEntityWithId(secondSurvivorListenerId);
			if (secondSurvivorListenerEntity != null)
			{
				secondSurvivorListenerEntity.Destroy();
				secondSurvivorListenerId = UIEntityId.Empty;
			}

			// The active flags are set false instead of cleared, because IsKilledOnMissionChanged
			// reads them to decide which view it may update.
			firstSurvivorActiveViews.Value = false;
			secondSurvivorActiveViews.Value = false;
			missionId = MissionId.Empty;
		}

		/// <summary>
		/// Sends the mission id and survivor ids from the last OnEnable; after OnDisable the
		/// mission id is Empty.
		/// </summary>
		public void OnOkClick()
		{
			var actionEntity = UnityContexts.SharedInstance.Action.CreateEntity();
			actionEntity.AddConfirmMissionCompletedAction(missionId,survivorEntityIds);
		}

		/// <summary>
		/// The listener callbacks each copy one new value into its view, and the Removed callbacks
		/// leave the views as they are.
		/// </summary>
		public void SurvivorExperienceGainChanged(float newValue)
		{
			experienceViews.Value = newValue;
		}

		public void SurvivorExperienceGainRemoved()
		{
		}

		public void ActiveMissionChanged(GameTime newStartTime, GameTime newEndTime, float newSuccessChance)
		{
			successChanceViews.Value = newSuccessChance;
        }

		public void ActiveMissionRemoved()
		{
		}
        
        public void AvailableMissionChanged(GameTime newDuration, GameTime newAvailableUntil, MissionDifficultyType newDifficultyType, float newSuccessChanceBase, float newSuccessChanceForAdditionalSurvivor, float newSuccessChanceForFirstSurvivor, float newFirstSurvivorLevelBonusChance, float newSecondSurvivorLevelBonusChance, float newIntelligenceStatBonusChance)
		{
			difficultyViews.Value = (int)newDifficultyType;
        }

		public void AvailableMissionRemoved()
		{
		}

		public void MissionRewardChanged(string[] newRewardIds)
		{
			rewardIdViews.Value = newRewardIds[0];
        }

		public void MissionRewardRemoved()
		{
		}
        
        /// <summary>
        /// newValue is ignored. Both survivor listeners call this one method with only a bool, so
        /// it rereads every survivor's flag from the core context. The first id updates the first
        /// view when the first survivor is active; any id that falls through to the else branch
        /// updates the second view when the second survivor is active.
        /// </summary>
        public void IsKilledOnMissionChanged(bool newValue)
        {
            int i = 0;
            foreach(var survivorEntityId in survivorEntityIds)
            {
                var survivor = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(survivorEntityId);

                if(i == 0 && firstSurvivorActiveViews.Value)
                {
                    firstSurviorKilledOnMissionViews.Value = survivor.isKilledOnMission;
                }
                else if(secondSurvivorActiveViews.Value)
                {
                    secondSurviorKilledOnMissionViews.Value = survivor.isKilledOnMission;
                }
                i++;
            }
        }

        public void IsMissionSuccessfulChanged(bool newValue)
        {
            missionSuccessViews.Value = newValue;
        }
	}
}
