/*
 * Shows the village's wood stock and its maximum. Initialize subscribes to the village-resources
 * flag. Once that flag is true, wood and maximum-wood listeners are attached to the resources
 * entity's id. After that, each change writes to its views, and removals leave the views as they
 * were.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class VillageWoodUIBehaviour : UIListenerBaseBehaviour, IWoodStateListener, IVillageResourcesUniqueStateListener, IMaxWoodStateListener
    {
        public FloatView[] woodViews;
        public FloatViews maxWoodViews;

        protected override void BeforeInitialize()
        {
            foreach (var view in woodViews)
            {
                view.Clear();
            }
            maxWoodViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddVillageResourcesUniqueStateListener(this);
        }

        public void WoodChanged(int amount)
        {
            foreach (var view in woodViews)
            {
                // One wood amount is written to every view in the array.
                view.RawValue = amount;
            }
        }

        public void WoodRemoved()
        {
        }

        public void MaxWoodChanged(int newAmount)
        {
            maxWoodViews.Value = newAmount;
        }

        public void MaxWoodRemoved()
        {
        }

        public void IsVillageResourcesChanged(bool newValue)
        {
            if (newValue)
            {
                var resourcesId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;
                var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
                // Replace keeps a single listener component per kind, so the listener is rebound
                // rather than failing if the flag turns true more than once.
                entity.ReplaceWoodStateListener(resourcesId, this);
                entity.ReplaceMaxWoodStateListener(resourcesId, this);
            }
        }
    }
}
