/*
 * Groups the ammo systems, which run in the order they are added: clamping comes before both
 * consumption calculations in each execute pass.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class AmmoFeature : Feature
    {
        public AmmoFeature(CoreContext coreContext)
        {
            Add(new ClampAmmoAtMaxSystem(coreContext));
            Add(new CalculateAmmoConsumptionSystem(coreContext));
            Add(new CalculateAmmoConsumptionForAmmoPerNightSystem(coreContext));
        }
    }
}
