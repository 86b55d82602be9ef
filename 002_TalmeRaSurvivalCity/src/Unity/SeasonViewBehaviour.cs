/*
 * Shows the current season's template id in a string view. The view is cleared before setup, this
 * object is added as the season listener, and removal of the season blanks the view.
 */
using TalmeRa.SurvivalCity.SVShared;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class SeasonViewBehaviour : UIListenerBaseBehaviour, ISeasonUniqueStateListener
    {
        public StringViews seasonTemplateIdViews;

        protected override void BeforeInitialize()
        {
            seasonTemplateIdViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddSeasonUniqueStateListener(this);
        }
   
        public void SeasonChanged(TemplateId newSeasonTemplateId)
        {
            seasonTemplateIdViews.Value = newSeasonTemplateId.value;
        }

        public void SeasonRemoved()
        {
            seasonTemplateIdViews.Value = string.Empty;
        }
    }
}
