/*
 * Answers finish-mission commands locally with canned results while the tutorial's fake-response
 * flag is set. It does not run each frame: it subscribes to the FinishMissionCommand group in
 * Initialize and unsubscribes in TearDown. Each command entity that enters the group immediately
 * gets a successful FinishMissionResponse command created beside it in the command context, with
 * rewards picked by mission id. The incoming command entity itself is neither changed nor removed.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class FinishMissionFakeResponseSystem : IInitializeSystem, ITearDownSystem
    {
        TutorialContext tutorialContext;
        CommandContext commandContext;
        /// <summary>
        /// Built in the constructor so that it already exists when Initialize subscribes to it.
        /// </summary>
        IGroup<CommandEntity> finishMissionGroup;
        
        public FinishMissionFakeResponseSystem(
            TutorialContext tutorialContext,
            CommandContext commandContext
        )
        {
            this.tutorialContext = tutorialContext;
            this.commandContext = commandContext;
            finishMissionGroup = this.commandContext.GetGroup(CommandMatcher.FinishMissionCommand);
        }

        public void Initialize()
        {
            // The handler runs inside the call that adds the command component, not during a later
            // system tick.
            finishMissionGroup.OnEntityAdded += FinishMissionGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            // This must mirror Initialize. Without it, the group keeps a reference to this system
            // and the handler keeps firing after teardown.
            finishMissionGroup.OnEntityAdded -= FinishMissionGroup_OnEntityAdded;
        }

        private void FinishMissionGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            // The flag is read for each command as it arrives. Turning isTutorialUseFakeResponses
            // off affects only later commands, and commands added while it is off get no response
            // from here.
            if (entity.hasFinishMissionCommand && tutorialContext.isTutorialUseFakeResponses)
            {
                // Missions other than the two tutorial days fall through with this empty array and
                // still get a successful response.
                var loots = new RewardLoot[0];
                var missionId = entity.finishMissionCommand.missionId;
                
                if (missionId == TutorialIds.MissionId.FirstDay)
                {
                    loots = GetFirstMissionRewards();
                }
                else if (missionId == TutorialIds.MissionId.SecondDay)
                {
                    loots = GetSecondMissionRewards();
                }
                
                // Success is fixed, experience gained is always 50, and the killed-survivor list
                // is empty, whatever the mission.
                var response = new FinishMissionResponse
                {
                    missionId = entity.finishMissionCommand.missionId,
                    successful = true,
                    loots = loots,
                    experienceGained = 50f,
                    survivorKilled = new SurvivorId[0]
                };
                
                commandContext.CreateEntity().AddFinishMissionResponseCommand(response);
            }
        }

        /// <summary>
        /// First tutorial day: 4 Food and 7 Stone, both Common resource bags. A new array is built
        /// on each call.
        /// </summary>
        RewardLoot[] GetFirstMissionRewards()
        {
            var rewards = new RewardLoot[]
            {
                new RewardLoot
                {
                    id = "json/rewardLoot/Loot_ResourceBag_Common",
                    bag = new RewardBag
                    {
                        itemId = new RewardBagItemId
                        {
                            group = RewardBagItemGroup.Resource,
                            templateId = "Food",
                            type = 0
                        },
                        quality = RarityType.Common,
                        amount = 4
                    }
                },
                new RewardLoot
                {
                    id = "json/rewardLoot/Loot_ResourceBag_Common",
                    bag = new RewardBag
                    {
                        itemId = new RewardBagItemId
                        {
                            group = RewardBagItemGroup.Resource,
                            templateId = "Stone",
                            type = 3
                        },
                        quality = RarityType.Common,
                        amount = 7
                    }
                }
            };
            
            return rewards;
        }
        
        /// <summary>
        /// Second tutorial day: a single Common survivor loot using the survivor loot id and the
        /// template id from TutorialIds. It starts at level 0 with no experience and fixed stat
        /// values, and its type value of 13 is set alongside the Survivor group.
        /// </summary>
        RewardLoot[] GetSecondMissionRewards()
        {
            var rewards = new RewardLoot[]
            {
                new RewardLoot
                {
                    id = "json/rewardLoot/Loot_Survivor_Common",
                    bag = new RewardBag
                    {
                        amount = 1,
                        itemId = new RewardBagItemId
                        {
                            group = RewardBagItemGroup.Survivor,
                            templateId = TutorialIds.TemplateId.Mike.value,
                            survivorStats = new IntStatValues
                            {
                                crafting = 3,
                                eyesight = 0,
                                food = 3,
                                intelligence = 0,
                                morale = 0,
                                speed = 1,
                                weapons = 1
                            },
                            survivorLevel = new LevelConfig
                            {
                                level = 0,
                                experience = 0
                            },
                            type = 13
                        },
                        quality = RarityType.Common
                    }
                }
            };
            
            return rewards;
        }
        
    }
}
