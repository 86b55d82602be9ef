/*
 * Mirrors the UI context's unique repair-village flag into a set of bool views. The views are
 * cleared before initialization, the UI entity gets this listener, and each change writes the new
 * value.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class RepairVillageUI :
        UIListenerBaseBehaviour,
        IRepairVillageUIUniqueStateListener
    {
        public BoolViews isRepairVillageViews;

        protected override void BeforeInitialize()
        {
            isRepairVillageViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddRepairVillageUIUniqueStateListener(this);
        }

        void IRepairVillageUIUniqueStateListener.IsRepairVillageUIChanged(bool newValue)
        {
            isRepairVillageViews.Value = newValue;
        }
    }
}
