/*
 * Keeps one BuildingPrototypeUI per core entity with a BuildingPrototype component. Every add or
 * remove event triggers a rebuild from the group, and each spawned view has its rotation reset.
 */
using UnityEngine;
using Entitas;
using System.Collections.Generic;
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity
{
    public class BuildingPrototypesUI : CoreEntityGroupStateView<BuildingPrototypeUI>, IBuildingPrototypeEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.BuildingPrototype;
        }

        protected override void InitializeListener(UIEntity listener)
        {
        	listener.AddBuildingPrototypeEventListener(this);
        }

        /// <summary>
        /// The ids passed in are ignored; the current group is queried again through GetEntityIds
        /// instead.
        /// </summary>
        void IBuildingPrototypeEventListener.BuildingPrototypeAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(GetEntityIds());
		}

        /// <summary>
        /// Zeroing the Euler angles keeps each spawned view unrotated.
        /// </summary>
        protected override void AdjustStateViewAfterSetup(BuildingPrototypeUI go)
        {
            go.transform.eulerAngles = Vector3.zero;
        }
    }
}
