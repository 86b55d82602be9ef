/*
 * Serializable pairing of a visibility flag and an assignable-survivor controller, used as one
 * slot of the night preparation screen.
 */
using TalmeRa.SurvivalCity.SVShared;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    [Serializable]
    public class NightPreparationAssignableSurvivorSetup
    {
        public BoolView assignSurvivorView;
        public AssignableSurvivorController assignableSurvivorController;

        public void SetUp(bool active, UIEntityId entityId)
        {
            assignSurvivorView.RawValue = active;
            // An inactive slot only hides its view; its controller is not set up, though CleanUp
            // still reaches it.
            if (active)
            {   
                assignableSurvivorController.SetUp(entityId);
            }
        }

        public void CleanUp()
        {
            assignSurvivorView.Clear();
            assignableSurvivorController.CleanUp();
        }
    }
}
