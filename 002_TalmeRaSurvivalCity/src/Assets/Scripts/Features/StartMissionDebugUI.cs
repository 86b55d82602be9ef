/*
 * Draws a debug IMGUI overlay that lists missions and lets a tester start or finish them with
 * buttons. Refresh takes snapshots of two entity groups from the core context: missions that are
 * not yet active and missions that are active. Every OnGUI pass draws one button per snapshot
 * entry. A start click sends a start-mission command with up to two available survivors. A finish
 * click creates a finish-mission action. Both carry the current game time.
 */
using TalmeRa.SurvivalCity;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity;
using UnityEngine;

namespace Assets.Scripts.Features
{
    class StartMissionDebugUI : MonoBehaviour
    {
        /// <summary>
        /// These are snapshots taken by RefreshMissions. They start empty, so no mission buttons
        /// appear until Refresh is pressed, and they do not follow later changes in the groups.
        /// </summary>
        private CoreEntity[] missions = new CoreEntity[0];
        private CoreEntity[] missionsToFinish = new CoreEntity[0];

        private void OnGUI()
        {
            if (GUI.Button(new Rect(0, 0, 200, 50), "Refresh"))
            {
                RefreshMissions();
            }

            DrawStartMissionUI();
            DrawEndMissionUI();
        }

        private void RefreshMissions()
        {
            this.missions = UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Mission).NoneOf(CoreMatcher.ActiveMission)).GetEntities();
            this.missionsToFinish = UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.AllOf(CoreMatcher.Mission, CoreMatcher.ActiveMission)).GetEntities();
        }

        private void DrawEndMissionUI()
        {
            for (int i = 0; i < this.missionsToFinish.Length; i++)
            {

                // Finish buttons stack upward from the bottom edge, 110 pixels apart: index 0
                // spans Screen.height - 110 to Screen.height - 10, and index 1 starts at
                // Screen.height - 220. Subtracting 200, half the 400 width, centres each button.
                if (GUI.Button(new Rect(Screen.width / 2 - 200, Screen.height - (i + 1) * 110, 400, 100), "Finish " + i))
                {
                    var now = UnityContexts.SharedInstance.Contexts.core.gameTime.value;
                    UnityContexts.SharedInstance.Action.CreateEntity().AddFinishMissionAction(this.missionsToFinish[i].mission.missionId, now);
                }
            }
        }

        private void DrawStartMissionUI()
        {
            for (int i = 0; i < this.missions.Length; i++)
            {

                // Start buttons stack downward from the top, with index i at y = i * 110.
                if (GUI.Button(new Rect(Screen.width / 2 - 200, i * 110, 400, 100), "Mission " + i))
                {
                    var availableSurvivorId1 = SurvivorId.Empty;
                    var availableSurvivorId2 = SurvivorId.Empty;
                    var survivors = UnityContexts.SharedInstance.Contexts.core.GetGroup(CoreMatcher.Survivor).GetEntities();
                    // Takes the first two survivors in Available status, in group order, and stops
                    // at the second. With one or none, the missing ids stay SurvivorId.Empty and
                    // the command is still sent with them.
                    foreach (var survivor in survivors)
                    {
                        if (survivor.survivorStatus.value == SurvivorStatusType.Available)
                        {
                            if (availableSurvivorId1 == SurvivorId.Empty)
                            {
                                availableSurvivorId1 = survivor.survivor.survivorId;
                            }
                            else
                            {
                                availableSurvivorId2 = survivor.survivor.survivorId;
                                break;
                            }
                        }
                    }

                    UnityContexts.SharedInstance.Contexts.command.CreateEntity().AddStartMissionCommand(this.missions[i].mission.missionId, availableSurvivorId1, availableSurvivorId2, UnityContexts.SharedInstance.Contexts.core.gameTime.value);

                }
            }
        }
    }


}
