/*
 * Button handlers for the kill goal progress window. Each click only creates an action entity with
 * a flag set, and the closing or reward collection is left to whatever processes action entities.
 */
using Entitas;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

public class KillGoalProgressUIMenu : MonoBehaviour
{
    public void CloseMenu()
    {
        UnityContexts.SharedInstance.Action.CreateEntity().isCloseKillGoalProgressWindowAction = true;
    }

    public void CollectKillGoalReward()
    {
        UnityContexts.SharedInstance.Action.CreateEntity().isCollectKillGoalRewardAction = true;
    }
}
