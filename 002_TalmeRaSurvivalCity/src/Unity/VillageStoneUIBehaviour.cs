/*
 * Shows the village's stone stock and its maximum. Only the village-resources flag is subscribed
 * at start. Once that flag is true, the stone and maximum-stone listeners are bound to the
 * resources entity. Later changes update the views, and removal callbacks leave them unchanged.
 */
using TalmeRa.SurvivalCity.Unity.UI;

namespace TalmeRa.SurvivalCity.Unity
{
    public class VillageStoneUIBehaviour : UIListenerBaseBehaviour, IStoneStateListener, IVillageResourcesUniqueStateListener, IMaxStoneStateListener
    {
        public FloatView[] stoneViews;
        public FloatViews maxStoneViews;

        protected override void BeforeInitialize()
        {
            foreach (var view in stoneViews)
            {
                view.Clear();
            }

            maxStoneViews.Clear();
        }

        protected override void Initialize(UIEntity listener)
        {
            listener.AddVillageResourcesUniqueStateListener(this);
        }

        public void MaxStoneChanged(int newAmount)
        {
            maxStoneViews.Value = newAmount;
        }

        public void MaxStoneRemoved()
        {
        }

        public void StoneChanged(int amount)
        {
            foreach (var view in stoneViews)
            {
                // Each stone view gets the same raw amount.
                view.RawValue = amount;
            }
        }

        public void StoneRemoved()
        {
        }

        public void IsVillageResourcesChanged(bool newValue)
        {
            if (newValue)
            {
                var resourcesId = UnityContexts.SharedInstance.Contexts.core.villageResourcesEntity.id.value;
                var entity = UnityContexts.SharedInstance.UI.GetEntityWithId(listenerId);
                // Replace lets the listeners be rebound to the current resources id if the flag
                // turns true again, instead of adding duplicate components.
                entity.ReplaceStoneStateListener(resourcesId, this);
                entity.ReplaceMaxStoneStateListener(resourcesId, this);
            }
        }
    }
}
