/*
 * Item view for one survivor in the starvation menu. InitializeListener subscribes its UI entity
 * to the active-survivor state of the given core entity and to the unique start-day info. Each
 * active-survivor change retargets the template listener at the core entity it reports, and that
 * entity's template id then fills templateIdViews. Each start-day info marks the survivor as
 * starving when the core entity behind RawValue has a survivor whose id equals the reported
 * starving survivor.
 */
using TalmeRa.SurvivalCity.Unity.UI;
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.SVShared.Command;
using UnityEngine;
using UnityEngine.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SurvivorStarvationMenuItemUI :
        CoreEntityStateView,
        ISurvivorTemplateStateListener,
        IActiveSurvivorStateListener,
        IStartDayInfoUniqueStateListener
    {
        public StringViews templateIdViews;
        public BoolViews isStarvingSurvivor;

        public void ActiveSurvivorChanged(CoreEntityId newPlayerTemplate)
        {
            // Retargets on the UI entity found by listenerEntityId, replacing any earlier template
            // subscription.
            var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerEntityId);
            entity.ReplaceSurvivorTemplateStateListener(newPlayerTemplate, this);
        }

        public void ActiveSurvivorRemoved()
        {
        }

        protected override void CleanUp()
        {
            templateIdViews.Clear();
            isStarvingSurvivor.Clear();
        }

        public override void InitializeListener(CoreEntityId identifier, UIEntity listener)
        {
            listener.ReplaceActiveSurvivorStateListener(identifier, this);
            listener.ReplaceStartDayInfoUniqueStateListener(this);
        }

        public void StartDayInfoChanged(StartDayResponse newValue)
        {
            var entity = UnityContexts.SharedInstance.Contexts.core.GetEntityWithId(RawValue);
            // A missing entity, or one without a survivor component, leaves the flag unchanged.
            if (entity != null && entity.hasSurvivor)
            {
                isStarvingSurvivor.Value = (entity.survivor.survivorId == newValue.starvingSurvivor);
            }
        }

        public void StartDayInfoRemoved()
        {
        }

        public void SurvivorTemplateChanged(TemplateId newTemplateId)
        {
            templateIdViews.Value = newTemplateId.value;
        }

        public void SurvivorTemplateRemoved()
        {
        }
    }
}
