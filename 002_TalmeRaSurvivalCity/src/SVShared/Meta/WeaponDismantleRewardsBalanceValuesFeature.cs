/*
 * Turns the weapon dismantle reward table into meta entities at startup. The feature only wires
 * the provider and the two services into one initialize system. Its Initialize walks the table
 * once and, for each entry, stores the level with its reward template id and has the reward bag
 * service put the matching bag into the same meta context.
 */
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Creates one meta entity per weapon level with the reward bag dismantling such a weapon
    /// gives, and makes sure each of those reward bags is loaded into the meta context.
    /// </summary>
    public class WeaponDismantleRewardsBalanceValuesFeature : Feature
    {
        public WeaponDismantleRewardsBalanceValuesFeature(MetaContext metaContext,
            IWeaponDismantleRewardsBalanceValuesProvider weaponDismantleRewardsBalanceValuesProvider,
            TalmeRa.SurvivalCity.Unity.IBalanceValueDataService balanceValueDataService,
            TalmeRa.SurvivalCity.Unity.IRewardBagBalanceValuesService rewardBagBalanceValuesService)
        {
            Add(new LoadWeaponDismantleRewardsBalanceValuesInitializeSystem(metaContext, weaponDismantleRewardsBalanceValuesProvider,
                balanceValueDataService, rewardBagBalanceValuesService));
        }
    }

    /// <summary>
    /// Creates the dismantle reward entities, one per weapon level.
    /// </summary>
    public class LoadWeaponDismantleRewardsBalanceValuesInitializeSystem : IInitializeSystem
    {
        readonly MetaContext context;
        readonly IWeaponDismantleRewardsBalanceValuesProvider weaponDismantleRewardsBalanceValuesProvider;
        /// <summary>
        /// Used here only as an argument to the reward bag service, which receives it with every
        /// lookup.
        /// </summary>
        readonly TalmeRa.SurvivalCity.Unity.IBalanceValueDataService balanceValueDataService;
        readonly TalmeRa.SurvivalCity.Unity.IRewardBagBalanceValuesService rewardBagBalanceValuesService;

        public LoadWeaponDismantleRewardsBalanceValuesInitializeSystem(MetaContext metaContext,
            IWeaponDismantleRewardsBalanceValuesProvider weaponDismantleRewardsBalanceValuesProvider,
            TalmeRa.SurvivalCity.Unity.IBalanceValueDataService balanceValueDataService,
            TalmeRa.SurvivalCity.Unity.IRewardBagBalanceValuesService rewardBagBalanceValuesService)
        {
            context = metaContext;
            this.weaponDismantleRewardsBalanceValuesProvider = weaponDismantleRewardsBalanceValuesProvider;
            this.balanceValueDataService = balanceValueDataService;
            this.rewardBagBalanceValuesService = rewardBagBalanceValuesService;
        }

        public void Initialize()
        {
            // An empty rewards list creates no entities and loads no bags.
            foreach (var reward in weaponDismantleRewardsBalanceValuesProvider.WeaponDismantleRewardsBalanceValues.rewards)
            {
                // The level and template id go on a fresh entity; the bag itself is created
                // separately by the next call.
                context.CreateEntity().AddWeaponDismantleRewardsBalanceValue(reward.level, reward.rewardTemplateId);
                // Called once per entry, so two entries naming one reward template ask for that
                // bag twice.
                rewardBagBalanceValuesService.FindRewardBagAndCreateInMeta(context, reward.rewardTemplateId, balanceValueDataService);
            }
        }
    }
}
