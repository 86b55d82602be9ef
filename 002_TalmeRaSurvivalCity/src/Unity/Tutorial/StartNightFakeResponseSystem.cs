/*
 * Answers start-night commands locally while the tutorial's fake-response flag is set. Initialize
 * attaches the handler to the StartNightCommand group's add event and TearDown detaches it. The
 * handler picks a night id from the current day and posts it as a StartNightResponseCommand.
 * RemoveFreezeTimeOnStartNightResponseSystem also reacts to that command.
 */
using Entitas;
using TalmeRa.SurvivalCity.SVShared;

namespace TalmeRa.SurvivalCity.Unity.Tutorial
{
    public class StartNightFakeResponseSystem : IInitializeSystem, ITearDownSystem, ISystem
    {
        CommandContext commandContext;
        TutorialContext tutorialContext;
        private readonly CoreContext coreContext;
        IGroup<CommandEntity> startNightGroup;

        public StartNightFakeResponseSystem(CommandContext commandContext, TutorialContext tutorialContext, CoreContext coreContext)
        {
            this.commandContext = commandContext;
            this.tutorialContext = tutorialContext;
            this.coreContext = coreContext;

            startNightGroup = this.commandContext.GetGroup(CommandMatcher.StartNightCommand);
        }

        public void Initialize()
        {
            startNightGroup.OnEntityAdded += StartNightGroup_OnEntityAdded;
        }

        public void TearDown()
        {
            startNightGroup.OnEntityAdded -= StartNightGroup_OnEntityAdded;
        }

        private void StartNightGroup_OnEntityAdded(IGroup<CommandEntity> group, CommandEntity entity, int index, IComponent component)
        {
            if (entity.hasStartNightCommand && tutorialContext.isTutorialUseFakeResponses)
            {
                // FirstNight is the default for any day other than 1 or 2, such as day 0 or 3.
                string nightTemplateId = TutorialIds.NightId.FirstNight.value;

                // The date is read without a check, so a core date must exist when a start-night
                // command is added in fake mode.
                switch (coreContext.date.day)                                        
                {
                    // Day 1 maps to SecondNight and day 2 to ThirdNight, one step ahead of the day
                    // number.
                    case 1:
                        nightTemplateId = TutorialIds.NightId.SecondNight.value;
                        break;
                    case 2:
                        nightTemplateId = TutorialIds.NightId.ThirdNight.value;
                        break;
                }

                var response = new StartNightResponse()
                {
                    nightInfo = new NightInfo()
                    {
                        id = nightTemplateId
                    }
                };

                // Only the night id is filled in, and other NightInfo fields keep their defaults.
                commandContext.CreateEntity().AddStartNightResponseCommand(response);
            }
        }
    }
}
