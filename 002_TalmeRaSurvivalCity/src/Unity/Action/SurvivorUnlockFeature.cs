/*
 * Collects the survivor unlock systems, which run in the order they are added. Recording the
 * pending unlock comes first. On confirmation, the systems that read UnlockNewSurvivorInfo run
 * before the one that removes it. The reward screens that wait for all locked entries to be marked
 * unlocked are checked after the marking system, so a single confirmation can close them in the
 * same pass.
 */
using System;
using Entitas;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity.Action
{
    public class SurvivorUnlockFeature : Feature
    {
        public SurvivorUnlockFeature(ActionContext actionContext, UIContext uiContext) : base()
        {
            Add(new CreateUnlockNewSurvivorInfoOnUnlockSurvivorActionSystem(actionContext, uiContext));
            Add(new RemoveIsWaitForSurvivorUnlockScreenOnConfirmSurvivorUnlockAction(actionContext, uiContext));

            Add(new FlagLockedNewSurvivorInfoUnlockedOnConfirmSurvivorUnlockActionSystem(actionContext, uiContext));
            Add(new FlagUnlockNewSurvivorInfoWithDestroyOnConfirmSurvivorUnlockActionSystem(actionContext, uiContext));
            Add(new RemoveUnlockSurvivorInfoOnConfirmSurvivorUnlockActionSystem(actionContext, uiContext));
            Add(new FlagNewSurvivorRewardUIWithDestroyOnConfirmSurvivorUnlockActionSystem(actionContext, uiContext));
            Add(new FlagLockedSurvivorRewardUIWithDestroyOnConfirmSurvivorUnlockActionSystem(actionContext, uiContext));
            Add(new FlagUnlockSurvivorRewardUIWithDestroyOnConfirmSurvivorUnlockActionSystem(actionContext, uiContext));
        }
    }
}
