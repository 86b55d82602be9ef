/*
 * Passes the evening state to a set of bool views. Each view is cleared before initialization, and
 * every change of the unique evening state passes the new value to the collection's ForEach.
 */
using TalmeRa.SurvivalCity.Unity;
using TalmeRa.SurvivalCity.Unity.UI;
using UnityEngine;

namespace TalmeRa.SurvivalCity.Unity
{
    public class EveningUIBehaviour : UIListenerBaseBehaviour, IEveningUniqueStateListener
    {
        public BoolsView eveningChangedViews;

        protected override void BeforeInitialize()
        {
            foreach (BoolView boolview in this.eveningChangedViews.boolViews)
            {
                boolview.Clear();
            }
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddEveningUniqueStateListener(this);
        }

        public void IsEveningChanged(bool isEvening)
        {
            this.eveningChangedViews.ForEach(isEvening);
        }
    }
}
