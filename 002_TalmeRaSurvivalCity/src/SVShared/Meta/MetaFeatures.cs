using TalmeRa.SurvivalCity.Unity;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Root feature of the meta context: gives meta entities their ids, loads the balance values,
    /// then adds the requirement, village config and clean-up systems that work on them.
    /// </summary>
    public class MetaFeatures : Feature
    {
        public MetaFeatures(MetaContext metaContext, CoreContext coreContext,
            IBalanceValuesProvider balanceValuesProvider,
            IRequirementsFactory requirementsFactory,
            INightLoader nightLoader,
            IRandomNumberService randomNumberService,
            IBalanceValueDataService balanceValueDataService,
            IRewardBagBalanceValuesService rewardBagBalanceValuesService)
        {
            // Id and dependency counting subscribe in their initializers, so they are added before
            // the balance value loaders create the first meta entities.
            Add(new AddIdWhenMetaEntityIsCreatedSystem(metaContext));
            Add(new UpdateDependenciesOnTargetForAddedOrRemovedDependencySystem(metaContext));
            Add(new BalanceValuesFeature(metaContext, coreContext, balanceValuesProvider, requirementsFactory,
                nightLoader, randomNumberService, balanceValueDataService, rewardBagBalanceValuesService));
            Add(new RequirementFeature(metaContext, coreContext));
            Add(new VillageConfigFeature(metaContext, coreContext));
            Add(new DestroyFlagMetaConfigOnDestroyVillageSystem(metaContext, coreContext));
            Add(new DestroyEntitiesMarkedForDestructionSystem<MetaEntity>(metaContext, MetaMatcher.Destroy));
        }
    }
}
