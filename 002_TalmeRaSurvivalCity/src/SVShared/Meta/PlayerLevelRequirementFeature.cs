/*
 * Decides player level requirements on meta entities from the single player level held on the core
 * context. One reactive system checks each requirement as it appears, and the other rechecks all
 * of them whenever the level is added or removed. Both go through the shared Update, so the rule
 * lives in one place.
 */
using System.Collections.Generic;
using Entitas;

namespace TalmeRa.SurvivalCity.SVShared.Meta
{
    /// <summary>
    /// Keeps every player level requirement fulfilled exactly while the player's level lies
    /// between its minLevel and maxLevel (both included): checked when the requirement is added
    /// and again whenever the player level changes.
    /// </summary>
    public class PlayerLevelRequirementFeature : Feature
    {
        public PlayerLevelRequirementFeature(MetaContext metaContext, CoreContext coreContext)
        {
            Add(new SetPlayerLevelRequirementFulfilledOnAddedSystem(metaContext, coreContext));
            Add(new UpdatePlayerLevelRequirementsOnPlayerLevelChangedSystem(metaContext, coreContext));
        }

        /// <summary>
        /// Without a player level every requirement is unfulfilled. Example: minLevel 3 and
        /// maxLevel 5 give true for level 3, 4 or 5 and false for 2 or 6; a minLevel above maxLevel
        /// can never be met.
        /// </summary>
        internal static void Update(MetaEntity requirement, CoreContext coreContext)
        {
            requirement.isRequirementFulfilled = coreContext.hasPlayerLevel
                && coreContext.playerLevel.value >= requirement.playerLevelRequirement.minLevel
                && coreContext.playerLevel.value <= requirement.playerLevelRequirement.maxLevel;
        }
    }

    /// <summary>
    /// Checks a player level requirement when it is added.
    /// </summary>
    public class SetPlayerLevelRequirementFulfilledOnAddedSystem : ReactiveSystem<MetaEntity>
    {
        readonly CoreContext coreContext;

        public SetPlayerLevelRequirementFulfilledOnAddedSystem(MetaContext metaContext, CoreContext coreContext) : base(metaContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<MetaEntity> GetTrigger(IContext<MetaEntity> context)
        {
            // Fires when the requirement is added, so a requirement created after the level was
            // set still gets its first check.
            return context.CreateCollector(MetaMatcher.PlayerLevelRequirement);
        }

        protected override bool Filter(MetaEntity entity)
        {
            // Drops entities whose requirement was removed again before the batch ran.
            return entity.hasPlayerLevelRequirement;
        }

        protected override void Execute(List<MetaEntity> entities)
        {
            foreach (var entity in entities)
            {
                PlayerLevelRequirementFeature.Update(entity, coreContext);
            }
        }
    }

    /// <summary>
    /// Checks every player level requirement again when the player level changes.
    /// </summary>
    public class UpdatePlayerLevelRequirementsOnPlayerLevelChangedSystem : ReactiveSystem<CoreEntity>
    {
        readonly CoreContext coreContext;
        readonly IGroup<MetaEntity> requirements;

        public UpdatePlayerLevelRequirementsOnPlayerLevelChangedSystem(MetaContext metaContext, CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            requirements = metaContext.GetGroup(MetaMatcher.PlayerLevelRequirement);
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.PlayerLevel.AddedOrRemoved());
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Accepts every collected entity, including one whose level was just removed, so
            // losing the level still clears the requirements.
            return true;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // The collected entities only signal a change; every requirement in the group is
            // rechecked once per batch, however many level changes were collected.
            foreach (var requirement in requirements.GetEntities())
            {
                PlayerLevelRequirementFeature.Update(requirement, coreContext);
            }
        }
    }
}
