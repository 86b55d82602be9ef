/*
 * Runs consumer flagging first, so changes to VillageResourceConsumer are already collected when
 * the ammo and food systems run later in the same pass. The systems for each resource follow.
 */
namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class ResourceFeature : Feature
    {
        public ResourceFeature(CoreContext coreContext)
        {
            Add(new VillageResourceConsumerFeature(coreContext));
            Add(new AmmoFeature(coreContext));
            Add(new FoodFeature(coreContext));
            Add(new MetalFeature(coreContext));
            Add(new StoneFeature(coreContext));
            Add(new WireFeature(coreContext));
            Add(new WoodFeature(coreContext));
        }
    }
}
