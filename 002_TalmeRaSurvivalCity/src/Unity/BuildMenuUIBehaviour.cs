/*
 * Closes the build menu by creating a flagged action entity for other systems to handle.
 */
using TalmeRa.SurvivalCity.Unity;
using System;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildMenuUIBehaviour : UIMenu
    {
        public void OnCloseClick()
        {
            UnityContexts.SharedInstance.Action.CreateEntity().isCloseBuildMenuAction = true;
        }
    }

}
