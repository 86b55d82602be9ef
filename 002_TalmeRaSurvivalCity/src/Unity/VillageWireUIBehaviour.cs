/*
 * Shows the village's wire stock and its maximum. Initialize subscribes only to the
 * village-resources flag. When it becomes true, wire and maximum-wire listeners are bound to the
 * resources entity's id. From then on, changes update the views and removal callbacks are empty.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class VillageWireUIBehaviour : UIListenerBaseBehaviour, IWireStateListener, IVillageResourcesUniqueStateListener, IMaxWireStateListener
    {
        public FloatView[] wireViews;
        public FloatViews maxWireViews;

        protected override void BeforeInitialize()
        {
            foreach (var view in wireViews)
            {
                view.Clear();
            }
            maxWireViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddVillageResourcesUniqueStateListener(this);
        }
        public void WireChanged(int amount)
        {
            foreach (var view in wireViews)
            {
                // Every wire view receives the same raw amount.
                view.RawValue = amount;
            }
        }

        public void WireRemoved()
        {
        }

        public void MaxWireChanged(int newAmount)
        {
            maxWireViews.Value = newAmount;
        }

        public void MaxWireRemoved()
        {
        }

        public void IsVillageResourcesChanged(bool newValue)
        {
            if (newValue)
            {
                var resourcesId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;
                var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
                // Both listeners are keyed by the resources id, and Replace overwrites any binding
                // made by an earlier true signal.
                entity.ReplaceWireStateListener(resourcesId, this);
                entity.ReplaceMaxWireStateListener(resourcesId, this);
            }
        }
    }
}
