/*
 * Mission info pop-up that, when enabled for a pending start-mission action, shows the mission's
 * template id, difficulty, duration, first reward id and success chance. It registers listeners on
 * several UI entities and tracks their ids in fields, so OnEnable and OnDisable must pair up to
 * avoid leftover entities. Each of the two survivor slots owns two UI entities: a setup entity
 * handed to its AssignableSurvivorController, and a listener entity that watches that setup
 * entity's assigned-survivor info. Whenever a slot changes, the success chance is recomputed
 * through IMissionService from the mission's available-mission values. Starting the mission sends
 * a command with both slot survivors and the current game time.
 */
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using System.Collections.Generic;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
	public class MissionInfoPopUpBehaviour : MonoBehaviour, IStartMissionActionUniqueStateListener, IStartMissionInfoUniqueStateListener, IAssignedSurvivorInfoStateListener, IMissionRewardStateListener
	{
		public AssignableSurvivorController firstAssignedSurvivor;
		public AssignableSurvivorController secondAssignedSurvivor;
		public IntViews difficultyViews;
		public IntViews missionTimeViews;
		public FloatViews successChanceViews;
		public StringViews missionIdViews;
		public StringViews rewardIdViews;
		/// <summary>
		/// Created per pop-up instance and used only to compute the success chance.
		/// </summary>
		private IMissionService missionService = new MissionService();

		/// <summary>
		/// Set from the start-mission action on enable and on change; reset to Empty when the
		/// pop-up closes or the action disappears.
		/// </summary>
		private MissionId missionId;
		private UIEntityId firstAssignedSurvivorListenerId;
		private UIEntityId secondAssignedSurvivorListenerId;

		/// <summary>
		/// Id of the UI entity holding the start-mission, mission-info and reward listeners; Empty
		/// while nothing is registered.
		/// </summary>
		UIEntityId listenerEntityId;

		private void OnEnable()
		{
			UIContext uIContext = UnityContexts.SharedInstance.UI;
			CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;

			// Without a pending start-mission action nothing is registered, and OnDisable then
			// finds no entities to destroy.
			if (!uIContext.hasStartMissionAction)
			{
				return;
			}

			missionId = uIContext.startMissionAction.missionId;

			CoreEntity mission = coreContext.GetEntityWithMission(missionId);
			// Expects the mission to have at least one reward id; only the first is shown.
			rewardIdViews.Value = mission.missionReward.rewardIds[0];

			// The stored id is checked against the context, so a second enable with live entities
			// does not register listeners twice.
			UIEntity startMissionInfoUniqueStateListenerEntity = uIContext.GetEntityWithId(listenerEntityId);
			if (startMissionInfoUniqueStateListenerEntity == null)
			{
				startMissionInfoUniqueStateListenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
				listenerEntityId = startMissionInfoUniqueStateListenerEntity.id.value;
				startMissionInfoUniqueStateListenerEntity.AddStartMissionActionUniqueStateListener(this);
				startMissionInfoUniqueStateListenerEntity.AddStartMissionInfoUniqueStateListener(this);
				// The reward listener is keyed to this mission's core entity id, so reward changes
				// for other missions are not delivered here.
				startMissionInfoUniqueStateListenerEntity.ReplaceMissionRewardStateListener(mission.id.value, this);
			}

			UIEntity firstAssignedSurvivorListenerEntity = uIContext.GetEntityWithId(firstAssignedSurvivorListenerId);
			if (firstAssignedSurvivorListenerEntity == null)
			{
				firstAssignedSurvivorListenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
				firstAssignedSurvivorListenerId = firstAssignedSurvivorListenerEntity.id.value;

				// The setup entity is the one the controller writes the chosen survivor to; the
				// listener below watches it by id.
				UIEntity selectableSurvivorSetup = UnityContexts.SharedInstance.UI.CreateEntity();
				firstAssignedSurvivor.SetUp(selectableSurvivorSetup.id.value);

				firstAssignedSurvivorListenerEntity.AddAssignedSurvivorInfoStateListener(selectableSurvivorSetup.id.value, this);
			}

			UIEntity secondAssignedSurvivorListenerEntity = uIContext.GetEntityWithId(secondAssignedSurvivorListenerId);
			if (secondAssignedSurvivorListenerEntity == null)
			{
				secondAssignedSurvivorListenerEntity = UnityContexts.SharedInstance.UI.CreateEntity();
				secondAssignedSurvivorListenerId = secondAssignedSurvivorListenerEntity.id.value;

				UIEntity selectableSurvivorSetup = UnityContexts.SharedInstance.UI.CreateEntity();
				secondAssignedSurvivor.SetUp(selectableSurvivorSetup.id.value);

				secondAssignedSurvivorListenerEntity.AddAssignedSurvivorInfoStateListener(selectableSurvivorSetup.id.value, this);
			}
		}

		private void OnDisable()
		{
			UIContext uIContext = UnityContexts.SharedInstance.UI;

			// Controllers are cleaned before their setup entities are destroyed further down.
			firstAssignedSurvivor.CleanUp();
			secondAssignedSurvivor.CleanUp();

			UIEntity startMissionInfoListenerEntity = uIContext.GetEntityWithId(listenerEntityId);
			if (startMissionInfoListenerEntity != null)
			{
				startMissionInfoListenerEntity.Destroy();
				listenerEntityId = UIEntityId.Empty;
			}

			UIEntity firstAssignedSurvivorListenerEntity = uIContext.GetEntityWithId(firstAssignedSurvivorListenerId);
			if (firstAssignedSurvivorListenerEntity != null)
			{
				// The target id is read before Destroy because it lives on the listener entity's
				// own component.
				UIEntity selectableSurvivorListenerEntity = uIContext.GetEntityWithId(firstAssignedSurvivorListenerEntity.assignedSurvivorInfoStateListener.targetEntityId);
				firstAssignedSurvivorListenerEntity.Destroy();
				firstAssignedSurvivorListenerId = UIEntityId.Empty;
				if (selectableSurvivorListenerEntity != null)
				{
					selectableSurvivorListenerEntity.Destroy();
				}
			}

			UIEntity secondAssignedSurvivorListenerEntity = uIContext.GetEntityWithId(secondAssignedSurvivorListenerId);
			if (secondAssignedSurvivorListenerEntity != null)
			{
				UIEntity selectableSurvivorListenerEntity = uIContext.GetEntityWithId(secondAssignedSurvivorListenerEntity.assignedSurvivorInfoStateListener.targetEntityId);
				secondAssignedSurvivorListenerEntity.Destroy();
				secondAssignedSurvivorListenerId = UIEntityId.Empty;
				if (selectableSurvivorListenerEntity != null)
				{
					selectableSurvivorListenerEntity.Destroy();
				}
			}

			missionId = MissionId.Empty;
			successChanceViews.Clear();
			difficultyViews.Clear();
		}

		/// <summary>
		/// Removing the action first lets the start-mission listener see the removal; the pop-up is
		/// removed either way.
		/// </summary>
		public void OnClosePopUpClick()
		{
			UIContext uIContext = UnityContexts.SharedInstance.UI;
			if (uIContext.hasStartMissionAction)
			{
				uIContext.RemoveStartMissionAction();
			}

			Singletons.PlayMakerService.RemovePopUp(PlayMakerFsmEventType.GUI_MissionInfoPopUP, PlayMakerFsmEventType.CloseMenue);
		}

		/// <summary>
		/// Unfilled slots send SurvivorId.Empty; the game time is read at the moment of the click.
		/// </summary>
		public void OnStartMissionClick()
		{
			Contexts contexts = UnityContexts.SharedInstance.Contexts;
			contexts.command.CreateEntity().AddStartMissionCommand(missionId, firstAssignedSurvivor.SurvivorId, secondAssignedSurvivor.SurvivorId, contexts.core.gameTime.value);
		}

		public void StartMissionActionChanged(MissionId newMissionId)
		{
			missionId = newMissionId;
			CoreEntity mission = UnityContexts.SharedInstance.Contexts.core.GetEntityWithMission(missionId);
			missionIdViews.Value = mission.mission.missionTemplateId.value;
		}

		/// <summary>
		/// Reached when the action is removed elsewhere; OnClosePopUpClick then finds no action and
		/// just removes the pop-up.
		/// </summary>
		public void StartMissionActionRemoved()
		{
			missionId = MissionId.Empty;
			OnClosePopUpClick();
		}

		public void StartMissionInfoChanged(int newDifficulty, long newDuration)
		{
			difficultyViews.Value = newDifficulty;
			missionTimeViews.Value = (int)newDuration;
		}

		public void StartMissionInfoRemoved()
		{
		}

		/// <summary>
		/// Fires for either slot; the new id is not used because both slots are reread from the
		/// controllers.
		/// </summary>
		public void AssignedSurvivorInfoChanged(SurvivorId newSurvivorId)
		{
			successChanceViews.Value = this.CalculateSuccessChance();
		}

		public void AssignedSurvivorInfoRemoved()
		{
		}

		/// <summary>
		/// Builds the list of filled slots and turns the per-survivor bonuses on by how many are
		/// filled. Example: only the second slot filled gives a one-id list, first is true and
		/// second false, so the first-survivor chance and first level bonus are passed while the
		/// additional-survivor chance and second level bonus are 0. Base and intelligence bonus are
		/// always passed.
		/// </summary>
		private float CalculateSuccessChance()
		{
			CoreContext coreContext = UnityContexts.SharedInstance.Contexts.core;
			CoreEntity mission = coreContext.GetEntityWithMission(missionId);
			List<SurvivorId> survivorIds = new List<SurvivorId>();
			if (firstAssignedSurvivor.SurvivorId != SurvivorId.Empty)
			{
				survivorIds.Add(firstAssignedSurvivor.SurvivorId);
			}
			if (secondAssignedSurvivor.SurvivorId != SurvivorId.Empty)
			{
				survivorIds.Add(secondAssignedSurvivor.SurvivorId);
			}
			// True when at least one slot is filled, whichever it is.
			var firstSurvivorAssigned = firstAssignedSurvivor.SurvivorId != SurvivorId.Empty || secondAssignedSurvivor.SurvivorId != SurvivorId.Empty;
			// True only when both slots are filled.
			var secondSurvivorAssigned = firstAssignedSurvivor.SurvivorId != SurvivorId.Empty && secondAssignedSurvivor.SurvivorId != SurvivorId.Empty;
			return missionService.CalculateMissionSuccessChance(
				coreContext,
				survivorIds.ToArray(),
				mission.availableMission.successChanceBase,
				firstSurvivorAssigned?mission.availableMission.successChanceForFirstSurvivor:0f,
				secondSurvivorAssigned?mission.availableMission.successChanceForAdditionalSurvivor:0f,
				firstSurvivorAssigned?mission.availableMission.firstSurvivorLevelBonusChance:0f,
				secondSurvivorAssigned?mission.availableMission.secondSurvivorLevelBonusChance:0f,
				mission.availableMission.intelligenceStatBonusChance);
		}

		public void MissionRewardChanged(string[] newRewardIds)
		{
			// Like on enable, only the first reward id is shown and at least one is expected.
			rewardIdViews.Value = newRewardIds[0];
		}

		public void MissionRewardRemoved()
		{
		}
	}
}
