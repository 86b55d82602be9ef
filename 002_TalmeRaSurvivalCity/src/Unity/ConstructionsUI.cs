/*
 * Keeps one ConstructionUI per core entity that has a construction component, adding and removing
 * them as the construction event reports changed entities.
 */
using System.Collections.Generic;
using Entitas;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class ConstructionsUI : CoreEntityGroupStateView<ConstructionUI>, IConstructionEventListener
    {
        protected override IMatcher<CoreEntity> GetMatcher()
        {
            return CoreMatcher.Construction;
        }

        /// <summary>
        /// The result depends only on the global stranger-village flag, so in such a village no
        /// construction gets a view at all.
        /// </summary>
        protected override bool Filter(CoreEntityId entity)
        {
            //Don't show constructions in other players village (stranger village)
            return !UnityContexts.SharedInstance.Contexts.core.isStrangerVillage;
        }

        protected override void InitializeListener(UIEntity listener)
        {
            listener.AddConstructionEventListener(this);
        }

        public void ConstructionAddedOrRemoved(ICollection<CoreEntityId> entities)
        {
            ComponentAddedOrRemoved(entities);
        }

        protected override void AdjustStateViewAfterSetup(ConstructionUI go)
        {
            // Sets the world rotation to zero after setup.
            go.transform.eulerAngles = Vector3.zero;
        }
    }
}
