/*
 * Shows the village's metal stock and its maximum. Initialize subscribes only to the
 * village-resources flag. When that flag turns true, the metal and maximum-metal listeners are
 * attached to the resources entity's id. After that, each change writes to its views and removals
 * are ignored.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class VillageMetalUIBehaviour : UIListenerBaseBehaviour, IMetalStateListener, IVillageResourcesUniqueStateListener, IMaxMetalStateListener
    {
        public FloatView[] metalViews;
        public FloatViews maxMetalViews;

        protected override void BeforeInitialize()
        {
            foreach (var view in metalViews)
            {
                view.Clear();
            }
            maxMetalViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddVillageResourcesUniqueStateListener(this);
        }

        public void MaxMetalChanged(int newAmount)
        {
            maxMetalViews.Value = newAmount;
        }

        public void MaxMetalRemoved()
        {
        }

        public void MetalChanged(int amount)
        {
            foreach (var view in metalViews)
            {
                // The same raw amount goes to every metal view in the array.
                view.RawValue = amount;
            }
        }

        public void MetalRemoved()
        {
        }

        public void IsVillageResourcesChanged(bool newValue)
        {
            if (newValue)
            {
                // The id is read only after the flag is true, since the resources entity is looked
                // up through the core context at that point.
                var resourcesId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;
                var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
                entity.ReplaceMetalStateListener(resourcesId, this);
                entity.ReplaceMaxMetalStateListener(resourcesId, this);
            }
        }
    }
}
