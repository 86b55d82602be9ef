/*
 * Updates the player's milestone state whenever a Date component is added or replaced. All three
 * systems use the same filter: the date is present, the context has a player whose
 * PlayerLongestStreak is set, and the context is not flagged as a stranger village. They run in
 * the order added. So the next-milestone and pending-reward systems both compare against the
 * longest streak before UpdatePlayerLongesStreakOnDateChangedSystem raises it to the new date.
 */
using System.Collections.Generic;
using UnityEngine;
using Entitas;
using System.Linq;

namespace TalmeRa.SurvivalCity.SVShared.Core
{
    public class PlayerFeature : Feature
    {
        public PlayerFeature(MetaContext metaContext, CoreContext coreContext)
        {
            Add(new UpdateNextPlayerMilestoneOnDateChangedSystem(coreContext, metaContext));
            Add(new UpdatePendingPlayerMilestonesOnDateChangedSystem(coreContext, metaContext));
            Add(new UpdatePlayerLongesStreakOnDateChangedSystem(coreContext));
        }
    }

    /// <summary>
    /// Sets the next player milestone when the date is updated
    /// </summary>
    public class UpdateNextPlayerMilestoneOnDateChangedSystem : ReactiveSystem<CoreEntity>
    {
        private readonly CoreContext coreContext;
        private readonly MetaContext metaContext;

        public UpdateNextPlayerMilestoneOnDateChangedSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Date);
        }

        protected override bool Filter(CoreEntity entity)
        {
            // Checked again at execution time; with no player, no streak or the stranger village
            // flag, the date change is ignored.
            return entity.hasDate && coreContext.hasPlayer && coreContext.playerEntity.hasPlayerLongestStreak && !coreContext.isStrangerVillage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            // Sorted by day so the loop below meets the smallest qualifying milestone first.
            var milestoneMetaEntities = metaContext.GetEntities(MetaMatcher.PlayerMilestoneBalanceValue).ToList();
            milestoneMetaEntities.Sort((x, y) => x.playerMilestoneBalanceValue.day.CompareTo(y.playerMilestoneBalanceValue.day));

            // Read once before the loop, before the streak system has raised it for this date.
            var longestStreakDay = coreContext.playerEntity.playerLongestStreak.day;

            foreach (var entity in entities)
            {
                var date = entity.date.day;
                foreach(var milestoneMetaEntity in milestoneMetaEntities)
                {
                    var milestoneDay = milestoneMetaEntity.playerMilestoneBalanceValue.day;

                    // Picks the first milestone later than both the date and the longest streak.
                    // With milestone days 3, 7 and 14, date 5 and streak 6, it picks 7.
                    if (milestoneDay > date && milestoneDay > longestStreakDay)
                    {
                        if (coreContext.playerEntity.hasNextPlayerMilestone)
                        {
                            // The stored milestone only moves up: an existing 3 becomes 7, but an
                            // existing 10 stays 10.
                            if (milestoneDay > coreContext.playerEntity.nextPlayerMilestone.value)
                            {
                                coreContext.playerEntity.ReplaceNextPlayerMilestone(milestoneDay);
                            }
                        }
                        else
                        {
                            coreContext.playerEntity.AddNextPlayerMilestone(milestoneDay);
                        }

                        // Stops after the first qualifying milestone whether or not it was stored;
                        // if none qualifies, the player is left unchanged.
                        break;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets pending player milestone rewards if the date has been updated.
    /// This is a backup system if the player relaunches an old session, and doesn't have any other way to validate pending player milestone rewards
    /// </summary>
    public class UpdatePendingPlayerMilestonesOnDateChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;
        private readonly MetaContext metaContext;

        public UpdatePendingPlayerMilestonesOnDateChangedSystem(CoreContext coreContext, MetaContext metaContext) : base(coreContext)
        {
            this.coreContext = coreContext;
            this.metaContext = metaContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Date);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasDate && coreContext.hasPlayer && coreContext.playerEntity.hasPlayerLongestStreak && !coreContext.isStrangerVillage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            var milestoneMetaEntities = metaContext.GetEntities(MetaMatcher.PlayerMilestoneBalanceValue);

            foreach (var entity in entities)
            {
                // Reads the date from coreContext.date, not from the collected entity.
                var date = coreContext.date.day;
                var longestStreakDay = coreContext.playerEntity.playerLongestStreak.day;

                // Only a date past the longest streak can earn a reward. This depends on the
                // streak not having been raised to this date yet, which holds because this system
                // runs before the streak system.
                if(longestStreakDay < date)
                {
                    foreach (var milestoneMetaEntity in milestoneMetaEntities)
                    {
                        var milestoneDay = milestoneMetaEntity.playerMilestoneBalanceValue.day;
                        if (date == milestoneDay)
                        {
                            // Creates one reward entity, carrying the date and the player id, for
                            // each milestone entry whose day equals the date, and does so for each
                            // collected entity.
                            var pendingMilestoneEntity = coreContext.CreateEntity();
                            pendingMilestoneEntity.AddPendingPlayerMilestoneReward(date, coreContext.player.playerId);
                            // Links the reward to the player entity's id through a Dependency
                            // component.
                            pendingMilestoneEntity.AddDependency(coreContext.playerEntity.id.value);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Sets playerLongestStreak when the date has been updated
    /// </summary>
    public class UpdatePlayerLongesStreakOnDateChangedSystem : ReactiveSystem<CoreEntity>
    {
        private CoreContext coreContext;

        public UpdatePlayerLongesStreakOnDateChangedSystem(CoreContext coreContext) : base(coreContext)
        {
            this.coreContext = coreContext;
        }

        protected override ICollector<CoreEntity> GetTrigger(IContext<CoreEntity> context)
        {
            return context.CreateCollector(CoreMatcher.Date);
        }

        protected override bool Filter(CoreEntity entity)
        {
            return entity.hasDate && coreContext.hasPlayer && coreContext.playerEntity.hasPlayerLongestStreak && !coreContext.isStrangerVillage;
        }

        protected override void Execute(List<CoreEntity> entities)
        {
            foreach (var entity in entities)
            {
                var longestStreakDay = coreContext.playerEntity.playerLongestStreak.day;
                var date = entity.date.day;

                // The streak is only raised, never lowered: a streak of 6 with date 7 becomes 7,
                // while date 5 leaves it at 6.
                if(longestStreakDay < date)
                {
                    coreContext.playerEntity.ReplacePlayerLongestStreak(date);
                }
            }
        }
    }
}
